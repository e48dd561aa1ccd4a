/*
 * Wraps a list of MusicListTabLine rows and carries it over a Thrift protocol as list field 1.
 * Read builds a fresh list and assigns it through the property, which sets the isset flag. Write
 * emits the list only when it is non-null and flagged, writing each row through its own Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MusicListTabLineArray : TBase
{
	private List<MusicListTabLine> _vMusicListTabLine;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vMusicListTabLine;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MusicListTabLineArray()
	{
	}

	public List<MusicListTabLine> VMusicListTabLine
	{
		get { return _vMusicListTabLine; }
		set { __isset.vMusicListTabLine = true; _vMusicListTabLine = value; }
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
					// The property is assigned only after ReadListEnd, so if reading any row
					// throws, the list held before stays in place.
					List<MusicListTabLine> _list0 = new List<MusicListTabLine>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						MusicListTabLine _elem1 = new MusicListTabLine();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VMusicListTabLine = _list0;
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
		TStruct struc = new TStruct("MusicListTabLineArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A non-null empty list that was set is still written, with a count of 0.
		if (VMusicListTabLine != null && __isset.vMusicListTabLine)
		{
			field.Name = "vMusicListTabLine";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header declares Struct elements and takes the count before the loop writes each
			// row.
			oprot.WriteListBegin(new TList(TType.Struct, VMusicListTabLine.Count));
			foreach (MusicListTabLine _iter2 in VMusicListTabLine)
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
