/*
 * Holds three integers, occupation level, cost and cost type, as a Thrift struct with field IDs 1
 * to 3. Read routes each incoming field by ID through the matching property, whose setter marks
 * the field present in __isset. Write sends only the marked fields, in ID order, followed by the
 * Stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Train : TBase
{
	private int _occupationLevel;
	private int _cost;
	private int _costType;

	/// <summary>
	/// Flags start false. A field read from the wire or assigned through its property is marked
	/// even when its value is 0, so an explicit 0 is written while an untouched field is not.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool occupationLevel;
		public bool cost;
		public bool costType;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Train()
	{
	}

	public int OccupationLevel
	{
		get { return _occupationLevel; }
		set { __isset.occupationLevel = true; _occupationLevel = value; }
	}

	public int Cost
	{
		get { return _cost; }
		set { __isset.cost = true; _cost = value; }
	}

	public int CostType
	{
		get { return _costType; }
		set { __isset.costType = true; _costType = value; }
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
				// A field with the right ID but a type other than I32 is skipped, leaving
				// OccupationLevel and its flag unchanged.
				if (field.Type == TType.I32)
				{
					OccupationLevel = iprot.ReadI32();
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
			case 3:
				if (field.Type == TType.I32)
				{
					CostType = iprot.ReadI32();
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
		TStruct struc = new TStruct("Train");
		oprot.WriteStructBegin(struc);
		// One TField instance is reused; each block overwrites its Name, Type and ID before
		// WriteFieldBegin.
		TField field = new TField();
		if (__isset.occupationLevel)
		{
			field.Name = "occupationLevel";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(OccupationLevel);
			oprot.WriteFieldEnd();
		}
		if (__isset.cost)
		{
			field.Name = "cost";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Cost);
			oprot.WriteFieldEnd();
		}
		if (__isset.costType)
		{
			field.Name = "costType";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CostType);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
