/*
 * Holds three values decoded from a Thrift protocol: a nested SCSystemInfoMsg, a character name
 * and a boolean. Read loops over field headers until the stop marker and dispatches on field IDs 1
 * to 3. It assigns through the properties, and each setter also raises the matching flag in
 * __isset, so after Read a flag is true only for a field that arrived with its expected wire type.
 * Read clears nothing first, so a reused instance keeps old values and flags for fields the new
 * stream omits.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCInviteJoinRoomResult : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCInviteJoinRoomResult()
		{
		}

		private SCSystemInfoMsg _failInfo;
		private string _inviteCharName;
		private bool _isInviteSucc;
		public SCSystemInfoMsg FailInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._failInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.failInfo = true;
				this._failInfo = value;
			}
		}
		public string InviteCharName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._inviteCharName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.inviteCharName = true;
				this._inviteCharName = value;
			}
		}
		public bool IsInviteSucc
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isInviteSucc;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isInviteSucc = true;
				this._isInviteSucc = value;
			}
		}
		/// <summary>
		/// One flag per field, all false on construction. A setter call raises its flag even when
		/// the assigned value is null or the type's default, so a flag marks that an assignment
		/// happened, not that the value is meaningful.
		/// </summary>
		public SCInviteJoinRoomResult.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool failInfo;
			public bool inviteCharName;
			public bool isInviteSucc;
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
					// A mismatched type is skipped rather than read. This keeps the stream aligned
					// on the next field header and leaves FailInfo and its flag as they were.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.FailInfo = new SCSystemInfoMsg();
						this.FailInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.InviteCharName = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsInviteSucc = iprot.ReadBool();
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
