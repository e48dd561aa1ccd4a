/*
 * Maps integer group ids to FuncDataGroup objects as a one-field Thrift struct. Read decodes each
 * entry as an I32 key followed by a nested group. When the map is set and not null, Write emits
 * each key followed by that group's own Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FuncDataGroupArray : TBase
{
	private Dictionary<int, FuncDataGroup> _vFuncDataGroup;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vFuncDataGroup;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FuncDataGroupArray()
	{
	}

	public Dictionary<int, FuncDataGroup> VFuncDataGroup
	{
		get { return _vFuncDataGroup; }
		set { __isset.vFuncDataGroup = true; _vFuncDataGroup = value; }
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
				if (field.Type == TType.Map)
				{
					// Entries go into a local dictionary that is assigned to the property only
					// after ReadMapEnd, so a read that throws midway leaves the earlier map and
					// its flag untouched. The indexer assignment lets a repeated key keep the last
					// group instead of throwing.
					Dictionary<int, FuncDataGroup> _map0 = new Dictionary<int, FuncDataGroup>();
					TMap _tmap0 = iprot.ReadMapBegin();
					for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
					{
						int _key0 = iprot.ReadI32();
						FuncDataGroup _elem1 = new FuncDataGroup();
						_elem1.Read(iprot);
						_map0[_key0] = _elem1;
					}
					iprot.ReadMapEnd();
					VFuncDataGroup = _map0;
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
		TStruct struc = new TStruct("FuncDataGroupArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (VFuncDataGroup != null && __isset.vFuncDataGroup)
		{
			field.Name = "vFuncDataGroup";
			field.Type = TType.Map;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VFuncDataGroup.Count));
			// Entries are written in the dictionary's enumeration order, which is not guaranteed
			// to be sorted by key.
			foreach (int _iter2 in VFuncDataGroup.Keys)
			{
				oprot.WriteI32(_iter2);
				VFuncDataGroup[_iter2].Write(oprot);
			}
			oprot.WriteMapEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
