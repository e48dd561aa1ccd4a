using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class SimpleBusinessCardInfo : TBase
	{
		private string _moodMessage;
		private string _location;
		private bool _open;
		private int _level;
		private string _name;
		private byte _vipLevel;
		private long _charId;
		private int _relationType;
		private string _headIconId;
		private List<long> _cardFashionIds;
		private byte _sex;
		private int _tagId;
		private string _guildName;
		private long _guildId;
		private bool _isOnline;
		private double _latitude;
		private double _longitude;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool moodMessage;
			public bool location;
			public bool open;
			public bool level;
			public bool name;
			public bool vipLevel;
			public bool charId;
			public bool relationType;
			public bool headIconId;
			public bool cardFashionIds;
			public bool sex;
			public bool tagId;
			public bool guildName;
			public bool guildId;
			public bool isOnline;
			public bool latitude;
			public bool longitude;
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

		public int RelationType
		{
			get
			{
				return this._relationType;
			}
			set
			{
				this.__isset.relationType = true;
				this._relationType = value;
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

		public List<long> CardFashionIds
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

		public double Latitude
		{
			get
			{
				return this._latitude;
			}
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

		public SimpleBusinessCardInfo()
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
						if (field.Type == TType.String)
						{
							MoodMessage = iprot.ReadString();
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
						if (field.Type == TType.Bool)
						{
							Open = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							Level = iprot.ReadI32();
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
						if (field.Type == TType.I64)
						{
							CharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							RelationType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.String)
						{
							HeadIconId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.List)
						{
							CardFashionIds = new List<long>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								long _elem0 = iprot.ReadI64();
								CardFashionIds.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.Byte)
						{
							Sex = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.I32)
						{
							TagId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.String)
						{
							GuildName = iprot.ReadString();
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
						if (field.Type == TType.Bool)
						{
							IsOnline = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 16:
						if (field.Type == TType.Double)
						{
							Latitude = iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 17:
						if (field.Type == TType.Double)
						{
							Longitude = iprot.ReadDouble();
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
			TStruct struc = new TStruct("SimpleBusinessCardInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (MoodMessage != null && __isset.moodMessage)
			{
				field.Name = "moodMessage";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(MoodMessage);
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
			if (__isset.open)
			{
				field.Name = "open";
				field.Type = TType.Bool;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Open);
				oprot.WriteFieldEnd();
			}
			if (__isset.level)
			{
				field.Name = "level";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Level);
				oprot.WriteFieldEnd();
			}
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
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.relationType)
			{
				field.Name = "relationType";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RelationType);
				oprot.WriteFieldEnd();
			}
			if (HeadIconId != null && __isset.headIconId)
			{
				field.Name = "headIconId";
				field.Type = TType.String;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(HeadIconId);
				oprot.WriteFieldEnd();
			}
			if (CardFashionIds != null && __isset.cardFashionIds)
			{
				field.Name = "cardFashionIds";
				field.Type = TType.List;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I64, CardFashionIds.Count));
				foreach (long _iter0 in CardFashionIds)
				{
					oprot.WriteI64(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.sex)
			{
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Sex);
				oprot.WriteFieldEnd();
			}
			if (__isset.tagId)
			{
				field.Name = "tagId";
				field.Type = TType.I32;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TagId);
				oprot.WriteFieldEnd();
			}
			if (GuildName != null && __isset.guildName)
			{
				field.Name = "guildName";
				field.Type = TType.String;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GuildName);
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
			if (__isset.isOnline)
			{
				field.Name = "isOnline";
				field.Type = TType.Bool;
				field.ID = 15;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsOnline);
				oprot.WriteFieldEnd();
			}
			if (__isset.latitude)
			{
				field.Name = "latitude";
				field.Type = TType.Double;
				field.ID = 16;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Latitude);
				oprot.WriteFieldEnd();
			}
			if (__isset.longitude)
			{
				field.Name = "longitude";
				field.Type = TType.Double;
				field.ID = 17;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Longitude);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
