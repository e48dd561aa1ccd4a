/*
 * Client-side ranking controller, used as a single shared instance, that caches pages of
 * leaderboard replies from the server and drives which ranking screens open. Queries first look
 * for an unexpired cached page, keyed by rank type or, for the music ranking, by music id, mode
 * and level. On a cache hit the page is replayed through the same events as a live reply;
 * otherwise a request is sent to the server. Server replies arrive through the Recv methods, which
 * fill the caches and fire EventMgr events for the UI. The same pattern covers per-panel top-one
 * summaries, music activity info and worship counts, and the current rank type set when a screen
 * opens decides which cache and request the other calls use.
 */
using IxbeLix;
using System;
using System.Collections.Generic;
using Thrift.Protocol;

public class RankingsLogic
{
    /// <summary>
    /// Backing field for Instance. It is created on first access and never replaced, so Dispose
    /// resets this same object instead of discarding it.
    /// </summary>
    private static RankingsLogic mInstance;

    /// <summary>
    /// Page index recorded by OpenMainUI; Dispose sets it back to 0.
    /// </summary>
    public int LastPage;

    /// <summary>
    /// Player's own position, taken from the selfRank field of received or cached rank list
    /// messages. It is read through myRanking and sent with the Ranking_ShowMyRank event.
    /// </summary>
    int nMyRanking = 0;
    /// <summary>
    /// Player's own score from the selfScore field of live rank list replies, exposed as
    /// myRankScore; cache hits do not change it.
    /// </summary>
    long lMySocre = 0;

    /// <summary>
    /// Remaining worships: the configured maximum minus the entries recorded in m_WorshipInfos,
    /// floored at zero. Send_WorshipOnRankMsg refuses to send when it is zero or less.
    /// </summary>
    int m_WorshipTimes = 0;
    int m_WorshipTimesMax = 0;
    /// <summary>
    /// One parameter object reused for every Ranking_SuccessWorship event. Its two fields are
    /// overwritten on each success, so a listener that keeps the reference sees later values.
    /// </summary>
    CommonEventParam m_WorshipEventParam = new CommonEventParam();
    /// <summary>
    /// Last worship info from the server, null until Recv_WorshipOnRankInfo runs. Its ValidTime
    /// decides whether Send_QueryWorshipOnRankInfo queries again and whether IsWorshipedToday
    /// trusts its lists. Recv_WorshipOnRankSucc appends to its lists locally.
    /// </summary>
    IxbeLix.SCWorshipOnRankInfos m_WorshipInfos = null;


    /// <summary>
    /// Resolved from the global manager on each use, not stored here.
    /// </summary>
    private ClientNetwork clientNetWork { get { return (GlobalScriptInstanceMgr.Instance._NetWork); } }


    public static RankingsLogic Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new RankingsLogic();
            }

            return mInstance;
        }
    }


    /// <summary>
    /// RankTypeInfoList per non-music ERankingType, keyed by the boxed enum value. An entry is
    /// created on the first reply for that type.
    /// </summary>
    System.Collections.Hashtable mRankingTypeInfo = new System.Collections.Hashtable();
    /// <summary>
    /// Latest SCTopOneRanksMsg per panel id. Send_QueryTopOneRanksMsg drops an entry whose
    /// ValidTime has passed before it queries again.
    /// </summary>
    System.Collections.Hashtable mTopOneRankingInfo = new System.Collections.Hashtable();

    /// <summary>
    /// Every music id from the DataLoader music list. It is filled once, on the first
    /// OpenMainUIImpl call while empty, and emptied by Dispose.
    /// </summary>
    System.Collections.Generic.List<short> listHotMusics = new System.Collections.Generic.List<short>();
    /// <summary>
    /// Shuffled ordering of listHotMusics, recomputed each time the main screen opens and exposed
    /// as listRandomHotMusicId.
    /// </summary>
    System.Collections.Generic.List<short> listRandomMusicId = new System.Collections.Generic.List<short>();

    /// <summary>
    /// Local time of the last music activity reply; new DateTime(0) marks that none has arrived
    /// yet.
    /// </summary>
    System.DateTime lastQueryMusicActivityDate = new System.DateTime(0);
    /// <summary>
    /// Last music activity reply, exposed through MusicActivityMsg and passed with
    /// Ranking_ShowMusicActivity.
    /// </summary>
    IxbeLix.SCQueryMusicActivityMsg musicActivityMsg = null;

    // >(musicID)-><mode  -> <level, rankTypeInfoList>>
    System.Collections.Generic.Dictionary<System.Int16,
                System.Collections.Generic.Dictionary<EDanceMode,
                System.Collections.Generic.Dictionary<EMusicLevel,
                RankTypeInfoList>>> cacheMusicRankMap = new System.Collections.Generic.Dictionary<System.Int16, Dictionary<EDanceMode, Dictionary<EMusicLevel, RankTypeInfoList>>>();

    /// <summary>
    /// Ranking type currently shown. ShowRankingDetailMiddleUI and ShowRankingDetailByType set it;
    /// the curr properties, GetCurrRankTypeInfoListTotal and the worship request read it.
    /// </summary>
    ERankingType eCurrRankingType;
    /// <summary>
    /// Parent category of the current type, looked up from the ranking title table in
    /// ShowRankingDetailMiddleUI. ShowRankingDetailByType leaves it unchanged.
    /// </summary>
    ERankingParentType eCurrRankingParentType;

    public ERankingType CurrRankingType { get { return eCurrRankingType; } }
    public ERankingParentType CurrRankingParentType { get { return eCurrRankingParentType; } }

    /// <summary>
    /// Only SinglePointsTotal counts here. Its pages are cached per music, mode and level instead
    /// of per type, and it opens the song list screen first; the Day and Week single-points types
    /// take the ordinary path.
    /// </summary>
    public bool isMusicRanking(ERankingType type)
    {
        return type == ERankingType.SinglePointsTotal;
    }

    /// <summary>
    /// Computed from the last worship info or success reply; it is zero before any of them has
    /// arrived.
    /// </summary>
    public int GetWorshipRemainingTimes()
	{
		return m_WorshipTimes;
	}

    public IxbeLix.SCQueryMusicActivityMsg MusicActivityMsg { get { return musicActivityMsg; } }

    /// <summary>
    /// Lover, close friend and wedding blessing types, for any period, are pair rankings and return
    /// false. Every other value, including one not listed, returns true.
    /// </summary>
    public bool isSingleRanking(ERankingType eType)
    {
        if (eType == ERankingType.LoversDay || eType == ERankingType.LoversWeek || eType == ERankingType.LoversTotal)
        {
            return false;
        }
        else if (eType == ERankingType.CloseFriendWeek || eType == ERankingType.CloseFriendDay || eType == ERankingType.CloseFriendTotal)
        {
            return false;
        }
        else if (eType == ERankingType.WeddingBlessWeek || eType == ERankingType.WeddingBlessDay || eType == ERankingType.WeddingBlessTotal )
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// GuildHonorWeek and the three GuildExp types count; GuildHonorDay and GuildHonorTotal do not.
    /// </summary>
    public bool isGuild(ERankingType eType)
    {
        switch (eType)
        {
            case ERankingType.GuildHonorWeek:
            case ERankingType.GuildExpWeek:
            case ERankingType.GuildExpDay:
            case ERankingType.GuildExpTotal:
                return true;

        }
        return false;
    }
    public bool currIsGuild
    {
        get
        {
            return isGuild(CurrRankingType);
        }
    }
    public bool currIsLover
    {
        get
        {
            switch (CurrRankingType)
            {
                case ERankingType.LoversWeek:
                case ERankingType.LoversDay:
                case ERankingType.LoversTotal:
                    return true;

            }
            return false;
        }
    }

    public bool curIsCloseFriend
    {
        get
        {
            switch (CurrRankingType)
            {
                case ERankingType.CloseFriendWeek:
                case ERankingType.CloseFriendDay:
                case ERankingType.CloseFriendTotal:
                    return true;

            }
            return false;
        }
    }

    public bool curIsWedding
    {
        get
        {
            switch (CurrRankingType)
            {
                case ERankingType.WeddingBlessWeek:
                case ERankingType.WeddingBlessDay:
                case ERankingType.WeddingBlessTotal:
                    return true;

            }
            return false;
        }
    }

    /// <summary>
    /// Unlike isMusicRanking, this is true for all three single-points periods.
    /// </summary>
    public bool currIsSingle
    {
        get
        {
            return (CurrRankingType == ERankingType.SinglePointsDay || CurrRankingType == ERankingType.SinglePointsWeek || CurrRankingType == ERankingType.SinglePointsTotal);
        }
    }

    /// <summary>
    /// Serves only non-music types and returns null until a reply for the type has been cached.
    /// </summary>
    private RankTypeInfoList GetRankTypeInfoList(ERankingType type)
    {
        if (mRankingTypeInfo.Contains(type))
        {
            return (RankTypeInfoList)mRankingTypeInfo[type];
        }

        return null;
    }

    /// <summary>
    /// For the music ranking this reads the cache slot of the currently selected music id, mode and
    /// level without creating it; other types use the per-type cache. The result is 0 when nothing
    /// is cached.
    /// </summary>
    public int GetCurrRankTypeInfoListTotal()
    {
        RankTypeInfoList eTypeInfo = null;
        if (isMusicRanking(CurrRankingType))
        {
            eTypeInfo = GetMusicRankTypeInfoList(this.CurrentSelMusicId, this.CurrentSelMusicMode, this.CurrentSelMusicLevel, false);
        }
        else
        {
            eTypeInfo = GetRankTypeInfoList(CurrRankingType);
        }
        if(eTypeInfo != null)
        {
            return eTypeInfo.GetTotalRankCount();
        }
        return 0;
    }

    /// <summary>
    /// Walks three nested dictionaries: music id, then mode, then level. With createIfMissing
    /// false, any missing layer returns null and nothing is added. With true, missing layers and an
    /// empty RankTypeInfoList are inserted, so the caller always gets a list; the first reply for a
    /// new song creates all three layers at once.
    /// </summary>
    public RankTypeInfoList GetMusicRankTypeInfoList(Int16 musicId, EDanceMode mode, EMusicLevel level, bool createIfMissing)
    {
        if (!cacheMusicRankMap.ContainsKey(musicId))
        {
            if (createIfMissing)
            {
                cacheMusicRankMap.Add(musicId, new Dictionary<EDanceMode, Dictionary<EMusicLevel, RankTypeInfoList>>());
            }
            else
            {
                return null;
            }
        }
        var musicMap = cacheMusicRankMap[musicId];
        if (!musicMap.ContainsKey(mode))
        {
            if (createIfMissing)
            {
                musicMap.Add(mode, new Dictionary<EMusicLevel, RankTypeInfoList>());
            }
            else
            {
                return null;
            }
        }
        var modelMap = musicMap[mode];
        if (!modelMap.ContainsKey(level))
        {
            if (createIfMissing)
            {
                modelMap.Add(level, new RankTypeInfoList());
            }
            else
            {
                return null;
            }
        }
        var retVal = modelMap[level];
        return retVal;
    }

    /// <summary>
    /// isWeek, isDay and isTotal classify a type by its period. A type that is not listed returns
    /// false from the method.
    /// </summary>
    public static bool isWeek(ERankingType type)
    {
        switch (type)
        {
            case ERankingType.PopularityWeek:
            case ERankingType.LoversWeek:
            case ERankingType.CloseFriendWeek:
            case ERankingType.TeacherWeek:
            case ERankingType.GoddessWeek:
            case ERankingType.GodWeek:
            case ERankingType.GuildHonorWeek:
            case ERankingType.WeddingBlessWeek:
            case ERankingType.GiftWeek:
            case ERankingType.IBCostWeek:
            case ERankingType.FashionFemaleWeek:
            case ERankingType.FashionMaleWeek:
            case ERankingType.SinglePointsWeek:
            case ERankingType.StarValueWeek:
            case ERankingType.CupWeek:
            case ERankingType.LevelWeek:
            case ERankingType.GuildExpWeek:
                return true;

            default:
                return false;
        }
    }

    public static bool isDay(ERankingType type)
    {
        switch (type)
        {
            case ERankingType.PopularityDay:
            case ERankingType.LoversDay:
            case ERankingType.CloseFriendDay:
            case ERankingType.TeacherDay:
            case ERankingType.GoddessDay:
            case ERankingType.GodDay:
            case ERankingType.GuildHonorDay:
            case ERankingType.WeddingBlessDay:
            case ERankingType.GiftDay:
            case ERankingType.IBCostDay:
            case ERankingType.FashionFemaleDay:
            case ERankingType.FashionMaleDay:
            case ERankingType.SinglePointsDay:
            case ERankingType.StarValueDay:
            case ERankingType.CupDay:
            case ERankingType.LevelDay:
            case ERankingType.GuildExpDay:
                return true;

            default:
                return false;
        }
    }

    public static bool isTotal(ERankingType type)
    {
        switch (type)
        {
            case ERankingType.PopularityTotal:
            case ERankingType.LoversTotal:
            case ERankingType.CloseFriendTotal:
            case ERankingType.TeacherTotal:
            case ERankingType.GoddessTotal:
            case ERankingType.GodTotal:
            case ERankingType.GuildHonorTotal:
            case ERankingType.WeddingBlessTotal:
            case ERankingType.GiftTotal:
            case ERankingType.IBCostTotal:
            case ERankingType.FashionFemaleTotal:
            case ERankingType.FashionMaleTotal:
            case ERankingType.SinglePointsTotal:
            case ERankingType.StarValueTotal:
            case ERankingType.CupTotal:
            case ERankingType.LevelTotal:
            case ERankingType.GuildExpTotal:
                return true;

            default:
                return false;
        }
    }

    public int myRanking { get { return (nMyRanking); } }
    public long myRankScore { get { return (lMySocre); } }

    private bool IsContainsGuild = false;



    /// <summary>
    /// The row returned by GetRankingTitle is used without a null check, so every type passed here
    /// needs a title entry.
    /// </summary>
    public ERankingParentType GetRankParentType(ERankingType type)
    {
        ERankingParentType eParentType;
        eParentType = DataLoader.GetInstance().GetRankingTitle(type).ParentType;

        return eParentType;
    }

    /// <summary>
    /// Compares the id with the char id of the locally controlled player.
    /// </summary>
    public bool IsWorshipSelf(long iCharId)
    {
        long iSelfCharId = PlayerControl.GetInstance().GetControlPlayerCharId();
        return iCharId == iSelfCharId;
    }

    /// <summary>
    /// Returns false when no worship info has arrived or server time has passed its ValidTime, so
    /// an expired record never blocks a worship. Otherwise it returns true if the id is in the
    /// single list or is either member of a pair entry. Null lists and null pair entries are
    /// skipped.
    /// </summary>
    public bool IsWorshipedToday(long iCharId)
	{
		if(m_WorshipInfos == null)
		{
			return false;
		}

		if(GlobalValue.ServerSysTime > m_WorshipInfos.ValidTime)
		{
			return false;
		}

		bool bIsWorshiped = false;

		if(m_WorshipInfos.SingleRankPlayerIds != null)
		{
			Int32 iCount = m_WorshipInfos.SingleRankPlayerIds.Count;
			for(Int32 i = 0; i < iCount; i++)
			{
				if(m_WorshipInfos.SingleRankPlayerIds[i] == iCharId)
				{
					bIsWorshiped = true;
					break;
				}
			}
		}

        if (m_WorshipInfos.DoubleRankPlayerIds != null)
        {
            Int32 iCount = m_WorshipInfos.DoubleRankPlayerIds.Count;
            for (Int32 i = 0; i < iCount; i++)
            {
                IxbeLix.DoubleRankPlayInfo eInfo = m_WorshipInfos.DoubleRankPlayerIds[i];
                if (eInfo != null && (eInfo.OnRankFirstPlayerId == iCharId || eInfo.OnRankSecondPlayerId == iCharId))
                {
                    bIsWorshiped = true;
                    break;
                }
            }
        }

        return bIsWorshiped;
    }


    /// <param name="pageIndex">Page index.</param>
    public void OpenMainUI(int pageIndex = 0)
    {
        // The page is only recorded here; OpenMainUIImpl does not read it.
        LastPage = pageIndex;
        OpenMainUIImpl();
    }

    /// <summary>
    /// Builds the hot music list only while it is empty, reshuffles it, then destroys all dynamic
    /// UI and creates the ranking main screen. ReturnToRankingMain also calls it as the back
    /// action.
    /// </summary>
    private void OpenMainUIImpl()
    {
        if (listHotMusics.Count == 0)
        {
            int count = DataLoader.GetInstance().GetMusicListCount();
            for (int i = 0; i < count; i++)
            {
                MusicListTabLine oListData = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicDataByIndex(i);
                listHotMusics.Add(oListData.M_wId);
            }
        }

        // Reshuffled on every open, so the random order can differ between visits.
        listRandomMusicId = MathUtility.Shuffle(listHotMusics);
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.RankingMain, GUIBase.EUIShowType.Main);
    }

    public void CloseMainUI()
    {
        // Fired with false here; ShowRankingDetailMiddleUI fires the same event with true.
        EventMgr.Instance.FireEvent(EEventType.Ranking_RecordMainPanelIndex, false);
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    /// <param name="isHide">Is hide.</param>
    public void HideMainUI(bool isHide = true)
    {
        // Toggles visibility of the existing main screen without destroying it. Nothing happens if
        // the screen or its object is absent.
        GUIRankingMain uiRankingMain = DynamicUI.GetInstance().RankingMain;
        if (uiRankingMain != null)
        {
            if (uiRankingMain.GetUIObject() != null)
            {
                uiRankingMain.GetUIObject().SetActive(!isHide);
            }
        }
    }


    /// <summary>
    /// Clears cached rankings, top-one pages, music lists, activity and worship state, and resets
    /// the current type to PopularityWeek with parent Today. The selected music id, mode and level
    /// are not reset.
    /// </summary>
    public void Dispose()
    {
        nMyRanking = 0;
        lMySocre = 0;
        
        m_WorshipTimes = 0;
        m_WorshipTimesMax = 0;
        m_WorshipEventParam = new CommonEventParam();
        m_WorshipInfos = null;

        eCurrRankingType = ERankingType.PopularityWeek;

        eCurrRankingParentType = ERankingParentType.Today;
        
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.TaskUI);
        mRankingTypeInfo.Clear();
        mTopOneRankingInfo.Clear();



        listHotMusics.Clear();
        listRandomMusicId.Clear();

        lastQueryMusicActivityDate = new System.DateTime(0);
        musicActivityMsg = null;

        cacheMusicRankMap.Clear();

        LastPage = 0;
    }


    /// <summary>
    /// Entry point from the main screen. The music ranking first needs a song, mode and level: it
    /// requests music activity, hides the main screen, sets the back action to the main screen and
    /// opens the song list. Other types go straight to ShowRankingDetailByType.
    /// </summary>
    public void ShowRankingDetailMiddleUI(ERankingType eType)
    {
        eCurrRankingType = eType;
        eCurrRankingParentType = GetRankParentType(eType);
        EventMgr.Instance.FireEvent(EEventType.Ranking_RecordMainPanelIndex, true);
        if (isMusicRanking(eType))
        {
            QueryMusicActivity();
            HideMainUI(true);
            PublicUIMgr.Instance.SetPublicUIParam(ReturnToRankingMain);
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.RankingSongList, GUIBase.EUIShowType.Main);

        }
        else
        {
            ShowRankingDetailByType(eType);
        }
    }

    /// <param name="eType">E type.</param>
    public void ShowRankingDetailByType(ERankingType eType)
    {
        // Only the type is set here; the parent type stays as ShowRankingDetailMiddleUI left it.
        eCurrRankingType = eType;

        // The back action defaults to the main screen; for the music ranking it returns to the
        // song list.
        PublicUIMgr.Return Return = ReturnToRankingMain;
        if (isMusicRanking(eType))
        {
            Return = ReturnToRankingSlongList;
        }
        // Lover, close friend and wedding rankings use the RankingDetailDouble screen. Every other type
        // uses RankingDetailSingle.
        GUIDefines.UI_ASSET_ID RankingUIType = (!isSingleRanking(eType) ?
            GUIDefines.UI_ASSET_ID.RankingDetailDouble : GUIDefines.UI_ASSET_ID.RankingDetailSingle);
        // The music ranking is reached from the song list, so the song list is destroyed. Other
        // types come from the main screen, which is only hidden so it can be shown again.
        if(eType == ERankingType.SinglePointsTotal)
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.RankingSongList);
        }
        else
        {
            HideMainUI(true);
        }
        // A back action that is already registered is kept; this one applies only when none is
        // set.
        if (PublicUIMgr.Instance.FunReturn == null)
            PublicUIMgr.Instance.SetPublicUIParam(Return);
        DynamicUI.GetInstance().CreateUI(RankingUIType, GUIBase.EUIShowType.Main);
    }

    public void ReturnToRankingMain()
    {
        OpenMainUIImpl();
    }

    /// <summary>
    /// Rebuilds the song list from scratch and makes the main screen its back action.
    /// </summary>
    public void ReturnToRankingSlongList()
    {
        DynamicUI.GetInstance().DestroyAllUI();
        PublicUIMgr.Instance.SetPublicUIParam(ReturnToRankingMain);
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.RankingSongList, GUIBase.EUIShowType.Main);
    }

    /// <summary>
    /// Returns the live merged list held in the cache, or null if the type has never been received.
    /// </summary>
    public List<IxbeLix.RankInfo> GetRankList(ERankingType rankType)
    {
        RankTypeInfoList oTypeInfo = GetRankTypeInfoList(rankType);
        if (oTypeInfo != null)
        {
            return oTypeInfo.GetRankList();
        }

        return null;
    }

    /// <summary>
    /// With createIfMissing true an empty cache slot is inserted, so the result is an empty list
    /// rather than null.
    /// </summary>
    public List<IxbeLix.RankInfo> GetMusicRankList(Int16 musicId, EDanceMode mode, EMusicLevel level, bool createIfMissing)
    {
        RankTypeInfoList oTypeInfo = GetMusicRankTypeInfoList(musicId, mode, level, createIfMissing);
        if (oTypeInfo != null)
        {
            return oTypeInfo.GetRankList();
        }

        return null;
    }

    #region Logic Func

    /// <summary>
    /// Serves a query from cache when a message with exactly the same start and end exists and has
    /// not expired. On a hit it updates the player's rank and fires the same events as a live
    /// reply, then returns true. An expired message is removed so the next reply replaces it. False
    /// tells the caller to ask the server.
    /// </summary>
    private bool ProcessCacheMsg(bool musicRank, RankTypeInfoList rankTypeInfoList, int start, int end)
    {
        if (rankTypeInfoList != null)
        {
            var oMsg = rankTypeInfoList.GetRankListMsg(start, end);

            if (oMsg == null)
            {
                return false;
            }

            if (rankTypeInfoList.IsValidTimeOut(oMsg))
            {
                rankTypeInfoList.RemoveRankListMsg(oMsg);
                return false;
            }

            if (oMsg.__isset.selfRank)
            {
                nMyRanking = oMsg.SelfRank;
            }
            OnRecvQueryRankingList(oMsg);
            return true;
        }
        return false;
    }

    /// <param name="rankType">Rank type.</param>
    /// <param name="start">Start.</param>
    /// <param name="end">End.</param>
    public void QueryRankingType_NoParam(ERankingType rankType, int start, int end)
    {
        // A start outside 0..99 or a negative end sends nothing, and an end above 99 is clamped to
        // 99. For example, start 80 and end 150 become 80..99, and the cache is then checked for
        // exactly that pair.
        if (start < 0)
        {
            return;
        }

        if (start >= 100)
        {
            return;
        }

        if (end < 0)
        {
            return;
        }

        if (end >= 100)
        {
            end = 99;
        }

        RankTypeInfoList rankTypeInfoList = GetRankTypeInfoList(rankType);
        if (ProcessCacheMsg(false, rankTypeInfoList, start, end))
        {
            return;
        }

        // GuildExpWeek and GuildExpTotal use the guild rank list request. Every other type,
        // including GuildExpDay and GuildHonorWeek, uses the ordinary one.
        if (rankType ==  ERankingType.GuildExpWeek || rankType == ERankingType.GuildExpTotal)
        {
            IxbeLix.CSQueryGuildRankListMsg eMsg = new CSQueryGuildRankListMsg();
            eMsg.RankType = (Int16)rankType;
            eMsg.StartRank = (Int16)start;
            eMsg.EndRank = (Int16)end;

            clientNetWork.StartSendMsg(eMsg);
        }
        else
        {
            IxbeLix.CSQueryRankListMsg eMsg = new CSQueryRankListMsg();
            eMsg.RankType = (Int16)rankType;
            eMsg.StartRank = (Int16)start;
            eMsg.EndRank = (Int16)end;

            clientNetWork.StartSendMsg(eMsg);
        }
    }

    /// <param name="rankType">Rank type.</param>
    /// <param name="start">Start.</param>
    /// <param name="end">End.</param>
    public void QueryRankingType_MusicCompetition(ERankingType rankType, int start, int end, EDanceMode mode, short songId, EMusicLevel level, bool inIsFirstPanel = false)
    {
        // Uses the same bounds as QueryRankingType_NoParam: start in 0..99, end not negative and
        // clamped to 99.
        if (start < 0)
        {
            return;
        }

        if (start >= 100)
        {
            return;
        }

        if (end < 0)
        {
            return;
        }

        if (end >= 100)
        {
            end = 99;
        }

        // The cache lookup does not create entries, so a song, mode and level never seen before
        // goes straight to the server.
        RankTypeInfoList rankTypeInfoList = GetMusicRankTypeInfoList(songId, mode, level, false);
        if (ProcessCacheMsg(true, rankTypeInfoList, start, end))
        {
            return;
        }

        // RecvQueryRankingList reads music id, mode and level from the reply's MuiscQueryParam to
        // choose the cache slot.
        IxbeLix.RankMusicQueryParam eMusicParam = new RankMusicQueryParam();
        eMusicParam.Mode = (byte)mode;
        eMusicParam.MusicId = songId;
        eMusicParam.Level = (byte)level;
        eMusicParam.IsFirstPanel = inIsFirstPanel;

        if (rankType == ERankingType.GuildExpWeek || rankType == ERankingType.GuildExpTotal)
        {
            IxbeLix.CSQueryGuildRankListMsg eMsg = new CSQueryGuildRankListMsg();
            eMsg.RankType = (Int16)rankType;
            eMsg.StartRank = (Int16)start;
            eMsg.EndRank = (Int16)end;
            eMsg.MuiscQueryParam = eMusicParam;

            clientNetWork.StartSendMsg(eMsg);
        }
        else
        {
            CSQueryRankListMsg eMsg = new CSQueryRankListMsg();
            eMsg.RankType = (Int16)rankType;
            eMsg.StartRank = (Int16)start;
            eMsg.EndRank = (Int16)end;
            eMsg.MuiscQueryParam = eMusicParam;

            clientNetWork.StartSendMsg(eMsg);
        }

    }

    public void Send_QueryTopOneRanksMsg(System.Collections.Generic.List<short> listType, Byte iPageIndex)
    {
        // An empty type list sends nothing and fires no event.
        if(listType.Count < 1)
        {
            return;
        }

        // A cached page that has not expired is replayed through Ranking_ShowTopOne without a
        // request. An expired page is dropped and a new request is sent.
        if (mTopOneRankingInfo.ContainsKey(iPageIndex))
        {
            IxbeLix.SCTopOneRanksMsg eTopInfoMsg = (IxbeLix.SCTopOneRanksMsg)mTopOneRankingInfo[iPageIndex];
            if (GlobalValue.ServerSysTime > eTopInfoMsg.ValidTime)
            {
                mTopOneRankingInfo.Remove(iPageIndex);
            }
            else
            {
                OnRecvQueryTopOneRanksMsg(eTopInfoMsg);
                return;
            }
        }

        IxbeLix.CSQueryTopOneRanksMsg eMsg = new CSQueryTopOneRanksMsg();
        eMsg.RankTypes = listType;
        eMsg.PanelId = iPageIndex;
        clientNetWork.StartSendMsg(eMsg);

        // When type codes 50 or 51 are requested, a second guild request goes out for the same
        // panel. IsContainsGuild is set so that Recv_TopOneRanksMsg waits for both replies before
        // firing.
        if(listType.Contains(50) || listType.Contains(51))
        {
            IsContainsGuild = true;
            IxbeLix.CSQueryGuildTopOneRanksMsg eGuildMsg = new CSQueryGuildTopOneRanksMsg();
            eGuildMsg.RankTypes = listType;
            eGuildMsg.PanelId = iPageIndex;
            clientNetWork.StartSendMsg(eGuildMsg);
        }
    }

    #endregion

    #region Recv Func

    /// <param name="_msg">Message.</param>
    public void RecvQueryRankingList(Thrift.Protocol.TBase _msg)
    {
        var scRankListMsg = (IxbeLix.SCRankListMsg)_msg;
        RankMusicQueryParam eMusicParam = scRankListMsg.MuiscQueryParam;
        // Replies with ClientParam 1 are only forwarded to the music selection screen. They are
        // not cached and do not change the rank or score.
        if(eMusicParam != null && eMusicParam.ClientParam == 1)
        {
            EventMgr.Instance.FireEvent(EEventType.SelectMusic_ShowRankingList, scRankListMsg);
            return;
        }
        ERankingType eType = (ERankingType)scRankListMsg.RankType;
        if (scRankListMsg.__isset.selfRank)
        {
            nMyRanking = scRankListMsg.SelfRank;
        }
        if (scRankListMsg.__isset.selfScore)
        {
            lMySocre = scRankListMsg.SelfScore;
        }

        RankTypeInfoList rankTypeInfoList = null;
        // A music ranking reply without a music parameter is not cached, but its events still
        // fire.
        if (isMusicRanking(eType))
        {
            if (eMusicParam != null)
            {
                // Music pages get a local expiry of 180 added to the current server time,
                // overriding the server's value. Non-music pages keep the ValidTime they arrived
                // with.
                scRankListMsg.ValidTime = GlobalValue.ServerSysTime + 3 * 60;

                rankTypeInfoList = GetMusicRankTypeInfoList(eMusicParam.MusicId, (EDanceMode)eMusicParam.Mode, (EMusicLevel)eMusicParam.Level, true);
            }
        }
        else
        {
            rankTypeInfoList = GetRankTypeInfoList((ERankingType)scRankListMsg.RankType);
            if (rankTypeInfoList == null)
            {
                // The first reply of a non-music type creates its cache.
                rankTypeInfoList = new RankTypeInfoList();
                mRankingTypeInfo.Add(eType, rankTypeInfoList);
            }
        }
        
        if (rankTypeInfoList != null)
        {
            // Replaces any page with the same start and end and rebuilds the merged list before
            // the events fire, so listeners reading GetRankList see the new data.
            rankTypeInfoList.AddRankListMsg(scRankListMsg);
        }
        OnRecvQueryRankingList(scRankListMsg);
        PushGradeManager.GetInstance.CheckForPushGrade(PushGradeType.Ranking, scRankListMsg);
    }


    /// <param name="_BaseMsg"></param>
    public void Recv_TopOneRanksMsg(Thrift.Protocol.TBase _BaseMsg)
    {
        IxbeLix.SCTopOneRanksMsg Msg = (IxbeLix.SCTopOneRanksMsg)_BaseMsg;
        
        if (Msg.TopOneRankInfos == null)
        {
            return;
        }

        // While a guild request is pending, replies for a panel pair up. The first is stored
        // without an event; the next finds it, merges its entries in, clears the flag and fires
        // with the merged message. Without the flag, each reply replaces the stored page and fires
        // at once.
        if (IsContainsGuild)
        {
            if (mTopOneRankingInfo.ContainsKey(Msg.PanelId))
            {
                IsContainsGuild = false;
                UpdateTopOneRanksMsg(Msg);
                OnRecvQueryTopOneRanksMsg(mTopOneRankingInfo[Msg.PanelId] as IxbeLix.SCTopOneRanksMsg);
            }
            else
            {
                mTopOneRankingInfo.Add(Msg.PanelId, Msg);
            }
        }
        else
        {
            if (mTopOneRankingInfo.ContainsKey(Msg.PanelId))
            {
                mTopOneRankingInfo.Remove(Msg.PanelId);
            }

            mTopOneRankingInfo.Add(Msg.PanelId, Msg);

            OnRecvQueryTopOneRanksMsg(Msg);
        }
    }

    /// <param name="Msg"></param>
    private void UpdateTopOneRanksMsg(IxbeLix.SCTopOneRanksMsg Msg)
    {
        // Copies each rank type's top entry into the stored message for the panel, overwriting
        // existing keys and adding new ones. If the stored message or its map is null, nothing is
        // merged.
        foreach (KeyValuePair<short, RankInfo> Info in Msg.TopOneRankInfos)
        {
            IxbeLix.SCTopOneRanksMsg oTopOneMsg = mTopOneRankingInfo[Msg.PanelId] as IxbeLix.SCTopOneRanksMsg;
            if (oTopOneMsg != null && oTopOneMsg.TopOneRankInfos != null)
            {
                if (oTopOneMsg.TopOneRankInfos.ContainsKey(Info.Key))
                {
                    oTopOneMsg.TopOneRankInfos[Info.Key] = Info.Value;
                    continue;
                }
                oTopOneMsg.TopOneRankInfos.Add(Info.Key, Info.Value);
            }
        }
    }
    #endregion



    void OnRecvQueryRankingList(IxbeLix.SCRankListMsg msg)
    {
        // Cached and live pages both fire these two events, and the rank sent is myRanking as
        // updated just before.
        EventMgr.Instance.FireEvent(EEventType.Ranking_ShowMyRank, myRanking);
        EventMgr.Instance.FireEvent(EEventType.Ranking_ShowRankingList, msg);
    }

    void OnRecvQueryTopOneRanksMsg(IxbeLix.SCTopOneRanksMsg Msg)
    {
        EventMgr.Instance.FireEvent(EEventType.Ranking_ShowTopOne, Msg);
    }

    public void QueryMusicActivity()
    {
        // Nothing is cached on the sending side, so every call sends a request.
        CSQueryMusicActivityMsg oMsg = new CSQueryMusicActivityMsg();
        clientNetWork.StartSendMsg(oMsg);
    }

    /// <param name="_msg">Message.</param>
    public void RecvQueryMusicActivity(Thrift.Protocol.TBase _msg)
    {
        var scMsg = (SCQueryMusicActivityMsg)_msg;

        // Stores the reply and fires Ranking_ShowMusicActivity. The reply also goes to the music
        // selection manager when its screen has been created.
        musicActivityMsg = scMsg;
        lastQueryMusicActivityDate = DateTime.Now;

        OnRecvQueryMusicActivity();
        if (DynamicUI.GetInstance() != null
            && DynamicUI.GetInstance().SelectMusciUI != null
            && DynamicUI.GetInstance().SelectMusciUI.IsCreate())
        {
            SelectMuscMgr.Instance.Recv_QueryMusicActivity(scMsg);
        }
    }

    void OnRecvQueryMusicActivity()
    {
        EventMgr.Instance.FireEvent(EEventType.Ranking_ShowMusicActivity, musicActivityMsg);
    }

    public void Send_QueryWorshipOnRankInfo()
    {
        // Requests only when no info is held or its ValidTime has passed, so calls within the
        // valid period send nothing.
        if (m_WorshipInfos == null)
        {
			IxbeLix.CSQueryWorshipOnRankInfos msg = new IxbeLix.CSQueryWorshipOnRankInfos();
            clientNetWork.StartSendMsg(msg);
        }
        else if (m_WorshipInfos.ValidTime < GlobalValue.ServerSysTime)
        {
			IxbeLix.CSQueryWorshipOnRankInfos msg = new IxbeLix.CSQueryWorshipOnRankInfos();
            clientNetWork.StartSendMsg(msg);
        }
    }

    public void Recv_WorshipOnRankInfo(Thrift.Protocol.TBase _BaseMsg)
    {
        // The server's record replaces the local one wholesale.
        m_WorshipInfos = (IxbeLix.SCWorshipOnRankInfos)_BaseMsg;

        NewBaseCfg eCfg = DataLoader.GetInstance().GetNewBaseCfg();
        // For example, WorshipTimes 5 with 2 single ids and 1 pair entry gives 5 - 2 - 1 = 2,
        // while 4 single and 3 pair entries give -2, floored to 0. Without config the counts stay
        // as they were, but the update event still fires.
        if (eCfg != null && eCfg.Ranking != null)
        {
            m_WorshipTimesMax = eCfg.Ranking.WorshipTimes;
            m_WorshipTimes = m_WorshipTimesMax;

            Int32 iSingleCount = (m_WorshipInfos.SingleRankPlayerIds == null ? 0 : m_WorshipInfos.SingleRankPlayerIds.Count);
            Int32 iDoubleCount = (m_WorshipInfos.DoubleRankPlayerIds == null ? 0 : m_WorshipInfos.DoubleRankPlayerIds.Count);
            m_WorshipTimes = UnityEngine.Mathf.Max(0, m_WorshipTimes - iSingleCount - iDoubleCount);
        }
        EventMgr.Instance.FireEvent(EEventType.Ranking_UpdateWorshipInfo, null);
    }

    public bool Send_WorshipOnRankMsg(Int64 iCharId)
    {
        // Checks run in order: a zero id, no remaining worships (which shows a tip), the player's
        // own id, then an already recorded worship; any of these returns false without sending.
        if (iCharId == 0)
        {
            return false;
        }

        if (m_WorshipTimes <= 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RANKING_WORSHIP_TIMES_ZERO, 2.0f);
            return false;
        }

        if (IsWorshipSelf(iCharId))
        {
            return false;
        }

        if (IsWorshipedToday(iCharId))
        {
            return false;
        }

		// Only the first player id and the current rank type are set. The result is whatever
		// StartSendMsg reports.
		IxbeLix.CSWorshipOnRankMsg msg = new IxbeLix.CSWorshipOnRankMsg();
        msg.RankType = (Int16)CurrRankingType;
        msg.OnRankFirstPlayerId = iCharId;
        
        return clientNetWork.StartSendMsg(msg,2.0f,true);
    }

    public void Recv_WorshipOnRankSucc(Thrift.Protocol.TBase _BaseMsg)
    {
        // The decrement happens before the null check. When worship info and config both exist,
        // the count is recomputed from the lists below.
        m_WorshipTimes--;

        IxbeLix.SCWorshipOnRankSucc Msg = (IxbeLix.SCWorshipOnRankSucc)_BaseMsg;
        if (Msg == null)
        {
            return;
        }

        NewBaseCfg eCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (eCfg != null && eCfg.Ranking != null)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RANKING_WORSHIP_ADD_POP, 3.0f, new object[] { eCfg.Ranking.TargetWorshipPopular});
            
        }

        // A second id that is unset or 0 marks a single-rank worship; otherwise the worship was
        // for a pair.
        Int64 iSelfCharId = Msg.OnRankFirstPlayerId;
        Int64 iSecondCharId = (Msg.__isset.onRankSecondPlayerId ? Msg.OnRankSecondPlayerId : 0);
        if (m_WorshipInfos != null)
        {
            if (iSecondCharId == 0)
            {
                if (m_WorshipInfos.SingleRankPlayerIds == null)
                {
                    m_WorshipInfos.SingleRankPlayerIds = new System.Collections.Generic.List<long>();
                }

                // A single id is added only once, while each pair success appends a new entry.
                // Both kinds count against the remaining total.
                if (!m_WorshipInfos.SingleRankPlayerIds.Contains(iSelfCharId))
                {
                    m_WorshipInfos.SingleRankPlayerIds.Add(iSelfCharId);
                }
            }
            else
            {
                if (m_WorshipInfos.DoubleRankPlayerIds == null)
                {
                    m_WorshipInfos.DoubleRankPlayerIds = new List<DoubleRankPlayInfo>();
                }
                DoubleRankPlayInfo eInfo = new DoubleRankPlayInfo();
                eInfo.OnRankFirstPlayerId = iSelfCharId;
                eInfo.OnRankSecondPlayerId = iSecondCharId;
                m_WorshipInfos.DoubleRankPlayerIds.Add(eInfo);
            }

            // Recounts with the formula of Recv_WorshipOnRankInfo, using the lists just updated.
            if (eCfg != null && eCfg.Ranking != null)
            {
                m_WorshipTimesMax = eCfg.Ranking.WorshipTimes;
                m_WorshipTimes = m_WorshipTimesMax;

				Int32 iSingleCount = (m_WorshipInfos.SingleRankPlayerIds == null ? 0 : m_WorshipInfos.SingleRankPlayerIds.Count);
				Int32 iDoubleCount = (m_WorshipInfos.DoubleRankPlayerIds == null ? 0 : m_WorshipInfos.DoubleRankPlayerIds.Count);
                m_WorshipTimes = UnityEngine.Mathf.Max(0, m_WorshipTimes - iSingleCount - iDoubleCount);
            }
        }

        // Shows remaining and maximum. The maximum keeps its last value, which is 0 if config was
        // never loaded.
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RANKING_WORSHIP_TIMES, 2.0f, new object[] { m_WorshipTimes, m_WorshipTimesMax });

        m_WorshipEventParam.objParam1 = iSelfCharId;
        m_WorshipEventParam.objParam2 = iSecondCharId;
        EventMgr.Instance.FireEvent(EEventType.Ranking_SuccessWorship, m_WorshipEventParam);
    }



    /// <summary>
    /// Cache for one ranking: the received page messages plus a flat list of their entries ordered
    /// by StartRank. Pages are keyed by their exact start and end.
    /// </summary>
    public class RankTypeInfoList
    {
        System.Collections.Generic.List<IxbeLix.SCRankListMsg> listRankMsg = new System.Collections.Generic.List<SCRankListMsg>();

        System.Collections.Generic.List<IxbeLix.RankInfo> listRankInfo = new System.Collections.Generic.List<RankInfo>();

        /// <summary>
        /// Returns the field itself. Each AddRankListMsg clears and refills it, so a held reference
        /// sees the changes.
        /// </summary>
        public System.Collections.Generic.List<IxbeLix.RankInfo> GetRankList()
        {
            return (listRankInfo);
        }

        public void AddRankListMsg(IxbeLix.SCRankListMsg Msg)
        {
            // A null message leaves the cache untouched.
            if (Msg == null)
            {
                return;
            }

            IxbeLix.SCRankListMsg eMsg = GetRankListMsg(Msg.StartRank, Msg.EndRank);
            if (eMsg != null)
            {
                listRankMsg.Remove(eMsg);
            }

            listRankMsg.Add(Msg);

            ResetRankList();
        }

        /// <summary>
        /// Removes only this exact message. The merged list is not rebuilt, so its entries stay in
        /// GetRankList until the next AddRankListMsg.
        /// </summary>
        public void RemoveRankListMsg(IxbeLix.SCRankListMsg Msg)
        {
             if (listRankMsg.Contains(Msg))
             {
                 listRankMsg.Remove(Msg);
             }
        }
        /// <summary>
        /// Linear search for an exact start and end match; the first match wins.
        /// </summary>
        public IxbeLix.SCRankListMsg GetRankListMsg(int iStart, int iEnd)
        {
            for (int i = 0; i < listRankMsg.Count; i++)
            {
                IxbeLix.SCRankListMsg eMsg = listRankMsg[i];
                if (eMsg.StartRank == iStart && eMsg.EndRank == iEnd)
                {
                    return (eMsg);
                }
            }

            return (null);
        }

        /// <summary>
        /// Sorting first puts the entries in ascending rank order. For example, pages 20..39 and
        /// 0..19 received in that order yield the entries of 0..19, then 20..39.
        /// </summary>
        public void ResetRankList()
        {
            listRankMsg.Sort(this.CompareRankMsg);

            listRankInfo.Clear();

            for (int i = 0; i < listRankMsg.Count; i++)
            {
                IxbeLix.SCRankListMsg eMsg = listRankMsg[i];
                if (eMsg.RankInfoList != null && eMsg.RankInfoList.Count > 0)
                {
                    listRankInfo.AddRange(eMsg.RankInfoList);
                }
            }
        }

        /// <summary>
        /// Orders by ascending StartRank. Equal starts compare as 0, and List.Sort does not keep
        /// their relative order.
        /// </summary>
        private int CompareRankMsg(IxbeLix.SCRankListMsg Msg1, IxbeLix.SCRankListMsg Msg2)
        {
            if (Msg1.StartRank > Msg2.StartRank)
            {
                return (1);
            }

            if (Msg1.StartRank < Msg2.StartRank)
            {
                return (-1);
            }

            return (0);
        }

        public int GetTotalRankCount()
        {
            // Uses RankCount from the first unexpired page in the current list order. If all pages
            // have expired, the first page's count is still returned; with no pages the total is
            // 0.
            if (listRankMsg.Count > 0)
            {
                for (int i = 0, iCount = listRankMsg.Count; i < iCount; i++)
                {
                    var msg = listRankMsg[i];
                    if (!IsValidTimeOut(msg))
                    {
                        return (msg.RankCount);
                    }
                }

                return (listRankMsg[0].RankCount);
            }

            return (0);
        }

        /// <param name="Msg"></param>
        public bool IsValidTimeOut(IxbeLix.SCRankListMsg Msg)
        {
            // A null message, or server time past ValidTime, counts as expired; server time equal
            // to ValidTime is still valid.
            if (Msg == null)
            {
                return (true);
            }
            if (GlobalValue.ServerSysTime > Msg.ValidTime)
            {
                return (true);
            }
            return (false);
        }
    }


    /// <summary>
    /// Music ranking selection. -1 and the default or None values mean nothing has been chosen yet.
    /// Callers set them through the properties, and GetCurrRankTypeInfoListTotal reads them.
    /// </summary>
    private short mSelMusicId = -1;
    private EDanceMode mSelMusicMode = EDanceMode.DANCE_MODE_DEFAULT;
    private EMusicLevel mSelMusicLevel = EMusicLevel.EMusicLevel_None;
    public Int16 CurrentSelMusicId { get { return mSelMusicId; } set { mSelMusicId = value; } }
    public EDanceMode CurrentSelMusicMode { get { return mSelMusicMode; } set { mSelMusicMode = value; } }
    public EMusicLevel CurrentSelMusicLevel { get { return mSelMusicLevel; } set { mSelMusicLevel = value; } }
    /// <summary>
    /// Exposes the shuffled list object directly, not a copy.
    /// </summary>
    public List<Int16> listRandomHotMusicId { get { return listRandomMusicId; } }

}
