/*
 * Wraps a List of OptionsFunctionality records as Thrift field 1 and keeps element order on both
 * read and write. Read creates a new list each time field 1 arrives typed as List, appends Count
 * nested structs and assigns the list through the property. Write sends a list header with Count
 * and the Struct element type, then each element in index order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class OptionsFunctionalityArray : TBase
	{
		private List<OptionsFunctionality> _vOptionsFunctionality;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vOptionsFunctionality;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OptionsFunctionalityArray()
		{
		}

		/// <summary>
		/// The setter stores the given list instance itself, so changes made to that list later are
		/// seen by the next Write.
		/// </summary>
		public List<OptionsFunctionality> VOptionsFunctionality
		{
			get { return _vOptionsFunctionality; }
			set { __isset.vOptionsFunctionality = true; _vOptionsFunctionality = value; }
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
						List<OptionsFunctionality> _list0 = new List<OptionsFunctionality>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							OptionsFunctionality _elem1 = new OptionsFunctionality();
							_elem1.Read(iprot);
							// With a count of 3 the list ends with three entries in stream order,
							// even if some are equal.
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VOptionsFunctionality = _list0;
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
			TStruct struc = new TStruct("OptionsFunctionalityArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An empty list still counts as set and is written as a header with count zero.
			if (VOptionsFunctionality != null && __isset.vOptionsFunctionality)
			{
				field.Name = "vOptionsFunctionality";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VOptionsFunctionality.Count));
				foreach (OptionsFunctionality _iter2 in VOptionsFunctionality)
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
