/*
 * Carries thirteen optional values for one room action through a Thrift protocol: ten ints and
 * three strings under field IDs 1 to 13, with Id as field 6 rather than first. Each property
 * setter raises its own __isset flag. Read walks the incoming fields until a Stop marker and
 * assigns a property only when its ID arrives with the expected wire type. Write emits the flagged
 * fields in ID order, and for the three strings also requires a non-null value. Values pass
 * through unchecked, so cost, type and sex codes keep whatever numbers the stream holds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class RoomAction : TBase
{
	private int _actionSex;
	private int _actionType;
	private int _mainAction;
	private int _targetAction;
	private int _actionShow;
	private int _id;
	private string _actionIconPkg;
	private string _actionName;
	private int _unlockType;
	private string _unlockMessage;
	private int _moneyType;
	private int _moneyCost;
	private int _actionMessage;

	/// <summary>
	/// One flag per field, all false on construction. A flag records assignment, not content:
	/// setting MoneyCost to 0 still flags it and writes 0, while never setting it writes nothing.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool actionSex;
		public bool actionType;
		public bool mainAction;
		public bool targetAction;
		public bool actionShow;
		public bool id;
		public bool actionIconPkg;
		public bool actionName;
		public bool unlockType;
		public bool unlockMessage;
		public bool moneyType;
		public bool moneyCost;
		public bool actionMessage;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RoomAction()
	{
	}

	public int ActionSex
	{
		get { return _actionSex; }
		set { __isset.actionSex = true; _actionSex = value; }
	}

	public int ActionType
	{
		get { return _actionType; }
		set { __isset.actionType = true; _actionType = value; }
	}

	public int MainAction
	{
		get { return _mainAction; }
		set { __isset.mainAction = true; _mainAction = value; }
	}

	public int TargetAction
	{
		get { return _targetAction; }
		set { __isset.targetAction = true; _targetAction = value; }
	}

	public int ActionShow
	{
		get { return _actionShow; }
		set { __isset.actionShow = true; _actionShow = value; }
	}

	public int Id
	{
		get { return _id; }
		set { __isset.id = true; _id = value; }
	}

	/// <summary>
	/// ActionIconPkg, ActionName and UnlockMessage may hold null. The setter flags them anyway, and
	/// Write then drops the field, so to a reader null and never-set look the same.
	/// </summary>
	public string ActionIconPkg
	{
		get { return _actionIconPkg; }
		set { __isset.actionIconPkg = true; _actionIconPkg = value; }
	}

	public string ActionName
	{
		get { return _actionName; }
		set { __isset.actionName = true; _actionName = value; }
	}

	public int UnlockType
	{
		get { return _unlockType; }
		set { __isset.unlockType = true; _unlockType = value; }
	}

	public string UnlockMessage
	{
		get { return _unlockMessage; }
		set { __isset.unlockMessage = true; _unlockMessage = value; }
	}

	public int MoneyType
	{
		get { return _moneyType; }
		set { __isset.moneyType = true; _moneyType = value; }
	}

	public int MoneyCost
	{
		get { return _moneyCost; }
		set { __isset.moneyCost = true; _moneyCost = value; }
	}

	public int ActionMessage
	{
		get { return _actionMessage; }
		set { __isset.actionMessage = true; _actionMessage = value; }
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
			// Dispatch is by numeric ID alone. IDs 7, 8 and 10 expect TType.String and the rest
			// expect TType.I32. Any mismatch or unknown ID is consumed by Skip and leaves the
			// property and flag as they were.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					ActionSex = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					ActionType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					MainAction = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					TargetAction = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					ActionShow = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Field 6 feeds Id. If field 6 arrives as another type it is skipped, so on a fresh
			// instance Id stays 0 with its flag false.
			case 6:
				if (field.Type == TType.I32)
				{
					Id = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.String)
				{
					ActionIconPkg = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.String)
				{
					ActionName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					UnlockType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.String)
				{
					UnlockMessage = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					MoneyType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					MoneyCost = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					ActionMessage = iprot.ReadI32();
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
			// Called after every field, skipped ones too, so each ReadFieldBegin is paired with an
			// end call.
			iprot.ReadFieldEnd();
		}
		// Read resets nothing first, so reusing an instance for a second record keeps any value
		// that record omits. For example, an earlier MoneyCost of 50 survives a record without
		// field 12.
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("RoomAction");
		oprot.WriteStructBegin(struc);
		// A single TField is reused. Each block sets Name, Type and ID before WriteFieldBegin, so
		// a block added without all three would inherit the previous field's settings.
		TField field = new TField();
		if (__isset.actionSex)
		{
			field.Name = "actionSex";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActionSex);
			oprot.WriteFieldEnd();
		}
		if (__isset.actionType)
		{
			field.Name = "actionType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActionType);
			oprot.WriteFieldEnd();
		}
		if (__isset.mainAction)
		{
			field.Name = "mainAction";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MainAction);
			oprot.WriteFieldEnd();
		}
		if (__isset.targetAction)
		{
			field.Name = "targetAction";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TargetAction);
			oprot.WriteFieldEnd();
		}
		if (__isset.actionShow)
		{
			field.Name = "actionShow";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActionShow);
			oprot.WriteFieldEnd();
		}
		if (__isset.id)
		{
			field.Name = "id";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Id);
			oprot.WriteFieldEnd();
		}
		// Strings need both a non-null value and the flag. With ActionIconPkg null, the output
		// goes from field 6 straight to field 8 or later.
		if (ActionIconPkg != null && __isset.actionIconPkg)
		{
			field.Name = "actionIconPkg";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(ActionIconPkg);
			oprot.WriteFieldEnd();
		}
		if (ActionName != null && __isset.actionName)
		{
			field.Name = "actionName";
			field.Type = TType.String;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(ActionName);
			oprot.WriteFieldEnd();
		}
		if (__isset.unlockType)
		{
			field.Name = "unlockType";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(UnlockType);
			oprot.WriteFieldEnd();
		}
		if (UnlockMessage != null && __isset.unlockMessage)
		{
			field.Name = "unlockMessage";
			field.Type = TType.String;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(UnlockMessage);
			oprot.WriteFieldEnd();
		}
		if (__isset.moneyType)
		{
			field.Name = "moneyType";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MoneyType);
			oprot.WriteFieldEnd();
		}
		if (__isset.moneyCost)
		{
			field.Name = "moneyCost";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MoneyCost);
			oprot.WriteFieldEnd();
		}
		// ActionMessage is an int here, unlike UnlockMessage, which is a string. Sending either
		// with the other's wire type makes Read skip it.
		if (__isset.actionMessage)
		{
			field.Name = "actionMessage";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActionMessage);
			oprot.WriteFieldEnd();
		}
		// The Stop marker ends the struct for the reader's loop and is written even when no field
		// is flagged.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
