/*
 * Bundles a list of NumberPrize entries and a list of BuyItemInfo entries into one Thrift struct
 * with list fields 1 and 2. Each element is decoded and encoded by its own Read or Write, so the
 * nested structs sit inline inside the list. Setters raise __isset flags as in the single-item
 * struct, and Write also skips a list that is null even when its flag is set.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class BuyItemInfos : TBase
	{
		private List<NumberPrize> _moneyPrizeList;
		private List<BuyItemInfo> _items;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool moneyPrizeList;
			public bool items;
		}

		public List<NumberPrize> MoneyPrizeList
		{
			get
			{
				return this._moneyPrizeList;
			}
			set
			{
				this.__isset.moneyPrizeList = true;
				this._moneyPrizeList = value;
			}
		}

		public List<BuyItemInfo> Items
		{
			get
			{
				return this._items;
			}
			set
			{
				this.__isset.items = true;
				this._items = value;
			}
		}

		public BuyItemInfos()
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
						if (field.Type == TType.List)
						{
							// A new list replaces any earlier one, so a repeated field id keeps
							// only the last list read; assigning through the setter flags it as
							// present.
							MoneyPrizeList = new List<NumberPrize>();
							TList _list0 = iprot.ReadListBegin();
							// The element count comes from the list header; a count of zero leaves
							// an empty but flagged list, which Write later emits as an empty list.
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								NumberPrize _elem0 = new NumberPrize();
								_elem0.Read(iprot);
								MoneyPrizeList.Add(_elem0);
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
							// Same pattern as field 1, with BuyItemInfo elements.
							Items = new List<BuyItemInfo>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								BuyItemInfo _elem1 = new BuyItemInfo();
								_elem1.Read(iprot);
								Items.Add(_elem1);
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
			TStruct struc = new TStruct("BuyItemInfos");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both checks matter: assigning null through the setter still sets the flag, and
			// without the null test the Count and foreach below would throw.
			if (MoneyPrizeList != null && __isset.moneyPrizeList)
			{
				field.Name = "moneyPrizeList";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header gives the element type and current count, e.g. two prizes write
				// TList(Struct, 2) followed by two nested structs.
				oprot.WriteListBegin(new TList(TType.Struct, MoneyPrizeList.Count));
				foreach (NumberPrize _iter0 in MoneyPrizeList)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (Items != null && __isset.items)
			{
				field.Name = "items";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, Items.Count));
				foreach (BuyItemInfo _iter1 in Items)
				{
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
