/*
 * Carries one integer, PrizeTimes, to and from a Thrift protocol as a struct with a single field
 * of ID 1. Setting the property marks it present. Read fills it from the stream. Write sends it
 * only when marked, so an unset count is left out rather than sent as 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LoverHeartPrize : TBase
{
	private int _prizeTimes;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool prizeTimes;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LoverHeartPrize()
	{
	}

	public int PrizeTimes
	{
		get { return _prizeTimes; }
		// Any assignment, 0 included, marks the field present, so Write will then emit it.
		set { __isset.prizeTimes = true; _prizeTimes = value; }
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
				// A field 1 of another wire type is skipped instead of read, which leaves
				// PrizeTimes unset.
				if (field.Type == TType.I32)
				{
					PrizeTimes = iprot.ReadI32();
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
		TStruct struc = new TStruct("LoverHeartPrize");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.prizeTimes)
		{
			field.Name = "prizeTimes";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PrizeTimes);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
