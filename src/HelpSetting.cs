/*
 * Thrift struct pairing an int id and a string with a list of strings. Setters flag fields in
 * __isset and Read assigns through the setters. Write sends only flagged fields, and it also
 * leaves out the two reference fields when they hold null, even if they are flagged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class HelpSetting : TBase
{
	private int _nId;
	private string _szPKG;
	private List<string> _vObjName;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool nId;
		public bool szPKG;
		public bool vObjName;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public HelpSetting()
	{
	}

	public int NId
	{
		get { return _nId; }
		set { __isset.nId = true; _nId = value; }
	}

	public string SzPKG
	{
		get { return _szPKG; }
		set { __isset.szPKG = true; _szPKG = value; }
	}

	public List<string> VObjName
	{
		get { return _vObjName; }
		set { __isset.vObjName = true; _vObjName = value; }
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
				if (field.Type == TType.String)
				{
					SzPKG = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.List)
				{
					// A fresh list is built and assigned whole, so a second ID 3 field in one
					// stream replaces the first rather than adding to it; a count of 0 gives an
					// empty list that is still flagged.
					List<string> _list0 = new List<string>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadString());
					}
					iprot.ReadListEnd();
					VObjName = _list0;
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
		TStruct struc = new TStruct("HelpSetting");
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
		// Assigning null still raises the flag, so the null test is what keeps a null string from
		// being written.
		if (SzPKG != null && __isset.szPKG)
		{
			field.Name = "szPKG";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzPKG);
			oprot.WriteFieldEnd();
		}
		if (VObjName != null && __isset.vObjName)
		{
			field.Name = "vObjName";
			field.Type = TType.List;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			// The list header carries the element type and count before the items, so the count
			// written must match the strings that follow; three names produce a header with count
			// 3, then three strings.
			oprot.WriteListBegin(new TList(TType.String, VObjName.Count));
			foreach (string _iter1 in VObjName)
			{
				oprot.WriteString(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
