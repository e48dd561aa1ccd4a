/*
 * Holds one fashion entry as a Thrift struct with fourteen fields, each a private backing field
 * plus a public property whose setter also raises the matching flag in __isset. Read fills the
 * object from a TProtocol by field ID and goes through those setters, so every field it takes is
 * marked as set. Write emits only flagged fields, in ID order 1 to 14, and closes with a field
 * stop. Because Write relies on the flags, a value put in a backing field without its setter, or a
 * flag cleared in __isset, leaves that field out of the output.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FashionCenter : TBase
{
	private string _name;
	private string _iconName;
	private string _content;
	private int _style;
	private int _iD;
	private string _resource;
	private string _sampleResource;
	private int _newFlag;
	private int _newTime;
	private int _isRenew;
	private int _triggerLimitType;
	private int _renewCash30Day;
	private int _renewPrice7Day;
	private int _renewPrice30Day;

	/// <summary>
	/// Public, so callers can read or change the flags directly; Write checks them, so clearing one
	/// here drops that field from the next Write even though the property keeps its value.
	/// </summary>
	public Isset __isset;
	/// <summary>
	/// One flag per field, all false on a new object because a struct's bools default to false; a
	/// flag turns true only through the property setter or a direct write, and nothing here sets it
	/// back.
	/// </summary>
	[Serializable]
	public struct Isset
	{
		public bool name;
		public bool iconName;
		public bool content;
		public bool style;
		public bool iD;
		public bool resource;
		public bool sampleResource;
		public bool newFlag;
		public bool newTime;
		public bool isRenew;
		public bool triggerLimitType;
		public bool renewCash30Day;
		public bool renewPrice7Day;
		public bool renewPrice30Day;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FashionCenter()
	{
	}

	public string Name
	{
		get { return _name; }
		// Assigning null still raises the flag, but Write skips a string whose value is null, so a
		// null Name is not sent.
		set { __isset.name = true; _name = value; }
	}

	public string IconName
	{
		get { return _iconName; }
		set { __isset.iconName = true; _iconName = value; }
	}

	public string Content
	{
		get { return _content; }
		set { __isset.content = true; _content = value; }
	}

	public int Style
	{
		get { return _style; }
		set { __isset.style = true; _style = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public string Resource
	{
		get { return _resource; }
		set { __isset.resource = true; _resource = value; }
	}

	public string SampleResource
	{
		get { return _sampleResource; }
		set { __isset.sampleResource = true; _sampleResource = value; }
	}

	public int NewFlag
	{
		get { return _newFlag; }
		set { __isset.newFlag = true; _newFlag = value; }
	}

	public int NewTime
	{
		get { return _newTime; }
		set { __isset.newTime = true; _newTime = value; }
	}

	public int IsRenew
	{
		get { return _isRenew; }
		set { __isset.isRenew = true; _isRenew = value; }
	}

	public int TriggerLimitType
	{
		get { return _triggerLimitType; }
		set { __isset.triggerLimitType = true; _triggerLimitType = value; }
	}

	public int RenewCash30Day
	{
		get { return _renewCash30Day; }
		set { __isset.renewCash30Day = true; _renewCash30Day = value; }
	}

	public int RenewPrice7Day
	{
		get { return _renewPrice7Day; }
		set { __isset.renewPrice7Day = true; _renewPrice7Day = value; }
	}

	public int RenewPrice30Day
	{
		get { return _renewPrice30Day; }
		set { __isset.renewPrice30Day = true; _renewPrice30Day = value; }
	}

	/// <summary>
	/// Reads fields until the Stop marker, matching each by its numeric ID and expected wire type.
	/// Nothing here clears earlier values or flags, so reading into a reused object keeps any field
	/// the stream leaves out.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// Stop has no field body, so the loop leaves without calling ReadFieldEnd.
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				// If ID 1 arrives with a type other than String, its bytes are skipped and Name
				// and its flag stay as they were; every case below follows the same rule.
				if (field.Type == TType.String)
				{
					Name = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					IconName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					Content = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					Style = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					Resource = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.String)
				{
					SampleResource = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					NewFlag = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					NewTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					IsRenew = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					TriggerLimitType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					RenewCash30Day = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					RenewPrice7Day = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					RenewPrice30Day = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 14 are skipped whole, so a stream with extra fields still reads.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Writes a struct header named FashionCenter, then each flagged field, reusing one TField
	/// whose Name, Type and ID are overwritten before each WriteFieldBegin.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("FashionCenter");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// String fields need both a set flag and a non-null value; for example, Name set to null
		// means a reader sees no field 1 at all.
		if (Name != null && __isset.name)
		{
			field.Name = "name";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Name);
			oprot.WriteFieldEnd();
		}
		if (IconName != null && __isset.iconName)
		{
			field.Name = "iconName";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(IconName);
			oprot.WriteFieldEnd();
		}
		if (Content != null && __isset.content)
		{
			field.Name = "content";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Content);
			oprot.WriteFieldEnd();
		}
		// I32 fields need only the flag, so an explicit 0 is written while a never-set Style is
		// not.
		if (__isset.style)
		{
			field.Name = "style";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Style);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (Resource != null && __isset.resource)
		{
			field.Name = "resource";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Resource);
			oprot.WriteFieldEnd();
		}
		if (SampleResource != null && __isset.sampleResource)
		{
			field.Name = "sampleResource";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SampleResource);
			oprot.WriteFieldEnd();
		}
		if (__isset.newFlag)
		{
			field.Name = "newFlag";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NewFlag);
			oprot.WriteFieldEnd();
		}
		if (__isset.newTime)
		{
			field.Name = "newTime";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NewTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.isRenew)
		{
			field.Name = "isRenew";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(IsRenew);
			oprot.WriteFieldEnd();
		}
		if (__isset.triggerLimitType)
		{
			field.Name = "triggerLimitType";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TriggerLimitType);
			oprot.WriteFieldEnd();
		}
		if (__isset.renewCash30Day)
		{
			field.Name = "renewCash30Day";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RenewCash30Day);
			oprot.WriteFieldEnd();
		}
		if (__isset.renewPrice7Day)
		{
			field.Name = "renewPrice7Day";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RenewPrice7Day);
			oprot.WriteFieldEnd();
		}
		if (__isset.renewPrice30Day)
		{
			field.Name = "renewPrice30Day";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RenewPrice30Day);
			oprot.WriteFieldEnd();
		}
		// The field stop tells a reader such as Read above that no more fields follow.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// Style of a fashion (the key of a player's fashion dictionary).
	/// </summary>
	public enum FashionStyle
	{
		/// <summary>
		/// Set explicitly to 1, so no member stands for 0, the default of an int field that was
		/// never read.
		/// </summary>
		NameColor = 1,
	}
}
