/*
 * Holds two integers, BuyTrainCostType (ID 1) and BuyTrainCost (ID 2), as a Thrift struct. Read
 * assigns each through its property, raising its __isset flag, and Write sends only the flagged
 * fields and then Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TrainCostCfg : TBase
{
	private int _buyTrainCostType;
	private int _buyTrainCost;

	/// <summary>
	/// If only BuyTrainCost was read or set, Write sends field 2 alone, and BuyTrainCostType is
	/// absent from the output rather than sent as 0.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool buyTrainCostType;
		public bool buyTrainCost;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TrainCostCfg()
	{
	}

	public int BuyTrainCostType
	{
		get { return _buyTrainCostType; }
		set { __isset.buyTrainCostType = true; _buyTrainCostType = value; }
	}

	public int BuyTrainCost
	{
		get { return _buyTrainCost; }
		set { __isset.buyTrainCost = true; _buyTrainCost = value; }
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
				// Only an I32 is accepted for ID 1; any other type is skipped so the stream stays
				// aligned, and the property keeps its old value.
				if (field.Type == TType.I32)
				{
					BuyTrainCostType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					BuyTrainCost = iprot.ReadI32();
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
		TStruct struc = new TStruct("TrainCostCfg");
		oprot.WriteStructBegin(struc);
		// The same TField object carries field 1 and then field 2, each block resetting Name, Type
		// and ID.
		TField field = new TField();
		if (__isset.buyTrainCostType)
		{
			field.Name = "buyTrainCostType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BuyTrainCostType);
			oprot.WriteFieldEnd();
		}
		if (__isset.buyTrainCost)
		{
			field.Name = "buyTrainCost";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BuyTrainCost);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
