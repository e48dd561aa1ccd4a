/*
 * Serializes an ordered list of NoviceAvatar records as Thrift field 1 of a struct. Read expects a
 * list header, decodes Count structs in sequence and appends them. It then hands the finished list
 * to the VNoviceAvatar setter so the isset flag is raised. Write sends the list back in the same
 * index order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class NoviceAvatarArray : TBase
	{
		private List<NoviceAvatar> _vNoviceAvatar;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vNoviceAvatar;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoviceAvatarArray()
		{
		}

		public List<NoviceAvatar> VNoviceAvatar
		{
			get { return _vNoviceAvatar; }
			set { __isset.vNoviceAvatar = true; _vNoviceAvatar = value; }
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
					// Field 1 is a list, so records keep stream order and equal records are all
					// kept.
					if (field.Type == TType.List)
					{
						List<NoviceAvatar> _list0 = new List<NoviceAvatar>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							NoviceAvatar _elem1 = new NoviceAvatar();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VNoviceAvatar = _list0;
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
			TStruct struc = new TStruct("NoviceAvatarArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VNoviceAvatar != null && __isset.vNoviceAvatar)
			{
				field.Name = "vNoviceAvatar";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header is written with the current Count. Modifying the list during the loop
				// below would make its enumerator throw.
				oprot.WriteListBegin(new TList(TType.Struct, VNoviceAvatar.Count));
				foreach (NoviceAvatar _iter2 in VNoviceAvatar)
				{
					_iter2.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// The stop field is written even when field 1 is omitted, so an unset object still
			// produces a valid empty struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
