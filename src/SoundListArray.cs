/*
 * Wraps a list of SoundList entries as Thrift field 1 and converts it to and from the field
 * stream. Read builds each element by calling SoundList.Read in turn, and Write calls
 * SoundList.Write per element. Nested entries therefore follow SoundList's own presence rules.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SoundListArray : TBase
{
	private List<SoundList> _vSoundList;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vSoundList;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SoundListArray()
	{
	}

	public List<SoundList> VSoundList
	{
		get { return _vSoundList; }
		set { __isset.vSoundList = true; _vSoundList = value; }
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
					// The list is built fully before VSoundList is set, so a stream repeating
					// field 1 replaces the earlier list rather than appending to it.
					List<SoundList> _list0 = new List<SoundList>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						SoundList _elem1 = new SoundList();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VSoundList = _list0;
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
		TStruct struc = new TStruct("SoundListArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A null list is omitted even if flagged; an empty list is written with count 0 and no
		// elements.
		if (VSoundList != null && __isset.vSoundList)
		{
			field.Name = "vSoundList";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, VSoundList.Count));
			foreach (SoundList _iter2 in VSoundList)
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
