/*
 * Holds one sound entry of two strings and a 16-bit id, and converts it to and from the Thrift
 * field stream. Each property setter marks its flag in __isset. Read sets fields through those
 * setters, so only fields found in the stream get flagged. Write emits only flagged fields, so a
 * Read followed by a Write reproduces just the fields that arrived.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SoundList : TBase
{
	private string _m_szName;
	private string _m_szName_hk;
	private short _m_wId;

	/// <summary>
	/// Per-field presence flags; all start false, so a new SoundList writes nothing but the stop
	/// marker.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool m_szName;
		public bool m_szName_hk;
		public bool m_wId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SoundList()
	{
	}

	public string M_szName
	{
		get { return _m_szName; }
		set { __isset.m_szName = true; _m_szName = value; }
	}

	public string M_szName_hk
	{
		get { return _m_szName_hk; }
		set { __isset.m_szName_hk = true; _m_szName_hk = value; }
	}

	public short M_wId
	{
		get { return _m_wId; }
		set { __isset.m_wId = true; _m_wId = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// Stop ends the struct. A field with an unknown ID or an unexpected wire type is
			// skipped rather than failing the read.
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					M_szName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					M_szName_hk = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I16)
				{
					M_wId = iprot.ReadI16();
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
		TStruct struc = new TStruct("SoundList");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A string set to null still has its flag true, but it is left out here, so the reader
		// sees it as absent.
		if (M_szName != null && __isset.m_szName)
		{
			field.Name = "m_szName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(M_szName);
			oprot.WriteFieldEnd();
		}
		if (M_szName_hk != null && __isset.m_szName_hk)
		{
			field.Name = "m_szName_hk";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(M_szName_hk);
			oprot.WriteFieldEnd();
		}
		if (__isset.m_wId)
		{
			field.Name = "m_wId";
			field.Type = TType.I16;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI16(M_wId);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
