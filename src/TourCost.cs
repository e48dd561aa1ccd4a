/*
 * Pairs two ints, a cost type and a cost amount for added times, as Thrift fields 1 and 2. Each
 * setter flags its field in __isset, and Write emits only the flagged ones. Read fills them from
 * I32 fields and skips any other id or type until the Stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TourCost : TBase
{
	private int _addTimesCostType;
	private int _addTimesCost;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool addTimesCostType;
		public bool addTimesCost;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TourCost()
	{
	}

	public int AddTimesCostType
	{
		get { return _addTimesCostType; }
		set { __isset.addTimesCostType = true; _addTimesCostType = value; }
	}

	public int AddTimesCost
	{
		get { return _addTimesCost; }
		set { __isset.addTimesCost = true; _addTimesCost = value; }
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
			// Duplicate ids in the input are not rejected: a second field 2 simply overwrites
			// AddTimesCost through the setter.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					AddTimesCostType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					AddTimesCost = iprot.ReadI32();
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
		TStruct struc = new TStruct("TourCost");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// The two fields are flagged independently, so setting only AddTimesCost yields a struct
		// with field 2 alone.
		if (__isset.addTimesCostType)
		{
			field.Name = "addTimesCostType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AddTimesCostType);
			oprot.WriteFieldEnd();
		}
		if (__isset.addTimesCost)
		{
			field.Name = "addTimesCost";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AddTimesCost);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
