/*
 * Holds a story entry, made of an integer type and three string IDs named editor, male and female,
 * and moves it through a Thrift protocol. Setters flag each field. Read fills fields 1 to 4
 * through those setters, and Write emits the flagged fields in ID order; the three strings go out
 * only when they are also not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MarryStory : TBase
{
	private int _type;
	private string _editorID;
	private string _maleID;
	private string _femaleID;

	/// <summary>
	/// Read only raises these flags and never lowers them, so a reused object can end up mixing old
	/// and new values.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool type;
		public bool editorID;
		public bool maleID;
		public bool femaleID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MarryStory()
	{
	}

	public int Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public string EditorID
	{
		get { return _editorID; }
		set { __isset.editorID = true; _editorID = value; }
	}

	public string MaleID
	{
		get { return _maleID; }
		set { __isset.maleID = true; _maleID = value; }
	}

	public string FemaleID
	{
		get { return _femaleID; }
		set { __isset.femaleID = true; _femaleID = value; }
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
				// Type is taken only from an I32 field 1; other types are skipped and leave it
				// unset.
				if (field.Type == TType.I32)
				{
					Type = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				// Field IDs 2 to 4 must arrive as String; a mismatch is skipped, not converted.
				if (field.Type == TType.String)
				{
					EditorID = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					MaleID = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					FemaleID = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs above 4 or below 1 are skipped whole.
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
		TStruct struc = new TStruct("MarryStory");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Type has no null to check, so a flagged 0 is written as 0.
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Type);
			oprot.WriteFieldEnd();
		}
		// A flagged null string is left out, but an empty string still goes out because it is not
		// null.
		if (EditorID != null && __isset.editorID)
		{
			field.Name = "editorID";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(EditorID);
			oprot.WriteFieldEnd();
		}
		if (MaleID != null && __isset.maleID)
		{
			field.Name = "maleID";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(MaleID);
			oprot.WriteFieldEnd();
		}
		if (FemaleID != null && __isset.femaleID)
		{
			field.Name = "femaleID";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(FemaleID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
