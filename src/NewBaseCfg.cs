/*
 * Aggregates 56 optional configuration entries, 54 nested config structs, one list of
 * MusicVolumeCfg and one integer, and converts them to and from a Thrift protocol stream. Every
 * property setter raises a matching flag in __isset; Read walks field headers until a stop marker,
 * builds each nested struct by calling its own Read on the same protocol, and assigns it through
 * the setter. Write emits present fields in ascending ID order from 1 to 56, delegating each
 * nested struct to its own Write, then a stop marker. Read and Write must agree on every ID and
 * type for data to round-trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class NewBaseCfg : TBase
{
	/// <summary>
	/// Backing fields for the 56 wire fields; each stays null or 0 until its setter runs, whether
	/// called by code or by Read.
	/// </summary>
	private IconCfg _iconCfg;
	private AnnouncementCfg _announcementCfg;
	private PhotoCfg _photoCfg;
	private TourBOSSCfg _tourBOSSCfg;
	private VIPCfg _vIPCfg;
	private TouchCfg _touchCfg;
	private LBSCfg _lBSCfg;
	private GuideCfg _guideCfg;
	private ChatCfg _chatCfg;
	private MarryCfg _marryCfg;
	/// <summary>
	/// Declared with the fully qualified type from qxwl.danceOld; Read builds that same type for ID
	/// 11, so the field, its property and its Read case must change together.
	/// </summary>
	private qxwl.danceOld.DefaultStageCfg _defaultStageCfg;
	private BestFriendCfg _bestFriendCfg;
	private LoverCfg _loverCfg;
	private FriendCfg _friendCfg;
	private AvatarDIYCfg _avatarDIYCfg;
	private SingCfg _singCfg;
	private LoverModeCfg _loverModeCfg;
	private DanceCfg _danceCfg;
	private ExpressionAnimCfg _expressionAnimCfg;
	private GroundRoomCfg _groundRoomCfg;
	private ShopCfg _shopCfg;
	private NewGuildCfg _newGuildCfg;
	private HongBaoCfg _hongBaoCfg;
	private Athletics _athletics;
	private FontCfg _fontCfg;
	/// <summary>
	/// The only collection field; it keeps a reference to the assigned or freshly read list, so
	/// items added through that list appear in the next Write without touching the flag.
	/// </summary>
	private List<MusicVolumeCfg> _musicVolumeCfgs;
	private SDKCfg _sDKCfg;
	private FashionCfg _fashionCfg;
	private ComboSettingCfg _comboSettingCfg;
	private DYNGameCfg _dYNGameCfg;
	private EvolveCfg _evolveCfg;
	private SocialCfg _socialCfg;
	private GameEmotionCfg _gameEmotionCfg;
	private BadgeCfg _badgeCfg;
	private MobilePhoneBindingCfg _mobilePhoneBindingCfg;
	private NewShareCfg _newShareCfg;
	private FacebookInviteCfg _facebookInviteCfg;
	/// <summary>
	/// Holds the NewActivityShowCfgs struct, whose own Write emits its seven optional fields inside
	/// this object's field 38.
	/// </summary>
	private NewActivityShowCfgs _newActivityShowCfgs;
	private InviteCfg _inviteCfg;
	private BatchUseItemCfg _batchUseItemCfg;
	private TourNoviceCfg _tourNoviceCfg;
	private TrainCfg _trainCfg;
	private LoadingCfg _loadingCfg;
	private LuckyCarnivalCfg _luckyCarnivalCfg;
	private LotteryDefaultCfg _lotteryDefaultCfg;
	private CameraCfg _cameraCfg;
	private ResourceDownloadCfg _resourceDownloadCfg;
	private SkillCfg _skillCfg;
	/// <summary>
	/// The only scalar field; as an int it can't be null, so Write sends it whenever its flag is
	/// set, including a value of 0.
	/// </summary>
	private int _insufficientMemory;
	private Ranking _ranking;
	private MapGravityCfg _mapGravityCfg;
	private SearchCfg _searchCfg;
	private RandomMainTaskCfg _randomMainTaskCfg;
	private ScaleBtnGroupCfg _scaleBtnGroupCfg;
	private RechargeCfg _rechargeCfg;
	private RobotCfg _robotCfg;

	/// <summary>
	/// One flag per field, named like the backing field without the underscore. Setters raise them
	/// and nothing in this class lowers them; Write reads them, so a field reaches the stream only
	/// after its property has been assigned. A caller may clear a flag directly to suppress a field
	/// without discarding its value.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool iconCfg;
		public bool announcementCfg;
		public bool photoCfg;
		public bool tourBOSSCfg;
		public bool vIPCfg;
		public bool touchCfg;
		public bool lBSCfg;
		public bool guideCfg;
		public bool chatCfg;
		public bool marryCfg;
		public bool defaultStageCfg;
		public bool bestFriendCfg;
		public bool loverCfg;
		public bool friendCfg;
		public bool avatarDIYCfg;
		public bool singCfg;
		public bool loverModeCfg;
		public bool danceCfg;
		public bool expressionAnimCfg;
		public bool groundRoomCfg;
		public bool shopCfg;
		public bool newGuildCfg;
		public bool hongBaoCfg;
		public bool athletics;
		public bool fontCfg;
		public bool musicVolumeCfgs;
		public bool sDKCfg;
		public bool fashionCfg;
		public bool comboSettingCfg;
		public bool dYNGameCfg;
		public bool evolveCfg;
		public bool socialCfg;
		public bool gameEmotionCfg;
		public bool badgeCfg;
		public bool mobilePhoneBindingCfg;
		public bool newShareCfg;
		public bool facebookInviteCfg;
		public bool newActivityShowCfgs;
		public bool inviteCfg;
		public bool batchUseItemCfg;
		public bool tourNoviceCfg;
		public bool trainCfg;
		public bool loadingCfg;
		public bool luckyCarnivalCfg;
		public bool lotteryDefaultCfg;
		public bool cameraCfg;
		public bool resourceDownloadCfg;
		public bool skillCfg;
		public bool insufficientMemory;
		public bool ranking;
		public bool mapGravityCfg;
		public bool searchCfg;
		public bool randomMainTaskCfg;
		public bool scaleBtnGroupCfg;
		public bool rechargeCfg;
		public bool robotCfg;
	}

	/// <summary>
	/// Leaves every field null or 0 and every flag false; setters or Read fill the instance later.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public NewBaseCfg()
	{
	}

	/// <summary>
	/// Every property here follows one rule: the setter raises its flag before storing. Assigning
	/// null still raises the flag, yet Write then skips the field because it also tests for null,
	/// so for reference fields null and unset are sent alike.
	/// </summary>
	public IconCfg IconCfg
	{
		get { return _iconCfg; }
		set { __isset.iconCfg = true; _iconCfg = value; }
	}

	public AnnouncementCfg AnnouncementCfg
	{
		get { return _announcementCfg; }
		set { __isset.announcementCfg = true; _announcementCfg = value; }
	}

	public PhotoCfg PhotoCfg
	{
		get { return _photoCfg; }
		set { __isset.photoCfg = true; _photoCfg = value; }
	}

	public TourBOSSCfg TourBOSSCfg
	{
		get { return _tourBOSSCfg; }
		set { __isset.tourBOSSCfg = true; _tourBOSSCfg = value; }
	}

	public VIPCfg VIPCfg
	{
		get { return _vIPCfg; }
		set { __isset.vIPCfg = true; _vIPCfg = value; }
	}

	public TouchCfg TouchCfg
	{
		get { return _touchCfg; }
		set { __isset.touchCfg = true; _touchCfg = value; }
	}

	public LBSCfg LBSCfg
	{
		get { return _lBSCfg; }
		set { __isset.lBSCfg = true; _lBSCfg = value; }
	}

	public GuideCfg GuideCfg
	{
		get { return _guideCfg; }
		set { __isset.guideCfg = true; _guideCfg = value; }
	}

	public ChatCfg ChatCfg
	{
		get { return _chatCfg; }
		set { __isset.chatCfg = true; _chatCfg = value; }
	}

	public MarryCfg MarryCfg
	{
		get { return _marryCfg; }
		set { __isset.marryCfg = true; _marryCfg = value; }
	}

	public qxwl.danceOld.DefaultStageCfg DefaultStageCfg
	{
		get { return _defaultStageCfg; }
		set { __isset.defaultStageCfg = true; _defaultStageCfg = value; }
	}

	public BestFriendCfg BestFriendCfg
	{
		get { return _bestFriendCfg; }
		set { __isset.bestFriendCfg = true; _bestFriendCfg = value; }
	}

	public LoverCfg LoverCfg
	{
		get { return _loverCfg; }
		set { __isset.loverCfg = true; _loverCfg = value; }
	}

	public FriendCfg FriendCfg
	{
		get { return _friendCfg; }
		set { __isset.friendCfg = true; _friendCfg = value; }
	}

	public AvatarDIYCfg AvatarDIYCfg
	{
		get { return _avatarDIYCfg; }
		set { __isset.avatarDIYCfg = true; _avatarDIYCfg = value; }
	}

	public SingCfg SingCfg
	{
		get { return _singCfg; }
		set { __isset.singCfg = true; _singCfg = value; }
	}

	public LoverModeCfg LoverModeCfg
	{
		get { return _loverModeCfg; }
		set { __isset.loverModeCfg = true; _loverModeCfg = value; }
	}

	public DanceCfg DanceCfg
	{
		get { return _danceCfg; }
		set { __isset.danceCfg = true; _danceCfg = value; }
	}

	public ExpressionAnimCfg ExpressionAnimCfg
	{
		get { return _expressionAnimCfg; }
		set { __isset.expressionAnimCfg = true; _expressionAnimCfg = value; }
	}

	public GroundRoomCfg GroundRoomCfg
	{
		get { return _groundRoomCfg; }
		set { __isset.groundRoomCfg = true; _groundRoomCfg = value; }
	}

	public ShopCfg ShopCfg
	{
		get { return _shopCfg; }
		set { __isset.shopCfg = true; _shopCfg = value; }
	}

	public NewGuildCfg NewGuildCfg
	{
		get { return _newGuildCfg; }
		set { __isset.newGuildCfg = true; _newGuildCfg = value; }
	}

	public HongBaoCfg HongBaoCfg
	{
		get { return _hongBaoCfg; }
		set { __isset.hongBaoCfg = true; _hongBaoCfg = value; }
	}

	public Athletics Athletics
	{
		get { return _athletics; }
		set { __isset.athletics = true; _athletics = value; }
	}

	public FontCfg FontCfg
	{
		get { return _fontCfg; }
		set { __isset.fontCfg = true; _fontCfg = value; }
	}

	/// <summary>
	/// Replacing the list raises the flag; adding to or removing from the current list does not,
	/// and needs not once the list was assigned.
	/// </summary>
	public List<MusicVolumeCfg> MusicVolumeCfgs
	{
		get { return _musicVolumeCfgs; }
		set { __isset.musicVolumeCfgs = true; _musicVolumeCfgs = value; }
	}

	public SDKCfg SDKCfg
	{
		get { return _sDKCfg; }
		set { __isset.sDKCfg = true; _sDKCfg = value; }
	}

	public FashionCfg FashionCfg
	{
		get { return _fashionCfg; }
		set { __isset.fashionCfg = true; _fashionCfg = value; }
	}

	public ComboSettingCfg ComboSettingCfg
	{
		get { return _comboSettingCfg; }
		set { __isset.comboSettingCfg = true; _comboSettingCfg = value; }
	}

	public DYNGameCfg DYNGameCfg
	{
		get { return _dYNGameCfg; }
		set { __isset.dYNGameCfg = true; _dYNGameCfg = value; }
	}

	public EvolveCfg EvolveCfg
	{
		get { return _evolveCfg; }
		set { __isset.evolveCfg = true; _evolveCfg = value; }
	}

	public SocialCfg SocialCfg
	{
		get { return _socialCfg; }
		set { __isset.socialCfg = true; _socialCfg = value; }
	}

	public GameEmotionCfg GameEmotionCfg
	{
		get { return _gameEmotionCfg; }
		set { __isset.gameEmotionCfg = true; _gameEmotionCfg = value; }
	}

	public BadgeCfg BadgeCfg
	{
		get { return _badgeCfg; }
		set { __isset.badgeCfg = true; _badgeCfg = value; }
	}

	public MobilePhoneBindingCfg MobilePhoneBindingCfg
	{
		get { return _mobilePhoneBindingCfg; }
		set { __isset.mobilePhoneBindingCfg = true; _mobilePhoneBindingCfg = value; }
	}

	public NewShareCfg NewShareCfg
	{
		get { return _newShareCfg; }
		set { __isset.newShareCfg = true; _newShareCfg = value; }
	}

	public FacebookInviteCfg FacebookInviteCfg
	{
		get { return _facebookInviteCfg; }
		set { __isset.facebookInviteCfg = true; _facebookInviteCfg = value; }
	}

	/// <summary>
	/// Property name and type share the name NewActivityShowCfgs; the value is the nested struct,
	/// not a list.
	/// </summary>
	public NewActivityShowCfgs NewActivityShowCfgs
	{
		get { return _newActivityShowCfgs; }
		set { __isset.newActivityShowCfgs = true; _newActivityShowCfgs = value; }
	}

	public InviteCfg InviteCfg
	{
		get { return _inviteCfg; }
		set { __isset.inviteCfg = true; _inviteCfg = value; }
	}

	public BatchUseItemCfg BatchUseItemCfg
	{
		get { return _batchUseItemCfg; }
		set { __isset.batchUseItemCfg = true; _batchUseItemCfg = value; }
	}

	public TourNoviceCfg TourNoviceCfg
	{
		get { return _tourNoviceCfg; }
		set { __isset.tourNoviceCfg = true; _tourNoviceCfg = value; }
	}

	public TrainCfg TrainCfg
	{
		get { return _trainCfg; }
		set { __isset.trainCfg = true; _trainCfg = value; }
	}

	public LoadingCfg LoadingCfg
	{
		get { return _loadingCfg; }
		set { __isset.loadingCfg = true; _loadingCfg = value; }
	}

	public LuckyCarnivalCfg LuckyCarnivalCfg
	{
		get { return _luckyCarnivalCfg; }
		set { __isset.luckyCarnivalCfg = true; _luckyCarnivalCfg = value; }
	}

	public LotteryDefaultCfg LotteryDefaultCfg
	{
		get { return _lotteryDefaultCfg; }
		set { __isset.lotteryDefaultCfg = true; _lotteryDefaultCfg = value; }
	}

	public CameraCfg CameraCfg
	{
		get { return _cameraCfg; }
		set { __isset.cameraCfg = true; _cameraCfg = value; }
	}

	public ResourceDownloadCfg ResourceDownloadCfg
	{
		get { return _resourceDownloadCfg; }
		set { __isset.resourceDownloadCfg = true; _resourceDownloadCfg = value; }
	}

	public SkillCfg SkillCfg
	{
		get { return _skillCfg; }
		set { __isset.skillCfg = true; _skillCfg = value; }
	}

	/// <summary>
	/// Reads 0 both when unset and when received as 0; check __isset.insufficientMemory to tell the
	/// two apart.
	/// </summary>
	public int InsufficientMemory
	{
		get { return _insufficientMemory; }
		set { __isset.insufficientMemory = true; _insufficientMemory = value; }
	}

	public Ranking Ranking
	{
		get { return _ranking; }
		set { __isset.ranking = true; _ranking = value; }
	}

	public MapGravityCfg MapGravityCfg
	{
		get { return _mapGravityCfg; }
		set { __isset.mapGravityCfg = true; _mapGravityCfg = value; }
	}

	public SearchCfg SearchCfg
	{
		get { return _searchCfg; }
		set { __isset.searchCfg = true; _searchCfg = value; }
	}

	public RandomMainTaskCfg RandomMainTaskCfg
	{
		get { return _randomMainTaskCfg; }
		set { __isset.randomMainTaskCfg = true; _randomMainTaskCfg = value; }
	}

	public ScaleBtnGroupCfg ScaleBtnGroupCfg
	{
		get { return _scaleBtnGroupCfg; }
		set { __isset.scaleBtnGroupCfg = true; _scaleBtnGroupCfg = value; }
	}

	public RechargeCfg RechargeCfg
	{
		get { return _rechargeCfg; }
		set { __isset.rechargeCfg = true; _rechargeCfg = value; }
	}

	public RobotCfg RobotCfg
	{
		get { return _robotCfg; }
		set { __isset.robotCfg = true; _robotCfg = value; }
	}

	/// <summary>
	/// Consumes exactly one struct from iprot. Existing values are not cleared first, so a field
	/// absent from the stream keeps whatever the instance held, and an ID repeated in the stream
	/// ends with its last value. Each nested config is built new, filled by its own Read on the
	/// same protocol, and only then assigned.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		// ReadStructBegin pairs with ReadStructEnd after the loop; nested Read calls bracket their
		// own structs the same way, so each call leaves the protocol positioned right after its
		// struct.
		iprot.ReadStructBegin();
		while (true)
		{
			// A header of type Stop carries no ID and ends the struct; an empty struct is this
			// header alone and leaves every property and flag as it was.
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			// Case labels are the wire IDs and must match those used in Write: IconCfg is 1,
			// MusicVolumeCfgs 26, InsufficientMemory 49 and RobotCfg 56. A mismatch makes a value
			// land under the wrong property or be skipped.
			switch (field.ID)
			{
			case 1:
				// The type check guards against this ID arriving with another type; that value is
				// skipped and IconCfg with its flag stays as it was.
				if (field.Type == TType.Struct)
				{
					// The nested object is complete before assignment, so if its Read throws, the
					// property keeps its previous value. Example: a stream holding field 1 as a
					// struct, then Stop, sets only IconCfg and its flag; the other 55 properties
					// are untouched.
					IconCfg _elem0 = new IconCfg();
					_elem0.Read(iprot);
					IconCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Struct)
				{
					AnnouncementCfg _elem1 = new AnnouncementCfg();
					_elem1.Read(iprot);
					AnnouncementCfg = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Struct)
				{
					PhotoCfg _elem2 = new PhotoCfg();
					_elem2.Read(iprot);
					PhotoCfg = _elem2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Struct)
				{
					TourBOSSCfg _elem3 = new TourBOSSCfg();
					_elem3.Read(iprot);
					TourBOSSCfg = _elem3;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.Struct)
				{
					VIPCfg _elem4 = new VIPCfg();
					_elem4.Read(iprot);
					VIPCfg = _elem4;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.Struct)
				{
					TouchCfg _elem5 = new TouchCfg();
					_elem5.Read(iprot);
					TouchCfg = _elem5;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.Struct)
				{
					LBSCfg _elem6 = new LBSCfg();
					_elem6.Read(iprot);
					LBSCfg = _elem6;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.Struct)
				{
					GuideCfg _elem7 = new GuideCfg();
					_elem7.Read(iprot);
					GuideCfg = _elem7;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.Struct)
				{
					ChatCfg _elem8 = new ChatCfg();
					_elem8.Read(iprot);
					ChatCfg = _elem8;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.Struct)
				{
					MarryCfg _elem9 = new MarryCfg();
					_elem9.Read(iprot);
					MarryCfg = _elem9;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.Struct)
				{
					qxwl.danceOld.DefaultStageCfg _elem10 = new qxwl.danceOld.DefaultStageCfg();
					_elem10.Read(iprot);
					DefaultStageCfg = _elem10;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.Struct)
				{
					BestFriendCfg _elem11 = new BestFriendCfg();
					_elem11.Read(iprot);
					BestFriendCfg = _elem11;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.Struct)
				{
					LoverCfg _elem12 = new LoverCfg();
					_elem12.Read(iprot);
					LoverCfg = _elem12;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.Struct)
				{
					FriendCfg _elem13 = new FriendCfg();
					_elem13.Read(iprot);
					FriendCfg = _elem13;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.Struct)
				{
					AvatarDIYCfg _elem14 = new AvatarDIYCfg();
					_elem14.Read(iprot);
					AvatarDIYCfg = _elem14;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.Struct)
				{
					SingCfg _elem15 = new SingCfg();
					_elem15.Read(iprot);
					SingCfg = _elem15;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 17:
				if (field.Type == TType.Struct)
				{
					LoverModeCfg _elem16 = new LoverModeCfg();
					_elem16.Read(iprot);
					LoverModeCfg = _elem16;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 18:
				if (field.Type == TType.Struct)
				{
					DanceCfg _elem17 = new DanceCfg();
					_elem17.Read(iprot);
					DanceCfg = _elem17;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 19:
				if (field.Type == TType.Struct)
				{
					ExpressionAnimCfg _elem18 = new ExpressionAnimCfg();
					_elem18.Read(iprot);
					ExpressionAnimCfg = _elem18;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 20:
				if (field.Type == TType.Struct)
				{
					GroundRoomCfg _elem19 = new GroundRoomCfg();
					_elem19.Read(iprot);
					GroundRoomCfg = _elem19;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 21:
				if (field.Type == TType.Struct)
				{
					ShopCfg _elem20 = new ShopCfg();
					_elem20.Read(iprot);
					ShopCfg = _elem20;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 22:
				if (field.Type == TType.Struct)
				{
					NewGuildCfg _elem21 = new NewGuildCfg();
					_elem21.Read(iprot);
					NewGuildCfg = _elem21;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 23:
				if (field.Type == TType.Struct)
				{
					HongBaoCfg _elem22 = new HongBaoCfg();
					_elem22.Read(iprot);
					HongBaoCfg = _elem22;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 24:
				if (field.Type == TType.Struct)
				{
					Athletics _elem23 = new Athletics();
					_elem23.Read(iprot);
					Athletics = _elem23;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 25:
				if (field.Type == TType.Struct)
				{
					FontCfg _elem24 = new FontCfg();
					_elem24.Read(iprot);
					FontCfg = _elem24;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 26:
				// ID 26 is the one list. Its header gives an element count and exactly that many
				// MusicVolumeCfg structs are read in order; for example a count of 3 yields a new
				// list of three new elements, while a count of 0 or below yields an empty list
				// that is still assigned and flagged.
				if (field.Type == TType.List)
				{
					List<MusicVolumeCfg> _list25 = new List<MusicVolumeCfg>();
					TList _tlist25 = iprot.ReadListBegin();
					for (int _i25 = 0; _i25 < _tlist25.Count; ++_i25)
					{
						// Each element is a new object whose own Read consumes its struct body, so
						// elements share no state.
						MusicVolumeCfg _elem26 = new MusicVolumeCfg();
						_elem26.Read(iprot);
						_list25.Add(_elem26);
					}
					// ReadListEnd must come after the last element so the protocol is at the field
					// end when ReadFieldEnd runs.
					iprot.ReadListEnd();
					// A fresh list replaces any earlier one rather than appending to it, so a
					// repeated ID 26 keeps only its last list.
					MusicVolumeCfgs = _list25;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 27:
				if (field.Type == TType.Struct)
				{
					SDKCfg _elem27 = new SDKCfg();
					_elem27.Read(iprot);
					SDKCfg = _elem27;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 28:
				if (field.Type == TType.Struct)
				{
					FashionCfg _elem28 = new FashionCfg();
					_elem28.Read(iprot);
					FashionCfg = _elem28;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 29:
				if (field.Type == TType.Struct)
				{
					ComboSettingCfg _elem29 = new ComboSettingCfg();
					_elem29.Read(iprot);
					ComboSettingCfg = _elem29;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 30:
				if (field.Type == TType.Struct)
				{
					DYNGameCfg _elem30 = new DYNGameCfg();
					_elem30.Read(iprot);
					DYNGameCfg = _elem30;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 31:
				if (field.Type == TType.Struct)
				{
					EvolveCfg _elem31 = new EvolveCfg();
					_elem31.Read(iprot);
					EvolveCfg = _elem31;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 32:
				if (field.Type == TType.Struct)
				{
					SocialCfg _elem32 = new SocialCfg();
					_elem32.Read(iprot);
					SocialCfg = _elem32;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 33:
				if (field.Type == TType.Struct)
				{
					GameEmotionCfg _elem33 = new GameEmotionCfg();
					_elem33.Read(iprot);
					GameEmotionCfg = _elem33;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 34:
				if (field.Type == TType.Struct)
				{
					BadgeCfg _elem34 = new BadgeCfg();
					_elem34.Read(iprot);
					BadgeCfg = _elem34;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 35:
				if (field.Type == TType.Struct)
				{
					MobilePhoneBindingCfg _elem35 = new MobilePhoneBindingCfg();
					_elem35.Read(iprot);
					MobilePhoneBindingCfg = _elem35;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 36:
				if (field.Type == TType.Struct)
				{
					NewShareCfg _elem36 = new NewShareCfg();
					_elem36.Read(iprot);
					NewShareCfg = _elem36;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 37:
				if (field.Type == TType.Struct)
				{
					FacebookInviteCfg _elem37 = new FacebookInviteCfg();
					_elem37.Read(iprot);
					FacebookInviteCfg = _elem37;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// NewActivityShowCfgs.Read runs its own field loop and returns after its stop marker
			// and struct end; control then resumes here for ReadFieldEnd.
			case 38:
				if (field.Type == TType.Struct)
				{
					NewActivityShowCfgs _elem38 = new NewActivityShowCfgs();
					_elem38.Read(iprot);
					NewActivityShowCfgs = _elem38;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 39:
				if (field.Type == TType.Struct)
				{
					InviteCfg _elem39 = new InviteCfg();
					_elem39.Read(iprot);
					InviteCfg = _elem39;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 40:
				if (field.Type == TType.Struct)
				{
					BatchUseItemCfg _elem40 = new BatchUseItemCfg();
					_elem40.Read(iprot);
					BatchUseItemCfg = _elem40;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 41:
				if (field.Type == TType.Struct)
				{
					TourNoviceCfg _elem41 = new TourNoviceCfg();
					_elem41.Read(iprot);
					TourNoviceCfg = _elem41;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 42:
				if (field.Type == TType.Struct)
				{
					TrainCfg _elem42 = new TrainCfg();
					_elem42.Read(iprot);
					TrainCfg = _elem42;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 43:
				if (field.Type == TType.Struct)
				{
					LoadingCfg _elem43 = new LoadingCfg();
					_elem43.Read(iprot);
					LoadingCfg = _elem43;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 44:
				if (field.Type == TType.Struct)
				{
					LuckyCarnivalCfg _elem44 = new LuckyCarnivalCfg();
					_elem44.Read(iprot);
					LuckyCarnivalCfg = _elem44;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 45:
				if (field.Type == TType.Struct)
				{
					LotteryDefaultCfg _elem45 = new LotteryDefaultCfg();
					_elem45.Read(iprot);
					LotteryDefaultCfg = _elem45;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 46:
				if (field.Type == TType.Struct)
				{
					CameraCfg _elem46 = new CameraCfg();
					_elem46.Read(iprot);
					CameraCfg = _elem46;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 47:
				if (field.Type == TType.Struct)
				{
					ResourceDownloadCfg _elem47 = new ResourceDownloadCfg();
					_elem47.Read(iprot);
					ResourceDownloadCfg = _elem47;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 48:
				if (field.Type == TType.Struct)
				{
					SkillCfg _elem48 = new SkillCfg();
					_elem48.Read(iprot);
					SkillCfg = _elem48;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 49:
				// ID 49 is the only integer among struct-typed IDs; if it arrives as a struct, the
				// skip branch drops it and InsufficientMemory keeps its value.
				if (field.Type == TType.I32)
				{
					InsufficientMemory = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 50:
				if (field.Type == TType.Struct)
				{
					Ranking _elem49 = new Ranking();
					_elem49.Read(iprot);
					Ranking = _elem49;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 51:
				if (field.Type == TType.Struct)
				{
					MapGravityCfg _elem50 = new MapGravityCfg();
					_elem50.Read(iprot);
					MapGravityCfg = _elem50;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 52:
				if (field.Type == TType.Struct)
				{
					SearchCfg _elem51 = new SearchCfg();
					_elem51.Read(iprot);
					SearchCfg = _elem51;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 53:
				if (field.Type == TType.Struct)
				{
					RandomMainTaskCfg _elem52 = new RandomMainTaskCfg();
					_elem52.Read(iprot);
					RandomMainTaskCfg = _elem52;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 54:
				if (field.Type == TType.Struct)
				{
					ScaleBtnGroupCfg _elem53 = new ScaleBtnGroupCfg();
					_elem53.Read(iprot);
					ScaleBtnGroupCfg = _elem53;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 55:
				if (field.Type == TType.Struct)
				{
					RechargeCfg _elem54 = new RechargeCfg();
					_elem54.Read(iprot);
					RechargeCfg = _elem54;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 56:
				if (field.Type == TType.Struct)
				{
					RobotCfg _elem55 = new RobotCfg();
					_elem55.Read(iprot);
					RobotCfg = _elem55;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 56 are skipped whole, including any nested structs or lists they
			// contain, so streams carrying extra fields still load.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Each field, read or skipped, closes with ReadFieldEnd before the next header is
			// read.
			iprot.ReadFieldEnd();
		}
		// Closes the struct opened by ReadStructBegin; when this object is nested, the parent's
		// ReadFieldEnd follows next.
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Emits the struct header, then every present field in ascending ID, then a stop marker and
	/// the struct end. A field counts as present when its flag is set and, for reference fields,
	/// its value is not null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("NewBaseCfg");
		// Whether the struct name itself reaches the stream depends on the protocol in use;
		// WriteStructEnd at the end must pair with this call.
		oprot.WriteStructBegin(struc);
		// A single TField is reused; each block overwrites Name, Type and ID before
		// WriteFieldBegin, so any new block must set all three.
		TField field = new TField();
		// Both tests count: the null test keeps a flagged null from being written, and the flag
		// lets a caller suppress a non-null value by clearing it.
		if (IconCfg != null && __isset.iconCfg)
		{
			// The name goes into the field header, but Read dispatches on the ID alone.
			field.Name = "iconCfg";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The nested Write emits its own struct begin, flagged fields, stop marker and struct
			// end between this field's begin and end.
			IconCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (AnnouncementCfg != null && __isset.announcementCfg)
		{
			field.Name = "announcementCfg";
			field.Type = TType.Struct;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			AnnouncementCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (PhotoCfg != null && __isset.photoCfg)
		{
			field.Name = "photoCfg";
			field.Type = TType.Struct;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			PhotoCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (TourBOSSCfg != null && __isset.tourBOSSCfg)
		{
			field.Name = "tourBOSSCfg";
			field.Type = TType.Struct;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			TourBOSSCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (VIPCfg != null && __isset.vIPCfg)
		{
			field.Name = "vIPCfg";
			field.Type = TType.Struct;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			VIPCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (TouchCfg != null && __isset.touchCfg)
		{
			field.Name = "touchCfg";
			field.Type = TType.Struct;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			TouchCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (LBSCfg != null && __isset.lBSCfg)
		{
			field.Name = "lBSCfg";
			field.Type = TType.Struct;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			LBSCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (GuideCfg != null && __isset.guideCfg)
		{
			field.Name = "guideCfg";
			field.Type = TType.Struct;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			GuideCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (ChatCfg != null && __isset.chatCfg)
		{
			field.Name = "chatCfg";
			field.Type = TType.Struct;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			ChatCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (MarryCfg != null && __isset.marryCfg)
		{
			field.Name = "marryCfg";
			field.Type = TType.Struct;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			MarryCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (DefaultStageCfg != null && __isset.defaultStageCfg)
		{
			field.Name = "defaultStageCfg";
			field.Type = TType.Struct;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			DefaultStageCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (BestFriendCfg != null && __isset.bestFriendCfg)
		{
			field.Name = "bestFriendCfg";
			field.Type = TType.Struct;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			BestFriendCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (LoverCfg != null && __isset.loverCfg)
		{
			field.Name = "loverCfg";
			field.Type = TType.Struct;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			LoverCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (FriendCfg != null && __isset.friendCfg)
		{
			field.Name = "friendCfg";
			field.Type = TType.Struct;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			FriendCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (AvatarDIYCfg != null && __isset.avatarDIYCfg)
		{
			field.Name = "avatarDIYCfg";
			field.Type = TType.Struct;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			AvatarDIYCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (SingCfg != null && __isset.singCfg)
		{
			field.Name = "singCfg";
			field.Type = TType.Struct;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			SingCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (LoverModeCfg != null && __isset.loverModeCfg)
		{
			field.Name = "loverModeCfg";
			field.Type = TType.Struct;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			LoverModeCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (DanceCfg != null && __isset.danceCfg)
		{
			field.Name = "danceCfg";
			field.Type = TType.Struct;
			field.ID = 18;
			oprot.WriteFieldBegin(field);
			DanceCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (ExpressionAnimCfg != null && __isset.expressionAnimCfg)
		{
			field.Name = "expressionAnimCfg";
			field.Type = TType.Struct;
			field.ID = 19;
			oprot.WriteFieldBegin(field);
			ExpressionAnimCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (GroundRoomCfg != null && __isset.groundRoomCfg)
		{
			field.Name = "groundRoomCfg";
			field.Type = TType.Struct;
			field.ID = 20;
			oprot.WriteFieldBegin(field);
			GroundRoomCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (ShopCfg != null && __isset.shopCfg)
		{
			field.Name = "shopCfg";
			field.Type = TType.Struct;
			field.ID = 21;
			oprot.WriteFieldBegin(field);
			ShopCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (NewGuildCfg != null && __isset.newGuildCfg)
		{
			field.Name = "newGuildCfg";
			field.Type = TType.Struct;
			field.ID = 22;
			oprot.WriteFieldBegin(field);
			NewGuildCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (HongBaoCfg != null && __isset.hongBaoCfg)
		{
			field.Name = "hongBaoCfg";
			field.Type = TType.Struct;
			field.ID = 23;
			oprot.WriteFieldBegin(field);
			HongBaoCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (Athletics != null && __isset.athletics)
		{
			field.Name = "athletics";
			field.Type = TType.Struct;
			field.ID = 24;
			oprot.WriteFieldBegin(field);
			Athletics.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (FontCfg != null && __isset.fontCfg)
		{
			field.Name = "fontCfg";
			field.Type = TType.Struct;
			field.ID = 25;
			oprot.WriteFieldBegin(field);
			FontCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// The list header states element type Struct and the current Count, then each element
		// writes itself; for example a list of two entries yields a header with count 2 followed
		// by two struct bodies. An empty list is still written, as a header with count 0.
		if (MusicVolumeCfgs != null && __isset.musicVolumeCfgs)
		{
			field.Name = "musicVolumeCfgs";
			field.Type = TType.List;
			field.ID = 26;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, MusicVolumeCfgs.Count));
			// foreach throws if the list changes during enumeration, which would leave a partial
			// list in the stream.
			foreach (MusicVolumeCfg _iter55 in MusicVolumeCfgs)
			{
				_iter55.Write(oprot);
			}
			oprot.WriteListEnd();
			// WriteFieldEnd follows WriteListEnd so the list closes inside its field, the nesting
			// Read expects.
			oprot.WriteFieldEnd();
		}
		if (SDKCfg != null && __isset.sDKCfg)
		{
			field.Name = "sDKCfg";
			field.Type = TType.Struct;
			field.ID = 27;
			oprot.WriteFieldBegin(field);
			SDKCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (FashionCfg != null && __isset.fashionCfg)
		{
			field.Name = "fashionCfg";
			field.Type = TType.Struct;
			field.ID = 28;
			oprot.WriteFieldBegin(field);
			FashionCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (ComboSettingCfg != null && __isset.comboSettingCfg)
		{
			field.Name = "comboSettingCfg";
			field.Type = TType.Struct;
			field.ID = 29;
			oprot.WriteFieldBegin(field);
			ComboSettingCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (DYNGameCfg != null && __isset.dYNGameCfg)
		{
			field.Name = "dYNGameCfg";
			field.Type = TType.Struct;
			field.ID = 30;
			oprot.WriteFieldBegin(field);
			DYNGameCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (EvolveCfg != null && __isset.evolveCfg)
		{
			field.Name = "evolveCfg";
			field.Type = TType.Struct;
			field.ID = 31;
			oprot.WriteFieldBegin(field);
			EvolveCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (SocialCfg != null && __isset.socialCfg)
		{
			field.Name = "socialCfg";
			field.Type = TType.Struct;
			field.ID = 32;
			oprot.WriteFieldBegin(field);
			SocialCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (GameEmotionCfg != null && __isset.gameEmotionCfg)
		{
			field.Name = "gameEmotionCfg";
			field.Type = TType.Struct;
			field.ID = 33;
			oprot.WriteFieldBegin(field);
			GameEmotionCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (BadgeCfg != null && __isset.badgeCfg)
		{
			field.Name = "badgeCfg";
			field.Type = TType.Struct;
			field.ID = 34;
			oprot.WriteFieldBegin(field);
			BadgeCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (MobilePhoneBindingCfg != null && __isset.mobilePhoneBindingCfg)
		{
			field.Name = "mobilePhoneBindingCfg";
			field.Type = TType.Struct;
			field.ID = 35;
			oprot.WriteFieldBegin(field);
			MobilePhoneBindingCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (NewShareCfg != null && __isset.newShareCfg)
		{
			field.Name = "newShareCfg";
			field.Type = TType.Struct;
			field.ID = 36;
			oprot.WriteFieldBegin(field);
			NewShareCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (FacebookInviteCfg != null && __isset.facebookInviteCfg)
		{
			field.Name = "facebookInviteCfg";
			field.Type = TType.Struct;
			field.ID = 37;
			oprot.WriteFieldBegin(field);
			FacebookInviteCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// The nested Write emits only that struct's flagged fields, so field 38 may hold an empty
		// struct of just a stop marker.
		if (NewActivityShowCfgs != null && __isset.newActivityShowCfgs)
		{
			field.Name = "newActivityShowCfgs";
			field.Type = TType.Struct;
			field.ID = 38;
			oprot.WriteFieldBegin(field);
			NewActivityShowCfgs.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (InviteCfg != null && __isset.inviteCfg)
		{
			field.Name = "inviteCfg";
			field.Type = TType.Struct;
			field.ID = 39;
			oprot.WriteFieldBegin(field);
			InviteCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (BatchUseItemCfg != null && __isset.batchUseItemCfg)
		{
			field.Name = "batchUseItemCfg";
			field.Type = TType.Struct;
			field.ID = 40;
			oprot.WriteFieldBegin(field);
			BatchUseItemCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (TourNoviceCfg != null && __isset.tourNoviceCfg)
		{
			field.Name = "tourNoviceCfg";
			field.Type = TType.Struct;
			field.ID = 41;
			oprot.WriteFieldBegin(field);
			TourNoviceCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (TrainCfg != null && __isset.trainCfg)
		{
			field.Name = "trainCfg";
			field.Type = TType.Struct;
			field.ID = 42;
			oprot.WriteFieldBegin(field);
			TrainCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (LoadingCfg != null && __isset.loadingCfg)
		{
			field.Name = "loadingCfg";
			field.Type = TType.Struct;
			field.ID = 43;
			oprot.WriteFieldBegin(field);
			LoadingCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (LuckyCarnivalCfg != null && __isset.luckyCarnivalCfg)
		{
			field.Name = "luckyCarnivalCfg";
			field.Type = TType.Struct;
			field.ID = 44;
			oprot.WriteFieldBegin(field);
			LuckyCarnivalCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (LotteryDefaultCfg != null && __isset.lotteryDefaultCfg)
		{
			field.Name = "lotteryDefaultCfg";
			field.Type = TType.Struct;
			field.ID = 45;
			oprot.WriteFieldBegin(field);
			LotteryDefaultCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (CameraCfg != null && __isset.cameraCfg)
		{
			field.Name = "cameraCfg";
			field.Type = TType.Struct;
			field.ID = 46;
			oprot.WriteFieldBegin(field);
			CameraCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (ResourceDownloadCfg != null && __isset.resourceDownloadCfg)
		{
			field.Name = "resourceDownloadCfg";
			field.Type = TType.Struct;
			field.ID = 47;
			oprot.WriteFieldBegin(field);
			ResourceDownloadCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (SkillCfg != null && __isset.skillCfg)
		{
			field.Name = "skillCfg";
			field.Type = TType.Struct;
			field.ID = 48;
			oprot.WriteFieldBegin(field);
			SkillCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// No null test for an integer: a flagged 0 is written, and an unflagged value of any size
		// is not.
		if (__isset.insufficientMemory)
		{
			field.Name = "insufficientMemory";
			field.Type = TType.I32;
			field.ID = 49;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(InsufficientMemory);
			oprot.WriteFieldEnd();
		}
		// Ranking resumes the struct-typed blocks after the integer at ID 49; IDs run from 1 to 56
		// without gaps.
		if (Ranking != null && __isset.ranking)
		{
			field.Name = "ranking";
			field.Type = TType.Struct;
			field.ID = 50;
			oprot.WriteFieldBegin(field);
			Ranking.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (MapGravityCfg != null && __isset.mapGravityCfg)
		{
			field.Name = "mapGravityCfg";
			field.Type = TType.Struct;
			field.ID = 51;
			oprot.WriteFieldBegin(field);
			MapGravityCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (SearchCfg != null && __isset.searchCfg)
		{
			field.Name = "searchCfg";
			field.Type = TType.Struct;
			field.ID = 52;
			oprot.WriteFieldBegin(field);
			SearchCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (RandomMainTaskCfg != null && __isset.randomMainTaskCfg)
		{
			field.Name = "randomMainTaskCfg";
			field.Type = TType.Struct;
			field.ID = 53;
			oprot.WriteFieldBegin(field);
			RandomMainTaskCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (ScaleBtnGroupCfg != null && __isset.scaleBtnGroupCfg)
		{
			field.Name = "scaleBtnGroupCfg";
			field.Type = TType.Struct;
			field.ID = 54;
			oprot.WriteFieldBegin(field);
			ScaleBtnGroupCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (RechargeCfg != null && __isset.rechargeCfg)
		{
			field.Name = "rechargeCfg";
			field.Type = TType.Struct;
			field.ID = 55;
			oprot.WriteFieldBegin(field);
			RechargeCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// RobotCfg at ID 56 is the highest ID; an added field needs a new ID above it here and a
		// matching case with the same ID and type in Read.
		if (RobotCfg != null && __isset.robotCfg)
		{
			field.Name = "robotCfg";
			field.Type = TType.Struct;
			field.ID = 56;
			oprot.WriteFieldBegin(field);
			RobotCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends Read's loop on the receiving side; without it the following bytes
		// would be taken as another field header.
		oprot.WriteFieldStop();
		// Closes the struct; when this object is nested, the parent writes its WriteFieldEnd after
		// this returns.
		oprot.WriteStructEnd();
	}
}
