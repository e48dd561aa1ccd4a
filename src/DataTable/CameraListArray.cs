/*
 * Holds CameraList records under 16-bit keys and carries them over a Thrift protocol as a
 * one-field struct, where field 1 is an i16-to-struct map. Read installs the decoded table through
 * the VCameraList setter, marking it present, and Write emits the map only when it is marked and
 * non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class CameraListArray : TBase
	{
		private Dictionary<short, CameraList> _vCameraList;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vCameraList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CameraListArray()
		{
		}

		public Dictionary<short, CameraList> VCameraList
		{
			get { return _vCameraList; }
			set { __isset.vCameraList = true; _vCameraList = value; }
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
						Dictionary<short, CameraList> _map0 = new Dictionary<short, CameraList>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							// Keys are read as i16 to match the short key type. Write uses I16
							// too, so both sides must agree on that width.
							short _key0 = iprot.ReadI16();
							CameraList _elem1 = new CameraList();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VCameraList = _map0;
					}
					else
					{
						// A field 1 whose wire type is not map is skipped whole, and whatever
						// table was there is kept.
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
			TStruct struc = new TStruct("CameraListArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VCameraList != null && __isset.vCameraList)
			{
				field.Name = "vCameraList";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header declares I16 keys, struct values and the current entry count.
				oprot.WriteMapBegin(new TMap(TType.I16, TType.Struct, VCameraList.Count));
				foreach (short _iter2 in VCameraList.Keys)
				{
					oprot.WriteI16(_iter2);
					VCameraList[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
