/*
 * Maps int keys to RRCheckIn records and moves them in and out of a Thrift protocol as struct
 * field 1. Read consumes fields until Stop, building a fresh dictionary from i32 keys and nested
 * RRCheckIn structs. Write sends that map back out when the isset flag is set and the value is
 * non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class RRCheckInArray : TBase
	{
		private Dictionary<int, RRCheckIn> _vRRCheckIn;

		/// <summary>
		/// Tracks whether VRRCheckIn was assigned; only the property setter turns it on, and no
		/// code here turns it off.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vRRCheckIn;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RRCheckInArray()
		{
		}

		public Dictionary<int, RRCheckIn> VRRCheckIn
		{
			get { return _vRRCheckIn; }
			set { __isset.vRRCheckIn = true; _vRRCheckIn = value; }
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
						Dictionary<int, RRCheckIn> _map0 = new Dictionary<int, RRCheckIn>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							RRCheckIn _elem1 = new RRCheckIn();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VRRCheckIn = _map0;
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
			TStruct struc = new TStruct("RRCheckInArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VRRCheckIn != null && __isset.vRRCheckIn)
			{
				field.Name = "vRRCheckIn";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header count comes from Dictionary.Count before the loop, and dictionary
				// keys are unique, so the loop writes exactly that many key-record pairs.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VRRCheckIn.Count));
				foreach (int _iter2 in VRRCheckIn.Keys)
				{
					oprot.WriteI32(_iter2);
					VRRCheckIn[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
