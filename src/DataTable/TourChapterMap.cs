/*
 * Carries a table of TourChapter records keyed by int through a Thrift protocol, in field 1 as a
 * map of I32 keys to structs. Read gathers the entries into a new dictionary and assigns it
 * through MapTourChapter, which marks the field as set. Write sends the field only when that mark
 * is up and the dictionary is not null, then closes the struct with a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TourChapterMap : TBase
	{
		private Dictionary<int, TourChapter> _mapTourChapter;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool mapTourChapter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TourChapterMap()
		{
		}

		public Dictionary<int, TourChapter> MapTourChapter
		{
			get { return _mapTourChapter; }
			set { __isset.mapTourChapter = true; _mapTourChapter = value; }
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
						// The dictionary is new and is assigned only once the map end is read, so
						// a Read with no field 1 keeps the previous MapTourChapter.
						Dictionary<int, TourChapter> _map0 = new Dictionary<int, TourChapter>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							TourChapter _elem1 = new TourChapter();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						MapTourChapter = _map0;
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
			TStruct struc = new TStruct("TourChapterMap");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (MapTourChapter != null && __isset.mapTourChapter)
			{
				field.Name = "mapTourChapter";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header count comes from Count: chapters keyed 4 and 9 give (I32, Struct, 2),
				// then 4 with its chapter and 9 with its chapter.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, MapTourChapter.Count));
				foreach (int _iter2 in MapTourChapter.Keys)
				{
					oprot.WriteI32(_iter2);
					MapTourChapter[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
