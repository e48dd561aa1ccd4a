/*
 * Carries one Thrift field, an int-keyed dictionary of MissionRushBuyList records, to and from a
 * TProtocol stream. Read walks the incoming field headers, builds a new dictionary for field 1 and
 * assigns it through the property, which raises the isset flag. Write emits field 1 only when that
 * flag is set and the dictionary is non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MissionRushBuyListArray : TBase
	{
		private Dictionary<int, MissionRushBuyList> _vMissionRushBuyList;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vMissionRushBuyList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MissionRushBuyListArray()
		{
		}

		public Dictionary<int, MissionRushBuyList> VMissionRushBuyList
		{
			get { return _vMissionRushBuyList; }
			// Assigning null still marks the field as set, but Write leaves it out because of its
			// null check.
			set { __isset.vMissionRushBuyList = true; _vMissionRushBuyList = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// The stop marker ends the field loop, and fields before it may arrive in any
				// order.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
				case 1:
					// A field 1 with an unexpected wire type is skipped, so the dictionary keeps
					// whatever it held before.
					if (field.Type == TType.Map)
					{
						Dictionary<int, MissionRushBuyList> _map0 = new Dictionary<int, MissionRushBuyList>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MissionRushBuyList _elem1 = new MissionRushBuyList();
							_elem1.Read(iprot);
							// Indexer assignment lets a repeated key replace the earlier entry:
							// keys 7, 7 in a map of count 2 leave one entry holding the second
							// record.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VMissionRushBuyList = _map0;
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
			TStruct struc = new TStruct("MissionRushBuyListArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMissionRushBuyList != null && __isset.vMissionRushBuyList)
			{
				field.Name = "vMissionRushBuyList";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMissionRushBuyList.Count));
				foreach (int _iter2 in VMissionRushBuyList.Keys)
				{
					oprot.WriteI32(_iter2);
					VMissionRushBuyList[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
