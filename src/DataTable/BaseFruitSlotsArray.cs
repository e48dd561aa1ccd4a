/*
 * Holds BaseFruitSlots records keyed by int and moves them through a Thrift protocol as a struct
 * with one map field, ID 1. Read decodes each entry as an i32 key followed by a nested struct,
 * collects them in a new dictionary and assigns it via the property, setting __isset. Write
 * repeats that layout only for a non-null, flagged map. When field 1 is missing from the stream,
 * or arrives with another wire type, any map the object already holds stays in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class BaseFruitSlotsArray : TBase
	{
		private Dictionary<int, BaseFruitSlots> _vBaseFruitSlots;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vBaseFruitSlots;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BaseFruitSlotsArray()
		{
		}

		public Dictionary<int, BaseFruitSlots> VBaseFruitSlots
		{
			get { return _vBaseFruitSlots; }
			// Write tests this flag together with a null check, since null assignments also raise
			// it.
			set { __isset.vBaseFruitSlots = true; _vBaseFruitSlots = value; }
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
						Dictionary<int, BaseFruitSlots> _map0 = new Dictionary<int, BaseFruitSlots>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// The header count drives the loop; a count of 0 still yields an empty,
						// flagged dictionary.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							BaseFruitSlots _elem1 = new BaseFruitSlots();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// Set only after ReadMapEnd, so a failure partway through leaves the old
						// value.
						VBaseFruitSlots = _map0;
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
			TStruct struc = new TStruct("BaseFruitSlotsArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VBaseFruitSlots != null && __isset.vBaseFruitSlots)
			{
				field.Name = "vBaseFruitSlots";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header count comes from Count, matching the number of entries the loop
				// writes.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VBaseFruitSlots.Count));
				foreach (int _iter2 in VBaseFruitSlots.Keys)
				{
					oprot.WriteI32(_iter2);
					VBaseFruitSlots[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
