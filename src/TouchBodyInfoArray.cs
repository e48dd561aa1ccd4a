/*
 * Wraps one optional list of TouchBodyInfo records and serializes it as Thrift field 1, a list of
 * structs. Read builds each element with that element's own Read call, and Write hands each
 * element to its own Write. Nested fields therefore follow TouchBodyInfo's presence rules.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TouchBodyInfoArray : TBase
{
	private List<TouchBodyInfo> _touchList;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool touchList;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TouchBodyInfoArray()
	{
	}

	public List<TouchBodyInfo> TouchList
	{
		get { return _touchList; }
		set { __isset.touchList = true; _touchList = value; }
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
					// The list is assigned only once every element has been read. A header count
					// of 0 leaves a non-null empty list with the flag set.
					List<TouchBodyInfo> _list0 = new List<TouchBodyInfo>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						TouchBodyInfo _elem1 = new TouchBodyInfo();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					TouchList = _list0;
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
		TStruct struc = new TStruct("TouchBodyInfoArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (TouchList != null && __isset.touchList)
		{
			field.Name = "touchList";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, TouchList.Count));
			// Each entry's own Write is called, so every element must be non-null.
			foreach (TouchBodyInfo _iter2 in TouchList)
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
