/*
 * Holds eight optional badge attributes and moves them to and from a Thrift protocol stream. Each
 * property setter raises the matching flag in __isset, and Read assigns through those setters, so
 * every field it decodes is flagged. Write then emits only flagged fields, and strings only when
 * they are also non-null, in ascending field-ID order 1 to 8, closed by a stop marker. Read and
 * Write rely on the same field IDs and types, so both ends must agree on them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Badge : TBase
{
	private int _putOnMoneyCost;
	private int _putOffMoneyCost;
	private int _position;
	private string _headIcon;
	private int _badgeID;
	private string _name;
	private string _badgeIcon;
	private string _szDescription;

	/// <summary>
	/// Presence flags, one per field. They start false, are set only by the property setters and
	/// are never cleared here. Because the struct is public, a caller can clear a flag to keep a
	/// field out of Write while its getter still returns the stored value.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool putOnMoneyCost;
		public bool putOffMoneyCost;
		public bool position;
		public bool headIcon;
		public bool badgeID;
		public bool name;
		public bool badgeIcon;
		public bool szDescription;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Badge()
	{
	}

	/// <summary>
	/// Setting any property, even to 0 or null, marks it present. A present 0 is still written, so
	/// PutOnMoneyCost = 0 and leaving it unset produce different output.
	/// </summary>
	public int PutOnMoneyCost
	{
		get { return _putOnMoneyCost; }
		set { __isset.putOnMoneyCost = true; _putOnMoneyCost = value; }
	}

	public int PutOffMoneyCost
	{
		get { return _putOffMoneyCost; }
		set { __isset.putOffMoneyCost = true; _putOffMoneyCost = value; }
	}

	public int Position
	{
		get { return _position; }
		set { __isset.position = true; _position = value; }
	}

	public string HeadIcon
	{
		get { return _headIcon; }
		set { __isset.headIcon = true; _headIcon = value; }
	}

	public int BadgeID
	{
		get { return _badgeID; }
		set { __isset.badgeID = true; _badgeID = value; }
	}

	public string Name
	{
		get { return _name; }
		set { __isset.name = true; _name = value; }
	}

	public string BadgeIcon
	{
		get { return _badgeIcon; }
		set { __isset.badgeIcon = true; _badgeIcon = value; }
	}

	public string SzDescription
	{
		get { return _szDescription; }
		set { __isset.szDescription = true; _szDescription = value; }
	}

	/// <summary>
	/// Fills this instance from iprot until the stop marker. Fields missing from the input keep
	/// whatever value and flag they had before, since nothing is reset first. A repeated field ID
	/// overwrites the earlier value.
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
				// The type is checked before reading. If field 1 arrives as a string, for example,
				// it is skipped whole rather than misread, and PutOnMoneyCost is left untouched.
				if (field.Type == TType.I32)
				{
					PutOnMoneyCost = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					PutOffMoneyCost = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Position = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					HeadIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					BadgeID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					Name = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.String)
				{
					BadgeIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.String)
				{
					SzDescription = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs, anything outside 1 to 8, are skipped, so input carrying extra fields
			// still decodes.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Writes the flagged fields as one struct. A single TField is reused, and its name, type and
	/// ID are overwritten before each WriteFieldBegin.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("Badge");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.putOnMoneyCost)
		{
			field.Name = "putOnMoneyCost";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PutOnMoneyCost);
			oprot.WriteFieldEnd();
		}
		if (__isset.putOffMoneyCost)
		{
			field.Name = "putOffMoneyCost";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PutOffMoneyCost);
			oprot.WriteFieldEnd();
		}
		if (__isset.position)
		{
			field.Name = "position";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Position);
			oprot.WriteFieldEnd();
		}
		// String fields need both the flag and a non-null value. Setting HeadIcon = null flags it
		// but leaves it out of the output, so a reader sees it as absent.
		if (HeadIcon != null && __isset.headIcon)
		{
			field.Name = "headIcon";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(HeadIcon);
			oprot.WriteFieldEnd();
		}
		if (__isset.badgeID)
		{
			field.Name = "badgeID";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BadgeID);
			oprot.WriteFieldEnd();
		}
		if (Name != null && __isset.name)
		{
			field.Name = "name";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Name);
			oprot.WriteFieldEnd();
		}
		if (BadgeIcon != null && __isset.badgeIcon)
		{
			field.Name = "badgeIcon";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(BadgeIcon);
			oprot.WriteFieldEnd();
		}
		if (SzDescription != null && __isset.szDescription)
		{
			field.Name = "szDescription";
			field.Type = TType.String;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzDescription);
			oprot.WriteFieldEnd();
		}
		// The stop marker is what ends the loop in Read; without it a reader would run on into
		// whatever bytes follow.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
