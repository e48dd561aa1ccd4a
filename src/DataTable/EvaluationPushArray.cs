/*
 * Wraps EvaluationPush records keyed by 32-bit integers for a Thrift protocol, encoded as a struct
 * with one map field, ID 1. Read constructs a new dictionary entry by entry and assigns it through
 * the VEvaluationPush setter, which sets the flag that Write needs, along with a non-null table,
 * before it emits the map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class EvaluationPushArray : TBase
	{
		private Dictionary<int, EvaluationPush> _vEvaluationPush;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vEvaluationPush;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EvaluationPushArray()
		{
		}

		public Dictionary<int, EvaluationPush> VEvaluationPush
		{
			get { return _vEvaluationPush; }
			set { __isset.vEvaluationPush = true; _vEvaluationPush = value; }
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
						Dictionary<int, EvaluationPush> _map0 = new Dictionary<int, EvaluationPush>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// The loop count comes from the map header, and a count of 0 still yields
						// an empty table and sets the flag.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							EvaluationPush _elem1 = new EvaluationPush();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VEvaluationPush = _map0;
					}
					else
					{
						// A wrong wire type for field 1 is skipped, not treated as an error.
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
			TStruct struc = new TStruct("EvaluationPushArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VEvaluationPush != null && __isset.vEvaluationPush)
			{
				field.Name = "vEvaluationPush";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VEvaluationPush.Count));
				// Keys are written in the dictionary's enumeration order, each followed by its
				// struct.
				foreach (int _iter2 in VEvaluationPush.Keys)
				{
					oprot.WriteI32(_iter2);
					VEvaluationPush[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			// The stop marker closes the struct whether or not field 1 was written.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
