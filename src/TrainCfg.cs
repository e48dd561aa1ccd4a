/*
 * Holds a training configuration of sixteen integers, namely counts, a cooldown, action IDs and
 * effect IDs, as a Thrift struct with field IDs 1 to 16. Read walks the incoming fields until Stop
 * and sends each ID of type I32 to its property, whose setter raises the matching __isset flag.
 * Write emits only the flagged fields, in ID order 1 to 16, then Stop. A config read from data
 * that lacks a field keeps 0 there with its flag false, so writing it back reproduces the same set
 * of fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TrainCfg : TBase
{
	/// <summary>
	/// Backing values; each stays 0 until Read or a property setter assigns it.
	/// </summary>
	private int _buyTrainCount;
	private int _trainCoolDown;
	/// <summary>
	/// The six action ID fields, IDs 3 to 8, are read and written as plain I32 values; this class
	/// attaches no meaning or range check to them.
	/// </summary>
	private int _singActionID;
	private int _danceActionID;
	private int _walkActionID;
	private int _shapeActionID;
	private int _staminaActionID;
	private int _deportmentActionID;
	private int _dailyTrainCount;
	private int _trainSingerCritEffectID;
	private int _trainDancerCritEffectID;
	private int _trainModelCritEffectID;
	private int _trainSingerLvUpEffectID;
	private int _trainDancerLvUpEffectID;
	private int _trainModelLvUpEffectID;
	private int _trainStarLightLvUpEffectID;

	/// <summary>
	/// One flag per field, all false on construction; Write consults these flags, not the values,
	/// to decide what to send.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool buyTrainCount;
		public bool trainCoolDown;
		public bool singActionID;
		public bool danceActionID;
		public bool walkActionID;
		public bool shapeActionID;
		public bool staminaActionID;
		public bool deportmentActionID;
		public bool dailyTrainCount;
		public bool trainSingerCritEffectID;
		public bool trainDancerCritEffectID;
		public bool trainModelCritEffectID;
		public bool trainSingerLvUpEffectID;
		public bool trainDancerLvUpEffectID;
		public bool trainModelLvUpEffectID;
		public bool trainStarLightLvUpEffectID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TrainCfg()
	{
	}

	/// <summary>
	/// Each property follows one pattern: the getter returns the backing field, and the setter
	/// stores the value and raises its flag, so the flag stays true even if the value is later set
	/// back to 0.
	/// </summary>
	public int BuyTrainCount
	{
		get { return _buyTrainCount; }
		set { __isset.buyTrainCount = true; _buyTrainCount = value; }
	}

	public int TrainCoolDown
	{
		get { return _trainCoolDown; }
		set { __isset.trainCoolDown = true; _trainCoolDown = value; }
	}

	public int SingActionID
	{
		get { return _singActionID; }
		set { __isset.singActionID = true; _singActionID = value; }
	}

	public int DanceActionID
	{
		get { return _danceActionID; }
		set { __isset.danceActionID = true; _danceActionID = value; }
	}

	public int WalkActionID
	{
		get { return _walkActionID; }
		set { __isset.walkActionID = true; _walkActionID = value; }
	}

	public int ShapeActionID
	{
		get { return _shapeActionID; }
		set { __isset.shapeActionID = true; _shapeActionID = value; }
	}

	public int StaminaActionID
	{
		get { return _staminaActionID; }
		set { __isset.staminaActionID = true; _staminaActionID = value; }
	}

	public int DeportmentActionID
	{
		get { return _deportmentActionID; }
		set { __isset.deportmentActionID = true; _deportmentActionID = value; }
	}

	public int DailyTrainCount
	{
		get { return _dailyTrainCount; }
		set { __isset.dailyTrainCount = true; _dailyTrainCount = value; }
	}

	public int TrainSingerCritEffectID
	{
		get { return _trainSingerCritEffectID; }
		set { __isset.trainSingerCritEffectID = true; _trainSingerCritEffectID = value; }
	}

	public int TrainDancerCritEffectID
	{
		get { return _trainDancerCritEffectID; }
		set { __isset.trainDancerCritEffectID = true; _trainDancerCritEffectID = value; }
	}

	public int TrainModelCritEffectID
	{
		get { return _trainModelCritEffectID; }
		set { __isset.trainModelCritEffectID = true; _trainModelCritEffectID = value; }
	}

	public int TrainSingerLvUpEffectID
	{
		get { return _trainSingerLvUpEffectID; }
		set { __isset.trainSingerLvUpEffectID = true; _trainSingerLvUpEffectID = value; }
	}

	public int TrainDancerLvUpEffectID
	{
		get { return _trainDancerLvUpEffectID; }
		set { __isset.trainDancerLvUpEffectID = true; _trainDancerLvUpEffectID = value; }
	}

	public int TrainModelLvUpEffectID
	{
		get { return _trainModelLvUpEffectID; }
		set { __isset.trainModelLvUpEffectID = true; _trainModelLvUpEffectID = value; }
	}

	public int TrainStarLightLvUpEffectID
	{
		get { return _trainStarLightLvUpEffectID; }
		set { __isset.trainStarLightLvUpEffectID = true; _trainStarLightLvUpEffectID = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		// The loop ends only on a Stop field. Fields may arrive in any order, and a repeated ID
		// lets its last value win, since each case simply assigns through the setter.
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			// Field IDs, not names, select the target: ID 1 sets BuyTrainCount and ID 16 sets
			// TrainStarLightLvUpEffectID, and these case numbers must match the IDs Write uses.
			switch (field.ID)
			{
			case 1:
				// A type mismatch on a known ID is treated like an unknown field: the value is
				// skipped, and the property and its flag stay untouched.
				if (field.Type == TType.I32)
				{
					// Assigning through BuyTrainCount rather than _buyTrainCount is what marks the
					// field as present for a later Write.
					BuyTrainCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					TrainCoolDown = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					SingActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					DanceActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					WalkActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					ShapeActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					StaminaActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					DeportmentActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					DailyTrainCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs 10 to 12 carry the crit effect IDs and IDs 13 to 16 the level-up effect IDs, in
			// the order singer, dancer, model, with star light added last for level-up.
			case 10:
				if (field.Type == TType.I32)
				{
					TrainSingerCritEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					TrainDancerCritEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					TrainModelCritEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					TrainSingerLvUpEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					TrainDancerLvUpEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.I32)
				{
					TrainModelLvUpEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.I32)
				{
					TrainStarLightLvUpEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 16 are skipped, consuming their value so reading continues at the
			// next field header.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// ReadFieldEnd runs for every field, read or skipped, so begin and end calls stay
			// paired.
			iprot.ReadFieldEnd();
		}
		// ReadStructEnd closes the frame opened by ReadStructBegin after the Stop field has been
		// consumed.
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("TrainCfg");
		oprot.WriteStructBegin(struc);
		// A single TField is reused for all sixteen blocks; each block sets Name, Type and ID
		// before writing, so no value carries over between fields.
		TField field = new TField();
		// Sixteen independent blocks follow, one per field in ID order. A false flag drops only
		// that field, so a config with just DailyTrainCount set writes one field (ID 9) and then
		// Stop.
		if (__isset.buyTrainCount)
		{
			field.Name = "buyTrainCount";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BuyTrainCount);
			oprot.WriteFieldEnd();
		}
		// Each block writes the ID and type that Read checks for the same field; changing either
		// on one side only makes Read skip the value.
		if (__isset.trainCoolDown)
		{
			field.Name = "trainCoolDown";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TrainCoolDown);
			oprot.WriteFieldEnd();
		}
		if (__isset.singActionID)
		{
			field.Name = "singActionID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SingActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.danceActionID)
		{
			field.Name = "danceActionID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DanceActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.walkActionID)
		{
			field.Name = "walkActionID";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(WalkActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.shapeActionID)
		{
			field.Name = "shapeActionID";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShapeActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.staminaActionID)
		{
			field.Name = "staminaActionID";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StaminaActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.deportmentActionID)
		{
			field.Name = "deportmentActionID";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DeportmentActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.dailyTrainCount)
		{
			field.Name = "dailyTrainCount";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DailyTrainCount);
			oprot.WriteFieldEnd();
		}
		// From here the blocks carry effect IDs, and like the counts and action IDs above they are
		// written only when flagged.
		if (__isset.trainSingerCritEffectID)
		{
			field.Name = "trainSingerCritEffectID";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TrainSingerCritEffectID);
			oprot.WriteFieldEnd();
		}
		if (__isset.trainDancerCritEffectID)
		{
			field.Name = "trainDancerCritEffectID";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TrainDancerCritEffectID);
			oprot.WriteFieldEnd();
		}
		if (__isset.trainModelCritEffectID)
		{
			field.Name = "trainModelCritEffectID";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TrainModelCritEffectID);
			oprot.WriteFieldEnd();
		}
		if (__isset.trainSingerLvUpEffectID)
		{
			field.Name = "trainSingerLvUpEffectID";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TrainSingerLvUpEffectID);
			oprot.WriteFieldEnd();
		}
		if (__isset.trainDancerLvUpEffectID)
		{
			field.Name = "trainDancerLvUpEffectID";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TrainDancerLvUpEffectID);
			oprot.WriteFieldEnd();
		}
		if (__isset.trainModelLvUpEffectID)
		{
			field.Name = "trainModelLvUpEffectID";
			field.Type = TType.I32;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TrainModelLvUpEffectID);
			oprot.WriteFieldEnd();
		}
		if (__isset.trainStarLightLvUpEffectID)
		{
			field.Name = "trainStarLightLvUpEffectID";
			field.Type = TType.I32;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TrainStarLightLvUpEffectID);
			oprot.WriteFieldEnd();
		}
		// The Stop marker ends the field list and is what ends the loop in Read.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
