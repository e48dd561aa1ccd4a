/*
 * Holds a list of BadWord records as Thrift field 1. Read builds the list from the header count,
 * lets each BadWord decode its own struct, and assigns the list through the setter. Write emits
 * the list only when it is flagged and non-null, handing each element to BadWord.Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BadWordArray : TBase
{
	private List<BadWord> _vBadWord;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vBadWord;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BadWordArray()
	{
	}

	public List<BadWord> VBadWord
	{
		get { return _vBadWord; }
		set { __isset.vBadWord = true; _vBadWord = value; }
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
					// Elements are collected in a local list and assigned only after ReadListEnd,
					// so a failure midway leaves VBadWord unchanged.
					List<BadWord> _list0 = new List<BadWord>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						BadWord _elem1 = new BadWord();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VBadWord = _list0;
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
		TStruct struc = new TStruct("BadWordArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (VBadWord != null && __isset.vBadWord)
		{
			field.Name = "vBadWord";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header states element type Struct and the count. Each element must be non-null
			// because its own Write is called.
			oprot.WriteListBegin(new TList(TType.Struct, VBadWord.Count));
			foreach (BadWord _iter2 in VBadWord)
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
