/*
 * Reads and writes a table of NoviceGuide records keyed by int, as a single Thrift map field with
 * ID 1. Every Read that finds a well-typed field 1 builds a new dictionary, so previous contents
 * are replaced whole rather than merged. Write walks the dictionary's keys and looks up each value
 * again to serialize it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class NoviceGuideArray : TBase
	{
		private Dictionary<int, NoviceGuide> _vNoviceGuide;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vNoviceGuide;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoviceGuideArray()
		{
		}

		public Dictionary<int, NoviceGuide> VNoviceGuide
		{
			get { return _vNoviceGuide; }
			set { __isset.vNoviceGuide = true; _vNoviceGuide = value; }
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
				// Only ID 1 is recognized; every other ID goes to the default branch.
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, NoviceGuide> _map0 = new Dictionary<int, NoviceGuide>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							NoviceGuide _elem1 = new NoviceGuide();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VNoviceGuide = _map0;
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
				// ReadFieldEnd runs after both the decoded and the skipped cases, so the protocol
				// stays aligned for the next field header.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("NoviceGuideArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VNoviceGuide != null && __isset.vNoviceGuide)
			{
				field.Name = "vNoviceGuide";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The key type I32 and value type Struct are fixed, and Count must equal the pairs
				// that follow. For example, 4 entries give a header of 4 followed by 4 key/struct
				// pairs.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VNoviceGuide.Count));
				foreach (int _iter2 in VNoviceGuide.Keys)
				{
					oprot.WriteI32(_iter2);
					VNoviceGuide[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
