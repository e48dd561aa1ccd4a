/*
 * Holds RedHeartType records keyed by int and converts them to and from a Thrift struct whose only
 * field is the map with ID 1. Read parses field by field until Stop and ignores anything else it
 * meets. Write sends the map with its key and value types declared as I32 and Struct, so Read on
 * the other side can rebuild it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class RedHeartTypeArray : TBase
	{
		private Dictionary<int, RedHeartType> _vRedHeartType;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vRedHeartType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RedHeartTypeArray()
		{
		}

		public Dictionary<int, RedHeartType> VRedHeartType
		{
			get { return _vRedHeartType; }
			set { __isset.vRedHeartType = true; _vRedHeartType = value; }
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
				// Dispatch is by field ID, and the wire type is checked again below, so an ID 1
				// field of the wrong type is skipped rather than misread.
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, RedHeartType> _map0 = new Dictionary<int, RedHeartType>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							RedHeartType _elem1 = new RedHeartType();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VRedHeartType = _map0;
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
			TStruct struc = new TStruct("RedHeartTypeArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VRedHeartType != null && __isset.vRedHeartType)
			{
				field.Name = "vRedHeartType";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VRedHeartType.Count));
				foreach (int _iter2 in VRedHeartType.Keys)
				{
					oprot.WriteI32(_iter2);
					// Each value is fetched by its key and serializes itself through
					// RedHeartType.Write on the same protocol.
					VRedHeartType[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
