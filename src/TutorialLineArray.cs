/*
 * Holds a list of TutorialLine structs and moves it through a Thrift protocol as field 1. The
 * property setter raises the isset flag, Read assigns through that setter, and Write checks the
 * flag. So a list that was decoded or assigned is written, while one never assigned is left out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TutorialLineArray : TBase
{
	private List<TutorialLine> _vTutorialLine;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vTutorialLine;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TutorialLineArray()
	{
	}

	public List<TutorialLine> VTutorialLine
	{
		get { return _vTutorialLine; }
		set { __isset.vTutorialLine = true; _vTutorialLine = value; }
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
				// A field 1 with any wire type other than list is skipped, leaving the list and
				// its flag unchanged.
				if (field.Type == TType.List)
				{
					List<TutorialLine> _list0 = new List<TutorialLine>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						TutorialLine _elem1 = new TutorialLine();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					// The list is assigned only after ReadListEnd, so if an element read throws,
					// the earlier list stays in place.
					VTutorialLine = _list0;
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
		TStruct struc = new TStruct("TutorialLineArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (VTutorialLine != null && __isset.vTutorialLine)
		{
			field.Name = "vTutorialLine";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header carries element type Struct and the count, so a list of 0 elements still
			// gives a present, empty field.
			oprot.WriteListBegin(new TList(TType.Struct, VTutorialLine.Count));
			foreach (TutorialLine _iter2 in VTutorialLine)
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
