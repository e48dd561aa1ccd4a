/*
 * Stores BestFriend records keyed by 32-bit integers and reads or writes them through a Thrift
 * protocol as a one-field struct, where field 1 is an i32-to-struct map. The VBestFriend setter
 * sets the __isset flag, which Read relies on and Write checks before emitting the field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class BestFriendArray : TBase
	{
		private Dictionary<int, BestFriend> _vBestFriend;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vBestFriend;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BestFriendArray()
		{
		}

		public Dictionary<int, BestFriend> VBestFriend
		{
			get { return _vBestFriend; }
			set { __isset.vBestFriend = true; _vBestFriend = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// A Stop field ends the struct, and fields with unknown IDs are skipped below, so
				// data with extra fields still reads.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, BestFriend> _map0 = new Dictionary<int, BestFriend>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							BestFriend _elem1 = new BestFriend();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// If field 1 never appears, Read leaves the earlier table and flag
						// untouched rather than clearing them.
						VBestFriend = _map0;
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
			TStruct struc = new TStruct("BestFriendArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VBestFriend != null && __isset.vBestFriend)
			{
				field.Name = "vBestFriend";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header count comes from the table, so an empty table is still written as a
				// map with count 0.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VBestFriend.Count));
				foreach (int _iter2 in VBestFriend.Keys)
				{
					oprot.WriteI32(_iter2);
					VBestFriend[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
