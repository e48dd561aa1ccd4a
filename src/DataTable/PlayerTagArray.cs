/*
 * Serializes a dictionary from int to PlayerTag as Thrift field 1. Read decodes the map into a new
 * dictionary, replacing the previous one only when a well-typed field 1 is present, and skips all
 * other fields. Write emits the map header, then each key with its nested struct, then a stop
 * field that ends the struct.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class PlayerTagArray : TBase
	{
		private Dictionary<int, PlayerTag> _vPlayerTag;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			/// <summary>
			/// False after construction; it becomes true on any assignment to VPlayerTag, including
			/// null.
			/// </summary>
			public bool vPlayerTag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PlayerTagArray()
		{
		}

		public Dictionary<int, PlayerTag> VPlayerTag
		{
			get { return _vPlayerTag; }
			set { __isset.vPlayerTag = true; _vPlayerTag = value; }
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
				// Fields are dispatched by numeric ID, not by name: Read does not check the name
				// that Write sends.
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, PlayerTag> _map0 = new Dictionary<int, PlayerTag>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							PlayerTag _elem1 = new PlayerTag();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VPlayerTag = _map0;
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
			TStruct struc = new TStruct("PlayerTagArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VPlayerTag != null && __isset.vPlayerTag)
			{
				field.Name = "vPlayerTag";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// Count is read once for the header, so the dictionary must not change while its
				// keys are enumerated.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VPlayerTag.Count));
				foreach (int _iter2 in VPlayerTag.Keys)
				{
					oprot.WriteI32(_iter2);
					VPlayerTag[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
