/*
 * Holds one player's base profile and moves it to and from a Thrift protocol stream as a struct of
 * twelve optional fields. Each property setter raises the matching flag in __isset, and Write
 * emits a field only when its flag is set, so a value left at its default is not sent unless it
 * was assigned. Read walks field headers until the stop marker, dispatches by field ID and assigns
 * through the setters, so every field it decodes is also flagged for a later Write. Fields with an
 * unknown ID or an unexpected wire type are skipped rather than failing the read.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PlayerBaseInfo : TBase
	{
		private long _charId;
		private byte _sex;
		private int _level;
		private long _guildId;
		private string _name;
		private byte _vipLevel;
		private string _headIcon;
		/// <summary>
		/// Byte keys mapped to int values, sent as field 8; Read builds a fresh dictionary each
		/// time this field appears in the stream.
		/// </summary>
		private Dictionary<byte, int> _baseFashionIds;
		private short _tagId;
		private string _guildName;
		private string _fbId;
		private string _zaloId;
		/// <summary>
		/// Presence flags, one per field; Write consults them and only the property setters in this
		/// class turn them on. Nothing here clears them, so a flag stays set even after its field
		/// is assigned null.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool sex;
			public bool level;
			public bool guildId;
			public bool name;
			public bool vipLevel;
			public bool headIcon;
			public bool baseFashionIds;
			public bool tagId;
			public bool guildName;
			public bool fbId;
			public bool zaloId;
		}

		/// <summary>
		/// Assigning any value, including 0, marks the field present, so 0 is then written rather
		/// than omitted.
		/// </summary>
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

		public int Level
		{
			get
			{
				return this._level;
			}
			set
			{
				this.__isset.level = true;
				this._level = value;
			}
		}

		public long GuildId
		{
			get
			{
				return this._guildId;
			}
			set
			{
				this.__isset.guildId = true;
				this._guildId = value;
			}
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			// Assigning null still sets the flag; Write then leaves the field out because it also
			// checks for null.
			set
			{
				this.__isset.name = true;
				this._name = value;
			}
		}

		public byte VipLevel
		{
			get
			{
				return this._vipLevel;
			}
			set
			{
				this.__isset.vipLevel = true;
				this._vipLevel = value;
			}
		}

		public string HeadIcon
		{
			get
			{
				return this._headIcon;
			}
			set
			{
				this.__isset.headIcon = true;
				this._headIcon = value;
			}
		}

		public Dictionary<byte, int> BaseFashionIds
		{
			get
			{
				return this._baseFashionIds;
			}
			set
			{
				this.__isset.baseFashionIds = true;
				this._baseFashionIds = value;
			}
		}

		public short TagId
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

		public string GuildName
		{
			get
			{
				return this._guildName;
			}
			set
			{
				this.__isset.guildName = true;
				this._guildName = value;
			}
		}

		public string FbId
		{
			get
			{
				return this._fbId;
			}
			set
			{
				this.__isset.fbId = true;
				this._fbId = value;
			}
		}

		public string ZaloId
		{
			get
			{
				return this._zaloId;
			}
			set
			{
				this.__isset.zaloId = true;
				this._zaloId = value;
			}
		}

		public PlayerBaseInfo()
		{
		}

		/// <summary>
		/// Decodes fields in whatever order the stream holds them, until a Stop field. It does not
		/// reset __isset or existing values first, so reading into a reused object keeps earlier
		/// values for fields absent from the stream. If a field ID appears twice, the later value
		/// wins.
		/// </summary>
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// The Stop marker ends the struct; ReadFieldEnd is not called for it, only
				// ReadStructEnd after the loop.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						// A known ID carrying a different wire type is skipped, leaving the old
						// value and its flag untouched.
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
						if (field.Type == TType.Byte)
						{
							// Sex and VipLevel each travel as a single byte.
							Sex = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							Level = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I64)
						{
							GuildId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.String)
						{
							Name = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.Byte)
						{
							VipLevel = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.String)
						{
							HeadIcon = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.Map)
						{
							// Replaces any previous dictionary rather than merging into it.
							BaseFashionIds = new Dictionary<byte, int>();
							TMap _map0 = iprot.ReadMapBegin();
							for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
							{
								byte _key0 = iprot.ReadByte();
								int _val0 = iprot.ReadI32();
								// Indexer assignment lets a repeated key overwrite: entries (1,10)
								// then (1,20) leave key 1 mapped to 20 and Count at 1.
								BaseFashionIds[_key0] = _val0;
							}
							iprot.ReadMapEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I16)
						{
							TagId = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.String)
						{
							GuildName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.String)
						{
							FbId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.String)
						{
							ZaloId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs are consumed with Skip so the stream stays aligned on the next
					// field header.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Emits set fields in ascending ID order, 1 through 12, reusing one TField whose name,
		/// type and ID are overwritten before each WriteFieldBegin.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("PlayerBaseInfo");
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
			if (__isset.sex)
			{
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Sex);
				oprot.WriteFieldEnd();
			}
			if (__isset.level)
			{
				field.Name = "level";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Level);
				oprot.WriteFieldEnd();
			}
			if (__isset.guildId)
			{
				field.Name = "guildId";
				field.Type = TType.I64;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(GuildId);
				oprot.WriteFieldEnd();
			}
			// Reference-typed fields need both a set flag and a non-null value; value-typed fields
			// need only the flag.
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			if (__isset.vipLevel)
			{
				field.Name = "vipLevel";
				field.Type = TType.Byte;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(VipLevel);
				oprot.WriteFieldEnd();
			}
			if (HeadIcon != null && __isset.headIcon)
			{
				field.Name = "headIcon";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(HeadIcon);
				oprot.WriteFieldEnd();
			}
			if (BaseFashionIds != null && __isset.baseFashionIds)
			{
				field.Name = "baseFashionIds";
				field.Type = TType.Map;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				// The map header carries key type, value type and count before the pairs; an empty
				// dictionary still writes a header with count 0.
				oprot.WriteMapBegin(new TMap(TType.Byte, TType.I32, BaseFashionIds.Count));
				foreach (KeyValuePair<byte, int> _iter0 in BaseFashionIds)
				{
					oprot.WriteByte(_iter0.Key);
					oprot.WriteI32(_iter0.Value);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.tagId)
			{
				field.Name = "tagId";
				field.Type = TType.I16;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(TagId);
				oprot.WriteFieldEnd();
			}
			if (GuildName != null && __isset.guildName)
			{
				field.Name = "guildName";
				field.Type = TType.String;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GuildName);
				oprot.WriteFieldEnd();
			}
			if (FbId != null && __isset.fbId)
			{
				field.Name = "fbId";
				field.Type = TType.String;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(FbId);
				oprot.WriteFieldEnd();
			}
			if (ZaloId != null && __isset.zaloId)
			{
				field.Name = "zaloId";
				field.Type = TType.String;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ZaloId);
				oprot.WriteFieldEnd();
			}
			// The stop marker is what lets Read leave its field loop.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
