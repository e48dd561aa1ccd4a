/*
 * Holds a cost type and a cost amount for Thrift transfer. Each setter flags its field, Read
 * decodes fields 1 and 2 through the setters, and Write emits only the flagged ones, in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MarryFireWork : TBase
{
	private int _costType;
	private int _cost;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool costType;
		public bool cost;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MarryFireWork()
	{
	}

	public int CostType
	{
		get { return _costType; }
		set { __isset.costType = true; _costType = value; }
	}

	public int Cost
	{
		get { return _cost; }
		set { __isset.cost = true; _cost = value; }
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
				// Only an I32 field 1 is taken; a field of any other type is skipped and CostType
				// stays unset.
				if (field.Type == TType.I32)
				{
					CostType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Cost = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Any ID other than 1 or 2 is skipped, so extra fields in the stream are tolerated.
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
		TStruct struc = new TStruct("MarryFireWork");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.costType)
		{
			field.Name = "costType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CostType);
			oprot.WriteFieldEnd();
		}
		// Each flag is checked on its own. Setting Cost without CostType writes only field 2, and
		// the reader then finds no cost type.
		if (__isset.cost)
		{
			field.Name = "cost";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Cost);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
