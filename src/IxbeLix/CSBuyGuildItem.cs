/*
 * Writes a Thrift struct carrying one 32-bit item id as field 1; the id reaches the output only
 * once the ItemId setter has raised __isset.itemId.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBuyGuildItem : TBase
	{
		private int _itemId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool itemId;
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

		public CSBuyGuildItem()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBuyGuildItem");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An ItemId of 0 or a negative value is written as is, since only the flag is tested
			// and not the value.
			if (__isset.itemId)
			{
				field.Name = "itemId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
