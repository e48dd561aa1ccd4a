/*
 * Encodes a Thrift struct with a list of BuyItemInfo structs as field 1 and a boolean as field 2.
 * The list is framed by a header giving the element type and the current count. Each element then
 * writes itself through its own Write, and the list end follows.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBuyMultiItemsMsg : TBase
	{
		private List<BuyItemInfo> _buyItems;
		private bool _isLimitMall;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool buyItems;
			public bool isLimitMall;
		}

		public List<BuyItemInfo> BuyItems
		{
			get
			{
				return this._buyItems;
			}
			set
			{
				this.__isset.buyItems = true;
				this._buyItems = value;
			}
		}

		public bool IsLimitMall
		{
			get
			{
				return this._isLimitMall;
			}
			set
			{
				this.__isset.isLimitMall = true;
				this._isLimitMall = value;
			}
		}

		public CSBuyMultiItemsMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBuyMultiItemsMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (BuyItems != null && __isset.buyItems)
			{
				field.Name = "buyItems";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The count is taken from BuyItems.Count at this moment. For an empty list the
				// header says 0 and no elements follow, while a null element throws a
				// NullReferenceException at the Write call inside the loop.
				oprot.WriteListBegin(new TList(TType.Struct, BuyItems.Count));
				foreach (BuyItemInfo _iter0 in BuyItems)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.isLimitMall)
			{
				field.Name = "isLimitMall";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsLimitMall);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
