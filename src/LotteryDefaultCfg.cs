/*
 * Holds two optional lottery IDs, one for male and one for female, as Thrift I32 fields 1 and 2.
 * The setters mark __isset. Read assigns through them only for I32-typed fields and skips
 * everything else. Write emits just the marked fields before the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LotteryDefaultCfg : TBase
{
	private int _lotteryIDMale;
	private int _lotteryIDFemale;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool lotteryIDMale;
		public bool lotteryIDFemale;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LotteryDefaultCfg()
	{
	}

	public int LotteryIDMale
	{
		get { return _lotteryIDMale; }
		// A fresh instance reads 0 with the flag clear, so Write omits the field. Setting 0
		// explicitly marks it, and 0 is sent.
		set { __isset.lotteryIDMale = true; _lotteryIDMale = value; }
	}

	public int LotteryIDFemale
	{
		get { return _lotteryIDFemale; }
		set { __isset.lotteryIDFemale = true; _lotteryIDFemale = value; }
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
				// A field 1 with a different wire type is skipped, which leaves LotteryIDMale and
				// its flag unchanged.
				if (field.Type == TType.I32)
				{
					LotteryIDMale = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					LotteryIDFemale = iprot.ReadI32();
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
		TStruct struc = new TStruct("LotteryDefaultCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Value types need no null check, so the flag alone decides whether the field is written.
		if (__isset.lotteryIDMale)
		{
			field.Name = "lotteryIDMale";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LotteryIDMale);
			oprot.WriteFieldEnd();
		}
		if (__isset.lotteryIDFemale)
		{
			field.Name = "lotteryIDFemale";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LotteryIDFemale);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
