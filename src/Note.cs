/*
 * Carries one note record across a Thrift protocol. Read fills the three properties from a struct
 * on the wire. Write sends back only the fields whose flag in __isset is set. Each setter raises
 * its flag, so an assigned value is written, even 0, while a field never assigned or read stays
 * absent. Field ids 1 to 3 tie NId, NType and SzContent to the wire, and both ends must agree on
 * them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// One line of the note table (note_txtpkg): a paragraph of a help book. NType names the book
/// (HelpInfoMgr.ENoteType), NId orders the paragraphs inside it.
/// </summary>
[Serializable]
public class Note : TBase
{
	private int _nId;
	private int _nType;
	private string _szContent;

	/// <summary>
	/// One flag per field. Each flag is false until its setter runs, whether the value comes from
	/// code or from Read.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool nId;
		public bool nType;
		public bool szContent;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Note()
	{
	}

	public int NId
	{
		get { return _nId; }
		set { __isset.nId = true; _nId = value; }
	}

	public int NType
	{
		get { return _nType; }
		set { __isset.nType = true; _nType = value; }
	}

	public string SzContent
	{
		get { return _szContent; }
		set { __isset.szContent = true; _szContent = value; }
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
			// Known ids with the wrong wire type, and unknown ids, are skipped so the rest of the
			// struct can still be read. Fields absent from the stream keep whatever values they
			// held before.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					NId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					NType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					SzContent = iprot.ReadString();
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
		TStruct struc = new TStruct("Note");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.nId)
		{
			field.Name = "nId";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NId);
			oprot.WriteFieldEnd();
		}
		if (__isset.nType)
		{
			field.Name = "nType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NType);
			oprot.WriteFieldEnd();
		}
		// A string that was set to null is left out rather than written, even though its flag is
		// raised.
		if (SzContent != null && __isset.szContent)
		{
			field.Name = "szContent";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzContent);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
