/*
 * Wraps a list of UIAssetListTabLine structs as Thrift field 1. Read decodes each element by
 * calling Read on a fresh UIAssetListTabLine, and Write calls each element's Write, so the element
 * layout lives in that class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class UIAssetListTabLineArray : TBase
{
	private List<UIAssetListTabLine> _vUIAssetListTabLine;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vUIAssetListTabLine;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public UIAssetListTabLineArray()
	{
	}

	public List<UIAssetListTabLine> VUIAssetListTabLine
	{
		get { return _vUIAssetListTabLine; }
		set { __isset.vUIAssetListTabLine = true; _vUIAssetListTabLine = value; }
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
				// Any other wire type for field 1 is skipped, and the list and its flag stay as
				// they were.
				if (field.Type == TType.List)
				{
					List<UIAssetListTabLine> _list0 = new List<UIAssetListTabLine>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						// A new instance for each element starts with all isset flags false, so
						// fields missing from one element are not carried over from another.
						UIAssetListTabLine _elem1 = new UIAssetListTabLine();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VUIAssetListTabLine = _list0;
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
		TStruct struc = new TStruct("UIAssetListTabLineArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// If the list is null or never marked set, only the stop marker is written, giving an
		// empty struct.
		if (VUIAssetListTabLine != null && __isset.vUIAssetListTabLine)
		{
			field.Name = "vUIAssetListTabLine";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The Struct element type here matches Read, which decodes each element as a
			// UIAssetListTabLine.
			oprot.WriteListBegin(new TList(TType.Struct, VUIAssetListTabLine.Count));
			foreach (UIAssetListTabLine _iter2 in VUIAssetListTabLine)
			{
				_iter2.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
