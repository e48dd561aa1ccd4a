/*
 * Wraps an int-keyed dictionary of PopularityLevel records as a Thrift struct with a single field,
 * ID 1. Read walks the incoming fields and rebuilds the dictionary from a map of i32 keys to
 * structs. It stores the result through the property, which also sets the isset flag. Write emits
 * that field only when the flag is set and the dictionary is non-null, then closes the struct with
 * a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class PopularityLevelArray : TBase
	{
		private Dictionary<int, PopularityLevel> _vPopularityLevel;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vPopularityLevel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PopularityLevelArray()
		{
		}

		public Dictionary<int, PopularityLevel> VPopularityLevel
		{
			get { return _vPopularityLevel; }
			// The flag is set on every assignment, including null, and nothing here clears it.
			// Write still skips a null dictionary because it checks both conditions.
			set { __isset.vPopularityLevel = true; _vPopularityLevel = value; }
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
						Dictionary<int, PopularityLevel> _map0 = new Dictionary<int, PopularityLevel>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							PopularityLevel _elem1 = new PopularityLevel();
							_elem1.Read(iprot);
							// Indexer assignment means a repeated key overwrites the earlier
							// entry: keys 3, 7, 3 in the stream leave two entries, with the later
							// value for 3.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VPopularityLevel = _map0;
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
			TStruct struc = new TStruct("PopularityLevelArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VPopularityLevel != null && __isset.vPopularityLevel)
			{
				field.Name = "vPopularityLevel";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VPopularityLevel.Count));
				foreach (int _iter2 in VPopularityLevel.Keys)
				{
					oprot.WriteI32(_iter2);
					VPopularityLevel[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
