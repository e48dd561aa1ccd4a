/*
 * Holds AvatarPieces records in a list and exchanges it with a Thrift protocol as struct field 1.
 * Read decodes list elements one after another and stores the list through the property, setting
 * __isset. Write sends a list header and then each element's struct, but only when the list exists
 * and was flagged. Order and duplicates are kept across a round trip because nothing is keyed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AvatarPiecesArray : TBase
	{
		private List<AvatarPieces> _vAvatarPieces;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAvatarPieces;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AvatarPiecesArray()
		{
		}

		public List<AvatarPieces> VAvatarPieces
		{
			get { return _vAvatarPieces; }
			set { __isset.vAvatarPieces = true; _vAvatarPieces = value; }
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
						List<AvatarPieces> _list0 = new List<AvatarPieces>();
						TList _tlist0 = iprot.ReadListBegin();
						// When the header count is 0 an empty list is still assigned and flagged,
						// so Write will send an empty list rather than omit the field.
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							AvatarPieces _elem1 = new AvatarPieces();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VAvatarPieces = _list0;
					}
					else
					{
						// A non-list field 1 is skipped and does not touch the current list.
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
			TStruct struc = new TStruct("AvatarPiecesArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VAvatarPieces != null && __isset.vAvatarPieces)
			{
				field.Name = "vAvatarPieces";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VAvatarPieces.Count));
				// Every element must be non-null, since each one's Write is called directly.
				foreach (AvatarPieces _iter2 in VAvatarPieces)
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
