/*
 * Holds one large configuration record decoded from a Thrift protocol stream. Each field is either
 * a nested configuration struct, an int or a string. Read walks the incoming fields by numeric ID
 * and builds a new nested object for each recognised struct field, then lets that object read its
 * own contents. Values are stored through the public setters, so every field that is decoded also
 * raises its matching flag in __isset. Callers can then tell a field that was absent from one that
 * arrived with a default-looking value such as null or 0.
 */
using System;
using Thrift.Protocol;
using Thrift.Transport;

/// <summary>
/// Lets .NET serializers that honour this attribute persist the whole record, including its private
/// fields and the nested Isset flags struct, which carries the same attribute.
/// </summary>
[Serializable]
public class BaseCfg : TBase
{
	/// <summary>
	/// Each private field holds one decoded section of the configuration. It stays null until its
	/// setter is called, either by Read or by other code, because the constructor assigns nothing.
	/// </summary>
	private ChatSetting _chatSetting;
	private InitAvatar _initAvatar;
	private InitAvatar _robotAvatar;
	private NudeModel _boyModel;
	private NudeModel _girlModel;
	private DefaultRes _defaultDance;
	private DefaultRes _defaultAction;
	private DefaultRes _defaultItem;
	private DefaultRes _defaultParticle;
	private DefaultMusic _defaultMusic;
	private DefaultRes _defaultBgMusic;
	private DefaultRes _defaultOtherMusic;
	private DefaultRes _defaultSound;
	private DefaultRes _defaultUI;
	private DefaultRes _defaultHelpUI;
	private NotificationCfg _notifcationCfg;
	private OfflinePointType _offlinePoint;
	private ContractTimeCoefficient _contractTimeCoefficient;
	private DanceSolo _danceSolo;
	private ShadowConfig _shadowConfig;
	private Package _pkg;
	private PhotoReward _photoReward;
	private StatureModify _statureModify;
	private DefaultResName _defaultIcon;
	private WishCfg _wishCfg;
	private GiftCfg _giftCfg;
	private MoneyCfg _moneyCfg;
	private DefaultResName _defaultCamera;
	private DefaultResName _defaultStagePoint;
	private BtlAction _btlAction;
	private EffectParam _effectParam;
	private EffectCfg _effectCfg;
	private LotteryCfg _lotteryCfg;
	private SoundCfg _soundCfg;
	private TimeCfg _timeCfg;
	private PhotoCount _photoCount;
	private NoticeCfg _noticeCfg;
	private ActivityCfg _activityCfg;
	private UpdateCfg _updateCfg;
	/// <summary>
	/// These two ints default to 0 when field 47 or 48 never arrives, so 0 alone cannot show
	/// whether the value was sent; check __isset.defaultTutoMale or __isset.defaultTutoFeMale for
	/// that.
	/// </summary>
	private int _defaultTutoMale;
	private int _defaultTutoFeMale;
	private SystemFunction _systemFunction;
	private CourseCfg _courseCfg;
	private ConstellationLottery _constellation;
	private LobbyCfg _lobbyCfg;
	private GamePlayCfg _gamePlayCfg;
	private LevelControlCfg _levelControlCfg;
	private ServerpushCfg _serverpushCfg;
	private FlyHeightCfg _flyHeightCfg;
	/// <summary>
	/// Filled only from a Thrift String field with ID 58. It remains null when that field is absent
	/// or arrives with another wire type.
	/// </summary>
	private string _ShowPictureURL;
	private AppStoreRate _appStoreRate;
	private MemberCfg _memberCfg;
	private GuildCfg _guildCfg;
	private DancePartnerCfg _DancePartner;
	private PartnerAction _partnerAction;
	private PopularityCfg _popularityCfg;
	private WeddingCfg _weddingCfg;
	private AvatarCfg _avatarCfg;
	private FruitSlots _fruitSlots;
	private ScoreWall _scoreWall;
	private ShareCfg _shareCfg;
	private DefaultMusic _UiMusic;
	private ActionPowerCfg _actionPowerCfg;
	private BlueVIPGroup _blueVIPGroup;
	private PassModeCfg _passModeCfg;
	private ShortCounterIndex _shortCounterIndx;
	private TourCfg _tourCfg;
	private AnnouncementSetting _AnnouncementCfg;
	private PresentBoxIcon _PresentBoxIconCfg;

	/// <summary>
	/// Public mutable struct with one bool per field. Because it is a value type, code that copies
	/// it, for example "var f = cfg.__isset;", gets a snapshot that later setter calls will not
	/// update. The shown code only ever sets flags to true and never clears them.
	/// </summary>
	public Isset __isset;

	/// <summary>
	/// Leaves every reference field null, both ints at 0 and every __isset flag false, so a fresh
	/// instance reports nothing as set until Read or a setter runs.
	/// </summary>
	public BaseCfg() {
	}

	/// <summary>
	/// These lower-case properties are read-only views of the same backing fields as their
	/// capitalised counterparts. Reading chatSetting and ChatSetting gives the same object, but
	/// only the capitalised setters (and defaultBgMusic below) can change the value and raise the
	/// flag.
	/// </summary>
	public ChatSetting chatSetting { get { return _chatSetting; } }
	public ContractTimeCoefficient contractTimeCoefficient { get { return _contractTimeCoefficient; } }
	public DefaultMusic defaultMusic { get { return _defaultMusic; } }
	public DefaultRes defaultDance { get { return _defaultDance; } }
	public NudeModel boyModel { get { return _boyModel; } }
	public NudeModel girlModel { get { return _girlModel; } }

	/// <summary>
	/// Unlike the other lower-case aliases, this one has a setter. It does exactly what the
	/// DefaultBgMusic setter does: it raises __isset.defaultBgMusic and replaces _defaultBgMusic,
	/// so the two names write one slot.
	/// </summary>
	public DefaultRes defaultBgMusic
	{
		get
		{
			return _defaultBgMusic;
		}
		set
		{
			__isset.defaultBgMusic = true;
			this._defaultBgMusic = value;
		}
	}

	public DefaultRes defaultAction { get { return _defaultAction; } }
	public DefaultRes defaultOtherMusic { get { return _defaultOtherMusic; } }
	public NotificationCfg notifcationCfg { get { return _notifcationCfg; } }

	/// <summary>
	/// Every capitalised setter follows this pattern: raise the flag first, then store the value.
	/// Assigning null therefore still marks the field as set, and assigning the same object twice
	/// leaves the flag true with nothing else changed.
	/// </summary>
	public ChatSetting ChatSetting
	{
		get
		{
			return _chatSetting;
		}
		set
		{
			__isset.chatSetting = true;
			this._chatSetting = value;
		}
	}

	/// <summary>
	/// Field 2 (InitAvatar) and field 3 (RobotAvatar) share the InitAvatar type but use separate
	/// backing fields and separate flags.
	/// </summary>
	public InitAvatar InitAvatar
	{
		get
		{
			return _initAvatar;
		}
		set
		{
			__isset.initAvatar = true;
			this._initAvatar = value;
		}
	}

	public InitAvatar RobotAvatar
	{
		get
		{
			return _robotAvatar;
		}
		set
		{
			__isset.robotAvatar = true;
			this._robotAvatar = value;
		}
	}

	/// <summary>
	/// BoyModel and GirlModel are both NudeModel values stored independently; Read fills them from
	/// IDs 4 and 5 respectively.
	/// </summary>
	public NudeModel BoyModel
	{
		get
		{
			return _boyModel;
		}
		set
		{
			__isset.boyModel = true;
			this._boyModel = value;
		}
	}

	public NudeModel GirlModel
	{
		get
		{
			return _girlModel;
		}
		set
		{
			__isset.girlModel = true;
			this._girlModel = value;
		}
	}

	public DefaultRes DefaultDance
	{
		get
		{
			return _defaultDance;
		}
		set
		{
			__isset.defaultDance = true;
			this._defaultDance = value;
		}
	}

	public DefaultRes DefaultAction
	{
		get
		{
			return _defaultAction;
		}
		set
		{
			__isset.defaultAction = true;
			this._defaultAction = value;
		}
	}

	public DefaultRes DefaultItem
	{
		get
		{
			return _defaultItem;
		}
		set
		{
			__isset.defaultItem = true;
			this._defaultItem = value;
		}
	}

	public DefaultRes DefaultParticle
	{
		get
		{
			return _defaultParticle;
		}
		set
		{
			__isset.defaultParticle = true;
			this._defaultParticle = value;
		}
	}

	/// <summary>
	/// DefaultMusic is typed DefaultMusic, while the neighbouring music properties use DefaultRes,
	/// so the two kinds are not interchangeable when assigning.
	/// </summary>
	public DefaultMusic DefaultMusic
	{
		get
		{
			return _defaultMusic;
		}
		set
		{
			__isset.defaultMusic = true;
			this._defaultMusic = value;
		}
	}

	public DefaultRes DefaultBgMusic
	{
		get
		{
			return _defaultBgMusic;
		}
		set
		{
			__isset.defaultBgMusic = true;
			this._defaultBgMusic = value;
		}
	}

	public DefaultRes DefaultOtherMusic
	{
		get
		{
			return _defaultOtherMusic;
		}
		set
		{
			__isset.defaultOtherMusic = true;
			this._defaultOtherMusic = value;
		}
	}

	public DefaultRes DefaultSound
	{
		get
		{
			return _defaultSound;
		}
		set
		{
			__isset.defaultSound = true;
			this._defaultSound = value;
		}
	}

	public DefaultRes DefaultUI
	{
		get
		{
			return _defaultUI;
		}
		set
		{
			__isset.defaultUI = true;
			this._defaultUI = value;
		}
	}

	public DefaultRes DefaultHelpUI
	{
		get
		{
			return _defaultHelpUI;
		}
		set
		{
			__isset.defaultHelpUI = true;
			this._defaultHelpUI = value;
		}
	}

	public NotificationCfg NotifcationCfg
	{
		get
		{
			return _notifcationCfg;
		}
		set
		{
			__isset.notifcationCfg = true;
			this._notifcationCfg = value;
		}
	}

	public OfflinePointType OfflinePoint
	{
		get
		{
			return _offlinePoint;
		}
		set
		{
			__isset.offlinePoint = true;
			this._offlinePoint = value;
		}
	}

	public ContractTimeCoefficient ContractTimeCoefficient
	{
		get
		{
			return _contractTimeCoefficient;
		}
		set
		{
			__isset.contractTimeCoefficient = true;
			this._contractTimeCoefficient = value;
		}
	}

	public DanceSolo DanceSolo
	{
		get
		{
			return _danceSolo;
		}
		set
		{
			__isset.danceSolo = true;
			this._danceSolo = value;
		}
	}

	public ShadowConfig ShadowConfig
	{
		get
		{
			return _shadowConfig;
		}
		set
		{
			__isset.shadowConfig = true;
			this._shadowConfig = value;
		}
	}

	/// <summary>
	/// The Pkg property and its flag pkg use the short name while the type is Package; Read fills
	/// it from ID 26.
	/// </summary>
	public Package Pkg
	{
		get
		{
			return _pkg;
		}
		set
		{
			__isset.pkg = true;
			this._pkg = value;
		}
	}

	public PhotoReward PhotoReward
	{
		get
		{
			return _photoReward;
		}
		set
		{
			__isset.photoReward = true;
			this._photoReward = value;
		}
	}

	public StatureModify StatureModify
	{
		get
		{
			return _statureModify;
		}
		set
		{
			__isset.statureModify = true;
			this._statureModify = value;
		}
	}

	public DefaultResName DefaultIcon
	{
		get
		{
			return _defaultIcon;
		}
		set
		{
			__isset.defaultIcon = true;
			this._defaultIcon = value;
		}
	}

	public WishCfg WishCfg
	{
		get
		{
			return _wishCfg;
		}
		set
		{
			__isset.wishCfg = true;
			this._wishCfg = value;
		}
	}

	public GiftCfg GiftCfg
	{
		get
		{
			return _giftCfg;
		}
		set
		{
			__isset.giftCfg = true;
			this._giftCfg = value;
		}
	}

	public MoneyCfg MoneyCfg
	{
		get
		{
			return _moneyCfg;
		}
		set
		{
			__isset.moneyCfg = true;
			this._moneyCfg = value;
		}
	}

	public DefaultResName DefaultCamera
	{
		get
		{
			return _defaultCamera;
		}
		set
		{
			__isset.defaultCamera = true;
			this._defaultCamera = value;
		}
	}

	public DefaultResName DefaultStagePoint
	{
		get
		{
			return _defaultStagePoint;
		}
		set
		{
			__isset.defaultStagePoint = true;
			this._defaultStagePoint = value;
		}
	}

	public BtlAction BtlAction
	{
		get
		{
			return _btlAction;
		}
		set
		{
			__isset.btlAction = true;
			this._btlAction = value;
		}
	}

	public EffectParam EffectParam
	{
		get
		{
			return _effectParam;
		}
		set
		{
			__isset.effectParam = true;
			this._effectParam = value;
		}
	}

	public EffectCfg EffectCfg
	{
		get
		{
			return _effectCfg;
		}
		set
		{
			__isset.effectCfg = true;
			this._effectCfg = value;
		}
	}

	public LotteryCfg LotteryCfg
	{
		get
		{
			return _lotteryCfg;
		}
		set
		{
			__isset.lotteryCfg = true;
			this._lotteryCfg = value;
		}
	}

	public SoundCfg SoundCfg
	{
		get
		{
			return _soundCfg;
		}
		set
		{
			__isset.soundCfg = true;
			this._soundCfg = value;
		}
	}

	public TimeCfg TimeCfg
	{
		get
		{
			return _timeCfg;
		}
		set
		{
			__isset.timeCfg = true;
			this._timeCfg = value;
		}
	}

	public PhotoCount PhotoCount
	{
		get
		{
			return _photoCount;
		}
		set
		{
			__isset.photoCount = true;
			this._photoCount = value;
		}
	}

	public NoticeCfg NoticeCfg
	{
		get
		{
			return _noticeCfg;
		}
		set
		{
			__isset.noticeCfg = true;
			this._noticeCfg = value;
		}
	}

	public ActivityCfg ActivityCfg
	{
		get
		{
			return _activityCfg;
		}
		set
		{
			__isset.activityCfg = true;
			this._activityCfg = value;
		}
	}

	public UpdateCfg UpdateCfg
	{
		get
		{
			return _updateCfg;
		}
		set
		{
			__isset.updateCfg = true;
			this._updateCfg = value;
		}
	}

	/// <summary>
	/// Setting this property to 0 still raises __isset.defaultTutoMale, which is how an explicit 0
	/// is told apart from the unset default.
	/// </summary>
	public int DefaultTutoMale
	{
		get
		{
			return _defaultTutoMale;
		}
		set
		{
			__isset.defaultTutoMale = true;
			this._defaultTutoMale = value;
		}
	}

	public int DefaultTutoFeMale
	{
		get
		{
			return _defaultTutoFeMale;
		}
		set
		{
			__isset.defaultTutoFeMale = true;
			this._defaultTutoFeMale = value;
		}
	}

	public SystemFunction SystemFunction
	{
		get
		{
			return _systemFunction;
		}
		set
		{
			__isset.systemFunction = true;
			this._systemFunction = value;
		}
	}

	public CourseCfg CourseCfg
	{
		get
		{
			return _courseCfg;
		}
		set
		{
			__isset.courseCfg = true;
			this._courseCfg = value;
		}
	}

	public ConstellationLottery Constellation
	{
		get
		{
			return _constellation;
		}
		set
		{
			__isset.constellation = true;
			this._constellation = value;
		}
	}

	public LobbyCfg LobbyCfg
	{
		get
		{
			return _lobbyCfg;
		}
		set
		{
			__isset.lobbyCfg = true;
			this._lobbyCfg = value;
		}
	}

	public GamePlayCfg GamePlayCfg
	{
		get
		{
			return _gamePlayCfg;
		}
		set
		{
			__isset.gamePlayCfg = true;
			this._gamePlayCfg = value;
		}
	}

	public LevelControlCfg LevelControlCfg
	{
		get
		{
			return _levelControlCfg;
		}
		set
		{
			__isset.levelControlCfg = true;
			this._levelControlCfg = value;
		}
	}

	public ServerpushCfg ServerpushCfg
	{
		get
		{
			return _serverpushCfg;
		}
		set
		{
			__isset.serverpushCfg = true;
			this._serverpushCfg = value;
		}
	}

	public FlyHeightCfg FlyHeightCfg
	{
		get
		{
			return _flyHeightCfg;
		}
		set
		{
			__isset.flyHeightCfg = true;
			this._flyHeightCfg = value;
		}
	}

	/// <summary>
	/// A string setter that, like the others, marks the field as set even when given null or an
	/// empty string.
	/// </summary>
	public string ShowPictureURL
	{
		get
		{
			return _ShowPictureURL;
		}
		set
		{
			__isset.ShowPictureURL = true;
			this._ShowPictureURL = value;
		}
	}

	public AppStoreRate AppStoreRate
	{
		get
		{
			return _appStoreRate;
		}
		set
		{
			__isset.appStoreRate = true;
			this._appStoreRate = value;
		}
	}

	public MemberCfg MemberCfg
	{
		get
		{
			return _memberCfg;
		}
		set
		{
			__isset.memberCfg = true;
			this._memberCfg = value;
		}
	}

	public GuildCfg GuildCfg
	{
		get
		{
			return _guildCfg
			;
		}
		set
		{
			__isset.guildCfg = true;
			this._guildCfg = value;
		}
	}

	/// <summary>
	/// The property, backing field and flag use the capitalised name DancePartner, whereas the type
	/// is DancePartnerCfg; Read fills it from ID 62.
	/// </summary>
	public DancePartnerCfg DancePartner
	{
		get
		{
			return _DancePartner;
		}
		set
		{
			__isset.DancePartner = true;
			this._DancePartner = value;
		}
	}

	public PartnerAction PartnerAction
	{
		get
		{
			return _partnerAction;
		}
		set
		{
			__isset.partnerAction = true;
			this._partnerAction = value;
		}
	}

	public PopularityCfg PopularityCfg
	{
		get
		{
			return _popularityCfg;
		}
		set
		{
			__isset.popularityCfg = true;
			this._popularityCfg = value;
		}
	}

	public WeddingCfg WeddingCfg
	{
		get
		{
			return _weddingCfg;
		}
		set
		{
			__isset.weddingCfg = true;
			this._weddingCfg = value;
		}
	}

	public AvatarCfg AvatarCfg
	{
		get
		{
			return _avatarCfg;
		}
		set
		{
			__isset.avatarCfg = true;
			this._avatarCfg = value;
		}
	}

	public FruitSlots FruitSlots
	{
		get
		{
			return _fruitSlots;
		}
		set
		{
			__isset.fruitSlots = true;
			this._fruitSlots = value;
		}
	}

	public ScoreWall ScoreWall
	{
		get
		{
			return _scoreWall;
		}
		set
		{
			__isset.scoreWall = true;
			this._scoreWall = value;
		}
	}

	public ShareCfg ShareCfg
	{
		get
		{
			return _shareCfg;
		}
		set
		{
			__isset.shareCfg = true;
			this._shareCfg = value;
		}
	}

	/// <summary>
	/// UiMusic uses the same DefaultMusic type as field 14 but has its own backing field and flag,
	/// so setting one never affects the other.
	/// </summary>
	public DefaultMusic UiMusic
	{
		get
		{
			return _UiMusic;
		}
		set
		{
			__isset.UiMusic = true;
			this._UiMusic = value;
		}
	}

	public ActionPowerCfg ActionPowerCfg
	{
		get
		{
			return _actionPowerCfg;
		}
		set
		{
			__isset.actionPowerCfg = true;
			this._actionPowerCfg = value;
		}
	}

	public BlueVIPGroup BlueVIPGroup
	{
		get
		{
			return _blueVIPGroup;
		}
		set
		{
			__isset.blueVIPGroup = true;
			this._blueVIPGroup = value;
		}
	}

	public PassModeCfg PassModeCfg
	{
		get
		{
			return _passModeCfg;
		}
		set
		{
			__isset.passModeCfg = true;
			this._passModeCfg = value;
		}
	}

	/// <summary>
	/// The spelling ShortCounterIndx is used consistently for the property, the field and the flag,
	/// while the type is ShortCounterIndex.
	/// </summary>
	public ShortCounterIndex ShortCounterIndx
	{
		get
		{
			return _shortCounterIndx;
		}
		set
		{
			__isset.shortCounterIndx = true;
			this._shortCounterIndx = value;
		}
	}

	public TourCfg TourCfg
	{
		get
		{
			return _tourCfg
			;
		}
		set
		{
			__isset.tourCfg = true;
			this._tourCfg = value;
		}
	}

	public AnnouncementSetting AnnouncementCfg
	{
		get
		{
			return _AnnouncementCfg;
		}
		set
		{
			__isset.AnnouncementCfg = true;
			this._AnnouncementCfg = value;
		}
	}

	public PresentBoxIcon PresentBoxIconCfg
	{
		get
		{
			return _PresentBoxIconCfg;
		}
		set
		{
			__isset.PresentBoxIconCfg = true;
			this._PresentBoxIconCfg = value;
		}
	}

	/// <summary>
	/// Decodes this record from iprot by looping over fields until a Stop marker, dispatching each
	/// on its numeric ID and expected wire type. Fields not received keep their previous values and
	/// flags, because nothing is reset first; reusing an instance for a second Read therefore
	/// merges the two streams. For example, with the fields (ID 2, Struct), (ID 6, I32), (ID 47,
	/// String) then Stop: InitAvatar is created and flagged, ID 6 reaches the default branch and is
	/// skipped, and ID 47 is skipped for the wrong type, leaving DefaultTutoMale at its previous
	/// value.
	/// </summary>
	public void Read (TProtocol iprot)
	{
		TField field;
		// Opens the struct framing; it is paired with ReadStructEnd after the loop so the protocol
		// stays balanced for any enclosing reader.
		iprot.ReadStructBegin();
		while(true) {
			field = iprot.ReadFieldBegin();
			// A Stop-typed field header marks the end of this struct's fields; it carries no body,
			// so the loop exits without calling ReadFieldEnd for it.
			if (field.Type == TType.Stop) { 
				break;
			}
			// The known IDs are not contiguous: 6 to 9, 22, 36, 46, 53, 64 to 66 and 72 have no
			// case and fall to the default skip, as does any ID above 81.
			switch (field.ID)
			{
				case 1:
				if (field.Type == TType.Struct)
				{
					// The new object is assigned through the setter before its own Read runs, so
					// the flag is already true. If the nested Read throws, this instance keeps a
					// partly filled object marked as set.
					ChatSetting = new ChatSetting();
					// The getter returns the object just stored, so the nested struct reads its
					// fields straight from the same protocol position.
					ChatSetting.Read(iprot);
				}
				else
				{
					// Skip consumes the whole value of the given wire type, including any nested
					// content, so the next ReadFieldBegin starts at a valid field header. Without
					// it the stream would be misaligned.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 2:
				if (field.Type == TType.Struct)
				{
					InitAvatar = new InitAvatar();
					InitAvatar.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 3:
				if (field.Type == TType.Struct)
				{
					RobotAvatar = new InitAvatar();
					RobotAvatar.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 4:
				if (field.Type == TType.Struct)
				{
					BoyModel = new NudeModel();
					BoyModel.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 5:
				if (field.Type == TType.Struct)
				{
					GirlModel = new NudeModel();
					GirlModel.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				// Numbering jumps from 5 to 10 here. An ID in 6 to 9 is consumed by the default
				// branch instead of being treated as an error.
				case 10:
				if (field.Type == TType.Struct)
				{
					DefaultDance = new DefaultRes();
					DefaultDance.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 11:
				if (field.Type == TType.Struct)
				{
					DefaultAction = new DefaultRes();
					DefaultAction.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 12:
				if (field.Type == TType.Struct)
				{
					DefaultItem = new DefaultRes();
					DefaultItem.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 13:
				if (field.Type == TType.Struct)
				{
					DefaultParticle = new DefaultRes();
					DefaultParticle.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 14:
				if (field.Type == TType.Struct)
				{
					this.DefaultMusic = new DefaultMusic();
					this.DefaultMusic.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 15:
				if (field.Type == TType.Struct)
				{
					// The capitalised setter is used here, which raises the same flag as the
					// lower-case defaultBgMusic setter.
					DefaultBgMusic = new DefaultRes();
					DefaultBgMusic.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 16:
				if (field.Type == TType.Struct) {
					this.DefaultOtherMusic = new DefaultRes();
					this.DefaultOtherMusic.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 17:
				if (field.Type == TType.Struct) {
					this.DefaultSound = new DefaultRes();
					this.DefaultSound.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 18:
				if (field.Type == TType.Struct) {
					this.DefaultUI = new DefaultRes();
					this.DefaultUI.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 19:
				if (field.Type == TType.Struct)
				{
					DefaultHelpUI = new DefaultRes();
					DefaultHelpUI.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 20:
				if (field.Type == TType.Struct)
				{
					NotifcationCfg = new NotificationCfg();
					NotifcationCfg.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 21:
				if (field.Type == TType.Struct) {
					this.OfflinePoint = new OfflinePointType();
					this.OfflinePoint.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				// There is no case 22, so a field with that ID is discarded even if it holds a
				// struct.
				case 23:
				if (field.Type == TType.Struct) {
					this.ContractTimeCoefficient = new ContractTimeCoefficient();
					this.ContractTimeCoefficient.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 24:
				if (field.Type == TType.Struct) {
					this.DanceSolo = new DanceSolo();
					this.DanceSolo.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 25:
				if (field.Type == TType.Struct) {
					this.ShadowConfig = new ShadowConfig();
					this.ShadowConfig.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 26:
				if (field.Type == TType.Struct) {
					this.Pkg = new Package();
					this.Pkg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 27:
				if (field.Type == TType.Struct) {
					this.PhotoReward = new PhotoReward();
					this.PhotoReward.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 28:
				if (field.Type == TType.Struct) {
					this.StatureModify = new StatureModify();
					this.StatureModify.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 29:
				if (field.Type == TType.Struct){
					DefaultIcon = new DefaultResName();
					DefaultIcon.Read(iprot);
				}else{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 30:
				if (field.Type == TType.Struct){
					WishCfg = new WishCfg();
					WishCfg.Read(iprot);
				}else{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 31:
				if (field.Type == TType.Struct){
					GiftCfg = new GiftCfg();
					GiftCfg.Read(iprot);
				}else{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 32:
				if (field.Type == TType.Struct) {
					this.MoneyCfg = new MoneyCfg();
					this.MoneyCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 33:
				if (field.Type == TType.Struct)
				{
					DefaultCamera = new DefaultResName();
					DefaultCamera.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 34:
				if (field.Type == TType.Struct){
					DefaultStagePoint = new DefaultResName();
					DefaultStagePoint.Read(iprot);
				}else{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 35:
				if (field.Type == TType.Struct){
					this.BtlAction = new BtlAction();
					this.BtlAction.Read(iprot);
				}else{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				// ID 36 has no case, so the sequence resumes at 37 after 35.
				case 37:
				if (field.Type == TType.Struct) {
					this.EffectParam = new EffectParam();
					this.EffectParam.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 38:
				if (field.Type == TType.Struct) {
					this.EffectCfg = new EffectCfg();
					this.EffectCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 39:
				if (field.Type == TType.Struct) {
					this.LotteryCfg = new LotteryCfg();
					this.LotteryCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 40:
				if (field.Type == TType.Struct) {
					this.SoundCfg = new SoundCfg();
					this.SoundCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 41:
				if (field.Type == TType.Struct) {
					this.TimeCfg = new TimeCfg();
					this.TimeCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 42:
				if (field.Type == TType.Struct) {
					this.PhotoCount = new PhotoCount();
					this.PhotoCount.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 43:
				if (field.Type == TType.Struct) {
					this.NoticeCfg = new NoticeCfg();
					this.NoticeCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 44:
				if (field.Type == TType.Struct) {
					this.ActivityCfg = new ActivityCfg();
					this.ActivityCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 45:
				if (field.Type == TType.Struct) {
					this.UpdateCfg = new UpdateCfg();
					this.UpdateCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				// Plain int fields are read inline with ReadI32 instead of a nested Read. A value
				// of 5 sent as I32 under ID 47 sets DefaultTutoMale to 5 and raises its flag; the
				// same ID sent as any other type is skipped, leaving both unchanged.
				case 47:
				if (field.Type == TType.I32) {
					this.DefaultTutoMale = iprot.ReadI32();
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 48:
				if (field.Type == TType.I32) {
					this.DefaultTutoFeMale = iprot.ReadI32();
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 49:
				if (field.Type == TType.Struct) {
					this.SystemFunction = new SystemFunction();
					this.SystemFunction.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 50:
				if (field.Type == TType.Struct) {
					this.CourseCfg = new CourseCfg();
					this.CourseCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 51:
				if (field.Type == TType.Struct) {
					this.Constellation = new ConstellationLottery();
					this.Constellation.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 52:
				if (field.Type == TType.Struct) {
					this.LobbyCfg = new LobbyCfg();
					this.LobbyCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				// ID 53 has no case and is skipped by the default branch.
				case 54:
				if (field.Type == TType.Struct) {
					this.GamePlayCfg = new GamePlayCfg();
					this.GamePlayCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 55:
				if (field.Type == TType.Struct) {
					this.LevelControlCfg = new LevelControlCfg();
					this.LevelControlCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 56:
				if (field.Type == TType.Struct) {
					this.ServerpushCfg = new ServerpushCfg();
					this.ServerpushCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 57:
				if (field.Type == TType.Struct) {
					this.FlyHeightCfg = new FlyHeightCfg();
					this.FlyHeightCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				// The only string field in this record. ReadString supplies the value, and the
				// setter raises __isset.ShowPictureURL even when the received string is empty.
				case 58:
				if (field.Type == TType.String) {
					this.ShowPictureURL = iprot.ReadString();
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 59:
				if (field.Type == TType.Struct) {
					this.AppStoreRate = new AppStoreRate();
					this.AppStoreRate.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 60:
				if (field.Type == TType.Struct) {
					this.MemberCfg = new MemberCfg();
					this.MemberCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 61:
				if (field.Type == TType.Struct) {
					this.GuildCfg = new GuildCfg();
					this.GuildCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 62:
				if (field.Type == TType.Struct)
				{
					// A repeated ID 62 in one stream replaces the earlier DancePartnerCfg with a
					// newly built one instead of merging the two.
					this.DancePartner = new DancePartnerCfg();
					this.DancePartner.Read(iprot);
				}else{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 63:
				if (field.Type == TType.Struct){
					this.PartnerAction = new PartnerAction();
					this.PartnerAction.Read(iprot);
				}else{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				// IDs 64, 65 and 66 have no cases, so the numbering continues at 67.
				case 67:
				if (field.Type == TType.Struct)
				{
					this.PopularityCfg = new PopularityCfg();
					this.PopularityCfg.Read(iprot);
				}else{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 68:
				if (field.Type == TType.Struct)
				{
					this.WeddingCfg = new WeddingCfg();
					this.WeddingCfg.Read(iprot);
				}else{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
				case 69:
				if (field.Type == TType.Struct) {
					this.AvatarCfg = new AvatarCfg();
					this.AvatarCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 70:
				if (field.Type == TType.Struct) {
					this.FruitSlots = new FruitSlots();
					this.FruitSlots.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 71:
				if (field.Type == TType.Struct) {
					this.ScoreWall = new ScoreWall();
					this.ScoreWall.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				// ID 72 has no case, so the numbering moves from 71 straight to 73.
				case 73:
				if (field.Type == TType.Struct) {
					this.ShareCfg = new ShareCfg();
					this.ShareCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 74:
				if (field.Type == TType.Struct) {
					// Builds a separate DefaultMusic instance for ID 74, independent of the one
					// built for ID 14.
					UiMusic = new DefaultMusic();
					UiMusic.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 75:
				if (field.Type == TType.Struct) {
					this.ActionPowerCfg = new ActionPowerCfg();
					this.ActionPowerCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 76:
				if (field.Type == TType.Struct) {
					this.BlueVIPGroup = new BlueVIPGroup();
					this.BlueVIPGroup.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 77:
				if (field.Type == TType.Struct) {
					this.PassModeCfg = new PassModeCfg();
					this.PassModeCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 78:
				if (field.Type == TType.Struct) {
					ShortCounterIndx = new ShortCounterIndex();
					ShortCounterIndx.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 79:
				if (field.Type == TType.Struct) {
					this.TourCfg = new TourCfg();
					this.TourCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				case 80:
				if (field.Type == TType.Struct) {
					this.AnnouncementCfg = new AnnouncementSetting();
					this.AnnouncementCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				// ID 81 is the highest ID this reader recognises; anything larger is skipped by
				// the default branch.
				case 81:
				if (field.Type == TType.Struct) {
					PresentBoxIconCfg = new PresentBoxIcon();
					PresentBoxIconCfg.Read(iprot);
				} else { 
					TProtocolUtil.Skip(iprot, field.Type); 
				}
				break;
				default:
				// Handles every unlisted ID regardless of its wire type, which lets streams
				// carrying extra fields still decode without error.
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Runs for every non-Stop field, whether it was decoded or skipped, so each
			// ReadFieldBegin is matched exactly once.
			iprot.ReadFieldEnd();
		}
		// Closes the framing opened by ReadStructBegin. It is reached only through the Stop break,
		// so a stream that ends without a Stop marker never gets here.
		iprot.ReadStructEnd();
	}

	public void Write(TProtocol oprot) {
		ClientLog.Instance.LogError("This function is deleted.");
	}

	/// <summary>
	/// One flag per settable field, each set to true only by the matching property setter. A flag
	/// that is true means a value was assigned, not that the value is non-null or non-zero.
	/// </summary>
	[Serializable]
	public struct Isset {
		/// <summary>
		/// Flag names follow the backing-field spelling, including the capitalised ShowPictureURL,
		/// DancePartner, UiMusic, AnnouncementCfg and PresentBoxIconCfg, so match them by name when
		/// adding a field.
		/// </summary>
		public bool chatSetting;
		public bool initAvatar;
		public bool robotAvatar;
		public bool boyModel;
		public bool girlModel;
		public bool defaultDance;
		public bool defaultAction;
		public bool defaultItem;
		public bool defaultParticle;
		public bool defaultMusic;
		public bool defaultBgMusic;
		public bool defaultOtherMusic;
		public bool defaultSound;
		public bool defaultUI;
		public bool defaultHelpUI;
		public bool notifcationCfg;
		public bool offlinePoint;
		public bool contractTimeCoefficient;
		public bool danceSolo;
		public bool shadowConfig;
		public bool pkg;
		public bool photoReward;
		public bool statureModify;
		public bool defaultIcon;
		public bool wishCfg;
		public bool giftCfg;
		public bool moneyCfg;
		public bool defaultCamera;
		public bool defaultStagePoint;
		public bool btlAction;
		public bool effectParam;
		public bool effectCfg;
		public bool lotteryCfg;
		public bool soundCfg;
		public bool timeCfg;
		public bool photoCount;
		public bool noticeCfg;
		public bool activityCfg;
		public bool updateCfg;
		/// <summary>
		/// The two int fields need these flags most, since their unset value 0 is also a value that
		/// can legitimately be received.
		/// </summary>
		public bool defaultTutoMale;
		public bool defaultTutoFeMale;
		public bool systemFunction;
		public bool courseCfg;
		public bool constellation;
		public bool lobbyCfg;
		public bool gamePlayCfg;
		public bool levelControlCfg;
		public bool serverpushCfg;
		public bool flyHeightCfg;
		/// <summary>
		/// Unlike most flags, this one starts with a capital letter because it mirrors the backing
		/// field _ShowPictureURL.
		/// </summary>
		public bool ShowPictureURL;
		public bool appStoreRate;
		public bool memberCfg;
		public bool guildCfg;
		public bool DancePartner;
		public bool partnerAction;
		public bool popularityCfg;
		public bool weddingCfg;
		public bool avatarCfg;
		public bool fruitSlots;
		public bool scoreWall;
		public bool shareCfg;
		public bool UiMusic;
		public bool actionPowerCfg;
		public bool blueVIPGroup;
		public bool passModeCfg;
		public bool shortCounterIndx;
		public bool tourCfg;
		public bool AnnouncementCfg;
		/// <summary>
		/// Last flag, matching the highest-numbered field, ID 81; a new field needs a flag here as
		/// well as a setter that raises it and a case in Read.
		/// </summary>
		public bool PresentBoxIconCfg;
	}
}
