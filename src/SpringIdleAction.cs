/*
 * Holds an icon name, two action ids, a list of action ids, a minimum and a maximum time, and an
 * ID as Thrift fields 1 to 7, and converts them to and from the field stream. Each setter flags
 * its field in __isset. Read assigns only through the setters, and Write emits only flagged
 * fields; the icon and the list must also be non-null. Read does not check that MinTime is at most
 * MaxTime, so both values pass through as received.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SpringIdleAction : TBase
{
	private string _icon;
	private int _downCrossActionId;
	private int _idleActionId;
	private List<int> _actionList;
	private int _minTime;
	private int _maxTime;
	private int _iD;

	/// <summary>
	/// Flags start false, so a new SpringIdleAction writes only the stop marker until a property is
	/// set.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool icon;
		public bool downCrossActionId;
		public bool idleActionId;
		public bool actionList;
		public bool minTime;
		public bool maxTime;
		public bool iD;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SpringIdleAction()
	{
	}

	public string Icon
	{
		get { return _icon; }
		set { __isset.icon = true; _icon = value; }
	}

	public int DownCrossActionId
	{
		get { return _downCrossActionId; }
		set { __isset.downCrossActionId = true; _downCrossActionId = value; }
	}

	public int IdleActionId
	{
		get { return _idleActionId; }
		set { __isset.idleActionId = true; _idleActionId = value; }
	}

	public List<int> ActionList
	{
		get { return _actionList; }
		set { __isset.actionList = true; _actionList = value; }
	}

	public int MinTime
	{
		get { return _minTime; }
		set { __isset.minTime = true; _minTime = value; }
	}

	public int MaxTime
	{
		get { return _maxTime; }
		set { __isset.maxTime = true; _maxTime = value; }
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
			// Fields are dispatched by ID in whatever order they arrive, and the loop ends only at
			// the Stop field.
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					Icon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					DownCrossActionId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					IdleActionId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.List)
				{
					// The list is filled completely before ActionList is assigned. A count of 3
					// reads three I32 values, and a count of 0 yields an empty, flagged list.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					ActionList = _list0;
				}
				else
				{
					// An actionList field of another wire type is skipped whole, leaving
					// ActionList unchanged.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					MinTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					MaxTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs, such as 8, are skipped so the remaining fields still read.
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
		TStruct struc = new TStruct("SpringIdleAction");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (Icon != null && __isset.icon)
		{
			field.Name = "icon";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Icon);
			oprot.WriteFieldEnd();
		}
		if (__isset.downCrossActionId)
		{
			field.Name = "downCrossActionId";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DownCrossActionId);
			oprot.WriteFieldEnd();
		}
		if (__isset.idleActionId)
		{
			field.Name = "idleActionId";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(IdleActionId);
			oprot.WriteFieldEnd();
		}
		// A null list is left out even if flagged; an empty one is written as a list header with
		// count 0.
		if (ActionList != null && __isset.actionList)
		{
			field.Name = "actionList";
			field.Type = TType.List;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			// The header declares I32 elements and the count up front, so ActionList must not
			// change while it is being written.
			oprot.WriteListBegin(new TList(TType.I32, ActionList.Count));
			foreach (int _iter1 in ActionList)
			{
				oprot.WriteI32(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.minTime)
		{
			field.Name = "minTime";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MinTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.maxTime)
		{
			field.Name = "maxTime";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaxTime);
			oprot.WriteFieldEnd();
		}
		// ID goes out last as field 7 whenever it is flagged, including the value 0.
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
