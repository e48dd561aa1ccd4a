/*
 * Carries a main UI name, an integer id, a list of common UI names and a second main UI name as
 * Thrift fields 1 to 4. Each property setter sets its isset flag. Read assigns through those
 * setters, so every field it decodes is marked set. Write emits only marked fields, and the
 * strings and the list only when they are also not null. Fields with an unknown id or an
 * unexpected wire type are skipped, so data carrying extra fields still decodes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class UIAssetListTabLine : TBase
{
	private string _m_szMainUIName;
	private int _m_iId;
	private List<string> _m_szCommonUIName;
	private string _m_szMainUIName3d;

	/// <summary>
	/// The flags stay false until a setter runs, which tells an id that was never set apart from
	/// one set to 0.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool m_szMainUIName;
		public bool m_iId;
		public bool m_szCommonUIName;
		public bool m_szMainUIName3d;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public UIAssetListTabLine()
	{
	}

	public string M_szMainUIName
	{
		get { return _m_szMainUIName; }
		set { __isset.m_szMainUIName = true; _m_szMainUIName = value; }
	}

	public int M_iId
	{
		get { return _m_iId; }
		set { __isset.m_iId = true; _m_iId = value; }
	}

	public List<string> M_szCommonUIName
	{
		get { return _m_szCommonUIName; }
		set { __isset.m_szCommonUIName = true; _m_szCommonUIName = value; }
	}

	public string M_szMainUIName3d
	{
		get { return _m_szMainUIName3d; }
		set { __isset.m_szMainUIName3d = true; _m_szMainUIName3d = value; }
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
			// Dispatch is by field id only; the wire type is then checked per case, and a mismatch
			// is skipped instead of misread.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					M_szMainUIName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					M_iId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.List)
				{
					// The element count comes from the list header. A header count of 0 yields an
					// empty, non-null list that is still marked set.
					List<string> _list0 = new List<string>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadString());
					}
					iprot.ReadListEnd();
					M_szCommonUIName = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					M_szMainUIName3d = iprot.ReadString();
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
			// This is called after every field, skipped ones included, so each ReadFieldBegin is
			// paired.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("UIAssetListTabLine");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (M_szMainUIName != null && __isset.m_szMainUIName)
		{
			field.Name = "m_szMainUIName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(M_szMainUIName);
			oprot.WriteFieldEnd();
		}
		// The int has no null check. Once set, even to 0, it is written, while a freshly built
		// object leaves it out.
		if (__isset.m_iId)
		{
			field.Name = "m_iId";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(M_iId);
			oprot.WriteFieldEnd();
		}
		if (M_szCommonUIName != null && __isset.m_szCommonUIName)
		{
			field.Name = "m_szCommonUIName";
			field.Type = TType.List;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			// For three names, the header says String and 3, and three strings follow it.
			oprot.WriteListBegin(new TList(TType.String, M_szCommonUIName.Count));
			foreach (string _iter1 in M_szCommonUIName)
			{
				oprot.WriteString(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (M_szMainUIName3d != null && __isset.m_szMainUIName3d)
		{
			field.Name = "m_szMainUIName3d";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(M_szMainUIName3d);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
