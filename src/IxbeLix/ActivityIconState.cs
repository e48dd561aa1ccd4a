/*
 * Carries seven optional values between a Thrift protocol stream and code that reads them through
 * properties. Each property setter records in __isset that its value was given. Read fills the
 * properties from a stream by field ID, and Write emits only the flagged fields, in ID order,
 * ending with a stop marker. Read never clears earlier values or flags, so reading into a used
 * instance merges the stream over whatever was already set.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ActivityIconState : TBase
	{
		private int _buttonState;
		private int _buttonEffectID;
		private int _countDown;
		private float _remainSeconds;
		private string _activityUiName;
		private int _id;
		private int _activityUiId;
		/// <summary>
		/// One flag per field. A value left at its default (0 or null) is omitted by Write unless
		/// its setter ran, so a zero goes on the wire only after it is assigned explicitly.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool buttonState;
			public bool buttonEffectID;
			public bool countDown;
			public bool remainSeconds;
			public bool activityUiName;
			public bool id;
			public bool activityUiId;
		}

		public int ButtonState
		{
			get
			{
				return this._buttonState;
			}
			set
			{
				this.__isset.buttonState = true;
				this._buttonState = value;
			}
		}

		public int ButtonEffectID
		{
			get
			{
				return this._buttonEffectID;
			}
			set
			{
				this.__isset.buttonEffectID = true;
				this._buttonEffectID = value;
			}
		}

		public int CountDown
		{
			get
			{
				return this._countDown;
			}
			set
			{
				this.__isset.countDown = true;
				this._countDown = value;
			}
		}

		public float RemainSeconds
		{
			get
			{
				return this._remainSeconds;
			}
			set
			{
				this.__isset.remainSeconds = true;
				this._remainSeconds = value;
			}
		}

		public string ActivityUiName
		{
			get
			{
				return this._activityUiName;
			}
			set
			{
				this.__isset.activityUiName = true;
				this._activityUiName = value;
			}
		}

		public int Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this.__isset.id = true;
				this._id = value;
			}
		}

		public int ActivityUiId
		{
			get
			{
				return this._activityUiId;
			}
			set
			{
				this.__isset.activityUiId = true;
				this._activityUiId = value;
			}
		}

		public ActivityIconState()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			// Loops field by field until the stop marker. An ID seen twice leaves the last value,
			// and an ID not listed here is skipped whole, so a sender with extra fields does not
			// break the read.
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						// A known ID arriving with an unexpected wire type is skipped rather than
						// misread, leaving the property and its flag as they were.
						if (field.Type == TType.I32)
						{
							ButtonState = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ButtonEffectID = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							CountDown = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Double)
						{
							// The wire carries a double but the property is a float, so the value
							// is rounded on read. For example, 0.1 comes back as about
							// 0.100000001, and Write later sends that widened value, not the
							// original double.
							RemainSeconds = (float)iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.String)
						{
							ActivityUiName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							Id = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							ActivityUiId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Skipping consumes the whole value, nested containers included, so the next
					// ReadFieldBegin starts at a field boundary.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("ActivityIconState");
			oprot.WriteStructBegin(struc);
			// One TField instance is reused for every field, so each block must set Name, Type and
			// ID before WriteFieldBegin.
			TField field = new TField();
			if (__isset.buttonState)
			{
				field.Name = "buttonState";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ButtonState);
				oprot.WriteFieldEnd();
			}
			if (__isset.buttonEffectID)
			{
				field.Name = "buttonEffectID";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ButtonEffectID);
				oprot.WriteFieldEnd();
			}
			if (__isset.countDown)
			{
				field.Name = "countDown";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CountDown);
				oprot.WriteFieldEnd();
			}
			if (__isset.remainSeconds)
			{
				field.Name = "remainSeconds";
				field.Type = TType.Double;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(RemainSeconds);
				oprot.WriteFieldEnd();
			}
			// A setter called with null still sets the flag, so this null check is what keeps
			// WriteString from being handed a null.
			if (ActivityUiName != null && __isset.activityUiName)
			{
				field.Name = "activityUiName";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ActivityUiName);
				oprot.WriteFieldEnd();
			}
			if (__isset.id)
			{
				field.Name = "id";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Id);
				oprot.WriteFieldEnd();
			}
			if (__isset.activityUiId)
			{
				field.Name = "activityUiId";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActivityUiId);
				oprot.WriteFieldEnd();
			}
			// The stop marker is what ends the field loop in the receiver's Read.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
