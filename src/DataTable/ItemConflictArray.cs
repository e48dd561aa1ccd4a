using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class ItemConflictArray : TBase
	{
		private Dictionary<int, ItemConflict> _vItemConflict;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vItemConflict;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ItemConflictArray()
		{
		}

		public Dictionary<int, ItemConflict> VItemConflict
		{
			get { return _vItemConflict; }
			set { __isset.vItemConflict = true; _vItemConflict = value; }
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
					// The stop marker has no field body, so the loop exits before ReadFieldEnd.
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, ItemConflict> _map0 = new Dictionary<int, ItemConflict>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							ItemConflict _elem1 = new ItemConflict();
							_elem1.Read(iprot);
							// A repeated key overwrites. A count of 3 with keys 1, 1, 2 leaves two
							// entries.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VItemConflict = _map0;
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
			TStruct struc = new TStruct("ItemConflictArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both conditions are needed. The flag alone allows a null assignment, and a non-null
			// value is only ever stored through the setter, which sets the flag.
			if (VItemConflict != null && __isset.vItemConflict)
			{
				field.Name = "vItemConflict";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VItemConflict.Count));
				foreach (int _iter2 in VItemConflict.Keys)
				{
					oprot.WriteI32(_iter2);
					VItemConflict[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
