/*
 * Carries one 32-bit counter ID through a Thrift protocol. The setter marks __isset, Read assigns
 * through it when field 1 arrives as I32, and Write sends the field only when it is marked. An
 * assigned zero is still written, while an unassigned value is omitted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class RandomMainTaskCfg : TBase
{
	private int _daliyMainTaskCounterID;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool daliyMainTaskCounterID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RandomMainTaskCfg()
	{
	}

	public int DaliyMainTaskCounterID
	{
		get { return _daliyMainTaskCounterID; }
		set { __isset.daliyMainTaskCounterID = true; _daliyMainTaskCounterID = value; }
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
				// If field 1 comes with a non-I32 type it is skipped, and the previous value and
				// flag stay.
				if (field.Type == TType.I32)
				{
					DaliyMainTaskCounterID = iprot.ReadI32();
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
		TStruct struc = new TStruct("RandomMainTaskCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Unlike the string fields of other structs, an int needs no null test; the flag alone
		// decides.
		if (__isset.daliyMainTaskCounterID)
		{
			field.Name = "daliyMainTaskCounterID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DaliyMainTaskCounterID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
