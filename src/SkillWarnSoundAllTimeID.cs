/*
 * Holds one list of integer sound IDs and moves it through a Thrift protocol as field 1 of list
 * type. Read collects exactly as many I32 values as the list header announces, keeping their order
 * and any duplicates, and assigns the finished list in one step. Write sends the header with the
 * current Count, then each value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SkillWarnSoundAllTimeID : TBase
{
	private List<int> _soundIDs;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool soundIDs;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SkillWarnSoundAllTimeID()
	{
	}

	public List<int> SoundIDs
	{
		get { return _soundIDs; }
		set { __isset.soundIDs = true; _soundIDs = value; }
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
					// Each read builds a new list, so an earlier SoundIDs list is replaced rather
					// than added to.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					// An empty list in the stream still produces a non-null empty list with the
					// flag set. Write then sends it back as a zero-length list.
					SoundIDs = _list0;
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
		TStruct struc = new TStruct("SkillWarnSoundAllTimeID");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A null list is left out even when the flag was raised by assigning null.
		if (SoundIDs != null && __isset.soundIDs)
		{
			field.Name = "soundIDs";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header count comes from Count before the loop, so the header and the number of
			// values written match only while the list is not changed during the write.
			oprot.WriteListBegin(new TList(TType.I32, SoundIDs.Count));
			foreach (int _iter1 in SoundIDs)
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
