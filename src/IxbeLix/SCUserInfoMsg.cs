/*
 * Decodes a Thrift-encoded struct of 55 numbered fields into typed properties, one property per
 * field, covering ids, counters, currencies, appearance values, server details and nested badge
 * and message-key records. Read walks the incoming field stream, picks the target by field id and
 * wire type, and assigns through the property setters. Each setter records presence in the shared
 * __isset flags, so callers can tell a field that arrived from one left at its default. Nested
 * BadgeInfo list elements and the SCMessageKeyMsg value are decoded by their own Read methods on
 * the same protocol, so each must consume exactly its own fields for the outer loop to stay
 * aligned on the next field header.
 */
namespace IxbeLix
{
	/// <summary>
	/// Marks the class for .NET runtime serialization; the nested Isset struct carries the same
	/// attribute, so the presence flags travel together with the values they describe.
	/// </summary>
	[System.Serializable]
	public class SCUserInfoMsg : Thrift.Protocol.TBase
	{

		/// <summary>
		/// The constructor sets nothing, so a new instance starts with every number at 0, every
		/// bool false, every string, list, array, map and nested message null, and every __isset
		/// flag false until a setter or Read assigns it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUserInfoMsg()
		{
		}

		/// <summary>
		/// Backing fields are declared in the same order as their Thrift field ids in Read, from 1
		/// for _charId to 55 for _vipDiamond; a new field needs its own id, a matching Isset flag,
		/// a setter that raises it and a case in Read.
		/// </summary>
		private long _charId;
		private long _accountId;
		private byte _sex;
		/// <summary>
		/// The three *CounterList fields differ only in element width (byte, int, short), and Read
		/// fills each with the matching protocol call, ReadByte, ReadI32 or ReadI16.
		/// </summary>
		private System.Collections.Generic.List<byte> _byteCounterList;
		private System.Collections.Generic.List<int> _intCounterList;
		private string _name;
		private System.Collections.Generic.List<short> _shortCounterList;
		private short _level;
		/// <summary>
		/// Despite the Byte prefix in its name, _byteDayLoopCounterList holds ints and Read fills
		/// it with ReadI32, exactly like _intDayLoopCounterList; its element type has to match what
		/// the sender writes for field id 9.
		/// </summary>
		private System.Collections.Generic.List<int> _byteDayLoopCounterList;
		/// <summary>
		/// _flags is raw bytes: Read takes it from a field whose wire type is String and decodes it
		/// with ReadBinary, so no text decoding is applied to it.
		/// </summary>
		private byte[] _flags;
		private int _gold;
		private string _headIconId;
		private System.Collections.Generic.List<int> _intDayLoopCounterList;
		private System.Collections.Generic.List<short> _shortDayLoopCounterList;
		private int _bodyAdjVal;
		private string _gameServerName;
		private int _ib;
		private short _modelId;
		/// <summary>
		/// _usedFashionIds maps a byte key to an int value; Read rebuilds it from field id 19, and
		/// a key repeated in the stream keeps only its last value.
		/// </summary>
		private System.Collections.Generic.Dictionary<byte, int> _usedFashionIds;
		private int _vipLevel;
		/// <summary>
		/// _constellation, _activityUIStatus and _luckDay are enum-typed but arrive as 32-bit ints
		/// that Read casts directly, so they can hold numbers that are not named members of their
		/// enums.
		/// </summary>
		private Constellation _constellation;
		private string _cookie;
		private string _gameServerId;
		private bool _hasSign;
		private int _point;
		/// <summary>
		/// _putOnBadges holds BadgeInfo structs, each built new and filled by BadgeInfo.Read from
		/// one list element, in the order they arrive.
		/// </summary>
		private System.Collections.Generic.List<BadgeInfo> _putOnBadges;
		private int _serverGroupId;
		private int _activeLevel;
		private int _activeVal;
		private ActivityUIStatus _activityUIStatus;
		private string _bindEmail;
		private int _charm;
		private int _cup;
		private int _exp;
		private int _freeIb;
		private int _friendType;
		private int _largesse;
		private LuckDay _luckDay;
		private int _mailPageSize;
		/// <summary>
		/// _msgKeyMsg is filled only when field id 40 arrives with wire type Struct; otherwise it
		/// stays null, or keeps whatever object an earlier assignment left.
		/// </summary>
		private SCMessageKeyMsg _msgKeyMsg;
		private bool _newClientVersion;
		private int _nonPointIb;
		/// <summary>
		/// _options and _optionsSwitch are 64-bit values read with ReadI64 (ids 43 and 44); nothing
		/// in this class gives their bits any meaning.
		/// </summary>
		private long _options;
		private long _optionsSwitch;
		private int _playerCreateTime;
		private int _popularityLevel;
		private long _popularityTotal;
		private int _rechargeIb;
		private int _skinColor;
		private int _starLightLevel;
		private int _starLights;
		private byte _stature;
		private short _tagId;
		private int _totalRecharge;
		private int _vipDiamond;
		/// <summary>
		/// Every property follows one pattern: the getter returns the backing field, and the setter
		/// stores the value and raises the matching __isset flag. Assigning the default, 0 here,
		/// still marks the field as set, so presence is tracked apart from the value.
		/// </summary>
		public long CharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Only the setter raises this flag, so code that wrote _charId directly would
				// leave __isset.charId false even though a value is stored.
				this.__isset.charId = true;
				this._charId = value;
			}
		}
		public long AccountId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._accountId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.accountId = true;
				this._accountId = value;
			}
		}
		public byte Sex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._sex;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.sex = true;
				this._sex = value;
			}
		}
		/// <summary>
		/// The setter keeps the caller's list reference without copying it, so later changes to
		/// that list show up through this property; assigning null still sets
		/// __isset.byteCounterList to true.
		/// </summary>
		public System.Collections.Generic.List<byte> ByteCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._byteCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.byteCounterList = true;
				this._byteCounterList = value;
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
		/// <summary>
		/// A null or empty string assigned here still counts as set; Read assigns whatever
		/// ReadString returns for field id 6.
		/// </summary>
		public string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._name;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.name = true;
				this._name = value;
			}
		}
		public System.Collections.Generic.List<short> ShortCounterList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._shortCounterList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.shortCounterList = true;
				this._shortCounterList = value;
			}
		}
		/// <summary>
		/// Level is a 16-bit short read with ReadI16 from id 8; a sender that writes it as I32 has
		/// it skipped by Read instead of narrowed.
		/// </summary>
		public short Level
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
		public System.Collections.Generic.List<int> ByteDayLoopCounterList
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
		/// <summary>
		/// Flags returns the stored array itself, so a caller that changes bytes in the returned
		/// array changes this message's data too.
		/// </summary>
		public byte[] Flags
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
		public int Gold
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._gold;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.gold = true;
				this._gold = value;
			}
		}
		public string HeadIconId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._headIconId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.headIconId = true;
				this._headIconId = value;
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
		public int BodyAdjVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._bodyAdjVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.bodyAdjVal = true;
				this._bodyAdjVal = value;
			}
		}
		public string GameServerName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._gameServerName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.gameServerName = true;
				this._gameServerName = value;
			}
		}
		/// <summary>
		/// Ib is an int filled from field id 17 with ReadI32; FreeIb (35), NonPointIb (42) and
		/// RechargeIb (48) are separate fields with their own flags, and no code here sums or
		/// compares them.
		/// </summary>
		public int Ib
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._ib;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.ib = true;
				this._ib = value;
			}
		}
		public short ModelId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._modelId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.modelId = true;
				this._modelId = value;
			}
		}
		/// <summary>
		/// The dictionary is stored by reference; Read always replaces it with a fresh instance
		/// rather than merging entries into an existing one.
		/// </summary>
		public System.Collections.Generic.Dictionary<byte, int> UsedFashionIds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._usedFashionIds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.usedFashionIds = true;
				this._usedFashionIds = value;
			}
		}
		public int VipLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._vipLevel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.vipLevel = true;
				this._vipLevel = value;
			}
		}
		/// <summary>
		/// The setter accepts any value of the enum type, including numbers with no named member,
		/// which is what Read's direct cast can produce.
		/// </summary>
		public Constellation Constellation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._constellation;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.constellation = true;
				this._constellation = value;
			}
		}
		public string Cookie
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cookie;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.cookie = true;
				this._cookie = value;
			}
		}
		public string GameServerId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._gameServerId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.gameServerId = true;
				this._gameServerId = value;
			}
		}
		public bool HasSign
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._hasSign;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.hasSign = true;
				this._hasSign = value;
			}
		}
		public int Point
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._point;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.point = true;
				this._point = value;
			}
		}
		/// <summary>
		/// The list keeps badges in stream order, since Read appends each decoded BadgeInfo as it
		/// arrives.
		/// </summary>
		public System.Collections.Generic.List<BadgeInfo> PutOnBadges
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._putOnBadges;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.putOnBadges = true;
				this._putOnBadges = value;
			}
		}
		public int ServerGroupId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._serverGroupId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.serverGroupId = true;
				this._serverGroupId = value;
			}
		}
		public int ActiveLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activeLevel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activeLevel = true;
				this._activeLevel = value;
			}
		}
		public int ActiveVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activeVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activeVal = true;
				this._activeVal = value;
			}
		}
		public ActivityUIStatus ActivityUIStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activityUIStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activityUIStatus = true;
				this._activityUIStatus = value;
			}
		}
		public string BindEmail
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._bindEmail;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.bindEmail = true;
				this._bindEmail = value;
			}
		}
		public int Charm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charm;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.charm = true;
				this._charm = value;
			}
		}
		public int Cup
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cup;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.cup = true;
				this._cup = value;
			}
		}
		public int Exp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._exp;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.exp = true;
				this._exp = value;
			}
		}
		public int FreeIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._freeIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.freeIb = true;
				this._freeIb = value;
			}
		}
		public int FriendType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._friendType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.friendType = true;
				this._friendType = value;
			}
		}
		public int Largesse
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._largesse;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.largesse = true;
				this._largesse = value;
			}
		}
		public LuckDay LuckDay
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._luckDay;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.luckDay = true;
				this._luckDay = value;
			}
		}
		public int MailPageSize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._mailPageSize;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.mailPageSize = true;
				this._mailPageSize = value;
			}
		}
		/// <summary>
		/// When Read meets field id 40, a new SCMessageKeyMsg replaces any earlier one through this
		/// setter before its contents are read.
		/// </summary>
		public SCMessageKeyMsg MsgKeyMsg
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._msgKeyMsg;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.msgKeyMsg = true;
				this._msgKeyMsg = value;
			}
		}
		public bool NewClientVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._newClientVersion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.newClientVersion = true;
				this._newClientVersion = value;
			}
		}
		public int NonPointIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._nonPointIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.nonPointIb = true;
				this._nonPointIb = value;
			}
		}
		public long Options
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._options;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.options = true;
				this._options = value;
			}
		}
		public long OptionsSwitch
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._optionsSwitch;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.optionsSwitch = true;
				this._optionsSwitch = value;
			}
		}
		public int PlayerCreateTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._playerCreateTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.playerCreateTime = true;
				this._playerCreateTime = value;
			}
		}
		public int PopularityLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._popularityLevel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.popularityLevel = true;
				this._popularityLevel = value;
			}
		}
		/// <summary>
		/// PopularityTotal is 64-bit and read with ReadI64 (id 47), unlike the neighbouring 32-bit
		/// PopularityLevel (id 46); a sender writing it as I32 would have it skipped.
		/// </summary>
		public long PopularityTotal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._popularityTotal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.popularityTotal = true;
				this._popularityTotal = value;
			}
		}
		public int RechargeIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rechargeIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.rechargeIb = true;
				this._rechargeIb = value;
			}
		}
		public int SkinColor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._skinColor;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.skinColor = true;
				this._skinColor = value;
			}
		}
		public int StarLightLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._starLightLevel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.starLightLevel = true;
				this._starLightLevel = value;
			}
		}
		public int StarLights
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._starLights;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.starLights = true;
				this._starLights = value;
			}
		}
		/// <summary>
		/// Stature is a single byte read with ReadByte from id 52 when the wire type is Byte.
		/// </summary>
		public byte Stature
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._stature;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.stature = true;
				this._stature = value;
			}
		}
		public short TagId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._tagId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.tagId = true;
				this._tagId = value;
			}
		}
		public int TotalRecharge
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalRecharge;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalRecharge = true;
				this._totalRecharge = value;
			}
		}
		/// <summary>
		/// VipDiamond is the last field, id 55; any id above 55 falls to the default branch of Read
		/// and is skipped.
		/// </summary>
		public int VipDiamond
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._vipDiamond;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.vipDiamond = true;
				this._vipDiamond = value;
			}
		}
		/// <summary>
		/// __isset is a public mutable struct field, so callers can read or clear single flags
		/// directly, such as msg.__isset.gold = false, without touching the stored value; copying
		/// the whole struct gives an independent snapshot of the flags.
		/// </summary>
		public SCUserInfoMsg.Isset __isset;
		/// <summary>
		/// One bool per field, 55 in all, each named after its backing field without the
		/// underscore; within this class only the setters write them, and none of them is ever
		/// reset to false here.
		/// </summary>
		[System.Serializable]
		public struct Isset
		{
			public bool charId;
			public bool accountId;
			public bool sex;
			public bool byteCounterList;
			public bool intCounterList;
			public bool name;
			public bool shortCounterList;
			public bool level;
			public bool byteDayLoopCounterList;
			public bool flags;
			public bool gold;
			public bool headIconId;
			public bool intDayLoopCounterList;
			public bool shortDayLoopCounterList;
			public bool bodyAdjVal;
			public bool gameServerName;
			public bool ib;
			public bool modelId;
			public bool usedFashionIds;
			public bool vipLevel;
			public bool constellation;
			public bool cookie;
			public bool gameServerId;
			public bool hasSign;
			public bool point;
			public bool putOnBadges;
			public bool serverGroupId;
			public bool activeLevel;
			public bool activeVal;
			public bool activityUIStatus;
			public bool bindEmail;
			public bool charm;
			public bool cup;
			public bool exp;
			public bool freeIb;
			public bool friendType;
			public bool largesse;
			public bool luckDay;
			public bool mailPageSize;
			public bool msgKeyMsg;
			public bool newClientVersion;
			public bool nonPointIb;
			public bool options;
			public bool optionsSwitch;
			public bool playerCreateTime;
			public bool popularityLevel;
			public bool popularityTotal;
			public bool rechargeIb;
			public bool skinColor;
			public bool starLightLevel;
			public bool starLights;
			public bool stature;
			public bool tagId;
			public bool totalRecharge;
			public bool vipDiamond;
		}

		/// <summary>
		/// Decodes one struct from iprot into this instance. Fields absent from the stream keep the
		/// value and flag they had before, so Read on a reused instance merges rather than resets;
		/// a fresh instance gives a clean result. Exceptions from the protocol propagate, leaving
		/// the fields assigned so far in place.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			// ReadStructBegin comes first and ReadStructEnd last so that protocols keeping
			// per-struct state, such as the compact protocol's field-id deltas, stay balanced
			// around the nested Read calls for badges and the message key.
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Each pass reads one field header giving an id and a wire type; the loop has no
				// count and ends only on the Stop marker or an exception from the protocol.
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					// This break leaves the while loop, not a switch, because it runs before the
					// switch statement is entered.
					break;
				}
				// Each case checks both the id and the expected wire type; a known id arriving
				// with another type is skipped, not converted, so its property and flag stay
				// untouched. Example: id 8 sent as I32 instead of I16 is skipped and Level keeps
				// its previous value.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.CharId = iprot.ReadI64();
					}
					else
					{
						// Skip consumes the whole value of the given type, nested containers
						// included, so the next ReadFieldBegin starts at the following field
						// header.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.AccountId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.Sex = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new list is created each time id 4 appears, so a repeated id 4 in one
						// stream replaces the earlier list instead of extending it.
						this.ByteCounterList = new System.Collections.Generic.List<byte>();
						// The element type in the list header is not checked; the loop reads every
						// element with ReadByte whatever type the header declares.
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The loop runs exactly Count times; a count of 0 yields an empty list
						// with its flag set, which differs from an absent field that leaves the
						// list null.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							byte _elem0;
							_elem0 = iprot.ReadByte();
							this.ByteCounterList.Add(_elem0);
						}
						// ReadListEnd closes the container after the last element and has to
						// follow the element loop for protocols that expect balanced begin and end
						// calls.
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.IntCounterList = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							int _elem1;
							_elem1 = iprot.ReadI32();
							this.IntCounterList.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.Name = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.ShortCounterList = new System.Collections.Generic.List<short>();
						Thrift.Protocol.TList _list2 = iprot.ReadListBegin();
						for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
						{
							short _elem2;
							_elem2 = iprot.ReadI16();
							this.ShortCounterList.Add(_elem2);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.Level = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Field id 9 elements are read as 32-bit ints, matching the List<int> type
						// of ByteDayLoopCounterList.
						this.ByteDayLoopCounterList = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list3 = iprot.ReadListBegin();
						for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
						{
							int _elem3;
							_elem3 = iprot.ReadI32();
							this.ByteDayLoopCounterList.Add(_elem3);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// ReadBinary returns the raw bytes of a String-typed field, and the Flags
						// setter stores that array as is.
						this.Flags = iprot.ReadBinary();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 11:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Gold = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 12:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.HeadIconId = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 13:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.IntDayLoopCounterList = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list5 = iprot.ReadListBegin();
						for (int _i5 = 0; _i5 < _list5.Count; ++_i5)
						{
							int _elem5;
							_elem5 = iprot.ReadI32();
							this.IntDayLoopCounterList.Add(_elem5);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 14:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.ShortDayLoopCounterList = new System.Collections.Generic.List<short>();
						Thrift.Protocol.TList _list6 = iprot.ReadListBegin();
						for (int _i6 = 0; _i6 < _list6.Count; ++_i6)
						{
							short _elem6;
							_elem6 = iprot.ReadI16();
							this.ShortDayLoopCounterList.Add(_elem6);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 15:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.BodyAdjVal = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 16:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.GameServerName = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 17:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Ib = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 18:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.ModelId = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 19:
					if (tField.Type == Thrift.Protocol.TType.Map)
					{
						// The map is rebuilt from empty each time id 19 arrives, dropping any
						// entries from an earlier map.
						this.UsedFashionIds = new System.Collections.Generic.Dictionary<byte, int>();
						// The key and value types in the map header are not checked; every entry
						// is read as a byte key followed by an int value.
						Thrift.Protocol.TMap _map7 = iprot.ReadMapBegin();
						for (int _i7 = 0; _i7 < _map7.Count; ++_i7)
						{
							byte _key7;
							int _val7;
							_key7 = iprot.ReadByte();
							_val7 = iprot.ReadI32();
							// Indexer assignment overwrites rather than throws on a repeated key:
							// entries (3, 10) then (3, 20) leave one entry 3 -> 20, so the map can
							// end with fewer entries than the header count.
							this.UsedFashionIds[_key7] = _val7;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 20:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.VipLevel = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 21:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The int is cast straight to Constellation without a range check; a value
						// such as 99 is kept even if the enum has no member for it.
						this.Constellation = (Constellation)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 22:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.Cookie = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 23:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.GameServerId = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 24:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						// Bool fields take the same type-checked path; reading false still raises
						// __isset.hasSign, so false here means received-as-false, not absent.
						this.HasSign = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 25:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Point = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 26:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new BadgeInfo is created per element, and its own Read consumes that
						// element's fields through the same protocol, including its struct begin
						// and end markers, before the next element starts.
						this.PutOnBadges = new System.Collections.Generic.List<BadgeInfo>();
						Thrift.Protocol.TList _list8 = iprot.ReadListBegin();
						for (int _i8 = 0; _i8 < _list8.Count; ++_i8)
						{
							BadgeInfo _elem8;
							_elem8 = new BadgeInfo();
							_elem8.Read(iprot);
							this.PutOnBadges.Add(_elem8);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 27:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ServerGroupId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 28:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ActiveLevel = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 29:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ActiveVal = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 30:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Like Constellation, the int is cast to ActivityUIStatus without checking
						// that it names a defined member.
						this.ActivityUIStatus = (ActivityUIStatus)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 31:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.BindEmail = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 32:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Charm = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 33:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Cup = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 34:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Exp = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 35:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.FreeIb = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 36:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.FriendType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 37:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Largesse = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 38:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// LuckDay is likewise a direct cast from the 32-bit value, so undefined
						// numbers pass through unchanged.
						this.LuckDay = (LuckDay)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 39:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MailPageSize = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 40:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The property is assigned before the nested Read, so __isset.msgKeyMsg is
						// already true and MsgKeyMsg refers to the new object even if reading its
						// contents fails partway.
						this.MsgKeyMsg = new SCMessageKeyMsg();
						this.MsgKeyMsg.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 41:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.NewClientVersion = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 42:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.NonPointIb = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 43:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// Options and OptionsSwitch are the only 64-bit fields here besides
						// CharId, AccountId and PopularityTotal, and each requires wire type I64.
						this.Options = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 44:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.OptionsSwitch = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 45:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.PlayerCreateTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 46:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.PopularityLevel = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 47:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.PopularityTotal = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 48:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RechargeIb = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 49:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SkinColor = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 50:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.StarLightLevel = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 51:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.StarLights = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 52:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						// A Stature sent as I16 or I32 is skipped, since only wire type Byte is
						// accepted for id 52.
						this.Stature = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 53:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.TagId = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 54:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalRecharge = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 55:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.VipDiamond = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Ids outside 1 to 55 are skipped with their full value, so a stream carrying
				// extra fields can still be read; their contents are discarded.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// ReadFieldEnd runs after every field, whether it was read or skipped, keeping the
				// per-field protocol state balanced.
				iprot.ReadFieldEnd();
			}
			// Reached only after the Stop marker; the struct is closed and control returns with
			// every field seen in the stream assigned.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
