/*
 * Pairs two optional integers for a Thrift protocol: ItemId as field 1 and EvoId as field 2. Each
 * setter marks its own flag, and Read assigns through the setters so decoded fields count as set.
 * Write emits each field independently, so an instance with only EvoId set writes just field 2 and
 * the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ItemIDInfo : TBase
{
	private int _itemId;
	private int _evoId;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool itemId;
		public bool evoId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ItemIDInfo()
	{
	}

	public int ItemId
	{
		get { return _itemId; }
		set { __isset.itemId = true; _itemId = value; }
	}

	public int EvoId
	{
		get { return _evoId; }
		set { __isset.evoId = true; _evoId = value; }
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
			// Dispatch is by field ID, not by position, so fields 2 then 1 read the same as 1 then
			// 2. Fields that are missing keep their earlier values.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					ItemId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					EvoId = iprot.ReadI32();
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
		TStruct struc = new TStruct("ItemIDInfo");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.itemId)
		{
			field.Name = "itemId";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ItemId);
			oprot.WriteFieldEnd();
		}
		if (__isset.evoId)
		{
			field.Name = "evoId";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EvoId);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
