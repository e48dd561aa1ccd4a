/*
 * Encodes an item definition of twenty optional fields as Thrift fields 1 to 20: strings,
 * integers, booleans and one ItemFirstType value. Every property setter flags its field in
 * __isset, and Read assigns through those setters as each field is decoded. Write emits only
 * flagged fields, and strings only when they are also non-null, in ascending ID order. The field
 * ID, the TType and the property must match between the case in Read and the block in Write;
 * changing one side alone makes the other skip the value or put it in the wrong property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BaseItem : TBase
{
	/// <summary>
	/// Backing fields default to null, 0 or false. Only __isset tells a default value apart from
	/// one that was set.
	/// </summary>
	private string _szDescription;
	private string _szName;
	private ItemFirstType _eFirstType;
	private int _nId;
	private int _nUseFuncId;
	private int _useTarget;
	private string _szIcon;
	private string _genDesc;
	private int _decomposeItemFuncID;
	private int _decomposeBasicsFuncID;
	private bool _canGift;
	private string _atlasIcon;
	private bool _canLeaveMsg;
	private bool _canBroadcast;
	private int _sendGiftFunc;
	private int _attribute;
	private int _uselimitPerday8bitCounter;
	private int _uselimitPerdayMax;
	private bool _isChip;
	private int _thirdType;

	/// <summary>
	/// Twenty flags, one per backing field and named after it. Write checks them field by field, so
	/// a flag cleared by a caller keeps that field out of the output.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool szDescription;
		public bool szName;
		public bool eFirstType;
		public bool nId;
		public bool nUseFuncId;
		public bool useTarget;
		public bool szIcon;
		public bool genDesc;
		public bool decomposeItemFuncID;
		public bool decomposeBasicsFuncID;
		public bool canGift;
		public bool atlasIcon;
		public bool canLeaveMsg;
		public bool canBroadcast;
		public bool sendGiftFunc;
		public bool attribute;
		public bool uselimitPerday8bitCounter;
		public bool uselimitPerdayMax;
		public bool isChip;
		public bool thirdType;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseItem()
	{
	}

	public string SzDescription
	{
		get { return _szDescription; }
		set { __isset.szDescription = true; _szDescription = value; }
	}

	public string SzName
	{
		get { return _szName; }
		set { __isset.szName = true; _szName = value; }
	}

	/// <summary>
	/// Stores any int the enum can hold, because Read casts without checking that a named member
	/// exists.
	/// </summary>
	public ItemFirstType EFirstType
	{
		get { return _eFirstType; }
		set { __isset.eFirstType = true; _eFirstType = value; }
	}

	public int NId
	{
		get { return _nId; }
		set { __isset.nId = true; _nId = value; }
	}

	public int NUseFuncId
	{
		get { return _nUseFuncId; }
		set { __isset.nUseFuncId = true; _nUseFuncId = value; }
	}

	public int UseTarget
	{
		get { return _useTarget; }
		set { __isset.useTarget = true; _useTarget = value; }
	}

	public string SzIcon
	{
		get { return _szIcon; }
		set { __isset.szIcon = true; _szIcon = value; }
	}

	public string GenDesc
	{
		get { return _genDesc; }
		set { __isset.genDesc = true; _genDesc = value; }
	}

	public int DecomposeItemFuncID
	{
		get { return _decomposeItemFuncID; }
		set { __isset.decomposeItemFuncID = true; _decomposeItemFuncID = value; }
	}

	public int DecomposeBasicsFuncID
	{
		get { return _decomposeBasicsFuncID; }
		set { __isset.decomposeBasicsFuncID = true; _decomposeBasicsFuncID = value; }
	}

	/// <summary>
	/// Bool fields follow the same rule as the others. Assigning false flags the field and false is
	/// written, while an unassigned one is absent.
	/// </summary>
	public bool CanGift
	{
		get { return _canGift; }
		set { __isset.canGift = true; _canGift = value; }
	}

	public string AtlasIcon
	{
		get { return _atlasIcon; }
		set { __isset.atlasIcon = true; _atlasIcon = value; }
	}

	public bool CanLeaveMsg
	{
		get { return _canLeaveMsg; }
		set { __isset.canLeaveMsg = true; _canLeaveMsg = value; }
	}

	public bool CanBroadcast
	{
		get { return _canBroadcast; }
		set { __isset.canBroadcast = true; _canBroadcast = value; }
	}

	public int SendGiftFunc
	{
		get { return _sendGiftFunc; }
		set { __isset.sendGiftFunc = true; _sendGiftFunc = value; }
	}

	public int Attribute
	{
		get { return _attribute; }
		set { __isset.attribute = true; _attribute = value; }
	}

	/// <summary>
	/// Carried as a plain I32 like the other integers; nothing here limits its range.
	/// </summary>
	public int UselimitPerday8bitCounter
	{
		get { return _uselimitPerday8bitCounter; }
		set { __isset.uselimitPerday8bitCounter = true; _uselimitPerday8bitCounter = value; }
	}

	public int UselimitPerdayMax
	{
		get { return _uselimitPerdayMax; }
		set { __isset.uselimitPerdayMax = true; _uselimitPerdayMax = value; }
	}

	public bool IsChip
	{
		get { return _isChip; }
		set { __isset.isChip = true; _isChip = value; }
	}

	public int ThirdType
	{
		get { return _thirdType; }
		set { __isset.thirdType = true; _thirdType = value; }
	}

	/// <summary>
	/// Fills the instance from iprot until the stop marker, dispatching on field ID. Fields absent
	/// from the input keep their earlier values and flags, and a repeated ID overwrites the earlier
	/// value.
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
				// String fields accept only TType.String. Any other type under ID 1 is skipped
				// whole, leaving SzDescription unchanged.
				if (field.Type == TType.String)
				{
					SzDescription = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					SzName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					// The cast keeps unknown numbers: if field 3 carries 99, EFirstType holds 99
					// and Write sends 99 back.
					EFirstType = (ItemFirstType)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					NId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					NUseFuncId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					UseTarget = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.String)
				{
					SzIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.String)
				{
					GenDesc = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					DecomposeItemFuncID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					DecomposeBasicsFuncID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				// Bool fields check for TType.Bool, so an integer 1 sent under ID 11 is skipped,
				// not read as true.
				if (field.Type == TType.Bool)
				{
					CanGift = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.String)
				{
					AtlasIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.Bool)
				{
					CanLeaveMsg = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.Bool)
				{
					CanBroadcast = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.I32)
				{
					SendGiftFunc = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.I32)
				{
					Attribute = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 17:
				if (field.Type == TType.I32)
				{
					UselimitPerday8bitCounter = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 18:
				if (field.Type == TType.I32)
				{
					UselimitPerdayMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 19:
				if (field.Type == TType.Bool)
				{
					IsChip = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 20:
				if (field.Type == TType.I32)
				{
					ThirdType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 20 are skipped with TProtocolUtil.Skip. It consumes the whole
			// value, nested content included, so the next ReadFieldBegin starts at a field
			// boundary.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Runs after every field, handled or skipped, to match each ReadFieldBegin.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Writes flagged fields as one struct in ID order 1 to 20. A single TField is reused, with its
	/// name, type and ID reset before each WriteFieldBegin.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("BaseItem");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Strings are written only when flagged and non-null. An SzDescription set to null is
		// flagged yet omitted, so a reader leaves its own value as it was.
		if (SzDescription != null && __isset.szDescription)
		{
			field.Name = "szDescription";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzDescription);
			oprot.WriteFieldEnd();
		}
		if (SzName != null && __isset.szName)
		{
			field.Name = "szName";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzName);
			oprot.WriteFieldEnd();
		}
		// Sent as its underlying int, mirroring the cast in Read.
		if (__isset.eFirstType)
		{
			field.Name = "eFirstType";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)EFirstType);
			oprot.WriteFieldEnd();
		}
		// Integer fields are written whenever flagged: an NId explicitly set to 0 is sent, but an
		// unset one is not.
		if (__isset.nId)
		{
			field.Name = "nId";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NId);
			oprot.WriteFieldEnd();
		}
		if (__isset.nUseFuncId)
		{
			field.Name = "nUseFuncId";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NUseFuncId);
			oprot.WriteFieldEnd();
		}
		if (__isset.useTarget)
		{
			field.Name = "useTarget";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(UseTarget);
			oprot.WriteFieldEnd();
		}
		// SzIcon and AtlasIcon, fields 7 and 12, are separate strings, each gated by its own flag
		// and null check.
		if (SzIcon != null && __isset.szIcon)
		{
			field.Name = "szIcon";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzIcon);
			oprot.WriteFieldEnd();
		}
		if (GenDesc != null && __isset.genDesc)
		{
			field.Name = "genDesc";
			field.Type = TType.String;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(GenDesc);
			oprot.WriteFieldEnd();
		}
		if (__isset.decomposeItemFuncID)
		{
			field.Name = "decomposeItemFuncID";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DecomposeItemFuncID);
			oprot.WriteFieldEnd();
		}
		if (__isset.decomposeBasicsFuncID)
		{
			field.Name = "decomposeBasicsFuncID";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DecomposeBasicsFuncID);
			oprot.WriteFieldEnd();
		}
		// A flagged CanGift of false is written as a false bool, which a reader then flags as
		// present.
		if (__isset.canGift)
		{
			field.Name = "canGift";
			field.Type = TType.Bool;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(CanGift);
			oprot.WriteFieldEnd();
		}
		if (AtlasIcon != null && __isset.atlasIcon)
		{
			field.Name = "atlasIcon";
			field.Type = TType.String;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(AtlasIcon);
			oprot.WriteFieldEnd();
		}
		if (__isset.canLeaveMsg)
		{
			field.Name = "canLeaveMsg";
			field.Type = TType.Bool;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(CanLeaveMsg);
			oprot.WriteFieldEnd();
		}
		if (__isset.canBroadcast)
		{
			field.Name = "canBroadcast";
			field.Type = TType.Bool;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(CanBroadcast);
			oprot.WriteFieldEnd();
		}
		if (__isset.sendGiftFunc)
		{
			field.Name = "sendGiftFunc";
			field.Type = TType.I32;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SendGiftFunc);
			oprot.WriteFieldEnd();
		}
		if (__isset.attribute)
		{
			field.Name = "attribute";
			field.Type = TType.I32;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Attribute);
			oprot.WriteFieldEnd();
		}
		// Written as a full I32 with no range check, just as Read accepts any I32.
		if (__isset.uselimitPerday8bitCounter)
		{
			field.Name = "uselimitPerday8bitCounter";
			field.Type = TType.I32;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(UselimitPerday8bitCounter);
			oprot.WriteFieldEnd();
		}
		if (__isset.uselimitPerdayMax)
		{
			field.Name = "uselimitPerdayMax";
			field.Type = TType.I32;
			field.ID = 18;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(UselimitPerdayMax);
			oprot.WriteFieldEnd();
		}
		if (__isset.isChip)
		{
			field.Name = "isChip";
			field.Type = TType.Bool;
			field.ID = 19;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(IsChip);
			oprot.WriteFieldEnd();
		}
		// ThirdType, field 20, is the highest ID handled; Read's default case skips any higher ID.
		if (__isset.thirdType)
		{
			field.Name = "thirdType";
			field.Type = TType.I32;
			field.ID = 20;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ThirdType);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the reader's field loop. Every struct written here closes with it,
		// even when no field is flagged.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
