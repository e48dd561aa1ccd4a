/*
 * Wraps int-keyed MissionRandomLimit records in a Thrift struct. Read loops over fields until
 * Stop, turning field 1 into a fresh dictionary when its type is map and skipping other input.
 * Write sends that dictionary as field 1 when it is set and non-null, then the Stop marker and
 * struct end.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MissionRandomLimitArray : TBase
	{
		/// <summary>
		/// Null on a new instance, in which case Write emits only Stop.
		/// </summary>
		private Dictionary<int, MissionRandomLimit> _vMissionRandomLimit;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vMissionRandomLimit;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MissionRandomLimitArray()
		{
		}

		public Dictionary<int, MissionRandomLimit> VMissionRandomLimit
		{
			get { return _vMissionRandomLimit; }
			// Any assignment, null included, raises the flag.
			set { __isset.vMissionRandomLimit = true; _vMissionRandomLimit = value; }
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
						Dictionary<int, MissionRandomLimit> _map0 = new Dictionary<int, MissionRandomLimit>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// Runs the header's count times; a count of 0 gives an empty map that is
						// still assigned.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MissionRandomLimit _elem1 = new MissionRandomLimit();
							_elem1.Read(iprot);
							// Duplicate keys keep the last value read.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VMissionRandomLimit = _map0;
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
			TStruct struc = new TStruct("MissionRandomLimitArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMissionRandomLimit != null && __isset.vMissionRandomLimit)
			{
				field.Name = "vMissionRandomLimit";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMissionRandomLimit.Count));
				// The header count matches the number of keys walked here.
				foreach (int _iter2 in VMissionRandomLimit.Keys)
				{
					oprot.WriteI32(_iter2);
					VMissionRandomLimit[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			// Written unconditionally, so a reader always finds the end of the struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
