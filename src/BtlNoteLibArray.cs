/*
 * Wraps a list of BtlNoteLib records as Thrift field 1. Read builds a fresh list and assigns it
 * only after every element is read, which also sets the flag. Write sends a list header and then
 * each element through BtlNoteLib.Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BtlNoteLibArray : TBase
{
	private List<BtlNoteLib> _vBtlNoteLib;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vBtlNoteLib;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BtlNoteLibArray()
	{
	}

	public List<BtlNoteLib> VBtlNoteLib
	{
		get { return _vBtlNoteLib; }
		set { __isset.vBtlNoteLib = true; _vBtlNoteLib = value; }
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
					// A new list replaces any earlier one rather than appending, so a repeated
					// field 1 keeps only the last list.
					List<BtlNoteLib> _list0 = new List<BtlNoteLib>();
					TList _tlist0 = iprot.ReadListBegin();
					// The count comes from the list header; a count of 0 still yields a non-null
					// empty list, and the field counts as set.
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						BtlNoteLib _elem1 = new BtlNoteLib();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VBtlNoteLib = _list0;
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
		TStruct struc = new TStruct("BtlNoteLibArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (VBtlNoteLib != null && __isset.vBtlNoteLib)
		{
			field.Name = "vBtlNoteLib";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header's count is taken before the loop, so the list must not change while it is
			// being written.
			oprot.WriteListBegin(new TList(TType.Struct, VBtlNoteLib.Count));
			foreach (BtlNoteLib _iter2 in VBtlNoteLib)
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
