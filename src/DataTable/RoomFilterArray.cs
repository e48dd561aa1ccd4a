/*
 * Holds an ordered list of RoomFilter records as field 1 of a Thrift struct. Read reads the list
 * header, parses that many RoomFilter structs with their own Read, and appends them in stream
 * order. It then assigns the list through the property. Write emits the list header with the
 * current count, each element's own encoding, and the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class RoomFilterArray : TBase
	{
		private List<RoomFilter> _vRoomFilter;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vRoomFilter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RoomFilterArray()
		{
		}

		public List<RoomFilter> VRoomFilter
		{
			get { return _vRoomFilter; }
			set { __isset.vRoomFilter = true; _vRoomFilter = value; }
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
					// Only a list-typed field 1 is parsed; any other type or ID is skipped, so the
					// reader keeps its place in the stream.
					if (field.Type == TType.List)
					{
						List<RoomFilter> _list0 = new List<RoomFilter>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							RoomFilter _elem1 = new RoomFilter();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VRoomFilter = _list0;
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
			TStruct struc = new TStruct("RoomFilterArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VRoomFilter != null && __isset.vRoomFilter)
			{
				field.Name = "vRoomFilter";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VRoomFilter.Count));
				foreach (RoomFilter _iter2 in VRoomFilter)
				{
					// Element order in the output follows the list, so Read on the other side
					// rebuilds the same sequence.
					_iter2.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
