/*
 * Carries a best-friend pairing's level, both player names, a type name and experience as Thrift
 * fields 1 to 5. Property setters raise __isset flags, and Read assigns through those setters only
 * when ID and wire type agree, skipping everything else. Write sends the flagged fields in ID
 * order and ends with the stop marker that Read waits for.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BestFriend : TBase
{
	private int _level;
	private string _namePlayerA;
	private string _namePlayerB;
	private string _typeName;
	private int _exp;

	/// <summary>
	/// Each flag is raised only by its setter, so a freshly constructed BestFriend writes an empty
	/// struct.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool level;
		public bool namePlayerA;
		public bool namePlayerB;
		public bool typeName;
		public bool exp;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BestFriend()
	{
	}

	public int Level
	{
		get { return _level; }
		set { __isset.level = true; _level = value; }
	}

	public string NamePlayerA
	{
		get { return _namePlayerA; }
		set { __isset.namePlayerA = true; _namePlayerA = value; }
	}

	public string NamePlayerB
	{
		get { return _namePlayerB; }
		set { __isset.namePlayerB = true; _namePlayerB = value; }
	}

	public string TypeName
	{
		get { return _typeName; }
		set { __isset.typeName = true; _typeName = value; }
	}

	public int Exp
	{
		get { return _exp; }
		set { __isset.exp = true; _exp = value; }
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
			// IDs 2 and 3 both expect strings; changing them here without changing Write would
			// silently swap the two player names.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					Level = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					NamePlayerA = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					NamePlayerB = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					TypeName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					Exp = iprot.ReadI32();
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
			// Called for matched and skipped fields alike, so every ReadFieldBegin has its
			// matching end.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("BestFriend");
		oprot.WriteStructBegin(struc);
		// The one TField is overwritten per field, so Name, Type and ID must be set together
		// before each WriteFieldBegin.
		TField field = new TField();
		if (__isset.level)
		{
			field.Name = "level";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Level);
			oprot.WriteFieldEnd();
		}
		// Names go out only when both non-null and flagged. A null NamePlayerA therefore reads
		// back on the other side as an unset field that stays null.
		if (NamePlayerA != null && __isset.namePlayerA)
		{
			field.Name = "namePlayerA";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(NamePlayerA);
			oprot.WriteFieldEnd();
		}
		if (NamePlayerB != null && __isset.namePlayerB)
		{
			field.Name = "namePlayerB";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(NamePlayerB);
			oprot.WriteFieldEnd();
		}
		if (TypeName != null && __isset.typeName)
		{
			field.Name = "typeName";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(TypeName);
			oprot.WriteFieldEnd();
		}
		// Exp, like Level, is written whenever flagged, so an explicit 0 is sent.
		if (__isset.exp)
		{
			field.Name = "exp";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Exp);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
