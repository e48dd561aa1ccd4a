/*
 * Shows the top entry of each enabled ranking type in a draggable paged panel and fills those
 * entries from server messages. Start keeps only the child summaries whose type is not Max and
 * whose server switch is on, and every later handler walks that filtered list. When a drag
 * settles, the summaries that are visible in the enclosing panel and do not run their own query
 * are batched into one top-one request, tagged with the current page index. Replies come back
 * through two registered events: a top-one map keyed by ranking type, or a single rank list that
 * is matched to one summary.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 所有排行榜上TOP1信息显示面板
/// </summary>
//@设计文档：《gamedev_design_guide.doc》
[AddComponentMenu("rrmusic/Ranking/RankingMainPanel")]
public class RankingMainPanel : MonoBehaviour
{
    /// <summary>
    /// Nearest UIPanel up the hierarchy, used only to test which summaries are on screen; when it
    /// is null, that visibility filter is skipped.
    /// </summary>
    private UIPanel panel;
    private DraggableLoopPanel dragPanel;

    private List<RankingTopOneSummary> mListRankingTypeTopOneSummary = new List<RankingTopOneSummary>();

    void Awake()
    {
        this.panel = NGUITools.FindInParents<UIPanel>(gameObject);
        this.dragPanel = gameObject.GetComponent<DraggableLoopPanel>();
        // Hooking the spring-finished callback means the query is made once the spring motion
        // ends, not during the drag.
        this.dragPanel.onSpringFinished = OnPanelDragFinished;
    }

    void Start()
    {
        // These handlers are registered here and removed in OnDestroy with the same delegates, so
        // a destroyed panel gets no more events.
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_ShowRankingList, OnRefreshRankingTypeTopOne);
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_ShowTopOne, OnShowRankingTypeTopOne);

        RankingTopOneSummary[] listRankingTypeTopOne = gameObject.GetComponentsInChildren<RankingTopOneSummary>(true);

        if (null == listRankingTypeTopOne)
            return;

        foreach (RankingTopOneSummary p in listRankingTypeTopOne)
        {
            // Summaries typed Max are left out entirely. Closed ones get IsOpen false so their tip
            // shows, but they are not added, so no request or reply handler touches them.
            if (ERankingType.Max != p.rankingType)
            {
                p.IsOpen = ServerInfoMgr.Instance.GetRankSwitch(p.rankingType);
                ClientLog.Instance.Log("RankType: " + p.rankingType + (p.IsOpen ? " Open" : "Closed"));
                if (!p.IsOpen)
                    continue;
                mListRankingTypeTopOneSummary.Add(p);
            }
        }

        UIDotScrollBar dotBar = null;
        if (null != this.dragPanel.msgTarget)
            dotBar = this.dragPanel.msgTarget.GetComponent<UIDotScrollBar>();

        // The dot bar is sized from the drag panel's item list, not from the filtered summary
        // list.
        if (null != dotBar)
            dotBar.barSize = this.dragPanel.TransList.Count;
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_ShowRankingList, OnRefreshRankingTypeTopOne);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_ShowTopOne, OnShowRankingTypeTopOne);
    }

    /// <summary>
    /// 拖放完 拖放的事件处理
    /// </summary>
    //@创建时间: 2014-4-3
    void OnPanelDragFinished()
    {
        List<short> listMusicIds = new List<short>();

        GameObject obj = this.dragPanel.CurrObject;
        for (int i = 0, imax = mListRankingTypeTopOneSummary.Count; i < imax; i++)
        {
            RankingTopOneSummary sumary = this.mListRankingTypeTopOneSummary[i];
            if (null == sumary)
            {
                continue;
            }
            if (null != this.panel)
            {
                if (!sumary.isVisibleInPanel(this.panel))
                {
                    continue;
                }
            }
            // A summary whose QueryRankingInfo returns true is left out of the batch; the base
            // class returns false.
            if (sumary.QueryRankingInfo())
            {
                continue;
            }
            // Ranking types are cast to short and deduplicated, so two visible summaries of the
            // same type add one id. Nothing is sent when no summary qualifies.
            if (!listMusicIds.Contains((short)sumary.rankingType))
                listMusicIds.Add((short)sumary.rankingType);
        }
        if (listMusicIds.Count > 0)
        {
            RankingsLogic.Instance.Send_QueryTopOneRanksMsg(listMusicIds, (byte)this.dragPanel.CurrIndex);
        }
    }

    /// <summary>
    /// 刷新
    /// </summary>
    //@创建时间: 2014-4-3
    private void RefreshRankingTypeTopOne(IxbeLix.SCRankListMsg msg)
    {
        RankingTopOneSummary sumary = GetTopOnSummary(msg);
        // Only the first rank entry is shown, because a summary displays the top one.
        if (null == sumary || null == msg.RankInfoList || msg.RankInfoList.Count == 0)
        {
            return;
        }
        sumary.setSummary(msg.RankInfoList[0]);
    }

    // 显示
    private void OnShowRankingTypeTopOne(object objParam)
    {
        IxbeLix.SCTopOneRanksMsg msg = (IxbeLix.SCTopOneRanksMsg)objParam;
        if (null == msg || null == msg.TopOneRankInfos || msg.TopOneRankInfos.Count < 1)
            return;

        int iCnt = this.mListRankingTypeTopOneSummary.Count;
        for (int i = 0; i < iCnt; i++)
        {
            RankingTopOneSummary sumary = this.mListRankingTypeTopOneSummary[i];
            if (null == sumary)
            {
                continue;
            }

            // A type is updated only when the map has a key for it and the value found is not
            // null.
            if (!msg.TopOneRankInfos.ContainsKey((short)sumary.rankingType))
            {
                continue;
            }
            IxbeLix.RankInfo rankInfo = null;
            if (!msg.TopOneRankInfos.TryGetValue((short)sumary.rankingType, out rankInfo))
            {
                continue;
            }
            if (rankInfo != null)
            {
                sumary.setSummary(rankInfo);
            }
        }
    }

    // 获取
    private RankingTopOneSummary GetTopOnSummary(IxbeLix.SCRankListMsg msg)
    {
        RankingTopOneSummary ret = null;
        if (msg == null) return ret;

        // A non-music ranking matches on type alone. A music ranking also needs the message's
        // query parameter and a RankingTopOneSinglePointsSummary with the same mode, and then
        // either the first-panel flag set and true, or equal music id and level. Example: type and
        // mode 2 match, IsFirstPanel is false, and music id 105 with level 3 equals the summary's,
        // so that summary is returned. Any mismatch moves on to the next summary, and null is
        // returned when none fits.
        ERankingType queryRankingType = (ERankingType)msg.RankType;

        foreach (RankingTopOneSummary it in mListRankingTypeTopOneSummary)
        {
            if (it.rankingType != queryRankingType) continue;

            if (!RankingsLogic.Instance.isMusicRanking(it.rankingType))
            {
                ret = it;
                break;
            }

            if (!msg.__isset.muiscQueryParam) continue;

            RankingTopOneSinglePointsSummary singlePointSummary = it as RankingTopOneSinglePointsSummary;
            if (null == singlePointSummary) continue;

            IxbeLix.RankMusicQueryParam param = msg.MuiscQueryParam;
            if (param.Mode != (byte)singlePointSummary.Mode)
            {
                continue;
            }
            if (param.__isset.isFirstPanel && param.IsFirstPanel)
            {
                ret = it;
                break;
            }

            if (param.MusicId != singlePointSummary.MusicId || param.Level != (byte)singlePointSummary.MusicLevel)
            {
                continue;
            }

            ret = it;
            break;
        }

        return ret;
    }

    /// <summary>
    /// 刷新(从服务器上返回)
    /// </summary>
    private void OnRefreshRankingTypeTopOne(object param)
    {
        // The event payload is cast directly; the refresh then returns early when no summary
        // matches.
        IxbeLix.SCRankListMsg msg = (IxbeLix.SCRankListMsg)param;
        RefreshRankingTypeTopOne(msg);
    }
}

public class RankingPage : MonoBehaviour
{
    /// <summary>
    /// Defaults to Popular when it is not set in the inspector.
    /// </summary>
    public ERankingParentType ParentType = ERankingParentType.Popular;
}
