/*
 * Serialises a table of TourRaid records keyed by int to and from a Thrift protocol, using field 1
 * as an I32-to-struct map. Read assigns the table through MapTourRaid, whose setter raises the
 * Isset flag. Write checks that flag and a non-null table before emitting the field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TourRaidMap : TBase
	{
		private Dictionary<int, TourRaid> _mapTourRaid;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool mapTourRaid;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TourRaidMap()
		{
		}

		public Dictionary<int, TourRaid> MapTourRaid
		{
			get { return _mapTourRaid; }
			set { __isset.mapTourRaid = true; _mapTourRaid = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				// The loop stops only at the Stop marker; every other field is either read or
				// skipped, so the stream stays aligned for the next field header.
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
						Dictionary<int, TourRaid> _map0 = new Dictionary<int, TourRaid>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							TourRaid _elem1 = new TourRaid();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						MapTourRaid = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				// Field ids other than 1 are skipped whole, so input carrying extra fields still
				// reads.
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
			TStruct struc = new TStruct("TourRaidMap");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (MapTourRaid != null && __isset.mapTourRaid)
			{
				field.Name = "mapTourRaid";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, MapTourRaid.Count));
				// Each key goes out before its record, and entries follow the dictionary's
				// enumeration order.
				foreach (int _iter2 in MapTourRaid.Keys)
				{
					oprot.WriteI32(_iter2);
					MapTourRaid[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
