/*
 * Holds four player-icon values and moves them to and from a Thrift protocol stream. Each property
 * setter raises its flag in __isset, and Write emits only flagged fields, so a value reaches the
 * wire only after it has been assigned, either directly or by Read. Read walks field headers until
 * a Stop field. It stores fields 1 to 4 when their wire type matches and skips everything else, so
 * unknown or mistyped fields do not fail the read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class PlayerIcon : TBase
{
	private int _bSex;
	private string _szIconPKG;
	private string _szId;
	private string _secondIconPKG;

	/// <summary>
	/// Records which properties have been assigned; a new instance starts with all four false, so
	/// Write then emits only the stop marker.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool bSex;
		public bool szIconPKG;
		public bool szId;
		public bool secondIconPKG;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PlayerIcon()
	{
	}

	public int BSex
	{
		get { return _bSex; }
		// Any assignment, including 0, sets the flag, so BSex is then written as field 1.
		set { __isset.bSex = true; _bSex = value; }
	}

	public string SzIconPKG
	{
		get { return _szIconPKG; }
		set { __isset.szIconPKG = true; _szIconPKG = value; }
	}

	public string SzId
	{
		get { return _szId; }
		set { __isset.szId = true; _szId = value; }
	}

	public string SecondIconPKG
	{
		get { return _secondIconPKG; }
		set { __isset.secondIconPKG = true; _secondIconPKG = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Properties whose fields are absent from the stream keep their earlier values and flags,
		// so reading into a reused instance can mix old and new data.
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
				if (field.Type == TType.I32)
				{
					BSex = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					SzIconPKG = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					SzId = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					SecondIconPKG = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Field IDs other than 1 to 4 are skipped together with their payload, which keeps
				// the stream aligned for the next field header.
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
		TStruct struc = new TStruct("PlayerIcon");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.bSex)
		{
			field.Name = "bSex";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BSex);
			oprot.WriteFieldEnd();
		}
		// String fields need both the flag and a non-null value: assigning null still sets the
		// flag, but the field is left out.
		if (SzIconPKG != null && __isset.szIconPKG)
		{
			field.Name = "szIconPKG";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzIconPKG);
			oprot.WriteFieldEnd();
		}
		if (SzId != null && __isset.szId)
		{
			field.Name = "szId";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzId);
			oprot.WriteFieldEnd();
		}
		if (SecondIconPKG != null && __isset.secondIconPKG)
		{
			field.Name = "secondIconPKG";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SecondIconPKG);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
