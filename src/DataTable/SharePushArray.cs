/*
 * Wraps one Thrift field, ID 1, holding an int-keyed map of SharePush records, and moves it to and
 * from a TProtocol. Read rebuilds the map entry by entry and stores it through VSharePush, which
 * also raises the isset flag. Write emits the field only when that flag is set and the map is
 * non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class SharePushArray : TBase
	{
		private Dictionary<int, SharePush> _vSharePush;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vSharePush;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SharePushArray()
		{
		}

		public Dictionary<int, SharePush> VSharePush
		{
			get { return _vSharePush; }
			// Setting the property marks the field present even when the value is null; Write
			// still leaves it out then because of its own null check.
			set { __isset.vSharePush = true; _vSharePush = value; }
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
						Dictionary<int, SharePush> _map0 = new Dictionary<int, SharePush>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							SharePush _elem1 = new SharePush();
							_elem1.Read(iprot);
							// Indexer assignment means a key repeated on the wire keeps the last
							// record read rather than throwing.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VSharePush = _map0;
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
			TStruct struc = new TStruct("SharePushArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VSharePush != null && __isset.vSharePush)
			{
				field.Name = "vSharePush";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VSharePush.Count));
				foreach (int _iter2 in VSharePush.Keys)
				{
					oprot.WriteI32(_iter2);
					VSharePush[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
