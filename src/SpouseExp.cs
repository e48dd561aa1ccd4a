/*
 * Holds an experience value, a name and a level as Thrift fields 1 to 3, and converts them to and
 * from the field stream. Each setter flags its field in __isset, and Read assigns through the
 * setters. Write emits only flagged fields, and the name only when it is also non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SpouseExp : TBase
{
	private int _exp;
	private string _name;
	private int _level;

	/// <summary>
	/// All flags start false, so a default-constructed SpouseExp writes only the stop marker.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool exp;
		public bool name;
		public bool level;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SpouseExp()
	{
	}

	public int Exp
	{
		get { return _exp; }
		set { __isset.exp = true; _exp = value; }
	}

	public string Name
	{
		get { return _name; }
		set { __isset.name = true; _name = value; }
	}

	public int Level
	{
		get { return _level; }
		set { __isset.level = true; _level = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			// Reading ends at the Stop field. Fields may come in any order, and a repeated ID
			// keeps the last value read.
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
					Exp = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					Name = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Level = iprot.ReadI32();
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
		TStruct struc = new TStruct("SpouseExp");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Exp and Level are written when flagged, even if they are zero.
		if (__isset.exp)
		{
			field.Name = "exp";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Exp);
			oprot.WriteFieldEnd();
		}
		// A Name set to null keeps its flag true but is skipped, so a reader then sees no name
		// field at all.
		if (Name != null && __isset.name)
		{
			field.Name = "name";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Name);
			oprot.WriteFieldEnd();
		}
		if (__isset.level)
		{
			field.Name = "level";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Level);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
