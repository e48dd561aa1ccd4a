/*
 * Converts a dictionary of GuildHonor records, keyed by 32-bit integers, to and from a Thrift
 * protocol stream as map field 1. Read replaces the property with a new dictionary each time field
 * 1 arrives. Write walks the current dictionary and writes each key followed by its record between
 * the map begin and end calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GuildHonorArray : TBase
	{
		private Dictionary<int, GuildHonor> _vGuildHonor;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGuildHonor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GuildHonorArray()
		{
		}

		public Dictionary<int, GuildHonor> VGuildHonor
		{
			get { return _vGuildHonor; }
			set { __isset.vGuildHonor = true; _vGuildHonor = value; }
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
					// The type is checked before reading, so a map is never parsed from a field of
					// another shape.
					if (field.Type == TType.Map)
					{
						Dictionary<int, GuildHonor> _map0 = new Dictionary<int, GuildHonor>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							GuildHonor _elem1 = new GuildHonor();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VGuildHonor = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Skip consumes the unknown field's value according to its wire type, so the
					// stream stays aligned for the next field header.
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
			TStruct struc = new TStruct("GuildHonorArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VGuildHonor != null && __isset.vGuildHonor)
			{
				field.Name = "vGuildHonor";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VGuildHonor.Count));
				foreach (int _iter2 in VGuildHonor.Keys)
				{
					oprot.WriteI32(_iter2);
					// Each record is written right after its key, matching the key-then-value
					// order Read expects.
					VGuildHonor[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
