/*
 * Serializes an ordered list of IxbeLix.SpecialInputArray structs as Thrift field 1. Unlike the
 * keyed tables, no keys are sent. Read appends elements in the order received and Write emits them
 * in list order, so positions survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class SpecialInputArrayArray : TBase
	{
		/// <summary>
		/// Stays null until assigned; the isset flag alone does not guarantee that a list is
		/// present.
		/// </summary>
		private List<IxbeLix.SpecialInputArray> _vSpecialInputArray;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vSpecialInputArray;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpecialInputArrayArray()
		{
		}

		public List<IxbeLix.SpecialInputArray> VSpecialInputArray
		{
			get { return _vSpecialInputArray; }
			set { __isset.vSpecialInputArray = true; _vSpecialInputArray = value; }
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
						List<IxbeLix.SpecialInputArray> _list0 = new List<IxbeLix.SpecialInputArray>();
						TList _tlist0 = iprot.ReadListBegin();
						// The list header's count drives the loop; a count of 3 reads three
						// structs back to back with no separators.
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							IxbeLix.SpecialInputArray _elem1 = new IxbeLix.SpecialInputArray();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						// Assigning through the property sets the isset flag, even for an empty
						// list.
						VSpecialInputArray = _list0;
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
			TStruct struc = new TStruct("SpecialInputArrayArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VSpecialInputArray != null && __isset.vSpecialInputArray)
			{
				field.Name = "vSpecialInputArray";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header declares Struct elements and the list's count; each item then writes
				// its own struct encoding with nothing between items.
				oprot.WriteListBegin(new TList(TType.Struct, VSpecialInputArray.Count));
				foreach (IxbeLix.SpecialInputArray _iter2 in VSpecialInputArray)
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
