/*
 * Describes one lottery prize with four optional integers (item ID, number, time and rare),
 * serialized as Thrift I32 fields 1 to 4. LotteryData reads and writes lists of these, and its
 * FillPoolMap ranks prizes by Rare. The setters mark __isset, and Write emits only marked fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LotteryPool : TBase
{
	private int _itemID;
	private int _number;
	private int _time;
	private int _rare;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool itemID;
		public bool number;
		public bool time;
		public bool rare;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LotteryPool()
	{
	}

	public int ItemID
	{
		get { return _itemID; }
		set { __isset.itemID = true; _itemID = value; }
	}

	public int Number
	{
		get { return _number; }
		set { __isset.number = true; _number = value; }
	}

	public int Time
	{
		get { return _time; }
		set { __isset.time = true; _time = value; }
	}

	public int Rare
	{
		get { return _rare; }
		// Marking rare matters only for Write. FillPoolMap reads Rare without checking the flag,
		// so an unset Rare counts as 0.
		set { __isset.rare = true; _rare = value; }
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
			// Fields may arrive in any order. Each is matched by ID, and a repeated ID overwrites
			// the earlier value.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					ItemID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Number = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Time = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				// Rare must arrive as I32. Any other wire type is skipped, which leaves Rare at 0
				// on a newly created instance.
				if (field.Type == TType.I32)
				{
					Rare = iprot.ReadI32();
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
			// This is called after every field, handled or skipped, before the next header is
			// read.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("LotteryPool");
		oprot.WriteStructBegin(struc);
		// One TField is reused. Each block overwrites Name, Type and ID before WriteFieldBegin, so
		// nothing carries over between blocks.
		TField field = new TField();
		if (__isset.itemID)
		{
			field.Name = "itemID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ItemID);
			oprot.WriteFieldEnd();
		}
		if (__isset.number)
		{
			field.Name = "number";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Number);
			oprot.WriteFieldEnd();
		}
		if (__isset.time)
		{
			field.Name = "time";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Time);
			oprot.WriteFieldEnd();
		}
		if (__isset.rare)
		{
			field.Name = "rare";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Rare);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
