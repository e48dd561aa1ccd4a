/*
 * Holds the game's configuration tables behind one lazily created instance and answers lookups
 * into them by id. The constructor makes the empty keyed Hashtables, the task course lists, and,
 * for the dance, traditional and battle input data, one Hashtable per difficulty level in both a
 * normal and a lovers variant. The getters read from these shared tables. Most getters test
 * ContainsKey first and return null or a default when an id is absent, so callers must handle a
 * missing row rather than catch an exception. Several lookups cast their id to short first,
 * because a Hashtable only matches a boxed short key against another boxed short, not against a
 * boxed int of the same value.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using DataTable;
using IxbeLix;

public partial class DataLoader
{

	/// <summary>
	/// Stays null until the first GetInstance call. After that it holds the one instance every
	/// caller shares.
	/// </summary>
	private static DataLoader s_Instance = null;
	private List<MarryThanking> marryThankList = new List<MarryThanking>();
	private int _guildExpMaxLv = 0;
	private int _guildHonorMaxLv = 0;

	private BaseItemArray vBaseItem;
	private System.Collections.Hashtable mapBaseItem;
	private BaseAvatarArray vBaseAvatar;
	private System.Collections.Hashtable mapBaseAvatar;
	private DynInputDataArray vDynInputData;
	/// <summary>
	/// Indexed first by difficulty level and then keyed by music id. GetDynInputData reads it this
	/// way, and so do the other five per-level arrays.
	/// </summary>
	public System.Collections.Hashtable[] mapDynInputData;
	private DynInputDataArray vDynLvsInputData;
	public System.Collections.Hashtable[] mapDynLvsInputData;
	private TrdInputDataArray vTrdInputData;
	public System.Collections.Hashtable[] mapTrdInputData;
	private TrdInputDataArray vTrdLvsInputData;
	public System.Collections.Hashtable[] mapTrdLvsInputData;
	private BtlInputDataArray vBtlInputData;
	public System.Collections.Hashtable[] mapBtlInputData;
	private BtlInputDataArray vBtlLvsInputData;
	public System.Collections.Hashtable[] mapBtlLvsInputData;
	private LimitDataGroupArray vLimitDataGroup;
	/// <summary>
	/// Unlike mapLimitDataGroup, the constructor does not create mapFuncDataGroup or mapAnimList.
	/// Their getters dereference them without a null check, so both must be assigned before those
	/// getters run.
	/// </summary>
	private System.Collections.Hashtable mapLimitDataGroup;
	private FuncDataGroupArray vFuncDataGroup;
	private System.Collections.Hashtable mapFuncDataGroup;
	private CommonAnimListArray vAnimList;
	private System.Collections.Hashtable mapAnimList;
	/// <summary>
	/// vMusicList keeps the rows in list order for index, count and first-by-mode lookups.
	/// mapMusicList serves lookups by id with short keys and is not created by the constructor.
	/// </summary>
	private MusicListTabLineArray vMusicList;
	private System.Collections.Hashtable mapMusicList;
	private SoundListArray vSoundList;
	private System.Collections.Hashtable mapSoundList;
	private UIAssetListTabLineArray vAssetList;
	private System.Collections.Hashtable mapAssetList;
	private ScoreOption scoreOption;
	private BtlNoteLibArray vBtlNoteLib;
	private System.Collections.Hashtable mapBtlNoteLib;
	private TutorialLineArray vTutorialLine;
	private System.Collections.Hashtable mapTutorialLine;
	private LevelArray vLevel;
	private System.Collections.Hashtable mapLevel;
	private ActivityResourceArray vActivityResource;
	private System.Collections.Hashtable mapActivityResource;
	private System.Collections.Hashtable mapActivityResource1;
	private ConstellationSwapLineArray vConstellationSwapLine;
	private System.Collections.Hashtable mapConstellationSwapLine;
	private BaseGuildArray vBaseGuild;
	private System.Collections.Hashtable mapBaseGuild;
	private BadgeArray vBadge;
	private System.Collections.Hashtable mapBaseBadge;
	private BadWordArray vBadWord;
	private BadWordArray vBadName;
	private BaseCourseArray vBaseCourse;
	private System.Collections.Hashtable mapBaseCourse;
	/// <summary>
	/// These three lists start empty from the constructor, so readers see an empty list rather than
	/// null before any course is added.
	/// </summary>
	private List<BaseCourse> MainTaskCourse;
	private List<BaseCourse> BranchTaskCourse;
	private List<BaseCourse> DailyTaskCourse;
	private IniReader m_iniReader;
	private BaseCfg baseCfg;
	private ClientCfg clientCfg;
	private RobotOfflineName robotOfflineName;
	private NewBaseCfg newBaseCfg;
	private Dictionary<int, AnnounceShopNew> announceShopNew;
	private Dictionary<int, AvatarPieces> avatarPiecesDic;
	private Dictionary<char, char> m_dicSTChineseTable;

	#region Member objects

	/// <summary>
	/// Each field here is created at declaration, so it is non-null from construction. Any filling
	/// happens later.
	/// </summary>
	public DataTable.ExpressionTxtArray mExpressionTxtMap = new DataTable.ExpressionTxtArray();
	public DataTable.WorldTransformIconArray mWorldTransformIconArray = new DataTable.WorldTransformIconArray();
	public DataTable.HelpSettingArray mHelpSettingMap = new DataTable.HelpSettingArray();
	public DataTable.RechargeArray mRechargeMap = new DataTable.RechargeArray();
	public DataTable.BaseActiveArray mBaseActiveMap = new DataTable.BaseActiveArray();
	public DataTable.RRCheckInArray mRRCheckInMap = new DataTable.RRCheckInArray();
	public DataTable.MessageNotificationArray mMessageNotificationMap = new DataTable.MessageNotificationArray();
	public DataTable.PlayerIconArray mPlayerIconMap = new DataTable.PlayerIconArray();
	public DataTable.EffectListArray mEffectListMap = new DataTable.EffectListArray();
	public DataTable.MessageTxtArray mMessageTxtMap = new DataTable.MessageTxtArray();
	public DataTable.DanceSoloListArray mDanceSoloListMap = new DataTable.DanceSoloListArray();
	public DataTable.GiftListArray mGiftListMap = new DataTable.GiftListArray();
	public DataTable.OnthelistArray mOnthelistMap = new DataTable.OnthelistArray();
	public DataTable.ChallengeLineArray mChallengeLineMap = new DataTable.ChallengeLineArray();
	public DataTable.RankingTitleArray mRankingTitleMap = new DataTable.RankingTitleArray();
	public DataTable.KeepRankingAwardArray mKeepRankingAwardMap = new DataTable.KeepRankingAwardArray();
	public DataTable.PopularityCourseArray mPopularityCourseMap = new DataTable.PopularityCourseArray();
	public DataTable.LevelCourseArray mLevelCourseMap = new DataTable.LevelCourseArray();
	public DataTable.PlatformShareArray mPlatformShareMap = new DataTable.PlatformShareArray();
	public DataTable.FoundArray mFoundMap = new DataTable.FoundArray();
	public DataTable.CameraListArray mCameraListMap = new DataTable.CameraListArray();
	public DataTable.StagePointArray mStagePointMap = new DataTable.StagePointArray();
	public DataTable.LotteryDataArray mLotteryDataMap = new DataTable.LotteryDataArray();
	public DataTable.PlayerTagArray mPlayerTagMap = new DataTable.PlayerTagArray();
	public DataTable.CreatePlayerLineArray mCreatePlayerLineMap = new DataTable.CreatePlayerLineArray();
	public DataTable.MallAvatarDiyArray mMallAvatarDiyMap = new DataTable.MallAvatarDiyArray();
	public DataTable.PrivityTestArray mPrivityTestMap = new DataTable.PrivityTestArray();
	public DataTable.RedHeartRandomArray mRedHeartRandomMap = new DataTable.RedHeartRandomArray();
	public DataTable.SocialAnimationArray mSocialAnimationMap = new DataTable.SocialAnimationArray();
	public DataTable.ActivityTaskArray mActivityTaskMap = new DataTable.ActivityTaskArray();
	public DataTable.AwardShowArray mAwardShowMap = new DataTable.AwardShowArray();
	public DataTable.ActivityLevelArray mActivityLevelMap = new DataTable.ActivityLevelArray();
	public DataTable.AvatarDIYArray mAvatarDIYMap = new DataTable.AvatarDIYArray();
	public DataTable.RedHeartTypeArray mRedHeartTypeMap = new DataTable.RedHeartTypeArray();
	public DataTable.SpouseExpArray mSpouseExpMap = new DataTable.SpouseExpArray();
	public DataTable.BaseFruitSlotsArray mBaseFruitSlotsMap = new DataTable.BaseFruitSlotsArray();
	public DataTable.ItemConflictArray mItemConflictMap = new DataTable.ItemConflictArray();
	public DataTable.GuildRankAwardArray mGuildRankAwardMap = new DataTable.GuildRankAwardArray();
	public DataTable.ReNewSignArray mReNewSignMap = new DataTable.ReNewSignArray();
	public DataTable.PopularityLevelArray mPopularityLevelMap = new DataTable.PopularityLevelArray();
	public DataTable.ActionPowerMarketInfoArray mActionPowerMarketInfoMap = new DataTable.ActionPowerMarketInfoArray();
	public DataTable.MissionRandomLimitArray mMissionRandomLimitMap = new DataTable.MissionRandomLimitArray();
	public DataTable.MissionRandomMusicArray mMissionRandomMusicMap = new DataTable.MissionRandomMusicArray();
	public DataTable.MissionRandomAwardArray mMissionRandomAwardMap = new DataTable.MissionRandomAwardArray();
	public DataTable.MissionNameListArray mMissionNameMap = new DataTable.MissionNameListArray();
	public DataTable.MissionRushBuyListArray mMissionRushBuyMap = new DataTable.MissionRushBuyListArray();
	public DataTable.MissionHPListArray mMissionHPMap = new DataTable.MissionHPListArray();
	public DataTable.MissionMusicRefreshListArray mMissionMusicRefreshMap = new DataTable.MissionMusicRefreshListArray();
	public DataTable.BaseTaskArray mBaseTaskMap = new DataTable.BaseTaskArray();
	public DataTable.SocialTaskActiveArray mSocialTaskActiviveMap = new DataTable.SocialTaskActiveArray();
	public DataTable.StoryInfoArray mStoryInfoList = new DataTable.StoryInfoArray();
	public DataTable.BaseNPCArray mBaseNpcList = new DataTable.BaseNPCArray();
	public DataTable.TourBossArray mTourBossMap = new DataTable.TourBossArray();
	public DataTable.TourSkillArray mTourSkillMap = new DataTable.TourSkillArray();
	/// <summary>
	/// Unlike its neighbours, this field has no initialiser, so it stays null until something
	/// assigns it.
	/// </summary>
	public DataTable.SkillEnergyArray m_SkillEnergyMap;
	public DataTable.TourRaidMap m_TourRaidMap = new DataTable.TourRaidMap();
	public DataTable.TourChapterMap m_TourChapterMap = new DataTable.TourChapterMap();
	public DataTable.NudeLegConfigArray m_NudeLegMap = new DataTable.NudeLegConfigArray();
	public DataTable.AnnounceSelectArray mAnnounceSelectMap = new DataTable.AnnounceSelectArray();
	public DataTable.AchievementArray m_AchievementMap = new DataTable.AchievementArray();
	public DataTable.ImproviseOccupationArray mImproviseOccupationMap = new DataTable.ImproviseOccupationArray();
	public DataTable.ImproviseConfArray mImproviseConfMap = new DataTable.ImproviseConfArray();
	public DataTable.ImproviseShopItemArray mImprovShopItemMap = new DataTable.ImproviseShopItemArray();
	public DataTable.ComposeConfArray m_ComposeConfMap = new DataTable.ComposeConfArray();
	public DataTable.NewEvolveArray m_evolutionConfMap = new DataTable.NewEvolveArray();
	public DataTable.BadgeArray mBadgeMap = new DataTable.BadgeArray();
	public DataTable.BadgePositionArray mBadgePositionMap = new DataTable.BadgePositionArray();
	public DataTable.TourStarPrizeArray mTourStarPrizeMap = new DataTable.TourStarPrizeArray();
	public DataTable.TrainArray mTrainMap = new DataTable.TrainArray();
    public DataTable.TrainCostCfgArray mTrainCostCfgMap = new DataTable.TrainCostCfgArray();
	public DataTable.TrainOccupationLevelArray mTrainSingerLevelMap = new DataTable.TrainOccupationLevelArray();
	public DataTable.TrainOccupationLevelArray mTrainDancerLevelMap = new DataTable.TrainOccupationLevelArray();
	public DataTable.TrainOccupationLevelArray mTrainModelLevelMap = new DataTable.TrainOccupationLevelArray();
	public DataTable.FashionCenterArray mFashionCenterMap = new DataTable.FashionCenterArray();
	public DataTable.RechargeCurrencyArray mRechargeCurrencyMap = new DataTable.RechargeCurrencyArray();
	public DataTable.GuildTaskPayArray mGuildTaskPayMap = new DataTable.GuildTaskPayArray();
	public DataTable.GuildQuestArray mGuildTaskMap = new DataTable.GuildQuestArray();
	public DataTable.NoviceGuideLimitArray mNoviceLimitMap = new DataTable.NoviceGuideLimitArray();
	public DataTable.NoviceGuideArray mNoviceGuideMap = new DataTable.NoviceGuideArray();
	public DataTable.FunctionDirectArray mFunctionDirectMap = new DataTable.FunctionDirectArray();
	public DataTable.MarriedStageArray mMarriedStageMap = new DataTable.MarriedStageArray();
	public DataTable.GuildSignArray mGuildSignMap = new DataTable.GuildSignArray();
	public DataTable.MarryThankingArray mMarryThankMap = new DataTable.MarryThankingArray();
	public DataTable.MarryFireWorkArray mMarryFireWorkMap = new DataTable.MarryFireWorkArray();
	public DataTable.GuildShopArray mGuildShopMap = new DataTable.GuildShopArray();
	public DataTable.GuildExpArray mGuildExpMap = new DataTable.GuildExpArray();
	public DataTable.GuildHonorArray mGuildHonorMap = new DataTable.GuildHonorArray();
	public DataTable.GuildAuthorityArray mGuildAuthorityMap = new DataTable.GuildAuthorityArray();
	public DataTable.StarLevelArray mStarLightLevelMap = new DataTable.StarLevelArray();
	public DataTable.RoomActionArray mRoomActionMap = new DataTable.RoomActionArray();
	public DataTable.VIPPrivilegeArray mVipPrevilegeMap = new DataTable.VIPPrivilegeArray();
	public DataTable.AnnounceArray mAnnounceMap = new DataTable.AnnounceArray();
	public DataTable.LoverArray mLoverLevelMap = new DataTable.LoverArray();
	public DataTable.BestFriendArray mCloseFriendLevelMap = new DataTable.BestFriendArray();
	public DataTable.NoteArray mNoteMap = new DataTable.NoteArray();
	public DataTable.TouchAnimationClickArray mTouchAnimClickMap = new DataTable.TouchAnimationClickArray();
	public DataTable.TouchAnimationSlideArray mTouchAnimSlideMap = new DataTable.TouchAnimationSlideArray();
	public DataTable.SignArray mSignInMap = new DataTable.SignArray();
	public DataTable.AnnounceShopArray mAnnounceShopMap = new DataTable.AnnounceShopArray();
	public DataTable.HongbaoConfigArray m_redPacketMap = new DataTable.HongbaoConfigArray();
    public DataTable.AnnounceShopNewArray mAnnounceShopNewMap = new DataTable.AnnounceShopNewArray();
    public DataTable.AvatarPiecesArray mAvatarPiecesMap = new DataTable.AvatarPiecesArray();
	public DataTable.StageCfgArray mStageCfgMap = new DataTable.StageCfgArray();
	public DataTable.AnnouncePhotoCameraListCfgArray mAnnounceCamMap = new DataTable.AnnouncePhotoCameraListCfgArray();
	public DataTable.TourCostArray mTourCostMap = new DataTable.TourCostArray();
	public DataTable.SpecialInputArrayArray mSpecialInputArrayList = new DataTable.SpecialInputArrayArray();
	public DataTable.SpecialInputDataArray mSpecialInputDataList = new DataTable.SpecialInputDataArray();
	public DataTable.TraditionNoteDataArray mTraditionaNoteDataMap = new DataTable.TraditionNoteDataArray();
	public DataTable.AnnounceRewardPercentArray m_announceRewardPercentConfMap = new DataTable.AnnounceRewardPercentArray();
	public DataTable.AnnounceStarParamConfArray m_announceLvLimitMap = new DataTable.AnnounceStarParamConfArray();
	public DataTable.FireworkArray m_fireworksMap = new DataTable.FireworkArray();
	public DataTable.GDApiKeyListArray m_GDApiKeyList = new DataTable.GDApiKeyListArray();
	public DataTable.BuildingOpenLvlArray m_BuildingOpenLvlList = new DataTable.BuildingOpenLvlArray();
	public DataTable.SpringIdleActionArray m_springActionMap = new DataTable.SpringIdleActionArray();
	public DataTable.DifficultyArray m_DifficultMap = new DataTable.DifficultyArray();
	public DataTable.NoviceAvatarArray m_avtInitMap = new DataTable.NoviceAvatarArray();
    public DataTable.RoomFilterArray m_roomFilterMap = new DataTable.RoomFilterArray();
	public DataTable.InGameExpressionArray m_InDanceMotionMap = new DataTable.InGameExpressionArray();
	public DataTable.BindPhoneArray m_BindPhoneMap = new DataTable.BindPhoneArray();
	public DataTable.LoversAvatarArray m_LoversAvatarMap = new DataTable.LoversAvatarArray();
    public DataTable.AnnounceShopPreviewArray m_AnnouncePreviewRewardMap = new DataTable.AnnounceShopPreviewArray();
    public DataTable.OpenSystemGuideArray m_OpenSystemGuideMap = new DataTable.OpenSystemGuideArray();
	public DataTable.EvaluationPushArray m_EvaluationPushMap = new DataTable.EvaluationPushArray();
	public DataTable.NoticeBGArray m_NoticeBgMap = new DataTable.NoticeBGArray();
	public DataTable.MarryStoryArray m_MarryStoryMap = new DataTable.MarryStoryArray();
	public DataTable.MarryRoomCardArray m_MarryRoomCardMap = new DataTable.MarryRoomCardArray();
	public DataTable.OptionsFunctionalityArray m_OptionsFunctionalityMap = new DataTable.OptionsFunctionalityArray();
	public DataTable.PublicroomArray m_groundRoomMap = new DataTable.PublicroomArray();
	public DataTable.GroundRoomCoordinateArray m_groundRoomCoordMap = new DataTable.GroundRoomCoordinateArray();
	public GroundRoomBoxArray m_groundRoomBoxMap = new GroundRoomBoxArray();
	public DataTable.RefreshTimeArray m_refreshTimeMap = new DataTable.RefreshTimeArray();
	public DataTable.LoverHeartPrizeArray m_LoverHeartPrizeMap = new DataTable.LoverHeartPrizeArray();
	public DataTable.HeartTaskArray m_LoverTaskMap = new DataTable.HeartTaskArray();
	public DataTable.FriendHeartPrizeArray m_FriendHeartPrizeMap = new DataTable.FriendHeartPrizeArray();
	public DataTable.GameAwardOrderArray m_GameAwardOrderMap = new DataTable.GameAwardOrderArray();
	public DataTable.MarryCardFontCostArray m_MarryCardFontCostMap = new DataTable.MarryCardFontCostArray();
    public DataTable.RemindArray m_RemindMap = new DataTable.RemindArray();
	public DataTable.AvatarActionArray m_AvatarRideWingAction = new DataTable.AvatarActionArray();
	public DataTable.LoverModeDanceArray m_LoverModeDance = new DataTable.LoverModeDanceArray();
	public DataTable.SharePushArray m_SharePushMap = new DataTable.SharePushArray();
    public FBInviteArray m_FBInviteArrayMap = new FBInviteArray();	
    public FBInvite_VNArray m_VNFBInviteArrayMap = new FBInvite_VNArray();
    #endregion

    #region Static methods

    /// <summary>
    /// Creates the instance on the first call and returns that same object on every later call. The
    /// constructor has no access modifier, so it is private and no other class can make a second
    /// instance.
    /// </summary>
    public static DataLoader GetInstance()
	{
		if (s_Instance == null)
		{
			s_Instance = new DataLoader();
		}
		return s_Instance;
	}

	/// <summary>
	/// Builds only empty containers. No table data is read here.
	/// </summary>
	DataLoader()
	{
		m_iniReader = new IniReader();
		// The readers of the keyed second-phase tables (and of the sound and UI lists) add their
		// lines to these tables; they do not make them.
		mapBaseItem = new System.Collections.Hashtable();
		mapBaseAvatar = new System.Collections.Hashtable();
		mapLimitDataGroup = new System.Collections.Hashtable();
		mapSoundList = new System.Collections.Hashtable();
		mapAssetList = new System.Collections.Hashtable();
		mapBtlNoteLib = new System.Collections.Hashtable();
		mapTutorialLine = new System.Collections.Hashtable();
		mapLevel = new System.Collections.Hashtable();
		mapConstellationSwapLine = new System.Collections.Hashtable();
		mapBaseCourse = new System.Collections.Hashtable();
		mapBaseGuild = new System.Collections.Hashtable();
		MainTaskCourse = new List<BaseCourse>();
		BranchTaskCourse = new List<BaseCourse>();
		DailyTaskCourse = new List<BaseCourse>();
		// One table per difficulty (EMusicLevel), as ClearDynInputDataForOpenMusicEdit makes them.
		mapDynInputData = NewLevelTables();
		mapDynLvsInputData = NewLevelTables();
		mapTrdInputData = NewLevelTables();
		mapTrdLvsInputData = NewLevelTables();
		mapBtlInputData = NewLevelTables();
		mapBtlLvsInputData = NewLevelTables();
	}

	/// <summary>
	/// Sizes the array to EMusicLevel_Max and fills every slot with its own empty Hashtable.
	/// Indexing by a valid level therefore never yields null, and the six arrays never share a
	/// table.
	/// </summary>
	static System.Collections.Hashtable[] NewLevelTables()
	{
		System.Collections.Hashtable[] tables = new System.Collections.Hashtable[(int)EMusicLevel.EMusicLevel_Max];
		for (int i = 0; i < tables.Length; i++)
		{
			tables[i] = new System.Collections.Hashtable();
		}
		return tables;
	}
	#endregion

	public bool ParseAllData(string szData)
	{
		return true;
	}

	#region VMusicListTabLine

	#region Dyn

	/// <summary>
	/// The lovers flag picks the table set, nLevel picks that level's table, and the music id picks
	/// the row. nLevel must lie in 0 to EMusicLevel_Max minus 1, or the array index throws. A
	/// missing id gives null. The int key only matches rows stored under int keys.
	/// </summary>
	public DynInputData GetDynInputData(int nMusicId, int nLevel, bool bIsLovers)
	{
		if (bIsLovers)
		{
			if (mapDynLvsInputData[nLevel].ContainsKey(nMusicId))
			{
				return (DynInputData)mapDynLvsInputData[nLevel][nMusicId];
			}
			return null;
		}
		if (mapDynInputData[nLevel].ContainsKey(nMusicId))
		{
			return (DynInputData)mapDynInputData[nLevel][nMusicId];
		}
		return null;
	}

	/// <summary>
	/// Tries levels 0, 1, 2 and 3 in that order in the non-lovers tables and returns the first row
	/// found. For example, a song with data only at levels 2 and 3 returns its level 2 row. It
	/// gives null if none of the four levels has the id. It needs at least four level tables.
	/// </summary>
	public DynInputData GetPhotoDynInputDataById(int nMusicId)
	{

		DynInputData times1 = null;
		for (int num = 0; num < 4; num++)
		{
			times1 = this.GetDynInputData(nMusicId, num, false);
			if (times1 != null)
			{
				break;
			}
		}

		return times1;
	}

	#endregion

	#region Trd
	/// <summary>
	/// Works the same way as GetDynInputData, but over the traditional-mode tables. The same rules
	/// apply: the level range is checked by the array, and a missing id gives null.
	/// </summary>
	public TrdInputData GetTrdInputData(int nMusicId, int nLevel, bool bIsLovers)
	{
		if (bIsLovers)
		{
			if (mapTrdLvsInputData[nLevel].ContainsKey(nMusicId))
			{
				return (TrdInputData)mapTrdLvsInputData[nLevel][nMusicId];
			}
			return null;
		}
		else
		{
			if (mapTrdInputData[nLevel].ContainsKey(nMusicId))
			{
				return (TrdInputData)mapTrdInputData[nLevel][nMusicId];
			}
			return null;
		}
	}

	#endregion

	#region Btl
	/// <summary>
	/// Works the same way as GetDynInputData, but over the battle-mode tables, with the same level
	/// range and null for a missing id.
	/// </summary>
	public BtlInputData GetBtlInputData(int nMusicId, int nLevel, bool bIsLovers)
	{
		if (bIsLovers)
		{
			if (mapBtlLvsInputData[nLevel].ContainsKey(nMusicId))
			{
				return (BtlInputData)mapBtlLvsInputData[nLevel][nMusicId];
			}
			return null;
		}
		else
		{
			if (mapBtlInputData[nLevel].ContainsKey(nMusicId))
			{
				return (BtlInputData)mapBtlInputData[nLevel][nMusicId];
			}
			return null;
		}
	}
	#endregion

	/// <summary>
	/// Scans the recharge rows in order and returns the first one whose product id equals nId. The
	/// == operator on strings compares their characters, so a separate string with the same text
	/// still matches. It gives null when no row matches.
	/// </summary>
	public Recharge GetRecharge(string nId)
	{
		for (int i = 0; i < mRechargeMap.VRecharge.Count; i++)
		{
			if (nId == mRechargeMap.VRecharge[i].SzProductId)
			{
				return mRechargeMap.VRecharge[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Skips every VIP row whose LoginChannelMsg is 0 and keeps the lowest Level among the rest.
	/// For example, rows at levels 3 (flag 0), 5 (flag 1) and 7 (flag 1) give 5. If no row
	/// qualifies, int.MaxValue comes back, so callers should treat that value as "none".
	/// </summary>
	public int GetMinCanNoticeVipLv()
	{
		int mminlv = int.MaxValue;
		System.Collections.IEnumerator vipLvEnumerator = mVipPrevilegeMap.VVIPPrivilege.Values.GetEnumerator();
		while (vipLvEnumerator.MoveNext())
		{
            VIPPrivilege vipdata = (VIPPrivilege)vipLvEnumerator.Current;
            if (vipdata.LoginChannelMsg == 0)
            {
                continue;
            }

			mminlv = Mathf.Min(vipdata.Level, mminlv);
		}

		return mminlv;
	}

	/// <summary>
	/// Ids of zero or below return null at once, without touching the table.
	/// </summary>
	public BaseItem GetBaseItem(int nItemId)
	{
		if (nItemId <= 0)
			return null;

		if (!mapBaseItem.ContainsKey(nItemId))
			return null;
		return (BaseItem)mapBaseItem[nItemId];
	}

	/// <summary>
	/// Hands out the live table itself, not a copy. Anything a caller adds or removes through it
	/// changes what GetBaseItem later returns.
	/// </summary>
	public System.Collections.Hashtable GetBaseItemTable()
	{
 		return mapBaseItem;
 	}

	/// <summary>
	/// Uses the same rules as GetBaseItem: ids of zero or below give null, and so does an id
	/// missing from the table.
	/// </summary>
	public BaseAvatar GetBaseAvatar(int nAvatarId)
	{
		if (nAvatarId <= 0)
			return null;

		if (!mapBaseAvatar.ContainsKey(nAvatarId))
			return null;
		return (BaseAvatar)mapBaseAvatar[nAvatarId];
	}

	public System.Collections.Hashtable GetBaseAvatarTable()
	{
		return mapBaseAvatar;
	}

	/// <summary>
	/// Has no guard on the id's sign. Any id absent from the table, including zero or a negative
	/// id, gives null.
	/// </summary>
	public LimitDataGroup GetLimitDataGroup(int nLimitId)
	{
		if (!mapLimitDataGroup.ContainsKey(nLimitId))
			return null;

		return (LimitDataGroup)mapLimitDataGroup[nLimitId];
	}

	public FuncDataGroup GetFuncDataGroup(int nFuncId)
	{
		if (!mapFuncDataGroup.ContainsKey(nFuncId))
			return null;

		return (FuncDataGroup)mapFuncDataGroup[nFuncId];
	}

	/// <summary>
	/// Takes a short so that the boxed key matches the short keys in mapAnimList.
	/// </summary>
	public AnimListTabLine GetAnimData(short nAnimId)
	{
		if (!mapAnimList.ContainsKey(nAnimId))
			return null;

		return (AnimListTabLine)mapAnimList[nAnimId];
	}

	/// <summary>
	/// The id is narrowed to short, so values outside the short range wrap; for example, 65537
	/// becomes 1. The male name is used only for ANIM_TAB_TYPE_MALE, and every other type gets the
	/// female name. With no row, the result is an empty string, not null.
	/// </summary>
	public string GetAnimName(ANIM_TAB_TYPE type, int nAnimId)
	{
		AnimListTabLine data = this.GetAnimData((short)nAnimId);
		if (data != null)
		{
			return type == ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE ? data.M_szMale : data.M_szFemale;
		}
		return string.Empty;
	}

	public System.Collections.Hashtable GetAnimDataTable()
	{
		return mapAnimList;
	}

	/// <summary>
	/// Narrows the id to short to match the table's keys. It gives null when the effect table
	/// itself is absent or the key is missing, and checks ContainsKey before the indexer so an
	/// unknown id never throws.
	/// </summary>
	public EffectList GetEffectList(int nEffectId)
	{
		short nkey = (short)nEffectId;
		if (mEffectListMap.VEffectList == null)
			return null;

		if (mEffectListMap.VEffectList.ContainsKey(nkey))
		{
			return mEffectListMap.VEffectList[nkey];
		}

		return null;
	}

	/// <summary>
	/// Returns the row list itself, so changes to it are seen by the index and count getters. It
	/// gives null while vMusicList is unset.
	/// </summary>
	public List<MusicListTabLine> GetMusicList()
	{
		if (vMusicList != null)
			return vMusicList.VMusicListTabLine;

		return null;
	}

	/// <summary>
	/// Narrows the id to short before the lookup, so ids outside the short range wrap before
	/// matching.
	/// </summary>
	public MusicListTabLine GetMusicList(int nMusicId)
	{
		short nkey = (short)nMusicId;
		if (!mapMusicList.ContainsKey(nkey))
			return null;

		return (MusicListTabLine)mapMusicList[nkey];
	}

	/// <summary>
	/// Gives null for a negative index, an index at or past Count, or a missing list, instead of
	/// throwing.
	/// </summary>
	public MusicListTabLine GetMusicListByIndex(int iIndex)
	{
		if (vMusicList != null && vMusicList.VMusicListTabLine != null)
		{
			if (iIndex >= 0 && iIndex < vMusicList.VMusicListTabLine.Count)
			{
				return vMusicList.VMusicListTabLine[iIndex];
			}
		}

		return null;
	}

	/// <summary>
	/// For each row that has data for the mode, it walks the levels from Easy up to EMusicLevel_Max
	/// and accepts the row at the first level that exists. The break leaves only the level loop, so
	/// the scan goes on through every row, and the row returned is the last one that qualifies. It
	/// gives null if no row qualifies.
	/// </summary>
	public MusicListTabLine GetFirstMusicDataByMode(EDanceMode eMode)
	{
		if (null == vMusicList || null == vMusicList.VMusicListTabLine)
			return null;

		MusicListTabLine mDataRet = null;

		for (int i = 0, iCount = vMusicList.VMusicListTabLine.Count; i < iCount; i++)
		{
			MusicListTabLine mData = vMusicList.VMusicListTabLine[i];
			if (mData.IsHaveMusicData(eMode))
			{
				for (EMusicLevel eEMusicLevel = EMusicLevel.EMusicLevel_Easy; (int)eEMusicLevel < (int)EMusicLevel.EMusicLevel_Max; ++eEMusicLevel)
				{
					if (mData.IsHaveLevel(eMode,eEMusicLevel))
					{
						mDataRet = mData;
						break;
					}
				}
			}
		}

		return mDataRet;
	}

    /// <summary>
    /// Photo modes take the star level from the special input array for this music and level. All
    /// other modes take it from the music list row. Either source gives 0 when its row is missing.
    /// </summary>
    public int GetMusicDiffcultyStar(int iMusicId,EDanceMode eMode, EMusicLevel eLevel)
    {
        if (MusicDanceMain.IsPhotoMode(eMode))
        {
                IxbeLix.SpecialInputArray arry = this.GetSpecialInputArray(iMusicId, (int)eLevel);
                if (arry != null)
                    return arry.StarLevel;
                else
                    return 0;
            
        }
        
        MusicListTabLine music = this.GetMusicList(iMusicId);
                if (music != null)
                {
                    return music.GetStarLev(eMode, eLevel);
                }
        

        return 0;
    }
    /// <summary>
    /// Scales the star count by one tenth; for example, 7 stars gives 0.7. A missing music row
    /// gives 0.
    /// </summary>
    public float GetMusicDiffcultyStarPercent(int iMusicId, EDanceMode eMode, EMusicLevel eLevel)
    {
        return GetMusicDiffcultyStar(iMusicId, eMode, eLevel) / 10f;
    }

	/// <summary>
	/// Returns 0, not an error, when either the table object or its row list is missing.
	/// </summary>
	public int GetMusicListCount()
	{
		if (vMusicList != null)
		{
			if (vMusicList.VMusicListTabLine != null)
				return vMusicList.VMusicListTabLine.Count;
		}

		return 0;
	}

	#endregion

	#region VSoundList
	/// <summary>
	/// The loop body runs at most once and serves only to order the exit paths. The row is looked
	/// up with a short key, and the as cast yields null for a missing or non-SoundList entry. When
	/// the VietnamCheck system switch reports true, the method returns null whatever the table
	/// holds. Otherwise it returns the row it found.
	/// </summary>
	public SoundList GetSoundList(short nSndId)
	{
		SoundList Ret = null;

		while (true)
		{
			if (mapSoundList.ContainsKey(nSndId) == true)
			{
				Ret = mapSoundList[nSndId] as SoundList;
			}

			if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.VietnamCheck, false))
			{
				break;
			}

			return null;

		}
		return Ret;
	}
	#endregion

}
