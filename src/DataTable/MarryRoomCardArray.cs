/*
 * Transfers an int-keyed dictionary of MarryRoomCard entries through a Thrift protocol. Read takes
 * fields until Stop, decoding field 1 as a map and skipping other IDs or a mistyped field 1. Write
 * emits that map as field 1 when it is set and non-null, and otherwise writes just the Stop
 * marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MarryRoomCardArray : TBase
	{
		private Dictionary<int, MarryRoomCard> _vMarryRoomCard;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vMarryRoomCard;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarryRoomCardArray()
		{
		}

		public Dictionary<int, MarryRoomCard> VMarryRoomCard
		{
			get { return _vMarryRoomCard; }
			// Writing to _vMarryRoomCard directly leaves the flag false, so Write would not
			// include the map.
			set { __isset.vMarryRoomCard = true; _vMarryRoomCard = value; }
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
						Dictionary<int, MarryRoomCard> _map0 = new Dictionary<int, MarryRoomCard>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MarryRoomCard _elem1 = new MarryRoomCard();
							// Each element parses its own struct from the stream before the next
							// key is read.
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VMarryRoomCard = _map0;
					}
					else
					{
						// Skipping consumes the whole value, so the next field header lines up.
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
			TStruct struc = new TStruct("MarryRoomCardArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMarryRoomCard != null && __isset.vMarryRoomCard)
			{
				field.Name = "vMarryRoomCard";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMarryRoomCard.Count));
				foreach (int _iter2 in VMarryRoomCard.Keys)
				{
					oprot.WriteI32(_iter2);
					// A null value throws here, so every entry needs a record.
					VMarryRoomCard[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
