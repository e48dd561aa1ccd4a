/*
 * Holds fourteen optional settings exchanged through a Thrift protocol under field ids 1 to 14:
 * two floats, one nested RoomIdleActionCfg struct and eleven 32-bit integers. Each setter raises
 * the matching __isset flag, and Read assigns through the setters, so every decoded field is also
 * marked for writing. The two floats travel on the wire as doubles, widened on Write and narrowed
 * on Read. The nested struct is read and written by its own Read and Write between this struct's
 * field markers. Write emits flagged fields in id order and ends with a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class DanceCfg : TBase
{
	/// <summary>
	/// Stored as a float but carried as a double. A sent double of 0.1 is rounded to the nearest
	/// float on Read, so writing it back yields about 0.10000000149 rather than the original
	/// double.
	/// </summary>
	private float _failActionIntervalTimes;
	/// <summary>
	/// Read always creates a new instance for this reference rather than filling an existing one.
	/// </summary>
	private RoomIdleActionCfg _roomIdleActionCfg;
	/// <summary>
	/// Min and max are read and written as separate fields, so either can be present without the
	/// other.
	/// </summary>
	private int _roomIdleActionTimeMin;
	private int _roomIdleActionTimeMax;
	private int _dynamicComboCount;
	private int _traditionPerfectComboCount;
	private int _headExpressionSwitch;
	private int _scorePenalExpressionSwitch;
	private float _cardAnimationEndTime;
	private int _cardAwardTime;
	private int _guideHideStarLevel;
	private int _winSoundID;
	private int _loseSoundID;
	private int _greetActionID;

	/// <summary>
	/// Each property has one flag. A setter raises it even for 0 or null, and nothing in this class
	/// lowers a flag once raised.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool failActionIntervalTimes;
		public bool roomIdleActionCfg;
		public bool roomIdleActionTimeMin;
		public bool roomIdleActionTimeMax;
		public bool dynamicComboCount;
		public bool traditionPerfectComboCount;
		public bool headExpressionSwitch;
		public bool scorePenalExpressionSwitch;
		public bool cardAnimationEndTime;
		public bool cardAwardTime;
		public bool guideHideStarLevel;
		public bool winSoundID;
		public bool loseSoundID;
		public bool greetActionID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public DanceCfg()
	{
	}

	public float FailActionIntervalTimes
	{
		get { return _failActionIntervalTimes; }
		set { __isset.failActionIntervalTimes = true; _failActionIntervalTimes = value; }
	}

	public RoomIdleActionCfg RoomIdleActionCfg
	{
		get { return _roomIdleActionCfg; }
		set { __isset.roomIdleActionCfg = true; _roomIdleActionCfg = value; }
	}

	public int RoomIdleActionTimeMin
	{
		get { return _roomIdleActionTimeMin; }
		set { __isset.roomIdleActionTimeMin = true; _roomIdleActionTimeMin = value; }
	}

	public int RoomIdleActionTimeMax
	{
		get { return _roomIdleActionTimeMax; }
		set { __isset.roomIdleActionTimeMax = true; _roomIdleActionTimeMax = value; }
	}

	public int DynamicComboCount
	{
		get { return _dynamicComboCount; }
		set { __isset.dynamicComboCount = true; _dynamicComboCount = value; }
	}

	public int TraditionPerfectComboCount
	{
		get { return _traditionPerfectComboCount; }
		set { __isset.traditionPerfectComboCount = true; _traditionPerfectComboCount = value; }
	}

	public int HeadExpressionSwitch
	{
		get { return _headExpressionSwitch; }
		set { __isset.headExpressionSwitch = true; _headExpressionSwitch = value; }
	}

	public int ScorePenalExpressionSwitch
	{
		get { return _scorePenalExpressionSwitch; }
		set { __isset.scorePenalExpressionSwitch = true; _scorePenalExpressionSwitch = value; }
	}

	public float CardAnimationEndTime
	{
		get { return _cardAnimationEndTime; }
		set { __isset.cardAnimationEndTime = true; _cardAnimationEndTime = value; }
	}

	public int CardAwardTime
	{
		get { return _cardAwardTime; }
		set { __isset.cardAwardTime = true; _cardAwardTime = value; }
	}

	public int GuideHideStarLevel
	{
		get { return _guideHideStarLevel; }
		set { __isset.guideHideStarLevel = true; _guideHideStarLevel = value; }
	}

	public int WinSoundID
	{
		get { return _winSoundID; }
		set { __isset.winSoundID = true; _winSoundID = value; }
	}

	public int LoseSoundID
	{
		get { return _loseSoundID; }
		set { __isset.loseSoundID = true; _loseSoundID = value; }
	}

	public int GreetActionID
	{
		get { return _greetActionID; }
		set { __isset.greetActionID = true; _greetActionID = value; }
	}

	/// <summary>
	/// Reads fields until the stop marker, in whatever order they arrive. A repeated id overwrites
	/// the earlier value. An id outside 1 to 14, or a wrong wire type, is skipped and leaves that
	/// field's value and flag as they were.
	/// </summary>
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
				if (field.Type == TType.Double)
				{
					// Narrowing cast: extra double precision is dropped, and a double beyond float
					// range becomes infinity.
					FailActionIntervalTimes = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Struct)
				{
					// The nested struct is read fully into a new instance before assignment. A
					// failure inside it therefore leaves the previous RoomIdleActionCfg and its
					// flag unchanged.
					RoomIdleActionCfg _elem0 = new RoomIdleActionCfg();
					_elem0.Read(iprot);
					RoomIdleActionCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					RoomIdleActionTimeMin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					RoomIdleActionTimeMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					DynamicComboCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					TraditionPerfectComboCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					HeadExpressionSwitch = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					ScorePenalExpressionSwitch = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.Double)
				{
					// Same double-to-float narrowing as field 1.
					CardAnimationEndTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					CardAwardTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					GuideHideStarLevel = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					WinSoundID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					LoseSoundID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					GreetActionID = iprot.ReadI32();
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
		TStruct struc = new TStruct("DanceCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused for all fields. Each block sets name, type and id before
		// WriteFieldBegin, so the blocks do not depend on one another.
		TField field = new TField();
		if (__isset.failActionIntervalTimes)
		{
			field.Name = "failActionIntervalTimes";
			field.Type = TType.Double;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// Widening float to double is exact, so the value written equals the float held, not
			// any double it was read from.
			oprot.WriteDouble(FailActionIntervalTimes);
			oprot.WriteFieldEnd();
		}
		// The nested struct needs both a non-null reference and its flag. Setting the property to
		// null raises the flag but writes nothing.
		if (RoomIdleActionCfg != null && __isset.roomIdleActionCfg)
		{
			field.Name = "roomIdleActionCfg";
			field.Type = TType.Struct;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			RoomIdleActionCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// Integer fields are written whenever flagged, including a flagged 0, so an explicit 0
		// still appears on the wire while an unset field does not.
		if (__isset.roomIdleActionTimeMin)
		{
			field.Name = "roomIdleActionTimeMin";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RoomIdleActionTimeMin);
			oprot.WriteFieldEnd();
		}
		if (__isset.roomIdleActionTimeMax)
		{
			field.Name = "roomIdleActionTimeMax";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RoomIdleActionTimeMax);
			oprot.WriteFieldEnd();
		}
		if (__isset.dynamicComboCount)
		{
			field.Name = "dynamicComboCount";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DynamicComboCount);
			oprot.WriteFieldEnd();
		}
		if (__isset.traditionPerfectComboCount)
		{
			field.Name = "traditionPerfectComboCount";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TraditionPerfectComboCount);
			oprot.WriteFieldEnd();
		}
		if (__isset.headExpressionSwitch)
		{
			field.Name = "headExpressionSwitch";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(HeadExpressionSwitch);
			oprot.WriteFieldEnd();
		}
		if (__isset.scorePenalExpressionSwitch)
		{
			field.Name = "scorePenalExpressionSwitch";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ScorePenalExpressionSwitch);
			oprot.WriteFieldEnd();
		}
		if (__isset.cardAnimationEndTime)
		{
			field.Name = "cardAnimationEndTime";
			field.Type = TType.Double;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(CardAnimationEndTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.cardAwardTime)
		{
			field.Name = "cardAwardTime";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CardAwardTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.guideHideStarLevel)
		{
			field.Name = "guideHideStarLevel";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuideHideStarLevel);
			oprot.WriteFieldEnd();
		}
		if (__isset.winSoundID)
		{
			field.Name = "winSoundID";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(WinSoundID);
			oprot.WriteFieldEnd();
		}
		if (__isset.loseSoundID)
		{
			field.Name = "loseSoundID";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoseSoundID);
			oprot.WriteFieldEnd();
		}
		if (__isset.greetActionID)
		{
			field.Name = "greetActionID";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GreetActionID);
			oprot.WriteFieldEnd();
		}
		// The stop marker closes the field list, and Read depends on it to leave its loop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
