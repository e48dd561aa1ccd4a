using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PrizeInfo : TBase
	{
		private List<ItemPrize> _mergeItemPrize;
		private List<NumberPrize> _numberPrizes;
		private List<ItemPrize> _itemPrizes;
		private List<FashionPrize> _fashionPrizes;
		private List<BadgePrize> _badgePrizes;
		private List<ItemPrize> _mergeNumBadgeFashionPrize;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool mergeItemPrize;
			public bool numberPrizes;
			public bool itemPrizes;
			public bool fashionPrizes;
			public bool badgePrizes;
			public bool mergeNumBadgeFashionPrize;
		}

		public List<ItemPrize> mergeItemPrize
		{
			get
			{
				return this._mergeItemPrize;
			}
			set
			{
				this.__isset.mergeItemPrize = true;
				this._mergeItemPrize = value;
			}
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

		public List<ItemPrize> mergeNumBadgeFashionPrize
		{
			get
			{
				return this._mergeNumBadgeFashionPrize;
			}
			set
			{
				this.__isset.mergeNumBadgeFashionPrize = true;
				this._mergeNumBadgeFashionPrize = value;
			}
		}

		public PrizeInfo()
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
							mergeItemPrize = new List<ItemPrize>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								ItemPrize _elem0 = new ItemPrize();
								_elem0.Read(iprot);
								mergeItemPrize.Add(_elem0);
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
							NumberPrizes = new List<NumberPrize>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								NumberPrize _elem1 = new NumberPrize();
								_elem1.Read(iprot);
								NumberPrizes.Add(_elem1);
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
							ItemPrizes = new List<ItemPrize>();
							TList _list2 = iprot.ReadListBegin();
							for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
							{
								ItemPrize _elem2 = new ItemPrize();
								_elem2.Read(iprot);
								ItemPrizes.Add(_elem2);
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
							FashionPrizes = new List<FashionPrize>();
							TList _list3 = iprot.ReadListBegin();
							for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
							{
								FashionPrize _elem3 = new FashionPrize();
								_elem3.Read(iprot);
								FashionPrizes.Add(_elem3);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.List)
						{
							BadgePrizes = new List<BadgePrize>();
							TList _list4 = iprot.ReadListBegin();
							for (int _i4 = 0; _i4 < _list4.Count; ++_i4)
							{
								BadgePrize _elem4 = new BadgePrize();
								_elem4.Read(iprot);
								BadgePrizes.Add(_elem4);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.List)
						{
							mergeNumBadgeFashionPrize = new List<ItemPrize>();
							TList _list5 = iprot.ReadListBegin();
							for (int _i5 = 0; _i5 < _list5.Count; ++_i5)
							{
								ItemPrize _elem5 = new ItemPrize();
								_elem5.Read(iprot);
								mergeNumBadgeFashionPrize.Add(_elem5);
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
			if (mergeItemPrize != null && __isset.mergeItemPrize)
			{
				field.Name = "mergeItemPrize";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, mergeItemPrize.Count));
				foreach (ItemPrize _iter0 in mergeItemPrize)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (NumberPrizes != null && __isset.numberPrizes)
			{
				field.Name = "numberPrizes";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, NumberPrizes.Count));
				foreach (NumberPrize _iter1 in NumberPrizes)
				{
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (ItemPrizes != null && __isset.itemPrizes)
			{
				field.Name = "itemPrizes";
				field.Type = TType.List;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, ItemPrizes.Count));
				foreach (ItemPrize _iter2 in ItemPrizes)
				{
					_iter2.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (FashionPrizes != null && __isset.fashionPrizes)
			{
				field.Name = "fashionPrizes";
				field.Type = TType.List;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, FashionPrizes.Count));
				foreach (FashionPrize _iter3 in FashionPrizes)
				{
					_iter3.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (BadgePrizes != null && __isset.badgePrizes)
			{
				field.Name = "badgePrizes";
				field.Type = TType.List;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, BadgePrizes.Count));
				foreach (BadgePrize _iter4 in BadgePrizes)
				{
					_iter4.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (mergeNumBadgeFashionPrize != null && __isset.mergeNumBadgeFashionPrize)
			{
				field.Name = "mergeNumBadgeFashionPrize";
				field.Type = TType.List;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, mergeNumBadgeFashionPrize.Count));
				foreach (ItemPrize _iter5 in mergeNumBadgeFashionPrize)
				{
					_iter5.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
