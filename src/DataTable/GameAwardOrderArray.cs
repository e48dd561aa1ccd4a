/*
 * Keeps a table of GameAwardOrder entries keyed by 32-bit integers and carries it through a Thrift
 * protocol as the struct's only field, ID 1. The property setter, and therefore Read, marks the
 * field as present. Write checks that mark together with a null check before emitting anything
 * besides the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GameAwardOrderArray : TBase
	{
		private Dictionary<int, GameAwardOrder> _vGameAwardOrder;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGameAwardOrder;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GameAwardOrderArray()
		{
		}

		public Dictionary<int, GameAwardOrder> VGameAwardOrder
		{
			get { return _vGameAwardOrder; }
			set { __isset.vGameAwardOrder = true; _vGameAwardOrder = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// The stop marker ends the struct; fields before it may arrive in any order, and
				// unknown ones are skipped.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, GameAwardOrder> _map0 = new Dictionary<int, GameAwardOrder>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							GameAwardOrder _elem1 = new GameAwardOrder();
							// The element's own Read consumes its nested struct before the loop
							// reads the next key.
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VGameAwardOrder = _map0;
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
			TStruct struc = new TStruct("GameAwardOrderArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VGameAwardOrder != null && __isset.vGameAwardOrder)
			{
				field.Name = "vGameAwardOrder";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VGameAwardOrder.Count));
				foreach (int _iter2 in VGameAwardOrder.Keys)
				{
					oprot.WriteI32(_iter2);
					VGameAwardOrder[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			// The stop marker is written every time, so an empty instance still yields a valid
			// struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
