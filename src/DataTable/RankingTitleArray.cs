/*
 * Carries an int-keyed dictionary of RankingTitle rows as a one-field Thrift struct. Read scans
 * fields until the stop marker and decodes field 1 when it is a map. It skips unknown IDs and
 * mismatched types, so other layouts still parse. Write emits field 1 from the dictionary and
 * always ends with WriteFieldStop and WriteStructEnd.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class RankingTitleArray : TBase
	{
		private Dictionary<int, RankingTitle> _vRankingTitle;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vRankingTitle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RankingTitleArray()
		{
		}

		public Dictionary<int, RankingTitle> VRankingTitle
		{
			get { return _vRankingTitle; }
			set { __isset.vRankingTitle = true; _vRankingTitle = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				// If field 1 never appears before Stop, the property keeps whatever value and flag
				// it already had, because Read does not reset them.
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
						Dictionary<int, RankingTitle> _map0 = new Dictionary<int, RankingTitle>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							RankingTitle _elem1 = new RankingTitle();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VRankingTitle = _map0;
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
			TStruct struc = new TStruct("RankingTitleArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VRankingTitle != null && __isset.vRankingTitle)
			{
				field.Name = "vRankingTitle";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VRankingTitle.Count));
				// Keys are written in the dictionary's enumeration order, each followed directly
				// by its record, which matches the key-then-value order Read expects.
				foreach (int _iter2 in VRankingTitle.Keys)
				{
					oprot.WriteI32(_iter2);
					VRankingTitle[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
