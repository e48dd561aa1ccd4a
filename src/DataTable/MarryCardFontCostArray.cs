/*
 * Reads and writes a MarryCardFontCost table keyed by int using Thrift. Read decodes field 1 as a
 * map whose i32 keys come straight from the protocol and whose struct values each read themselves.
 * Unknown field IDs are skipped, so extra fields do not break parsing. Write outputs that field
 * when it is set and non-null, and always closes with Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MarryCardFontCostArray : TBase
	{
		/// <summary>
		/// Null until Read finds field 1 or the property is assigned.
		/// </summary>
		private Dictionary<int, MarryCardFontCost> _vMarryCardFontCost;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vMarryCardFontCost;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarryCardFontCostArray()
		{
		}

		public Dictionary<int, MarryCardFontCost> VMarryCardFontCost
		{
			get { return _vMarryCardFontCost; }
			set { __isset.vMarryCardFontCost = true; _vMarryCardFontCost = value; }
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
						Dictionary<int, MarryCardFontCost> _map0 = new Dictionary<int, MarryCardFontCost>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MarryCardFontCost _elem1 = new MarryCardFontCost();
							_elem1.Read(iprot);
							// A duplicate key replaces the earlier value instead of throwing.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// Going through the property also raises the Isset flag, so a
						// read-then-write round trip re-emits the map.
						VMarryCardFontCost = _map0;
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
			TStruct struc = new TStruct("MarryCardFontCostArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMarryCardFontCost != null && __isset.vMarryCardFontCost)
			{
				field.Name = "vMarryCardFontCost";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMarryCardFontCost.Count));
				foreach (int _iter2 in VMarryCardFontCost.Keys)
				{
					oprot.WriteI32(_iter2);
					// Values are written in the dictionary's key enumeration order.
					VMarryCardFontCost[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
