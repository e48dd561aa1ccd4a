/*
 * Moves a dictionary of GuildShop records keyed by 32-bit integers between memory and a Thrift
 * protocol. Read fills it from map field 1 and replaces the property through the setter. Write
 * sends it back as field 1 with an I32-to-Struct header whose size is the dictionary's Count at
 * write time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GuildShopArray : TBase
	{
		private Dictionary<int, GuildShop> _vGuildShop;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGuildShop;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GuildShopArray()
		{
		}

		public Dictionary<int, GuildShop> VGuildShop
		{
			get { return _vGuildShop; }
			set { __isset.vGuildShop = true; _vGuildShop = value; }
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
						Dictionary<int, GuildShop> _map0 = new Dictionary<int, GuildShop>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// Map sizes come from the stream; a count of zero produces an empty
						// dictionary.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							GuildShop _elem1 = new GuildShop();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VGuildShop = _map0;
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
			TStruct struc = new TStruct("GuildShopArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Checking isset as well as null lets a default instance write nothing but the stop
			// marker.
			if (VGuildShop != null && __isset.vGuildShop)
			{
				field.Name = "vGuildShop";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VGuildShop.Count));
				foreach (int _iter2 in VGuildShop.Keys)
				{
					// Key order on the wire follows the Keys enumeration and is not sorted.
					oprot.WriteI32(_iter2);
					VGuildShop[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
