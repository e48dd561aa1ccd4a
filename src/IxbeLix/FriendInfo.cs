/*
 * Holds one friend-list entry: online, two-way and in-room flags, an intimacy count and a
 * SimpleBusinessCardInfo, serialized as a Thrift struct with IDs 1 to 5. Besides the wire fields
 * it keeps client-side display data, avtShowBaseInfo, which InitAvtShowInfo derives from the short
 * card. The chat-contact constructor and CopyToSimpleCardInfo both build a new card and then call
 * it, so the display data follows the card they set. FriendListCompare gives the sort order for a
 * list of entries, and only the five wire fields take part in Read and Write.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class FriendInfo : TBase
	{
		private bool _online;
		private SimpleBusinessCardInfo _simpleCardInfo;
		private bool _twoWay;
		private bool _inRoom;
		private int _intimacy;
		/// <summary>
		/// Only the property setters raise these flags; the public display fields below have none.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool online;
			public bool simpleCardInfo;
			public bool twoWay;
			public bool inRoom;
			public bool intimacy;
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

		public SimpleBusinessCardInfo SimpleCardInfo
		{
			get
			{
				return this._simpleCardInfo;
			}
			set
			{
				this.__isset.simpleCardInfo = true;
				this._simpleCardInfo = value;
			}
		}

		public bool TwoWay
		{
			get
			{
				return this._twoWay;
			}
			set
			{
				this.__isset.twoWay = true;
				this._twoWay = value;
			}
		}

		public bool InRoom
		{
			get
			{
				return this._inRoom;
			}
			set
			{
				this.__isset.inRoom = true;
				this._inRoom = value;
			}
		}

		public int Intimacy
		{
			get
			{
				return this._intimacy;
			}
			set
			{
				this.__isset.intimacy = true;
				this._intimacy = value;
			}
		}

		// Kept on the client only: what the friend list shows of this friend.
		public PlayerAppearanceInfo avtShowInfo;
		/// <summary>
		/// Built by InitAvtShowInfo; it stays null while SimpleCardInfo is null, and assigning
		/// SimpleCardInfo directly does not rebuild it.
		/// </summary>
		public PlayerBaseInfo avtShowBaseInfo;
		public bool isFriend;
		public float lastQueryBusinessCardTime;

		// A friend entry for a contact of the chat list.
		public FriendInfo(ChatContactInfo contact)
		{
			// Only the card is filled: Online, Intimacy and the other wire fields stay unset, so
			// Write leaves them out.
			SimpleBusinessCardInfo card = new SimpleBusinessCardInfo();
			card.CharId = contact.charId;
			card.Sex = contact.sex;
			card.Name = contact.name;
			card.HeadIconId = contact.photo;
			// The contact's VIP level is narrowed to a byte by a cast.
			card.VipLevel = (byte)contact.iVipLevel;
			card.TagId = contact.iTagId;
			card.GuildName = contact.szGuildName;
			card.GuildId = contact.guildID;
			card.MoodMessage = contact.moodMsg;
			this.SimpleCardInfo = card;
			this.InitAvtShowInfo();
		}

		// Online friends first, then the closer ones, then by character id.
		public static int FriendListCompare(FriendInfo a, FriendInfo b)
		{
			// Worked example: an online a and an offline b give -1, so a sorts first; if both are
			// online with intimacy 5 and 3, the next test decides.
			if (a.Online != b.Online)
			{
				return a.Online ? -1 : 1;
			}
			if (a.Intimacy != b.Intimacy)
			{
				// The arguments are reversed for descending order: a=5, b=3 gives 3.CompareTo(5) =
				// -1, so the closer friend comes first.
				return b.Intimacy.CompareTo(a.Intimacy);
			}
			// A missing card counts as character ID 0, so it sorts before any positive ID; equal
			// IDs return 0.
			long idA = a.SimpleCardInfo != null ? a.SimpleCardInfo.CharId : 0;
			long idB = b.SimpleCardInfo != null ? b.SimpleCardInfo.CharId : 0;
			return idA.CompareTo(idB);
		}

		// Fills the short card from a full business card (the player's own entry).
		public void CopyToSimpleCardInfo(BusinessCardInfo info)
		{
			// A null info still yields a fresh empty card, replacing any previous one, and the
			// display info is rebuilt from it.
			SimpleBusinessCardInfo card = new SimpleBusinessCardInfo();
			if (info != null)
			{
				card.CharId = info.CharId;
				card.Name = info.Name;
				card.Sex = info.Sex;
				card.Level = info.Level;
				card.VipLevel = info.VipLevel;
				card.HeadIconId = info.HeadIconId;
				card.TagId = info.TagId;
				card.GuildId = info.GuildId;
				card.GuildName = info.GuildName;
				card.MoodMessage = info.MoodMessage;
				card.Location = info.Location;
				card.Latitude = info.Latitude;
				card.Longitude = info.Longitude;
				card.Open = info.Open;
				// The card's IsOnline comes from the business card, while this entry's own Online
				// property is left as it was.
				card.IsOnline = info.Online;
			}
			this.SimpleCardInfo = card;
			this.InitAvtShowInfo();
		}

		// The base info the friend's avatar and title are shown from, taken from the short card.
		public void InitAvtShowInfo()
		{
			// Without a card there is nothing to copy, and any earlier avtShowBaseInfo is kept.
			if (this.SimpleCardInfo == null)
			{
				return;
			}
			PlayerBaseInfo info = new PlayerBaseInfo();
			info.CharId = this.SimpleCardInfo.CharId;
			info.Name = this.SimpleCardInfo.Name;
			info.Sex = this.SimpleCardInfo.Sex;
			info.Level = this.SimpleCardInfo.Level;
			info.VipLevel = this.SimpleCardInfo.VipLevel;
			info.HeadIcon = this.SimpleCardInfo.HeadIconId;
			// TagId is cast to short for PlayerBaseInfo.
			info.TagId = (short)this.SimpleCardInfo.TagId;
			info.GuildId = this.SimpleCardInfo.GuildId;
			info.GuildName = this.SimpleCardInfo.GuildName;
			this.avtShowBaseInfo = info;
		}

		public FriendInfo()
		{
		}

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
						if (field.Type == TType.Bool)
						{
							Online = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Struct)
						{
							SimpleCardInfo = new SimpleBusinessCardInfo();
							SimpleCardInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Bool)
						{
							TwoWay = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Bool)
						{
							InRoom = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							Intimacy = iprot.ReadI32();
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
			TStruct struc = new TStruct("FriendInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.online)
			{
				field.Name = "online";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Online);
				oprot.WriteFieldEnd();
			}
			// The card is written only if it was set and is not null; a setter given null flags it
			// but writes nothing.
			if (SimpleCardInfo != null && __isset.simpleCardInfo)
			{
				field.Name = "simpleCardInfo";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				SimpleCardInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.twoWay)
			{
				field.Name = "twoWay";
				field.Type = TType.Bool;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(TwoWay);
				oprot.WriteFieldEnd();
			}
			if (__isset.inRoom)
			{
				field.Name = "inRoom";
				field.Type = TType.Bool;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(InRoom);
				oprot.WriteFieldEnd();
			}
			if (__isset.intimacy)
			{
				field.Name = "intimacy";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Intimacy);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
