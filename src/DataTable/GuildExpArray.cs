/*
 * Wraps a dictionary of GuildExp records keyed by 32-bit integers and reads or writes it as a
 * Thrift struct with one map field, ID 1. Read and Write must agree on the key type I32 and the
 * value type Struct. If field 1 arrives with another wire type, Read skips it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GuildExpArray : TBase
	{
		private Dictionary<int, GuildExp> _vGuildExp;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGuildExp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GuildExpArray()
		{
		}

		public Dictionary<int, GuildExp> VGuildExp
		{
			get { return _vGuildExp; }
			// Presence is tracked apart from the value, so Write can tell an assigned table from
			// one never set.
			set { __isset.vGuildExp = true; _vGuildExp = value; }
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
						Dictionary<int, GuildExp> _map0 = new Dictionary<int, GuildExp>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							GuildExp _elem1 = new GuildExp();
							_elem1.Read(iprot);
							// For a wire map of pairs (1, a), (2, b), (1, c), the result holds two
							// entries, with key 1 mapped to c.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VGuildExp = _map0;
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
			TStruct struc = new TStruct("GuildExpArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An unset or null dictionary yields just the stop marker.
			if (VGuildExp != null && __isset.vGuildExp)
			{
				field.Name = "vGuildExp";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VGuildExp.Count));
				foreach (int _iter2 in VGuildExp.Keys)
				{
					oprot.WriteI32(_iter2);
					VGuildExp[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
