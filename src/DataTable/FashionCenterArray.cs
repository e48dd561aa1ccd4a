/*
 * Carries a FashionCenter table keyed by 32-bit integers over a Thrift protocol, as a struct whose
 * only field, ID 1, is a map. Read assembles a fresh dictionary and assigns it through the
 * VFashionCenter setter, marking field 1 present, and Write emits the map only when that flag is
 * set and the table is non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class FashionCenterArray : TBase
	{
		private Dictionary<int, FashionCenter> _vFashionCenter;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vFashionCenter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FashionCenterArray()
		{
		}

		public Dictionary<int, FashionCenter> VFashionCenter
		{
			get { return _vFashionCenter; }
			set { __isset.vFashionCenter = true; _vFashionCenter = value; }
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
				// Any ID other than 1 is skipped by its wire type.
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, FashionCenter> _map0 = new Dictionary<int, FashionCenter>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							FashionCenter _elem1 = new FashionCenter();
							_elem1.Read(iprot);
							// With a header count of 2 and keys 3 then 3, the table holds one
							// entry, which is the second record.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VFashionCenter = _map0;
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
				// Ends each field, whether it was parsed or skipped.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("FashionCenterArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VFashionCenter != null && __isset.vFashionCenter)
			{
				field.Name = "vFashionCenter";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header carries the I32 key type, the Struct value type and the table's
				// Count.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VFashionCenter.Count));
				foreach (int _iter2 in VFashionCenter.Keys)
				{
					oprot.WriteI32(_iter2);
					VFashionCenter[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
