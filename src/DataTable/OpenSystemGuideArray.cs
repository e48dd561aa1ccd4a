/*
 * Serializes a map from int to OpenSystemGuide as the only field, ID 1, of a Thrift struct. Read
 * accepts fields in any order, decodes ID 1 when it is typed Map and skips the rest. The decoded
 * dictionary goes through the VOpenSystemGuide setter, so a later Write will emit it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class OpenSystemGuideArray : TBase
	{
		private Dictionary<int, OpenSystemGuide> _vOpenSystemGuide;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			/// <summary>
			/// Records whether the dictionary was assigned; Write checks this flag together with a
			/// null check.
			/// </summary>
			public bool vOpenSystemGuide;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OpenSystemGuideArray()
		{
		}

		public Dictionary<int, OpenSystemGuide> VOpenSystemGuide
		{
			get { return _vOpenSystemGuide; }
			set { __isset.vOpenSystemGuide = true; _vOpenSystemGuide = value; }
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
						Dictionary<int, OpenSystemGuide> _map0 = new Dictionary<int, OpenSystemGuide>();
						// The map header's key and value types are not checked here; the loop
						// simply reads an I32 and a struct Count times.
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							OpenSystemGuide _elem1 = new OpenSystemGuide();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VOpenSystemGuide = _map0;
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
			TStruct struc = new TStruct("OpenSystemGuideArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VOpenSystemGuide != null && __isset.vOpenSystemGuide)
			{
				field.Name = "vOpenSystemGuide";
				field.Type = TType.Map;
				field.ID = 1;
				// This ID and the Map type must match what Read tests for, or a round trip would
				// skip the field.
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VOpenSystemGuide.Count));
				foreach (int _iter2 in VOpenSystemGuide.Keys)
				{
					oprot.WriteI32(_iter2);
					VOpenSystemGuide[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
