/*
 * Carries a player tag of four strings and three integers, and reads and writes it as a Thrift
 * struct with field IDs 1 to 7. Each setter marks its flag in __isset. Write checks those flags,
 * and string fields must also be non-null, so only assigned values are sent and the reader sees
 * the rest as absent. Read loops over field headers until Stop. It assigns through the properties,
 * so each field it reads also becomes flagged for a later Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class PlayerTag : TBase
{
	private string _fontColor;
	private string _title;
	private string _bgColor;
	private string _word;
	private int _type;
	private int _sex;
	private int _iD;

	/// <summary>
	/// One flag per property. Each flag starts false and is set only by the matching setter,
	/// including when Read assigns the value.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool fontColor;
		public bool title;
		public bool bgColor;
		public bool word;
		public bool type;
		public bool sex;
		public bool iD;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PlayerTag()
	{
	}

	public string FontColor
	{
		get { return _fontColor; }
		set { __isset.fontColor = true; _fontColor = value; }
	}

	public string Title
	{
		get { return _title; }
		set { __isset.title = true; _title = value; }
	}

	public string BgColor
	{
		get { return _bgColor; }
		set { __isset.bgColor = true; _bgColor = value; }
	}

	public string Word
	{
		get { return _word; }
		set { __isset.word = true; _word = value; }
	}

	public int Type
	{
		get { return _type; }
		// The flag is set even for 0, so an explicitly assigned zero is still written, unlike a
		// value that was never assigned.
		set { __isset.type = true; _type = value; }
	}

	public int Sex
	{
		get { return _sex; }
		set { __isset.sex = true; _sex = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Fields not present in the stream leave the old property values and flags in place; Read
		// does not reset the object first.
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
				if (field.Type == TType.String)
				{
					FontColor = iprot.ReadString();
				}
				else
				{
					// A known ID arriving with an unexpected wire type is skipped rather than
					// read, so the property and its flag stay unchanged.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					Title = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					BgColor = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					Word = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					Type = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					Sex = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Unrecognised IDs are skipped with their payload so the next field header is read
				// from the right position.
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
		TStruct struc = new TStruct("PlayerTag");
		oprot.WriteStructBegin(struc);
		// A single TField is reused; name, type and ID are overwritten before each
		// WriteFieldBegin, in ascending ID order.
		TField field = new TField();
		// A string that was assigned null has its flag set but is still omitted, because both
		// checks must pass.
		if (FontColor != null && __isset.fontColor)
		{
			field.Name = "fontColor";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(FontColor);
			oprot.WriteFieldEnd();
		}
		if (Title != null && __isset.title)
		{
			field.Name = "title";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Title);
			oprot.WriteFieldEnd();
		}
		if (BgColor != null && __isset.bgColor)
		{
			field.Name = "bgColor";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(BgColor);
			oprot.WriteFieldEnd();
		}
		if (Word != null && __isset.word)
		{
			field.Name = "word";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Word);
			oprot.WriteFieldEnd();
		}
		// The integer fields are written whenever flagged. For example, a tag with only Sex set to
		// 0 writes field 6 with value 0, then the stop marker.
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Type);
			oprot.WriteFieldEnd();
		}
		if (__isset.sex)
		{
			field.Name = "sex";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Sex);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the field list; Read relies on it to leave its loop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
