/*
 * Carries a list of 32-bit IDs as Thrift field 1. The property setter marks the list as set. Read
 * replaces the list with a newly built one through that setter. Write emits it only when it is set
 * and non-null, writing the element count ahead of the values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MouthAnimCfg : TBase
{
	private List<int> _mouthAnimIDs;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool mouthAnimIDs;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MouthAnimCfg()
	{
	}

	public List<int> MouthAnimIDs
	{
		get { return _mouthAnimIDs; }
		set { __isset.mouthAnimIDs = true; _mouthAnimIDs = value; }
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
				// A field 1 of any wire type other than list is skipped, leaving the current list
				// and its flag untouched.
				if (field.Type == TType.List)
				{
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					MouthAnimIDs = _list0;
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
		TStruct struc = new TStruct("MouthAnimCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (MouthAnimIDs != null && __isset.mouthAnimIDs)
		{
			field.Name = "mouthAnimIDs";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header's count is taken before the loop, so a reader expects exactly that many
			// I32 values to follow; the list 3, 5, 8 writes count 3 and then three values.
			oprot.WriteListBegin(new TList(TType.I32, MouthAnimIDs.Count));
			foreach (int _iter1 in MouthAnimIDs)
			{
				oprot.WriteI32(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
