/*
 * Stores Onthelist records in a dictionary keyed by int and exchanges it with a Thrift protocol as
 * map field 1. Read fills a local dictionary entry by entry and assigns it once the map end is
 * reached. Write requires both the isset flag and a non-null dictionary before writing the field,
 * then ends the struct with a stop field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class OnthelistArray : TBase
	{
		private Dictionary<int, Onthelist> _vOnthelist;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vOnthelist;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OnthelistArray()
		{
		}

		public Dictionary<int, Onthelist> VOnthelist
		{
			get { return _vOnthelist; }
			set { __isset.vOnthelist = true; _vOnthelist = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				// Each header gives the field's wire type and ID, and a Stop type ends the loop.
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
						Dictionary<int, Onthelist> _map0 = new Dictionary<int, Onthelist>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							Onthelist _elem1 = new Onthelist();
							_elem1.Read(iprot);
							// Duplicate keys in the stream collapse: with keys 2, 9, 2 the result
							// has two entries, and key 2 holds the third record.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VOnthelist = _map0;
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
			TStruct struc = new TStruct("OnthelistArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VOnthelist != null && __isset.vOnthelist)
			{
				field.Name = "vOnthelist";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VOnthelist.Count));
				// Keys come out in the dictionary's enumeration order, which Read does not depend
				// on.
				foreach (int _iter2 in VOnthelist.Keys)
				{
					oprot.WriteI32(_iter2);
					VOnthelist[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
