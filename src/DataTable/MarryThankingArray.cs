/*
 * Serializes a dictionary from int to MarryThanking with Thrift. Read processes fields until the
 * Stop marker, turning a map-typed field 1 into a new dictionary and skipping any other field.
 * Write is the reverse, emitting field 1 when its Isset flag is raised and the map is non-null,
 * and always ending with Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MarryThankingArray : TBase
	{
		private Dictionary<int, MarryThanking> _vMarryThanking;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vMarryThanking;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarryThankingArray()
		{
		}

		public Dictionary<int, MarryThanking> VMarryThanking
		{
			get { return _vMarryThanking; }
			// The flag is raised regardless of the value, including null.
			set { __isset.vMarryThanking = true; _vMarryThanking = value; }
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
						Dictionary<int, MarryThanking> _map0 = new Dictionary<int, MarryThanking>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MarryThanking _elem1 = new MarryThanking();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						// The local map is published only after the whole map is read, so a throw
						// midway leaves the old map in place.
						iprot.ReadMapEnd();
						VMarryThanking = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Unknown IDs are skipped by type, so extra fields do not break the read.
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
			TStruct struc = new TStruct("MarryThankingArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMarryThanking != null && __isset.vMarryThanking)
			{
				field.Name = "vMarryThanking";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMarryThanking.Count));
				// Keys are enumerated and then looked up again to fetch each value.
				foreach (int _iter2 in VMarryThanking.Keys)
				{
					oprot.WriteI32(_iter2);
					VMarryThanking[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
