/*
 * Stores Firework records keyed by 32-bit integers and reads or writes them through a Thrift
 * protocol as a struct with one map field, ID 1. Read builds a new dictionary and installs it via
 * the VFirework setter, which sets the presence flag, and Write emits the map only when it is
 * flagged and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class FireworkArray : TBase
	{
		private Dictionary<int, Firework> _vFirework;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vFirework;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FireworkArray()
		{
		}

		public Dictionary<int, Firework> VFirework
		{
			get { return _vFirework; }
			// The flag is raised on every assignment, including null.
			set { __isset.vFirework = true; _vFirework = value; }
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
					// Only a map-typed field 1 is parsed. Anything else is skipped without
					// touching the table.
					if (field.Type == TType.Map)
					{
						Dictionary<int, Firework> _map0 = new Dictionary<int, Firework>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							Firework _elem1 = new Firework();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// The table is replaced whole, not merged with any previous contents.
						VFirework = _map0;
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
			TStruct struc = new TStruct("FireworkArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VFirework != null && __isset.vFirework)
			{
				field.Name = "vFirework";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VFirework.Count));
				foreach (int _iter2 in VFirework.Keys)
				{
					oprot.WriteI32(_iter2);
					// Each key is followed by its record, which is the pairing Read expects.
					VFirework[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
