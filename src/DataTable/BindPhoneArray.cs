/*
 * Carries a table of BindPhone records indexed by 32-bit key, serialized over a Thrift protocol as
 * a struct with one map field, ID 1. Reading builds a fresh dictionary and installs it through the
 * VBindPhone setter, and writing walks the keys, writing each key followed by its record.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class BindPhoneArray : TBase
	{
		private Dictionary<int, BindPhone> _vBindPhone;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vBindPhone;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BindPhoneArray()
		{
		}

		public Dictionary<int, BindPhone> VBindPhone
		{
			get { return _vBindPhone; }
			set { __isset.vBindPhone = true; _vBindPhone = value; }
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
						Dictionary<int, BindPhone> _map0 = new Dictionary<int, BindPhone>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// The loop runs exactly the count given in the map header, and each entry
						// is an i32 key followed by a nested BindPhone struct.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							BindPhone _elem1 = new BindPhone();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VBindPhone = _map0;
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
			TStruct struc = new TStruct("BindPhoneArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both checks are needed, because the flag alone can be true after null is assigned.
			if (VBindPhone != null && __isset.vBindPhone)
			{
				field.Name = "vBindPhone";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VBindPhone.Count));
				foreach (int _iter2 in VBindPhone.Keys)
				{
					oprot.WriteI32(_iter2);
					VBindPhone[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			// The stop marker is written even when the field is omitted, which gives an empty
			// struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
