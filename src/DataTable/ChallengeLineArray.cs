/*
 * Moves a table of ChallengeLine records keyed by 32-bit integers across a Thrift protocol,
 * encoded as a struct with one map field, ID 1. Read replaces the table with a freshly built
 * dictionary via the VChallengeLine setter, which sets the presence flag that Write checks before
 * emitting the map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class ChallengeLineArray : TBase
	{
		private Dictionary<int, ChallengeLine> _vChallengeLine;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vChallengeLine;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChallengeLineArray()
		{
		}

		public Dictionary<int, ChallengeLine> VChallengeLine
		{
			get { return _vChallengeLine; }
			// Setting the property, even to null, marks field 1 present.
			set { __isset.vChallengeLine = true; _vChallengeLine = value; }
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
				// Only ID 1 is recognised. Other IDs fall to the default branch and are skipped.
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, ChallengeLine> _map0 = new Dictionary<int, ChallengeLine>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							ChallengeLine _elem1 = new ChallengeLine();
							_elem1.Read(iprot);
							// With a count of 3 and keys 1, 2, 1, the table ends with two entries,
							// and key 1 holds the third record.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VChallengeLine = _map0;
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
			TStruct struc = new TStruct("ChallengeLineArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// When the field is omitted, an instance reading this data keeps its existing table
			// unchanged.
			if (VChallengeLine != null && __isset.vChallengeLine)
			{
				field.Name = "vChallengeLine";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VChallengeLine.Count));
				foreach (int _iter2 in VChallengeLine.Keys)
				{
					oprot.WriteI32(_iter2);
					VChallengeLine[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
