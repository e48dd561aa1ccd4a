/*
 * Holds an effect ID, three float color adjustments and a byte level, and serializes them as a
 * Thrift struct with IDs 1 to 5. Each float is sent as a Thrift double and cast back to float on
 * Read, so only float precision survives a round trip. Setters flag fields in __isset, and Write
 * sends flagged fields in ascending ID order. Read accepts the fields in any order until the Stop
 * marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class AvatarDiyEquipSpecialEffects : TBase
	{
		private int _effectId;
		private float _hue;
		private float _saturation;
		private float _brightness;
		private byte _evoLv;
		/// <summary>
		/// All flags start false, so a freshly constructed instance writes only the Stop marker.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool effectId;
			public bool hue;
			public bool saturation;
			public bool brightness;
			public bool evoLv;
		}

		public int EffectId
		{
			get
			{
				return this._effectId;
			}
			set
			{
				this.__isset.effectId = true;
				this._effectId = value;
			}
		}

		public float Hue
		{
			get
			{
				return this._hue;
			}
			set
			{
				this.__isset.hue = true;
				this._hue = value;
			}
		}

		public float Saturation
		{
			get
			{
				return this._saturation;
			}
			set
			{
				this.__isset.saturation = true;
				this._saturation = value;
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

		public byte EvoLv
		{
			get
			{
				return this._evoLv;
			}
			set
			{
				this.__isset.evoLv = true;
				this._evoLv = value;
			}
		}

		public AvatarDiyEquipSpecialEffects()
		{
		}

		/// <summary>
		/// Each case checks the wire type before reading. A Hue sent as I32, for example, is
		/// skipped, and Hue keeps its prior value and flag.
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
						if (field.Type == TType.I32)
						{
							EffectId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Double)
						{
							// The cast drops precision beyond float; for example, a double
							// 0.123456789 becomes about 0.12345679f.
							Hue = (float)iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Double)
						{
							Saturation = (float)iprot.ReadDouble();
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
					case 5:
						if (field.Type == TType.Byte)
						{
							EvoLv = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// IDs outside 1 to 5 are skipped whole, including any nested struct or list
					// payload.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// There is no null guard because every field is a value type; the flags alone select what
		/// is sent.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("AvatarDiyEquipSpecialEffects");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.effectId)
			{
				field.Name = "effectId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(EffectId);
				oprot.WriteFieldEnd();
			}
			if (__isset.hue)
			{
				field.Name = "hue";
				field.Type = TType.Double;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Hue);
				oprot.WriteFieldEnd();
			}
			if (__isset.saturation)
			{
				field.Name = "saturation";
				field.Type = TType.Double;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Saturation);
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
			if (__isset.evoLv)
			{
				field.Name = "evoLv";
				field.Type = TType.Byte;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				// The byte goes out through WriteByte with declared type Byte, matching case 5 of
				// Read.
				oprot.WriteByte(EvoLv);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
