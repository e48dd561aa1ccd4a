/*
 * Carries thirteen optional fields to and from a Thrift protocol: ten integers, two strings and a
 * list of ConditionLimit structs. Each setter raises its own flag in __isset, and Read calls those
 * setters as it decodes fields by ID. Write emits only flagged fields, in ID order 1 to 13, and
 * ends with a Stop marker. The list and the two strings must also be non-null to be written. List
 * elements are handled by ConditionLimit.Read and ConditionLimit.Write on the same protocol
 * object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FunctionDirect : TBase
{
	private int _directSetpID;
	private int _uiId;
	private int _endLevel;
	/// <summary>
	/// The setter stores the caller's list by reference, so later changes to that list show up in
	/// the next Write.
	/// </summary>
	private List<ConditionLimit> _conditionLimitGroup;
	private int _directPriority;
	private int _endType;
	private string _widgetName;
	private int _boyItemID;
	private int _girlItemID;
	private int _noteDirection;
	private string _noteMessage;
	private int _noteMessageCorrectionX;
	private int _noteMessageCorrectionY;

	/// <summary>
	/// A flag turns true through the setter even for a null or zero value, and nothing here ever
	/// turns it back to false.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool directSetpID;
		public bool uiId;
		public bool endLevel;
		public bool conditionLimitGroup;
		public bool directPriority;
		public bool endType;
		public bool widgetName;
		public bool boyItemID;
		public bool girlItemID;
		public bool noteDirection;
		public bool noteMessage;
		public bool noteMessageCorrectionX;
		public bool noteMessageCorrectionY;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FunctionDirect()
	{
	}

	public int DirectSetpID
	{
		get { return _directSetpID; }
		set { __isset.directSetpID = true; _directSetpID = value; }
	}

	public int UiId
	{
		get { return _uiId; }
		set { __isset.uiId = true; _uiId = value; }
	}

	public int EndLevel
	{
		get { return _endLevel; }
		set { __isset.endLevel = true; _endLevel = value; }
	}

	public List<ConditionLimit> ConditionLimitGroup
	{
		get { return _conditionLimitGroup; }
		// Assigning null still raises the flag, but Write checks for null and then leaves field 4
		// out.
		set { __isset.conditionLimitGroup = true; _conditionLimitGroup = value; }
	}

	public int DirectPriority
	{
		get { return _directPriority; }
		set { __isset.directPriority = true; _directPriority = value; }
	}

	public int EndType
	{
		get { return _endType; }
		set { __isset.endType = true; _endType = value; }
	}

	public string WidgetName
	{
		get { return _widgetName; }
		set { __isset.widgetName = true; _widgetName = value; }
	}

	public int BoyItemID
	{
		get { return _boyItemID; }
		set { __isset.boyItemID = true; _boyItemID = value; }
	}

	public int GirlItemID
	{
		get { return _girlItemID; }
		set { __isset.girlItemID = true; _girlItemID = value; }
	}

	public int NoteDirection
	{
		get { return _noteDirection; }
		set { __isset.noteDirection = true; _noteDirection = value; }
	}

	public string NoteMessage
	{
		get { return _noteMessage; }
		set { __isset.noteMessage = true; _noteMessage = value; }
	}

	public int NoteMessageCorrectionX
	{
		get { return _noteMessageCorrectionX; }
		set { __isset.noteMessageCorrectionX = true; _noteMessageCorrectionX = value; }
	}

	public int NoteMessageCorrectionY
	{
		get { return _noteMessageCorrectionY; }
		set { __isset.noteMessageCorrectionY = true; _noteMessageCorrectionY = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			// Fields may arrive in any order and the switch handles each by its ID. A repeated ID
			// overwrites the value read earlier.
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				// Read resets nothing before the loop, so fields absent from the stream keep the
				// values and flags the instance already had.
				break;
			}
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					DirectSetpID = iprot.ReadI32();
				}
				else
				{
					// A known ID with an unexpected wire type is skipped, and the property and its
					// flag stay untouched.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					UiId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					EndLevel = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.List)
				{
					// The elements go into a fresh list that is assigned only after ReadListEnd,
					// so any list the instance held before is replaced, not appended to.
					List<ConditionLimit> _list0 = new List<ConditionLimit>();
					TList _tlist0 = iprot.ReadListBegin();
					// The loop runs for the count in the list header. A count of zero gives an
					// empty list that is still assigned and flagged. The element type in the
					// header is not checked, and each element is read as a ConditionLimit struct.
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						ConditionLimit _elem1 = new ConditionLimit();
						// Each element reads itself from the same protocol, which moves the stream
						// past the whole nested struct before the next element.
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					ConditionLimitGroup = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					DirectPriority = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					EndType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.String)
				{
					WidgetName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					BoyItemID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					GirlItemID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					NoteDirection = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.String)
				{
					NoteMessage = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					NoteMessageCorrectionX = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					NoteMessageCorrectionY = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 13 are skipped by their wire type, and reading goes on with the
			// next field.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// ReadFieldEnd follows every field, whether handled or skipped, so the protocol's
			// field framing stays balanced.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("FunctionDirect");
		oprot.WriteStructBegin(struc);
		// One TField is reused, and every block sets Name, Type and ID before WriteFieldBegin, so
		// nothing carries over from the previous field.
		TField field = new TField();
		if (__isset.directSetpID)
		{
			field.Name = "directSetpID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DirectSetpID);
			oprot.WriteFieldEnd();
		}
		if (__isset.uiId)
		{
			field.Name = "uiId";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(UiId);
			oprot.WriteFieldEnd();
		}
		if (__isset.endLevel)
		{
			field.Name = "endLevel";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EndLevel);
			oprot.WriteFieldEnd();
		}
		// Both checks are needed: a flagged null list is left out entirely rather than written as
		// an empty list.
		if (ConditionLimitGroup != null && __isset.conditionLimitGroup)
		{
			field.Name = "conditionLimitGroup";
			field.Type = TType.List;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			// The header carries the element type Struct and the list's Count, taken before the
			// loop writes each element in order.
			oprot.WriteListBegin(new TList(TType.Struct, ConditionLimitGroup.Count));
			foreach (ConditionLimit _iter2 in ConditionLimitGroup)
			{
				_iter2.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.directPriority)
		{
			field.Name = "directPriority";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DirectPriority);
			oprot.WriteFieldEnd();
		}
		if (__isset.endType)
		{
			field.Name = "endType";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EndType);
			oprot.WriteFieldEnd();
		}
		// The strings follow the same rule as the list: a flagged null string is omitted.
		if (WidgetName != null && __isset.widgetName)
		{
			field.Name = "widgetName";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(WidgetName);
			oprot.WriteFieldEnd();
		}
		if (__isset.boyItemID)
		{
			field.Name = "boyItemID";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BoyItemID);
			oprot.WriteFieldEnd();
		}
		if (__isset.girlItemID)
		{
			field.Name = "girlItemID";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GirlItemID);
			oprot.WriteFieldEnd();
		}
		if (__isset.noteDirection)
		{
			field.Name = "noteDirection";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NoteDirection);
			oprot.WriteFieldEnd();
		}
		if (NoteMessage != null && __isset.noteMessage)
		{
			field.Name = "noteMessage";
			field.Type = TType.String;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(NoteMessage);
			oprot.WriteFieldEnd();
		}
		if (__isset.noteMessageCorrectionX)
		{
			field.Name = "noteMessageCorrectionX";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NoteMessageCorrectionX);
			oprot.WriteFieldEnd();
		}
		if (__isset.noteMessageCorrectionY)
		{
			field.Name = "noteMessageCorrectionY";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NoteMessageCorrectionY);
			oprot.WriteFieldEnd();
		}
		// The Stop marker closes the field sequence. A reader loops until it sees this marker.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
