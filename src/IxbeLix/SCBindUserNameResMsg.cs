/*
 * Decodes a Thrift struct with a 64-bit BindCharId (field 1) and a 32-bit Result (field 2). Read
 * matches fields by ID rather than by position, so they may arrive in either order. Each accepted
 * value goes through its setter, which raises the matching __isset flag. Fields with an unknown ID
 * or an unexpected type are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCBindUserNameResMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBindUserNameResMsg()
		{
		}

		private long _bindCharId;
		private int _result;
		public long BindCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._bindCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.bindCharId = true;
				this._bindCharId = value;
			}
		}
		public int Result
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._result;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.result = true;
				this._result = value;
			}
		}
		/// <summary>
		/// The two flags are independent, so a message can carry Result without BindCharId, or the
		/// other way round, and callers check each flag separately.
		/// </summary>
		public SCBindUserNameResMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool bindCharId;
			public bool result;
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
					// Field 1 must be I64. If it arrived as I32, for example, it is skipped and
					// BindCharId stays 0 with its flag false.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.BindCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// If field 2 appears twice, the later value overwrites the earlier one.
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Result = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unlisted IDs are skipped by type, which consumes nested lists or structs as
				// well.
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
