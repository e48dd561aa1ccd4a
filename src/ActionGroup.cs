/*
 * Holds two int ids that travel as Thrift fields 1 and 2, both of type I32. Each property setter
 * also raises its flag in __isset. Read assigns values only through those setters, and Write emits
 * only the flagged fields. So decoding and then encoding reproduces just the fields that arrived
 * with type I32; any others are read as 0 and left out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// An entrance action and the idle action that follows it.
/// </summary>
[Serializable]
public class ActionGroup : TBase
{
	private int _actionID;
	private int _idleID;

	/// <summary>
	/// Write consults these public flags rather than the values. Clearing one drops that field from
	/// the output, while its value stays readable through the property.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool actionID;
		public bool idleID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ActionGroup()
	{
	}

	public int ActionID
	{
		get { return _actionID; }
		set { __isset.actionID = true; _actionID = value; }
	}

	public int IdleID
	{
		get { return _idleID; }
		set { __isset.idleID = true; _idleID = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// Stop ends the struct and is the loop's only exit; the fields before it may come in
			// any order.
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					ActionID = iprot.ReadI32();
				}
				else
				{
					// A field 1 whose type is not I32 is skipped, leaving ActionID and its flag as
					// they were.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					IdleID = iprot.ReadI32();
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
		TStruct struc = new TStruct("ActionGroup");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.actionID)
		{
			field.Name = "actionID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.idleID)
		{
			field.Name = "idleID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(IdleID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
