/*
 * Declares int-backed enums for game, shop, ranking, room, input and display states, with every
 * value written out. The global using directive imports the Legacy26 namespace into every file of
 * the compilation, so these enums and the effect IDs beside them need no using line elsewhere.
 * Many enums end in a Max entry one past the last real value, and a few put a -1 None outside that
 * range.
 */
global using Legacy26;
namespace Legacy26
{
/// <summary>
/// Valid states are 0 to 2; Max is 3, one past Select.
/// </summary>
public enum EFavariteBtnState : int
{
    CanSave = 0,
    CanUse = 1,
    Select = 2,
    Max = 3,
}

/// <summary>
/// MAX is 8, one past NotSale, so real categories run 0 to 7.
/// </summary>
public enum EFirstCategory : int
{
    Diamond = 0,
    FreeDiamond = 1,
    Gift = 2,
    Score = 3,
    Lovers = 4,
    VIP = 5,
    Classic = 6,
    NotSale = 7,
    MAX = 8,
}

public enum EFriendListUsage : int
{
    Wishing = 0,
    Present = 1,
    EUsage_NoStat = 2,
}

public enum EFuncOperator : int
{
    EFO_Set = 0,
    EFO_Inc = 1,
    EFO_Dec = 2,
}

/// <summary>
/// Numbered name for name like ELimitTarget (0 to 5), so casting EFT_RandomExceptMe (5) through int
/// gives ELT_RandomExceptMe.
/// </summary>
public enum EFuncTarget : int
{
    EFT_Target = 0,
    EFT_User = 1,
    EFT_All = 2,
    EFT_ExceptMe = 3,
    EFT_Random = 4,
    EFT_RandomExceptMe = 5,
}

public enum EGAMEPLAY_LOADRES_STATE : int
{
    None = 0,
    Loading = 1,
    Complete = 2,
}

/// <summary>
/// Values skip 2, 4 and 5, so an int such as 2 cast to this type is a value with no name, and
/// Enum.IsDefined returns false for it.
/// </summary>
public enum EGameLineState : int
{
    Full = 0,
    Normal = 1,
    Closed = 3,
    Fluency = 6,
}

/// <summary>
/// None is 0, so it is also the default value of a new field of this type.
/// </summary>
public enum EGameModel : int
{
    EGameModel_None = 0,
    EGameModel_Dym = 1,
    EGameModel_Trd = 2,
    EGameModel_Btl = 3,
    EGameModel_Trd4 = 4,
    EGameModel_Frt = 5,
    EGameModel_PhotoBoss = 6,
}

public enum EGroundEntryType : int
{
    None = 0,
    EnterSpringArea = 1,
    LeaveSpringArea = 2,
    EnterDanceArea = 3,
    LeaveDanceArea = 4,
}

public enum EHeelTypes : int
{
    Heel_Invisible_Foot = 0,
    Heel_Flat = 1,
    Heel_Low = 2,
    Heel_High = 3,
}

public enum EHideMeshType : int
{
    SimpleMesh = 0,
    WardrobeEffect = 1,
    Max = 2,
}

/// <summary>
/// Values run in sequence rather than as bit flags: HideStage (1) OR HideWing (2) gives 3, which is
/// Max, not a combination.
/// </summary>
public enum EHideType : int
{
    None = 0,
    HideStage = 1,
    HideWing = 2,
    Max = 3,
}

public enum EInputDataExtendsState : int
{
    NONE = 0,
    ACTION_EFF = 1,
    PLAY_ACTION = 2,
    READY_PRINT_SCREEN = 3,
    ALLOW_PRINT_SCREEN = 4,
    END_PRINT_SCREEN = 5,
    MUSIC_END = 6,
}

/// <summary>
/// Results rise from Miss (1) to MasterPerfect (5), so comparing the integers ranks them; None (0)
/// sits below Miss and Max (6) is one past the top.
/// </summary>
public enum EInputResult : int
{
    EInputResult_None = 0,
    EInputResult_Miss = 1,
    EInputResult_Good = 2,
    EInputResult_Great = 3,
    EInputResult_Perfect = 4,
    EInputResult_MasterPerfect = 5,
    EInputResult_Max = 6,
}

public enum EInteractiveType : int
{
    None = 0,
    SitSpring = 1,
    OnRichDanceShow = 2,
    OnPopularityDanceShow = 3,
    OnCupDanceShow = 4,
    OnLevelDanceShow = 5,
    OnFireworksPoint = 6,
    SitChair = 7,
}

public enum EInviteType : int
{
    Stranger = 0,
    Firend = 1,
    Max = 2,
}

public enum EItemAthletics : int
{
    Dynamic = 0,
    Tradition = 1,
    Battle = 2,
    Max = 3,
}

public enum EItemCollect : int
{
    SoloCard = 0,
    MusicUnlock = 1,
    RankCupCard = 2,
    Max = 3,
}

/// <summary>
/// Max is the only member and is 0, so it equals the default value.
/// </summary>
public enum EItemLottery : int
{
    Max = 0,
}

public enum EItemNormal : int
{
    Numerical = 0,
    Max = 1,
}

public enum EItemPresentAttr : int
{
    Double = 0,
    Room = 1,
    World = 2,
    Max = 3,
}

public enum EItemSocial : int
{
    Pupularity = 0,
    Friendship = 1,
    Experience = 2,
    Max = 3,
}

public enum EItemVIP : int
{
    Vip = 0,
    VVip = 1,
    Max = 2,
}

/// <summary>
/// The ___Start and ___End entries bracket two groups. The frames from EffectFrame (2) to
/// PendantFrame (12) lie strictly between ArtistKey___Start (1) and ArtistKey___End (13). The
/// frames from InputLeftFrame (15) to FuncFrame (25) lie strictly between DesignKey___Start (14)
/// and DesignKey___End (26). A strict range test against a pair of markers therefore picks out one
/// group.
/// </summary>
public enum EKeyFrameStyle : int
{
    FrameNone = 0,
    ArtistKey___Start = 1,
    EffectFrame = 2,
    SoundFrame = 3,
    AnimationFrame = 4,
    MaterialFrame = 5,
    CameraFrame = 6,
    PhotoFrame = 7,
    BlendFrame = 8,
    PhotoSingleKeyLoop = 9,
    AvatarFrame = 10,
    SingleKeyLoop = 11,
    PendantFrame = 12,
    ArtistKey___End = 13,
    DesignKey___Start = 14,
    InputLeftFrame = 15,
    InputRightFrame = 16,
    InputMiddleFrame = 17,
    InputClickFrame = 18,
    InputSlideFrame = 19,
    InputHoldFrame = 20,
    RandomInputBegin = 21,
    RandomInputEnd = 22,
    BalanceBegin = 23,
    BalanceEnd = 24,
    FuncFrame = 25,
    DesignKey___End = 26,
    Max = 27,
}

/// <summary>
/// EKeyType_Max (6) is one past EKeyType_Blank (5).
/// </summary>
public enum EKeyValue : int
{
    EKeyType_LeftAndRight = 0,
    EKeyType_Left = 1,
    EKeyType_Right = 2,
    EKeyType_Up = 3,
    EKeyType_Down = 4,
    EKeyType_Blank = 5,
    EKeyType_Max = 6,
}

public enum ELayer : int
{
    Default = 0,
    Player = 1,
    UI2D = 2,
    UI3D = 3,
}

public enum ELegModel : int
{
    SingleModel = 0,
    TowPhaseModel = 1,
    ThreePhaseModel = 2,
}

public enum ELegType : int
{
    Trousers = 0,
    CroppedTrousers = 1,
    Pants = 2,
    Skirt = 3,
    NOTUSED = 4,
}

public enum ELevKind : int
{
    PopularLev = 0,
    Lev = 1,
    CourseComplete = 2,
    VipLiveness = 3,
    VipLvl = 4,
    GuildLvl = 5,
    ChangeColorComplete = 6,
    SynthSuccess = 7,
    EvolotionSuccess = 8,
}

/// <summary>
/// Six comparison kinds, numbered 0 to 5.
/// </summary>
public enum ELimitOperator : int
{
    ELO_Equal = 0,
    ELO_NotEuqal = 1,
    ELO_MoreThan = 2,
    ELO_LessThan = 3,
    ELO_MoreThanEuqal = 4,
    ELO_LessThanEuqal = 5,
}

/// <summary>
/// Lines up with EFuncTarget value for value.
/// </summary>
public enum ELimitTarget : int
{
    ELT_Target = 0,
    ELT_User = 1,
    ELT_All = 2,
    ELT_ExceptMe = 3,
    ELT_Random = 4,
    ELT_RandomExceptMe = 5,
}

public enum ELoadingType : int
{
    CheckRes = 0,
    Init = 1,
    DownSize = 2,
    Max = 3,
}

public enum ELoverChooseBtnState : int
{
    STATE_NONE = 0,
    STATE_SELECT = 1,
    STATE_AGREE = 2,
    STATE_DISAGREE = 3,
}

public enum ELoverEffectState : int
{
    STATE_NONE = 0,
    STATE_SELECT_BEGIN = 1,
    STATE_AGREE_1 = 2,
    STATE_AGREE_2 = 3,
    STATE_AGREE_3 = 4,
    STATE_COMING = 5,
}

public enum ELoverModeTipsType : int
{
    TYPE_SERVER = 0,
    TYPE_SELECT_STATE = 1,
    TYPE_AGREE_STATE = 2,
}

/// <summary>
/// Numbering starts at 1, so the default value 0 has no name here.
/// </summary>
public enum EMainCameraTargetIndex : int
{
    CreatePlayer = 1,
    Boy = 2,
    Girl = 3,
    BoyWardrobe = 4,
    GirlWardrobe = 5,
    Max = 6,
}

/// <summary>
/// Boy entries take 4 to 7 and Girl entries 8 to 11 in the same order, so a girl entry is the
/// matching boy entry plus 4: BoyWardrobeShop (7) plus 4 is GirlWardrobeShop (11).
/// </summary>
public enum EMainStageIndex : int
{
    CreatPlayer1 = 0,
    CreatPlayer2 = 1,
    CreatPlayer3 = 2,
    CreatPlayer4 = 3,
    Boy = 4,
    BoyWardrobeCloth = 5,
    BoyWardrobeItem = 6,
    BoyWardrobeShop = 7,
    Girl = 8,
    GirlWardrobeCloth = 9,
    GirlWardrobeItem = 10,
    GirlWardrobeShop = 11,
    Max = 12,
}

/// <summary>
/// PlayerN has the value N minus 1, so Player4 is 3, and Max (4) counts the slots.
/// </summary>
public enum EMatchRoomIndex : int
{
    Player1 = 0,
    Player2 = 1,
    Player3 = 2,
    Player4 = 3,
    Max = 4,
}

/// <summary>
/// Real levels run 0 to 3 with Max at 4; None is -1 and lies outside that range.
/// </summary>
public enum EMusicLevel : int
{
    EMusicLevel_Easy = 0,
    EMusicLevel_Normal = 1,
    EMusicLevel_Hard = 2,
    EMusicLevel_Crazy = 3,
    EMusicLevel_Max = 4,
    EMusicLevel_None = -1,
}

public enum EMusicTag : int
{
    None = 0,
    New = 1,
    Hot = 2,
    Max = 3,
}

public enum EMusicType : int
{
    Chn = 0,
    EurUsa = 1,
    JpKor = 2,
    Ele = 3,
    All = 4,
    Favorite = 5,
    Hot = 6,
    New = 7,
    Activity = 8,
    Max = 9,
}

public enum EMyStateOnSendFlower : int
{
    STATE_NONE = 0,
    STATE_SINGLE = 1,
    STATE_STAND = 2,
    STATE_KNEEL = 3,
}

public enum ENotificationPushStyle : int
{
    Client = 0,
    SrvAll = 1,
    SrvOffline = 2,
    SrvFriend = 3,
    SerFunny = 4,
}

public enum EOpenPlatformType : int
{
    OpenPlatform_SinaWeibo = 0,
    OpenPlatform_QQ = 1,
    OpenPlatform_Weixin = 2,
    OpenPlatform_Max = 3,
}

public enum EPlayType : int
{
    DANCE = 0,
    SING = 1,
    PHOTO = 2,
    TSHOW = 3,
}

public enum EPlayerTitleType : int
{
    Free = 0,
    OneLine = 1,
    TowLine = 2,
    OneLineRight = 3,
    OnlyTagCenter = 4,
    TowLineFixed = 5,
    OneLineCenter = 6,
    TowLineCenter = 7,
    StateTowLine = 8,
    Max = 9,
}

/// <summary>
/// WeddingN is N plus 6 (Wedding8 is 14), and LoversN is N plus 14 (Lovers11 is 25).
/// </summary>
public enum EPointType : int
{
    EPointType_None = 0,
    EPointType_Start = 1,
    EPointType_Dance = 2,
    EPointType_ShowTime1 = 3,
    EPointType_ShowTime2 = 4,
    EPointType_End1 = 5,
    EPointType_End2 = 6,
    EPointType_Wedding1 = 7,
    EPointType_Wedding2 = 8,
    EPointType_Wedding3 = 9,
    EPointType_Wedding4 = 10,
    EPointType_Wedding5 = 11,
    EPointType_Wedding6 = 12,
    EPointType_Wedding7 = 13,
    EPointType_Wedding8 = 14,
    EPointType_Lovers1 = 15,
    EPointType_Lovers2 = 16,
    EPointType_Lovers3 = 17,
    EPointType_Lovers4 = 18,
    EPointType_Lovers5 = 19,
    EPointType_Lovers6 = 20,
    EPointType_Lovers7 = 21,
    EPointType_Lovers8 = 22,
    EPointType_Lovers9 = 23,
    EPointType_Lovers10 = 24,
    EPointType_Lovers11 = 25,
}

public enum EPresentUIPage : int
{
    Donate = 0,
    Gift = 1,
    DonateDetail = 2,
    DonatePresentStat = 3,
}

/// <summary>
/// Ranks start at 1, so 0 has no name; MAX (4) is one past SSS.
/// </summary>
public enum ERaidRank : int
{
    S = 1,
    SS = 2,
    SSS = 3,
    MAX = 4,
}

public enum ERaidStyle : int
{
    Normal = 0,
    Present = 1,
    Boss = 2,
    BigRaid = 3,
    Max = 4,
}

public enum ERaidType : int
{
    Normal = 0,
    Hard = 1,
    Club = 2,
    Max = 3,
}

/// <summary>
/// Starts at 1; ERankMain_Max (4) is one past ERankMain_Social (3).
/// </summary>
public enum ERankingMainType : int
{
    ERankMain_Race = 1,
    ERankMain_Comprehensive = 2,
    ERankMain_Social = 3,
    ERankMain_Max = 4,
}

public enum ERankingParentType : int
{
    Popular = 1,
    Money = 2,
    Competition = 3,
    Today = 4,
}

public enum ERankingTimeType : int
{
    Hour = 1,
    Day = 2,
    Week = 3,
}

/// <summary>
/// After None, entries come in runs of three (Day, Week, Total), so a run g counted from 0 gives
/// Day the value 3g + 1. For CupDay, 43: (43 - 1) / 3 = 14 gives the run, and (43 - 1) % 3 = 0
/// gives Day. Max is 70, one past ZLCharmTotal (69).
/// </summary>
public enum ERankingType : int
{
    None = 0,
    PopularityDay = 1,
    PopularityWeek = 2,
    PopularityTotal = 3,
    LoversDay = 4,
    LoversWeek = 5,
    LoversTotal = 6,
    CloseFriendDay = 7,
    CloseFriendWeek = 8,
    CloseFriendTotal = 9,
    TeacherDay = 10,
    TeacherWeek = 11,
    TeacherTotal = 12,
    GoddessDay = 13,
    GoddessWeek = 14,
    GoddessTotal = 15,
    GodDay = 16,
    GodWeek = 17,
    GodTotal = 18,
    GuildHonorDay = 19,
    GuildHonorWeek = 20,
    GuildHonorTotal = 21,
    WeddingBlessDay = 22,
    WeddingBlessWeek = 23,
    WeddingBlessTotal = 24,
    GiftDay = 25,
    GiftWeek = 26,
    GiftTotal = 27,
    IBCostDay = 28,
    IBCostWeek = 29,
    IBCostTotal = 30,
    FashionFemaleDay = 31,
    FashionFemaleWeek = 32,
    FashionFemaleTotal = 33,
    FashionMaleDay = 34,
    FashionMaleWeek = 35,
    FashionMaleTotal = 36,
    SinglePointsDay = 37,
    SinglePointsWeek = 38,
    SinglePointsTotal = 39,
    StarValueDay = 40,
    StarValueWeek = 41,
    StarValueTotal = 42,
    CupDay = 43,
    CupWeek = 44,
    CupTotal = 45,
    LevelDay = 46,
    LevelWeek = 47,
    LevelTotal = 48,
    GuildExpDay = 49,
    GuildExpWeek = 50,
    GuildExpTotal = 51,
    FBLevelDay = 52,
    FBLevelWeek = 53,
    FBLevelTotal = 54,
    FBPopularityDay = 55,
    FBPopularityWeek = 56,
    FBPopularityTotal = 57,
    FBCharmDay = 58,
    FBCharmWeek = 59,
    FBCharmTotal = 60,
    ZLLevelDay = 61,
    ZLLevelWeek = 62,
    ZLLevelTotal = 63,
    ZLPopularityDay = 64,
    ZLPopularityWeek = 65,
    ZLPopularityTotal = 66,
    ZLCharmDay = 67,
    ZLCharmWeek = 68,
    ZLCharmTotal = 69,
    Max = 70,
}

public enum ERankingUpdateType : int
{
    Week = 0,
    Day = 1,
    RealTime = 2,
}

public enum ERelationType : int
{
    Friend = 0,
    Attention = 1,
    CloseFriend = 2,
    Lover = 3,
    Partner = 4,
    Company = 5,
    Search = 6,
    Whisper = 7,
    Max = 8,
}

public enum ERoomStyle : int
{
    TourRoom = 0,
    LobbyRoom = 1,
}

/// <summary>
/// The order runs downward: SSS is 0 and C is 5, so a smaller integer is a higher rank. NONE (6)
/// falls below C, and Max is 7.
/// </summary>
public enum EScoreRank : int
{
    EScoreRank_SSS = 0,
    EScoreRank_SS = 1,
    EScoreRank_S = 2,
    EScoreRank_A = 3,
    EScoreRank_B = 4,
    EScoreRank_C = 5,
    EScoreRank_NONE = 6,
    EScoreRank_Max = 7,
}

public enum ESecondCategory : int
{
    ALL = 0,
    NEW = 1,
    CLOTHING = 2,
    ACCESSORY = 3,
    PROP = 4,
    VIP = 5,
    MAX = 6,
}

/// <summary>
/// Real section kinds run 0 to 6 with ESectionType_Max at 7; ESectionType_None is -1, below that
/// range.
/// </summary>
public enum ESectionType : int
{
    ESectionType_Input = 0,
    ESectionType_ShowTime = 1,
    ESectionType_Rest = 2,
    ESectionType_Photo = 3,
    ESectionType_Game = 4,
    ESectionType_EmptyWait = 5,
    ESectionType_PhotoAction = 6,
    ESectionType_Max = 7,
    ESectionType_None = -1,
}

public enum ESelectMusic_StartStyle : int
{
    START = 0,
    DOWNLOAD = 1,
    DOWNLOADING = 2,
    LOCKED = 3,
}

public enum ESelectTargetType : int
{
    UseItem = 0,
    DonateVip = 1,
    WARDROBESENDGIFT = 2,
    GuildLeaderTrans = 3,
    Wedding_Invite = 4,
    AllSendGift = 5,
    GroundRoomChooseSong = 6,
    GroundRoomInteractiveKick = 7,
    /// <summary>
    /// The lowercase max (8) is one past GroundRoomInteractiveKick (7).
    /// </summary>
    max = 8,
}

public enum ESharePicType : int
{
    NoPic = 0,
    PrtScreen = 1,
    LocalPic = 2,
}

/// <summary>
/// After Default (0) the entries pair up by currency: High_Low takes the odd value and Low_High the
/// next even value, as in Glod_High_Low (3) and Gold_Low_High (4).
/// </summary>
public enum EShopSort : int
{
    Default = 0,
    Diamon_High_Low = 1,
    Diamon_Low_High = 2,
    Glod_High_Low = 3,
    Gold_Low_High = 4,
    BindDiamon_High_Low = 5,
    BindDiamon_Low_High = 6,
    Max = 7,
}

public enum EShopUsage : int
{
    Shopping = 0,
    Donate = 1,
    Wishing = 2,
}

public enum EShowRideWingType : int
{
    All = 0,
    No_Ride_Show_Wing_Fly = 1,
    No_Ride_Show_Wing_No_Fly = 2,
    No_Ride_No_Wing = 3,
}
}
