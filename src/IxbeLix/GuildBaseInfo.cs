using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class GuildBaseInfo : TBase
	{
		private long _guildId;
		private int _level;
		private int _noticeBoard;
		private byte _applyFlag;
		private string _guildName;
		private GuildMemInfo _leaderInfo;
		private int _memberCount;
		private int _limitCount;
		private int _vipExpCount;
		private int _guildExp;
		private string _guildIcon;
		private int _averageLevel;
		private int _popularityCount;
		private int _honorLevel;
		private int _assistantCount;
		private List<int> _flags;
		private List<byte> _byteDayLoopCounterList;
		private List<short> _shortDayLoopCounterList;
		private List<int> _intDayLoopCounterList;
		private List<int> _intCounterList;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool guildId;
			public bool level;
			public bool noticeBoard;
			public bool applyFlag;
			public bool guildName;
			public bool leaderInfo;
			public bool memberCount;
			public bool limitCount;
			public bool vipExpCount;
			public bool guildExp;
			public bool guildIcon;
			public bool averageLevel;
			public bool popularityCount;
			public bool honorLevel;
			public bool assistantCount;
			public bool flags;
			public bool byteDayLoopCounterList;
			public bool shortDayLoopCounterList;
			public bool intDayLoopCounterList;
			public bool intCounterList;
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

		public int NoticeBoard
		{
			get
			{
				return this._noticeBoard;
			}
			set
			{
				this.__isset.noticeBoard = true;
				this._noticeBoard = value;
			}
		}

		public byte ApplyFlag
		{
			get
			{
				return this._applyFlag;
			}
			set
			{
				this.__isset.applyFlag = true;
				this._applyFlag = value;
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

		public GuildMemInfo LeaderInfo
		{
			get
			{
				return this._leaderInfo;
			}
			set
			{
				this.__isset.leaderInfo = true;
				this._leaderInfo = value;
			}
		}

		public int MemberCount
		{
			get
			{
				return this._memberCount;
			}
			set
			{
				this.__isset.memberCount = true;
				this._memberCount = value;
			}
		}

		public int LimitCount
		{
			get
			{
				return this._limitCount;
			}
			set
			{
				this.__isset.limitCount = true;
				this._limitCount = value;
			}
		}

		public int VipExpCount
		{
			get
			{
				return this._vipExpCount;
			}
			set
			{
				this.__isset.vipExpCount = true;
				this._vipExpCount = value;
			}
		}

		public int GuildExp
		{
			get
			{
				return this._guildExp;
			}
			set
			{
				this.__isset.guildExp = true;
				this._guildExp = value;
			}
		}

		public string GuildIcon
		{
			get
			{
				return this._guildIcon;
			}
			set
			{
				this.__isset.guildIcon = true;
				this._guildIcon = value;
			}
		}

		public int AverageLevel
		{
			get
			{
				return this._averageLevel;
			}
			set
			{
				this.__isset.averageLevel = true;
				this._averageLevel = value;
			}
		}

		public int PopularityCount
		{
			get
			{
				return this._popularityCount;
			}
			set
			{
				this.__isset.popularityCount = true;
				this._popularityCount = value;
			}
		}

		public int HonorLevel
		{
			get
			{
				return this._honorLevel;
			}
			set
			{
				this.__isset.honorLevel = true;
				this._honorLevel = value;
			}
		}

		public int AssistantCount
		{
			get
			{
				return this._assistantCount;
			}
			set
			{
				this.__isset.assistantCount = true;
				this._assistantCount = value;
			}
		}

		public List<int> Flags
		{
			get
			{
				return this._flags;
			}
			set
			{
				this.__isset.flags = true;
				this._flags = value;
			}
		}

		public List<byte> ByteDayLoopCounterList
		{
			get
			{
				return this._byteDayLoopCounterList;
			}
			set
			{
				this.__isset.byteDayLoopCounterList = true;
				this._byteDayLoopCounterList = value;
			}
		}

		public List<short> ShortDayLoopCounterList
		{
			get
			{
				return this._shortDayLoopCounterList;
			}
			set
			{
				this.__isset.shortDayLoopCounterList = true;
				this._shortDayLoopCounterList = value;
			}
		}

		public List<int> IntDayLoopCounterList
		{
			get
			{
				return this._intDayLoopCounterList;
			}
			set
			{
				this.__isset.intDayLoopCounterList = true;
				this._intDayLoopCounterList = value;
			}
		}

		public List<int> IntCounterList
		{
			get
			{
				return this._intCounterList;
			}
			set
			{
				this.__isset.intCounterList = true;
				this._intCounterList = value;
			}
		}

		public GuildBaseInfo()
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
						if (field.Type == TType.I64)
						{
							GuildId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							Level = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							NoticeBoard = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Byte)
						{
							ApplyFlag = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.String)
						{
							GuildName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.Struct)
						{
							LeaderInfo = new GuildMemInfo();
							LeaderInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							MemberCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							LimitCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I32)
						{
							VipExpCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.I32)
						{
							GuildExp = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.String)
						{
							GuildIcon = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.I32)
						{
							AverageLevel = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.I32)
						{
							PopularityCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 14:
						if (field.Type == TType.I32)
						{
							HonorLevel = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 15:
						if (field.Type == TType.I32)
						{
							AssistantCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 16:
						if (field.Type == TType.List)
						{
							Flags = new List<int>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								int _elem0 = iprot.ReadI32();
								Flags.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 17:
						if (field.Type == TType.List)
						{
							ByteDayLoopCounterList = new List<byte>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								byte _elem1 = iprot.ReadByte();
								ByteDayLoopCounterList.Add(_elem1);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 18:
						if (field.Type == TType.List)
						{
							ShortDayLoopCounterList = new List<short>();
							TList _list2 = iprot.ReadListBegin();
							for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
							{
								short _elem2 = iprot.ReadI16();
								ShortDayLoopCounterList.Add(_elem2);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 19:
						if (field.Type == TType.List)
						{
							IntDayLoopCounterList = new List<int>();
							TList _list3 = iprot.ReadListBegin();
							for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
							{
								int _elem3 = iprot.ReadI32();
								IntDayLoopCounterList.Add(_elem3);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 20:
						if (field.Type == TType.List)
						{
							IntCounterList = new List<int>();
							TList _list4 = iprot.ReadListBegin();
							for (int _i4 = 0; _i4 < _list4.Count; ++_i4)
							{
								int _elem4 = iprot.ReadI32();
								IntCounterList.Add(_elem4);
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
			TStruct struc = new TStruct("GuildBaseInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.guildId)
			{
				field.Name = "guildId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(GuildId);
				oprot.WriteFieldEnd();
			}
			if (__isset.level)
			{
				field.Name = "level";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Level);
				oprot.WriteFieldEnd();
			}
			if (__isset.noticeBoard)
			{
				field.Name = "noticeBoard";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(NoticeBoard);
				oprot.WriteFieldEnd();
			}
			if (__isset.applyFlag)
			{
				field.Name = "applyFlag";
				field.Type = TType.Byte;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ApplyFlag);
				oprot.WriteFieldEnd();
			}
			if (GuildName != null && __isset.guildName)
			{
				field.Name = "guildName";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GuildName);
				oprot.WriteFieldEnd();
			}
			if (LeaderInfo != null && __isset.leaderInfo)
			{
				field.Name = "leaderInfo";
				field.Type = TType.Struct;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				LeaderInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.memberCount)
			{
				field.Name = "memberCount";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MemberCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.limitCount)
			{
				field.Name = "limitCount";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(LimitCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.vipExpCount)
			{
				field.Name = "vipExpCount";
				field.Type = TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(VipExpCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.guildExp)
			{
				field.Name = "guildExp";
				field.Type = TType.I32;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GuildExp);
				oprot.WriteFieldEnd();
			}
			if (GuildIcon != null && __isset.guildIcon)
			{
				field.Name = "guildIcon";
				field.Type = TType.String;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GuildIcon);
				oprot.WriteFieldEnd();
			}
			if (__isset.averageLevel)
			{
				field.Name = "averageLevel";
				field.Type = TType.I32;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(AverageLevel);
				oprot.WriteFieldEnd();
			}
			if (__isset.popularityCount)
			{
				field.Name = "popularityCount";
				field.Type = TType.I32;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PopularityCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.honorLevel)
			{
				field.Name = "honorLevel";
				field.Type = TType.I32;
				field.ID = 14;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(HonorLevel);
				oprot.WriteFieldEnd();
			}
			if (__isset.assistantCount)
			{
				field.Name = "assistantCount";
				field.Type = TType.I32;
				field.ID = 15;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(AssistantCount);
				oprot.WriteFieldEnd();
			}
			if (Flags != null && __isset.flags)
			{
				field.Name = "flags";
				field.Type = TType.List;
				field.ID = 16;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I32, Flags.Count));
				foreach (int _iter0 in Flags)
				{
					oprot.WriteI32(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (ByteDayLoopCounterList != null && __isset.byteDayLoopCounterList)
			{
				field.Name = "byteDayLoopCounterList";
				field.Type = TType.List;
				field.ID = 17;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Byte, ByteDayLoopCounterList.Count));
				foreach (byte _iter1 in ByteDayLoopCounterList)
				{
					oprot.WriteByte(_iter1);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (ShortDayLoopCounterList != null && __isset.shortDayLoopCounterList)
			{
				field.Name = "shortDayLoopCounterList";
				field.Type = TType.List;
				field.ID = 18;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I16, ShortDayLoopCounterList.Count));
				foreach (short _iter2 in ShortDayLoopCounterList)
				{
					oprot.WriteI16(_iter2);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (IntDayLoopCounterList != null && __isset.intDayLoopCounterList)
			{
				field.Name = "intDayLoopCounterList";
				field.Type = TType.List;
				field.ID = 19;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I32, IntDayLoopCounterList.Count));
				foreach (int _iter3 in IntDayLoopCounterList)
				{
					oprot.WriteI32(_iter3);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (IntCounterList != null && __isset.intCounterList)
			{
				field.Name = "intCounterList";
				field.Type = TType.List;
				field.ID = 20;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I32, IntCounterList.Count));
				foreach (int _iter4 in IntCounterList)
				{
					oprot.WriteI32(_iter4);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
