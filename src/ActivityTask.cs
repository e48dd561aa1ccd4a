/*
 * Carries five int values as Thrift fields numbered 1 to 5, all of type I32. Setters mark the
 * matching __isset flag, Read fills values only through those setters, and Write emits only the
 * flagged fields, in ID order. A value that never arrived keeps 0 and is left out when the object
 * is written again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ActivityTask : TBase
{
	private int _taskType;
	private int _countID;
	private int _completeCount;
	private int _rewardCountID;
	private int _iD;

	/// <summary>
	/// Write reads these flags, not the values. An ID set to 0 through the property still writes
	/// field 5 with 0, while an ID never set is omitted.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool taskType;
		public bool countID;
		public bool completeCount;
		public bool rewardCountID;
		public bool iD;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ActivityTask()
	{
	}

	public int TaskType
	{
		get { return _taskType; }
		set { __isset.taskType = true; _taskType = value; }
	}

	public int CountID
	{
		get { return _countID; }
		set { __isset.countID = true; _countID = value; }
	}

	public int CompleteCount
	{
		get { return _completeCount; }
		set { __isset.completeCount = true; _completeCount = value; }
	}

	public int RewardCountID
	{
		get { return _rewardCountID; }
		set { __isset.rewardCountID = true; _rewardCountID = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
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
			// Fields are matched by ID rather than position, so the sender may order them freely;
			// IDs above 5 are skipped.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					TaskType = iprot.ReadI32();
				}
				else
				{
					// A field 1 that is not I32 is skipped, so TaskType stays 0 and unflagged.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					CountID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					CompleteCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					RewardCountID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are consumed in full, so the stream stays aligned for the next field.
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
		TStruct struc = new TStruct("ActivityTask");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Fields are written in ID order 1 to 5, each one only when its flag is set.
		if (__isset.taskType)
		{
			field.Name = "taskType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TaskType);
			oprot.WriteFieldEnd();
		}
		if (__isset.countID)
		{
			field.Name = "countID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CountID);
			oprot.WriteFieldEnd();
		}
		if (__isset.completeCount)
		{
			field.Name = "completeCount";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CompleteCount);
			oprot.WriteFieldEnd();
		}
		if (__isset.rewardCountID)
		{
			field.Name = "rewardCountID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RewardCountID);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the field list that Read's loop waits for.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
