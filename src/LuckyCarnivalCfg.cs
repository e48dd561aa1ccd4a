/*
 * Holds three 32-bit integers under field IDs 1 to 3 and reads and writes them over a Thrift
 * protocol. Setters mark the matching __isset flag, Read assigns through the setters, and Write
 * emits only the marked fields in ID order, followed by the stop marker. An object decoded from a
 * stream therefore writes back just the fields that stream carried, unless other fields were set
 * since.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LuckyCarnivalCfg : TBase
{
	private int _lotteryLowGrade;
	private int _lotteryMidGrade;
	private int _lotteryHighGrade;

	/// <summary>
	/// A flag stays true once set, even for a value of 0. Only a new object starts with all three
	/// flags false.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool lotteryLowGrade;
		public bool lotteryMidGrade;
		public bool lotteryHighGrade;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LuckyCarnivalCfg()
	{
	}

	public int LotteryLowGrade
	{
		get { return _lotteryLowGrade; }
		set { __isset.lotteryLowGrade = true; _lotteryLowGrade = value; }
	}

	public int LotteryMidGrade
	{
		get { return _lotteryMidGrade; }
		set { __isset.lotteryMidGrade = true; _lotteryMidGrade = value; }
	}

	public int LotteryHighGrade
	{
		get { return _lotteryHighGrade; }
		set { __isset.lotteryHighGrade = true; _lotteryHighGrade = value; }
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
			// An ID outside 1 to 3 is skipped by its type, and so is a known ID arriving with a
			// type other than I32. This keeps the next field header read from the right place.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					LotteryLowGrade = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					LotteryMidGrade = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					LotteryHighGrade = iprot.ReadI32();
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
		TStruct struc = new TStruct("LuckyCarnivalCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Unset fields are left out entirely rather than written as 0, so a reader keeps its own
		// default for them.
		if (__isset.lotteryLowGrade)
		{
			field.Name = "lotteryLowGrade";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LotteryLowGrade);
			oprot.WriteFieldEnd();
		}
		if (__isset.lotteryMidGrade)
		{
			field.Name = "lotteryMidGrade";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LotteryMidGrade);
			oprot.WriteFieldEnd();
		}
		if (__isset.lotteryHighGrade)
		{
			field.Name = "lotteryHighGrade";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LotteryHighGrade);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
