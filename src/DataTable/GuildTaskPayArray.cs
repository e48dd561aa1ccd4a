/*
 * Represents a table of GuildTaskPay records keyed by 32-bit integers, read from and written to a
 * Thrift protocol as map field 1. Read parses the map into a new dictionary and assigns it through
 * the property. Write mirrors that layout, so a change to the key type, value type or field ID on
 * one side needs the same change on the other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GuildTaskPayArray : TBase
	{
		private Dictionary<int, GuildTaskPay> _vGuildTaskPay;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGuildTaskPay;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GuildTaskPayArray()
		{
		}

		public Dictionary<int, GuildTaskPay> VGuildTaskPay
		{
			get { return _vGuildTaskPay; }
			set { __isset.vGuildTaskPay = true; _vGuildTaskPay = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// Only the stop marker breaks the loop, so without this check it would never end.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, GuildTaskPay> _map0 = new Dictionary<int, GuildTaskPay>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							GuildTaskPay _elem1 = new GuildTaskPay();
							// If the record's Read throws, the partial map is discarded and the
							// property keeps its prior value.
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VGuildTaskPay = _map0;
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
			TStruct struc = new TStruct("GuildTaskPayArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VGuildTaskPay != null && __isset.vGuildTaskPay)
			{
				field.Name = "vGuildTaskPay";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The count sent here tells the reader how many key-record pairs follow.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VGuildTaskPay.Count));
				foreach (int _iter2 in VGuildTaskPay.Keys)
				{
					oprot.WriteI32(_iter2);
					VGuildTaskPay[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
