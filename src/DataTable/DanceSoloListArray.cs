/*
 * Holds DanceSoloList entries keyed by 32-bit integers and serializes them with a Thrift protocol
 * as a struct with a single map field numbered 1. Read decodes entry by entry into a new
 * dictionary and stores it through the VDanceSoloList setter, which sets the flag that Write tests
 * before emitting the map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class DanceSoloListArray : TBase
	{
		private Dictionary<int, DanceSoloList> _vDanceSoloList;

		/// <summary>
		/// Tracks whether field 1 has been assigned. Write omits the field while this is false.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vDanceSoloList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DanceSoloListArray()
		{
		}

		public Dictionary<int, DanceSoloList> VDanceSoloList
		{
			get { return _vDanceSoloList; }
			set { __isset.vDanceSoloList = true; _vDanceSoloList = value; }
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
					// Both the ID and the wire type must match before the map is parsed.
					if (field.Type == TType.Map)
					{
						Dictionary<int, DanceSoloList> _map0 = new Dictionary<int, DanceSoloList>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							DanceSoloList _elem1 = new DanceSoloList();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VDanceSoloList = _map0;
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
				// Called after every field, whether it was parsed or skipped.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("DanceSoloListArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VDanceSoloList != null && __isset.vDanceSoloList)
			{
				field.Name = "vDanceSoloList";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VDanceSoloList.Count));
				foreach (int _iter2 in VDanceSoloList.Keys)
				{
					oprot.WriteI32(_iter2);
					// Each value is written right after its key, in the same order Read expects.
					VDanceSoloList[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
