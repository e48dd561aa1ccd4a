/*
 * Keeps a dictionary of RechargeCurrency records keyed by int and serializes it as a one-field
 * Thrift struct. Read loops over incoming fields until Stop and parses field 1 as an i32-to-struct
 * map into a new dictionary. It assigns the result through VRechargeCurrency so the isset flag
 * follows. Write emits that map only when the flag is set and the value is non-null, and always
 * ends with the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class RechargeCurrencyArray : TBase
	{
		private Dictionary<int, RechargeCurrency> _vRechargeCurrency;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vRechargeCurrency;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RechargeCurrencyArray()
		{
		}

		public Dictionary<int, RechargeCurrency> VRechargeCurrency
		{
			get { return _vRechargeCurrency; }
			// The flag is set before the value is stored, so any assignment, including null, marks
			// the field as set.
			set { __isset.vRechargeCurrency = true; _vRechargeCurrency = value; }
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
						Dictionary<int, RechargeCurrency> _map0 = new Dictionary<int, RechargeCurrency>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							// Each entry is read key first, then value, matching the order in
							// which Write emits them.
							int _key0 = iprot.ReadI32();
							RechargeCurrency _elem1 = new RechargeCurrency();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VRechargeCurrency = _map0;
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
			TStruct struc = new TStruct("RechargeCurrencyArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VRechargeCurrency != null && __isset.vRechargeCurrency)
			{
				field.Name = "vRechargeCurrency";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VRechargeCurrency.Count));
				foreach (int _iter2 in VRechargeCurrency.Keys)
				{
					oprot.WriteI32(_iter2);
					VRechargeCurrency[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
