/*
 * Answers read-only lookups against configuration tables already held in DataLoader fields,
 * covering rhythm input patterns, synthesis and evolution, badges, touring star prizes, training,
 * lover and friend rewards, wedding story voices, notice backgrounds and fashion items. Each
 * method reads one table field and either looks up a key or scans for the first entry whose field
 * matches. Most single-item lookups return null when nothing matches or the table's collection is
 * null, and the list builders return an empty list instead. No method changes the shared tables,
 * so callers may call them in any order once the tables are filled.
 */
using System.Collections.Generic;
using DataTable;
using IxbeLix;

public partial class DataLoader
{
	/// <summary>
	/// Linear scan that returns the first entry matching both the music id and the level, or null
	/// if the table or its list is missing.
	/// </summary>
	public SpecialInputArray GetSpecialInputArray( int iMusicId, int iLevel )
	{
		if ( null == mSpecialInputArrayList )
		{
			return null;
		}

		if ( null == mSpecialInputArrayList.VSpecialInputArray )
		{
			return null;
		}

		for ( int i = 0, count = mSpecialInputArrayList.VSpecialInputArray.Count; i < count; i++ )
		{
			SpecialInputArray temp = mSpecialInputArrayList.VSpecialInputArray[i];
			if ( iMusicId == temp.MusicID && iLevel == temp.Level )
			{
				return temp;
			}
		}
		
		return null;
	}

	public SpecialInputData GetSpecialInputData( int _id )
	{
		if ( null == mSpecialInputDataList )
		{
			return null;
		}

		if ( null == mSpecialInputDataList.VSpecialInputData )
		{
			return null;
		}
		
		// Matches on the entry's ID field rather than its position, so ids need not be contiguous.
		for ( int i = 0, count = mSpecialInputDataList.VSpecialInputData.Count; i < count; i++ )
		{
			if ( _id == mSpecialInputDataList.VSpecialInputData[i].ID )
			{
				return mSpecialInputDataList.VSpecialInputData[i];
			}
		}
		
		return null;
	}

	public ComposeConf GetSynthConfig(int synthID)
	{
		ComposeConf temp = null;
		if (m_ComposeConfMap != null && m_ComposeConfMap.VComposeConf != null)
		{
			// The first entry whose CompoundID equals synthID wins, and later duplicates are
			// ignored.
			foreach (ComposeConf cc in m_ComposeConfMap.VComposeConf)
			{
				if (cc.CompoundID == synthID)
				{
					temp = cc;
					break;
				}
			}
		}
		return temp;
	}

	public NewEvolve GetEvoConf( int id )
	{
		if (m_evolutionConfMap != null && m_evolutionConfMap.VNewEvolve != null)
		{
			if (m_evolutionConfMap.VNewEvolve.ContainsKey(id))
			{
				return m_evolutionConfMap.VNewEvolve[id];
			}
		}
		return null;
	}

	public Badge GetBadge(int id)
	{
		Badge temp = null;
		if (mBadgeMap.VBadge != null)
		{
			if (mBadgeMap.VBadge.ContainsKey(id))
				temp = mBadgeMap.VBadge[id];
		}
		return temp;
	}

	public MessageNotificationArray GetMessageNotificationMap()
	{
		return mMessageNotificationMap;
	}

	/// <summary>
	/// Returns the smallest prize key that is at least iCurStar. For example, with keys 10, 20 and
	/// 30, a value of 15 gives 20, 20 gives 20 (difference 0), and 35 gives 0 because no key
	/// qualifies.
	/// </summary>
	public int GetTourStarLevel(int iCurStar)
	{
		if (mTourStarPrizeMap.VTourStarPrize != null)
		{
			int temp = 0;
			// The starting difference is an upper bound, so a key 100000 or more above iCurStar is
			// never chosen.
			int diff = 100000;
			foreach (var key in mTourStarPrizeMap.VTourStarPrize.Keys)
			{
				if (key < iCurStar)
				{
					continue ;
				}

				int diffTemp = key - iCurStar;
				if (diffTemp < diff)
				{
					diff = diffTemp;
					temp = key;
				}
			}
			return temp;
		}
		return 0;
	}

	public TourStarPrize GetTourStarPrize(int iStarLevel)
	{
		TourStarPrize temp = null;
		if (mTourStarPrizeMap.VTourStarPrize != null)
		{
			// TryGetValue leaves temp null when the star level is absent.
			mTourStarPrizeMap.VTourStarPrize.TryGetValue(iStarLevel, out temp);
		}
		else
		{
			temp = null;
		}
		return temp;
	}

	// 获取练功房训练的配置
	public Train GetTrainingCfg(int jobLv)
	{
		if (mTrainMap != null && mTrainMap.VTrain != null)
		{
			for (int i = 0, count = mTrainMap.VTrain.Count; i < count; i++)
			{
				Train train = mTrainMap.VTrain[i];
				// Null rows are skipped so a gap in the table does not stop the search for the
				// matching occupation level.
				if (train == null)
				{
					continue;
				}
				if (train.OccupationLevel == jobLv)
				{
					return train;
				}
			}
		}
		return null;
	}

	public EvaluationPushArray GetEvaluationPushMap()
	{
		return m_EvaluationPushMap;
	}

	public SharePush GetSharePushById(int shareID)
	{
		SharePush temp = null;
		if (m_SharePushMap.VSharePush != null)
		{
			m_SharePushMap.VSharePush.TryGetValue(shareID, out temp);
		}
		else
		{
			temp = null;
		}
		return temp;
	}

	/// <summary>
	/// 获取卡片的配置数据
	/// </summary>
	public MarryRoomCard GetMarryRoomCardInfoByItemId(int itemId)
	{
		MarryRoomCard temp = null;
		// Scans values and compares card.ID rather than looking up by key, so it finds the card
		// even if the key differs from its ID.
		foreach (var card in m_MarryRoomCardMap.VMarryRoomCard.Values)
		{
			if (card == null)
			{
				continue;
			}
			if (card.ID == itemId)
			{
				temp = card;
				break;
			}
		}
		return temp;
	}

	public List<NewEvolve> GetAllNewEvolve()
	{
		// Always returns a new list, empty rather than null when the table is missing, holding
		// only entries whose NewFlag is 1.
		List<NewEvolve> dataLists = new List<NewEvolve>();
		if (m_evolutionConfMap != null && m_evolutionConfMap.VNewEvolve != null)
		{
			foreach (NewEvolve t in m_evolutionConfMap.VNewEvolve.Values)
			{
				if (t != null && t.NewFlag == 1)
				{
					dataLists.Add(t);
				}
			}
		}
		return dataLists;
	}

	public List<AvatarDIY> GetAllNewAvatarDIY()
	{
		// Same filter as GetAllNewEvolve: non-null avatar entries whose NewFlag is 1, in a new
		// list.
		List<AvatarDIY> dataList = new List<AvatarDIY>();
		if (mAvatarDIYMap != null && mAvatarDIYMap.VAvatarDIY != null)
		{
			foreach (AvatarDIY t in mAvatarDIYMap.VAvatarDIY.Values)
			{
				if (t != null && t.NewFlag == 1)
				{
					dataList.Add(t);
				}
			}
		}
		return dataList;
	}


	/// <summary>
	/// 通过 选项ID 获取选项弹出层的信息
	/// </summary>
	public OptionsFunctionality GetOptionsInfoByTypeId(IxbeLix.OptionsType type)
	{
		OptionsFunctionality temp = null;
		foreach (var option in m_OptionsFunctionalityMap.VOptionsFunctionality)
		{
			if (option == null)
			{
				continue ;
			}

			// The enum is compared through its integer value, which must equal the
			// FunctionalityType stored in the table.
			if (option.FunctionalityType == (int)type)
			{
				temp = option;
				break;
			}
		}
		return temp;
	}


	public HeartTask GetLoverTaskInfo(int id)
	{
		if (m_LoverTaskMap.VHeartTask != null)
		{
			return m_LoverTaskMap.VHeartTask[id];
		}
		return null;
	}

	public LoverHeartPrize GetLoverHeartPrize(int lv)
	{
		LoverHeartPrize temp = null;
		// Returns the first prize whose PrizeTimes equals lv, so the table key itself is not used
		// as the level.
		foreach (var item in m_LoverHeartPrizeMap.VLoverHeartPrize)
		{
			if (item.Value.PrizeTimes == lv)
			{
				temp = item.Value;
				break;
			}
		}
		return temp;
	}

	public List<int> GetLoverModeDance(int ID)
	{
		foreach (var item in m_LoverModeDance.VLoverModeDance)
		{
			// Finds the entry by key through a scan and returns its dance id list, or null when no
			// key matches.
			if (item.Key == ID)
			{
				return item.Value.LoverModeDanceIDList;
			}
		}
		return null;
	}

	public FriendHeartPrize GetFriendHeartPrize(int lv)
	{
		FriendHeartPrize temp = null;
		foreach (var item in m_FriendHeartPrizeMap.VFriendHeartPrize)
		{
			if (item.Value.PrizeTimes == lv)
			{
				temp = item.Value;
				break;
			}
		}
		return temp;
	}

	/// <summary>
	/// 通过 时装 获取卡片的配置数据
	/// </summary>
	public MarryCardFontCost GetMarryCardFontInfo(int fashionId)
	{
		MarryCardFontCost temp = null;
		foreach (var item in m_MarryCardFontCostMap.VMarryCardFontCost)
		{
			if (item.Value.FashionID == fashionId)
			{
				temp = item.Value;
				break;
			}
		}
		return temp;
	}

	/// <summary>
	/// 获取主页面提示的透传参数
	/// </summary>
	public Remind GetRemindInfoByType(int type)
	{
		Remind temp = null;
		foreach (var item in m_RemindMap.VRemind.Values)
		{
			if (item.Type == type)
			{
				temp = item;
				break;
			}
		}
		return temp;
	}

	/// <summary>
	/// 根据人物ID和类型来判断剧情的声音ID
	/// </summary>
	public int GetWeddingVoiceId(WeddingDataType dataType, int srcId, WeddingPlayerType type)
	{
		// temp stays 0 unless a story row of the given type has EditorID equal to srcId as text.
		int temp = 0;
		// The loop does not stop at a match, so when several rows match, the last one decides the
		// result.
		foreach (var storyInfo in m_MarryStoryMap.VMarryStory.Values)
		{
			if (storyInfo.Type == (int)dataType)
			{
				if (storyInfo.EditorID == srcId.ToString())
				{
					switch (type)
					{
						case WeddingPlayerType.General:
							// For General, this parses the EditorID, which already equals srcId,
							// so the result is srcId itself.
							int.TryParse(storyInfo.EditorID, out temp);
							break;
						case WeddingPlayerType.Male:
							// A failed parse sets temp to 0, which then falls back to srcId below.
							// For example, srcId 12 with MaleID "305" returns 305, while an empty
							// MaleID returns 12.
							int.TryParse(storyInfo.MaleID, out temp);
							break;
						case WeddingPlayerType.Femina:
							int.TryParse(storyInfo.FemaleID, out temp);
							break;
					}
				}
			}
		}

		// Zero means no usable voice id was found, so the caller's own id is returned.
		return temp == 0 ? srcId : temp;
	}

	/// <summary>
	/// The default background is the entry with NoticeType 1 and NoticeParam 0, or null if the
	/// table has none.
	/// </summary>
	private string GetDefaultNoticeBg()
	{
		string spriteResult = null;
		foreach (var noticeInfo in m_NoticeBgMap.VNoticeBG.Values)
		{
			if (noticeInfo.NoticeType != 1)
			{
				continue ;
			}

			if (noticeInfo.NoticeParam == 0)
			{
				spriteResult = noticeInfo.NoticeSprite;
				break;
			}
		}
		return spriteResult;
	}

	/// <summary>
	/// 通过类型和具体参数获得对应的弹出层背景图的信息
	/// </summary>
	public string GetNoticeSpriteNameByTypeAndParam(IxbeLix.NoticeType type, int param)
	{
		string spriteResult = null;
		foreach (var noticeInfo in m_NoticeBgMap.VNoticeBG.Values)
		{
			// An exact match on both the type and the param returns at once with that entry's
			// sprite.
			if (noticeInfo.NoticeType == (int)type && noticeInfo.NoticeParam == param)
			{
				spriteResult = noticeInfo.NoticeSprite;
				return spriteResult;
			}
		}

		if (spriteResult != null)
		{
			return spriteResult;
		}
		else
		{
			// With no exact match, the type-1, param-0 default is used, which may itself be null.
			return GetDefaultNoticeBg();
		}
	}

	/// <summary>
	/// 获取训练第n次的花费
	/// </summary>
	/// <param name="n">第n次</param>
	public TrainCostCfg GetTrainTimesCostCfg(int n)
	{
		// Keyed by the count n, so the n-th training's cost is a direct lookup, with null when
		// that count has no row.
		if (mTrainCostCfgMap.VTrainCostCfg != null && mTrainCostCfgMap.VTrainCostCfg.ContainsKey(n))
		{
			return mTrainCostCfgMap.VTrainCostCfg[n];
		}
		return null;
	}

	/// <summary>
	/// 获取歌手的级别提升需求项
	/// </summary>
	/// <param name="level">第几级</param>
	public TrainOccupationLevel GetTrainSingerLevelCfg(int level)
	{
		// Singer, dancer and model levels each use their own table with the same lookup shape,
		// returning null for a missing level.
		if (mTrainSingerLevelMap.VTrainOccupationLevel != null && mTrainSingerLevelMap.VTrainOccupationLevel.ContainsKey(level))
		{
			return mTrainSingerLevelMap.VTrainOccupationLevel[level];
		}
		return null;
	}

	/// <summary>
	/// 获取舞者的级别提升需求项
	/// </summary>
	public TrainOccupationLevel GetTrainDancerLevelCfg(int level)
	{
		if (mTrainDancerLevelMap.VTrainOccupationLevel != null && mTrainDancerLevelMap.VTrainOccupationLevel.ContainsKey(level))
		{
			return mTrainDancerLevelMap.VTrainOccupationLevel[level];
		}
		return null;
	}

	/// <summary>
	/// 获取模特的级别提升需求项
	/// </summary>
	public TrainOccupationLevel GetTrainModelLevelCfg(int level)
	{
		if (mTrainModelLevelMap.VTrainOccupationLevel != null && mTrainModelLevelMap.VTrainOccupationLevel.ContainsKey(level))
		{
			return mTrainModelLevelMap.VTrainOccupationLevel[level];
		}
		return null;
	}

	/// <summary>
	/// 获取时装配置
	/// </summary>
	public FashionCenter GetFashionCenter(int id)
	{
		if (mFashionCenterMap.VFashionCenter != null && mFashionCenterMap.VFashionCenter.ContainsKey(id))
		{
			return mFashionCenterMap.VFashionCenter[id];
		}
		return null;
	}

	/// <summary>
	/// 通过各种类型的FashionCenter表数据
	/// </summary>
	public List<FashionCenter> GetFashionCenterListByType(IxbeLix.FashionSubType type)
	{
		// Collects every non-null fashion entry whose Style equals the enum's integer value, and
		// returns an empty list when none match.
		List<FashionCenter> lists = new List<FashionCenter>();
		foreach (FashionCenter fashionCenter in mFashionCenterMap.VFashionCenter.Values)
		{
			if (fashionCenter != null)
			{
				if (fashionCenter.Style  == (int)type)
				{
					lists.Add(fashionCenter);
				}
			}
		}

		return lists;
	}
}
