/*
 * Wraps a list of FuncData entries as a one-field Thrift struct. Read builds each entry with that
 * entry's own Read, and Write emits the list only when it has been set and is not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FuncDataGroup : TBase
{
	private List<FuncData> _vFuncData;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vFuncData;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FuncDataGroup()
	{
	}

	public List<FuncData> VFuncData
	{
		get { return _vFuncData; }
		set { __isset.vFuncData = true; _vFuncData = value; }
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
					// A repeated field 1 keeps only the last list. The list is assigned before its
					// elements are read, so a read that fails leaves it partly filled.
					VFuncData = new List<FuncData>();
					TList _list0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
					{
						FuncData _elem0;
						_elem0 = new FuncData();
						_elem0.Read(iprot);
						VFuncData.Add(_elem0);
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
		TStruct struc = new TStruct("FuncDataGroup");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.vFuncData && VFuncData != null)
		{
			field.Name = "vFuncData";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header carries the element count, and Read loops exactly that many times. For 3
			// entries it writes a count of 3 followed by three structs.
			oprot.WriteListBegin(new TList(TType.Struct, VFuncData.Count));
			foreach (FuncData _iter0 in VFuncData)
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
