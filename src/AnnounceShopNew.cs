/*
 * Describes a Thrift struct of one string and five integers, fields 1 to 6, with Read and Write
 * that move it through a TProtocol. Setters mark each field present in __isset, and Read assigns
 * through those setters. Write emits fields in ID order, only those marked present, and writes the
 * string only when it is also non-null. Fields missing from the input keep whatever values the
 * object already had, since Read clears nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AnnounceShopNew : TBase
{
	private string _itemName;
	private int _itemType;
	private int _amount;
	private int _itemID;
	private int _price;
	private int _iD;

	/// <summary>
	/// Each flag turns true on the first assignment and nothing in this class clears it, so a
	/// reused instance keeps its earlier flags set.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool itemName;
		public bool itemType;
		public bool amount;
		public bool itemID;
		public bool price;
		public bool iD;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnnounceShopNew()
	{
	}

	public string ItemName
	{
		get { return _itemName; }
		set { __isset.itemName = true; _itemName = value; }
	}

	public int ItemType
	{
		get { return _itemType; }
		set { __isset.itemType = true; _itemType = value; }
	}

	public int Amount
	{
		get { return _amount; }
		set { __isset.amount = true; _amount = value; }
	}

	public int ItemID
	{
		get { return _itemID; }
		set { __isset.itemID = true; _itemID = value; }
	}

	public int Price
	{
		get { return _price; }
		set { __isset.price = true; _price = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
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
			// Fields are matched by ID first and by type second; when an ID repeats in the input,
			// the later value overwrites the earlier one.
			switch (field.ID)
			{
			case 1:
				// If ID 1 arrives with another type, it is skipped, leaving ItemName and its flag
				// untouched.
				if (field.Type == TType.String)
				{
					ItemName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					ItemType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Amount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					ItemID = iprot.ReadI32();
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
			case 6:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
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
		TStruct struc = new TStruct("AnnounceShopNew");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Assigning null to ItemName still raises its flag, so both checks are needed to keep a
		// null string out of the stream.
		if (ItemName != null && __isset.itemName)
		{
			field.Name = "itemName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(ItemName);
			oprot.WriteFieldEnd();
		}
		if (__isset.itemType)
		{
			field.Name = "itemType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ItemType);
			oprot.WriteFieldEnd();
		}
		if (__isset.amount)
		{
			field.Name = "amount";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Amount);
			oprot.WriteFieldEnd();
		}
		if (__isset.itemID)
		{
			field.Name = "itemID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ItemID);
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
		// Field 6 is written last, so fields leave in ID order 1 to 6, the order of Read's cases,
		// though Read accepts them in any order.
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
