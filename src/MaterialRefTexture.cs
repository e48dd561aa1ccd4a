/*
 * Wraps a single list of MaterialInObject entries, making this the outer struct of a three-level
 * nesting: objects, their materials, and each material's texture names. Read and Write recurse
 * through that nesting by calling each element's own Read or Write between the list begin and end
 * markers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MaterialRefTexture : TBase
{
	private List<MaterialInObject> _listObjectMaterial;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool listObjectMaterial;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MaterialRefTexture()
	{
	}

	public List<MaterialInObject> ListObjectMaterial
	{
		get { return _listObjectMaterial; }
		set { __isset.listObjectMaterial = true; _listObjectMaterial = value; }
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
			// Only field id 1 is known; every other id, and id 1 with a non-list type, is skipped.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.List)
				{
					ListObjectMaterial = new List<MaterialInObject>();
					TList _list0 = iprot.ReadListBegin();
					// The loop count comes from the list header, so every element is read in full
					// before ReadListEnd.
					for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
					{
						MaterialInObject _elem0;
						_elem0 = new MaterialInObject();
						_elem0.Read(iprot);
						ListObjectMaterial.Add(_elem0);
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
		TStruct struc = new TStruct("MaterialRefTexture");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// When the flag is set but the list is null, the field is left out and the struct holds
		// only a Stop marker.
		if (__isset.listObjectMaterial && ListObjectMaterial != null)
		{
			field.Name = "listObjectMaterial";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, ListObjectMaterial.Count));
			foreach (MaterialInObject _iter0 in ListObjectMaterial)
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
