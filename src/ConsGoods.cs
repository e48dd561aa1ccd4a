/*
 * Describes one goods entry as a Thrift struct of seven I32 fields (Index, PriceType, Price,
 * ItemID, TradeFlag, Time, Number) with wire IDs 1 to 7. Each setter raises the field's __isset
 * flag. Read assigns those IDs when the wire type is I32 and skips any other field. Write emits
 * only flagged fields, in ID order, then a stop marker. ConstellationSwapLine reads and writes
 * lists of these through the same two methods.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ConsGoods : TBase
{
	private int _index;
	private int _priceType;
	private int _price;
	private int _itemID;
	private int _tradeFlag;
	private int _time;
	private int _number;

	/// <summary>
	/// Flags start false. A field read from the stream or assigned in code is flagged, and only
	/// flagged fields are written back out.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool index;
		public bool priceType;
		public bool price;
		public bool itemID;
		public bool tradeFlag;
		public bool time;
		public bool number;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ConsGoods()
	{
	}

	public int Index
	{
		get { return _index; }
		set { __isset.index = true; _index = value; }
	}

	public int PriceType
	{
		get { return _priceType; }
		set { __isset.priceType = true; _priceType = value; }
	}

	public int Price
	{
		get { return _price; }
		set { __isset.price = true; _price = value; }
	}

	public int ItemID
	{
		get { return _itemID; }
		set { __isset.itemID = true; _itemID = value; }
	}

	public int TradeFlag
	{
		get { return _tradeFlag; }
		set { __isset.tradeFlag = true; _tradeFlag = value; }
	}

	public int Time
	{
		get { return _time; }
		set { __isset.time = true; _time = value; }
	}

	public int Number
	{
		get { return _number; }
		set { __isset.number = true; _number = value; }
	}

	/// <summary>
	/// Reads one struct. A field whose ID is known but whose type is not I32 is skipped, and the
	/// property keeps its earlier value and flag.
	/// </summary>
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
			// IDs 1 to 7 map to the seven properties; any other ID is consumed by Skip so the
			// stream stays aligned.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					Index = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					PriceType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Price = iprot.ReadI32();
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
					TradeFlag = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					Time = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					Number = iprot.ReadI32();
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
			// ReadFieldEnd is called for every field, including skipped ones.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Fields go out in ID order 1 to 7. An unset field is simply absent from the output, not
	/// written as zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("ConsGoods");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.index)
		{
			field.Name = "index";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Index);
			oprot.WriteFieldEnd();
		}
		if (__isset.priceType)
		{
			field.Name = "priceType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PriceType);
			oprot.WriteFieldEnd();
		}
		if (__isset.price)
		{
			field.Name = "price";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Price);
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
		if (__isset.tradeFlag)
		{
			field.Name = "tradeFlag";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TradeFlag);
			oprot.WriteFieldEnd();
		}
		if (__isset.time)
		{
			field.Name = "time";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Time);
			oprot.WriteFieldEnd();
		}
		if (__isset.number)
		{
			field.Name = "number";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Number);
			oprot.WriteFieldEnd();
		}
		// The stop marker tells a reader's loop that the struct has no more fields.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
