/*
 * Holds three RobotRatio values as fields 1 to 3 and moves them through a Thrift protocol. Each
 * property setter marks its Isset flag, and Read assigns through those setters, so fields present
 * in the stream become flagged. Write emits only fields whose flag is set and whose value is not
 * null. A field whose wire type is not a struct is skipped, and its previous value and flag are
 * left as they were.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// ClientCfg's offline robots, by kind.
/// </summary>
[Serializable]
public class OfflineRobot : TBase
{
	private RobotRatio _robotGenius;
	private RobotRatio _robotEveryman;
	private RobotRatio _robotFoolish;

	/// <summary>
	/// Tracks which properties were assigned; Write checks these flags, so a property that was
	/// never assigned is left out of the output rather than written as null.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool robotGenius;
		public bool robotEveryman;
		public bool robotFoolish;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public OfflineRobot()
	{
	}

	public RobotRatio RobotGenius
	{
		get { return _robotGenius; }
		set { __isset.robotGenius = true; _robotGenius = value; }
	}

	public RobotRatio RobotEveryman
	{
		get { return _robotEveryman; }
		set { __isset.robotEveryman = true; _robotEveryman = value; }
	}

	public RobotRatio RobotFoolish
	{
		get { return _robotFoolish; }
		set { __isset.robotFoolish = true; _robotFoolish = value; }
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
				if (field.Type == TType.Struct)
				{
					// The new RobotRatio is assigned before its Read runs, so the flag is raised
					// even if the nested read fails part way.
					RobotGenius = new RobotRatio();
					RobotGenius.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Struct)
				{
					RobotEveryman = new RobotRatio();
					RobotEveryman.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Struct)
				{
					RobotFoolish = new RobotRatio();
					RobotFoolish.Read(iprot);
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
		TStruct struc = new TStruct("OfflineRobot");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Assigning null through the setter still raises the flag, so this null check is what
		// keeps a null struct from being written.
		if (__isset.robotGenius && RobotGenius != null)
		{
			field.Name = "robotGenius";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			RobotGenius.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.robotEveryman && RobotEveryman != null)
		{
			field.Name = "robotEveryman";
			field.Type = TType.Struct;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			RobotEveryman.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.robotFoolish && RobotFoolish != null)
		{
			field.Name = "robotFoolish";
			field.Type = TType.Struct;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			RobotFoolish.Write(oprot);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
