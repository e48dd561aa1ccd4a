/*
 * Serializes a table of Sign records keyed by int as field 1 of a Thrift struct. Read and Write
 * mirror each other: one map header, then for each entry an i32 key followed by the record's own
 * struct encoding, then the stop marker that closes the struct.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class SignArray : TBase
	{
		private Dictionary<int, Sign> _vSign;

		/// <summary>
		/// Tracks whether VSign has been assigned; Read sets it only through the property, so a
		/// message lacking field 1 leaves it as it was.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vSign;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SignArray()
		{
		}

		public Dictionary<int, Sign> VSign
		{
			get { return _vSign; }
			set { __isset.vSign = true; _vSign = value; }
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
						Dictionary<int, Sign> _map0 = new Dictionary<int, Sign>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							Sign _elem1 = new Sign();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VSign = _map0;
					}
					else
					{
						// A field 1 sent with a type other than Map is skipped whole, so the
						// stream stays aligned for the fields after it.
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
			TStruct struc = new TStruct("SignArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VSign != null && __isset.vSign)
			{
				field.Name = "vSign";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VSign.Count));
				foreach (int _iter2 in VSign.Keys)
				{
					oprot.WriteI32(_iter2);
					VSign[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
