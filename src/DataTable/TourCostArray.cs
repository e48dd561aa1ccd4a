/*
 * Moves an ordered list of TourCost records through a Thrift protocol as field 1, a list of
 * structs. Read builds a new list, letting each TourCost read itself in turn, and stores it
 * through VTourCost so the Isset flag goes up. Write emits the list only when that flag is set and
 * the list is not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TourCostArray : TBase
	{
		private List<TourCost> _vTourCost;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vTourCost;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TourCostArray()
		{
		}

		public List<TourCost> VTourCost
		{
			get { return _vTourCost; }
			set { __isset.vTourCost = true; _vTourCost = value; }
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
					if (field.Type == TType.List)
					{
						List<TourCost> _list0 = new List<TourCost>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							TourCost _elem1 = new TourCost();
							_elem1.Read(iprot);
							// Stream order is kept: the third record read lands at index 2.
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VTourCost = _list0;
					}
					else
					{
						// A field 1 that is not a list is skipped whole, leaving VTourCost
						// unchanged.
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
			TStruct struc = new TStruct("TourCostArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// With the flag down or the list null, the output is just an empty struct ending in
			// its stop marker.
			if (VTourCost != null && __isset.vTourCost)
			{
				field.Name = "vTourCost";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VTourCost.Count));
				foreach (TourCost _iter2 in VTourCost)
				{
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
