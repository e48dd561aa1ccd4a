/*
 * Carries a MESSAGE_ID value and two integers, a current value and a condition value, and
 * serializes them with Thrift. The message ID travels as a 32-bit integer: Read casts the I32 to
 * MESSAGE_ID and Write casts it back. Setters mark fields in __isset. Read assigns IDs 1 to 3 only
 * when they arrive as I32 and skips anything else. Write emits only the marked fields.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class UseItemCondition : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UseItemCondition()
		{
		}

		/// <summary>
		/// Until it is set, _msgId holds the enum's zero value, whether or not MESSAGE_ID defines a
		/// member for 0.
		/// </summary>
		private MESSAGE_ID _msgId;
		private int _currentValue;
		private int _conditionValue;
		public MESSAGE_ID MsgId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._msgId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.msgId = true;
				this._msgId = value;
			}
		}
		public int CurrentValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._currentValue;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.currentValue = true;
				this._currentValue = value;
			}
		}
		public int ConditionValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._conditionValue;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.conditionValue = true;
				this._conditionValue = value;
			}
		}
		/// <summary>
		/// The flags are public, so a caller can clear one to drop that field from Write without
		/// changing its stored value.
		/// </summary>
		public UseItemCondition.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool msgId;
			public bool currentValue;
			public bool conditionValue;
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The cast does not check that the number is a defined MESSAGE_ID member.
						// An undefined value such as 9999 is stored as is and written back
						// unchanged by Write.
						this.MsgId = (MESSAGE_ID)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.CurrentValue = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ConditionValue = iprot.ReadI32();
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UseItemCondition");
			oprot.WriteStructBegin(struc);
			// default(TField) gives an empty field. Its name, type and ID are overwritten before
			// each WriteFieldBegin, so reusing it across fields carries nothing over.
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.msgId)
			{
				field.Name = "msgId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// Converts the enum to its integer value for the I32 field. Read applies the
				// reverse cast.
				oprot.WriteI32((int)this.MsgId);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.currentValue)
			{
				field.Name = "currentValue";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.CurrentValue);
				oprot.WriteFieldEnd();
			}
			// ConditionValue is sent independently of CurrentValue. No comparison between the two
			// is made here.
			if (this.__isset.conditionValue)
			{
				field.Name = "conditionValue";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.ConditionValue);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
