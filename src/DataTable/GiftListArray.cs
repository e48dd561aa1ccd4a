/*
 * Carries a dictionary of GiftList records keyed by 32-bit integers through Thrift serialization.
 * Read walks the incoming struct field by field and builds the dictionary only from field 1 when
 * it is a map. Write writes the same map back if it was assigned and is not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GiftListArray : TBase
	{
		private Dictionary<int, GiftList> _vGiftList;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGiftList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GiftListArray()
		{
		}

		public Dictionary<int, GiftList> VGiftList
		{
			get { return _vGiftList; }
			// Setting marks presence and nothing here resets the flag, so assigning null keeps it
			// true while Write skips the field.
			set { __isset.vGiftList = true; _vGiftList = value; }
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
						Dictionary<int, GiftList> _map0 = new Dictionary<int, GiftList>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							// Keys are 32-bit to match the I32 key type that Write declares in the
							// map header.
							int _key0 = iprot.ReadI32();
							GiftList _elem1 = new GiftList();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VGiftList = _map0;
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
				// Called for every field, including skipped ones, to close the field the protocol
				// opened.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("GiftListArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VGiftList != null && __isset.vGiftList)
			{
				field.Name = "vGiftList";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VGiftList.Count));
				foreach (int _iter2 in VGiftList.Keys)
				{
					oprot.WriteI32(_iter2);
					VGiftList[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
