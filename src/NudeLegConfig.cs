/*
 * Moves a single list of integers, LegModelList, through a Thrift protocol as field 1. Read
 * replaces the list with a freshly built one when the field arrives as a list, and skips it
 * otherwise. Write sends it only when it is both flagged and non-null. An unset or null list
 * yields a struct holding just the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class NudeLegConfig : TBase
{
	private List<int> _legModelList;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool legModelList;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public NudeLegConfig()
	{
	}

	public List<int> LegModelList
	{
		get { return _legModelList; }
		set { __isset.legModelList = true; _legModelList = value; }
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
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					// The loop bound comes from the list header, so a count of 4 reads four
					// integers. A count of 0 still assigns an empty list and raises the flag.
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					LegModelList = _list0;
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
		TStruct struc = new TStruct("NudeLegConfig");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (LegModelList != null && __isset.legModelList)
		{
			field.Name = "legModelList";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, LegModelList.Count));
			foreach (int _iter1 in LegModelList)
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
