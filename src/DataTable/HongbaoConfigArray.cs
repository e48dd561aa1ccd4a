/*
 * Reads and writes a dictionary of HongbaoConfig records, keyed by int, over a Thrift protocol.
 * Read walks the incoming fields until the stop marker and decodes field ID 1 as an I32-to-struct
 * map. Write emits the same single field plus a stop marker. The __isset flag records whether the
 * property was ever assigned. Write needs both that flag and a non-null dictionary before it emits
 * the map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class HongbaoConfigArray : TBase
	{
		private Dictionary<int, HongbaoConfig> _vHongbaoConfig;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			/// <summary>
			/// This is false on a new instance, so Write then emits only the stop marker. The
			/// property setter is the only code here that sets it.
			/// </summary>
			public bool vHongbaoConfig;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HongbaoConfigArray()
		{
		}

		public Dictionary<int, HongbaoConfig> VHongbaoConfig
		{
			get { return _vHongbaoConfig; }
			set { __isset.vHongbaoConfig = true; _vHongbaoConfig = value; }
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
						Dictionary<int, HongbaoConfig> _map0 = new Dictionary<int, HongbaoConfig>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							HongbaoConfig _elem1 = new HongbaoConfig();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// The new dictionary is stored only after ReadMapEnd. If reading an
						// element throws, the previous VHongbaoConfig value is left as it was.
						VHongbaoConfig = _map0;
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
			TStruct struc = new TStruct("HongbaoConfigArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VHongbaoConfig != null && __isset.vHongbaoConfig)
			{
				field.Name = "vHongbaoConfig";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The count in the header is taken before the loop runs, so the dictionary must
				// not change while Write runs. A change during foreach makes the enumeration
				// throw.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VHongbaoConfig.Count));
				foreach (int _iter2 in VHongbaoConfig.Keys)
				{
					oprot.WriteI32(_iter2);
					VHongbaoConfig[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
