/*
 * Holds eleven optional settings and exchanges them with a Thrift protocol as fields 1 to 11:
 * integers, two floats carried as Thrift Doubles, and three nested structs. Each setter raises a
 * flag in __isset. Write emits flagged fields in ID order, and sends nested structs only when they
 * are also non-null. Read fills the fields back through the setters. Nested structs are delegated:
 * Read creates a fresh instance and calls its Read, and Write calls the instance's own Write
 * between field begin and end. Fields absent from a stream keep whatever the instance held before
 * Read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TourBOSSCfg : TBase
{
	private float _levelMoveDegree;
	private int _skillChargeMax;
	private int _skillWarningTime;
	private int _bOSSSkillWarnEffectID;
	private int _bOSSSkillRunEffectID;
	/// <summary>
	/// Three properties share their type's name. Under the C# rule for a member named like its
	/// type, the name means the type in declarations and new expressions. It means the property in
	/// assignments and when an instance member such as Write is called.
	/// </summary>
	private BOSSSkillWarnSoundMaleID _bOSSSkillWarnSoundMaleID;
	private BOSSSkillWarnSoundFemaleID _bOSSSkillWarnSoundFemaleID;
	private int _bossTimeActionPlayer;
	private float _bOSSSkillTimeBaseBPM;
	private BOSSSkillFeverEffectCfg _bOSSSkillFeverEffectCfg;
	private int _bossTimeActionBoss;

	/// <summary>
	/// All flags start false, so a new instance writes only the stop marker. A flag set directly
	/// without a value sends the default 0 or 0f, and sends nothing for a nested struct that is
	/// null.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool levelMoveDegree;
		public bool skillChargeMax;
		public bool skillWarningTime;
		public bool bOSSSkillWarnEffectID;
		public bool bOSSSkillRunEffectID;
		public bool bOSSSkillWarnSoundMaleID;
		public bool bOSSSkillWarnSoundFemaleID;
		public bool bossTimeActionPlayer;
		public bool bOSSSkillTimeBaseBPM;
		public bool bOSSSkillFeverEffectCfg;
		public bool bossTimeActionBoss;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TourBOSSCfg()
	{
	}

	public float LevelMoveDegree
	{
		get { return _levelMoveDegree; }
		set { __isset.levelMoveDegree = true; _levelMoveDegree = value; }
	}

	public int SkillChargeMax
	{
		get { return _skillChargeMax; }
		set { __isset.skillChargeMax = true; _skillChargeMax = value; }
	}

	public int SkillWarningTime
	{
		get { return _skillWarningTime; }
		set { __isset.skillWarningTime = true; _skillWarningTime = value; }
	}

	public int BOSSSkillWarnEffectID
	{
		get { return _bOSSSkillWarnEffectID; }
		set { __isset.bOSSSkillWarnEffectID = true; _bOSSSkillWarnEffectID = value; }
	}

	public int BOSSSkillRunEffectID
	{
		get { return _bOSSSkillRunEffectID; }
		set { __isset.bOSSSkillRunEffectID = true; _bOSSSkillRunEffectID = value; }
	}

	public BOSSSkillWarnSoundMaleID BOSSSkillWarnSoundMaleID
	{
		get { return _bOSSSkillWarnSoundMaleID; }
		set { __isset.bOSSSkillWarnSoundMaleID = true; _bOSSSkillWarnSoundMaleID = value; }
	}

	public BOSSSkillWarnSoundFemaleID BOSSSkillWarnSoundFemaleID
	{
		get { return _bOSSSkillWarnSoundFemaleID; }
		set { __isset.bOSSSkillWarnSoundFemaleID = true; _bOSSSkillWarnSoundFemaleID = value; }
	}

	/// <summary>
	/// BossTimeActionPlayer is field 8 and BossTimeActionBoss is field 11. Their IDs are not
	/// adjacent, so any reordering must keep the IDs, not the declaration order.
	/// </summary>
	public int BossTimeActionPlayer
	{
		get { return _bossTimeActionPlayer; }
		set { __isset.bossTimeActionPlayer = true; _bossTimeActionPlayer = value; }
	}

	public float BOSSSkillTimeBaseBPM
	{
		get { return _bOSSSkillTimeBaseBPM; }
		set { __isset.bOSSSkillTimeBaseBPM = true; _bOSSSkillTimeBaseBPM = value; }
	}

	public BOSSSkillFeverEffectCfg BOSSSkillFeverEffectCfg
	{
		get { return _bOSSSkillFeverEffectCfg; }
		set { __isset.bOSSSkillFeverEffectCfg = true; _bOSSSkillFeverEffectCfg = value; }
	}

	public int BossTimeActionBoss
	{
		get { return _bossTimeActionBoss; }
		set { __isset.bossTimeActionBoss = true; _bossTimeActionBoss = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Reads until Stop. IDs 1 and 9 expect Double, IDs 6, 7 and 10 expect Struct, and the rest
		// expect I32. A mismatched type or unknown ID is skipped so later fields stay aligned.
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
					// The double is narrowed to float, so extra precision is dropped. For example,
					// a sent 12.3456789012 is kept as the nearest float, about 12.345679.
					LevelMoveDegree = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					SkillChargeMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					SkillWarningTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					BOSSSkillWarnEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					BOSSSkillRunEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.Struct)
				{
					// A fresh instance is filled by its own Read, which consumes the whole nested
					// struct, and is assigned only afterwards. An earlier value is therefore
					// replaced, not merged.
					BOSSSkillWarnSoundMaleID _elem0 = new BOSSSkillWarnSoundMaleID();
					_elem0.Read(iprot);
					BOSSSkillWarnSoundMaleID = _elem0;
				}
				else
				{
					// A field 6 that is not a struct is skipped whole, leaving any earlier value
					// and its flag as they were.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.Struct)
				{
					BOSSSkillWarnSoundFemaleID _elem1 = new BOSSSkillWarnSoundFemaleID();
					_elem1.Read(iprot);
					BOSSSkillWarnSoundFemaleID = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					BossTimeActionPlayer = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.Double)
				{
					BOSSSkillTimeBaseBPM = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.Struct)
				{
					BOSSSkillFeverEffectCfg _elem2 = new BOSSSkillFeverEffectCfg();
					_elem2.Read(iprot);
					BOSSSkillFeverEffectCfg = _elem2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					BossTimeActionBoss = iprot.ReadI32();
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
			// Runs after each field, whether it was read or skipped.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("TourBOSSCfg");
		oprot.WriteStructBegin(struc);
		// This TField is refilled for every field, and only the values set right before
		// WriteFieldBegin count.
		TField field = new TField();
		// Scalar fields need only their flag, so an explicit 0 or 0f is still written.
		if (__isset.levelMoveDegree)
		{
			field.Name = "levelMoveDegree";
			field.Type = TType.Double;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The float widens to double exactly, so Read later narrows it back to the same float.
			oprot.WriteDouble(LevelMoveDegree);
			oprot.WriteFieldEnd();
		}
		if (__isset.skillChargeMax)
		{
			field.Name = "skillChargeMax";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillChargeMax);
			oprot.WriteFieldEnd();
		}
		if (__isset.skillWarningTime)
		{
			field.Name = "skillWarningTime";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillWarningTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.bOSSSkillWarnEffectID)
		{
			field.Name = "bOSSSkillWarnEffectID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BOSSSkillWarnEffectID);
			oprot.WriteFieldEnd();
		}
		if (__isset.bOSSSkillRunEffectID)
		{
			field.Name = "bOSSSkillRunEffectID";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BOSSSkillRunEffectID);
			oprot.WriteFieldEnd();
		}
		// Nested structs need both a flag and a non-null value. Assigning null sets the flag, yet
		// the field is omitted. Everything between field begin and field end comes from the nested
		// type's own Write.
		if (BOSSSkillWarnSoundMaleID != null && __isset.bOSSSkillWarnSoundMaleID)
		{
			field.Name = "bOSSSkillWarnSoundMaleID";
			field.Type = TType.Struct;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			BOSSSkillWarnSoundMaleID.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (BOSSSkillWarnSoundFemaleID != null && __isset.bOSSSkillWarnSoundFemaleID)
		{
			field.Name = "bOSSSkillWarnSoundFemaleID";
			field.Type = TType.Struct;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			BOSSSkillWarnSoundFemaleID.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.bossTimeActionPlayer)
		{
			field.Name = "bossTimeActionPlayer";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BossTimeActionPlayer);
			oprot.WriteFieldEnd();
		}
		if (__isset.bOSSSkillTimeBaseBPM)
		{
			field.Name = "bOSSSkillTimeBaseBPM";
			field.Type = TType.Double;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(BOSSSkillTimeBaseBPM);
			oprot.WriteFieldEnd();
		}
		if (BOSSSkillFeverEffectCfg != null && __isset.bOSSSkillFeverEffectCfg)
		{
			field.Name = "bOSSSkillFeverEffectCfg";
			field.Type = TType.Struct;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			BOSSSkillFeverEffectCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.bossTimeActionBoss)
		{
			field.Name = "bossTimeActionBoss";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BossTimeActionBoss);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the loop in Read.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
