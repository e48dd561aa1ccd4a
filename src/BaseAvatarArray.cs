/*
 * Wraps an optional list of BaseAvatar records as Thrift field 1 and hands each element's encoding
 * to BaseAvatar.Read and BaseAvatar.Write. The list counts as present only after ListBaseAvatar is
 * assigned, which Read does once the whole list has been decoded.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BaseAvatarArray : TBase
{
	private List<BaseAvatar> _listBaseAvatar;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool listBaseAvatar;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseAvatarArray()
	{
	}

	public List<BaseAvatar> ListBaseAvatar
	{
		get { return _listBaseAvatar; }
		set { __isset.listBaseAvatar = true; _listBaseAvatar = value; }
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
					// The list is built locally and assigned only after ReadListEnd. An exception
					// partway through therefore leaves the previous ListBaseAvatar and its flag
					// unchanged.
					List<BaseAvatar> _list0 = new List<BaseAvatar>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						BaseAvatar _elem1 = new BaseAvatar();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					ListBaseAvatar = _list0;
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
		TStruct struc = new TStruct("BaseAvatarArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (ListBaseAvatar != null && __isset.listBaseAvatar)
		{
			field.Name = "listBaseAvatar";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header carries the element type and the current Count. With 2 avatars it
			// announces 2, and the loop below writes exactly those 2 structs. Each element must be
			// non-null, since its own Write is called.
			oprot.WriteListBegin(new TList(TType.Struct, ListBaseAvatar.Count));
			foreach (BaseAvatar _iter2 in ListBaseAvatar)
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
