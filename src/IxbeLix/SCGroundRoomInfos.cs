/*
 * Decodes a Thrift struct with a nested CommonDataPageInfos in field 1 and a 32-bit integer in
 * field 2, into GroundRoomPageInfos and QueryType. The nested struct is decoded by its own Read on
 * the same protocol, which has to consume everything up to its own Stop marker before this loop
 * reads the next field header. Each setter marks its flag in __isset, and unknown or mistyped
 * fields are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGroundRoomInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGroundRoomInfos()
		{
		}

		private CommonDataPageInfos _groundRoomPageInfos;
		private int _queryType;
		public CommonDataPageInfos GroundRoomPageInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._groundRoomPageInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.groundRoomPageInfos = true;
				this._groundRoomPageInfos = value;
			}
		}
		public int QueryType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._queryType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.queryType = true;
				this._queryType = value;
			}
		}
		public SCGroundRoomInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool groundRoomPageInfos;
			public bool queryType;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A new instance is assigned, and its flag set, before its Read runs; a
						// second field 1 replaces the first rather than merging into it.
						this.GroundRoomPageInfos = new CommonDataPageInfos();
						this.GroundRoomPageInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// QueryType is kept as a plain int, so any 32-bit value is stored as is.
						this.QueryType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped whole, nested structs included, so the loop stays on
				// field boundaries.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Closes each field, read or skipped, before the next header.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
