/*
 * Carries an optional list of 32-bit IDs as Thrift field 1. Read builds a list from the wire and
 * assigns it through the property, which raises the Isset flag; Write sends the list only when
 * that flag is up and the list is non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class PhotoIdleList : TBase
{
	private List<int> _photoIdleAnimIDs;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool photoIdleAnimIDs;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PhotoIdleList()
	{
	}

	public List<int> PhotoIdleAnimIDs
	{
		get { return _photoIdleAnimIDs; }
		set { __isset.photoIdleAnimIDs = true; _photoIdleAnimIDs = value; }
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
					// A fresh list per read: a list taken from the property earlier keeps its old
					// contents, and a wire count of zero still gives an empty, set list.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					PhotoIdleAnimIDs = _list0;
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
		TStruct struc = new TStruct("PhotoIdleList");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (PhotoIdleAnimIDs != null && __isset.photoIdleAnimIDs)
		{
			field.Name = "photoIdleAnimIDs";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header gives element type and count ahead of the values, as Read's loop expects.
			oprot.WriteListBegin(new TList(TType.I32, PhotoIdleAnimIDs.Count));
			foreach (int _iter1 in PhotoIdleAnimIDs)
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
