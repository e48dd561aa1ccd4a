/*
 * Carries a task's icon, go-to value, content, type, tips, name and a one-byte line value as
 * Thrift fields 1 to 7. Setters flag each field in __isset, and Read fills properties through
 * those setters when the field ID and wire type match. Write emits the flagged fields in ID order,
 * followed by a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BaseTask : TBase
{
	private string _taskIcon;
	private int _goTo;
	private string _content;
	private int _type;
	private string _tips;
	private string _name;
	private byte _line;

	/// <summary>
	/// This class only ever raises flags. Reading into a reused BaseTask therefore keeps the
	/// earlier values and flags for any field the new stream lacks.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool taskIcon;
		public bool goTo;
		public bool content;
		public bool type;
		public bool tips;
		public bool name;
		public bool line;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseTask()
	{
	}

	public string TaskIcon
	{
		get { return _taskIcon; }
		set { __isset.taskIcon = true; _taskIcon = value; }
	}

	public int GoTo
	{
		get { return _goTo; }
		set { __isset.goTo = true; _goTo = value; }
	}

	public string Content
	{
		get { return _content; }
		set { __isset.content = true; _content = value; }
	}

	public int Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public string Tips
	{
		get { return _tips; }
		set { __isset.tips = true; _tips = value; }
	}

	public string Name
	{
		get { return _name; }
		set { __isset.name = true; _name = value; }
	}

	/// <summary>
	/// Line is a single byte, so on the wire it uses TType.Byte rather than I32; a stream that
	/// sends field 7 as I32 has it skipped.
	/// </summary>
	public byte Line
	{
		get { return _line; }
		set { __isset.line = true; _line = value; }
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
				if (field.Type == TType.String)
				{
					TaskIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					GoTo = iprot.ReadI32();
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
					// Example: field 4 typed I32 with value 3 sets Type to 3 and raises
					// __isset.type. The same ID typed String would be skipped, leaving Type at 0
					// and unflagged.
					Type = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.String)
				{
					Tips = iprot.ReadString();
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
				if (field.Type == TType.Byte)
				{
					Line = iprot.ReadByte();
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
		TStruct struc = new TStruct("BaseTask");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Each string field needs both its flag and a non-null value. An empty string is non-null,
		// so it is written.
		if (TaskIcon != null && __isset.taskIcon)
		{
			field.Name = "taskIcon";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(TaskIcon);
			oprot.WriteFieldEnd();
		}
		// GoTo and Type are written whenever flagged, so an explicit 0 survives a round trip while
		// an unset value stays absent.
		if (__isset.goTo)
		{
			field.Name = "goTo";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GoTo);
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
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Type);
			oprot.WriteFieldEnd();
		}
		if (Tips != null && __isset.tips)
		{
			field.Name = "tips";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Tips);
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
		if (__isset.line)
		{
			field.Name = "line";
			field.Type = TType.Byte;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteByte(Line);
			oprot.WriteFieldEnd();
		}
		// Written after the last flagged field, or alone when none is flagged, so the reader
		// always reaches its Stop check.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
