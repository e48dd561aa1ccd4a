/*
 * Wraps the ActivityTask table, an int-keyed dictionary of ActivityTask records, for Thrift
 * reading and writing. Read builds a fresh dictionary and assigns it only after the whole map has
 * been read, so the property never holds a half-filled table. Write produces the map field and
 * then the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class ActivityTaskArray : TBase
	{
		private Dictionary<int, ActivityTask> _vActivityTask;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vActivityTask;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActivityTaskArray()
		{
		}

		public Dictionary<int, ActivityTask> VActivityTask
		{
			get { return _vActivityTask; }
			set { __isset.vActivityTask = true; _vActivityTask = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				// Fields are processed in stream order until a Stop field. Each one, whether read
				// or skipped, is closed with ReadFieldEnd so the protocol stays in step.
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
						Dictionary<int, ActivityTask> _map0 = new Dictionary<int, ActivityTask>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							ActivityTask _elem1 = new ActivityTask();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VActivityTask = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Unknown field IDs are skipped by their type, so streams that carry extra
					// fields still load.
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
			TStruct struc = new TStruct("ActivityTaskArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VActivityTask != null && __isset.vActivityTask)
			{
				field.Name = "vActivityTask";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header's count comes from the dictionary's Count, and Read uses it to know
				// how many key/value pairs follow.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VActivityTask.Count));
				foreach (int _iter2 in VActivityTask.Keys)
				{
					oprot.WriteI32(_iter2);
					VActivityTask[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
