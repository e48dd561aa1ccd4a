/*
 * Serializes an int-to-MissionNameList map with Thrift. Read scans fields until Stop, building the
 * map from a map-typed field 1 and skipping other IDs. Write emits field 1 as a map of i32 keys to
 * structs once it has been set and is non-null, and always ends with Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MissionNameListArray : TBase
	{
		private Dictionary<int, MissionNameList> _vMissionNameList;

		/// <summary>
		/// One flag per field; here there is only vMissionNameList, which Write checks.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vMissionNameList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MissionNameListArray()
		{
		}

		public Dictionary<int, MissionNameList> VMissionNameList
		{
			get { return _vMissionNameList; }
			// Setting null still raises the flag, yet Write also rejects null.
			set { __isset.vMissionNameList = true; _vMissionNameList = value; }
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
						// A new dictionary is built each time, so a second field 1 replaces rather
						// than merges.
						Dictionary<int, MissionNameList> _map0 = new Dictionary<int, MissionNameList>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MissionNameList _elem1 = new MissionNameList();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VMissionNameList = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Fields other than 1 are consumed by type and dropped.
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
			TStruct struc = new TStruct("MissionNameListArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMissionNameList != null && __isset.vMissionNameList)
			{
				field.Name = "vMissionNameList";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// An empty map still goes out with count 0.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMissionNameList.Count));
				foreach (int _iter2 in VMissionNameList.Keys)
				{
					oprot.WriteI32(_iter2);
					VMissionNameList[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
