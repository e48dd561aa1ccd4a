/*
 * Thrift struct for one popularity level: a popularity value, male and female titles, an icon,
 * male and female award values and the level number. Each property setter also raises its flag in
 * __isset, and those flags decide what Write sends, so a field that was never assigned is left off
 * the wire rather than sent as zero. Read fills fields by wire IDs 1 to 7 through the same
 * setters, so a decoded field is flagged and is written back out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class PopularityLevel : TBase
{
	private int _nPopularity;
	private string _titleMale;
	private string _titleFemale;
	private string _icon;
	private int _awardFuncMale;
	private int _awardFuncFemale;
	private int _nLevel;

	/// <summary>
	/// Flags marking which fields were assigned. A fresh instance has all of them false, and
	/// nothing in this class clears a flag once it is set.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool nPopularity;
		public bool titleMale;
		public bool titleFemale;
		public bool icon;
		public bool awardFuncMale;
		public bool awardFuncFemale;
		public bool nLevel;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PopularityLevel()
	{
	}

	public int NPopularity
	{
		get { return _nPopularity; }
		// Assigning 0 still marks the field as set, so Write sends an explicit 0.
		set { __isset.nPopularity = true; _nPopularity = value; }
	}

	public string TitleMale
	{
		get { return _titleMale; }
		set { __isset.titleMale = true; _titleMale = value; }
	}

	public string TitleFemale
	{
		get { return _titleFemale; }
		set { __isset.titleFemale = true; _titleFemale = value; }
	}

	public string Icon
	{
		get { return _icon; }
		set { __isset.icon = true; _icon = value; }
	}

	public int AwardFuncMale
	{
		get { return _awardFuncMale; }
		set { __isset.awardFuncMale = true; _awardFuncMale = value; }
	}

	public int AwardFuncFemale
	{
		get { return _awardFuncFemale; }
		set { __isset.awardFuncFemale = true; _awardFuncFemale = value; }
	}

	public int NLevel
	{
		get { return _nLevel; }
		set { __isset.nLevel = true; _nLevel = value; }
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
			// Dispatch is on field ID, not name, and each known ID is accepted only with its
			// expected wire type. For example, ID 7 arriving as a string is skipped and NLevel
			// keeps its previous value.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					NPopularity = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					TitleMale = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					TitleFemale = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					Icon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					AwardFuncMale = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					AwardFuncFemale = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					NLevel = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped, so a sender with extra fields can still be read.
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
		TStruct struc = new TStruct("PopularityLevel");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.nPopularity)
		{
			field.Name = "nPopularity";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NPopularity);
			oprot.WriteFieldEnd();
		}
		// String fields need both the flag and a non-null value. Setting TitleMale to null raises
		// the flag, but the field is still omitted.
		if (TitleMale != null && __isset.titleMale)
		{
			field.Name = "titleMale";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(TitleMale);
			oprot.WriteFieldEnd();
		}
		if (TitleFemale != null && __isset.titleFemale)
		{
			field.Name = "titleFemale";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(TitleFemale);
			oprot.WriteFieldEnd();
		}
		if (Icon != null && __isset.icon)
		{
			field.Name = "icon";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Icon);
			oprot.WriteFieldEnd();
		}
		// Integer fields depend only on the flag, because an int cannot be null.
		if (__isset.awardFuncMale)
		{
			field.Name = "awardFuncMale";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AwardFuncMale);
			oprot.WriteFieldEnd();
		}
		if (__isset.awardFuncFemale)
		{
			field.Name = "awardFuncFemale";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AwardFuncFemale);
			oprot.WriteFieldEnd();
		}
		if (__isset.nLevel)
		{
			field.Name = "nLevel";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NLevel);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the field list, and Read's loop exits when it sees it.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
