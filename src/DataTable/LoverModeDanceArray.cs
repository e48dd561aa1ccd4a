using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class LoverModeDanceArray : TBase
	{
		private Dictionary<int, LoverModeDance> _vLoverModeDance;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vLoverModeDance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LoverModeDanceArray()
		{
		}

		public Dictionary<int, LoverModeDance> VLoverModeDance
		{
			get { return _vLoverModeDance; }
			// Setting null still raises the flag, but Write's null check keeps the field out of
			// the output.
			set { __isset.vLoverModeDance = true; _vLoverModeDance = value; }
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
						Dictionary<int, LoverModeDance> _map0 = new Dictionary<int, LoverModeDance>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							LoverModeDance _elem1 = new LoverModeDance();
							_elem1.Read(iprot);
							// The indexer stores each pair. Keys 3, 3 in one map leave one entry,
							// holding the second record.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VLoverModeDance = _map0;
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
			TStruct struc = new TStruct("LoverModeDanceArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VLoverModeDance != null && __isset.vLoverModeDance)
			{
				field.Name = "vLoverModeDance";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VLoverModeDance.Count));
				// The dictionary must stay unchanged while this loop runs, or the enumeration
				// throws partway through the map.
				foreach (int _iter2 in VLoverModeDance.Keys)
				{
					oprot.WriteI32(_iter2);
					VLoverModeDance[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
