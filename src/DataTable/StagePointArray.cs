/*
 * Serializes int-keyed StagePoint records as a Thrift map in struct field 1. Read and Write are
 * symmetric, with each record sharing the protocol stream with its key. The isset flag set by the
 * property, together with a null check, decides whether Write emits the map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class StagePointArray : TBase
	{
		private Dictionary<int, StagePoint> _vStagePoint;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vStagePoint;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StagePointArray()
		{
		}

		public Dictionary<int, StagePoint> VStagePoint
		{
			get { return _vStagePoint; }
			set { __isset.vStagePoint = true; _vStagePoint = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// Stop ends the loop before ReadFieldEnd is called, since the stop marker is not a
				// field.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, StagePoint> _map0 = new Dictionary<int, StagePoint>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							StagePoint _elem1 = new StagePoint();
							_elem1.Read(iprot);
							// A key repeated in the stream keeps the last record, so the count in
							// the header can exceed the dictionary's size.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VStagePoint = _map0;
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
			TStruct struc = new TStruct("StagePointArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VStagePoint != null && __isset.vStagePoint)
			{
				field.Name = "vStagePoint";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The count is taken from the dictionary, so the header matches the number of
				// pairs the loop writes below.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VStagePoint.Count));
				foreach (int _iter2 in VStagePoint.Keys)
				{
					oprot.WriteI32(_iter2);
					VStagePoint[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
