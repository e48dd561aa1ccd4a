/*
 * Decodes an inviter character ID, an inviter name, a room ID and a CreateRoomType value from a
 * Thrift protocol. Read steps through field headers until the stop marker and matches IDs 1 to 4
 * against their expected wire types. It skips anything else, so unknown or mistyped fields are
 * consumed without being stored. Each stored value passes through a property setter that raises
 * the field's __isset flag.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCInvitedJoinDanceRoomMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCInvitedJoinDanceRoomMsg()
		{
		}

		private long _inviterCharId;
		private string _inviterName;
		private int _roomId;
		private CreateRoomType _roomType;
		public long InviterCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._inviterCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.inviterCharId = true;
				this._inviterCharId = value;
			}
		}
		public string InviterName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._inviterName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.inviterName = true;
				this._inviterName = value;
			}
		}
		public int RoomId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._roomId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.roomId = true;
				this._roomId = value;
			}
		}
		public CreateRoomType RoomType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._roomType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.roomType = true;
				this._roomType = value;
			}
		}
		/// <summary>
		/// Flags stay false for fields absent from the stream. A RoomId of 0 with roomId false
		/// means nothing was received, while 0 with roomId true means a zero arrived.
		/// </summary>
		public SCInvitedJoinDanceRoomMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool inviterCharId;
			public bool inviterName;
			public bool roomId;
			public bool roomType;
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
					// ID 1 requires the I64 wire type; an I32 value under this ID is skipped, not
					// widened.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.InviterCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.InviterName = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RoomId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The cast does no range check. A wire value outside CreateRoomType's
						// named members, for example 99, is kept as (CreateRoomType)99 and still
						// marks roomType as set.
						this.RoomType = (CreateRoomType)iprot.ReadI32();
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
				// ReadFieldEnd runs after every handled or skipped field, keeping each
				// ReadFieldBegin paired with its end call as the protocol expects.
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
