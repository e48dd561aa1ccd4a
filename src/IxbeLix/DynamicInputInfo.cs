/*
 * Holds three byte-sized values under field IDs 1 to 3 and reads or writes them through a Thrift
 * protocol. Each setter raises its __isset flag. Read fills the fields through the setters when
 * the wire type is Byte, and Write emits only flagged fields, followed by a Stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class DynamicInputInfo : TBase
	{
		private byte _inputType;
		private byte _result;
		private byte _combo;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool inputType;
			public bool result;
			public bool combo;
		}

		public byte InputType
		{
			get
			{
				return this._inputType;
			}
			set
			{
				// Any assignment marks the field present, including the default 0.
				this.__isset.inputType = true;
				this._inputType = value;
			}
		}

		public byte Result
		{
			get
			{
				return this._result;
			}
			set
			{
				this.__isset.result = true;
				this._result = value;
			}
		}

		public byte Combo
		{
			get
			{
				return this._combo;
			}
			set
			{
				this.__isset.combo = true;
				this._combo = value;
			}
		}

		public DynamicInputInfo()
		{
		}

		/// <summary>
		/// Read loops until the Stop field. A byte field sent under another type, such as I32 under
		/// ID 2, is skipped, and Result keeps its prior value and flag.
		/// </summary>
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
						if (field.Type == TType.Byte)
						{
							InputType = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Byte)
						{
							Result = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Byte)
						{
							Combo = iprot.ReadByte();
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

		/// <summary>
		/// Every value from 0 to 255 is written as is. Only the flags decide which fields are
		/// written, so a freshly constructed instance writes just the Stop marker.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("DynamicInputInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.inputType)
			{
				field.Name = "inputType";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(InputType);
				oprot.WriteFieldEnd();
			}
			if (__isset.result)
			{
				field.Name = "result";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Result);
				oprot.WriteFieldEnd();
			}
			if (__isset.combo)
			{
				field.Name = "combo";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Combo);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
