/*
 * Serializes an int-keyed table of AnnounceShop records as a one-field Thrift struct whose field 1
 * is an i32-to-struct map. Decoded data reaches the object only through the VAnnounceShop setter,
 * which also marks the field present for Write. When field 1 is missing from the stream, Read
 * leaves whatever map the object already held.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AnnounceShopArray : TBase
	{
		private Dictionary<int, AnnounceShop> _vAnnounceShop;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAnnounceShop;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AnnounceShopArray()
		{
		}

		public Dictionary<int, AnnounceShop> VAnnounceShop
		{
			get { return _vAnnounceShop; }
			// Marks the field present; Write relies on this flag together with the null check.
			set { __isset.vAnnounceShop = true; _vAnnounceShop = value; }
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
						Dictionary<int, AnnounceShop> _map0 = new Dictionary<int, AnnounceShop>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// With a header count of 0 the loop does nothing, yet an empty dictionary
						// is still assigned and flagged, so Write will emit an empty map rather
						// than omit the field.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							AnnounceShop _elem1 = new AnnounceShop();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VAnnounceShop = _map0;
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
			TStruct struc = new TStruct("AnnounceShopArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VAnnounceShop != null && __isset.vAnnounceShop)
			{
				field.Name = "vAnnounceShop";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VAnnounceShop.Count));
				// Entries go out in the dictionary's enumeration order, and every value must be
				// non-null because its own Write is called.
				foreach (int _iter2 in VAnnounceShop.Keys)
				{
					oprot.WriteI32(_iter2);
					VAnnounceShop[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
