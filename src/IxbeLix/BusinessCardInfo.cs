/*
 * Holds the full profile card of a character in 49 fields, covering identity, location,
 * appearance, statistics, badges, avatars and related cards, and serializes it through a Thrift
 * protocol. Each setter raises a flag in __isset. Read fills fields through the setters, builds
 * fresh collections for fields 1, 17, 39 and 48, and recurses into BadgeInfo, AvatarInfo and
 * SimpleBusinessCardInfo for their elements. Write emits flagged fields in ascending ID, and
 * reference-typed fields must also be non-null. Copy and isValidLocation work on top of the same
 * setters and getters.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// Neither Read nor Copy clears fields it does not touch. Reusing an instance therefore keeps
	/// values left over from earlier use.
	/// </summary>
	[Serializable]
	public class BusinessCardInfo : TBase
	{
		/// <summary>
		/// Elements are BadgeInfo records, each read and written as a nested struct in list order.
		/// </summary>
		private List<BadgeInfo> _putOnBadges;
		private string _location;
		/// <summary>
		/// Latitude and Longitude default to 0.0, which isValidLocation treats as having no
		/// coordinates.
		/// </summary>
		private double _latitude;
		private double _longitude;
		private bool _open;
		/// <summary>
		/// Stored as short and sent as I16, unlike BriefCardInfo, which keeps its TagId as an int.
		/// </summary>
		private short _tagId;
		private string _headIconId;
		private string _birthday;
		private byte _constellationId;
		private string _moodMessage;
		private string _moodMessageByVoice;
		private byte _sex;
		/// <summary>
		/// CharId is 64-bit here and travels as I64 in field 13.
		/// </summary>
		private long _charId;
		private long _guildId;
		private string _name;
		private int _modelId;
		private List<AvatarInfo> _avatarList;
		private int _level;
		private int _skinColor;
		private byte _stature;
		private byte _vipLevel;
		private int _height;
		private int _weight;
		private int _praiseTotal;
		private long _userId;
		private int _dynamicCount;
		private int _dynamicWinCount;
		private int _traditionalCount;
		private int _traditionalWinCount;
		private int _cupTotal;
		private int _fashion;
		private int _exp;
		private int _popularityLevel;
		private long _popularityTotal;
		private int _starLightLvl;
		/// <summary>
		/// Kept as a float but carried as a Thrift double. Read narrows the value and Write widens
		/// it.
		/// </summary>
		private float _starLights;
		private int _charm;
		private int _largesse;
		/// <summary>
		/// Maps a one-byte key to a 64-bit value. Read rebuilds it from scratch each time field 39
		/// appears.
		/// </summary>
		private Dictionary<byte, long> _cardFashionIds;
		private string _guildName;
		private int _battleCount;
		private int _battleWinCount;
		private int _point;
		private int _giftTotal;
		private bool _online;
		private int _vipDiamond;
		private int _financialTotal;
		/// <summary>
		/// Elements are SimpleBusinessCardInfo structs, the same type Copy takes its values from.
		/// </summary>
		private List<SimpleBusinessCardInfo> _relationInfos;
		private int _beAddedFriends;
		/// <summary>
		/// Public, so a flag can be cleared by hand. That is the only way to keep a previously set
		/// field out of Write, since the setters only raise flags.
		/// </summary>
		public Isset __isset;

		/// <summary>
		/// One flag per field, 49 in all, and every flag is false on a new card.
		/// </summary>
		[Serializable]
		public struct Isset
		{
			public bool putOnBadges;
			public bool location;
			public bool latitude;
			public bool longitude;
			public bool open;
			public bool tagId;
			public bool headIconId;
			public bool birthday;
			public bool constellationId;
			public bool moodMessage;
			public bool moodMessageByVoice;
			public bool sex;
			public bool charId;
			public bool guildId;
			public bool name;
			public bool modelId;
			public bool avatarList;
			public bool level;
			public bool skinColor;
			public bool stature;
			public bool vipLevel;
			public bool height;
			public bool weight;
			public bool praiseTotal;
			public bool userId;
			public bool dynamicCount;
			public bool dynamicWinCount;
			public bool traditionalCount;
			public bool traditionalWinCount;
			public bool cupTotal;
			public bool fashion;
			public bool exp;
			public bool popularityLevel;
			public bool popularityTotal;
			public bool starLightLvl;
			public bool starLights;
			public bool charm;
			public bool largesse;
			public bool cardFashionIds;
			public bool guildName;
			public bool battleCount;
			public bool battleWinCount;
			public bool point;
			public bool giftTotal;
			public bool online;
			public bool vipDiamond;
			public bool financialTotal;
			public bool relationInfos;
			public bool beAddedFriends;
		}

		public List<BadgeInfo> PutOnBadges
		{
			get
			{
				return this._putOnBadges;
			}
			// Stores the caller's list reference, not a copy. Later changes to that list show up
			// in Write.
			set
			{
				this.__isset.putOnBadges = true;
				this._putOnBadges = value;
			}
		}

		public string Location
		{
			get
			{
				return this._location;
			}
			set
			{
				this.__isset.location = true;
				this._location = value;
			}
		}

		public double Latitude
		{
			get
			{
				return this._latitude;
			}
			// Setting a coordinate to 0.0 still flags it. Write sends the zero even though
			// isValidLocation counts 0.0 on both axes as missing.
			set
			{
				this.__isset.latitude = true;
				this._latitude = value;
			}
		}

		public double Longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				this.__isset.longitude = true;
				this._longitude = value;
			}
		}

		public bool Open
		{
			get
			{
				return this._open;
			}
			set
			{
				this.__isset.open = true;
				this._open = value;
			}
		}

		public short TagId
		{
			get
			{
				return this._tagId;
			}
			// The property is short, so callers holding a wider tag must narrow it, as Copy does.
			set
			{
				this.__isset.tagId = true;
				this._tagId = value;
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

		public string Birthday
		{
			get
			{
				return this._birthday;
			}
			set
			{
				this.__isset.birthday = true;
				this._birthday = value;
			}
		}

		public byte ConstellationId
		{
			get
			{
				return this._constellationId;
			}
			set
			{
				this.__isset.constellationId = true;
				this._constellationId = value;
			}
		}

		public string MoodMessage
		{
			get
			{
				return this._moodMessage;
			}
			set
			{
				this.__isset.moodMessage = true;
				this._moodMessage = value;
			}
		}

		public string MoodMessageByVoice
		{
			get
			{
				return this._moodMessageByVoice;
			}
			set
			{
				this.__isset.moodMessageByVoice = true;
				this._moodMessageByVoice = value;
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
			set
			{
				this.__isset.name = true;
				this._name = value;
			}
		}

		public int ModelId
		{
			get
			{
				return this._modelId;
			}
			set
			{
				this.__isset.modelId = true;
				this._modelId = value;
			}
		}

		public List<AvatarInfo> AvatarList
		{
			get
			{
				return this._avatarList;
			}
			set
			{
				// As with PutOnBadges, the list reference is shared with the caller.
				this.__isset.avatarList = true;
				this._avatarList = value;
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

		public int SkinColor
		{
			get
			{
				return this._skinColor;
			}
			set
			{
				this.__isset.skinColor = true;
				this._skinColor = value;
			}
		}

		public byte Stature
		{
			get
			{
				return this._stature;
			}
			set
			{
				this.__isset.stature = true;
				this._stature = value;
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

		public int Height
		{
			get
			{
				return this._height;
			}
			set
			{
				this.__isset.height = true;
				this._height = value;
			}
		}

		public int Weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				this.__isset.weight = true;
				this._weight = value;
			}
		}

		public int PraiseTotal
		{
			get
			{
				return this._praiseTotal;
			}
			set
			{
				this.__isset.praiseTotal = true;
				this._praiseTotal = value;
			}
		}

		public long UserId
		{
			get
			{
				return this._userId;
			}
			set
			{
				this.__isset.userId = true;
				this._userId = value;
			}
		}

		public int DynamicCount
		{
			get
			{
				return this._dynamicCount;
			}
			set
			{
				this.__isset.dynamicCount = true;
				this._dynamicCount = value;
			}
		}

		public int DynamicWinCount
		{
			get
			{
				return this._dynamicWinCount;
			}
			set
			{
				this.__isset.dynamicWinCount = true;
				this._dynamicWinCount = value;
			}
		}

		public int TraditionalCount
		{
			get
			{
				return this._traditionalCount;
			}
			set
			{
				this.__isset.traditionalCount = true;
				this._traditionalCount = value;
			}
		}

		public int TraditionalWinCount
		{
			get
			{
				return this._traditionalWinCount;
			}
			set
			{
				this.__isset.traditionalWinCount = true;
				this._traditionalWinCount = value;
			}
		}

		public int CupTotal
		{
			get
			{
				return this._cupTotal;
			}
			set
			{
				this.__isset.cupTotal = true;
				this._cupTotal = value;
			}
		}

		public int Fashion
		{
			get
			{
				return this._fashion;
			}
			set
			{
				this.__isset.fashion = true;
				this._fashion = value;
			}
		}

		public int Exp
		{
			get
			{
				return this._exp;
			}
			set
			{
				this.__isset.exp = true;
				this._exp = value;
			}
		}

		public int PopularityLevel
		{
			get
			{
				return this._popularityLevel;
			}
			set
			{
				this.__isset.popularityLevel = true;
				this._popularityLevel = value;
			}
		}

		public long PopularityTotal
		{
			get
			{
				return this._popularityTotal;
			}
			set
			{
				this.__isset.popularityTotal = true;
				this._popularityTotal = value;
			}
		}

		public int StarLightLvl
		{
			get
			{
				return this._starLightLvl;
			}
			set
			{
				this.__isset.starLightLvl = true;
				this._starLightLvl = value;
			}
		}

		public float StarLights
		{
			get
			{
				return this._starLights;
			}
			set
			{
				this.__isset.starLights = true;
				this._starLights = value;
			}
		}

		public int Charm
		{
			get
			{
				return this._charm;
			}
			set
			{
				this.__isset.charm = true;
				this._charm = value;
			}
		}

		public int Largesse
		{
			get
			{
				return this._largesse;
			}
			set
			{
				this.__isset.largesse = true;
				this._largesse = value;
			}
		}

		public Dictionary<byte, long> CardFashionIds
		{
			get
			{
				return this._cardFashionIds;
			}
			// Assigns the dictionary reference. Entries added to it afterwards are included when
			// Write enumerates it.
			set
			{
				this.__isset.cardFashionIds = true;
				this._cardFashionIds = value;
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

		public int BattleCount
		{
			get
			{
				return this._battleCount;
			}
			set
			{
				this.__isset.battleCount = true;
				this._battleCount = value;
			}
		}

		public int BattleWinCount
		{
			get
			{
				return this._battleWinCount;
			}
			set
			{
				this.__isset.battleWinCount = true;
				this._battleWinCount = value;
			}
		}

		public int Point
		{
			get
			{
				return this._point;
			}
			set
			{
				this.__isset.point = true;
				this._point = value;
			}
		}

		public int GiftTotal
		{
			get
			{
				return this._giftTotal;
			}
			set
			{
				this.__isset.giftTotal = true;
				this._giftTotal = value;
			}
		}

		public bool Online
		{
			get
			{
				return this._online;
			}
			set
			{
				this.__isset.online = true;
				this._online = value;
			}
		}

		public int VipDiamond
		{
			get
			{
				return this._vipDiamond;
			}
			set
			{
				this.__isset.vipDiamond = true;
				this._vipDiamond = value;
			}
		}

		public int FinancialTotal
		{
			get
			{
				return this._financialTotal;
			}
			set
			{
				this.__isset.financialTotal = true;
				this._financialTotal = value;
			}
		}

		public List<SimpleBusinessCardInfo> RelationInfos
		{
			get
			{
				return this._relationInfos;
			}
			set
			{
				this.__isset.relationInfos = true;
				this._relationInfos = value;
			}
		}

		public int BeAddedFriends
		{
			get
			{
				return this._beAddedFriends;
			}
			set
			{
				this.__isset.beAddedFriends = true;
				this._beAddedFriends = value;
			}
		}

		// The card has a place to measure distances from once a location and its coordinates are known.
		public bool isValidLocation
		{
			get
			{
				// Reads the values, not the __isset flags. For example, Location "A" with Latitude
				// 0.0 and Longitude 12.5 gives true. The same Location at 0.0, 0.0 gives false,
				// and so does a null or empty Location with any coordinates.
				return !string.IsNullOrEmpty(this.Location) && (this.Latitude != 0.0 || this.Longitude != 0.0);
			}
		}

		// Takes the fields a short card carries.
		public void Copy(SimpleBusinessCardInfo info)
		{
			// Each assignment goes through a setter, so all fifteen copied fields become flagged
			// and will be written, even when the source holds a default value. String fields set
			// to null stay unwritten. Fields not listed, such as Birthday, AvatarList and the
			// counters, keep their current values. A null info throws NullReferenceException here.
			this.CharId = info.CharId;
			this.Name = info.Name;
			this.Sex = info.Sex;
			this.Level = info.Level;
			this.VipLevel = info.VipLevel;
			this.HeadIconId = info.HeadIconId;
			// This class stores TagId as a short, so the source value is cast explicitly. A source
			// value outside -32768 to 32767 cannot be kept as it is.
			this.TagId = (short)info.TagId;
			this.GuildId = info.GuildId;
			this.GuildName = info.GuildName;
			this.MoodMessage = info.MoodMessage;
			this.Location = info.Location;
			this.Latitude = info.Latitude;
			this.Longitude = info.Longitude;
			this.Open = info.Open;
			// The source's IsOnline feeds Online here, the same property field 45 fills in Read.
			this.Online = info.IsOnline;
		}

		public BusinessCardInfo()
		{
		}

		/// <summary>
		/// Loops over fields until Stop and dispatches on field ID. Unknown IDs and type mismatches
		/// are skipped, and fields not present keep whatever the instance held.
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
						if (field.Type == TType.List)
						{
							// A new list replaces any earlier one before elements are added, so if
							// field 1 appears twice only the last list survives.
							PutOnBadges = new List<BadgeInfo>();
							// The header's Count drives the loop. Each element reads itself as a
							// nested struct through BadgeInfo.Read, and an empty list yields an
							// empty, flagged PutOnBadges.
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								BadgeInfo _elem0 = new BadgeInfo();
								_elem0.Read(iprot);
								PutOnBadges.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							Location = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Double)
						{
							// A coordinate read from the wire is flagged even when it is 0.0.
							Latitude = iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Double)
						{
							Longitude = iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.Bool)
						{
							Open = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I16)
						{
							// Read as I16 to match the short property. A tag sent as I32 would be
							// skipped and TagId left unset.
							TagId = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.String)
						{
							HeadIconId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.String)
						{
							Birthday = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.Byte)
						{
							ConstellationId = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.String)
						{
							MoodMessage = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.String)
						{
							MoodMessageByVoice = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.Byte)
						{
							Sex = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.I64)
						{
							// CharId must arrive as I64 here. A 32-bit id is skipped, and CharId
							// stays unset.
							CharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 14:
						if (field.Type == TType.I64)
						{
							GuildId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 15:
						if (field.Type == TType.String)
						{
							Name = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 16:
						if (field.Type == TType.I32)
						{
							ModelId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 17:
						if (field.Type == TType.List)
						{
							// Same pattern as field 1: a fresh list, then one AvatarInfo per
							// element counted in the header.
							AvatarList = new List<AvatarInfo>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								AvatarInfo _elem1 = new AvatarInfo();
								_elem1.Read(iprot);
								AvatarList.Add(_elem1);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 18:
						if (field.Type == TType.I32)
						{
							Level = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 19:
						if (field.Type == TType.I32)
						{
							SkinColor = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 20:
						if (field.Type == TType.Byte)
						{
							Stature = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 21:
						if (field.Type == TType.Byte)
						{
							// VipLevel is a single byte here, so field 21 must be typed Byte.
							VipLevel = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 22:
						if (field.Type == TType.I32)
						{
							Height = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 23:
						if (field.Type == TType.I32)
						{
							Weight = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 24:
						if (field.Type == TType.I32)
						{
							PraiseTotal = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 25:
						if (field.Type == TType.I64)
						{
							UserId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 26:
						if (field.Type == TType.I32)
						{
							DynamicCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 27:
						if (field.Type == TType.I32)
						{
							DynamicWinCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 28:
						if (field.Type == TType.I32)
						{
							TraditionalCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 29:
						if (field.Type == TType.I32)
						{
							TraditionalWinCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 30:
						if (field.Type == TType.I32)
						{
							CupTotal = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 31:
						if (field.Type == TType.I32)
						{
							Fashion = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 32:
						if (field.Type == TType.I32)
						{
							Exp = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 33:
						if (field.Type == TType.I32)
						{
							PopularityLevel = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 34:
						if (field.Type == TType.I64)
						{
							PopularityTotal = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 35:
						if (field.Type == TType.I32)
						{
							StarLightLvl = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 36:
						if (field.Type == TType.Double)
						{
							// The double is narrowed to float, so any precision beyond float is
							// lost. For example, 0.1 is stored as the nearest float and writes
							// back as about 0.100000001490116.
							StarLights = (float)iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 37:
						if (field.Type == TType.I32)
						{
							Charm = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 38:
						if (field.Type == TType.I32)
						{
							Largesse = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 39:
						if (field.Type == TType.Map)
						{
							// A fresh dictionary replaces any earlier one each time field 39 is
							// read.
							CardFashionIds = new Dictionary<byte, long>();
							TMap _map2 = iprot.ReadMapBegin();
							for (int _i2 = 0; _i2 < _map2.Count; ++_i2)
							{
								// Each entry is a byte key followed by an I64 value, the same
								// order Write uses.
								byte _key2 = iprot.ReadByte();
								long _val2 = iprot.ReadI64();
								// Indexer assignment keeps the last value for a repeated key,
								// where Add would throw.
								CardFashionIds[_key2] = _val2;
							}
							iprot.ReadMapEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 40:
						if (field.Type == TType.String)
						{
							GuildName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 41:
						if (field.Type == TType.I32)
						{
							BattleCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 42:
						if (field.Type == TType.I32)
						{
							BattleWinCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 43:
						if (field.Type == TType.I32)
						{
							Point = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 44:
						if (field.Type == TType.I32)
						{
							GiftTotal = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 45:
						if (field.Type == TType.Bool)
						{
							// Field 45 is the value Copy sets from the short card's IsOnline.
							Online = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 46:
						if (field.Type == TType.I32)
						{
							VipDiamond = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 47:
						if (field.Type == TType.I32)
						{
							FinancialTotal = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 48:
						if (field.Type == TType.List)
						{
							// A fresh list of SimpleBusinessCardInfo elements, each read as its
							// own nested struct.
							RelationInfos = new List<SimpleBusinessCardInfo>();
							TList _list3 = iprot.ReadListBegin();
							for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
							{
								SimpleBusinessCardInfo _elem3 = new SimpleBusinessCardInfo();
								_elem3.Read(iprot);
								RelationInfos.Add(_elem3);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 49:
						if (field.Type == TType.I32)
						{
							BeAddedFriends = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						// Unknown IDs are skipped, so IDs above 49 do not break the parse.
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Writes flagged fields in ascending ID from 1 to 49, then the stop marker. Lists, the map
		/// and strings also need a non-null reference to be written.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("BusinessCardInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The null test prevents a NullReferenceException on PutOnBadges.Count when the flag
			// is set but the list was set to null.
			if (PutOnBadges != null && __isset.putOnBadges)
			{
				field.Name = "putOnBadges";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The list header records Struct as the element type and the count at this moment.
				// Adding to or removing from the list during the loop below makes the foreach
				// throw.
				oprot.WriteListBegin(new TList(TType.Struct, PutOnBadges.Count));
				foreach (BadgeInfo _iter0 in PutOnBadges)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (Location != null && __isset.location)
			{
				field.Name = "location";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Location);
				oprot.WriteFieldEnd();
			}
			// Coordinates are written whenever flagged, including 0.0.
			if (__isset.latitude)
			{
				field.Name = "latitude";
				field.Type = TType.Double;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Latitude);
				oprot.WriteFieldEnd();
			}
			if (__isset.longitude)
			{
				field.Name = "longitude";
				field.Type = TType.Double;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Longitude);
				oprot.WriteFieldEnd();
			}
			if (__isset.open)
			{
				field.Name = "open";
				field.Type = TType.Bool;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Open);
				oprot.WriteFieldEnd();
			}
			if (__isset.tagId)
			{
				field.Name = "tagId";
				field.Type = TType.I16;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				// Sent as I16, the type Read requires for field 6.
				oprot.WriteI16(TagId);
				oprot.WriteFieldEnd();
			}
			if (HeadIconId != null && __isset.headIconId)
			{
				field.Name = "headIconId";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(HeadIconId);
				oprot.WriteFieldEnd();
			}
			if (Birthday != null && __isset.birthday)
			{
				field.Name = "birthday";
				field.Type = TType.String;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Birthday);
				oprot.WriteFieldEnd();
			}
			if (__isset.constellationId)
			{
				field.Name = "constellationId";
				field.Type = TType.Byte;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ConstellationId);
				oprot.WriteFieldEnd();
			}
			if (MoodMessage != null && __isset.moodMessage)
			{
				field.Name = "moodMessage";
				field.Type = TType.String;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(MoodMessage);
				oprot.WriteFieldEnd();
			}
			if (MoodMessageByVoice != null && __isset.moodMessageByVoice)
			{
				field.Name = "moodMessageByVoice";
				field.Type = TType.String;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(MoodMessageByVoice);
				oprot.WriteFieldEnd();
			}
			if (__isset.sex)
			{
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Sex);
				oprot.WriteFieldEnd();
			}
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				// Sent as I64, so a reader expecting a 32-bit id would skip it.
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.guildId)
			{
				field.Name = "guildId";
				field.Type = TType.I64;
				field.ID = 14;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(GuildId);
				oprot.WriteFieldEnd();
			}
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 15;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			if (__isset.modelId)
			{
				field.Name = "modelId";
				field.Type = TType.I32;
				field.ID = 16;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ModelId);
				oprot.WriteFieldEnd();
			}
			if (AvatarList != null && __isset.avatarList)
			{
				field.Name = "avatarList";
				field.Type = TType.List;
				field.ID = 17;
				oprot.WriteFieldBegin(field);
				// An empty AvatarList is still written when flagged, as a list with zero elements.
				oprot.WriteListBegin(new TList(TType.Struct, AvatarList.Count));
				foreach (AvatarInfo _iter1 in AvatarList)
				{
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.level)
			{
				field.Name = "level";
				field.Type = TType.I32;
				field.ID = 18;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Level);
				oprot.WriteFieldEnd();
			}
			if (__isset.skinColor)
			{
				field.Name = "skinColor";
				field.Type = TType.I32;
				field.ID = 19;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SkinColor);
				oprot.WriteFieldEnd();
			}
			if (__isset.stature)
			{
				field.Name = "stature";
				field.Type = TType.Byte;
				field.ID = 20;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Stature);
				oprot.WriteFieldEnd();
			}
			if (__isset.vipLevel)
			{
				field.Name = "vipLevel";
				field.Type = TType.Byte;
				field.ID = 21;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(VipLevel);
				oprot.WriteFieldEnd();
			}
			if (__isset.height)
			{
				field.Name = "height";
				field.Type = TType.I32;
				field.ID = 22;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Height);
				oprot.WriteFieldEnd();
			}
			if (__isset.weight)
			{
				field.Name = "weight";
				field.Type = TType.I32;
				field.ID = 23;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Weight);
				oprot.WriteFieldEnd();
			}
			if (__isset.praiseTotal)
			{
				field.Name = "praiseTotal";
				field.Type = TType.I32;
				field.ID = 24;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PraiseTotal);
				oprot.WriteFieldEnd();
			}
			if (__isset.userId)
			{
				field.Name = "userId";
				field.Type = TType.I64;
				field.ID = 25;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(UserId);
				oprot.WriteFieldEnd();
			}
			if (__isset.dynamicCount)
			{
				field.Name = "dynamicCount";
				field.Type = TType.I32;
				field.ID = 26;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(DynamicCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.dynamicWinCount)
			{
				field.Name = "dynamicWinCount";
				field.Type = TType.I32;
				field.ID = 27;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(DynamicWinCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.traditionalCount)
			{
				field.Name = "traditionalCount";
				field.Type = TType.I32;
				field.ID = 28;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TraditionalCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.traditionalWinCount)
			{
				field.Name = "traditionalWinCount";
				field.Type = TType.I32;
				field.ID = 29;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TraditionalWinCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.cupTotal)
			{
				field.Name = "cupTotal";
				field.Type = TType.I32;
				field.ID = 30;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CupTotal);
				oprot.WriteFieldEnd();
			}
			if (__isset.fashion)
			{
				field.Name = "fashion";
				field.Type = TType.I32;
				field.ID = 31;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Fashion);
				oprot.WriteFieldEnd();
			}
			if (__isset.exp)
			{
				field.Name = "exp";
				field.Type = TType.I32;
				field.ID = 32;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Exp);
				oprot.WriteFieldEnd();
			}
			if (__isset.popularityLevel)
			{
				field.Name = "popularityLevel";
				field.Type = TType.I32;
				field.ID = 33;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PopularityLevel);
				oprot.WriteFieldEnd();
			}
			if (__isset.popularityTotal)
			{
				field.Name = "popularityTotal";
				field.Type = TType.I64;
				field.ID = 34;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(PopularityTotal);
				oprot.WriteFieldEnd();
			}
			if (__isset.starLightLvl)
			{
				field.Name = "starLightLvl";
				field.Type = TType.I32;
				field.ID = 35;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StarLightLvl);
				oprot.WriteFieldEnd();
			}
			if (__isset.starLights)
			{
				field.Name = "starLights";
				field.Type = TType.Double;
				field.ID = 36;
				oprot.WriteFieldBegin(field);
				// The float widens to double without loss; only the read direction narrows.
				oprot.WriteDouble(StarLights);
				oprot.WriteFieldEnd();
			}
			if (__isset.charm)
			{
				field.Name = "charm";
				field.Type = TType.I32;
				field.ID = 37;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Charm);
				oprot.WriteFieldEnd();
			}
			if (__isset.largesse)
			{
				field.Name = "largesse";
				field.Type = TType.I32;
				field.ID = 38;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Largesse);
				oprot.WriteFieldEnd();
			}
			if (CardFashionIds != null && __isset.cardFashionIds)
			{
				field.Name = "cardFashionIds";
				field.Type = TType.Map;
				field.ID = 39;
				oprot.WriteFieldBegin(field);
				// The map header declares Byte keys, I64 values and the current entry count.
				oprot.WriteMapBegin(new TMap(TType.Byte, TType.I64, CardFashionIds.Count));
				// Dictionary enumeration order is not fixed, but Read rebuilds the map by key, so
				// the order does not matter.
				foreach (KeyValuePair<byte, long> _iter2 in CardFashionIds)
				{
					oprot.WriteByte(_iter2.Key);
					oprot.WriteI64(_iter2.Value);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			if (GuildName != null && __isset.guildName)
			{
				field.Name = "guildName";
				field.Type = TType.String;
				field.ID = 40;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GuildName);
				oprot.WriteFieldEnd();
			}
			if (__isset.battleCount)
			{
				field.Name = "battleCount";
				field.Type = TType.I32;
				field.ID = 41;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BattleCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.battleWinCount)
			{
				field.Name = "battleWinCount";
				field.Type = TType.I32;
				field.ID = 42;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BattleWinCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.point)
			{
				field.Name = "point";
				field.Type = TType.I32;
				field.ID = 43;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Point);
				oprot.WriteFieldEnd();
			}
			if (__isset.giftTotal)
			{
				field.Name = "giftTotal";
				field.Type = TType.I32;
				field.ID = 44;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GiftTotal);
				oprot.WriteFieldEnd();
			}
			if (__isset.online)
			{
				field.Name = "online";
				field.Type = TType.Bool;
				field.ID = 45;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Online);
				oprot.WriteFieldEnd();
			}
			if (__isset.vipDiamond)
			{
				field.Name = "vipDiamond";
				field.Type = TType.I32;
				field.ID = 46;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(VipDiamond);
				oprot.WriteFieldEnd();
			}
			if (__isset.financialTotal)
			{
				field.Name = "financialTotal";
				field.Type = TType.I32;
				field.ID = 47;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(FinancialTotal);
				oprot.WriteFieldEnd();
			}
			if (RelationInfos != null && __isset.relationInfos)
			{
				field.Name = "relationInfos";
				field.Type = TType.List;
				field.ID = 48;
				oprot.WriteFieldBegin(field);
				// Each related card writes itself inside the list through
				// SimpleBusinessCardInfo.Write.
				oprot.WriteListBegin(new TList(TType.Struct, RelationInfos.Count));
				foreach (SimpleBusinessCardInfo _iter3 in RelationInfos)
				{
					_iter3.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.beAddedFriends)
			{
				field.Name = "beAddedFriends";
				field.Type = TType.I32;
				field.ID = 49;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BeAddedFriends);
				oprot.WriteFieldEnd();
			}
			// Ends the field sequence. Read's loop and any enclosing reader rely on this marker.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
