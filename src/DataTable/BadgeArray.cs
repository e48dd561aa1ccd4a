/*
 * Holds Badge records in an int-keyed dictionary and round-trips it through a Thrift protocol as a
 * one-field struct. Read fills a local dictionary from the map header count, reading an i32 key
 * and then a nested Badge for each entry, then assigns it through the property. Write writes the
 * same key-then-struct pairs, but only when the map is non-null and its __isset flag is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class BadgeArray : TBase
	{
		private Dictionary<int, Badge> _vBadge;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vBadge;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BadgeArray()
		{
		}

		public Dictionary<int, Badge> VBadge
		{
			get { return _vBadge; }
			// Flags the field as present on every assignment.
			set { __isset.vBadge = true; _vBadge = value; }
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
					if (field.Type == TType.Map)
					{
						Dictionary<int, Badge> _map0 = new Dictionary<int, Badge>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							Badge _elem1 = new Badge();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// Published only after the whole map and ReadMapEnd succeed, so a partial
						// map is never exposed.
						VBadge = _map0;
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
			TStruct struc = new TStruct("BadgeArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The flag alone is not enough because assigning null also sets it.
			if (VBadge != null && __isset.vBadge)
			{
				field.Name = "vBadge";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VBadge.Count));
				foreach (int _iter2 in VBadge.Keys)
				{
					oprot.WriteI32(_iter2);
					VBadge[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
