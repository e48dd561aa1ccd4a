/*
 * Decodes a Thrift message that carries a CommonDataPageInfos page struct as field 1 and an i32
 * SelfWedRoomId as field 2. Read walks field headers until Stop and assigns matched fields through
 * setters that mark __isset. Anything with an unknown ID or an unexpected wire type is skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCWeddingRoomInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWeddingRoomInfos()
		{
		}

		private CommonDataPageInfos _wedRoomPageInfos;
		private int _selfWedRoomId;
		public CommonDataPageInfos WedRoomPageInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._wedRoomPageInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.wedRoomPageInfos = true;
				this._wedRoomPageInfos = value;
			}
		}
		public int SelfWedRoomId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selfWedRoomId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selfWedRoomId = true;
				this._selfWedRoomId = value;
			}
		}
		/// <summary>
		/// Without its flag, a SelfWedRoomId of 0 is ambiguous. selfWedRoomId tells whether the
		/// stream actually carried the field or the int kept its default.
		/// </summary>
		public SCWeddingRoomInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool wedRoomPageInfos;
			public bool selfWedRoomId;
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
						// A repeated field 1 builds a new object and replaces the earlier one.
						this.WedRoomPageInfos = new CommonDataPageInfos();
						this.WedRoomPageInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// If field 2 arrives with any type other than I32, it is skipped, and
					// SelfWedRoomId stays at 0 with its flag false.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SelfWedRoomId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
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
