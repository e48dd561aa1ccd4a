/*
 * Carries four optional int settings through a Thrift protocol as fields 1 to 4:
 * RobotPlayerLevelMin, RobotInviteWaitTime3, RobotPlayerWaitTime and RobotPlayerWaitTimeRoom. Each
 * setter raises the matching __isset flag. Read walks fields until a Stop marker and assigns only
 * known IDs that arrive as I32, and Write emits only flagged fields, in ID order. A field missing
 * from the stream keeps its previous value and flag, so on a fresh instance it reads as 0 with the
 * flag false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class RobotCfg : TBase
{
	private int _robotPlayerLevelMin;
	private int _robotInviteWaitTime3;
	private int _robotPlayerWaitTime;
	private int _robotPlayerWaitTimeRoom;

	/// <summary>
	/// Only these flags decide what Write emits, so assigning the private fields directly would
	/// leave the flags false and the values unsent.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool robotPlayerLevelMin;
		public bool robotInviteWaitTime3;
		public bool robotPlayerWaitTime;
		public bool robotPlayerWaitTimeRoom;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RobotCfg()
	{
	}

	public int RobotPlayerLevelMin
	{
		get { return _robotPlayerLevelMin; }
		set { __isset.robotPlayerLevelMin = true; _robotPlayerLevelMin = value; }
	}

	public int RobotInviteWaitTime3
	{
		get { return _robotInviteWaitTime3; }
		set { __isset.robotInviteWaitTime3 = true; _robotInviteWaitTime3 = value; }
	}

	public int RobotPlayerWaitTime
	{
		get { return _robotPlayerWaitTime; }
		set { __isset.robotPlayerWaitTime = true; _robotPlayerWaitTime = value; }
	}

	public int RobotPlayerWaitTimeRoom
	{
		get { return _robotPlayerWaitTimeRoom; }
		set { __isset.robotPlayerWaitTimeRoom = true; _robotPlayerWaitTimeRoom = value; }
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
			// Matching is by numeric ID only, so the IDs must stay fixed if the properties are
			// renamed. A known ID with the wrong wire type is skipped, not converted.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					RobotPlayerLevelMin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					RobotInviteWaitTime3 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					RobotPlayerWaitTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					RobotPlayerWaitTimeRoom = iprot.ReadI32();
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
		TStruct struc = new TStruct("RobotCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field. Each block sets Name, Type and ID before
		// WriteFieldBegin, so any new block must set all three.
		TField field = new TField();
		if (__isset.robotPlayerLevelMin)
		{
			field.Name = "robotPlayerLevelMin";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RobotPlayerLevelMin);
			oprot.WriteFieldEnd();
		}
		if (__isset.robotInviteWaitTime3)
		{
			field.Name = "robotInviteWaitTime3";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RobotInviteWaitTime3);
			oprot.WriteFieldEnd();
		}
		if (__isset.robotPlayerWaitTime)
		{
			field.Name = "robotPlayerWaitTime";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RobotPlayerWaitTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.robotPlayerWaitTimeRoom)
		{
			field.Name = "robotPlayerWaitTimeRoom";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RobotPlayerWaitTimeRoom);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
