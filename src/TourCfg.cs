/*
 * Carries a single int, MaxScore, over a Thrift protocol: the setter flags it in __isset, Write
 * emits field 1 only when flagged, and Read fills it from an I32 field 1 while skipping any other
 * id or type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TourCfg : TBase
{
	private int _maxScore;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool maxScore;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TourCfg()
	{
	}

	public int MaxScore
	{
		get { return _maxScore; }
		set { __isset.maxScore = true; _maxScore = value; }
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
				if (field.Type == TType.I32)
				{
					MaxScore = iprot.ReadI32();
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
		TStruct struc = new TStruct("TourCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Assigning 0 still sets the flag, so an explicit zero is written while a never-assigned
		// value is omitted.
		if (__isset.maxScore)
		{
			field.Name = "maxScore";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaxScore);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
