/*
 * Moves an int-keyed table of MissionRandomAward records across a Thrift protocol. Read keeps
 * reading field headers until Stop, decoding field 1 as an i32-to-struct map and skipping any
 * other field or a mistyped field 1. Write mirrors that layout, sending field 1 only when it is
 * flagged and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MissionRandomAwardArray : TBase
	{
		private Dictionary<int, MissionRandomAward> _vMissionRandomAward;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			/// <summary>
			/// Set once VMissionRandomAward is assigned, whether by a caller or by Read.
			/// </summary>
			public bool vMissionRandomAward;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MissionRandomAwardArray()
		{
		}

		public Dictionary<int, MissionRandomAward> VMissionRandomAward
		{
			get { return _vMissionRandomAward; }
			set { __isset.vMissionRandomAward = true; _vMissionRandomAward = value; }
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
						Dictionary<int, MissionRandomAward> _map0 = new Dictionary<int, MissionRandomAward>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							// Each entry is a key followed by a value struct, the same order Write
							// produces.
							int _key0 = iprot.ReadI32();
							MissionRandomAward _elem1 = new MissionRandomAward();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// Published only after ReadMapEnd, so an exception mid-map keeps the old
						// value.
						VMissionRandomAward = _map0;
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
				// Closes the current field before the next header is read.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("MissionRandomAwardArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMissionRandomAward != null && __isset.vMissionRandomAward)
			{
				field.Name = "vMissionRandomAward";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMissionRandomAward.Count));
				foreach (int _iter2 in VMissionRandomAward.Keys)
				{
					oprot.WriteI32(_iter2);
					// Each key's lookup calls that value's Write, so a null value throws.
					VMissionRandomAward[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
