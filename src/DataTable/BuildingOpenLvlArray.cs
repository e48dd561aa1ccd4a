/*
 * Wraps a BuildingOpenLvl table keyed by 32-bit integers for Thrift transport, encoded as a struct
 * with a single map field numbered 1. Read decodes into a new dictionary and hands it to the
 * VBuildingOpenLvl setter, which sets the presence flag that Write requires before it emits the
 * map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class BuildingOpenLvlArray : TBase
	{
		private Dictionary<int, BuildingOpenLvl> _vBuildingOpenLvl;

		/// <summary>
		/// Presence flag for field 1. It starts false, so a new instance writes an empty struct
		/// until VBuildingOpenLvl is assigned.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vBuildingOpenLvl;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BuildingOpenLvlArray()
		{
		}

		public Dictionary<int, BuildingOpenLvl> VBuildingOpenLvl
		{
			get { return _vBuildingOpenLvl; }
			set { __isset.vBuildingOpenLvl = true; _vBuildingOpenLvl = value; }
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
						Dictionary<int, BuildingOpenLvl> _map0 = new Dictionary<int, BuildingOpenLvl>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							BuildingOpenLvl _elem1 = new BuildingOpenLvl();
							_elem1.Read(iprot);
							// A later duplicate key replaces the earlier record instead of
							// throwing.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VBuildingOpenLvl = _map0;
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
				// ReadFieldEnd is called after both parsed and skipped fields, so the protocol
				// stays aligned for the next field header.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("BuildingOpenLvlArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VBuildingOpenLvl != null && __isset.vBuildingOpenLvl)
			{
				field.Name = "vBuildingOpenLvl";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VBuildingOpenLvl.Count));
				// Entries are written in the dictionary's enumeration order.
				foreach (int _iter2 in VBuildingOpenLvl.Keys)
				{
					oprot.WriteI32(_iter2);
					VBuildingOpenLvl[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
