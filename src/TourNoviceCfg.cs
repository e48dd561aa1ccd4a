/*
 * Holds four int settings with ids 1 to 4 and exchanges them over a Thrift protocol. Each property
 * setter marks its field in __isset, and Write emits a field only when its flag is set, in id
 * order. Read loops over incoming fields until Stop and routes ids 1 to 4 through the setters when
 * the wire type is I32. It skips everything else, including unknown ids, so input that carries
 * extra fields still parses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TourNoviceCfg : TBase
{
	private int _tourChallengTime;
	private int _starMedalItemID;
	private int _buyTourMaxTimes;
	private int _buyTourTimes;

	/// <summary>
	/// Flags are plain public bools that Read never clears, so reading into a reused instance
	/// leaves fields that are missing from the input set from before.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool tourChallengTime;
		public bool starMedalItemID;
		public bool buyTourMaxTimes;
		public bool buyTourTimes;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TourNoviceCfg()
	{
	}

	public int TourChallengTime
	{
		get { return _tourChallengTime; }
		set { __isset.tourChallengTime = true; _tourChallengTime = value; }
	}

	public int StarMedalItemID
	{
		get { return _starMedalItemID; }
		set { __isset.starMedalItemID = true; _starMedalItemID = value; }
	}

	public int BuyTourMaxTimes
	{
		get { return _buyTourMaxTimes; }
		set { __isset.buyTourMaxTimes = true; _buyTourMaxTimes = value; }
	}

	public int BuyTourTimes
	{
		get { return _buyTourTimes; }
		set { __isset.buyTourTimes = true; _buyTourTimes = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			// ReadFieldBegin returns a field whose Type is Stop at the end of the struct; that
			// ends the loop before any ReadFieldEnd, and ReadStructEnd follows.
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
					TourChallengTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					StarMedalItemID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					BuyTourMaxTimes = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					BuyTourTimes = iprot.ReadI32();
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
		TStruct struc = new TStruct("TourNoviceCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A never-assigned TourChallengTime is omitted, while one set to 0 is written as 0, so a
		// reader can tell the two apart through its own flag.
		if (__isset.tourChallengTime)
		{
			field.Name = "tourChallengTime";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TourChallengTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.starMedalItemID)
		{
			field.Name = "starMedalItemID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StarMedalItemID);
			oprot.WriteFieldEnd();
		}
		if (__isset.buyTourMaxTimes)
		{
			field.Name = "buyTourMaxTimes";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BuyTourMaxTimes);
			oprot.WriteFieldEnd();
		}
		if (__isset.buyTourTimes)
		{
			field.Name = "buyTourTimes";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BuyTourTimes);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
