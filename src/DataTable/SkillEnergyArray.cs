/*
 * Carries SkillEnergy records in a dictionary keyed by int and encodes it as Thrift struct field
 * 1. Read builds a fresh dictionary and fills it using the count from the map header. It assigns
 * the dictionary only after ReadMapEnd, so a read that stops partway never replaces the current
 * value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class SkillEnergyArray : TBase
	{
		private Dictionary<int, SkillEnergy> _vSkillEnergy;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vSkillEnergy;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SkillEnergyArray()
		{
		}

		public Dictionary<int, SkillEnergy> VSkillEnergy
		{
			get { return _vSkillEnergy; }
			set { __isset.vSkillEnergy = true; _vSkillEnergy = value; }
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
						Dictionary<int, SkillEnergy> _map0 = new Dictionary<int, SkillEnergy>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// The loop runs exactly the count from the header; a count of 0 gives an
						// empty dictionary that is still marked as set.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							SkillEnergy _elem1 = new SkillEnergy();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VSkillEnergy = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Unknown field IDs are skipped, so data written with extra fields can still
					// be read.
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
			TStruct struc = new TStruct("SkillEnergyArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VSkillEnergy != null && __isset.vSkillEnergy)
			{
				field.Name = "vSkillEnergy";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header's count comes from Count before iterating; with keys 4 and 9 it
				// writes count 2, then 4 and its record, then 9 and its record.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VSkillEnergy.Count));
				foreach (int _iter2 in VSkillEnergy.Keys)
				{
					oprot.WriteI32(_iter2);
					VSkillEnergy[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
