/*
 * Stores SpouseExp records keyed by int and encodes them as the single map field, ID 1, of a
 * Thrift struct. The property ties the dictionary to an isset flag. Read fills the dictionary from
 * a map of i32 keys and struct values, and Write emits it only when it is present, so both sides
 * agree on one layout.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class SpouseExpArray : TBase
	{
		private Dictionary<int, SpouseExp> _vSpouseExp;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vSpouseExp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpouseExpArray()
		{
		}

		public Dictionary<int, SpouseExp> VSpouseExp
		{
			get { return _vSpouseExp; }
			set { __isset.vSpouseExp = true; _vSpouseExp = value; }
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
						// A new dictionary is built on each read rather than adding to the
						// existing one, so entries from earlier data do not linger.
						Dictionary<int, SpouseExp> _map0 = new Dictionary<int, SpouseExp>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							SpouseExp _elem1 = new SpouseExp();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VSpouseExp = _map0;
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
			TStruct struc = new TStruct("SpouseExpArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VSpouseExp != null && __isset.vSpouseExp)
			{
				field.Name = "vSpouseExp";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// Key type I32 and value type Struct in the header must match what Read consumes
				// with ReadI32 and the value's own Read.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VSpouseExp.Count));
				foreach (int _iter2 in VSpouseExp.Keys)
				{
					oprot.WriteI32(_iter2);
					VSpouseExp[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
