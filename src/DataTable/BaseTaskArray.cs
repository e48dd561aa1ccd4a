/*
 * Holds BaseTask records keyed by 32-bit integers and moves them through a Thrift protocol as a
 * struct whose single field, ID 1, is a map. Read fills the table through the VBaseTask setter,
 * which marks the field present, and Write emits the field only when that mark is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class BaseTaskArray : TBase
	{
		private Dictionary<int, BaseTask> _vBaseTask;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vBaseTask;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BaseTaskArray()
		{
		}

		public Dictionary<int, BaseTask> VBaseTask
		{
			get { return _vBaseTask; }
			// Any assignment, even null, sets the presence flag, so Write also has to check for
			// null.
			set { __isset.vBaseTask = true; _vBaseTask = value; }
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
					// A field 1 of any type other than map is skipped, and the old table stays in
					// place.
					if (field.Type == TType.Map)
					{
						Dictionary<int, BaseTask> _map0 = new Dictionary<int, BaseTask>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							BaseTask _elem1 = new BaseTask();
							_elem1.Read(iprot);
							// Indexer assignment means a repeated key keeps the last record: keys
							// 5 and 5 in a count-2 map yield one entry.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VBaseTask = _map0;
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
			TStruct struc = new TStruct("BaseTaskArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VBaseTask != null && __isset.vBaseTask)
			{
				field.Name = "vBaseTask";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VBaseTask.Count));
				foreach (int _iter2 in VBaseTask.Keys)
				{
					oprot.WriteI32(_iter2);
					VBaseTask[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
