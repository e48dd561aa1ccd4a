/*
 * Carries a short profile of a character and serializes it through a Thrift protocol as fields 1
 * to 9. The profile covers ids, name, sex, head icon, levels, a guild name and an online flag.
 * Setters raise presence flags in __isset, Read fills the fields through the setters in whatever
 * order the stream gives, and Write sends flagged fields in ascending ID. The three string fields
 * are sent only when flagged and non-null; the other fields need only the flag.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// Here CharId is a 32-bit int and CardFashionIds is a single int. In BusinessCardInfo, CharId
	/// is 64-bit and CardFashionIds is a byte-to-long map, so the wire shapes of the two types
	/// differ.
	/// </summary>
	[Serializable]
	public class BriefCardInfo : TBase
	{
		private int _charId;
		private string _name;
		private byte _sex;
		private string _headIconId;
		private int _vipLevel;
		private int _tagId;
		private string _guildName;
		private int _cardFashionIds;
		private bool _isOnline;
		public Isset __isset;

		/// <summary>
		/// Every flag starts false, so a fresh BriefCardInfo writes nothing but the stop marker.
		/// </summary>
		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool name;
			public bool sex;
			public bool headIconId;
			public bool vipLevel;
			public bool tagId;
			public bool guildName;
			public bool cardFashionIds;
			public bool isOnline;
		}

		public int CharId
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

		public string Name
		{
			get
			{
				return this._name;
			}
			// Null is accepted and still flags the field. Write then leaves Name out because of
			// its null check.
			set
			{
				this.__isset.name = true;
				this._name = value;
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

		public int VipLevel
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

		public int CardFashionIds
		{
			get
			{
				return this._cardFashionIds;
			}
			set
			{
				this.__isset.cardFashionIds = true;
				this._cardFashionIds = value;
			}
		}

		public bool IsOnline
		{
			get
			{
				return this._isOnline;
			}
			set
			{
				this.__isset.isOnline = true;
				this._isOnline = value;
			}
		}

		public BriefCardInfo()
		{
		}

		/// <summary>
		/// Fields absent from the input keep their previous values and flags, since nothing is
		/// reset before the loop.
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
						if (field.Type == TType.I32)
						{
							CharId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						// Field 2 must arrive as String. A name sent as any other type is skipped,
						// and Name keeps whatever it held.
						if (field.Type == TType.String)
						{
							Name = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						// Read as one byte. Any value from 0 to 255 is stored unchanged, with no
						// range check.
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
							HeadIconId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							VipLevel = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							TagId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.String)
						{
							GuildName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							// Read as one I32 value, not as a collection.
							CardFashionIds = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.Bool)
						{
							IsOnline = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						// Unknown IDs are skipped, so extra fields in the input do not stop the
						// parse.
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			// Closes the struct after the stop field, leaving the protocol positioned for whatever
			// follows.
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("BriefCardInfo");
			oprot.WriteStructBegin(struc);
			// The same TField is overwritten for each field that is written.
			TField field = new TField();
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CharId);
				oprot.WriteFieldEnd();
			}
			// Setting Name to null after giving it a value leaves the flag raised but the field
			// unwritten, because both tests must pass.
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			if (__isset.sex)
			{
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Sex);
				oprot.WriteFieldEnd();
			}
			// HeadIconId is a string here, sent as field 4, with the same null-and-flag rule as
			// Name.
			if (HeadIconId != null && __isset.headIconId)
			{
				field.Name = "headIconId";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(HeadIconId);
				oprot.WriteFieldEnd();
			}
			if (__isset.vipLevel)
			{
				field.Name = "vipLevel";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(VipLevel);
				oprot.WriteFieldEnd();
			}
			if (__isset.tagId)
			{
				field.Name = "tagId";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TagId);
				oprot.WriteFieldEnd();
			}
			// A null GuildName is skipped even when flagged.
			if (GuildName != null && __isset.guildName)
			{
				field.Name = "guildName";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GuildName);
				oprot.WriteFieldEnd();
			}
			if (__isset.cardFashionIds)
			{
				field.Name = "cardFashionIds";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CardFashionIds);
				oprot.WriteFieldEnd();
			}
			// Fields go out in ascending ID, so this is the last field before the stop marker.
			if (__isset.isOnline)
			{
				field.Name = "isOnline";
				field.Type = TType.Bool;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsOnline);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
