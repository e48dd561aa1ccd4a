using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AnnounceShopPreviewArray : TBase
	{
		private Dictionary<int, AnnounceShopPreview> _vAnnounceShopPreview;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAnnounceShopPreview;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AnnounceShopPreviewArray()
		{
		}

		public Dictionary<int, AnnounceShopPreview> VAnnounceShopPreview
		{
			get { return _vAnnounceShopPreview; }
			set { __isset.vAnnounceShopPreview = true; _vAnnounceShopPreview = value; }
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
				// Field 1 is the only ID this struct decodes.
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, AnnounceShopPreview> _map0 = new Dictionary<int, AnnounceShopPreview>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							AnnounceShopPreview _elem1 = new AnnounceShopPreview();
							_elem1.Read(iprot);
							// If the same key appears twice, the later record overwrites the
							// earlier one.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VAnnounceShopPreview = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					TProtocolUtil.Skip(iprot, field.Type);
					// Unknown field IDs are consumed and discarded, so a stream with extra fields
					// still reads through to the end.
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("AnnounceShopPreviewArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VAnnounceShopPreview != null && __isset.vAnnounceShopPreview)
			{
				field.Name = "vAnnounceShopPreview";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VAnnounceShopPreview.Count));
				foreach (int _iter2 in VAnnounceShopPreview.Keys)
				{
					oprot.WriteI32(_iter2);
					VAnnounceShopPreview[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			// The stop marker is written even when no fields were, so the output is always a
			// complete struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
