/*
 * Wraps a single Thrift list of ConstellationSwapLine structs under field ID 1. Read builds the
 * list from nested structs and skips any other field. Write emits the list only when it is flagged
 * and non-null, then a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ConstellationSwapLineArray : TBase
{
	private List<ConstellationSwapLine> _vConstellationSwapLine;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vConstellationSwapLine;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ConstellationSwapLineArray()
	{
	}

	public List<ConstellationSwapLine> VConstellationSwapLine
	{
		get { return _vConstellationSwapLine; }
		set { __isset.vConstellationSwapLine = true; _vConstellationSwapLine = value; }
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
					// The list is assigned only after the whole list is read, replacing any
					// earlier list. An empty incoming list still raises the flag.
					List<ConstellationSwapLine> _list0 = new List<ConstellationSwapLine>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						ConstellationSwapLine _elem1 = new ConstellationSwapLine();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VConstellationSwapLine = _list0;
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
		TStruct struc = new TStruct("ConstellationSwapLineArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A list that is never assigned, or assigned null, produces a struct with no fields.
		if (VConstellationSwapLine != null && __isset.vConstellationSwapLine)
		{
			field.Name = "vConstellationSwapLine";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, VConstellationSwapLine.Count));
			foreach (ConstellationSwapLine _iter2 in VConstellationSwapLine)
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
