/*
 * Wraps a list of LimitDataGroup structs, VLimitDataGroup, as Thrift field 1. Read builds the list
 * by calling LimitDataGroup.Read for each element and assigns it only after the list end. It skips
 * other field IDs, and also skips a field 1 whose type is not a list. Write sends the list
 * whenever it is non-null, since Isset has no members to consult.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

public partial class LimitDataGroupArray : TBase
{
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LimitDataGroupArray()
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
					List<LimitDataGroup> _list0 = new List<LimitDataGroup>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						LimitDataGroup _elem1 = new LimitDataGroup();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VLimitDataGroup = _list0;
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
		TStruct struc = new TStruct("LimitDataGroupArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Groups are written in list order, and each one emits its own fields 1 and 2
		// unconditionally. A group with nothing assigned therefore still produces nId and
		// nGroupId.
		if (VLimitDataGroup != null)
		{
			field.Name = "vLimitDataGroup";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, VLimitDataGroup.Count));
			foreach (LimitDataGroup _iter2 in VLimitDataGroup)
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
