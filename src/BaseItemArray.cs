/*
 * Carries one optional list of BaseItem records as Thrift field 1. Read rebuilds VBaseItem element
 * by element through each BaseItem's own Read, and Write sends the list back under the same ID.
 * The flag raised by the property setter decides whether Write sends it at all.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BaseItemArray : TBase
{
	private List<BaseItem> _vBaseItem;

	/// <summary>
	/// Raised by the VBaseItem setter, even when null is assigned, and never cleared by this class.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vBaseItem;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseItemArray()
	{
	}

	public List<BaseItem> VBaseItem
	{
		get { return _vBaseItem; }
		set { __isset.vBaseItem = true; _vBaseItem = value; }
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
				if (field.Type == TType.List)
				{
					List<BaseItem> _list0 = new List<BaseItem>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						BaseItem _elem1 = new BaseItem();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					// Assigned only after ReadListEnd, so an exception inside the loop leaves the
					// previous VBaseItem in place.
					VBaseItem = _list0;
				}
				else
				{
					// Example: field 1 arriving typed I32 is skipped, which leaves VBaseItem null
					// and its flag false.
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
		TStruct struc = new TStruct("BaseItemArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (VBaseItem != null && __isset.vBaseItem)
		{
			field.Name = "vBaseItem";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, VBaseItem.Count));
			foreach (BaseItem _iter2 in VBaseItem)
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
