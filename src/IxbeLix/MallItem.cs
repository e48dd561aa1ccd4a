using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class MallItem : TBase
	{
		private int _itemId;
		private short _remainCount;
		private int _discount;
		private int _foreverCurrencyCount;
		private byte _itemType;
		private int _weekCurrencyType;
		private int _monthCurrencyType;
		private int _foreverCurrencyType;
		private int _weekCurrencyCount;
		private int _monthCurrencyCount;
		private int _state;
		private int _todayFreeIbBuyCount;
		private string _itemName;
		private int _freeIbBuyLimitCount;
		private int _freeIbBuyRemainCount;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool itemId;
			public bool remainCount;
			public bool discount;
			public bool foreverCurrencyCount;
			public bool itemType;
			public bool weekCurrencyType;
			public bool monthCurrencyType;
			public bool foreverCurrencyType;
			public bool weekCurrencyCount;
			public bool monthCurrencyCount;
			public bool state;
			public bool todayFreeIbBuyCount;
			public bool itemName;
			public bool freeIbBuyLimitCount;
			public bool freeIbBuyRemainCount;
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

		public short RemainCount
		{
			get
			{
				return this._remainCount;
			}
			set
			{
				this.__isset.remainCount = true;
				this._remainCount = value;
			}
		}

		public int Discount
		{
			get
			{
				return this._discount;
			}
			set
			{
				this.__isset.discount = true;
				this._discount = value;
			}
		}

		public int ForeverCurrencyCount
		{
			get
			{
				return this._foreverCurrencyCount;
			}
			set
			{
				this.__isset.foreverCurrencyCount = true;
				this._foreverCurrencyCount = value;
			}
		}

		public byte ItemType
		{
			get
			{
				return this._itemType;
			}
			set
			{
				this.__isset.itemType = true;
				this._itemType = value;
			}
		}

		public int WeekCurrencyType
		{
			get
			{
				return this._weekCurrencyType;
			}
			set
			{
				this.__isset.weekCurrencyType = true;
				this._weekCurrencyType = value;
			}
		}

		public int MonthCurrencyType
		{
			get
			{
				return this._monthCurrencyType;
			}
			set
			{
				this.__isset.monthCurrencyType = true;
				this._monthCurrencyType = value;
			}
		}

		public int ForeverCurrencyType
		{
			get
			{
				return this._foreverCurrencyType;
			}
			set
			{
				this.__isset.foreverCurrencyType = true;
				this._foreverCurrencyType = value;
			}
		}

		public int WeekCurrencyCount
		{
			get
			{
				return this._weekCurrencyCount;
			}
			set
			{
				this.__isset.weekCurrencyCount = true;
				this._weekCurrencyCount = value;
			}
		}

		public int MonthCurrencyCount
		{
			get
			{
				return this._monthCurrencyCount;
			}
			set
			{
				this.__isset.monthCurrencyCount = true;
				this._monthCurrencyCount = value;
			}
		}

		public int State
		{
			get
			{
				return this._state;
			}
			set
			{
				this.__isset.state = true;
				this._state = value;
			}
		}

		public int TodayFreeIbBuyCount
		{
			get
			{
				return this._todayFreeIbBuyCount;
			}
			set
			{
				this.__isset.todayFreeIbBuyCount = true;
				this._todayFreeIbBuyCount = value;
			}
		}

		public string ItemName
		{
			get
			{
				return this._itemName;
			}
			set
			{
				this.__isset.itemName = true;
				this._itemName = value;
			}
		}

		public int FreeIbBuyLimitCount
		{
			get
			{
				return this._freeIbBuyLimitCount;
			}
			set
			{
				this.__isset.freeIbBuyLimitCount = true;
				this._freeIbBuyLimitCount = value;
			}
		}

		public int FreeIbBuyRemainCount
		{
			get
			{
				return this._freeIbBuyRemainCount;
			}
			set
			{
				this.__isset.freeIbBuyRemainCount = true;
				this._freeIbBuyRemainCount = value;
			}
		}

		// The price of one term: the week, month or (any other term) forever price.
		public int GetPrice(EValidTimeType type)
		{
			if (type == EValidTimeType.WEEK)
			{
				return this.WeekCurrencyCount;
			}
			if (type == EValidTimeType.MONTH)
			{
				return this.MonthCurrencyCount;
			}
			return this.ForeverCurrencyCount;
		}

		// The currency (NumberType) the term is paid in.
		public int GetCurrencyType(EValidTimeType type)
		{
			if (type == EValidTimeType.WEEK)
			{
				return this.WeekCurrencyType;
			}
			if (type == EValidTimeType.MONTH)
			{
				return this.MonthCurrencyType;
			}
			return this.ForeverCurrencyType;
		}

		// The term is on sale when it has a price.
		public bool HaveCurrencyType(EValidTimeType type)
		{
			return this.GetPrice(type) > 0;
		}

		// The sprite of the currency the term is paid in; the common currency sprites serve both the
		// list and the detail views.
		public string GetSpriteName(EValidTimeType type, bool bList)
		{
			return GlobalFunction.GetMoneyIcon(this.GetCurrencyType(type));
		}

		public MallItem()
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
							ItemId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I16)
						{
							RemainCount = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							Discount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							ForeverCurrencyCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.Byte)
						{
							ItemType = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							WeekCurrencyType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							MonthCurrencyType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							ForeverCurrencyType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I32)
						{
							WeekCurrencyCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.I32)
						{
							MonthCurrencyCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.I32)
						{
							State = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.I32)
						{
							TodayFreeIbBuyCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.String)
						{
							ItemName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 14:
						if (field.Type == TType.I32)
						{
							FreeIbBuyLimitCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 15:
						if (field.Type == TType.I32)
						{
							FreeIbBuyRemainCount = iprot.ReadI32();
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
			TStruct struc = new TStruct("MallItem");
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
			if (__isset.remainCount)
			{
				field.Name = "remainCount";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(RemainCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.discount)
			{
				field.Name = "discount";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Discount);
				oprot.WriteFieldEnd();
			}
			if (__isset.foreverCurrencyCount)
			{
				field.Name = "foreverCurrencyCount";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ForeverCurrencyCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemType)
			{
				field.Name = "itemType";
				field.Type = TType.Byte;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ItemType);
				oprot.WriteFieldEnd();
			}
			if (__isset.weekCurrencyType)
			{
				field.Name = "weekCurrencyType";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(WeekCurrencyType);
				oprot.WriteFieldEnd();
			}
			if (__isset.monthCurrencyType)
			{
				field.Name = "monthCurrencyType";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MonthCurrencyType);
				oprot.WriteFieldEnd();
			}
			if (__isset.foreverCurrencyType)
			{
				field.Name = "foreverCurrencyType";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ForeverCurrencyType);
				oprot.WriteFieldEnd();
			}
			if (__isset.weekCurrencyCount)
			{
				field.Name = "weekCurrencyCount";
				field.Type = TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(WeekCurrencyCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.monthCurrencyCount)
			{
				field.Name = "monthCurrencyCount";
				field.Type = TType.I32;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MonthCurrencyCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.state)
			{
				field.Name = "state";
				field.Type = TType.I32;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(State);
				oprot.WriteFieldEnd();
			}
			if (__isset.todayFreeIbBuyCount)
			{
				field.Name = "todayFreeIbBuyCount";
				field.Type = TType.I32;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TodayFreeIbBuyCount);
				oprot.WriteFieldEnd();
			}
			if (ItemName != null && __isset.itemName)
			{
				field.Name = "itemName";
				field.Type = TType.String;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ItemName);
				oprot.WriteFieldEnd();
			}
			if (__isset.freeIbBuyLimitCount)
			{
				field.Name = "freeIbBuyLimitCount";
				field.Type = TType.I32;
				field.ID = 14;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(FreeIbBuyLimitCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.freeIbBuyRemainCount)
			{
				field.Name = "freeIbBuyRemainCount";
				field.Type = TType.I32;
				field.ID = 15;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(FreeIbBuyRemainCount);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		// Price in the currency of a term (week, month, forever) before any discount; 0 for a term the item is not sold for.
		public int GetPrice(EValidTimeType eTime)
		{
			switch (eTime)
			{
				case EValidTimeType.WEEK:
					return WeekCurrencyCount;
				case EValidTimeType.MONTH:
					return MonthCurrencyCount;
				case EValidTimeType.FOREVER:
					return ForeverCurrencyCount;
				default:
					return 0;
			}
		}

		// The currency (a NumberType value) a term is paid in.
		public int GetCurrencyType(EValidTimeType eTime)
		{
			switch (eTime)
			{
				case EValidTimeType.WEEK:
					return WeekCurrencyType;
				case EValidTimeType.MONTH:
					return MonthCurrencyType;
				case EValidTimeType.FOREVER:
					return ForeverCurrencyType;
				default:
					return 0;
			}
		}

		// Whether the item is sold for a term at all.
		public bool HaveCurrencyType(EValidTimeType eTime)
		{
			return GetPrice(eTime) > 0;
		}
	}
}
