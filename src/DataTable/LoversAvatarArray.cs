using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class LoversAvatarArray : TBase
	{
		private List<LoversAvatar> _vLoversAvatar;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vLoversAvatar;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LoversAvatarArray()
		{
		}

		public List<LoversAvatar> VLoversAvatar
		{
			get { return _vLoversAvatar; }
			set { __isset.vLoversAvatar = true; _vLoversAvatar = value; }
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
					// A field 1 sent as a map or any other non-list type is skipped and not
					// converted.
					if (field.Type == TType.List)
					{
						List<LoversAvatar> _list0 = new List<LoversAvatar>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							LoversAvatar _elem1 = new LoversAvatar();
							_elem1.Read(iprot);
							// Elements keep their stream order, and duplicates are kept because
							// nothing is keyed.
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VLoversAvatar = _list0;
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
			TStruct struc = new TStruct("LoversAvatarArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VLoversAvatar != null && __isset.vLoversAvatar)
			{
				field.Name = "vLoversAvatar";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VLoversAvatar.Count));
				// The element count written here must equal the number of structs that follow, so
				// the list must not change during Write.
				foreach (LoversAvatar _iter2 in VLoversAvatar)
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
}
