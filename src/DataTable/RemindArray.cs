/*
 * Holds Remind records in a dictionary keyed by int and encodes it as the single map field of a
 * Thrift struct. Read consumes the struct until the stop marker, decoding field 1 into a new
 * dictionary and skipping everything else. Write emits field 1 only if it was assigned a non-null
 * value, then writes the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class RemindArray : TBase
	{
		private Dictionary<int, Remind> _vRemind;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vRemind;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RemindArray()
		{
		}

		public Dictionary<int, Remind> VRemind
		{
			get { return _vRemind; }
			set { __isset.vRemind = true; _vRemind = value; }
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
						Dictionary<int, Remind> _map0 = new Dictionary<int, Remind>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							Remind _elem1 = new Remind();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// Assigning through the property rather than the backing field is what
						// sets the isset flag; without it, Write would drop the map.
						VRemind = _map0;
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
			TStruct struc = new TStruct("RemindArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VRemind != null && __isset.vRemind)
			{
				field.Name = "vRemind";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The count is taken from the dictionary, so an empty map is still written, with a
				// zero count.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VRemind.Count));
				foreach (int _iter2 in VRemind.Keys)
				{
					oprot.WriteI32(_iter2);
					VRemind[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
