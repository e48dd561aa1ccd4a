using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class KeepRankingAwardArray : TBase
	{
		private Dictionary<int, KeepRankingAward> _vKeepRankingAward;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vKeepRankingAward;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KeepRankingAwardArray()
		{
		}

		public Dictionary<int, KeepRankingAward> VKeepRankingAward
		{
			get { return _vKeepRankingAward; }
			set { __isset.vKeepRankingAward = true; _vKeepRankingAward = value; }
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
				// Field 1 is the only field this struct knows. Everything else goes to the default
				// branch and is skipped.
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, KeepRankingAward> _map0 = new Dictionary<int, KeepRankingAward>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							KeepRankingAward _elem1 = new KeepRankingAward();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// Assigning through the property, not the backing field, is what sets
						// __isset, so a value that was read is written back out.
						VKeepRankingAward = _map0;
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
			TStruct struc = new TStruct("KeepRankingAwardArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VKeepRankingAward != null && __isset.vKeepRankingAward)
			{
				field.Name = "vKeepRankingAward";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// If the header count and the number of pairs written did not match, a reader
				// would misread the rest of the stream.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VKeepRankingAward.Count));
				foreach (int _iter2 in VKeepRankingAward.Keys)
				{
					oprot.WriteI32(_iter2);
					VKeepRankingAward[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
