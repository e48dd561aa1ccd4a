/*
 * Keeps EffectList records under 16-bit keys and transfers them through a Thrift protocol as a
 * struct with a single field 1, an i16-to-struct map. Read puts the decoded table in place via the
 * VEffectList setter, which sets the presence flag that Write checks together with a null test.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class EffectListArray : TBase
	{
		private Dictionary<short, EffectList> _vEffectList;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vEffectList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EffectListArray()
		{
		}

		public Dictionary<short, EffectList> VEffectList
		{
			get { return _vEffectList; }
			// The flag stays true once set, since nothing in this class clears it.
			set { __isset.vEffectList = true; _vEffectList = value; }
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
						Dictionary<short, EffectList> _map0 = new Dictionary<short, EffectList>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							// Keys are i16 on the wire, matching the short dictionary key and the
							// I16 header that Write sends.
							short _key0 = iprot.ReadI16();
							EffectList _elem1 = new EffectList();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VEffectList = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Unknown field IDs are skipped by type, so extra fields do not break reading.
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
			TStruct struc = new TStruct("EffectListArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An instance that was never assigned, or was assigned null, writes just the stop
			// marker.
			if (VEffectList != null && __isset.vEffectList)
			{
				field.Name = "vEffectList";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I16, TType.Struct, VEffectList.Count));
				foreach (short _iter2 in VEffectList.Keys)
				{
					oprot.WriteI16(_iter2);
					VEffectList[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
