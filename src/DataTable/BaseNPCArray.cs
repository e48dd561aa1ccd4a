/*
 * Stores BaseNPC records in an int-keyed dictionary and exchanges it with a Thrift protocol as
 * field 1 of a struct. Read consumes fields until the stop marker, building a fresh dictionary for
 * a map-typed field 1 and skipping the rest. Assigning through the property flags the field, and
 * Write checks that flag and a null check before it sends the key-then-struct pairs. Read does not
 * reset the property, so a stream without field 1 leaves any earlier map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class BaseNPCArray : TBase
	{
		private Dictionary<int, BaseNPC> _vBaseNPC;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vBaseNPC;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BaseNPCArray()
		{
		}

		public Dictionary<int, BaseNPC> VBaseNPC
		{
			get { return _vBaseNPC; }
			// The flag goes up on every assignment, null included.
			set { __isset.vBaseNPC = true; _vBaseNPC = value; }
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
						Dictionary<int, BaseNPC> _map0 = new Dictionary<int, BaseNPC>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							BaseNPC _elem1 = new BaseNPC();
							_elem1.Read(iprot);
							// A duplicate key overwrites the earlier record instead of raising an
							// error.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VBaseNPC = _map0;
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
			TStruct struc = new TStruct("BaseNPCArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VBaseNPC != null && __isset.vBaseNPC)
			{
				field.Name = "vBaseNPC";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VBaseNPC.Count));
				// Entries are written in dictionary enumeration order, and each value's own Write
				// must not hit a null.
				foreach (int _iter2 in VBaseNPC.Keys)
				{
					oprot.WriteI32(_iter2);
					VBaseNPC[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
