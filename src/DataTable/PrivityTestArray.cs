/*
 * Serializes a dictionary of PrivityTest records, keyed by int, as field 1 of a Thrift struct.
 * Read loops over fields until the stop marker, decodes field 1 as a map of i32 keys to
 * PrivityTest structs, and skips every other field or type. Write mirrors this, emitting field 1
 * only when a non-null dictionary has been assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class PrivityTestArray : TBase
	{
		private Dictionary<int, PrivityTest> _vPrivityTest;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vPrivityTest;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PrivityTestArray()
		{
		}

		public Dictionary<int, PrivityTest> VPrivityTest
		{
			get { return _vPrivityTest; }
			set { __isset.vPrivityTest = true; _vPrivityTest = value; }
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
						Dictionary<int, PrivityTest> _map0 = new Dictionary<int, PrivityTest>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							PrivityTest _elem1 = new PrivityTest();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// The dictionary is assigned only after the whole map and ReadMapEnd
						// succeed, so a failure partway leaves the previous value and isset flag
						// untouched.
						VPrivityTest = _map0;
					}
					else
					{
						// If field 1 arrives with a non-map type, it is skipped rather than
						// parsed, leaving the property as it was.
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
			TStruct struc = new TStruct("PrivityTestArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VPrivityTest != null && __isset.vPrivityTest)
			{
				field.Name = "vPrivityTest";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VPrivityTest.Count));
				foreach (int _iter2 in VPrivityTest.Keys)
				{
					oprot.WriteI32(_iter2);
					VPrivityTest[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
