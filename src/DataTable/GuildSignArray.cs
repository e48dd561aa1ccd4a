/*
 * Keeps an optional dictionary of GuildSign records keyed by 32-bit integers and serializes it as
 * Thrift map field 1. The setter flags the field as present, and Read assigns through that setter
 * after parsing the whole map. Write relies on the flag and a null check to decide whether the
 * field appears in the output.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GuildSignArray : TBase
	{
		private Dictionary<int, GuildSign> _vGuildSign;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGuildSign;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GuildSignArray()
		{
		}

		public Dictionary<int, GuildSign> VGuildSign
		{
			get { return _vGuildSign; }
			set { __isset.vGuildSign = true; _vGuildSign = value; }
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
				// The switch is on the field ID alone; the wire type is checked inside each case.
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, GuildSign> _map0 = new Dictionary<int, GuildSign>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							GuildSign _elem1 = new GuildSign();
							_elem1.Read(iprot);
							// Indexer assignment means that for a duplicate key only the last
							// record read is kept.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VGuildSign = _map0;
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
			TStruct struc = new TStruct("GuildSignArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VGuildSign != null && __isset.vGuildSign)
			{
				field.Name = "vGuildSign";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VGuildSign.Count));
				foreach (int _iter2 in VGuildSign.Keys)
				{
					oprot.WriteI32(_iter2);
					VGuildSign[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			// Closing with the stop marker and struct end lets Read on the other side end its
			// field loop.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
