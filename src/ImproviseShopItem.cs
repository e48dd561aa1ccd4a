/*
 * Holds one shop entry as five optional Thrift fields. ID, CurrencyType, ItemID and Price are
 * 32-bit integers with ids 1, 2, 3 and 5, and Name is a string with id 4. The setters mark each
 * field present in __isset. Read fills the fields by id through the setters, and Write sends the
 * marked ones in id order, with Name sent only when it is also non-null. The nested
 * CurrencyEunmType names the values 0 to 2 for CurrencyType.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ImproviseShopItem : TBase
{
	private int _iD;
	private int _currencyType;
	private int _itemID;
	private string _name;
	private int _price;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool iD;
		public bool currencyType;
		public bool itemID;
		public bool name;
		public bool price;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ImproviseShopItem()
	{
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public int CurrencyType
	{
		get { return _currencyType; }
		set { __isset.currencyType = true; _currencyType = value; }
	}

	public int ItemID
	{
		get { return _itemID; }
		set { __isset.itemID = true; _itemID = value; }
	}

	public string Name
	{
		get { return _name; }
		set { __isset.name = true; _name = value; }
	}

	public int Price
	{
		get { return _price; }
		set { __isset.price = true; _price = value; }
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
				if (field.Type == TType.I32)
				{
					// Bare ID here is this item's property, while field.ID in the switch is the
					// wire field id. Renaming either one needs care so the two are not mixed up.
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					// CurrencyType is stored as a plain int with no check against
					// CurrencyEunmType, so a 7 from the wire is kept and written back unchanged.
					CurrencyType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					ItemID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					Name = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					Price = iprot.ReadI32();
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
		TStruct struc = new TStruct("ImproviseShopItem");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.iD)
		{
			// The wire name written is iD, the backing field's name, while the property is called
			// ID.
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.currencyType)
		{
			field.Name = "currencyType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CurrencyType);
			oprot.WriteFieldEnd();
		}
		if (__isset.itemID)
		{
			field.Name = "itemID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ItemID);
			oprot.WriteFieldEnd();
		}
		// A Name assigned null has its flag raised but is not written, so a later Read of this
		// output leaves Name null and unflagged.
		if (Name != null && __isset.name)
		{
			field.Name = "name";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Name);
			oprot.WriteFieldEnd();
		}
		if (__isset.price)
		{
			field.Name = "price";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Price);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// What CurrencyType pays out: an item, or a kind of money.
	/// </summary>
	public enum CurrencyEunmType
	{
		/// <summary>
		/// CurrencyType has to be cast to this enum for a comparison, and values outside 0–2 have
		/// no member here.
		/// </summary>
		Item = 0,
		PerfMeritPoint = 1,
		Gold = 2,
	}
}
