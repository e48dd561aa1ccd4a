/*
 * Carries a player record as a 64-bit id, a byte-keyed map of ints, a sex byte, two strings and
 * two ints, and converts it to and from Thrift fields 1 to 7. Setters flag each field in __isset,
 * and Read fills fields through those setters. Write emits only flagged fields, in ascending ID
 * order, and ends with a stop marker. Read clears nothing first, so fields absent from the stream
 * keep whatever the instance already held.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class InvitePlayerInfo : TBase
	{
		private long _charId;
		private Dictionary<byte, int> _nameHeadFashionIds;
		private byte _sex;
		private string _name;
		private string _headIconId;
		private int _vipLvl;
		private int _tagId;
		/// <summary>
		/// All seven flags are false on a new instance. An object written before any property is
		/// assigned therefore produces an empty struct holding only the stop marker.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool nameHeadFashionIds;
			public bool sex;
			public bool name;
			public bool headIconId;
			public bool vipLvl;
			public bool tagId;
		}

		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		public Dictionary<byte, int> NameHeadFashionIds
		{
			get
			{
				return this._nameHeadFashionIds;
			}
			set
			{
				this.__isset.nameHeadFashionIds = true;
				this._nameHeadFashionIds = value;
			}
		}

		public byte Sex
		{
			get
			{
				return this._sex;
			}
			set
			{
				this.__isset.sex = true;
				this._sex = value;
			}
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this.__isset.name = true;
				this._name = value;
			}
		}

		public string HeadIconId
		{
			get
			{
				return this._headIconId;
			}
			set
			{
				this.__isset.headIconId = true;
				this._headIconId = value;
			}
		}

		public int VipLvl
		{
			get
			{
				return this._vipLvl;
			}
			set
			{
				this.__isset.vipLvl = true;
				this._vipLvl = value;
			}
		}

		public int TagId
		{
			get
			{
				return this._tagId;
			}
			set
			{
				this.__isset.tagId = true;
				this._tagId = value;
			}
		}

		public InvitePlayerInfo()
		{
		}

		/// <summary>
		/// Loops over incoming fields until the stop marker. A field is decoded only when both its
		/// ID and its wire type match the expected pair. A known ID with the wrong type, or an
		/// unknown ID, is skipped with TProtocolUtil.Skip, and the matching property and flag stay
		/// as they were.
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
						if (field.Type == TType.I64)
						{
							CharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Map)
						{
							// A fresh dictionary replaces any existing one. Entries are stored by
							// indexer, so a key repeated in the stream overwrites the earlier
							// value: entries (3,10) then (3,20) leave one entry, 3→20.
							NameHeadFashionIds = new Dictionary<byte, int>();
							TMap _map0 = iprot.ReadMapBegin();
							for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
							{
								byte _key0 = iprot.ReadByte();
								int _val0 = iprot.ReadI32();
								NameHeadFashionIds[_key0] = _val0;
							}
							iprot.ReadMapEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Byte)
						{
							Sex = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.String)
						{
							Name = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.String)
						{
							HeadIconId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							VipLvl = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							TagId = iprot.ReadI32();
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

		/// <summary>
		/// Reuses one TField for every field and overwrites its name, type and ID before each
		/// WriteFieldBegin.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("InvitePlayerInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			// Reference fields need both a non-null value and a set flag. Assigning null through
			// the setter still sets the flag, so the null check is what keeps Write from
			// dereferencing a null map.
			if (NameHeadFashionIds != null && __isset.nameHeadFashionIds)
			{
				field.Name = "nameHeadFashionIds";
				field.Type = TType.Map;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The map header declares byte keys, int values and the entry count before the
				// pairs, so the count must equal the number of pairs written next. With 2 entries
				// the header says 2, and four values follow.
				oprot.WriteMapBegin(new TMap(TType.Byte, TType.I32, NameHeadFashionIds.Count));
				foreach (KeyValuePair<byte, int> _iter0 in NameHeadFashionIds)
				{
					oprot.WriteByte(_iter0.Key);
					oprot.WriteI32(_iter0.Value);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			// Value fields depend only on the flag, so an explicit Sex = 0 is written while an
			// unassigned Sex is omitted.
			if (__isset.sex)
			{
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Sex);
				oprot.WriteFieldEnd();
			}
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			if (HeadIconId != null && __isset.headIconId)
			{
				field.Name = "headIconId";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(HeadIconId);
				oprot.WriteFieldEnd();
			}
			if (__isset.vipLvl)
			{
				field.Name = "vipLvl";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(VipLvl);
				oprot.WriteFieldEnd();
			}
			if (__isset.tagId)
			{
				field.Name = "tagId";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TagId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
