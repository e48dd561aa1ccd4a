/*
 * Decodes a server message carrying one 64-bit friend character ID. Read consumes Thrift fields
 * until Stop, routes field 1 through FriendCharId so its __isset flag is raised, and skips all
 * other fields. Write writes nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDeletedByFriendMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDeletedByFriendMsg()
		{
		}

		private long _friendCharId;
		public long FriendCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._friendCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Because the flag rises on every assignment, including 0, __isset.friendCharId
				// records that a value was set rather than that it is nonzero.
				this.__isset.friendCharId = true;
				this._friendCharId = value;
			}
		}
		public SCDeletedByFriendMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool friendCharId;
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
					// Only an I64 wire type is accepted for field 1; any other type is skipped so
					// that the following field header is read at the right position.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.FriendCharId = iprot.ReadI64();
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
