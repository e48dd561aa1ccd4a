/*
 * Carries a dictionary of PopularityCourse records keyed by int through Thrift as field 1 of a
 * struct. Read goes through field headers until the stop marker, builds a new dictionary from
 * field 1 when it is typed Map, and assigns it through the setter. Write sends the struct name,
 * then the map only if it was set and is non-null, then the stop field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class PopularityCourseArray : TBase
	{
		/// <summary>
		/// Stays null until a Read finds field 1 or the property is assigned.
		/// </summary>
		private Dictionary<int, PopularityCourse> _vPopularityCourse;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vPopularityCourse;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PopularityCourseArray()
		{
		}

		public Dictionary<int, PopularityCourse> VPopularityCourse
		{
			get { return _vPopularityCourse; }
			set { __isset.vPopularityCourse = true; _vPopularityCourse = value; }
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
						// Built locally, so a read that throws partway leaves the previous
						// dictionary in place.
						Dictionary<int, PopularityCourse> _map0 = new Dictionary<int, PopularityCourse>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							PopularityCourse _elem1 = new PopularityCourse();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VPopularityCourse = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Any ID other than 1 is passed to Skip with its wire type and ignored.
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
			TStruct struc = new TStruct("PopularityCourseArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VPopularityCourse != null && __isset.vPopularityCourse)
			{
				field.Name = "vPopularityCourse";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VPopularityCourse.Count));
				foreach (int _iter2 in VPopularityCourse.Keys)
				{
					// Each key comes before its struct, the same pair order the Read loop
					// consumes.
					oprot.WriteI32(_iter2);
					VPopularityCourse[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
