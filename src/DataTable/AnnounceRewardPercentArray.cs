/*
 * Holds a table of AnnounceRewardPercent records keyed by int and moves it to and from a Thrift
 * protocol as a struct with one map field, ID 1. Read rebuilds the whole map from the stream and
 * stores it through the property, so the presence flag in __isset is set as a side effect. Write
 * emits the map only when it is both non-null and flagged, then closes the struct with a stop
 * marker. Each method brackets its work with struct begin and end calls, so the protocol must sit
 * at a struct boundary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AnnounceRewardPercentArray : TBase
	{
		private Dictionary<int, AnnounceRewardPercent> _vAnnounceRewardPercent;

		/// <summary>
		/// Set by the property setter on every assignment, including an assignment of null.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAnnounceRewardPercent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AnnounceRewardPercentArray()
		{
		}

		public Dictionary<int, AnnounceRewardPercent> VAnnounceRewardPercent
		{
			get { return _vAnnounceRewardPercent; }
			set { __isset.vAnnounceRewardPercent = true; _vAnnounceRewardPercent = value; }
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
						Dictionary<int, AnnounceRewardPercent> _map0 = new Dictionary<int, AnnounceRewardPercent>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							AnnounceRewardPercent _elem1 = new AnnounceRewardPercent();
							_elem1.Read(iprot);
							// Indexer assignment means a key repeated in the stream replaces the
							// earlier entry instead of throwing.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VAnnounceRewardPercent = _map0;
					}
					else
					{
						// A field 1 arriving with a non-map wire type is skipped, and any map
						// already held stays as it was.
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
			TStruct struc = new TStruct("AnnounceRewardPercentArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VAnnounceRewardPercent != null && __isset.vAnnounceRewardPercent)
			{
				field.Name = "vAnnounceRewardPercent";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VAnnounceRewardPercent.Count));
				foreach (int _iter2 in VAnnounceRewardPercent.Keys)
				{
					oprot.WriteI32(_iter2);
					VAnnounceRewardPercent[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
