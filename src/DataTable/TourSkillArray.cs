/*
 * Holds a table of TourSkill records keyed by int and converts it to and from a Thrift protocol
 * stream as field 1, an I32-to-struct map. Read builds the table entry by entry, each key followed
 * by a TourSkill that reads itself, and hands it to VTourSkill. Write sends it back in the same
 * shape when the Isset flag is set and the table is not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TourSkillArray : TBase
	{
		private Dictionary<int, TourSkill> _vTourSkill;

		/// <summary>
		/// Records which fields were assigned; Write consults it so an untouched table is left out
		/// of the output.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vTourSkill;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TourSkillArray()
		{
		}

		public Dictionary<int, TourSkill> VTourSkill
		{
			get { return _vTourSkill; }
			set { __isset.vTourSkill = true; _vTourSkill = value; }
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
						Dictionary<int, TourSkill> _map0 = new Dictionary<int, TourSkill>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							TourSkill _elem1 = new TourSkill();
							_elem1.Read(iprot);
							// Repeated keys do not throw: a later entry replaces the earlier one,
							// so reading keys 5, 5 leaves one entry.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VTourSkill = _map0;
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
			TStruct struc = new TStruct("TourSkillArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VTourSkill != null && __isset.vTourSkill)
			{
				field.Name = "vTourSkill";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VTourSkill.Count));
				foreach (int _iter2 in VTourSkill.Keys)
				{
					oprot.WriteI32(_iter2);
					VTourSkill[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
