/*
 * Wraps an int-keyed dictionary of RoomAction records as a Thrift struct holding one map field, ID
 * 1. Read walks fields until Stop, building the dictionary from i32 keys and RoomAction structs
 * read in place from the same protocol. Write writes the map back out, key then record, when the
 * isset flag is on and the value is non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class RoomActionArray : TBase
	{
		private Dictionary<int, RoomAction> _vRoomAction;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vRoomAction;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RoomActionArray()
		{
		}

		public Dictionary<int, RoomAction> VRoomAction
		{
			get { return _vRoomAction; }
			set { __isset.vRoomAction = true; _vRoomAction = value; }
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
						Dictionary<int, RoomAction> _map0 = new Dictionary<int, RoomAction>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							// Keys are read as 32-bit integers, matching the I32 key type Write
							// declares in its map header.
							int _key0 = iprot.ReadI32();
							RoomAction _elem1 = new RoomAction();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VRoomAction = _map0;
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
				// ReadFieldEnd runs after every field, whether it was parsed or skipped, so each
				// ReadFieldBegin has a matching end call.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("RoomActionArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VRoomAction != null && __isset.vRoomAction)
			{
				field.Name = "vRoomAction";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VRoomAction.Count));
				foreach (int _iter2 in VRoomAction.Keys)
				{
					oprot.WriteI32(_iter2);
					VRoomAction[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
