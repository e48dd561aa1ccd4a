namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateGuildBaseInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateGuildBaseInfoMsg()
		{
		}

		private int _assistantCount;
		private int _averageLevel;
		private System.Collections.Generic.List<byte> _byteDayLoopCounterList;
		private System.Collections.Generic.List<int> _flags;
		private int _guildExp;
		private string _guildIcon;
		private string _guildName;
		private int _honorLevel;
		private System.Collections.Generic.List<int> _intCounterList;
		private System.Collections.Generic.List<int> _intDayLoopCounterList;
		private GuildMemInfo _leaderInfo;
		private int _level;
		private int _limitCount;
		private int _memberCount;
		private string _noticeBoard;
		private int _popularityCount;
		private System.Collections.Generic.List<short> _shortDayLoopCounterList;
		private int _vipExpCount;
		public int AssistantCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._assistantCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.assistantCount = true;
				this._assistantCount = value;
			}
		}
		public int AverageLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._averageLevel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.averageLevel = true;
				this._averageLevel = value;
			}
		}
		public System.Collections.Generic.List<byte> ByteDayLoopCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._byteDayLoopCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.byteDayLoopCounterList = true;
				this._byteDayLoopCounterList = value;
			}
		}
		public System.Collections.Generic.List<int> Flags
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._flags;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.flags = true;
				this._flags = value;
			}
		}
		public int GuildExp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildExp;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildExp = true;
				this._guildExp = value;
			}
		}
		public string GuildIcon
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildIcon;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildIcon = true;
				this._guildIcon = value;
			}
		}
		public string GuildName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._guildName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.guildName = true;
				this._guildName = value;
			}
		}
		public int HonorLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._honorLevel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.honorLevel = true;
				this._honorLevel = value;
			}
		}
		public System.Collections.Generic.List<int> IntCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._intCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.intCounterList = true;
				this._intCounterList = value;
			}
		}
		public System.Collections.Generic.List<int> IntDayLoopCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._intDayLoopCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.intDayLoopCounterList = true;
				this._intDayLoopCounterList = value;
			}
		}
		public GuildMemInfo LeaderInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._leaderInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.leaderInfo = true;
				this._leaderInfo = value;
			}
		}
		public int Level
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._level;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.level = true;
				this._level = value;
			}
		}
		public int LimitCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._limitCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.limitCount = true;
				this._limitCount = value;
			}
		}
		public int MemberCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._memberCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.memberCount = true;
				this._memberCount = value;
			}
		}
		public string NoticeBoard
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._noticeBoard;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.noticeBoard = true;
				this._noticeBoard = value;
			}
		}
		public int PopularityCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._popularityCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.popularityCount = true;
				this._popularityCount = value;
			}
		}
		public System.Collections.Generic.List<short> ShortDayLoopCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._shortDayLoopCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.shortDayLoopCounterList = true;
				this._shortDayLoopCounterList = value;
			}
		}
		public int VipExpCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._vipExpCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.vipExpCount = true;
				this._vipExpCount = value;
			}
		}
		public SCUpdateGuildBaseInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool assistantCount;
			public bool averageLevel;
			public bool byteDayLoopCounterList;
			public bool flags;
			public bool guildExp;
			public bool guildIcon;
			public bool guildName;
			public bool honorLevel;
			public bool intCounterList;
			public bool intDayLoopCounterList;
			public bool leaderInfo;
			public bool level;
			public bool limitCount;
			public bool memberCount;
			public bool noticeBoard;
			public bool popularityCount;
			public bool shortDayLoopCounterList;
			public bool vipExpCount;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.AssistantCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.AverageLevel = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.ByteDayLoopCounterList = new System.Collections.Generic.List<byte>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							byte _elem0;
							_elem0 = iprot.ReadByte();
							this.ByteDayLoopCounterList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.Flags = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							int _elem1;
							_elem1 = iprot.ReadI32();
							this.Flags.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.GuildExp = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.GuildIcon = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.GuildName = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.HonorLevel = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.IntCounterList = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list2 = iprot.ReadListBegin();
						for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
						{
							int _elem2;
							_elem2 = iprot.ReadI32();
							this.IntCounterList.Add(_elem2);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.IntDayLoopCounterList = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list3 = iprot.ReadListBegin();
						for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
						{
							int _elem3;
							_elem3 = iprot.ReadI32();
							this.IntDayLoopCounterList.Add(_elem3);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 11:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.LeaderInfo = new GuildMemInfo();
						this.LeaderInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 12:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Level = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 13:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.LimitCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 14:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MemberCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 15:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.NoticeBoard = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 16:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.PopularityCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 17:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.ShortDayLoopCounterList = new System.Collections.Generic.List<short>();
						Thrift.Protocol.TList _list4 = iprot.ReadListBegin();
						for (int _i4 = 0; _i4 < _list4.Count; ++_i4)
						{
							short _elem4;
							_elem4 = iprot.ReadI16();
							this.ShortDayLoopCounterList.Add(_elem4);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 18:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.VipExpCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
