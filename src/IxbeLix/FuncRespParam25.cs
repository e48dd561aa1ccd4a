/*
 * Holds a single ItemPrize list and converts it to and from a Thrift struct, with the list as
 * field 1. ItemPrizeList's setter raises __isset.itemPrizeList, and Write skips the field unless
 * that flag is on and the list is not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class FuncRespParam25 : TBase
	{
		private List<ItemPrize> _itemPrizeList;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool itemPrizeList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FuncRespParam25()
		{
		}

		public List<ItemPrize> ItemPrizeList
		{
			get { return _itemPrizeList; }
			set { __isset.itemPrizeList = true; _itemPrizeList = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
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
					// A field 1 that is not a list is skipped whole, keeping any list read
					// earlier.
					if (field.Type == TType.List)
					{
						ItemPrizeList = new List<ItemPrize>();
						TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							// Elements are read one by one, as many as the header count gives, and
							// appended, so list order matches stream order.
							ItemPrize _elem0;
							_elem0 = new ItemPrize();
							_elem0.Read(iprot);
							ItemPrizeList.Add(_elem0);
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("FuncRespParam25");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.itemPrizeList && ItemPrizeList != null)
			{
				field.Name = "itemPrizeList";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// An empty but set list is still written, as a header with count 0 and no
				// elements.
				oprot.WriteListBegin(new TList(TType.Struct, ItemPrizeList.Count));
				foreach (ItemPrize _iter0 in ItemPrizeList)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
