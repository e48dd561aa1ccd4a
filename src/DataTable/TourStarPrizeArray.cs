/*
 * Carries a table of TourStarPrize records keyed by int across a Thrift protocol in field 1, as a
 * map from I32 keys to structs. Read fills a fresh dictionary and assigns it through
 * VTourStarPrize so its Isset flag goes up. Write emits the map only when that flag is set and the
 * dictionary is not null, and always ends with the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TourStarPrizeArray : TBase
	{
		private Dictionary<int, TourStarPrize> _vTourStarPrize;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vTourStarPrize;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TourStarPrizeArray()
		{
		}

		public Dictionary<int, TourStarPrize> VTourStarPrize
		{
			get { return _vTourStarPrize; }
			// Setting null still raises the flag; the null check in Write keeps such a value out
			// of the output.
			set { __isset.vTourStarPrize = true; _vTourStarPrize = value; }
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
						Dictionary<int, TourStarPrize> _map0 = new Dictionary<int, TourStarPrize>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							TourStarPrize _elem1 = new TourStarPrize();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VTourStarPrize = _map0;
					}
					else
					{
						// A field 1 with an unexpected wire type is skipped, and VTourStarPrize
						// keeps its previous value.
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
			TStruct struc = new TStruct("TourStarPrizeArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VTourStarPrize != null && __isset.vTourStarPrize)
			{
				field.Name = "vTourStarPrize";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The count in the header equals Count, e.g. three prizes give (I32, Struct, 3)
				// followed by three key-and-record pairs.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VTourStarPrize.Count));
				foreach (int _iter2 in VTourStarPrize.Keys)
				{
					oprot.WriteI32(_iter2);
					VTourStarPrize[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
