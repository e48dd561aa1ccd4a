/*
 * Holds four optional prize lists, for numbers, items, fashions and badges, read from and written
 * to a Thrift struct as lists of nested structs under IDs 1 to 4. Each element is decoded and
 * encoded by its own Read or Write, so this class only frames the list headers. Two computed
 * properties flatten the lists into one List<ItemPrize> for callers that handle a single prize
 * shape, sharing the fashion and badge conversion through AddFashionAndBadgePrizes.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PrizeInfo : TBase
	{
		private List<NumberPrize> _numberPrizes;
		private List<ItemPrize> _itemPrizes;
		private List<FashionPrize> _fashionPrizes;
		private List<BadgePrize> _badgePrizes;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool numberPrizes;
			public bool itemPrizes;
			public bool fashionPrizes;
			public bool badgePrizes;
		}

		public List<NumberPrize> NumberPrizes
		{
			get
			{
				return this._numberPrizes;
			}
			set
			{
				this.__isset.numberPrizes = true;
				this._numberPrizes = value;
			}
		}

		public List<ItemPrize> ItemPrizes
		{
			get
			{
				return this._itemPrizes;
			}
			set
			{
				this.__isset.itemPrizes = true;
				this._itemPrizes = value;
			}
		}

		public List<FashionPrize> FashionPrizes
		{
			get
			{
				return this._fashionPrizes;
			}
			set
			{
				this.__isset.fashionPrizes = true;
				this._fashionPrizes = value;
			}
		}

		public List<BadgePrize> BadgePrizes
		{
			get
			{
				return this._badgePrizes;
			}
			set
			{
				this.__isset.badgePrizes = true;
				this._badgePrizes = value;
			}
		}

		// The item, fashion and badge prizes as one list of ItemPrize, each marked with its kind.
		public List<ItemPrize> mergeItemPrize
		{
			get
			{
				// A new list is built on every get, so adding to or removing from the result
				// leaves ItemPrizes itself unchanged; entries come in item, fashion, badge order.
				List<ItemPrize> list = new List<ItemPrize>();
				if (this.ItemPrizes != null)
				{
					list.AddRange(this.ItemPrizes);
				}
				this.AddFashionAndBadgePrizes(list);
				return list;
			}
		}

		// The number prizes, as the item of their currency, followed by the item, fashion and badge prizes.
		public List<ItemPrize> mergeNumBadgeFashionPrize
		{
			get
			{
				// Order is numbers, items, fashions, badges: 2 number prizes, 1 item and 1 badge
				// give 4 entries with the badge last. Null lists add nothing, so all-null input
				// yields an empty list, not null.
				List<ItemPrize> list = new List<ItemPrize>();
				if (this.NumberPrizes != null)
				{
					foreach (NumberPrize number in this.NumberPrizes)
					{
						ItemPrize prize = new ItemPrize();
						prize.ItemId = GlobalFunction.GetMoneyItemId(number.Numbertype);
						// The count carries over as is; only the ID is remapped from the number
						// type.
						prize.Count = number.Count;
						prize.m_prizeType = PrizeTypeBase.NUMBERPRIZE;
						list.Add(prize);
					}
				}
				if (this.ItemPrizes != null)
				{
					list.AddRange(this.ItemPrizes);
				}
				this.AddFashionAndBadgePrizes(list);
				return list;
			}
		}

		/// <summary>
		/// Appends and never clears, so callers pass a list already holding the entries that must
		/// come first.
		/// </summary>
		private void AddFashionAndBadgePrizes(List<ItemPrize> list)
		{
			if (this.FashionPrizes != null)
			{
				foreach (FashionPrize fashion in this.FashionPrizes)
				{
					ItemPrize prize = new ItemPrize();
					prize.ItemId = fashion.FashionId;
					// Fashion and badge entries get Count 0 and keep ValidTimeType from the
					// source, with the fashion or badge ID placed in ItemId.
					prize.Count = 0;
					prize.ValidTimeType = fashion.ValidTimeType;
					prize.m_prizeType = PrizeTypeBase.FASHIONPRIZE;
					list.Add(prize);
				}
			}
			if (this.BadgePrizes != null)
			{
				foreach (BadgePrize badge in this.BadgePrizes)
				{
					ItemPrize prize = new ItemPrize();
					prize.ItemId = badge.BadgeId;
					prize.Count = 0;
					prize.ValidTimeType = badge.ValidTimeType;
					prize.m_prizeType = PrizeTypeBase.BADGEPRIZE;
					list.Add(prize);
				}
			}
		}

		public PrizeInfo()
		{
		}

		/// <summary>
		/// Each list field replaces the whole list with a fresh one, then reads as many elements as
		/// the list header counts, each through its own Read. The list is assigned before filling,
		/// so an exception from an element stops the read with that list partly filled.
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
						if (field.Type == TType.List)
						{
							NumberPrizes = new List<NumberPrize>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								NumberPrize _elem0 = new NumberPrize();
								_elem0.Read(iprot);
								NumberPrizes.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							ItemPrizes = new List<ItemPrize>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								ItemPrize _elem1 = new ItemPrize();
								_elem1.Read(iprot);
								ItemPrizes.Add(_elem1);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.List)
						{
							FashionPrizes = new List<FashionPrize>();
							TList _list2 = iprot.ReadListBegin();
							for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
							{
								FashionPrize _elem2 = new FashionPrize();
								_elem2.Read(iprot);
								FashionPrizes.Add(_elem2);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.List)
						{
							BadgePrizes = new List<BadgePrize>();
							TList _list3 = iprot.ReadListBegin();
							for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
							{
								BadgePrize _elem3 = new BadgePrize();
								_elem3.Read(iprot);
								BadgePrizes.Add(_elem3);
							}
							iprot.ReadListEnd();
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
			TStruct struc = new TStruct("PrizeInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A list must be both flagged and non-null to be written; an empty list is still
			// written with count 0.
			if (NumberPrizes != null && __isset.numberPrizes)
			{
				field.Name = "numberPrizes";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header records element type Struct and the count before the elements; each
				// element then writes its own fields and stop marker.
				oprot.WriteListBegin(new TList(TType.Struct, NumberPrizes.Count));
				foreach (NumberPrize _iter0 in NumberPrizes)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (ItemPrizes != null && __isset.itemPrizes)
			{
				field.Name = "itemPrizes";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, ItemPrizes.Count));
				foreach (ItemPrize _iter1 in ItemPrizes)
				{
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (FashionPrizes != null && __isset.fashionPrizes)
			{
				field.Name = "fashionPrizes";
				field.Type = TType.List;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, FashionPrizes.Count));
				foreach (FashionPrize _iter2 in FashionPrizes)
				{
					_iter2.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (BadgePrizes != null && __isset.badgePrizes)
			{
				field.Name = "badgePrizes";
				field.Type = TType.List;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, BadgePrizes.Count));
				foreach (BadgePrize _iter3 in BadgePrizes)
				{
					_iter3.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
