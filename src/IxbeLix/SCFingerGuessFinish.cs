/*
 * Holds two 64-bit character IDs, a byte-valued choice, an int-valued choice and an action ID, all
 * decoded from a Thrift struct by Read. Read loops over field headers, requires each ID to arrive
 * with its exact wire type, stores matches through setters that flag presence in __isset, and
 * skips anything else.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFingerGuessFinish : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFingerGuessFinish()
		{
		}

		private long _inviterCharId;
		private long _beInvitedCharId;
		/// <summary>
		/// The two choice fields use different widths: the byte one must arrive as Byte and the
		/// other as I32, so swapping their wire types makes Read skip both.
		/// </summary>
		private byte _beInvitedChoice;
		private int _inviterChoice;
		private int _actionId;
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
		public long BeInvitedCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._beInvitedCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.beInvitedCharId = true;
				this._beInvitedCharId = value;
			}
		}
		public byte BeInvitedChoice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._beInvitedChoice;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.beInvitedChoice = true;
				this._beInvitedChoice = value;
			}
		}
		public int InviterChoice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._inviterChoice;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.inviterChoice = true;
				this._inviterChoice = value;
			}
		}
		public int ActionId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._actionId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.actionId = true;
				this._actionId = value;
			}
		}
		/// <summary>
		/// Each of the five flags is set only through its setter, so an absent field leaves both
		/// value and flag at their defaults on a new instance.
		/// </summary>
		public SCFingerGuessFinish.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool inviterCharId;
			public bool beInvitedCharId;
			public bool beInvitedChoice;
			public bool inviterChoice;
			public bool actionId;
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
					// Field 1 needs an I64; a character ID sent as I32 is skipped, not widened.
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
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.BeInvitedCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Only a Byte-typed header reaches ReadByte; any other type under ID 3 is
					// skipped.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.BeInvitedChoice = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// InviterChoice is read as a full i32 even though the counterpart choice
						// is a byte, so values above 255 are representable here.
						this.InviterChoice = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// ActionId, field 5, is stored as given; fields arriving out of order,
						// such as 5 before 1, are handled because each header carries its ID.
						this.ActionId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unrecognised IDs are skipped so extra fields from the sender do not
				// desynchronise the stream.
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
