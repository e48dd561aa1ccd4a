/*
 * Serializes an int-keyed table of MallAvatarDiy records over a Thrift protocol. Read consumes
 * fields until Stop, filling the map from field 1 and skipping all others. Write emits field 1
 * only when the map is non-null and its Isset flag, raised by the property setter, is true.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MallAvatarDiyArray : TBase
	{
		private Dictionary<int, MallAvatarDiy> _vMallAvatarDiy;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vMallAvatarDiy;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MallAvatarDiyArray()
		{
		}

		public Dictionary<int, MallAvatarDiy> VMallAvatarDiy
		{
			get { return _vMallAvatarDiy; }
			// The flag goes up even when null is assigned, so Write also checks for null.
			set { __isset.vMallAvatarDiy = true; _vMallAvatarDiy = value; }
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
						Dictionary<int, MallAvatarDiy> _map0 = new Dictionary<int, MallAvatarDiy>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MallAvatarDiy _elem1 = new MallAvatarDiy();
							_elem1.Read(iprot);
							// Indexer assignment means a repeated key keeps the last record: keys
							// 3, 3 give one entry.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// Assigned only after ReadMapEnd, so a failure inside the map leaves the
						// old value untouched.
						VMallAvatarDiy = _map0;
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
			TStruct struc = new TStruct("MallAvatarDiyArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMallAvatarDiy != null && __isset.vMallAvatarDiy)
			{
				field.Name = "vMallAvatarDiy";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMallAvatarDiy.Count));
				foreach (int _iter2 in VMallAvatarDiy.Keys)
				{
					oprot.WriteI32(_iter2);
					// Every value must be non-null, since its Write is called without a check.
					VMallAvatarDiy[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
