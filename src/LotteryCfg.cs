/*
 * Holds four optional float timings for the lottery egg effects and serializes them as Thrift
 * fields 1 to 4 of double type. Each setter marks its field in __isset. Read assigns through the
 * setters, and Write emits only the marked fields, in ID order, followed by a stop marker. Fields
 * missing from the stream keep their previous values and flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LotteryCfg : TBase
{
	private float _lotteryEggKickTime;
	private float _lotteryEggAnimationStopTime;
	private float _lotteryHideEggTime;
	private float _lotteryEggSparkleChangeTime;

	/// <summary>
	/// This is public, so clearing a flag here makes Write omit that field while its getter still
	/// returns the stored value.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool lotteryEggKickTime;
		public bool lotteryEggAnimationStopTime;
		public bool lotteryHideEggTime;
		public bool lotteryEggSparkleChangeTime;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LotteryCfg()
	{
	}

	public float LotteryEggKickTime
	{
		get { return _lotteryEggKickTime; }
		// Assigning 0 still marks the field, so Write sends an explicit 0 instead of leaving the
		// field out.
		set { __isset.lotteryEggKickTime = true; _lotteryEggKickTime = value; }
	}

	public float LotteryEggAnimationStopTime
	{
		get { return _lotteryEggAnimationStopTime; }
		set { __isset.lotteryEggAnimationStopTime = true; _lotteryEggAnimationStopTime = value; }
	}

	public float LotteryHideEggTime
	{
		get { return _lotteryHideEggTime; }
		set { __isset.lotteryHideEggTime = true; _lotteryHideEggTime = value; }
	}

	public float LotteryEggSparkleChangeTime
	{
		get { return _lotteryEggSparkleChangeTime; }
		set { __isset.lotteryEggSparkleChangeTime = true; _lotteryEggSparkleChangeTime = value; }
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
				// The wire type must be double. A field 1 sent as any other type is skipped, and
				// LotteryEggKickTime stays as it was.
				if (field.Type == TType.Double)
				{
					// Narrowing to float loses precision: 0.1 from the wire becomes about
					// 0.100000001490116, and that is the value Write sends back.
					LotteryEggKickTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Double)
				{
					LotteryEggAnimationStopTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Double)
				{
					LotteryHideEggTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Double)
				{
					LotteryEggSparkleChangeTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped whole, so the stream stays aligned for the next field
			// header.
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
		TStruct struc = new TStruct("LotteryCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.lotteryEggKickTime)
		{
			field.Name = "lotteryEggKickTime";
			field.Type = TType.Double;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The float widens to double exactly, so a value that came through Read is resent
			// unchanged.
			oprot.WriteDouble(LotteryEggKickTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.lotteryEggAnimationStopTime)
		{
			field.Name = "lotteryEggAnimationStopTime";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(LotteryEggAnimationStopTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.lotteryHideEggTime)
		{
			field.Name = "lotteryHideEggTime";
			field.Type = TType.Double;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(LotteryHideEggTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.lotteryEggSparkleChangeTime)
		{
			field.Name = "lotteryEggSparkleChangeTime";
			field.Type = TType.Double;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(LotteryEggSparkleChangeTime);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
