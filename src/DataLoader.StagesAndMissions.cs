/*
 * Read-only lookups into configuration tables held in DataLoader fields. Most methods take an id,
 * check the matching dictionary or Hashtable for it, and return that row or null. A few do more:
 * the sound name picks a Hong Kong variant, and building and camera lookups scan rows by name. The
 * stage methods scan every stage row to pick the first match, a random one, or the next or
 * previous id of one stage type. No method here fills or changes the tables, so every result
 * depends on what the fields already hold. The whole-table getters return the stored collections
 * themselves, not copies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

public partial class DataLoader 
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetSoundName(int iSoundId)
	{
		// The cast to short keeps only the low 16 bits, so an id of 70000 is looked up as 4464.
		SoundList soundList = GetSoundList((short)iSoundId);
		if (soundList == null)
		{
			return string.Empty;
		}
		// Outside the Hong Kong build the plain name is always used, even when a Hong Kong name
		// exists.
		if (!CommonDefines.IsHKVersion())
		{
			return soundList.M_szName;
		}
		// A null, empty or literal "0" Hong Kong name falls back to the plain name.
		if (!string.IsNullOrEmpty(soundList.M_szName_hk) && soundList.M_szName_hk != "0")
		{
			return soundList.M_szName_hk;
		}
		return soundList.M_szName;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetGDApiKey()
	{
		string bundleId = PlatformControl.GetBundleId();
		// The null and empty checks run first, so a missing bundle id never reaches the dictionary
		// lookup.
		if (bundleId == null || bundleId == string.Empty)
		{
			return string.Empty;
		}
		if (m_GDApiKeyList.VGDApiKeyList == null)
		{
			return string.Empty;
		}
		// Bundle ids with no entry give an empty string, the same result as a missing id or table,
		// so callers cannot tell these cases apart.
		if (m_GDApiKeyList.VGDApiKeyList.ContainsKey(bundleId))
		{
			return m_GDApiKeyList.VGDApiKeyList[bundleId].MApiKey;
		}
		return string.Empty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetOpenLevel(string mName)
	{
		if (m_BuildingOpenLvlList == null)
		{
			return 0;
		}
		if (m_BuildingOpenLvlList.VBuildingOpenLvl == null)
		{
			return 0;
		}
		// Linear scan over every row: the first row whose EntryUIName equals mName wins, and 0
		// means no row matched.
		Dictionary<int, BuildingOpenLvl>.Enumerator enumerator = m_BuildingOpenLvlList.VBuildingOpenLvl.GetEnumerator();
		while (enumerator.MoveNext())
		{
			KeyValuePair<int, BuildingOpenLvl> current = enumerator.Current;
			if (current.Value == null)
			{
				continue;
			}
			// String == compares by value and ordinally, so case must match exactly, and a null
			// mName matches a row whose EntryUIName is null.
			if (!(current.Value.EntryUIName == mName))
			{
				continue;
			}
			return current.Value.OpenLvl;
		}
		return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TraditionNoteData GetTraditionaNoteData(int iId)
	{
		// Returns null both when the table is absent and when the id is unknown.
		if (mTraditionaNoteDataMap.VTraditionNoteData == null || !mTraditionaNoteDataMap.VTraditionNoteData.ContainsKey(iId))
		{
			return null;
		}
		return mTraditionaNoteDataMap.VTraditionNoteData[iId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public UIAssetListTabLine GetUIAssetList(int nId)
	{
		// The Hashtable compares boxed keys with Equals, so a row is found only if its key was
		// stored as an int; a boxed short with the same value does not match.
		if (!mapAssetList.ContainsKey(nId))
		{
			return null;
		}
		return (UIAssetListTabLine)mapAssetList[nId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Hashtable GetUIAssetListTable()
	{
		// Callers receive the live table, so any change they make shows up in later GetUIAssetList
		// calls.
		return mapAssetList;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ScoreOption GetScoreOption()
	{
		return scoreOption;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public HelpSetting GetHelpSetting(int nId)
	{
		// Like the other id getters below, this checks the key first and returns null for an
		// unknown id instead of letting the indexer throw.
		if (!mHelpSettingMap.VHelpSetting.ContainsKey(nId))
		{
			return null;
		}
		return mHelpSettingMap.VHelpSetting[nId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseActive GetBaseActive(int nId)
	{
		if (!mBaseActiveMap.VBaseActive.ContainsKey(nId))
		{
			return null;
		}
		return mBaseActiveMap.VBaseActive[nId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RRCheckIn GetRRCheckIn(int nId)
	{
		if (!mRRCheckInMap.VRRCheckIn.ContainsKey(nId))
		{
			return null;
		}
		return mRRCheckInMap.VRRCheckIn[nId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TutorialLine GetTutorialLine(int nId)
	{
		// Same Hashtable lookup rule as GetUIAssetList: keys must be boxed ints.
		if (!mapTutorialLine.ContainsKey(nId))
		{
			return null;
		}
		return (TutorialLine)mapTutorialLine[nId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public List<TutorialLine> GetTutorialLine()
	{
		// Returns the stored list itself, or null when the container is missing; callers must
		// handle null, unlike GetLevelCount, which maps it to 0.
		if (vTutorialLine == null)
		{
			return null;
		}
		return vTutorialLine.VTutorialLine;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GiftList GetGiftList(int nId)
	{
		if (!mGiftListMap.VGiftList.ContainsKey(nId))
		{
			return null;
		}
		return mGiftListMap.VGiftList[nId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Level GetLevel(int nId)
	{
		if (!mapLevel.ContainsKey(nId))
		{
			return null;
		}
		return (Level)mapLevel[nId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public List<Level> GetLevel()
	{
		if (vLevel == null)
		{
			return null;
		}
		return vLevel.VLevel;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetLevelCount()
	{
		// Uses the list overload, so a missing container counts as zero levels rather than an
		// error.
		List<Level> level = GetLevel();
		if (level == null)
		{
			return 0;
		}
		return level.Count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LevelCourse GetLevelCourse(int nId)
	{
		if (!mLevelCourseMap.VLevelCourse.ContainsKey(nId))
		{
			return null;
		}
		return mLevelCourseMap.VLevelCourse[nId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PlatformShare GetPlatformShare(int nId)
	{
		if (!mPlatformShareMap.VPlatformShare.ContainsKey(nId))
		{
			return null;
		}
		return mPlatformShareMap.VPlatformShare[nId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Onthelist GetOnthelist(int id)
	{
		if (!mOnthelistMap.VOnthelist.ContainsKey(id))
		{
			return null;
		}
		return mOnthelistMap.VOnthelist[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GuildRankAward GetGuildRankAward(int _id)
	{
		if (!mGuildRankAwardMap.VGuildRankAward.ContainsKey(_id))
		{
			return null;
		}
		return mGuildRankAwardMap.VGuildRankAward[_id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ChallengeLine GetChallengeLine(ERankingType type)
	{
		// The enum value is converted to its int value and used as the table key, so table ids
		// must follow the ERankingType numbering.
		if (!mChallengeLineMap.VChallengeLine.ContainsKey((int)type))
		{
			return null;
		}
		return mChallengeLineMap.VChallengeLine[(int)type];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RankingTitle GetRankingTitle(ERankingType type)
	{
		if (!mRankingTitleMap.VRankingTitle.ContainsKey((int)type))
		{
			return null;
		}
		return mRankingTitleMap.VRankingTitle[(int)type];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PopularityCourse GetPopularityCourse(int Id)
	{
		if (!mPopularityCourseMap.VPopularityCourse.ContainsKey(Id))
		{
			return null;
		}
		return mPopularityCourseMap.VPopularityCourse[Id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public KeepRankingAward GetKeepRankingAward(ERankingType type)
	{
		if (!mKeepRankingAwardMap.VKeepRankingAward.ContainsKey((int)type))
		{
			return null;
		}
		return mKeepRankingAwardMap.VKeepRankingAward[(int)type];
	}

	//Lottery
	[MethodImpl(MethodImplOptions.NoInlining)]
	public List<LotteryData> GetLotteryIDArray()
	{
		// The list is built before the null check, but a missing table still returns null, not an
		// empty list.
		List<LotteryData> list = new List<LotteryData>();
		if (mLotteryDataMap.VLotteryData == null)
		{
			return null;
		}
		// Values are copied in the dictionary's enumeration order, which is not sorted by id.
		Dictionary<int, LotteryData>.ValueCollection.Enumerator enumerator = mLotteryDataMap.VLotteryData.Values.GetEnumerator();
		while (enumerator.MoveNext())
		{
			LotteryData current = enumerator.Current;
			list.Add(current);
		}
		return list;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LotteryData GetLotteryData(long nId)
	{
		// Casting long to int keeps only the low 32 bits, so ids beyond the int range wrap to a
		// different key.
		int key = (int)nId;
		if (!mLotteryDataMap.VLotteryData.ContainsKey(key))
		{
			return null;
		}
		return mLotteryDataMap.VLotteryData[key];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LotteryData GetLotteryDataByItemId(long id)
	{
		if (mLotteryDataMap.VLotteryData == null)
		{
			return null;
		}
		LotteryData value = default(LotteryData);
		// TryGetValue leaves value at its default, null for a class type, when the key is missing.
		// The long id is used directly as the LotteryData key, the same table GetLotteryData
		// reads.
		mLotteryDataMap.VLotteryData.TryGetValue((int)id, out value);
		return value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseFruitSlots GetBaseFruitSlots(int id)
	{
		if (!mBaseFruitSlotsMap.VBaseFruitSlots.ContainsKey(id))
		{
			return null;
		}
		return mBaseFruitSlotsMap.VBaseFruitSlots[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PopularityLevel GetPopularityLevel(int level)
	{
		if (!mPopularityLevelMap.VPopularityLevel.ContainsKey(level))
		{
			return null;
		}
		return mPopularityLevelMap.VPopularityLevel[level];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ItemConflict GetItemConflict(int id)
	{
		if (!mItemConflictMap.VItemConflict.ContainsKey(id))
		{
			return null;
		}
		return mItemConflictMap.VItemConflict[id];
	}
	
		//活动点数
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ActivityLevel GetActivityLevel(int level)
	{
		if (!mActivityLevelMap.VActivityLevel.ContainsKey(level))
		{
			return null;
		}
		return mActivityLevelMap.VActivityLevel[level];
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ReNewSign GetReNewSign(int count)
	{
		// The table is keyed by a count, not a row id; an unknown count returns null.
		if (!mReNewSignMap.VReNewSign.ContainsKey(count))
		{
			return null;
		}
		return mReNewSignMap.VReNewSign[count];
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ActionPowerMarketInfo GetActionPowerMarketInfo(int num)
	{
		// Keyed by num as given; an unknown num returns null.
		if (!mActionPowerMarketInfoMap.VActionPowerMarketInfo.ContainsKey(num))
		{
			return null;
		}
		return mActionPowerMarketInfoMap.VActionPowerMarketInfo[num];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MissionRandomLimit GetMissionRandomLimit(int id)
	{
		// The mission getters below follow the same pattern, each reading its own table.
		if (!mMissionRandomLimitMap.VMissionRandomLimit.ContainsKey(id))
		{
			return null;
		}
		return mMissionRandomLimitMap.VMissionRandomLimit[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MissionRandomMusic GetMissionRandomMusic(int id)
	{
		if (!mMissionRandomMusicMap.VMissionRandomMusic.ContainsKey(id))
		{
			return null;
		}
		return mMissionRandomMusicMap.VMissionRandomMusic[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MissionRandomAward GetMissionRandomAward(int id)
	{
		if (!mMissionRandomAwardMap.VMissionRandomAward.ContainsKey(id))
		{
			return null;
		}
		return mMissionRandomAwardMap.VMissionRandomAward[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MissionNameList GetMissionNameList(int id)
	{
		if (!mMissionNameMap.VMissionNameList.ContainsKey(id))
		{
			return null;
		}
		return mMissionNameMap.VMissionNameList[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MissionRushBuyList GetMissionRushBuyList(int id)
	{
		if (!mMissionRushBuyMap.VMissionRushBuyList.ContainsKey(id))
		{
			return null;
		}
		return mMissionRushBuyMap.VMissionRushBuyList[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MissionHPList GetMissionHPList(int id)
	{
		if (!mMissionHPMap.VMissionHPList.ContainsKey(id))
		{
			return null;
		}
		return mMissionHPMap.VMissionHPList[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MissionMusicRefreshList GetMissionMusicRefreshList(int id)
	{
		if (!mMissionMusicRefreshMap.VMissionMusicRefreshList.ContainsKey(id))
		{
			return null;
		}
		return mMissionMusicRefreshMap.VMissionMusicRefreshList[id];
	}

	//CreatePlayer
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CreatePlayerLine GetCreatePlayerLine(int id)
	{
		if (!mCreatePlayerLineMap.VCreatePlayerLine.ContainsKey(id))
		{
			return null;
		}
		return mCreatePlayerLineMap.VCreatePlayerLine[id];
	}

	// MallAvatarDiy
	[MethodImpl(MethodImplOptions.NoInlining)]
	public MallAvatarDiy GetMallAvatarDiy(int id)
	{
		if (!mMallAvatarDiyMap.VMallAvatarDiy.ContainsKey(id))
		{
			return null;
		}
		return mMallAvatarDiyMap.VMallAvatarDiy[id];
	}

	// AwardShow
	[MethodImpl(MethodImplOptions.NoInlining)]
	public AwardShow GetAwardShow(int id)
	{
		if (!mAwardShowMap.VAwardShow.ContainsKey(id))
		{
			return null;
		}
		return mAwardShowMap.VAwardShow[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public List<AwardShow> GetAwardShowByGroupId(int nGroupId, int Sex)
	{
		// Always returns a list, which is empty when the table is missing or nothing matches, so
		// callers need no null check.
		List<AwardShow> list = new List<AwardShow>();
		if (mAwardShowMap.VAwardShow != null)
		{
			Dictionary<int, AwardShow>.ValueCollection.Enumerator enumerator = mAwardShowMap.VAwardShow.Values.GetEnumerator();
			while (enumerator.MoveNext())
			{
				AwardShow current = enumerator.Current;
				// A Sex value of 2 matches every requested sex. For example, group 4 with Sex 1
				// returns the group-4 rows whose Sex is 1 or 2.
				if (current.GroupID == nGroupId && ((current.Sex == Sex || current.Sex == 2) ? true : false))
				{
					list.Add(current);
				}
			}
		}
		return list;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PlayerTag GetPlayerTag(int id)
	{
		if (!mPlayerTagMap.VPlayerTag.ContainsKey(id))
		{
			return null;
		}
		return mPlayerTagMap.VPlayerTag[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AvatarDIY GetAvatarDIY(int id)
	{
		if (!mAvatarDIYMap.VAvatarDIY.ContainsKey(id))
		{
			return null;
		}
		return mAvatarDIYMap.VAvatarDIY[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ActivityTask GetActivityTask(int id)
	{
		if (!mActivityTaskMap.VActivityTask.ContainsKey(id))
		{
			return null;
		}
		return mActivityTaskMap.VActivityTask[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ConstellationSwapLine GetConstellationSwapLine(int nCons, int nStar)
	{
		// Builds the key from two parts: constellation 3 and star 2 give key 32. Star values of 10
		// or more carry into the tens digit, so constellation 1 with star 12 gives 22, the same
		// key as constellation 2 with star 2.
		int nId = nCons * 10 + nStar;
		if (!mapConstellationSwapLine.ContainsKey(nId))
		{
			return null;
		}
		return (ConstellationSwapLine)mapConstellationSwapLine[nId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public List<ConstellationSwapLine> GetConstellationSwapLine()
	{
		if (vConstellationSwapLine == null)
		{
			return null;
		}
		return vConstellationSwapLine.VConstellationSwapLine;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public StageCfg GetStageCfg(int id)
	{
		if (!mStageCfgMap.VStageCfg.ContainsKey(id))
		{
			return null;
		}
		return mStageCfgMap.VStageCfg[id];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public StageCfg GetStageCfgByStageType(EStageType stageType)
	{
		if (mStageCfgMap.VStageCfg != null)
		{
			// Returns whichever matching row the dictionary enumerates first; with several rows of
			// one type, which one that is depends on the dictionary, not on the id.
			Dictionary<int, StageCfg>.ValueCollection.Enumerator enumerator = mStageCfgMap.VStageCfg.Values.GetEnumerator();
			while (enumerator.MoveNext())
			{
				StageCfg current = enumerator.Current;
				if (current.StageType != stageType)
				{
					continue;
				}
				return current;
			}
		}
		return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public StageCfg RandomStageCfgByType(EStageType eType)
	{
		if (mStageCfgMap != null)
		{
			List<StageCfg> list = new List<StageCfg>();
			if (mStageCfgMap.VStageCfg != null)
			{
				Dictionary<int, StageCfg>.ValueCollection.Enumerator enumerator = mStageCfgMap.VStageCfg.Values.GetEnumerator();
				while (enumerator.MoveNext())
				{
					StageCfg current = enumerator.Current;
					// Null rows are skipped so that reading StageType cannot throw.
					if (current == null)
					{
						continue;
					}
					if (current.StageType != eType)
					{
						continue;
					}
					list.Add(current);
				}
			}
			if (list.Count == 1)
			{
				return list[0];
			}
			if (list.Count > 1)
			{
				// Unity's integer Random.Range excludes the upper bound, so the index always falls
				// between 0 and Count - 1.
				int index = UnityEngine.Random.Range(0, list.Count);
				return list[index];
			}
		}
		return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetStageIdByTypeInOrder(EStageType eType, int iNowId, int iDir, int roomStatus = -1)
	{
		List<int> list = new List<int>();
		Dictionary<int, StageCfg>.ValueCollection.Enumerator enumerator = mStageCfgMap.VStageCfg.Values.GetEnumerator();
		while (enumerator.MoveNext())
		{
			StageCfg current = enumerator.Current;
			if (current.StageType != eType)
			{
				continue;
			}
			// A negative roomStatus, the default, turns off the RoomStatus filter; any other value
			// keeps only rows with exactly that status.
			if (roomStatus < 0)
			{
				list.Add(current.ID);
			}
			else if (current.RoomStatus == roomStatus)
			{
				list.Add(current.ID);
			}
		}
		if (list.Count == 1)
		{
			return list[0];
		}
		if (list.Count <= 1)
		{
			return 0;
		}
		// Sorting makes the step follow numeric id order rather than dictionary order.
		list.Sort();
		// Only -1 steps backwards; any other iDir steps forward. With ids {5, 9, 12} and iNowId 9,
		// a step of -1 gives 5 and a step of 1 gives 12.
		if (iDir == -1)
		{
			for (int i = list.Count - 1; i >= 0; i--)
			{
				if (list[i] < iNowId)
				{
					return list[i];
				}
			}
			// Nothing below iNowId, so it wraps to the largest id: from 5, a step of -1 gives 12.
			return list[list.Count - 1];
		}
		for (int j = 0; j < list.Count; j++)
		{
			if (list[j] > iNowId)
			{
				return list[j];
			}
		}
		// Nothing above iNowId, so it wraps to the smallest id: from 12, a step of 1 gives 5. An
		// iNowId outside the list still lands on the nearest id in the chosen direction.
		return list[0];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Dictionary<int, StageCfg> GetStageCfg()
	{
		// Returns the live dictionary, so edits by callers change what every stage lookup here
		// sees.
		return mStageCfgMap.VStageCfg;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public StagePoint GetStagePoint(int nId)
	{
		if (!mStagePointMap.VStagePoint.ContainsKey(nId))
		{
			return null;
		}
		return mStagePointMap.VStagePoint[nId];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CameraList GetCameraList(int nId)
	{
		// Zero and negative ids are rejected before the short cast, so they never reach the table.
		if (nId <= 0)
		{
			return null;
		}
		if (mCameraListMap.VCameraList == null)
		{
			return null;
		}
		// Ids above the short range wrap when cast, the same way as in GetSoundName.
		short key = (short)nId;
		if (!mCameraListMap.VCameraList.ContainsKey(key))
		{
			return null;
		}
		return mCameraListMap.VCameraList[key];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetCameraListIDByName(string groupName, string name)
	{
		if (!string.IsNullOrEmpty(groupName) && mCameraListMap.VCameraList != null)
		{
			Dictionary<short, CameraList>.Enumerator enumerator = mCameraListMap.VCameraList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				KeyValuePair<short, CameraList> current = enumerator.Current;
				// Matches the group first; a null or empty name then accepts the first camera in
				// that group in enumeration order.
				if (!groupName.Equals(current.Value.CameraGroup))
				{
					continue;
				}
				if (!string.IsNullOrEmpty(name) && !name.Equals(current.Value.Camera))
				{
					continue;
				}
				// The short key widens to int. A result of 0 means no match or an empty groupName,
				// so a stored key of 0 cannot be told apart from a miss.
				return current.Key;
			}
		}
		return 0;
	}
}
