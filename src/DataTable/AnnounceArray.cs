/*
 * Serializes the Announce table, a dictionary from int ID to Announce record, over a Thrift
 * protocol. Read fills the table from field 1. Write emits it back under the same ID and map
 * layout, followed by the stop field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AnnounceArray : TBase
	{
		private Dictionary<int, Announce> _vAnnounce;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAnnounce;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AnnounceArray()
		{
		}

		public Dictionary<int, Announce> VAnnounce
		{
			get { return _vAnnounce; }
			set { __isset.vAnnounce = true; _vAnnounce = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			// If field 1 is absent, the existing dictionary and isset flag are left untouched,
			// because Read resets neither before parsing.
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
						Dictionary<int, Announce> _map0 = new Dictionary<int, Announce>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// An empty map with a count of 0 still yields an empty dictionary, which
						// is assigned and marks the field as set.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							Announce _elem1 = new Announce();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VAnnounce = _map0;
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
			TStruct struc = new TStruct("AnnounceArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VAnnounce != null && __isset.vAnnounce)
			{
				field.Name = "vAnnounce";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VAnnounce.Count));
				// Entries are written in the dictionary's key enumeration order, each key followed
				// by its value's own Write output.
				foreach (int _iter2 in VAnnounce.Keys)
				{
					oprot.WriteI32(_iter2);
					VAnnounce[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
