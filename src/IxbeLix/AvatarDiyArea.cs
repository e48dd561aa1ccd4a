/*
 * Carries a picture ID string and a list of per-area customization entries, and reads and writes
 * them as a Thrift struct. Setters flag fields in __isset, and Write sends a field only if it is
 * flagged and non-null. Read delegates each list element to AvatarDiyAreaItem.Read.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class AvatarDiyArea : TBase
	{
		private string _customPicId;
		private List<AvatarDiyAreaItem> _diyAreas;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool customPicId;
			public bool diyAreas;
		}

		public string CustomPicId
		{
			get
			{
				return this._customPicId;
			}
			set
			{
				this.__isset.customPicId = true;
				this._customPicId = value;
			}
		}

		public List<AvatarDiyAreaItem> DiyAreas
		{
			get
			{
				return this._diyAreas;
			}
			set
			{
				this.__isset.diyAreas = true;
				this._diyAreas = value;
			}
		}

		public AvatarDiyArea()
		{
		}

		/// <summary>
		/// Unknown IDs and type mismatches are skipped. Field 2 builds a new list sized by the
		/// header count, replacing any previous list.
		/// </summary>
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
						if (field.Type == TType.String)
						{
							CustomPicId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							DiyAreas = new List<AvatarDiyAreaItem>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								AvatarDiyAreaItem _elem0 = new AvatarDiyAreaItem();
								_elem0.Read(iprot);
								DiyAreas.Add(_elem0);
							}
							iprot.ReadListEnd();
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

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("AvatarDiyArea");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A null CustomPicId is left out even when flagged, so the receiver sees the field as
			// absent rather than as an empty string.
			if (CustomPicId != null && __isset.customPicId)
			{
				field.Name = "customPicId";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(CustomPicId);
				oprot.WriteFieldEnd();
			}
			if (DiyAreas != null && __isset.diyAreas)
			{
				field.Name = "diyAreas";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// Elements are written in list order through each item's Write, and Read rebuilds
				// them in the same order.
				oprot.WriteListBegin(new TList(TType.Struct, DiyAreas.Count));
				foreach (AvatarDiyAreaItem _iter0 in DiyAreas)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
