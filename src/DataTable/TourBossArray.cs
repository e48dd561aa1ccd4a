/*
 * Keeps one table of TourBoss records keyed by int and carries it over a Thrift protocol. Read
 * rebuilds the table from field 1 of an incoming struct: it reads each int key and then lets a
 * fresh TourBoss read itself from the same stream. Write emits the table back as field 1 in the
 * same I32-to-struct map shape. The Isset flag, raised by the property setter, is what lets Write
 * include the field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TourBossArray : TBase
	{
		private Dictionary<int, TourBoss> _vTourBoss;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vTourBoss;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TourBossArray()
		{
		}

		public Dictionary<int, TourBoss> VTourBoss
		{
			get { return _vTourBoss; }
			// Any assignment, null included, raises the flag; Write still omits the field while
			// the value is null.
			set { __isset.vTourBoss = true; _vTourBoss = value; }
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
						Dictionary<int, TourBoss> _map0 = new Dictionary<int, TourBoss>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							TourBoss _elem1 = new TourBoss();
							_elem1.Read(iprot);
							// A key that repeats in the stream overwrites its earlier entry rather
							// than throwing, so the last record wins.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VTourBoss = _map0;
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
			TStruct struc = new TStruct("TourBossArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VTourBoss != null && __isset.vTourBoss)
			{
				field.Name = "vTourBoss";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VTourBoss.Count));
				foreach (int _iter2 in VTourBoss.Keys)
				{
					oprot.WriteI32(_iter2);
					VTourBoss[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
