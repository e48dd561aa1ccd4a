/*
 * Encodes and decodes an int-to-MissionHPList map as a Thrift struct. Read walks the fields until
 * Stop, accepting field 1 only with map type and skipping everything else. Write outputs that map
 * as field 1 when it is set and non-null, then Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MissionHPListArray : TBase
	{
		/// <summary>
		/// Null until set by Read or a caller.
		/// </summary>
		private Dictionary<int, MissionHPList> _vMissionHPList;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vMissionHPList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MissionHPListArray()
		{
		}

		public Dictionary<int, MissionHPList> VMissionHPList
		{
			get { return _vMissionHPList; }
			// Write depends on this flag, so setting the backing field alone would keep the map
			// off the wire.
			set { __isset.vMissionHPList = true; _vMissionHPList = value; }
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
						Dictionary<int, MissionHPList> _map0 = new Dictionary<int, MissionHPList>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MissionHPList _elem1 = new MissionHPList();
							_elem1.Read(iprot);
							// Assignment by indexer means duplicate keys overwrite rather than
							// throw.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// Runs only after ReadMapEnd, so a partial map is never published.
						VMissionHPList = _map0;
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
			TStruct struc = new TStruct("MissionHPListArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMissionHPList != null && __isset.vMissionHPList)
			{
				field.Name = "vMissionHPList";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The count and the loop both come from the same dictionary, so the header and the
				// pairs agree.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMissionHPList.Count));
				foreach (int _iter2 in VMissionHPList.Keys)
				{
					oprot.WriteI32(_iter2);
					VMissionHPList[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
