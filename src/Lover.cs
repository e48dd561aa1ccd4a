/*
 * Holds a lover record (experience, ID and three name strings) as optional Thrift fields 1 to 5,
 * integers first, then strings. The setters mark __isset, and Read assigns only fields with the
 * expected wire type. Write sends integer fields when marked and string fields when marked and
 * non-null, ending with a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Lover : TBase
{
	private int _exp;
	private int _iD;
	private string _nameMale;
	private string _nameFemale;
	private string _typeName;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool exp;
		public bool iD;
		public bool nameMale;
		public bool nameFemale;
		public bool typeName;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Lover()
	{
	}

	public int Exp
	{
		get { return _exp; }
		set { __isset.exp = true; _exp = value; }
	}

	public int ID
	{
		get { return _iD; }
		// The wire name is iD while the property is ID. Read matches by the numeric ID 2 only.
		set { __isset.iD = true; _iD = value; }
	}

	public string NameMale
	{
		get { return _nameMale; }
		// Setting null marks the field, but Write will leave it out, so no field 3 appears in the
		// stream.
		set { __isset.nameMale = true; _nameMale = value; }
	}

	public string NameFemale
	{
		get { return _nameFemale; }
		set { __isset.nameFemale = true; _nameFemale = value; }
	}

	public string TypeName
	{
		get { return _typeName; }
		set { __isset.typeName = true; _typeName = value; }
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
			// A field seen twice overwrites the earlier value. A field not seen keeps whatever the
			// instance held before Read.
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
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				// Field 3 must be a string on the wire. Otherwise it is skipped and NameMale is
				// left untouched.
				if (field.Type == TType.String)
				{
					NameMale = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					NameFemale = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.String)
				{
					TypeName = iprot.ReadString();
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
		TStruct struc = new TStruct("Lover");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.exp)
		{
			field.Name = "exp";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Exp);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		// Both checks are needed: the flag says the field was set, and the null test keeps a
		// set-but-null string out of the stream.
		if (NameMale != null && __isset.nameMale)
		{
			field.Name = "nameMale";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(NameMale);
			oprot.WriteFieldEnd();
		}
		if (NameFemale != null && __isset.nameFemale)
		{
			field.Name = "nameFemale";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(NameFemale);
			oprot.WriteFieldEnd();
		}
		if (TypeName != null && __isset.typeName)
		{
			field.Name = "typeName";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(TypeName);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the struct for Read, which loops until it meets a field of type
		// Stop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
