using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using DataTable;
using IxbeLix;

public partial class DataLoader
{

	private static DataLoader s_Instance = null;
	private List<MarryThanking> marryThankList;
	private int _guildExpMaxLv = 0;
	private int _guildHonorMaxLv = 0;

	private BaseItemArray vBaseItem;
	private System.Collections.Hashtable mapBaseItem;
	private BaseAvatarArray vBaseAvatar;
	private System.Collections.Hashtable mapBaseAvatar;
	private DynInputDataArray vDynInputData;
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
	private System.Collections.Hashtable mapLimitDataGroup;
	private FuncDataGroupArray vFuncDataGroup;
	private System.Collections.Hashtable mapFuncDataGroup;
	private CommonAnimListArray vAnimList;
	private System.Collections.Hashtable mapAnimList;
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

	public DataTable.ExpressionTxtArray mExpressionTxtMap;
	public DataTable.WorldTransformIconArray mWorldTransformIconArray;
	public DataTable.HelpSettingArray mHelpSettingMap;
	public DataTable.RechargeArray mRechargeMap;
	public DataTable.BaseActiveArray mBaseActiveMap;
	public DataTable.RRCheckInArray mRRCheckInMap;
	public DataTable.MessageNotificationArray mMessageNotificationMap;
	public DataTable.PlayerIconArray mPlayerIconMap;
	public DataTable.EffectListArray mEffectListMap;
	public DataTable.MessageTxtArray mMessageTxtMap;
	public DataTable.DanceSoloListArray mDanceSoloListMap;
	public DataTable.GiftListArray mGiftListMap;
	public DataTable.OnthelistArray mOnthelistMap;
	public DataTable.ChallengeLineArray mChallengeLineMap;
	public DataTable.RankingTitleArray mRankingTitleMap;
	public DataTable.KeepRankingAwardArray mKeepRankingAwardMap;
	public DataTable.PopularityCourseArray mPopularityCourseMap;
	public DataTable.LevelCourseArray mLevelCourseMap;
	public DataTable.PlatformShareArray mPlatformShareMap;
	public DataTable.FoundArray mFoundMap;
	public DataTable.CameraListArray mCameraListMap;
	public DataTable.StagePointArray mStagePointMap;
	public DataTable.LotteryDataArray mLotteryDataMap;
	public DataTable.PlayerTagArray mPlayerTagMap;
	public DataTable.CreatePlayerLineArray mCreatePlayerLineMap;
	public DataTable.MallAvatarDiyArray mMallAvatarDiyMap;
	public DataTable.PrivityTestArray mPrivityTestMap;
	public DataTable.RedHeartRandomArray mRedHeartRandomMap;
	public DataTable.SocialAnimationArray mSocialAnimationMap;
	public DataTable.ActivityTaskArray mActivityTaskMap;
	public DataTable.AwardShowArray mAwardShowMap;
	public DataTable.ActivityLevelArray mActivityLevelMap;
	public DataTable.AvatarDIYArray mAvatarDIYMap;
	public DataTable.RedHeartTypeArray mRedHeartTypeMap;
	public DataTable.SpouseExpArray mSpouseExpMap;
	public DataTable.BaseFruitSlotsArray mBaseFruitSlotsMap;
	public DataTable.ItemConflictArray mItemConflictMap;
	public DataTable.GuildRankAwardArray mGuildRankAwardMap;
	public DataTable.ReNewSignArray mReNewSignMap;
	public DataTable.PopularityLevelArray mPopularityLevelMap;
	public DataTable.ActionPowerMarketInfoArray mActionPowerMarketInfoMap;
	public DataTable.MissionRandomLimitArray mMissionRandomLimitMap;
	public DataTable.MissionRandomMusicArray mMissionRandomMusicMap;
	public DataTable.MissionRandomAwardArray mMissionRandomAwardMap;
	public DataTable.MissionNameListArray mMissionNameMap;
	public DataTable.MissionRushBuyListArray mMissionRushBuyMap;
	public DataTable.MissionHPListArray mMissionHPMap;
	public DataTable.MissionMusicRefreshListArray mMissionMusicRefreshMap;
	public DataTable.BaseTaskArray mBaseTaskMap;
	public DataTable.SocialTaskActiveArray mSocialTaskActiviveMap;
	public DataTable.StoryInfoArray mStoryInfoList;
	public DataTable.BaseNPCArray mBaseNpcList;
	public DataTable.TourBossArray mTourBossMap;
	public DataTable.TourSkillArray mTourSkillMap;
	public DataTable.SkillEnergyArray m_SkillEnergyMap;
	public DataTable.TourRaidMap m_TourRaidMap;
	public DataTable.TourChapterMap m_TourChapterMap;
	public DataTable.NudeLegConfigArray m_NudeLegMap;
	public DataTable.AnnounceSelectArray mAnnounceSelectMap;
	public DataTable.AchievementArray m_AchievementMap;
	public DataTable.ImproviseOccupationArray mImproviseOccupationMap;
	public DataTable.ImproviseConfArray mImproviseConfMap;
	public DataTable.ImproviseShopItemArray mImprovShopItemMap;
	public DataTable.ComposeConfArray m_ComposeConfMap;
	public DataTable.NewEvolveArray m_evolutionConfMap;
	public DataTable.BadgeArray mBadgeMap;
	public DataTable.BadgePositionArray mBadgePositionMap;
	public DataTable.TourStarPrizeArray mTourStarPrizeMap;
	public DataTable.TrainArray mTrainMap;
    public DataTable.TrainCostCfgArray mTrainCostCfgMap;
	public DataTable.TrainOccupationLevelArray mTrainSingerLevelMap;
	public DataTable.TrainOccupationLevelArray mTrainDancerLevelMap;
	public DataTable.TrainOccupationLevelArray mTrainModelLevelMap;
	public DataTable.FashionCenterArray mFashionCenterMap;
	public DataTable.RechargeCurrencyArray mRechargeCurrencyMap;
	public DataTable.GuildTaskPayArray mGuildTaskPayMap;
	public DataTable.GuildQuestArray mGuildTaskMap;
	public DataTable.NoviceGuideLimitArray mNoviceLimitMap;
	public DataTable.NoviceGuideArray mNoviceGuideMap;
	public DataTable.FunctionDirectArray mFunctionDirectMap;
	public DataTable.MarriedStageArray mMarriedStageMap;
	public DataTable.GuildSignArray mGuildSignMap;
	public DataTable.MarryThankingArray mMarryThankMap;
	public DataTable.MarryFireWorkArray mMarryFireWorkMap;
	public DataTable.GuildShopArray mGuildShopMap;
	public DataTable.GuildExpArray mGuildExpMap;
	public DataTable.GuildHonorArray mGuildHonorMap;
	public DataTable.GuildAuthorityArray mGuildAuthorityMap;
	public DataTable.StarLevelArray mStarLightLevelMap;
	public DataTable.RoomActionArray mRoomActionMap;
	public DataTable.VIPPrivilegeArray mVipPrevilegeMap;
	public DataTable.AnnounceArray mAnnounceMap;
	public DataTable.LoverArray mLoverLevelMap;
	public DataTable.BestFriendArray mCloseFriendLevelMap;
	public DataTable.NoteArray mNoteMap;
	public DataTable.TouchAnimationClickArray mTouchAnimClickMap;
	public DataTable.TouchAnimationSlideArray mTouchAnimSlideMap;
	public DataTable.SignArray mSignInMap;
	public DataTable.AnnounceShopArray mAnnounceShopMap;
	public DataTable.HongbaoConfigArray m_redPacketMap;
    public DataTable.AnnounceShopNewArray mAnnounceShopNewMap;
    public DataTable.AvatarPiecesArray mAvatarPiecesMap;
	public DataTable.StageCfgArray mStageCfgMap;
	public DataTable.AnnouncePhotoCameraListCfgArray mAnnounceCamMap;
	public DataTable.TourCostArray mTourCostMap;
	public DataTable.SpecialInputArrayArray mSpecialInputArrayList;
	public DataTable.SpecialInputDataArray mSpecialInputDataList;
	public DataTable.TraditionNoteDataArray mTraditionaNoteDataMap;
	public DataTable.AnnounceRewardPercentArray m_announceRewardPercentConfMap;
	public DataTable.AnnounceStarParamConfArray m_announceLvLimitMap;
	public DataTable.FireworkArray m_fireworksMap;
	public DataTable.GDApiKeyListArray m_GDApiKeyList;
	public DataTable.BuildingOpenLvlArray m_BuildingOpenLvlList;
	public DataTable.SpringIdleActionArray m_springActionMap;
	public DataTable.DifficultyArray m_DifficultMap;
	public DataTable.NoviceAvatarArray m_avtInitMap;
    public DataTable.RoomFilterArray m_roomFilterMap;
	public DataTable.InGameExpressionArray m_InDanceMotionMap;
	public DataTable.BindPhoneArray m_BindPhoneMap;
	public DataTable.LoversAvatarArray m_LoversAvatarMap;
    public DataTable.AnnounceShopPreviewArray m_AnnouncePreviewRewardMap;
    public DataTable.OpenSystemGuideArray m_OpenSystemGuideMap;
	public DataTable.EvaluationPushArray m_EvaluationPushMap;
	public DataTable.NoticeBGArray m_NoticeBgMap;
	public DataTable.MarryStoryArray m_MarryStoryMap;
	public DataTable.MarryRoomCardArray m_MarryRoomCardMap;
	public DataTable.OptionsFunctionalityArray m_OptionsFunctionalityMap;
	public DataTable.PublicroomArray  m_groundRoomMap;
	public DataTable.GroundRoomCoordinateArray  m_groundRoomCoordMap;
	public GroundRoomBoxArray m_groundRoomBoxMap;
	public DataTable.RefreshTimeArray m_refreshTimeMap;
	public DataTable.LoverHeartPrizeArray m_LoverHeartPrizeMap;
	public DataTable.HeartTaskArray m_LoverTaskMap ;
	public DataTable.FriendHeartPrizeArray m_FriendHeartPrizeMap ;
	public DataTable.GameAwardOrderArray m_GameAwardOrderMap;
	public DataTable.MarryCardFontCostArray m_MarryCardFontCostMap;
    public DataTable.RemindArray m_RemindMap;
	public DataTable.AvatarActionArray m_AvatarRideWingAction;
	public DataTable.LoverModeDanceArray m_LoverModeDance;
	public DataTable.SharePushArray m_SharePushMap;
    public FBInviteArray m_FBInviteArrayMap;	
    public FBInvite_VNArray m_VNFBInviteArrayMap;
    #endregion

    #region Static methods

    public static DataLoader GetInstance()
	{
		if (s_Instance == null)
		{
			s_Instance = new DataLoader();
		}
		return s_Instance;
	}
	#endregion

	public bool ParseAllData(string szData)
	{
		return true;
	}

	#region VMusicListTabLine

	#region Dyn

	/// <summary>
	/// Looks up the note chart of one song at one difficulty. nLevel indexes the per-level table
	/// array directly, so it must lie within that array's bounds or the indexer throws; a song with
	/// no chart at that level returns null. Lovers mode reads its own set of tables.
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
	/// Returns the chart of the lowest of levels 0 to 3 that has one for this song, or null if none
	/// of the four does. Only the non-lovers tables are searched.
	/// </summary>
	public DynInputData GetPhotoDynInputDataById(int nMusicId)
	{

		DynInputData times1 = null;
		for (int num = 0; num < 4; num++)
		{
			// The loop stops at the first hit, so an easier level always wins over a harder one.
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
	/// Same lookup as the Dyn charts but for Trd charts: nLevel must be a valid index into the
	/// per-level array, and a missing song gives null.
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
	/// Same lookup for Btl charts, with separate lovers tables and null for a missing song.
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
	/// Finds a recharge product by its product id string with a linear scan, returning the first
	/// match or null.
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
	/// Lowest VIP level whose LoginChannelMsg is non-zero. Rows with zero are skipped. If no row
	/// qualifies, int.MaxValue comes back, so callers comparing a player's level against it will
	/// find no level high enough.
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
	/// Ids of zero or below are rejected before the lookup and return null, as does an id with no
	/// row.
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
	/// Hands out the live table, so changes made by the caller are seen by every other lookup.
	/// </summary>
	public System.Collections.Hashtable GetBaseItemTable()
	{
 		return mapBaseItem;
 	}

	/// <summary>
	/// Ids of zero or below return null without a lookup, and so does an unknown id.
	/// </summary>
	public BaseAvatar GetBaseAvatar(int nAvatarId)
	{
		if (nAvatarId <= 0)
			return null;

		if (!mapBaseAvatar.ContainsKey(nAvatarId))
			return null;
		return (BaseAvatar)mapBaseAvatar[nAvatarId];
	}

	/// <summary>
	/// Returns the live table, not a copy.
	/// </summary>
	public System.Collections.Hashtable GetBaseAvatarTable()
	{
		return mapBaseAvatar;
	}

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
	/// The key is a short, so callers must pass a short; a boxed int with the same value would not
	/// match the Hashtable key.
	/// </summary>
	public AnimListTabLine GetAnimData(short nAnimId)
	{
		if (!mapAnimList.ContainsKey(nAnimId))
			return null;

		return (AnimListTabLine)mapAnimList[nAnimId];
	}

	/// <summary>
	/// The id is narrowed to short to match the table keys, so ids outside the short range wrap to
	/// another key. An unknown id gives an empty string rather than null.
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

	/// <summary>
	/// Returns the live animation table.
	/// </summary>
	public System.Collections.Hashtable GetAnimDataTable()
	{
		return mapAnimList;
	}

	/// <summary>
	/// The id is narrowed to short to match the dictionary key type. Null is returned when the
	/// table itself is absent or the id has no row.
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
	/// Null if the song list is not loaded.
	/// </summary>
	public List<MusicListTabLine> GetMusicList()
	{
		if (vMusicList != null)
			return vMusicList.VMusicListTabLine;

		return null;
	}

	/// <summary>
	/// The table is keyed by short, so the int id is narrowed before the lookup; an unknown id
	/// gives null.
	/// </summary>
	public MusicListTabLine GetMusicList(int nMusicId)
	{
		short nkey = (short)nMusicId;
		if (!mapMusicList.ContainsKey(nkey))
			return null;

		return (MusicListTabLine)mapMusicList[nkey];
	}

	/// <summary>
	/// Null when the list is not loaded or the index is out of range.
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
	/// Despite the name, the scan does not stop at the first match: every song that has data for
	/// the mode and at least one level overwrites the result. The inner break only ends the level
	/// loop, so the last such song in list order is returned.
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
    /// Photo modes read the star level from the special input array for the song and level; other
    /// modes read it from the song list row. A missing source gives 0.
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
    /// Divides the star value by 10, so a value of 7 gives 0.7.
    /// </summary>
    public float GetMusicDiffcultyStarPercent(int iMusicId, EDanceMode eMode, EMusicLevel eLevel)
    {
        return GetMusicDiffcultyStar(iMusicId, eMode, eLevel) / 10f;
    }

	/// <summary>
	/// Returns 0 when the list or its rows are not loaded.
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
	/// Returns the sound for the id, or null when it is unknown. When the VietnamCheck system
	/// switch is on, null is always returned, even for a known id. The loop body runs only once: it
	/// either breaks to return the found sound or returns null straight away.
	/// </summary>
	public SoundList GetSoundList(short nSndId)
	{
		SoundList Ret = null;

		while (true)
		{
			if (mapSoundList.ContainsKey(nSndId) == true)
			{
				// The as cast yields null, not an exception, if the stored value is not a
				// SoundList.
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
