/*
 * Holds a list of Publicroom records as the single field (ID 1) of a Thrift struct. Read decodes
 * field 1 as a list of structs, each parsed by Publicroom.Read, and assigns the list through the
 * property. Write emits the list header with the current Count, then each element in list order,
 * followed by the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class PublicroomArray : TBase
	{
		private List<Publicroom> _vPublicroom;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vPublicroom;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PublicroomArray()
		{
		}

		public List<Publicroom> VPublicroom
		{
			get { return _vPublicroom; }
			set { __isset.vPublicroom = true; _vPublicroom = value; }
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
						List<Publicroom> _list0 = new List<Publicroom>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							Publicroom _elem1 = new Publicroom();
							_elem1.Read(iprot);
							// Add keeps stream order and allows duplicates, so the list
							// round-trips element for element.
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VPublicroom = _list0;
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
			TStruct struc = new TStruct("PublicroomArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both checks are needed: the setter marks the flag even when assigned null, and a
			// never-assigned list is null with the flag false.
			if (VPublicroom != null && __isset.vPublicroom)
			{
				field.Name = "vPublicroom";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VPublicroom.Count));
				foreach (Publicroom _iter2 in VPublicroom)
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
