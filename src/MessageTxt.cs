/*
 * Carries a message string and an integer level as Thrift fields 1 and 2. Read stores each field
 * only when its type matches and skips the rest. Write sends the string when it is non-null and
 * flagged, sends the level whenever it is flagged, then writes Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MessageTxt : TBase
{
	private string _szMessage;
	private int _level;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool szMessage;
		public bool level;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MessageTxt()
	{
	}

	public string SzMessage
	{
		get { return _szMessage; }
		set { __isset.szMessage = true; _szMessage = value; }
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
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			// Unknown ids are skipped, so extra fields in the stream do not break reading.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					SzMessage = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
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
		TStruct struc = new TStruct("MessageTxt");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// This is the same condition as in the other structs with the operands swapped; the order
		// does not change which fields are written.
		if (SzMessage != null && __isset.szMessage)
		{
			field.Name = "szMessage";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzMessage);
			oprot.WriteFieldEnd();
		}
		// A level of 0 is written if it was set, since only the flag is checked.
		if (__isset.level)
		{
			field.Name = "level";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Level);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
