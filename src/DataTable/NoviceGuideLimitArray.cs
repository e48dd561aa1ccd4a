/*
 * Moves an int-keyed map of NoviceGuideLimit records across a Thrift protocol as field 1. Read
 * loops over field headers until the stop marker, decoding field 1 when its type is Map and
 * discarding anything else. Write produces the same layout, so an object written and read back
 * yields the same keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class NoviceGuideLimitArray : TBase
	{
		/// <summary>
		/// Stays null until Read decodes field 1 or a caller assigns VNoviceGuideLimit.
		/// </summary>
		private Dictionary<int, NoviceGuideLimit> _vNoviceGuideLimit;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vNoviceGuideLimit;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoviceGuideLimitArray()
		{
		}

		public Dictionary<int, NoviceGuideLimit> VNoviceGuideLimit
		{
			get { return _vNoviceGuideLimit; }
			// In this class the setter is the only place the flag is raised, which is why Read
			// assigns through the property instead of the backing field.
			set { __isset.vNoviceGuideLimit = true; _vNoviceGuideLimit = value; }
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
						Dictionary<int, NoviceGuideLimit> _map0 = new Dictionary<int, NoviceGuideLimit>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							NoviceGuideLimit _elem1 = new NoviceGuideLimit();
							// Each value consumes its own nested struct from the stream before the
							// next key is read.
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VNoviceGuideLimit = _map0;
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
			TStruct struc = new TStruct("NoviceGuideLimitArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// With the flag unset, the struct is written with no fields, just the stop marker.
			if (VNoviceGuideLimit != null && __isset.vNoviceGuideLimit)
			{
				field.Name = "vNoviceGuideLimit";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VNoviceGuideLimit.Count));
				foreach (int _iter2 in VNoviceGuideLimit.Keys)
				{
					oprot.WriteI32(_iter2);
					VNoviceGuideLimit[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
