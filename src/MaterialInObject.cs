/*
 * Holds one object's name and the list of MaterialPropertyList entries that belong to it, and
 * moves them to and from a Thrift protocol stream. Read walks the incoming fields until a Stop
 * marker. It keeps field 1 as a string and field 2 as a list of nested structs, each read by its
 * own Read. Write emits the same ids in the same order and then a Stop, and the Isset flags raised
 * by the property setters decide which fields it sends.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MaterialInObject : TBase
{
	private string _szObjectName;
	private List<MaterialPropertyList> _listMaterialProperty;

	/// <summary>
	/// Each field has a set flag. Write sends a field only when its flag is true and its value is
	/// non-null, so a field assigned null is still left out.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool szObjectName;
		public bool listMaterialProperty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MaterialInObject()
	{
	}

	public string SzObjectName
	{
		get { return _szObjectName; }
		set { __isset.szObjectName = true; _szObjectName = value; }
	}

	public List<MaterialPropertyList> ListMaterialProperty
	{
		get { return _listMaterialProperty; }
		set { __isset.listMaterialProperty = true; _listMaterialProperty = value; }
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
			// Field ids, not names, pick the member. An id whose wire type does not match, or an
			// unknown id, is skipped, so data carrying extra fields still reads.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					SzObjectName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					// Each list field that is read replaces any earlier list rather than appending
					// to it.
					ListMaterialProperty = new List<MaterialPropertyList>();
					TList _list0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
					{
						MaterialPropertyList _elem0;
						_elem0 = new MaterialPropertyList();
						_elem0.Read(iprot);
						ListMaterialProperty.Add(_elem0);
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
		TStruct struc = new TStruct("MaterialInObject");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.szObjectName && SzObjectName != null)
		{
			field.Name = "szObjectName";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzObjectName);
			oprot.WriteFieldEnd();
		}
		if (__isset.listMaterialProperty && ListMaterialProperty != null)
		{
			field.Name = "listMaterialProperty";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			// The list header carries Struct as the element type plus the count; three entries,
			// for example, give TList(Struct, 3) followed by three nested structs.
			oprot.WriteListBegin(new TList(TType.Struct, ListMaterialProperty.Count));
			foreach (MaterialPropertyList _iter0 in ListMaterialProperty)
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
