/*
 * Describes one customized area with a byte area code, an int color ID and two float values,
 * serialized as a Thrift struct. The floats travel as Thrift doubles: Write widens them and Read
 * narrows the double back with a cast. Setters set the matching __isset flag, and Write emits only
 * flagged fields, in ID order.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class AvatarDiyAreaItem : TBase
	{
		private byte _area;
		private int _colorId;
		private float _aplha;
		private float _brightness;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool area;
			public bool colorId;
			public bool aplha;
			public bool brightness;
		}

		public byte Area
		{
			get
			{
				return this._area;
			}
			set
			{
				this.__isset.area = true;
				this._area = value;
			}
		}

		public int ColorId
		{
			get
			{
				return this._colorId;
			}
			set
			{
				this.__isset.colorId = true;
				this._colorId = value;
			}
		}

		public float Aplha
		{
			get
			{
				return this._aplha;
			}
			set
			{
				this.__isset.aplha = true;
				this._aplha = value;
			}
		}

		public float Brightness
		{
			get
			{
				return this._brightness;
			}
			set
			{
				this.__isset.brightness = true;
				this._brightness = value;
			}
		}

		public AvatarDiyAreaItem()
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
						if (field.Type == TType.Byte)
						{
							Area = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ColorId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Double)
						{
							// Narrowing is lossless for values that started as floats: 0.5f goes
							// out as 0.5 and returns as 0.5f. A peer that sends 0.1 as a double
							// gets the nearest float, 0.1f.
							Aplha = (float)iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Double)
						{
							Brightness = (float)iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						// Unknown field IDs are skipped, so a peer that adds fields does not break
						// this reader.
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("AvatarDiyAreaItem");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Value-type fields have no null check, so the flag alone decides; an Area set to 0 is
			// still written.
			if (__isset.area)
			{
				field.Name = "area";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Area);
				oprot.WriteFieldEnd();
			}
			if (__isset.colorId)
			{
				field.Name = "colorId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ColorId);
				oprot.WriteFieldEnd();
			}
			if (__isset.aplha)
			{
				field.Name = "aplha";
				field.Type = TType.Double;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				// Aplha is implicitly widened to double here, matching the Double type expected by
				// case 3 of Read.
				oprot.WriteDouble(Aplha);
				oprot.WriteFieldEnd();
			}
			if (__isset.brightness)
			{
				field.Name = "brightness";
				field.Type = TType.Double;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Brightness);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
