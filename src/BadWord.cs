/*
 * Wraps one string as Thrift field 1, stored in SzBadWord. Setting it flags the field in __isset.
 * Write emits the string only when it is flagged and non-null, and Read assigns it through the
 * setter when field 1 arrives with String type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BadWord : TBase
{
	private string _szBadWord;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool szBadWord;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BadWord()
	{
	}

	public string SzBadWord
	{
		get { return _szBadWord; }
		set { __isset.szBadWord = true; _szBadWord = value; }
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
				// A field 1 of any other wire type is skipped, leaving SzBadWord and its flag as
				// they were.
				if (field.Type == TType.String)
				{
					SzBadWord = iprot.ReadString();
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
		TStruct struc = new TStruct("BadWord");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An empty string is non-null, so it is written.
		if (SzBadWord != null && __isset.szBadWord)
		{
			field.Name = "szBadWord";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzBadWord);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
