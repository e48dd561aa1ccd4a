/*
 * Writes a Thrift struct of two 32-bit integers, a version as field 1 and a shop item id as field
 * 2. Setters flag each value in __isset, and Write emits the flagged values in ID order, ending
 * with the stop marker that tells a reader the struct is complete.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBuyImproviseShopItem : TBase
	{
		private int _version;
		private int _shopItemId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool version;
			public bool shopItemId;
		}

		public int Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}

		public int ShopItemId
		{
			get
			{
				return this._shopItemId;
			}
			set
			{
				this.__isset.shopItemId = true;
				this._shopItemId = value;
			}
		}

		public CSBuyImproviseShopItem()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBuyImproviseShopItem");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			// Independent of field 1: setting only ShopItemId yields a struct with field 2 and no
			// field 1.
			if (__isset.shopItemId)
			{
				field.Name = "shopItemId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ShopItemId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
