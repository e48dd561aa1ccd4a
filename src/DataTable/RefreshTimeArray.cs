/*
 * Serializes an int-to-RefreshTime dictionary as field 1 of a Thrift struct. Read rebuilds the
 * dictionary from the map's entries, each an i32 key followed by a RefreshTime that parses itself,
 * then stores it via the property. Write does the reverse and leaves the field out when no
 * non-null dictionary was assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class RefreshTimeArray : TBase
	{
		private Dictionary<int, RefreshTime> _vRefreshTime;

		/// <summary>
		/// Records whether VRefreshTime was assigned; it stays false on a new instance until the
		/// setter runs or Read successfully parses field 1.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vRefreshTime;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RefreshTimeArray()
		{
		}

		public Dictionary<int, RefreshTime> VRefreshTime
		{
			get { return _vRefreshTime; }
			set { __isset.vRefreshTime = true; _vRefreshTime = value; }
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
						Dictionary<int, RefreshTime> _map0 = new Dictionary<int, RefreshTime>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							RefreshTime _elem1 = new RefreshTime();
							_elem1.Read(iprot);
							// Entries go in by indexer, so keys 1, 2, 1 in the stream give a
							// two-entry dictionary holding the last value for key 1.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VRefreshTime = _map0;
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
			TStruct struc = new TStruct("RefreshTimeArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VRefreshTime != null && __isset.vRefreshTime)
			{
				field.Name = "vRefreshTime";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VRefreshTime.Count));
				foreach (int _iter2 in VRefreshTime.Keys)
				{
					oprot.WriteI32(_iter2);
					VRefreshTime[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
