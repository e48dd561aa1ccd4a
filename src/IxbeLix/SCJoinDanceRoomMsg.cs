/*
 * Decodes a large room-state struct from a Thrift protocol into 26 values. These are a member
 * list, scene and room IDs, channel and type enums, song and ground-music data, wedding-related
 * values, a nested SCRefreshSpring and a list of AnnounceData. Read reads field headers until the
 * stop marker and dispatches IDs 1 through 26, each guarded by its expected wire type; any other
 * ID or a mismatched type is skipped with TProtocolUtil.Skip. Values are stored through property
 * setters that raise matching flags in __isset. Nested structs and list elements decode themselves
 * through their own Read.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCJoinDanceRoomMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCJoinDanceRoomMsg()
		{
		}

		/// <summary>
		/// Backing fields start at the CLR defaults (null, 0, false, enum value 0) and change only
		/// through the setters. Their values say nothing about whether a field was received;
		/// __isset records that.
		/// </summary>
		private System.Collections.Generic.List<RoomMemberInfo> _members;
		private int _waitingScene;
		private int _startingScene;
		private int _roomId;
		private RoomChannel _channel;
		private long _leaderCharId;
		private int _mode;
		private string _passwd;
		private CreateRoomType _roomType;
		private int _songId;
		private NetGroundMusicList _goundMusicList;
		private int _maxMemberSize;
		private string _roomTitle;
		private int _songLvl;
		private int _validTime;
		private long _brideID;
		private long _bridegroomID;
		private int _chapterId;
		private int _raidId;
		private SCRefreshSpring _showSpringInfo;
		private System.Collections.Generic.List<AnnounceData> _updateAnnounceInfos;
		private bool _watch;
		private int _wedBlessVal;
		private int _weddingCardId;
		private bool _weddingFinish;
		private int _weddingvalidTime;
		/// <summary>
		/// Setting Members stores the given list reference as is. Assigning null still marks
		/// members as set.
		/// </summary>
		public System.Collections.Generic.List<RoomMemberInfo> Members
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._members;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.members = true;
				this._members = value;
			}
		}
		public int WaitingScene
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._waitingScene;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.waitingScene = true;
				this._waitingScene = value;
			}
		}
		public int StartingScene
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._startingScene;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.startingScene = true;
				this._startingScene = value;
			}
		}
		public int RoomId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._roomId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.roomId = true;
				this._roomId = value;
			}
		}
		/// <summary>
		/// Holds whatever integer arrived as field 5, cast to RoomChannel, including values with no
		/// named member.
		/// </summary>
		public RoomChannel Channel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._channel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.channel = true;
				this._channel = value;
			}
		}
		public long LeaderCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._leaderCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.leaderCharId = true;
				this._leaderCharId = value;
			}
		}
		public int Mode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._mode;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.mode = true;
				this._mode = value;
			}
		}
		/// <summary>
		/// Holds the string read from field 8 exactly as received; this class applies no
		/// transformation to it.
		/// </summary>
		public string Passwd
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._passwd;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.passwd = true;
				this._passwd = value;
			}
		}
		public CreateRoomType RoomType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._roomType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.roomType = true;
				this._roomType = value;
			}
		}
		public int SongId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._songId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.songId = true;
				this._songId = value;
			}
		}
		/// <summary>
		/// Filled by a fresh NetGroundMusicList whose own Read consumes the nested struct of field
		/// 11.
		/// </summary>
		public NetGroundMusicList GoundMusicList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._goundMusicList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.goundMusicList = true;
				this._goundMusicList = value;
			}
		}
		public int MaxMemberSize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._maxMemberSize;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.maxMemberSize = true;
				this._maxMemberSize = value;
			}
		}
		public string RoomTitle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._roomTitle;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.roomTitle = true;
				this._roomTitle = value;
			}
		}
		public int SongLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._songLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.songLvl = true;
				this._songLvl = value;
			}
		}
		public int ValidTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._validTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.validTime = true;
				this._validTime = value;
			}
		}
		/// <summary>
		/// BrideID and BridegroomID are independent 64-bit values. Nothing in this class relates
		/// them to Members or LeaderCharId.
		/// </summary>
		public long BrideID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._brideID;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.brideID = true;
				this._brideID = value;
			}
		}
		public long BridegroomID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._bridegroomID;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.bridegroomID = true;
				this._bridegroomID = value;
			}
		}
		public int ChapterId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._chapterId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.chapterId = true;
				this._chapterId = value;
			}
		}
		public int RaidId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._raidId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.raidId = true;
				this._raidId = value;
			}
		}
		public SCRefreshSpring ShowSpringInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._showSpringInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.showSpringInfo = true;
				this._showSpringInfo = value;
			}
		}
		public System.Collections.Generic.List<AnnounceData> UpdateAnnounceInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._updateAnnounceInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.updateAnnounceInfos = true;
				this._updateAnnounceInfos = value;
			}
		}
		public bool Watch
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._watch;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.watch = true;
				this._watch = value;
			}
		}
		public int WedBlessVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._wedBlessVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.wedBlessVal = true;
				this._wedBlessVal = value;
			}
		}
		public int WeddingCardId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._weddingCardId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.weddingCardId = true;
				this._weddingCardId = value;
			}
		}
		public bool WeddingFinish
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._weddingFinish;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.weddingFinish = true;
				this._weddingFinish = value;
			}
		}
		public int WeddingvalidTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._weddingvalidTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.weddingvalidTime = true;
				this._weddingvalidTime = value;
			}
		}
		/// <summary>
		/// Because __isset is a public struct field, code can change a flag directly without
		/// assigning the value. Read sets flags only through the property setters, one per decoded
		/// field, 26 flags in all.
		/// </summary>
		public SCJoinDanceRoomMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool members;
			public bool waitingScene;
			public bool startingScene;
			public bool roomId;
			public bool channel;
			public bool leaderCharId;
			public bool mode;
			public bool passwd;
			public bool roomType;
			public bool songId;
			public bool goundMusicList;
			public bool maxMemberSize;
			public bool roomTitle;
			public bool songLvl;
			public bool validTime;
			public bool brideID;
			public bool bridegroomID;
			public bool chapterId;
			public bool raidId;
			public bool showSpringInfo;
			public bool updateAnnounceInfos;
			public bool watch;
			public bool wedBlessVal;
			public bool weddingCardId;
			public bool weddingFinish;
			public bool weddingvalidTime;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			// Opens the struct scope; the matching ReadStructEnd is reached only after the stop
			// field breaks the loop.
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Each pass reads one field header. Its Type decides both whether the loop ends
				// and whether the value below is decoded or skipped.
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				// Fields are matched by ID, not by position, so they may arrive in any order. A
				// duplicate ID overwrites the earlier value and leaves its flag true.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Members is replaced, not appended to, before any element is read. A
						// header count of 3 yields exactly three RoomMemberInfo entries; a count
						// of 0 gives an empty list with members flagged.
						this.Members = new System.Collections.Generic.List<RoomMemberInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							RoomMemberInfo _elem0;
							_elem0 = new RoomMemberInfo();
							// The element's Read consumes its whole struct, so the next pass
							// starts at the following element in the stream.
							_elem0.Read(iprot);
							this.Members.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// WaitingScene and StartingScene are read independently; nothing checks
						// one against the other.
						this.WaitingScene = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.StartingScene = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RoomId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Enum cast with no range check. A wire value of 7 becomes (RoomChannel)7
						// whether or not such a member is declared.
						this.Channel = (RoomChannel)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// Field 6 must arrive as I64; the same rule applies to IDs 16 and 17.
						this.LeaderCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Mode = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// A String-typed field 8 is stored as read. A field 8 of any other type is
						// skipped, which on a fresh instance leaves Passwd null and its flag
						// false.
						this.Passwd = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Same unchecked cast as Channel, here to CreateRoomType.
						this.RoomType = (CreateRoomType)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SongId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 11:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A new NetGroundMusicList is built on every occurrence of field 11, so a
						// repeated field discards the earlier object.
						this.GoundMusicList = new NetGroundMusicList();
						this.GoundMusicList.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 12:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MaxMemberSize = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 13:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.RoomTitle = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 14:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SongLvl = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 15:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// ValidTime is stored as a raw 32-bit integer; no unit conversion or range
						// limit is applied here.
						this.ValidTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 16:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.BrideID = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 17:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.BridegroomID = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 18:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// ChapterId and RaidId are plain I32 values with no check against RoomType
						// or Mode.
						this.ChapterId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 19:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RaidId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 20:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// SCRefreshSpring's own Read decodes this nested struct, which sits inside
						// the current struct scope.
						this.ShowSpringInfo = new SCRefreshSpring();
						this.ShowSpringInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 21:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Uses its own list header variable. Like Members, the announcement list
						// is rebuilt from scratch and sized by the header's count.
						this.UpdateAnnounceInfos = new System.Collections.Generic.List<AnnounceData>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							AnnounceData _elem1;
							_elem1 = new AnnounceData();
							_elem1.Read(iprot);
							this.UpdateAnnounceInfos.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 22:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						// Bool fields 22 and 25 accept only the Bool wire type; an integer 0 or 1
						// sent under these IDs is skipped.
						this.Watch = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 23:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// WedBlessVal, WeddingCardId and WeddingvalidTime are likewise stored as
						// raw I32 values without validation.
						this.WedBlessVal = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 24:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.WeddingCardId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 25:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.WeddingFinish = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 26:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.WeddingvalidTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// IDs 27 and higher, as well as 0 and negative IDs, land here and are skipped, so
				// extra fields in the stream are consumed without effect.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Closes every field, decoded or skipped, before the next header is read.
				iprot.ReadFieldEnd();
			}
			// Fields never received keep their prior values and flags, since Read resets nothing
			// before decoding.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
