/*
 * Encodes a dictionary of StageCfg entries, keyed by int, as field 1 of a Thrift struct and
 * decodes it back. Read tolerates unknown fields, and a wrong wire type for field 1, by skipping
 * them. Write leaves the field out entirely unless the property has been assigned a non-null
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class StageCfgArray : TBase
	{
		private Dictionary<int, StageCfg> _vStageCfg;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vStageCfg;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StageCfgArray()
		{
		}

		public Dictionary<int, StageCfg> VStageCfg
		{
			get { return _vStageCfg; }
			// The flag is raised before the value is stored, and only the setter raises it.
			set { __isset.vStageCfg = true; _vStageCfg = value; }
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
						Dictionary<int, StageCfg> _map0 = new Dictionary<int, StageCfg>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// The header count fixes how many key and record pairs are consumed;
						// nothing else ends the loop.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							StageCfg _elem1 = new StageCfg();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VStageCfg = _map0;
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
			TStruct struc = new TStruct("StageCfgArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VStageCfg != null && __isset.vStageCfg)
			{
				field.Name = "vStageCfg";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VStageCfg.Count));
				foreach (int _iter2 in VStageCfg.Keys)
				{
					oprot.WriteI32(_iter2);
					VStageCfg[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			// Written whether or not the map was, so even an empty struct ends cleanly for Read.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
