/*
 * Keeps an int-keyed table of AvatarDIY records and moves it through a Thrift protocol as map
 * field 1 of a struct. Read fills a new dictionary entry by entry, each entry being an i32 key and
 * then a nested struct, and hands it to the property, which marks the field set. Write mirrors
 * that layout but sends the field only when the map is non-null and flagged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AvatarDIYArray : TBase
	{
		private Dictionary<int, AvatarDIY> _vAvatarDIY;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAvatarDIY;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AvatarDIYArray()
		{
		}

		public Dictionary<int, AvatarDIY> VAvatarDIY
		{
			get { return _vAvatarDIY; }
			// The flag is raised on every assignment, whatever the value, which is why Write also
			// checks for null.
			set { __isset.vAvatarDIY = true; _vAvatarDIY = value; }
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
						Dictionary<int, AvatarDIY> _map0 = new Dictionary<int, AvatarDIY>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							AvatarDIY _elem1 = new AvatarDIY();
							_elem1.Read(iprot);
							// A key repeated in the stream keeps only its last record.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VAvatarDIY = _map0;
					}
					else
					{
						// A field 1 sent with another wire type is passed over and leaves the map
						// unchanged.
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
			TStruct struc = new TStruct("AvatarDIYArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VAvatarDIY != null && __isset.vAvatarDIY)
			{
				field.Name = "vAvatarDIY";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VAvatarDIY.Count));
				// Keys are emitted in dictionary enumeration order; the count in the header comes
				// from Count, so it equals the number of entries written.
				foreach (int _iter2 in VAvatarDIY.Keys)
				{
					oprot.WriteI32(_iter2);
					VAvatarDIY[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
