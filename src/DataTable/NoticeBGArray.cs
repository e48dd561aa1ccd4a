/*
 * Carries one int-keyed dictionary of NoticeBG entries in Thrift field 1. Read and Write mirror
 * each other: a map header, then Count pairs of I32 key and nested struct, then map end, all
 * framed by struct begin and end and a trailing stop field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class NoticeBGArray : TBase
	{
		private Dictionary<int, NoticeBG> _vNoticeBG;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vNoticeBG;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoticeBGArray()
		{
		}

		public Dictionary<int, NoticeBG> VNoticeBG
		{
			get { return _vNoticeBG; }
			set { __isset.vNoticeBG = true; _vNoticeBG = value; }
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
						Dictionary<int, NoticeBG> _map0 = new Dictionary<int, NoticeBG>();
						// The header's Count drives the loop; a count of zero yields an empty
						// dictionary that is still marked as set.
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							NoticeBG _elem1 = new NoticeBG();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// Only a complete map is assigned, so the property is not touched until
						// every entry has been read.
						VNoticeBG = _map0;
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
			TStruct struc = new TStruct("NoticeBGArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both conditions are needed to write the field: a null assigned through the setter
			// raises the flag, yet nothing is written for field 1.
			if (VNoticeBG != null && __isset.vNoticeBG)
			{
				field.Name = "vNoticeBG";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VNoticeBG.Count));
				foreach (int _iter2 in VNoticeBG.Keys)
				{
					oprot.WriteI32(_iter2);
					VNoticeBG[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
