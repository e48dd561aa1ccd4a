/*
 * Holds a Thrift struct of three strings and one integer, each with a presence flag in __isset
 * that its setter raises. Read picks fields by ID from 1 to 4 and skips wrong types and unknown
 * IDs. Write emits flagged fields, and for the strings only those that are not null, then ends
 * with the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class EffectList : TBase
{
	private string _m_szPKGName;
	private int _m_wId;
	private string _m_szName;
	private string _effectRoot;

	/// <summary>
	/// The flags start false; assigning a property raises its flag, even when a string property is
	/// given null.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool m_szPKGName;
		public bool m_wId;
		public bool m_szName;
		public bool effectRoot;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public EffectList()
	{
	}

	public string M_szPKGName
	{
		get { return _m_szPKGName; }
		set { __isset.m_szPKGName = true; _m_szPKGName = value; }
	}

	/// <summary>
	/// M_wId has no null state, so once set its value is always written, 0 included.
	/// </summary>
	public int M_wId
	{
		get { return _m_wId; }
		set { __isset.m_wId = true; _m_wId = value; }
	}

	public string M_szName
	{
		get { return _m_szName; }
		set { __isset.m_szName = true; _m_szName = value; }
	}

	public string EffectRoot
	{
		get { return _effectRoot; }
		set { __isset.effectRoot = true; _effectRoot = value; }
	}

	/// <summary>
	/// Reads field headers until Stop. A field whose type does not match what its ID expects is
	/// skipped, so a mismatched field keeps its earlier value and flag.
	/// </summary>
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
					M_szPKGName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					M_wId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					M_szName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					EffectRoot = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are consumed whole, so any fields that follow are still read from the
			// right position.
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
		TStruct struc = new TStruct("EffectList");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A string field needs both its flag and a value that is not null to be written.
		if (M_szPKGName != null && __isset.m_szPKGName)
		{
			field.Name = "m_szPKGName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(M_szPKGName);
			oprot.WriteFieldEnd();
		}
		if (__isset.m_wId)
		{
			field.Name = "m_wId";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(M_wId);
			oprot.WriteFieldEnd();
		}
		if (M_szName != null && __isset.m_szName)
		{
			field.Name = "m_szName";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(M_szName);
			oprot.WriteFieldEnd();
		}
		if (EffectRoot != null && __isset.effectRoot)
		{
			field.Name = "effectRoot";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(EffectRoot);
			oprot.WriteFieldEnd();
		}
		// The stop marker lets Read's loop end.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
