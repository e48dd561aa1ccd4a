/*
 * Stores qxwl.danceOld.Difficulty records keyed by 32-bit integers and carries them over a Thrift
 * protocol as a struct with one map field, ID 1. Read builds a new dictionary and installs it
 * through the VDifficulty setter, which marks the field present, and Write emits the map only when
 * it is marked and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class DifficultyArray : TBase
	{
		private Dictionary<int, qxwl.danceOld.Difficulty> _vDifficulty;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vDifficulty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DifficultyArray()
		{
		}

		public Dictionary<int, qxwl.danceOld.Difficulty> VDifficulty
		{
			get { return _vDifficulty; }
			set { __isset.vDifficulty = true; _vDifficulty = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				// The loop reads field headers until a Stop field, so fields may arrive in any
				// order.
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
						Dictionary<int, qxwl.danceOld.Difficulty> _map0 = new Dictionary<int, qxwl.danceOld.Difficulty>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							qxwl.danceOld.Difficulty _elem1 = new qxwl.danceOld.Difficulty();
							_elem1.Read(iprot);
							// A repeated key overwrites: keys 7, 9, 7 produce two entries, and key
							// 7 holds the last record.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// Assignment happens after ReadMapEnd, so the property only ever receives
						// a completely read table.
						VDifficulty = _map0;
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
			TStruct struc = new TStruct("DifficultyArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VDifficulty != null && __isset.vDifficulty)
			{
				field.Name = "vDifficulty";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// Declares i32 keys, struct values and the entry count.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VDifficulty.Count));
				foreach (int _iter2 in VDifficulty.Keys)
				{
					oprot.WriteI32(_iter2);
					VDifficulty[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
