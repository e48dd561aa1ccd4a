using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class LoverHeartPrizeArray : TBase
	{
		private Dictionary<int, LoverHeartPrize> _vLoverHeartPrize;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vLoverHeartPrize;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LoverHeartPrizeArray()
		{
		}

		public Dictionary<int, LoverHeartPrize> VLoverHeartPrize
		{
			get { return _vLoverHeartPrize; }
			set { __isset.vLoverHeartPrize = true; _vLoverHeartPrize = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// A stream that contains only a stop marker leaves the property unassigned and its
				// flag false.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, LoverHeartPrize> _map0 = new Dictionary<int, LoverHeartPrize>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							LoverHeartPrize _elem1 = new LoverHeartPrize();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// A later field 1 in the same stream replaces this dictionary instead of
						// adding to it.
						VLoverHeartPrize = _map0;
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
			TStruct struc = new TStruct("LoverHeartPrizeArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VLoverHeartPrize != null && __isset.vLoverHeartPrize)
			{
				field.Name = "vLoverHeartPrize";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The map header states the key type, the value type and the count. Read uses the
				// count to know how many pairs follow.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VLoverHeartPrize.Count));
				foreach (int _iter2 in VLoverHeartPrize.Keys)
				{
					oprot.WriteI32(_iter2);
					VLoverHeartPrize[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
