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
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TourSkill()
	{
	}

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
		TField field = new TField();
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
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
