/*
 * Exposes an int-keyed dictionary of RedHeartRandom entries and reads or writes it as field 1 of a
 * Thrift struct. Read skips any field that is not ID 1 with a map type, and otherwise fills a
 * fresh dictionary. Write produces the same layout: struct begin, optional field 1 holding a map
 * of i32 to struct, then the field stop and struct end.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class RedHeartRandomArray : TBase
	{
		private Dictionary<int, RedHeartRandom> _vRedHeartRandom;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vRedHeartRandom;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RedHeartRandomArray()
		{
		}

		public Dictionary<int, RedHeartRandom> VRedHeartRandom
		{
			get { return _vRedHeartRandom; }
			set { __isset.vRedHeartRandom = true; _vRedHeartRandom = value; }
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
						// A fresh dictionary is filled before assignment, so entries are never
						// merged into a previously loaded one; reading twice replaces the whole
						// set.
						Dictionary<int, RedHeartRandom> _map0 = new Dictionary<int, RedHeartRandom>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							RedHeartRandom _elem1 = new RedHeartRandom();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VRedHeartRandom = _map0;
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
			TStruct struc = new TStruct("RedHeartRandomArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VRedHeartRandom != null && __isset.vRedHeartRandom)
			{
				field.Name = "vRedHeartRandom";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VRedHeartRandom.Count));
				foreach (int _iter2 in VRedHeartRandom.Keys)
				{
					oprot.WriteI32(_iter2);
					VRedHeartRandom[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			// The stop marker is written even when field 1 is omitted, so an unset instance still
			// encodes as a valid empty struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
