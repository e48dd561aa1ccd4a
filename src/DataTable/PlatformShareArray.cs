/*
 * Keeps PlatformShare records in an int-keyed dictionary and converts it to and from Thrift as map
 * field 1. Read consumes struct begin, a series of field headers ending at the stop marker, then
 * struct end. Write produces the same framing, with the map in between when it is set and
 * non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class PlatformShareArray : TBase
	{
		private Dictionary<int, PlatformShare> _vPlatformShare;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vPlatformShare;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PlatformShareArray()
		{
		}

		public Dictionary<int, PlatformShare> VPlatformShare
		{
			get { return _vPlatformShare; }
			set { __isset.vPlatformShare = true; _vPlatformShare = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			// Reused for every header in the loop.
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
						Dictionary<int, PlatformShare> _map0 = new Dictionary<int, PlatformShare>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							PlatformShare _elem1 = new PlatformShare();
							_elem1.Read(iprot);
							// The key read just before the struct becomes its index, and a
							// repeated key keeps only the last struct.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VPlatformShare = _map0;
					}
					else
					{
						// Skip advances past the whole value using its wire type, so a mistyped
						// field 1 does not throw the rest of the stream out of step.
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
			TStruct struc = new TStruct("PlatformShareArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Setting the property to null marks it as set, but this check still leaves field 1
			// out.
			if (VPlatformShare != null && __isset.vPlatformShare)
			{
				field.Name = "vPlatformShare";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VPlatformShare.Count));
				foreach (int _iter2 in VPlatformShare.Keys)
				{
					oprot.WriteI32(_iter2);
					VPlatformShare[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
