/*
 * Keeps the client-side state for tour chapters and raids as one shared instance, filled from
 * server replies and used to build outgoing requests. Chapter progress enters through
 * Recv_ReqTourChapterInfo and is patched per raid by Recv_UpdateTourRaid. Send_ReqTourChapterInfo
 * serves cached chapters to the UI when it can and asks the server otherwise. Recv_TourRaidDetail
 * stores the detail that room creation and condition text read. Recv_TourDancePassInfo must come
 * before Recv_SyncTourDanceCheerInfo, because it supplies the thresholds and the divisor. Star
 * awards are rebuilt by Recv_TourStarPrizeStatus, and their states move forward through the
 * prize-status and tour-prop replies.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using Thrift.Protocol;

public class TourRaidMgr
{
    /// <summary>
    /// Created on the first GetInstance call and then shared by every caller, so all cached tour
    /// data lives in this one object.
    /// </summary>
    private static TourRaidMgr s_Instance;

    /// <summary>
    /// Zero, the default, means not loaded yet; GetMaxChapterId keeps asking DataLoader while the
    /// value is below 1.
    /// </summary>
    private int m_iMaxChapterId;

    /// <summary>
    /// Null until Recv_TourRaidDetail runs. The condition texts, CurRaidIs3S, CreateTourRaidRoom
    /// and Send_UpdateRoomTourRaid all read it.
    /// </summary>
    private IxbeLix.SCTourRaidDetailMsg m_CurrentTourRaidDetail;
    /// <summary>
    /// Set by Recv_TourDancePassInfo. Its CheerPassInitInfo supplies the initial cheer values, the
    /// rank thresholds, the extra conditions and the NPC skill ids.
    /// </summary>
    private SCTourDancePassInfoMsg m_TourInitInfo;
    /// <summary>
    /// Cheer rank tier from 0 to 3, worked out in Recv_SyncTourDanceCheerInfo. It is reset to 0 on
    /// each Recv_TourDancePassInfo, so the first sync that reaches a tier above 0 counts as a
    /// change.
    /// </summary>
    private int m_iLastDancingRankEffect = 0;

    /// <summary>
    /// Sent back to the server in Send_CSGetTourStarPrizeStatus and replaced by the version in each
    /// SCTourStarPrizeStatus reply; it starts at 0.
    /// </summary>
    private int m_iTourStarQueryVersion;
    private int m_iMaxCheerValues = 1;			    // 初始化值必须为1，因为用的时候会除，防止除无限大
    private int m_iMaxNpcSkillStorage = 1;			// 初始化值必须为1，因为用的时候会除，防止除无限大
    
    private int m_tourLeftTimes;    //巡演剩余次数
    /// <summary>
    /// Written only from server replies (Recv_ReqTourChapterInfo and Recv_SCUpdateTourProp), and
    /// compared with BuyTourMaxTimes in CheckTourLeftTimes.
    /// </summary>
    private int m_buyTourTimes;    // 当天已经购买次数

    // 关卡的奖励信息
    private Dictionary<int, List<TourStarAward>> m_chapterAwardListDic = new Dictionary<int, List<TourStarAward>>();

    /// <summary>
    /// Maps a chapter id to the latest chapter info from the server. Recv_ReqTourChapterInfo
    /// replaces whole entries, Recv_UpdateTourRaid edits raid entries inside them, and
    /// ClearCacheData empties the map, which forces the next Send_ReqTourChapterInfo to go to the
    /// server.
    /// </summary>
    private Dictionary<int, TourChapterInfo> m_chapterInfoDic = new Dictionary<int, TourChapterInfo>();
    /// <summary>
    /// Maps a chapter id to its star total, filled by Recv_TourStarPrizeStatus and
    /// Recv_SCUpdateTourProp; a chapter with no entry reads as 0.
    /// </summary>
    private Dictionary<int, int> m_chapterStarsDic = new Dictionary<int, int>();

    public static TourRaidMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new TourRaidMgr();
        }

        return s_Instance;
    }

    /// <summary>
    /// The setter lets outside code replace or null the stored detail, which changes what every
    /// detail-based method sees.
    /// </summary>
    public IxbeLix.SCTourRaidDetailMsg currentTourRaidDetail
    {
        get { return m_CurrentTourRaidDetail; }
        set { m_CurrentTourRaidDetail = value; }
    }

    /// <summary>
    /// 巡演剩余次数
    /// </summary>
    public int tourLeftTimes
    {
        get { return m_tourLeftTimes; }
        set { m_tourLeftTimes = value; }
    }

    /// <summary>
    /// 当天已经购买次数
    /// </summary>
    public int buyTourTimes
    {
        get { return m_buyTourTimes; }
    }

    #region

    /// <summary>
    /// 最大章节ID
    /// </summary>
    /// <returns></returns>
    public int GetMaxChapterId()
    {
        // Example: on the first call the field is 0, so the value is loaded from DataLoader and
        // cached. If DataLoader also returns 0, the lookup runs again on the next call.
        if (m_iMaxChapterId < 1)
        {
            m_iMaxChapterId = DataLoader.GetInstance().GetMaxChapterId();
        }

        return m_iMaxChapterId;
    }

    public int GetClubRaidTimes()
    {
        int raidTotalNum = 0;

        return raidTotalNum;
    }

#endregion

    #region

    /// <summary>
    /// D2 pads to at least two digits: chapter 3 gives "chapter_03_uipkg", 12 gives
    /// "chapter_12_uipkg" and 123 gives "chapter_123_uipkg".
    /// </summary>
    public static string GetTourChapterUIAssetName(int iChapterId)
    {
        return "chapter_" + iChapterId.ToString("D2") + "_uipkg";
    }

    public static string GetTourBGPlaneUIAssetName(int iIndex)
    {
        // The index is zero-based and the name is one-based: iIndex 0 gives "levelplane01_uipkg".
        return "levelplane" + (iIndex + 1).ToString("D2") + "_uipkg";
    }

    public static string GetTourBGLineUIAssetName(int index)
    {
        // Same zero-to-one shift as the plane name: index 4 gives "chapterback_05_uipkg".
        return "chapterback_" + (index + 1).ToString("D2") + "_uipkg";
    }

    public int GetChapterStars(int chapterId)
    {
        // A chapter with no star data returns 0, which callers cannot tell apart from a chapter
        // that really has 0 stars.
        if (m_chapterStarsDic.ContainsKey(chapterId))
        {
            return m_chapterStarsDic[chapterId];
        }

        return 0;
    }

    #endregion

    #region

    /// <summary>
    /// 获取ConfRaidID
    /// </summary>
    /// <param name="chapterId"></param>
    /// <param name="indexId"></param>
    /// <returns></returns>
    public int GetConfRaidID(int chapterId, int indexId)
    {
        // indexId is a one-based position in the chapter's VTourList, so indexId 1 reads
        // VTourList[0]. If the chapter or its list is missing, or the position is past the end of
        // the list, the result is 0.
        TourChapter schChapter = DataLoader.GetInstance().GetTourChapter(chapterId);
        if (schChapter != null && schChapter.VTourList != null && indexId - 1 < schChapter.VTourList.Count)
        {
            return schChapter.VTourList[indexId - 1];
        }
        return 0;
    }

    public int GetUIRaidID(int chapterId, int raidId)
    {
        int index = 0;
        // Does the reverse of GetConfRaidID and gives a one-based position. If the raid id sits at
        // list index 2, the result is 3. A raid id that is not in the list gives FindIndex -1,
        // which turns into 0, the same as a missing chapter.
        TourChapter schChapter = DataLoader.GetInstance().GetTourChapter(chapterId);
        if (schChapter != null && schChapter.VTourList != null)
        {
            index = schChapter.VTourList.FindIndex(rid => rid == raidId);

            return index + 1;
        }

        return 0;
    }

    

    /// <summary>
    /// 章节中当前正在进行中的关卡
    /// </summary>
    /// <param name="iChapterId"></param>
    /// <returns>没有则可能全通, -1 数据不可用</returns>
    public int GetChapterCurrentLevelId(int iChapterId)
    {
        // Returns the first raid whose PassRank is 0, in list order. Recv_UpdateTourRaid moves
        // each updated raid to the end of the list, so updated raids are checked last. The result
        // is -1 if the chapter is unknown or no raid has PassRank 0.
        TourChapterInfo tmpChapterInfo = GetTourChapterInfo(iChapterId);

        if (tmpChapterInfo != null && tmpChapterInfo.ActiveRaidInfos != null)
        {
            for (int j = 0, jEnd = tmpChapterInfo.ActiveRaidInfos.Count; j < jEnd; j++)
            {
                if (tmpChapterInfo.ActiveRaidInfos[j].PassRank == 0)
                {
                    return tmpChapterInfo.ActiveRaidInfos[j].RaidId;
                }
            }
        }

        return -1;
    }

    /// <summary>
    /// 获取当前关卡通过等级
    /// </summary>
    /// <returns>255 无数据（用于显示锁）</returns>
    public byte GetChapterLevelRank(int iChapterId, int iLevelId)
    {
        // Returns 255 if either the chapter or the raid is missing from ActiveRaidInfos. Otherwise
        // it returns the stored PassRank, where 0 is the value GetChapterCurrentLevelId treats as
        // still in progress.
        TourChapterInfo tmpChapterInfo = GetTourChapterInfo(iChapterId);
        TourChapterRaidInfo tmpRaidInfo = GetRaidInfoFromMsg(tmpChapterInfo, iLevelId);
        if(tmpRaidInfo != null)
        {
            return tmpRaidInfo.PassRank;
        }

        return 255;
    }

    /// <summary>
    /// 在ChapterInfo中搜寻关卡
    /// </summary>
    /// <param name="Msg"></param>
    /// <param name="iId"></param>
    /// <returns></returns>
    public TourChapterRaidInfo GetRaidInfoFromMsg(TourChapterInfo Msg, int iId)
    {
        // A linear scan that returns the first entry with a matching RaidId. Recv_UpdateTourRaid
        // uses it to find the entry it replaces.
        if (Msg == null || Msg.ActiveRaidInfos == null || Msg.ActiveRaidInfos.Count < 1)
            return null;

        for (int i = 0, iEnd = Msg.ActiveRaidInfos.Count; i < iEnd; i++)
        {
            if (Msg.ActiveRaidInfos[i].RaidId == iId)
            {
                return Msg.ActiveRaidInfos[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 获取章节信息
    /// </summary>
    /// <param name="chapterId">1开始序号</param>
    /// <returns></returns>
    public TourChapterInfo GetTourChapterInfo(int chapterId)
    {
        if (m_chapterInfoDic == null)
        {
            return null;
        }

        // An unknown chapter id returns null, and every caller here reads null as no data.
        if (m_chapterInfoDic.ContainsKey(chapterId))
        {
            return m_chapterInfoDic[chapterId];
        }

        return null;
    }

    /// <summary>
    /// 获取剧情关-每个星级条件描述
    /// </summary>

    public string GetDetailLimitDesc(int limitNum)
    {
        // limitNum 1 to 3 pick the one-, two- and three-star condition lists and 4 picks the extra
        // list; any other value, or no stored detail, gives an empty string. The parts are joined
        // with newlines.
        if (m_CurrentTourRaidDetail == null)
        {
            return string.Empty;
        }

        switch (limitNum)
        {
            case 1:
                return GetLimitDesc(m_CurrentTourRaidDetail.OneSPassConds, "\n");
            case 2:
                return GetLimitDesc(m_CurrentTourRaidDetail.TwoSPassConds, "\n");
            case 3:
                return GetLimitDesc(m_CurrentTourRaidDetail.ThreeSPassConds, "\n");
            case 4:
                return GetLimitDesc(m_CurrentTourRaidDetail.ExtraPassConds, "\n");
            default:
                return string.Empty;
        }
    }
    
    /// <summary>
    /// 获取剧情关-额外奖励条件描述
    /// </summary>
    public string GetDetailExtraLimitDesc()
    {
        // Gives the same text as GetDetailLimitDesc(4).
        if(m_CurrentTourRaidDetail == null )
        {
            return string.Empty;
        }

        return GetLimitDesc(m_CurrentTourRaidDetail.ExtraPassConds, "\n");
    }

    /// <summary>
    /// 获取副本界面，额外挑战条件描述
    /// </summary>
    public string GetExtraLimitDesc()
    {
        // Reads the in-room init info rather than the raid detail, and joins the parts with "; "
        // so the text fits on one line.
        if(m_TourInitInfo == null || m_TourInitInfo.CheerPassInitInfo.ExtraPassConds == null )
        {
            return string.Empty;
        }

        return GetLimitDesc(m_TourInitInfo.CheerPassInitInfo.ExtraPassConds, "; ");
    }

    /// <summary>
    /// 获取通行证条件描述内容
    /// </summary>
    /// <param name="PassConds">条件列表</param>
    public string GetLimitDesc(List<PassCond> PassConds, string szMultiLineDivid = "\n")
    {
        string szResult = string.Empty;

        // A null or empty list gives an empty string.
        if (PassConds == null || PassConds.Count < 1)
        {
            return szResult;
        }

        DataLoader dl = DataLoader.GetInstance();

        for (int i = 0, iEnd = PassConds.Count; i < iEnd; i++)
        {
            PassCond passCond = PassConds[i];

            // 检查MessageID可用
            if (passCond.MessageId == 0)
            {
                continue;
            }

            string tmpStr = dl.GetMessageTxt(passCond.MessageId);
            if (string.IsNullOrEmpty(tmpStr))
            {
                continue;
            }

            // The separator goes in only before a part that follows an earlier one. Skipped
            // conditions add nothing, so the result never starts or ends with a separator and
            // never holds two in a row.
            if (!string.IsNullOrEmpty(szResult))
            {
                szResult += szMultiLineDivid;
            }

            // 绑定整数值？
            if (passCond.IntCount > 0)
            {
                szResult += StringFormat.Format(tmpStr, passCond.IntCount);
            }
            else
            {
                szResult += tmpStr;
            }
        }

        return szResult;
    }

    /// <summary>
    /// 一键助演初始化值
    /// </summary>
    /// <returns></returns>
    public float GetDancingInitProgressValue()
    {
        if (m_TourInitInfo == null)
        {
            return 0.0f;
        }
        // The divisor is never 0: it is 1 until Recv_TourDancePassInfo, which overwrites it only
        // with a positive MaxScore. Example: InitCheerVal 300 with MaxScore 1000 gives 0.3.
        return m_TourInitInfo.CheerPassInitInfo.InitCheerVal / (float)m_iMaxCheerValues;
    }

    /// <summary>
    /// boss助威初始值
    /// </summary>
    /// <returns></returns>
    public float GetBossInitProgressValue()
    {
        if (m_TourInitInfo == null)
        {
            return 0.0f;
        }
        // The NPC's initial cheer is scaled by the same cheer maximum as the player's, not by
        // m_iMaxNpcSkillStorage.
        return m_TourInitInfo.CheerPassInitInfo.NpcInitCheerVal / (float)m_iMaxCheerValues;
    }

    #endregion

    #region

    // 获取章节的S级奖励
    public List<TourStarAward> GetChapterSLevelAwardList(int chapterId)
    {
        // Returns the stored list object itself, so the clear-and-refill in
        // Recv_TourStarPrizeStatus changes what earlier callers hold.
        if (m_chapterAwardListDic.ContainsKey(chapterId))
        {
            return m_chapterAwardListDic[chapterId];
        }

        return null;
    }

    // 获取惯性的S级奖励个数
    public int GetTourStarAwardCount(int chapterId)
    {
        if (m_chapterAwardListDic.ContainsKey(chapterId))
        {
            // 0 when the chapter has no award data.
            return m_chapterAwardListDic[chapterId].Count;
        }

        return 0;
    }

    public TourStarAward GetTourStarAward(int chapterId, int iTourStar)
    {
        if (m_chapterAwardListDic.ContainsKey(chapterId))
        {
            List<TourStarAward> TourAwards = m_chapterAwardListDic[chapterId];
            if (TourAwards != null)
            {
                for (int i = 0; i < TourAwards.Count; i++)
                {
                    TourStarAward Award = TourAwards[i];
                    // Matches on the prize's star threshold, not on list position, and returns the
                    // first match. Entries with a null Prize are skipped.
                    if (Award.Prize != null && Award.Prize.Stars == iTourStar)
                    {
                        return Award;
                    }
                }
            }
        }

        return null;
    }

    public TourStarAward GetTourStarAwardByIndex(int chapterId, int iIndex)
    {
        if (m_chapterAwardListDic.ContainsKey(chapterId))
        {
            List<TourStarAward> TourAwards = m_chapterAwardListDic[chapterId];
            if (TourAwards != null)
            {
                // Recv_TourStarPrizeStatus sorts the list by ascending Stars, so index 0 is the
                // lowest star threshold.
                if (TourAwards.Count > iIndex)
                {
                    return TourAwards[iIndex];
                }
            }
        }

        return null;
    }

    /// <summary>
    /// 检查是否合法有可领的奖励：
    /// 如果不存在数据，或者其中有无法领取的情形，返回假；
    /// 如果全部领取，返回真；
    /// </summary>
    /// <param name="chapterId"></param>
    /// <returns></returns>
    public bool GetAllAwardOK(int chapterId)
    {
        if (m_chapterAwardListDic.ContainsKey(chapterId))
        {
            List<TourStarAward> awards = m_chapterAwardListDic[chapterId];
            if (awards != null)
            {
                // TrueForAll is true for an empty list, so a chapter with an empty award list
                // counts as fully received. A chapter with no entry returns false.
                return awards.TrueForAll(TheAward => TheAward.IsReceivedAward() == true);
            }
        }
        return false;
    }

    /// <summary>
    /// 检查当前正在查看的闯关是否都打过S级
    /// </summary>
    /// <returns></returns>
    public bool CurRaidIs3S()
    {
        if (m_CurrentTourRaidDetail != null)
        {
            // Only a PassRank of exactly 3 returns true. The 255 no-data value and any lower rank
            // return false.
            return (GetChapterLevelRank(m_CurrentTourRaidDetail.ChapterId, m_CurrentTourRaidDetail.RaidId) == 3);
        }

        return false;
    }

    #endregion

    public bool CheckTourLeftTimes()
    {
        // Returns false if config is missing, if plays are still left, or if the daily buy limit
        // is reached; in the last case a tip is shown. Returns true after showing the purchase
        // dialog, and also when the next cost config is missing, in which case no dialog is shown.
        NewBaseCfg _BaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (_BaseCfg != null)
        {
            if (_BaseCfg.TourNoviceCfg == null)
            {
                return false;
            }

            if (tourLeftTimes>0)
            {
                return false;
            }

            if (m_buyTourTimes >= _BaseCfg.TourNoviceCfg.BuyTourMaxTimes)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.TOUR_BUY_TOUR_TIMES_MAX, 2f);
                return false;
            }

            // The cost tier depends on which purchase this would be: with 2 bought today, the
            // config for 3 is used.
            TourCost TourCost = DataLoader.GetInstance().GetTourCostConf(buyTourTimes + 1);
            if(TourCost == null)
            {
                return true;
            }

            NumberType nt = GlobalFunction.GetNumberTypeByCostType(TourCost.AddTimesCostType);    
            // Confirming the dialog calls BuyTimesCall, which sends the buy request. The new
            // counts come back through Recv_SCUpdateTourProp.
            MessageBox.Instance.CreateMoneyCostMsgIdBox(MESSAGE_ID.TOUR_BUY_TOUR_TIMES_TIPS, nt, TourCost.AddTimesCost, BuyTimesCall, null, _BaseCfg.TourNoviceCfg.BuyTourTimes);
            return true;
        }
        return false;
    }

    void BuyTimesCall(bool bOK, object param)
    {
        // Nothing is sent when the player declines.
        if (bOK)
        {
            Send_CSReqBuyTourTimes();
        }
    }

    /// <summary>
    /// 创建闯关房间
    /// </summary>
    public void CreateTourRaidRoom()
    {
        // Needs the detail from Recv_TourRaidDetail and config for both the chapter and the raid;
        // if any is missing, the method returns without sending. Mode and Level are cast to byte
        // and MusicId to short to fit the message fields.
        if (m_CurrentTourRaidDetail == null)
        {
            return;
        }

        TourChapter _TourChapter = DataLoader.GetInstance().GetTourChapter(m_CurrentTourRaidDetail.ChapterId);
        TourRaid _TourRaid = DataLoader.GetInstance().GetTourRaid(m_CurrentTourRaidDetail.RaidId);
        if (_TourRaid == null)
        {
            return;
        }

        if (_TourChapter == null)
        {
            return;
        }

        IxbeLix.CSCreateDanceRoomMsg msg = new IxbeLix.CSCreateDanceRoomMsg();
        msg.Mode = (byte)_TourRaid.Mode;
        msg.Title = _TourRaid.TourName;
        msg.MusicId = (short)m_CurrentTourRaidDetail.MusicId;
        msg.Watch = false;
        msg.RoomType = CreateRoomType.CHAPTER;
        msg.TourRaidId = m_CurrentTourRaidDetail.RaidId;
        msg.Channel = IxbeLix.RoomChannel.TOUR;
        msg.Lvl = (byte)_TourRaid.Level;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg, 2f, true);
    }

    public void Update()
    {

    }

    #region
    /// <summary>
    /// 请求巡演章节信息
    /// </summary>
    /// <param name="iChapterId"></param>
    public float Send_ReqTourChapterInfo(int iChapterId)
    {
        // 数据准备
        List<TourChapterInfo> ChapterInfos = new List<TourChapterInfo>();
        // Returns 0.0f when cached data covers every chapter in the window and the UI was
        // refreshed locally. Returns 1.0f when a request was sent.
        List<short> ChapterIdList = new List<short>();
        TourChapterInfo FillInfo = null;

        // 从1开始记数
        int iMaxChapterId = GetMaxChapterId();

        // 自动获取一个起始的ChapterId
        {
            // A chapter id of 0 means pick automatically: the highest cached chapter that has at
            // least one raid entry. Example: if the cache holds chapter 1 with 3 raids, chapter 2
            // with 1 raid and chapter 3 with none, chapter 2 is picked. If none qualifies, the id
            // stays 0 and the request carries only 0.
            if (iChapterId == 0 && m_chapterInfoDic.Values.Count > 0)
            {
                int iMaxOpenedChId = 0;
                foreach (KeyValuePair<int, IxbeLix.TourChapterInfo> kvp in m_chapterInfoDic)
                {
                    if (kvp.Key > iMaxOpenedChId &&
                        kvp.Value.ActiveRaidInfos != null &&
                        kvp.Value.ActiveRaidInfos.Count > 0)
                    {
                        iMaxOpenedChId = kvp.Key;
                    }
                }
                if (iMaxOpenedChId != 0)
                {
                    iChapterId = iMaxOpenedChId;
                }
            }
        }

        // The window is the previous, current and next chapter, clipped to 1 and to the max id.
        // Example with max 5: chapter 1 gives [1,2], chapter 3 gives [2,3,4] and chapter 5 gives
        // [4,5].
        if (iChapterId == 0)
        {
            ChapterIdList.Add((short)iChapterId);
        }
        else
        {
            // 从后往前加
            // 当前章节依赖于前一章节是否通关，所以 X-1 请求包括 X
            if (iChapterId > 1)
            {
                ChapterIdList.Add((short)(iChapterId - 1));
            }
            ChapterIdList.Add((short)iChapterId);

            // 加上下一章节，显示锁定
            if (iChapterId < iMaxChapterId)
            {
                ChapterIdList.Add((short)(iChapterId + 1));
            }
        }

        if (m_chapterInfoDic.Values.Count > 0)
        {
            if (iChapterId != 0)
            {
                // 从新到老加
                for (int i = ChapterIdList.Count - 1; i >= 0; i--)
                {
                    FillInfo = null;
                    if (m_chapterInfoDic.TryGetValue(ChapterIdList[i], out FillInfo) &&
                        FillInfo != null)
                    {
                        ChapterInfos.Add(FillInfo);
                        ChapterIdList.RemoveAt(i);
                    }                    
                }
            }
            
            // 本地信息足够的情况下，设置列表
            if (ChapterIdList.Count <= 0 && ChapterInfos.Count > 0)
            {
                GUITourRaid gui = DynamicUI.GetInstance().TourRaidUI;
                if (gui != null && gui.IsActive())
                {
                    gui.UpdateChapterLevelInfos(ChapterInfos, iChapterId);
                }

                return 0.0f;
            }
        }

        // ChapterIds now holds only the ids that were not cached, because cached ones were removed
        // above. CurChapterId holds the chapter id that was picked, which may be 0.
        CSReqTourChapterInfoMsg msg = new CSReqTourChapterInfoMsg();
        msg.CurChapterId = (short)iChapterId;
        msg.ChapterIds = ChapterIdList;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);

        return 1.0f;
    }

    public void Send_ReqTourRaidDetail(int iChapterId, int iLevelId)
    {
        IxbeLix.CSReqTourRaidDetailMsg gameSend = new IxbeLix.CSReqTourRaidDetailMsg();

        gameSend.ChapterId = (short)iChapterId;
        gameSend.RaidId = (short)iLevelId;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(gameSend, 2.0f, true);
    }

    /// <summary>
    /// S003 玩家自己刷新在闯关中的状态
    /// </summary>
    public void Send_UpdateRoomTourRaid()
    {
        if (m_CurrentTourRaidDetail == null)
        {
            return;
        }

        IxbeLix.CSUpdateRoomTourRaidMsg gameSend = new IxbeLix.CSUpdateRoomTourRaidMsg();

        gameSend.RaidId = m_CurrentTourRaidDetail.RaidId;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(gameSend);
    }

    public void Recv_ReqTourChapterInfo(TBase Msg)
    {
        IxbeLix.SCTourChapterInfoMsg gameRecv = (IxbeLix.SCTourChapterInfoMsg)Msg;
        // Both play counts are replaced by each reply, whichever chapters it carries.
        tourLeftTimes = gameRecv.LeftTourTimes;
        m_buyTourTimes = gameRecv.DayBuyTimes;

        List<TourChapterInfo> ChapterInfos = new List<TourChapterInfo>();
        List<short> ChapterIdList = new List<short>();
        TourChapterInfo FillInfo = null;

        // 从1开始记数
        int iMaxChapterId = GetMaxChapterId();

        // 自动获取INFO列表
        if (gameRecv.ChapterInfos != null)
        {
            for (int i = 0, iEnd = gameRecv.ChapterInfos.Count; i < iEnd; i++)
            {
                TourChapterInfo ChapterInfo = gameRecv.ChapterInfos[i];
                // Replaces any cached object for that chapter, so later raid updates go to the new
                // object.
                m_chapterInfoDic[ChapterInfo.ChapterId] = ChapterInfo;
            }
        }

        // With a current chapter of 0 the cache is still updated, but the UI is not refreshed.
        if (gameRecv.CurChapterId == 0)
        {
            return;
        }

        // 从后往前加
        // 当前章节依赖于前一章节是否通关，所以 X-1 请求包括 X
        if (gameRecv.CurChapterId > 1)
        {
            // Same window as in Send_ReqTourChapterInfo, but collected oldest first. Ids with no
            // cached info are left out of the list passed to the UI.
            ChapterIdList.Add((short)(gameRecv.CurChapterId - 1));
        }
        ChapterIdList.Add(gameRecv.CurChapterId);

        // 加上下一章节，显示锁定
        if (gameRecv.CurChapterId < iMaxChapterId)
        {
            ChapterIdList.Add((short)(gameRecv.CurChapterId + 1));
        }

        // 从老到新加
        if (m_chapterInfoDic.Values.Count > 0)
        {
            for (int i = 0, iEnd = ChapterIdList.Count; i < iEnd; i++)
            {
                FillInfo = null;
                if (m_chapterInfoDic.TryGetValue(ChapterIdList[i], out FillInfo) &&
                    FillInfo != null)
                {
                    ChapterInfos.Add(FillInfo);
                }
            }
        }

        // 界面
        GUITourRaid gui = DynamicUI.GetInstance().TourRaidUI;
        if (gui != null && gui.IsActive())
        {
            gui.UpdateChapterLevelInfos(ChapterInfos, gameRecv.CurChapterId);
            gui.UpdateTourLeftTimes();
        }
    }

    /// <summary>
    /// S004 (响应) 闯关更新
    /// </summary>
    /// <param name="Msg">闯关中信息更新的消息</param>
    public void Recv_UpdateTourRaid(TBase Msg)
    {
        IxbeLix.SCUpdateTourRaidMsg gameRecv = (IxbeLix.SCUpdateTourRaidMsg)Msg;

        // Runs before the empty check, so even a reply with no raid updates goes to the push-grade
        // check.
        PushGradeManager.GetInstance.CheckForPushGrade<SCUpdateTourRaidMsg>(PushGradeType.Career, gameRecv);

        if (gameRecv.UpdateActiveRaidInfos == null || gameRecv.UpdateActiveRaidInfos.Count < 1)
        {
            return;
        }

        foreach (TourChapterRaidInfo tmp in gameRecv.UpdateActiveRaidInfos)
        {
            if (tmp != null)
            {
                ClientLog.Instance.LogError("update chapter id is :" + gameRecv.ChapterId);
                ClientLog.Instance.LogError("update guanqia id is :" + tmp.RaidId + "   passlevel is  " + tmp.PassRank);
            }
            
        }

        // Updates for a chapter that is not cached are dropped with a log entry, so the chapter
        // info must arrive first.
        TourChapterInfo TmpTourChapterInfo = GetTourChapterInfo(gameRecv.ChapterId);
        if (TmpTourChapterInfo == null)
        {
            ClientLog.Instance.LogEx("Recv_UpdateTourRaid, The Local Chapter Info Is NULL. Id = " + gameRecv.ChapterId);
            return;
        }

        if (TmpTourChapterInfo.ActiveRaidInfos == null)
        {
            TmpTourChapterInfo.ActiveRaidInfos = new List<TourChapterRaidInfo>();
        }

        GUITourRaid gui = DynamicUI.GetInstance().TourRaidUI;

        for (int i = 0, iEnd = gameRecv.UpdateActiveRaidInfos.Count; i < iEnd; i++)
        {
            IxbeLix.TourChapterRaidInfo UpInfo = gameRecv.UpdateActiveRaidInfos[i];
            // An existing entry is removed and the new one is added at the end, which changes the
            // list order that GetChapterCurrentLevelId scans. Each raid in the reply refreshes the
            // active UI separately.
            IxbeLix.TourChapterRaidInfo OldInfo = GetRaidInfoFromMsg(TmpTourChapterInfo, UpInfo.RaidId);

            if (OldInfo != null)
            {
                // 删除再写入
                
                {
                    TmpTourChapterInfo.ActiveRaidInfos.Remove(OldInfo);
                }
                TmpTourChapterInfo.ActiveRaidInfos.Add(UpInfo);
            }
            else
            {
                // 直接添加
                TmpTourChapterInfo.ActiveRaidInfos.Add(UpInfo);
            }
            
            if (gui != null && gui.IsActive())
            {
                gui.RefreshChapterLevelRankInfo(UpInfo.RaidId, UpInfo.PassRank, gameRecv.ChapterId);
            }
        }
    }

    /// <summary>
    /// 闯关详情
    /// </summary>
    /// <param name="Msg"></param>
    public void Recv_TourRaidDetail(TBase Msg)
    {
        IxbeLix.SCTourRaidDetailMsg gameRecv = (IxbeLix.SCTourRaidDetailMsg)Msg;

        // Replaces the stored detail each time, so later room creation and condition texts use the
        // raid from the latest reply.
        m_CurrentTourRaidDetail = gameRecv;

        GUITourRaid gui = DynamicUI.GetInstance().TourRaidUI;
        if (gui != null && gui.IsActive())
        {
            gui.ShowDetailPanel(gameRecv);
        }
    }

    /// <summary>
    /// 进入房间（玩家自己） 章节信息（有才投入）
    /// 房间中玩家对NPC助演团体的状态（助演）以及相关信息
    /// </summary>
    /// <param name="Msg"></param>
    public void Recv_TourDancePassInfo(TBase Msg)
    {
        m_TourInitInfo = (SCTourDancePassInfoMsg)Msg;

        // The tier and both maxima are reset before the config is read, so values from an earlier
        // room do not carry over.
        m_iLastDancingRankEffect = 0;
        m_iMaxCheerValues = 1;
        m_iMaxNpcSkillStorage = 1;

        TourCfg _TourCfg = DataLoader.GetInstance().GetBaseCfg().TourCfg;
        // A missing TourCfg, or a MaxScore of 0 or less, leaves the divisor at 1.
        if (_TourCfg != null && _TourCfg.MaxScore > 0)
        {
            m_iMaxCheerValues = _TourCfg.MaxScore;
        }

        TourBOSSCfg _TourBOSSCfg = DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg;
        if (_TourBOSSCfg != null)
        {
            // When the config exists, SkillChargeMax is used exactly as given.
            m_iMaxNpcSkillStorage = _TourBOSSCfg.SkillChargeMax;
        }

        // The NPC skill ids from this message go straight to BossManager.
        BossManager.GetInstance().CurBossSkillGroup = m_TourInitInfo.CheerPassInitInfo.NpcSkillIds;
    }

    /// <summary>
    /// 同步玩家自己的助威信息和BOSS的助威值
    /// </summary>
    /// <param name="Msg"></param>
    public void Recv_SyncTourDanceCheerInfo(TBase Msg)
    {
        // Syncs that arrive before the init info, or when there are no rank thresholds, are
        // ignored.
        if (m_TourInitInfo == null || m_TourInitInfo.CheerPassInitInfo.RankCheerVals.Count <= 0)
        {
            return;
        }

        SCSyncTourDanceCheerInfo gameRecv = (SCSyncTourDanceCheerInfo)Msg;


        // Tier from the thresholds [100,200,300]: a total of 50 gives 0, 150 gives 1, 250 gives 2
        // and 350 gives 3. With only [100,200], 150 gives 1 and 250 gives 0. With one threshold
        // the tier is always 0.
        int iRankCheerValsIndex = 0;

        if (m_TourInitInfo.CheerPassInitInfo.RankCheerVals.Count >= 2)
        {
            if (gameRecv.SyncDanceCheerInfo.TotalCheerVal >= m_TourInitInfo.CheerPassInitInfo.RankCheerVals[0] &&
                gameRecv.SyncDanceCheerInfo.TotalCheerVal < m_TourInitInfo.CheerPassInitInfo.RankCheerVals[1])
            {
                iRankCheerValsIndex = 1;
            }
            else if (m_TourInitInfo.CheerPassInitInfo.RankCheerVals.Count >= 3)
            {
                if (gameRecv.SyncDanceCheerInfo.TotalCheerVal >= m_TourInitInfo.CheerPassInitInfo.RankCheerVals[1] &&
                    gameRecv.SyncDanceCheerInfo.TotalCheerVal < m_TourInitInfo.CheerPassInitInfo.RankCheerVals[2])
                {
                    iRankCheerValsIndex = 2;
                }
                else if (gameRecv.SyncDanceCheerInfo.TotalCheerVal >= m_TourInitInfo.CheerPassInitInfo.RankCheerVals[2])
                {
                    iRankCheerValsIndex = 3;
                }
            }
        }	
        // The UI gets the tier only on the sync where it changes, and 0 otherwise, so repeated
        // syncs at the same tier pass 0.
        bool bChange = false;
        if (m_iLastDancingRankEffect != iRankCheerValsIndex)
        {
            bChange = true;
            m_iLastDancingRankEffect = iRankCheerValsIndex;
        }
        
        // 百分比
        float SelfCurPercentValue = gameRecv.SyncDanceCheerInfo.TotalCheerVal / (float)m_iMaxCheerValues;
        // Both cheer totals are scaled by the cheer maximum: 450 with a maximum of 1000 gives
        // 0.45.
        float BossCurPercentValue = gameRecv.SyncDanceCheerInfo.NpcTotalCheerVal / (float)m_iMaxCheerValues;

        //数据变化更新
        GUIAthleticsPublic gui = DynamicUI.GetInstance().AthleticsPublicUI;
        if (gui != null)
        {
            bool bShowDanceMusicBreak = false;
            // The break flag is read only when the optional field is set; otherwise it stays
            // false.
            if (gameRecv.SyncDanceCheerInfo.__isset.selfMatchExtraPassConds)
            {
                bShowDanceMusicBreak = gameRecv.SyncDanceCheerInfo.SelfMatchExtraPassConds;
            }
            gui.UpdateTourInfo(SelfCurPercentValue, BossCurPercentValue, bShowDanceMusicBreak, bChange ? m_iLastDancingRankEffect : 0);
            
        }
    }

    /// <summary>
    /// 同步BOSS的发招积蓄值(主场)
    /// </summary>
    public void Recv_SyncTourNpcSkillStorage(TBase _BaseMsg)
    {
    }

    /// <summary>
    ///助演关通知同场玩家的连接状态(根据RoleId刷新UI State按钮开关：手机连接)
    ///同场景玩家需要知道哪些是助演玩家（给予鼓励）
    /// </summary>
    /// <param name="Msg"></param>
    public void Recv_UpdateAssistTourStatus(TBase Msg)
    {
        IxbeLix.SCUpdateAssistTourStatusMsg gameRecv = (IxbeLix.SCUpdateAssistTourStatusMsg)Msg;

        if (gameRecv.UpdateAssistStatuss != null && gameRecv.UpdateAssistStatuss.Count > 0)
        {
            foreach(KeyValuePair<long, byte>  kp in gameRecv.UpdateAssistStatuss)
            {
                // A status byte of 1 maps to true and any other value to false.
                MatchRoom.Instance.UpdateTourAssistStatus(kp.Key, kp.Value == 1 ? true : false);
            }
        }
    }

    /// <summary>
    /// 发送请求获取章节的S级奖励状态
    /// </summary>
    public void Send_CSGetTourStarPrizeStatus(int chapterId)
    {
        IxbeLix.CSGetTourStarPrizeStatus Msg = new CSGetTourStarPrizeStatus();
        // Sends the last version stored by Recv_TourStarPrizeStatus, or 0 before any reply.
        Msg.Version = m_iTourStarQueryVersion;
        Msg.ChapterId = (short)chapterId;   
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    public void Recv_TourStarPrizeStatus(TBase BaseMsg)
    {
        IxbeLix.SCTourStarPrizeStatus gameRecv = (SCTourStarPrizeStatus)BaseMsg;
        m_iTourStarQueryVersion = gameRecv.Version;
        // Stars are stored before the awards are built, so GetChapterStars below already returns
        // this reply's total.
        m_chapterStarsDic[gameRecv.ChapterId] = gameRecv.CurStars;
        
        // Reuses the existing list object and clears it, so holders of that list see the rebuilt
        // awards.
        List<TourStarAward> AwardList = GetChapterSLevelAwardList(gameRecv.ChapterId);
        if (AwardList == null)
        {
            AwardList = new List<TourStarAward>();
        }
        AwardList.Clear();
        
        int iTourStars = GetChapterStars(gameRecv.ChapterId);

        for (int i = 0; i < gameRecv.PrizedStatuss.Count; i++)
        {
            TourStarPrizeStatus Prize = gameRecv.PrizedStatuss[i];
            TourStarAward newAward = new TourStarAward();
            newAward.Prize = Prize;

            // GetStatus 1 gives received (3). Otherwise the award can be claimed (1) if the stars
            // reach its threshold, and is greyed (2) if not. Example with CurStars 5: an unclaimed
            // award for 3 stars gives 1, and one for 9 stars gives 2.
            if (Prize.GetStatus == 1)
            {
                newAward.SetReceivedState();
            }
            else
            {
                if (iTourStars >= Prize.Stars)
                {
                    newAward.SetShowAwardState();
                }
                else
                {
                    newAward.SetNormalState();
                }
            }
            
            AwardList.Add(newAward);
        }

        // Sorting by ascending Stars gives GetTourStarAwardByIndex its low-to-high order.
        AwardList.Sort(CompareStarAward);

        m_chapterAwardListDic[gameRecv.ChapterId] = AwardList;

        EventMgr.Instance.FireEvent(EEventType.Update_TourStarAward, gameRecv.ChapterId);
    }


    // 自定义规则
    private int CompareStarAward(TourStarAward Award1, TourStarAward Award2)
    {
        // Star counts are subtracted, so a lower threshold sorts first.
        return Award1.Prize.Stars - Award2.Prize.Stars;
    }

    // 发送请求领取奖励
    public void Send_CSGetTourStarPrizeMsg(int awardId, int chapterid)
    {
        IxbeLix.CSGetTourStarPrizeMsg Msg = new CSGetTourStarPrizeMsg();
        // The award is identified by its star threshold. The server's reply echoes it, and
        // GetTourStarAward matches on it.
        Msg.Stars = awardId;
        Msg.ChapterId = (short)chapterid;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    public void Recv_UpdateTourStarPrizeStatus(TBase BaseMsg)
    {
        IxbeLix.SCUpdateTourStarPrizeStatus gameRecv = (SCUpdateTourStarPrizeStatus)BaseMsg;

        // The active UI is refreshed even when no cached award matches the star value.
        TourStarAward Award = GetTourStarAward(gameRecv.ChapterId, gameRecv.Stars);
        GUITourRaid gui = DynamicUI.GetInstance().TourRaidUI;

        if (Award != null)
        {
            Award.SetReceivedState();
        }

        if (gui != null && gui.IsActive())
        {
            gui.UpdateAwardGetState(gameRecv.Stars);
        }
    }

    public void Send_CSReqBuyTourTimes()
    {
        IxbeLix.CSReqBuyTourTimes Msg = new CSReqBuyTourTimes();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    // 通过增加钻石购买巡演次数的返回结果
    public void Recv_SCUpdateTourProp(TBase _msg)
    {
        SCUpdateTourProp BuyBackMsg = (SCUpdateTourProp)_msg;
        // Each part of the reply is optional. A new star total only moves greyed awards (state 2)
        // to claimable when the threshold is now met. Awards that are claimable or already
        // received stay as they are, so no award moves back.
        if (BuyBackMsg.__isset.chapterStars)
        {
            int chapterId = BuyBackMsg.ChapterStars.ChapterId;
            {
                //更新章节闯关星级数
                {
                    m_chapterStarsDic[chapterId] = BuyBackMsg.ChapterStars.Stars;
                }
                
                if (m_chapterAwardListDic.ContainsKey(chapterId))
                {
                    List<TourStarAward> AwardList = m_chapterAwardListDic[chapterId];
                    if (AwardList != null)
                    {
                        for (int i = 0; i < AwardList.Count; i++)
                        {
                            TourStarAward Award = AwardList[i];
                            if (Award != null && Award.CannotGetAward() && Award.Prize != null)
                            {
                                if (BuyBackMsg.ChapterStars.Stars >= Award.Prize.Stars)
                                {
                                    Award.SetShowAwardState();
                                }
                            }
                        }
                    }
                }
            }
        }

        if (BuyBackMsg.__isset.leftTourTimes)
        {
            // The remaining play count is taken from the reply and the active UI is refreshed.
            tourLeftTimes = BuyBackMsg.LeftTourTimes;

            GUITourRaid gUITourRaid = DynamicUI.GetInstance().TourRaidUI;
            if (gUITourRaid != null && gUITourRaid.IsActive())
            {
                gUITourRaid.UpdateTourLeftTimes();
            }
        }

        if (BuyBackMsg.__isset.dayBuyTimes)
        {
            // The daily buy count is updated without any UI refresh.
            m_buyTourTimes = BuyBackMsg.DayBuyTimes;
        }
    }

    #region 缓冲处理

    public void ClearCacheData()
    {
        // Only chapter infos are cleared; stars, awards, raid detail and play counts are kept.
        if (m_chapterInfoDic != null)
        {
            m_chapterInfoDic.Clear();        
        }
    }

    #endregion

    #endregion

    /// <summary>
    /// Holds one star-threshold award together with its display state. The state starts at 2 and
    /// the three setters move it between 1, 2 and 3.
    /// </summary>
    public class TourStarAward
    {
        public int iReceivedState = 2;     // 1 显示领取按钮，2 灰色提示，3 已领取
        public TourStarPrizeStatus Prize;


        public bool CanShowAwardBtn()
        {
            return (1 == iReceivedState);
        }

        public bool CannotGetAward()
        {
            return (2 == iReceivedState);
        }

        public bool IsReceivedAward()
        {
            return (3 == iReceivedState);
        }

        public void SetShowAwardState()
        {
            iReceivedState = 1;
        }

        public void SetReceivedState()
        {
            iReceivedState = 3;
        }

        public void SetNormalState()
        {
            iReceivedState = 2;
        }
    }
}
