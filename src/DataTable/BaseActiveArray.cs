/*
 * Carries BaseActive records keyed by int and serializes them as map field 1 of a Thrift struct.
 * Read stops at the stop marker, decodes field 1 when its wire type is a map and skips every other
 * field. The dictionary is stored through the property, which sets the presence flag Write depends
 * on. Write emits the entries in dictionary enumeration order and ends the struct with a stop
 * marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class BaseActiveArray : TBase
	{
		private Dictionary<int, BaseActive> _vBaseActive;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vBaseActive;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BaseActiveArray()
		{
		}

		public Dictionary<int, BaseActive> VBaseActive
		{
			get { return _vBaseActive; }
			// Assignment also marks the field set, even for null or empty maps.
			set { __isset.vBaseActive = true; _vBaseActive = value; }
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
						Dictionary<int, BaseActive> _map0 = new Dictionary<int, BaseActive>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							BaseActive _elem1 = new BaseActive();
							_elem1.Read(iprot);
							// Indexer assignment keeps the last record for a key that appears more
							// than once.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VBaseActive = _map0;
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
				// Must run once per field before the next ReadFieldBegin.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("BaseActiveArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VBaseActive != null && __isset.vBaseActive)
			{
				field.Name = "vBaseActive";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VBaseActive.Count));
				// Each value must be non-null because its own Write is called.
				foreach (int _iter2 in VBaseActive.Keys)
				{
					oprot.WriteI32(_iter2);
					VBaseActive[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
