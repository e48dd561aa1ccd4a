/*
 * Stores an ordered list of GroundRoomCoordinate records and moves it through a Thrift protocol as
 * list field 1. Unlike a keyed table, the list keeps elements in wire order and allows repeats.
 * Read appends each record as it arrives and Write emits them in list order, so a round trip keeps
 * the sequence.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GroundRoomCoordinateArray : TBase
	{
		private List<GroundRoomCoordinate> _vGroundRoomCoordinate;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGroundRoomCoordinate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GroundRoomCoordinateArray()
		{
		}

		public List<GroundRoomCoordinate> VGroundRoomCoordinate
		{
			get { return _vGroundRoomCoordinate; }
			set { __isset.vGroundRoomCoordinate = true; _vGroundRoomCoordinate = value; }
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
					// A field 1 that is not a list, for example a map, is skipped and leaves the
					// property unchanged.
					if (field.Type == TType.List)
					{
						List<GroundRoomCoordinate> _list0 = new List<GroundRoomCoordinate>();
						// The header's Count drives the loop; a count of zero yields an empty but
						// set list.
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							GroundRoomCoordinate _elem1 = new GroundRoomCoordinate();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VGroundRoomCoordinate = _list0;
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
			TStruct struc = new TStruct("GroundRoomCoordinateArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VGroundRoomCoordinate != null && __isset.vGroundRoomCoordinate)
			{
				field.Name = "vGroundRoomCoordinate";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VGroundRoomCoordinate.Count));
				foreach (GroundRoomCoordinate _iter2 in VGroundRoomCoordinate)
				{
					// Each entry's own Write is called directly, so a null element in the list
					// throws here.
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
