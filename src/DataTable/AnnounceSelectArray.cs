/*
 * Carries an int-keyed table of AnnounceSelect records and serializes it as a single Thrift map
 * field with ID 1. Read loops over incoming fields until the stop marker, decoding field 1 into a
 * fresh dictionary and skipping everything else. Write sends the map only when the property holds
 * a value and its __isset flag is on. The key and value encodings in Read and Write mirror each
 * other: an i32 key followed by a nested struct.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AnnounceSelectArray : TBase
	{
		private Dictionary<int, AnnounceSelect> _vAnnounceSelect;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAnnounceSelect;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AnnounceSelectArray()
		{
		}

		public Dictionary<int, AnnounceSelect> VAnnounceSelect
		{
			get { return _vAnnounceSelect; }
			set { __isset.vAnnounceSelect = true; _vAnnounceSelect = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			// Each pass consumes one field between ReadFieldBegin and ReadFieldEnd; the loop ends
			// only on a Stop field.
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
						Dictionary<int, AnnounceSelect> _map0 = new Dictionary<int, AnnounceSelect>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							AnnounceSelect _elem1 = new AnnounceSelect();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// The map is published only after ReadMapEnd, so a failure midway through
						// the entries leaves the property unchanged.
						VAnnounceSelect = _map0;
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
			TStruct struc = new TStruct("AnnounceSelectArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both checks are needed because the setter raises the flag even when it is given
			// null.
			if (VAnnounceSelect != null && __isset.vAnnounceSelect)
			{
				field.Name = "vAnnounceSelect";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VAnnounceSelect.Count));
				foreach (int _iter2 in VAnnounceSelect.Keys)
				{
					oprot.WriteI32(_iter2);
					VAnnounceSelect[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
