/*
 * Describes a skill with an enum type; int time, rate, id and hide values; seven strings; a second
 * value of the same enum type; and a bool. All are serialized as Thrift fields 1 to 14. Setters
 * flag fields in __isset, and Write emits a field only when it is flagged, and for the seven
 * strings only when it is also non-null. Read consumes fields until Stop, casts the two enum
 * fields from I32, reads field 14 as a Bool, and skips fields whose id or wire type does not
 * match.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TourSkill : TBase
{
	private ETourSkillType _type;
	private int _time;
	private int _rate;
	private int _iD;
	private string _skillIcon;
	private string _skillName;
	private string _skillDescribe;
	private string _skillIconCircle;
	private string _skillIconCircle3D;
	private string _skillIconSquare;
	private string _skillNameIcon;
	private int _hide;
	private ETourSkillType _skillVirtual;
	/// <summary>
	/// The only bool field; on the wire it uses TType.Bool rather than I32.
	/// </summary>
	private bool _isNotSkill;

	/// <summary>
	/// Each flag mirrors one of the fourteen backing fields and Write consults them, so a field
	/// assigned only its default, such as Time = 0, is still written.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool type;
		public bool time;
		public bool rate;
		public bool iD;
		public bool skillIcon;
		public bool skillName;
		public bool skillDescribe;
		public bool skillIconCircle;
		public bool skillIconCircle3D;
		public bool skillIconSquare;
		public bool skillNameIcon;
		public bool hide;
		public bool skillVirtual;
		public bool isNotSkill;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TourSkill()
	{
	}

	/// <summary>
	/// Type and SkillVirtual share the ETourSkillType enum but are stored as separate fields with
	/// separate flags.
	/// </summary>
	public ETourSkillType Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public int Time
	{
		get { return _time; }
		set { __isset.time = true; _time = value; }
	}

	public int Rate
	{
		get { return _rate; }
		set { __isset.rate = true; _rate = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public string SkillIcon
	{
		get { return _skillIcon; }
		set { __isset.skillIcon = true; _skillIcon = value; }
	}

	public string SkillName
	{
		get { return _skillName; }
		set { __isset.skillName = true; _skillName = value; }
	}

	public string SkillDescribe
	{
		get { return _skillDescribe; }
		set { __isset.skillDescribe = true; _skillDescribe = value; }
	}

	public string SkillIconCircle
	{
		get { return _skillIconCircle; }
		set { __isset.skillIconCircle = true; _skillIconCircle = value; }
	}

	public string SkillIconCircle3D
	{
		get { return _skillIconCircle3D; }
		set { __isset.skillIconCircle3D = true; _skillIconCircle3D = value; }
	}

	public string SkillIconSquare
	{
		get { return _skillIconSquare; }
		set { __isset.skillIconSquare = true; _skillIconSquare = value; }
	}

	public string SkillNameIcon
	{
		get { return _skillNameIcon; }
		set { __isset.skillNameIcon = true; _skillNameIcon = value; }
	}

	/// <summary>
	/// Hide is an int, not a bool, both on the wire and in memory.
	/// </summary>
	public int Hide
	{
		get { return _hide; }
		set { __isset.hide = true; _hide = value; }
	}

	public ETourSkillType SkillVirtual
	{
		get { return _skillVirtual; }
		set { __isset.skillVirtual = true; _skillVirtual = value; }
	}

	/// <summary>
	/// Setting IsNotSkill = false still flags it, so false is sent explicitly rather than being
	/// left out.
	/// </summary>
	public bool IsNotSkill
	{
		get { return _isNotSkill; }
		set { __isset.isNotSkill = true; _isNotSkill = value; }
	}

	/// <summary>
	/// Read leaves fields missing from the input at their current values and flags, so reusing an
	/// instance merges old and new data.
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
				if (field.Type == TType.I32)
				{
					// Unchecked cast: an int outside the enum's defined members is stored as it is
					// and written back by (int)Type in Write.
					Type = (ETourSkillType)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Time = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Rate = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.String)
				{
					SkillIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Fields 5 to 11 are strings; a value arriving with another type, such as I32 for
			// field 6, is skipped and SkillName stays as before.
			case 6:
				if (field.Type == TType.String)
				{
					SkillName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.String)
				{
					SkillDescribe = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.String)
				{
					SkillIconCircle = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.String)
				{
					SkillIconCircle3D = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.String)
				{
					SkillIconSquare = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.String)
				{
					SkillNameIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					Hide = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					// SkillVirtual is read exactly like Type, through the same unchecked enum
					// cast, but under id 13.
					SkillVirtual = (ETourSkillType)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				// A field 14 sent as I32 instead of Bool does not match and is skipped, leaving
				// IsNotSkill and its flag unchanged.
				if (field.Type == TType.Bool)
				{
					IsNotSkill = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Skip consumes the value by its wire type, so ids beyond 14 do not disturb the fields
			// that follow.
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
		TStruct struc = new TStruct("TourSkill");
		oprot.WriteStructBegin(struc);
		// The TField is reused; each block sets Name, Type and ID afresh before WriteFieldBegin.
		TField field = new TField();
		// Fields go out in id order; value-type fields depend on their flag alone.
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)Type);
			oprot.WriteFieldEnd();
		}
		if (__isset.time)
		{
			field.Name = "time";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Time);
			oprot.WriteFieldEnd();
		}
		if (__isset.rate)
		{
			field.Name = "rate";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Rate);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		// Strings also require non-null, so SkillIcon = null flags the field yet emits nothing;
		// the other six strings behave the same way.
		if (SkillIcon != null && __isset.skillIcon)
		{
			field.Name = "skillIcon";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SkillIcon);
			oprot.WriteFieldEnd();
		}
		if (SkillName != null && __isset.skillName)
		{
			field.Name = "skillName";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SkillName);
			oprot.WriteFieldEnd();
		}
		if (SkillDescribe != null && __isset.skillDescribe)
		{
			field.Name = "skillDescribe";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SkillDescribe);
			oprot.WriteFieldEnd();
		}
		if (SkillIconCircle != null && __isset.skillIconCircle)
		{
			field.Name = "skillIconCircle";
			field.Type = TType.String;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SkillIconCircle);
			oprot.WriteFieldEnd();
		}
		if (SkillIconCircle3D != null && __isset.skillIconCircle3D)
		{
			field.Name = "skillIconCircle3D";
			field.Type = TType.String;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SkillIconCircle3D);
			oprot.WriteFieldEnd();
		}
		if (SkillIconSquare != null && __isset.skillIconSquare)
		{
			field.Name = "skillIconSquare";
			field.Type = TType.String;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SkillIconSquare);
			oprot.WriteFieldEnd();
		}
		if (SkillNameIcon != null && __isset.skillNameIcon)
		{
			field.Name = "skillNameIcon";
			field.Type = TType.String;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SkillNameIcon);
			oprot.WriteFieldEnd();
		}
		if (__isset.hide)
		{
			field.Name = "hide";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Hide);
			oprot.WriteFieldEnd();
		}
		if (__isset.skillVirtual)
		{
			field.Name = "skillVirtual";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)SkillVirtual);
			oprot.WriteFieldEnd();
		}
		// Written with WriteBool to match the TType.Bool type declared on the field and checked by
		// Read.
		if (__isset.isNotSkill)
		{
			field.Name = "isNotSkill";
			field.Type = TType.Bool;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(IsNotSkill);
			oprot.WriteFieldEnd();
		}
		// Terminates the field list; the matching Read stops at this marker.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
