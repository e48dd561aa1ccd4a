/*
 * Pairs a material name with a list of MaterialTextureName entries and serializes both through a
 * Thrift protocol. Read loops over fields until Stop, taking id 1 as a string and id 2 as a list
 * whose elements each read themselves. Write sends the flagged, non-null fields in id order, then
 * Stop. It sits between MaterialInObject, which lists it, and MaterialTextureName, which it lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MaterialPropertyList : TBase
{
	private string _szMaterialName;
	private List<MaterialTextureName> _listNames;

	/// <summary>
	/// Flags are raised by the setters, including when Read assigns a value, so a read-then-write
	/// round trip resends exactly the fields that arrived.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool szMaterialName;
		public bool listNames;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MaterialPropertyList()
	{
	}

	public string SzMaterialName
	{
		get { return _szMaterialName; }
		set { __isset.szMaterialName = true; _szMaterialName = value; }
	}

	public List<MaterialTextureName> ListNames
	{
		get { return _listNames; }
		set { __isset.listNames = true; _listNames = value; }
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
					SzMaterialName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					// A new list is built before the header is read. A header count of zero leaves
					// an empty list that is still flagged, so it is written back as an empty list.
					ListNames = new List<MaterialTextureName>();
					TList _list0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
					{
						MaterialTextureName _elem0;
						_elem0 = new MaterialTextureName();
						_elem0.Read(iprot);
						ListNames.Add(_elem0);
					}
					iprot.ReadListEnd();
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
		TStruct struc = new TStruct("MaterialPropertyList");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.szMaterialName && SzMaterialName != null)
		{
			field.Name = "szMaterialName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzMaterialName);
			oprot.WriteFieldEnd();
		}
		if (__isset.listNames && ListNames != null)
		{
			field.Name = "listNames";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			// Elements are written in List order, which matches the order in which Read appends
			// them.
			oprot.WriteListBegin(new TList(TType.Struct, ListNames.Count));
			foreach (MaterialTextureName _iter0 in ListNames)
			{
				_iter0.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
