/*
 * Wraps a list of AnimationKeyFrame structs as Thrift field 1. The ListKeyFrame setter marks
 * __isset, and Read builds the list and assigns it through that setter. Write sends the list only
 * when it is flagged and non-null, and hands each element to that element's own Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class KeyFrameArray : TBase
{
	private List<AnimationKeyFrame> _listKeyFrame;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool listKeyFrame;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public KeyFrameArray()
	{
	}

	public List<AnimationKeyFrame> ListKeyFrame
	{
		get { return _listKeyFrame; }
		set { __isset.listKeyFrame = true; _listKeyFrame = value; }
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
					// The list is built in a local variable and assigned only after ReadListEnd.
					// If reading an element throws, ListKeyFrame and its flag keep their earlier
					// state.
					List<AnimationKeyFrame> _list0 = new List<AnimationKeyFrame>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						AnimationKeyFrame _elem1 = new AnimationKeyFrame();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					ListKeyFrame = _list0;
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
		TStruct struc = new TStruct("KeyFrameArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An assigned empty list is still written, as a list header with count 0.
		if (ListKeyFrame != null && __isset.listKeyFrame)
		{
			field.Name = "listKeyFrame";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, ListKeyFrame.Count));
			foreach (AnimationKeyFrame _iter2 in ListKeyFrame)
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
