/*
 * Describes a prize entry with seven numeric fields (item id, validity type, count, remaining
 * time, a bind status byte, weight and effect id) and converts it to and from Thrift fields 1 to
 * 7. Setters flag each field in __isset, Read assigns through them, and Write emits flagged fields
 * in ID order. The m_prizeType field sits outside that protocol, and neither Read nor Write
 * touches it.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ItemPrize : TBase
	{
		private int _itemId;
		private int _validTimeType;
		private int _count;
		private int _remainTime;
		private byte _bindStatus;
		private int _weight;
		private int _effectId;
		/// <summary>
		/// These flags are the only record of which numeric fields were assigned, since 0 is both
		/// the default and a legal value.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool itemId;
			public bool validTimeType;
			public bool count;
			public bool remainTime;
			public bool bindStatus;
			public bool weight;
			public bool effectId;
		}

		public int ItemId
		{
			get
			{
				return this._itemId;
			}
			set
			{
				this.__isset.itemId = true;
				this._itemId = value;
			}
		}

		public int ValidTimeType
		{
			get
			{
				return this._validTimeType;
			}
			set
			{
				this.__isset.validTimeType = true;
				this._validTimeType = value;
			}
		}

		public int Count
		{
			get
			{
				return this._count;
			}
			set
			{
				this.__isset.count = true;
				this._count = value;
			}
		}

		public int RemainTime
		{
			get
			{
				return this._remainTime;
			}
			set
			{
				this.__isset.remainTime = true;
				this._remainTime = value;
			}
		}

		public byte BindStatus
		{
			get
			{
				return this._bindStatus;
			}
			set
			{
				this.__isset.bindStatus = true;
				this._bindStatus = value;
			}
		}

		public int Weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				this.__isset.weight = true;
				this._weight = value;
			}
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

		// Kept on the client only: the kind of prize this entry shows, so fashion, badge and number
		// prizes can be listed as ItemPrize too. A prize read from the server is an item.
		public PrizeTypeBase m_prizeType = PrizeTypeBase.ITEMPRIZE;

		public ItemPrize()
		{
		}

		/// <summary>
		/// Read leaves m_prizeType alone, so an instance reused after being marked as another prize
		/// kind keeps that kind after decoding.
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
							ItemId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ValidTimeType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							Count = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							RemainTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						// Field 5 is read as a single byte. An I32 value under ID 5 fails this
						// check and is skipped, which leaves BindStatus unset.
						if (field.Type == TType.Byte)
						{
							BindStatus = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							Weight = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							EffectId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs are skipped whole, including nested containers, so a stream with
					// extra fields still decodes the seven known ones.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Walks the flags in ascending ID order and ends with the stop marker that Read's loop
		/// needs in order to finish. m_prizeType is never written, so it does not survive a round
		/// trip.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("ItemPrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.itemId)
			{
				field.Name = "itemId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			if (__isset.validTimeType)
			{
				field.Name = "validTimeType";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ValidTimeType);
				oprot.WriteFieldEnd();
			}
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Count);
				oprot.WriteFieldEnd();
			}
			if (__isset.remainTime)
			{
				field.Name = "remainTime";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RemainTime);
				oprot.WriteFieldEnd();
			}
			// BindStatus goes out as one byte, so its range is that of a C# byte, 0 to 255.
			if (__isset.bindStatus)
			{
				field.Name = "bindStatus";
				field.Type = TType.Byte;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(BindStatus);
				oprot.WriteFieldEnd();
			}
			if (__isset.weight)
			{
				field.Name = "weight";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Weight);
				oprot.WriteFieldEnd();
			}
			if (__isset.effectId)
			{
				field.Name = "effectId";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(EffectId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
