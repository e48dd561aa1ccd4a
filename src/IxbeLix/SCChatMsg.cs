/*
 * Decodes a Thrift struct with a sender struct (field 1), a string Content (field 2), a byte Scope
 * (field 3) and a bool IsGuildInvite (field 4). Read matches each field by ID and expected wire
 * type. It stores accepted values through property setters that raise the matching __isset flags,
 * and it skips mismatched or unknown fields. Fields may arrive in any order, and any subset may be
 * missing.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCChatMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCChatMsg()
		{
		}

		private PlayerBaseInfo _fromPlayer;
		private string _content;
		private byte _scope;
		private bool _isGuildInvite;
		public PlayerBaseInfo FromPlayer
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fromPlayer;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fromPlayer = true;
				this._fromPlayer = value;
			}
		}
		public string Content
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._content;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.content = true;
				this._content = value;
			}
		}
		public byte Scope
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._scope;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.scope = true;
				this._scope = value;
			}
		}
		public bool IsGuildInvite
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isGuildInvite;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isGuildInvite = true;
				// Each setter sets its own flag, so the four presence flags change independently
				// of one another.
				this._isGuildInvite = value;
			}
		}
		/// <summary>
		/// After Read, each flag is true only for a field that arrived with its expected type. For
		/// example, a message carrying only fields 2 and 4 leaves FromPlayer null, Scope 0, and the
		/// fromPlayer and scope flags false.
		/// </summary>
		public SCChatMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool fromPlayer;
			public bool content;
			public bool scope;
			public bool isGuildInvite;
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
						// The new PlayerBaseInfo reads its own nested struct from the stream
						// before the next outer header is read.
						this.FromPlayer = new PlayerBaseInfo();
						this.FromPlayer.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.Content = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Field 3 must be Byte. If it arrived as I32, for example, it is skipped, and
					// Scope stays 0 with its flag false.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.Scope = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					// IsGuildInvite is accepted only as Bool, so an absent or mistyped field 4
					// leaves it false and unflagged.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsGuildInvite = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs, such as 5, are skipped by type, so the remaining fields are still
				// read correctly.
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
