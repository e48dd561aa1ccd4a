/*
 * Keeps AnnounceShopNew records as an ordered list and exchanges it with a Thrift protocol as
 * field 1 of a struct. Read appends each decoded element in stream order, so positions and
 * duplicates survive a round trip. Write sends a list header with the element count and then each
 * element's own struct encoding. The list is only written when it is non-null and has been
 * assigned through the property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AnnounceShopNewArray : TBase
	{
		private List<AnnounceShopNew> _vAnnounceShopNew;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAnnounceShopNew;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AnnounceShopNewArray()
		{
		}

		public List<AnnounceShopNew> VAnnounceShopNew
		{
			get { return _vAnnounceShopNew; }
			set { __isset.vAnnounceShopNew = true; _vAnnounceShopNew = value; }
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
					if (field.Type == TType.List)
					{
						List<AnnounceShopNew> _list0 = new List<AnnounceShopNew>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							AnnounceShopNew _elem1 = new AnnounceShopNew();
							_elem1.Read(iprot);
							// Unlike the keyed tables, this list keeps duplicates and preserves
							// stream order.
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VAnnounceShopNew = _list0;
					}
					else
					{
						// A field 1 whose wire type is not a list is skipped and does not touch
						// the current value.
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
			TStruct struc = new TStruct("AnnounceShopNewArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VAnnounceShopNew != null && __isset.vAnnounceShopNew)
			{
				field.Name = "vAnnounceShopNew";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header count is taken from List.Count, so it matches the number of elements
				// written; a null entry would fail at its Write call.
				oprot.WriteListBegin(new TList(TType.Struct, VAnnounceShopNew.Count));
				foreach (AnnounceShopNew _iter2 in VAnnounceShopNew)
				{
					_iter2.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
