/*
 * Holds one optional table of Found records keyed by 16-bit integers and moves it to and from a
 * Thrift protocol stream. Read fills the table from field 1 and Write emits it back under the same
 * ID. The two methods must stay in step on ID, key type and value type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class FoundArray : TBase
	{
		private Dictionary<short, Found> _vFound;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vFound;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FoundArray()
		{
		}

		public Dictionary<short, Found> VFound
		{
			get { return _vFound; }
			// Assigning marks the field as set even when the value is null; Write still leaves out
			// a null table.
			set { __isset.vFound = true; _vFound = value; }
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
						Dictionary<short, Found> _map0 = new Dictionary<short, Found>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							short _key0 = iprot.ReadI16();
							Found _elem1 = new Found();
							_elem1.Read(iprot);
							// The key is read before its value because Write emits each pair in
							// that order. A repeated key overwrites the earlier entry, so two
							// pairs with key 3 leave one.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VFound = _map0;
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
			TStruct struc = new TStruct("FoundArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both checks must pass; an unset or null table writes only the stop marker, which
			// gives an empty struct.
			if (VFound != null && __isset.vFound)
			{
				field.Name = "vFound";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I16, TType.Struct, VFound.Count));
				foreach (short _iter2 in VFound.Keys)
				{
					oprot.WriteI16(_iter2);
					VFound[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
