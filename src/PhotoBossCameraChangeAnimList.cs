/*
 * Wraps one list of 32-bit integers, PhotoBossCameraChangeAnimIDs, as field 1 of a Thrift struct.
 * Read builds the list and stores it through the setter, which flags it. Write emits the field
 * only when the list is both flagged and not null, and then ends with a Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class PhotoBossCameraChangeAnimList : TBase
{
	private List<int> _photoBossCameraChangeAnimIDs;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool photoBossCameraChangeAnimIDs;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PhotoBossCameraChangeAnimList()
	{
	}

	public List<int> PhotoBossCameraChangeAnimIDs
	{
		get { return _photoBossCameraChangeAnimIDs; }
		// Assigning null still raises the flag, but Write then leaves the field out.
		set { __isset.photoBossCameraChangeAnimIDs = true; _photoBossCameraChangeAnimIDs = value; }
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
					// A new list is filled and assigned only after the whole list has been read,
					// so the old list is replaced rather than added to. Example: a header with a
					// count of 3 leads to three ReadI32 calls and a list of three values.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					PhotoBossCameraChangeAnimIDs = _list0;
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
		TStruct struc = new TStruct("PhotoBossCameraChangeAnimList");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (PhotoBossCameraChangeAnimIDs != null && __isset.photoBossCameraChangeAnimIDs)
		{
			field.Name = "photoBossCameraChangeAnimIDs";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header carries the element type and the count, which is taken before the loop
			// writes the elements.
			oprot.WriteListBegin(new TList(TType.I32, PhotoBossCameraChangeAnimIDs.Count));
			foreach (int _iter1 in PhotoBossCameraChangeAnimIDs)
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
