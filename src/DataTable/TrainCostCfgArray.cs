/*
 * Holds a table of TrainCostCfg records keyed by int and carries it over a Thrift protocol as
 * field 1, a map from I32 keys to structs. Read rebuilds the table from the stream and assigns it
 * through VTrainCostCfg so the Isset flag goes up. Write emits the field only while that flag is
 * set and the table is not null, and closes the struct with its stop marker either way.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TrainCostCfgArray : TBase
	{
		private Dictionary<int, TrainCostCfg> _vTrainCostCfg;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vTrainCostCfg;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TrainCostCfgArray()
		{
		}

		public Dictionary<int, TrainCostCfg> VTrainCostCfg
		{
			get { return _vTrainCostCfg; }
			set { __isset.vTrainCostCfg = true; _vTrainCostCfg = value; }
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
					// Field 1 is taken only when its wire type is a map; any other type is skipped
					// and the table stays as it was.
					if (field.Type == TType.Map)
					{
						Dictionary<int, TrainCostCfg> _map0 = new Dictionary<int, TrainCostCfg>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							TrainCostCfg _elem1 = new TrainCostCfg();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VTrainCostCfg = _map0;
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
			TStruct struc = new TStruct("TrainCostCfgArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VTrainCostCfg != null && __isset.vTrainCostCfg)
			{
				field.Name = "vTrainCostCfg";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VTrainCostCfg.Count));
				// Keys come out in the dictionary's enumeration order, each followed by its
				// record.
				foreach (int _iter2 in VTrainCostCfg.Keys)
				{
					oprot.WriteI32(_iter2);
					VTrainCostCfg[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
