/*
 * Holds the inactive-state display data of a social task (a sprite string, an integer go-to value
 * and an icon string) and moves it through a Thrift protocol. Read maps fields 1 and 3 as strings
 * and field 2 as I32, and skips anything that arrives with a different type or an unknown ID.
 * Write sends the integer whenever its flag is set, but sends the two strings only when they are
 * both flagged and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SocialTaskActive : TBase
{
	private string _inactiveSprite;
	private int _inactiveGoTo;
	private string _inactiveIcon;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool inactiveSprite;
		public bool inactiveGoTo;
		public bool inactiveIcon;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SocialTaskActive()
	{
	}

	public string InactiveSprite
	{
		get { return _inactiveSprite; }
		set { __isset.inactiveSprite = true; _inactiveSprite = value; }
	}

	public int InactiveGoTo
	{
		get { return _inactiveGoTo; }
		set { __isset.inactiveGoTo = true; _inactiveGoTo = value; }
	}

	public string InactiveIcon
	{
		get { return _inactiveIcon; }
		set { __isset.inactiveIcon = true; _inactiveIcon = value; }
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
				// If field 1 arrives with a non-string type, it is skipped, so InactiveSprite
				// keeps whatever it held before, null with no flag on a new object.
				if (field.Type == TType.String)
				{
					InactiveSprite = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					InactiveGoTo = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					InactiveIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped in full, so the loop stays aligned with the next field
			// header.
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
		TStruct struc = new TStruct("SocialTaskActive");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Assigning null through the setter raises the flag, so the null check is what keeps a
		// null string off the wire.
		if (InactiveSprite != null && __isset.inactiveSprite)
		{
			field.Name = "inactiveSprite";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(InactiveSprite);
			oprot.WriteFieldEnd();
		}
		// InactiveGoTo has no null case, and a 0 is written if it was assigned.
		if (__isset.inactiveGoTo)
		{
			field.Name = "inactiveGoTo";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(InactiveGoTo);
			oprot.WriteFieldEnd();
		}
		// Same rule as the sprite: the icon must be both flagged and non-null to be written as
		// field 3.
		if (InactiveIcon != null && __isset.inactiveIcon)
		{
			field.Name = "inactiveIcon";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(InactiveIcon);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
