/*
 * Decodes a Thrift struct of four fields: a friend's 64-bit character id, an online flag, a 32-bit
 * level and a second boolean flag. Read loops over headers until Stop, and each ID is accepted
 * only with its expected wire type; other types and unknown IDs are skipped. Setters record each
 * accepted field in __isset. These flags matter most for the two booleans, since false is both
 * their default and a value the peer may send.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFriendOnlineStatusMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFriendOnlineStatusMsg()
		{
		}

		private long _friendCharId;
		private bool _online;
		private int _friendVipLvl;
		private bool _changeLine;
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
				this.__isset.friendCharId = true;
				this._friendCharId = value;
			}
		}
		public bool Online
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._online;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.online = true;
				this._online = value;
			}
		}
		public int FriendVipLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._friendVipLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.friendVipLvl = true;
				this._friendVipLvl = value;
			}
		}
		public bool ChangeLine
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._changeLine;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.changeLine = true;
				this._changeLine = value;
			}
		}
		/// <summary>
		/// For Online and ChangeLine, the flag is the only way to tell an explicit false from an
		/// absent field.
		/// </summary>
		public SCFriendOnlineStatusMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool friendCharId;
			public bool online;
			public bool friendVipLvl;
			public bool changeLine;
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
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.FriendCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Fields 2 and 4 both require the Bool wire type; a flag encoded under another
					// type is skipped and not coerced.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.Online = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Any int is stored as is; Read applies no range check to the level.
						this.FriendVipLvl = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.ChangeLine = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped by their declared type, so fields added by a newer peer
				// do not misalign the rest of the read.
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
