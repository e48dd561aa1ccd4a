/*
 * Answers read-only lookups over configuration tables that DataLoader already holds in fields:
 * shop announcements, avatar pieces, wedding reward and level tables, ground-room props,
 * fireworks, music volume, tour raids, chapters, costs, bosses and skills. It also reads settings
 * from an ini reader and from the base config objects. Most lookups key straight into a dictionary
 * held by a map object and return null, an empty string or a fixed default when the table or key
 * is absent. The shop-announcement and avatar-piece lookups instead build a dictionary from a list
 * on their first call and reuse it after that. Several others scan a list and return the first
 * match.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

public partial class DataLoader {


	#region AnnounceShopNew
	/// <summary>
	/// Builds the ID index lazily on the first call from the loaded list, skipping null rows. When
	/// two rows share an ID the first one wins, because later duplicates are not added. The index
	/// is only built while the field is null, so later changes to the list are not seen here.
	/// Unknown IDs return null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnnounceShopNew GetAnnounceShopNew(int _id)
	{
		if (announceShopNew == null)
		{
			announceShopNew = new Dictionary<int, AnnounceShopNew>();
			for (int i = 0; i < mAnnounceShopNewMap.VAnnounceShopNew.Count; i++)
			{
				AnnounceShopNew shop = mAnnounceShopNewMap.VAnnounceShopNew[i];
				if (shop == null)
					continue;
				if (announceShopNew.ContainsKey(shop.ID) == false)
				{
					announceShopNew.Add(shop.ID, shop);
				}
			}
		}
		if (announceShopNew.ContainsKey(_id))
			return announceShopNew[_id];
		return null;
	}

	#endregion

	#region AvatarPieces
	/// <summary>
	/// Same lazy index as the shop announcements: built once from the list while the field is null,
	/// null rows skipped, and the first row kept for a repeated ID.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public AvatarPieces GetAvatarPieces(int _id)
	{
		if (avatarPiecesDic == null)
		{
			avatarPiecesDic = new Dictionary<int, AvatarPieces>();
			for (int i = 0; i < mAvatarPiecesMap.VAvatarPieces.Count; i++)
			{
				AvatarPieces pieces = mAvatarPiecesMap.VAvatarPieces[i];
				if (pieces == null)
					continue;
				if (avatarPiecesDic.ContainsKey(pieces.ID) == false)
				{
					avatarPiecesDic.Add(pieces.ID, pieces);
				}
			}
		}
		if (avatarPiecesDic.ContainsKey(_id))
			return avatarPiecesDic[_id];
		return null;
	}
	#endregion

	#region AnnounceCamera
	/// <summary>
	/// Scans in list order and returns the first config whose Type equals iType, or null when none
	/// matches.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnnouncePhotoCameraListCfg GetAnnounceCamera(int iType)
	{
		for (int i = 0; i < mAnnounceCamMap.VAnnouncePhotoCameraListCfg.Count; i++)
		{
			AnnouncePhotoCameraListCfg cfg = mAnnounceCamMap.VAnnouncePhotoCameraListCfg[i];
			if (cfg.Type == iType)
				return cfg;
		}

		return null;
	}

	#endregion

    //夫妻奖励数据
    [MethodImpl(MethodImplOptions.NoInlining)]
    public AnnounceRewardPercent GetAnnouncePassConf(int lvDif)
    {
        // Keys are level differences, and a difference without its own row gives null.
        // GetJobLevelMaxDif reports the largest key present.
        if (m_announceRewardPercentConfMap.VAnnounceRewardPercent != null && m_announceRewardPercentConfMap.VAnnounceRewardPercent.ContainsKey(lvDif))
        {
            return m_announceRewardPercentConfMap.VAnnounceRewardPercent[lvDif];
        }
        return null;
    }

    //求差值最大值
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetJobLevelMaxDif()
    {
        // Starts at 0, so an empty or missing table gives 0 and negative keys never raise it. With
        // keys 1, 3 and 7 the result is 7.
        int lvDifMax = 0;
        if (m_announceRewardPercentConfMap.VAnnounceRewardPercent != null)
        {
            foreach (int iDif in m_announceRewardPercentConfMap.VAnnounceRewardPercent.Keys)
            {
                if (iDif > lvDifMax)
                    lvDifMax = iDif;
            }
        }
        return lvDifMax;
    }

    //婚礼等级限制
    [MethodImpl(MethodImplOptions.NoInlining)]
    public AnnounceStarParamConf GetAnnounceLvLimitConf(int playerLv)
    {
        // Keyed by exact player level. A level without its own row returns null rather than the
        // nearest lower row.
        if (m_announceLvLimitMap != null && m_announceLvLimitMap.VAnnounceStarParamConf != null)
        {
            return m_announceLvLimitMap.VAnnounceStarParamConf.ContainsKey(playerLv) ? m_announceLvLimitMap.VAnnounceStarParamConf[playerLv] : null;
            
        }
        return null;
    }

    #region 临时礼包
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ImproviseShopItem getImproviseShopItem(int _id)
    {
        // Expects both the map and its dictionary to be set already. A missing ID gives null.
        return mImprovShopItemMap.VImproviseShopItem.ContainsKey(_id) ?
    mImprovShopItemMap.VImproviseShopItem[_id] :
    null;
    }
    #endregion

    #region 屏蔽字表
    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<BadWord> GetBadWord() { return vBadWord.VBadWord; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<BadWord> GetBadName() { return vBadName.VBadWord; }
    #endregion

    /// <summary>
    /// The four ini getters share one rule. With no reader loaded they return the caller's default;
    /// otherwise the reader answers, and the same default is handed to it as well.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetDefaultIniString(string szSection, string szKey, string szDefault = "") { return (m_iniReader != null) ? m_iniReader.GetString(szSection, szKey, szDefault) : szDefault; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public float GetDefaultIniFloat(string szSection, string szKey, float fDefault) { return (m_iniReader != null) ? m_iniReader.GetFloat(szSection, szKey, fDefault) : fDefault; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetDefaultIniDouble(string szSection, string szKey, double fDefault) { return (m_iniReader != null) ? m_iniReader.GetDouble(szSection, szKey, fDefault) : fDefault; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetDefaultIniInt(string szSection, string szKey, int iDefault) { return (m_iniReader != null) ? m_iniReader.GetInt(szSection, szKey, iDefault) : iDefault; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public NewBaseCfg GetNewBaseCfg() { return this.newBaseCfg; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public BaseCfg GetBaseCfg() { return this.baseCfg; }

    //获得传统玩法瞬时特效连击数
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetTraditionPlayerEffectPerfectComboCount()
    {
        // Falls back to 5 combos when the new base config or its Athletics block is absent. The
        // dynamic mode below uses 10 in the same case.
        if (this.newBaseCfg != null && this.newBaseCfg.Athletics != null)
            return this.newBaseCfg.Athletics.TraditionPlayerEffectPerfectComboCount;
        return 5;
    }
    //获得动感玩法瞬时特效连击数
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetDynamicPlayerEffectPerfectComboCount()
    {
        if (this.newBaseCfg != null && this.newBaseCfg.Athletics != null)
            return this.newBaseCfg.Athletics.DynamicPlayerEffectPerfectComboCount;
        return 10;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ClientCfg GetClientCfg() { return this.clientCfg; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public RobotOfflineName GetRobotOfflineName() { return this.robotOfflineName; }

    /// <summary>
    /// Null when the new base config is not loaded.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RobotCfg GetRobotCfg() { return this.newBaseCfg != null ? this.newBaseCfg.RobotCfg : null; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    //获得裸体模型地址
    public string GetNudePlayerModel(byte bSex, int iAvatarPart, int iModelIndex)
    {
        // Sex 0 selects the boy model and 1 the girl model. Any other value, or a missing base
        // config or model, yields an empty string.
        if (baseCfg == null)
            return string.Empty;

        NudeModel model = null;
        if (bSex == 0)
            model = baseCfg.boyModel;
        else if (bSex == 1)
            model = baseCfg.girlModel;

        if (model != null)
        {
            // The part number is cast to EAvatarParts without a range check. The item array found
            // for that part then turns the model index into the path string.
            ModelItemArray itemArray = model.getModelArrayByPart((EAvatarParts)iAvatarPart);
            return itemArray.getItemById(iModelIndex);
        }

        return string.Empty;
    }
    #region 礼包icon

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetPresentBoxIcon(bool bOpenBox)
    {
        // Open and closed boxes take separate icon names from the base config's present-box
        // section.
        if (bOpenBox)
            return baseCfg.PresentBoxIconCfg.BoxOpen;

        return baseCfg.PresentBoxIconCfg.BoxClosed;
    }

    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<string> GetFontNames()
    {
        // Returns null, not an empty list, when no font section exists.
        if (newBaseCfg.FontCfg != null)
        {
            return newBaseCfg.FontCfg.FontNames;
        }
        return null;
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    public SpringCfg GetSpringCfg(int iId)
    {
        if (newBaseCfg.GroundRoomCfg != null)
        {
            if (newBaseCfg.GroundRoomCfg.SpringCfgs != null)
            {
                List<SpringCfg> cfgs = newBaseCfg.GroundRoomCfg.SpringCfgs;
                // Linear scan over the ground room's spring list, where the first Id match wins. A
                // missing GroundRoomCfg or list gives null.
                int iErgodic = 0;
                int iCount = cfgs.Count;
                for (; iErgodic < iCount; iErgodic++)
                {
                    SpringCfg cfg = cfgs[iErgodic];
                    if (iId == cfg.Id)
                    {
                        return cfg;
                    }
                }
            }
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ChampagneCfg GetChampagneCfg(int iId)
    {
        // Id 0 returns null at once without scanning, so a row whose Id is 0 is never returned.
        if (iId == 0)
            return null;

        if (newBaseCfg.GroundRoomCfg != null)
        {
            if (newBaseCfg.GroundRoomCfg.ChampagneCfgs != null)
            {
                List<ChampagneCfg> cfgs = newBaseCfg.GroundRoomCfg.ChampagneCfgs;
                int iErgodic = 0;
                int iCount = cfgs.Count;
                for (; iErgodic < iCount; iErgodic++)
                {
                    ChampagneCfg cfg = cfgs[iErgodic];
                    if (iId == cfg.Id)
                        return cfg;
                }
            }
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DiceCfg GetDiceCfg(int iIndex)
    {
        if (newBaseCfg.GroundRoomCfg != null)
        {
            if (newBaseCfg.GroundRoomCfg.DiceCfgs != null)
            {
                // The index is positional and bounded on both sides. With 3 dice configs, 0 to 2
                // return a row, while 3 or -1 return null.
                if (newBaseCfg.GroundRoomCfg.DiceCfgs.Count > iIndex && iIndex >= 0)
                    return newBaseCfg.GroundRoomCfg.DiceCfgs[iIndex];
            }
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Firework GetFireworkConf(int fwId)
    {
        // The map, its table and the key are each checked, so a missing one at any level gives
        // null.
        if (m_fireworksMap != null && m_fireworksMap.VFirework != null && m_fireworksMap.VFirework.ContainsKey(fwId))
        {
            return m_fireworksMap.VFirework[fwId];
        }
        return null;

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SpringIdleAction GetSpringActionConf(int actionId)
    {
        // Same three-level check as the firework lookup: a missing map, table or action ID each
        // gives null.
        if (m_springActionMap != null && m_springActionMap.VSpringIdleAction != null && m_springActionMap.VSpringIdleAction.ContainsKey(actionId))
        {
            return m_springActionMap.VSpringIdleAction[actionId];
        }
        return null;

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MusicVolumeCfg GetMusicVolumeCfg(SoundTools.EMusicVolumeType eType)
    {
        List<MusicVolumeCfg> cfgs = newBaseCfg.MusicVolumeCfgs;
        if (cfgs != null)
        {
            // Matching uses the enum member's name as a string, so a config Name must spell that
            // member exactly, case included.
            string szType = eType.ToString();
            for (int iErgodic = 0, iCount = cfgs.Count; iErgodic < iCount; ++iErgodic)
            {
                MusicVolumeCfg cfg = cfgs[iErgodic];
                if (cfg.Name == szType)
                    return cfg;
            }
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public TourRaid GetTourRaid(int iId)
    {
        TourRaid model = null;
        // TryGetValue leaves model null when the key is absent, so every failure path ends in
        // null.
        if (m_TourRaidMap == null)
            return model;

        if (m_TourRaidMap.MapTourRaid != null)
            m_TourRaidMap.MapTourRaid.TryGetValue(iId, out model);

        return model;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public TourChapter GetTourChapter(int iId)
    {
        TourChapter model = null;
        if (m_TourChapterMap == null)
            return model;

        // Same pattern as the raid lookup: a missing map, a missing dictionary or an unknown ID
        // all return null.
        if (m_TourChapterMap.MapTourChapter != null)
            m_TourChapterMap.MapTourChapter.TryGetValue(iId, out model);

        return model;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetMaxChapterId()
    {
        // Starts at 1, so with no chapters, or only keys below 1, the answer is 1 rather than 0.
        // Keys 1, 2 and 5 give 5.
        int iMax = 1;
        if (m_TourChapterMap != null && m_TourChapterMap.MapTourChapter != null)
        {
            Dictionary<int, TourChapter>.KeyCollection iKeys = m_TourChapterMap.MapTourChapter.Keys;
            foreach (int iKey in iKeys)
            {
                if (iKey > iMax)
                    iMax = iKey;
            }
        }
        return iMax;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetTourChapterCount()
    {
        // Counts entries, which can differ from GetMaxChapterId when chapter IDs have gaps. Keys
        // 1, 2 and 5 give 3 here but 5 there.
        if (m_TourChapterMap != null && m_TourChapterMap.MapTourChapter != null)
            return m_TourChapterMap.MapTourChapter.Count;

        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public TourCost GetTourCostConf(int times)
    {
        if (mTourCostMap != null && mTourCostMap.VTourCost != null)
        {
            if (times > 0)
            {
                // Counts at or past the end of the list reuse the last row, so the final row
                // applies to every later purchase.
                if (times >= mTourCostMap.VTourCost.Count)
                    times = mTourCostMap.VTourCost.Count;
            }
            else
                times = 1;

            // The clamped count runs from 1 to Count: the row of the n-th purchase. With Count 5,
            // times 9 becomes 5 and times 0 or -3 becomes 1.
            return mTourCostMap.VTourCost[times - 1];
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public NudeLegConfig GetNudeLegCfg(byte iSex)
    {
        // Rows are chosen by fixed index. Sex 0 takes index 1, and any other sex value takes index
        // 2.
        if (m_NudeLegMap != null && m_NudeLegMap.VNudeLegConfig != null && m_NudeLegMap.VNudeLegConfig.Count >= 2)
        {
            if (iSex == 0)
                return m_NudeLegMap.VNudeLegConfig[1];
            return m_NudeLegMap.VNudeLegConfig[2];
        }
        return null;
    }

    //获取单个成就信息
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Achievement GetAchievementConfig(int id)
    {
        Achievement config = null;
        // Null when the map, its table or the ID is missing.
        if (m_AchievementMap != null && m_AchievementMap.VAchievement != null && m_AchievementMap.VAchievement.ContainsKey(id))
        {
            config = m_AchievementMap.VAchievement[id];
        }
        else
        {
            config = null;
        }

        return config;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public TourBoss GetTourBoss (int _id)
	{
		// Like GetTourSkill below, this expects the map and table to be loaded already. An unknown
		// ID gives null.
		return 
			mTourBossMap.VTourBoss.ContainsKey(_id) ? 
			mTourBossMap.VTourBoss[_id] :
			null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TourSkill GetTourSkill (int _id)
	{
		return 
			mTourSkillMap.VTourSkill.ContainsKey(_id) ? 
				mTourSkillMap.VTourSkill[_id] :
					null;
	}

	// A non-skill entry names a real skill by its type (SkillVirtual); the first real skill of
	// that type gives the sprites.
	[MethodImpl(MethodImplOptions.NoInlining)]
	private TourSkill GetTourSkillByType(ETourSkillType skillType)
	{
		foreach (TourSkill skill in mTourSkillMap.VTourSkill.Values)
		{
			// Order follows the dictionary's value enumeration. If several real skills share a
			// type, which one is returned depends on that order.
			if (skill != null && !skill.IsNotSkill && skill.Type == skillType)
			{
				return skill;
			}
		}
		return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetSkillIconByTyte(ETourSkillType skillType)
	{
		TourSkill skill = GetTourSkillByType(skillType);
		// Returns an empty string, not null, when no real skill of the type exists. The name-icon
		// lookup below does the same.
		return skill != null ? skill.SkillIconSquare : string.Empty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetSkillNameIconBySkilltype(ETourSkillType skillType)
	{
		TourSkill skill = GetTourSkillByType(skillType);
		return skill != null ? skill.SkillNameIcon : string.Empty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FBInvite GetFBAwardInfo(int _id)
	{
		FBInvite fbInviteConfig = null;
		// Only a missing map or table yields null. Otherwise the value comes straight from the
		// table's indexer for _id.
		if (m_FBInviteArrayMap != null && m_FBInviteArrayMap.VFBInvite != null)
        {
			fbInviteConfig = m_FBInviteArrayMap.VFBInvite [_id];
        }
        else
        {
			fbInviteConfig = null;
        }
		return fbInviteConfig;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnnounceSelect GetAnnounceSelect(int _id)
	{
		// Unknown IDs return null. The map and table must already be loaded.
		return 
			mAnnounceSelectMap.VAnnounceSelect.ContainsKey(_id) ? 
			mAnnounceSelectMap.VAnnounceSelect[_id] :
				null;
	}
}
