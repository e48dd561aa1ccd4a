/*
 * Wraps a list of Level structs, VLevel, as Thrift field 1. Read builds the list element by
 * element with Level.Read and assigns it after the list end. Write sends the list whenever VLevel
 * is non-null, with no flag check because Isset has no members, and each element writes itself
 * through Level.Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

public partial class LevelArray : TBase
{
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LevelArray()
	{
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
					List<Level> _list0 = new List<Level>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						Level _elem1 = new Level();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VLevel = _list0;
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
		TStruct struc = new TStruct("LevelArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A null VLevel leaves the field out entirely; an empty list is written with count 0.
		if (VLevel != null)
		{
			field.Name = "vLevel";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, VLevel.Count));
			foreach (Level _iter2 in VLevel)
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
