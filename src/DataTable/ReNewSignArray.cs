/*
 * Stores ReNewSign records under int keys and exchanges them as field 1 of a Thrift struct. Read
 * builds a new dictionary from the map's i32 keys and nested ReNewSign structs, replacing the old
 * one only once ReadMapEnd returns. Write walks the keys and writes each key with its record, or
 * writes nothing when the dictionary is null or was never assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class ReNewSignArray : TBase
	{
		private Dictionary<int, ReNewSign> _vReNewSign;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vReNewSign;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ReNewSignArray()
		{
		}

		public Dictionary<int, ReNewSign> VReNewSign
		{
			get { return _vReNewSign; }
			set { __isset.vReNewSign = true; _vReNewSign = value; }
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
						Dictionary<int, ReNewSign> _map0 = new Dictionary<int, ReNewSign>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							ReNewSign _elem1 = new ReNewSign();
							_elem1.Read(iprot);
							// A key that repeats in the stream overwrites its earlier entry
							// instead of throwing, so a map header of 4 with one duplicate yields
							// 3 entries.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VReNewSign = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Unrecognized field IDs are skipped whole according to their wire type, so
					// readers tolerate extra fields.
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
			TStruct struc = new TStruct("ReNewSignArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VReNewSign != null && __isset.vReNewSign)
			{
				field.Name = "vReNewSign";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VReNewSign.Count));
				foreach (int _iter2 in VReNewSign.Keys)
				{
					oprot.WriteI32(_iter2);
					VReNewSign[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
