/*
 * Serializes a GuildRankAward dictionary keyed by 32-bit integers as the single map field, ID 1,
 * of a Thrift struct. Read consumes field headers until the stop marker and builds the dictionary
 * only from a map-typed field 1. Write reproduces that field when the isset flag is true and the
 * dictionary is not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GuildRankAwardArray : TBase
	{
		private Dictionary<int, GuildRankAward> _vGuildRankAward;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGuildRankAward;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GuildRankAwardArray()
		{
		}

		public Dictionary<int, GuildRankAward> VGuildRankAward
		{
			get { return _vGuildRankAward; }
			// The flag is raised on every assignment, including the one Read makes.
			set { __isset.vGuildRankAward = true; _vGuildRankAward = value; }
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
						Dictionary<int, GuildRankAward> _map0 = new Dictionary<int, GuildRankAward>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							// The key is read before the record is created because the wire places
							// each key ahead of its value.
							int _key0 = iprot.ReadI32();
							GuildRankAward _elem1 = new GuildRankAward();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VGuildRankAward = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Unknown fields are tolerated and dropped, so they are lost on the next
					// Write.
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
			TStruct struc = new TStruct("GuildRankAwardArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VGuildRankAward != null && __isset.vGuildRankAward)
			{
				field.Name = "vGuildRankAward";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VGuildRankAward.Count));
				foreach (int _iter2 in VGuildRankAward.Keys)
				{
					oprot.WriteI32(_iter2);
					VGuildRankAward[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
