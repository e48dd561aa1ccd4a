/*
 * Carries an EActivityButtonType and a boolean through a Thrift protocol as fields 1 and 2.
 * Setters mark __isset flags, Read assigns through them, and Write emits only flagged fields. The
 * enum is sent as its I32 value.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ActivityButtonState : TBase
	{
		private EActivityButtonType _buttonType;
		private bool _isOpen;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool buttonType;
			public bool isOpen;
		}

		public EActivityButtonType ButtonType
		{
			get
			{
				return this._buttonType;
			}
			set
			{
				this.__isset.buttonType = true;
				this._buttonType = value;
			}
		}

		public bool IsOpen
		{
			get
			{
				return this._isOpen;
			}
			set
			{
				this.__isset.isOpen = true;
				this._isOpen = value;
			}
		}

		public ActivityButtonState()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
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
						if (field.Type == TType.I32)
						{
							// The cast does not check that the integer names a defined member. An
							// unknown code such as 99 is stored as is and written back unchanged.
							ButtonType = (EActivityButtonType)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Bool)
						{
							IsOpen = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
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
			TStruct struc = new TStruct("ActivityButtonState");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.buttonType)
			{
				field.Name = "buttonType";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// Converts back to the underlying integer, matching the I32 cast in Read.
				oprot.WriteI32((int)ButtonType);
				oprot.WriteFieldEnd();
			}
			if (__isset.isOpen)
			{
				field.Name = "isOpen";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsOpen);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
