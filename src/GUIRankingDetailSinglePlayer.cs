/*
 * Drives the single-player ranking detail window. On init it binds the top-info, list, detail,
 * award and guild panels found under fixed child paths. It then picks between the guild board and
 * the player detail panel from the current ranking type, asks for worship info and subscribes to
 * three ranking events. Those events and the button callbacks then refresh the award panel and the
 * worship tab, and worship clicks are checked locally before a worship request is sent. Guild data
 * arrives later through UpdateGuildInfo. OnDestroyUI undoes the function and event registrations
 * made in OnInitMainUI, so the two must stay paired.
 */
using IxbeLix;
using UnityEngine;
using Thrift.Protocol;

public class GUIRankingDetailSinglePlayer : GUIBase
{
    /// <summary>
    /// Holds the window's widget references; its WorshipTabContent is what the worship event
    /// handlers reset to normal state.
    /// </summary>
    RankingDetailSingleUIData m_UIData = new RankingDetailSingleUIData();
    RankingPlayerTop cboRankingSingleTop 
        = null;

    RankingSinglePlayerListPanel cboRankingSingleListPanel;

    RankingSinglePlayerDetailPanel cboRankingSingleDetailPanel;

    RankingAwardInfoPanel cboRankingAwardInfoPanel;

    GameObject dancePanel;
    /// <summary>
    /// Background position reported through showBackgroundPos; OnInitMainUI assigns the same value
    /// again each time the window opens.
    /// </summary>
    Vector3 vShowBackgroundPos = new Vector3(0f, 0f, 1500f);

    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);

        MonoToScript.GetInstance().RegisterFunction("GUIRankingDetailSinglePlayer.ClickAward", RankingAwardInfoPanel.OnClickAwardItem); //添加一个MonoCallFunction
            cboRankingSingleTop = NGUITools.FindChildComponent<RankingPlayerTop>(m_UIObject, "Main/ShowArea/TopInfo");
            cboRankingSingleListPanel = NGUITools.FindChildComponent<RankingSinglePlayerListPanel>(m_UIObject, "Main/ShowArea/NormalPhotoShow");
        cboRankingSingleDetailPanel = NGUITools.FindChildComponent<RankingSinglePlayerDetailPanel>(m_UIObject, "Main/PlayArea");


        cboRankingAwardInfoPanel = NGUITools.FindChildComponent<RankingAwardInfoPanel>(m_UIObject, "Main/AwardArea");

        // The guild board is first given null info and gets real data only when UpdateGuildInfo
        // runs with the query result.
        dancePanel = NGUITools.FindChild(m_UIObject, "Main/DanceGroupArea");
        if (dancePanel != null)
        {
            GameObject infoBoard = NGUITools.FindChild(dancePanel, "Info/Info");
            GuildInfoBoard gb = new GuildInfoBoard(infoBoard, null);

            gb.SetInfo(null);
        }

        // Guild experience rankings (day, week or total) show the guild board in place of the
        // player detail panel; any other type hides the guild board and leaves the detail panel as
        // it is.
        if (RankingsLogic.Instance.CurrRankingType == ERankingType.GuildExpDay || 
            RankingsLogic.Instance.CurrRankingType == ERankingType.GuildExpWeek)
        {
            dancePanel.SetActive(true);            
            cboRankingSingleDetailPanel.gameObject.SetActive(false);
        }
        else if (RankingsLogic.Instance.CurrRankingType == ERankingType.GuildExpTotal)
        {
            dancePanel.SetActive(true);
            cboRankingSingleDetailPanel.gameObject.SetActive(false);
        }
        else
        {
            dancePanel.SetActive(false);
        }

        // The award button appears only for rankings that are not single.
        m_UIData.AwardButtonGo_Active = !RankingsLogic.Instance.currIsSingle;

        if (null != cboRankingSingleTop)
            cboRankingSingleTop.OnSetMyRank(null);
        // The award panel starts hidden; OnShowAward opens it when a Ranking_ShowRankAward event
        // carries true.
        if (null != cboRankingAwardInfoPanel)
            cboRankingAwardInfoPanel.gameObject.SetActive(false);

        vShowBackgroundPos = new Vector3(0f, 0f, 1500f);

        // Requests worship info, then subscribes handlers that OnDestroyUI removes again with the
        // same delegates.
        RankingsLogic.Instance.Send_QueryWorshipOnRankInfo();
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_ShowRankAward, OnShowAward);
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_SuccessWorship, OnSuccessWorship);
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_UpdateWorshipInfo, OnUpdateWorshipInfo);
    }

    /// <summary>
    /// Treats the system return key as the close button and returns true.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        OnClickCloseBtn(null);
        return true;
    }

    public override void OnDestroyUI()
    {
        MonoToScript.GetInstance().UnregisterFunction("GUIRankingDetailSinglePlayer.ClickAward");

        // Leaving a single-points ranking (day, week or total) advances the music player with
        // Next; other ranking types leave the music as it is.
        if (null != cboRankingSingleListPanel)
        {
            if (cboRankingSingleListPanel.RankingType == ERankingType.SinglePointsDay || cboRankingSingleListPanel.RankingType == ERankingType.SinglePointsWeek
                || cboRankingSingleListPanel.RankingType == ERankingType.SinglePointsTotal)
                MusicPlayerMgr.Instance.Next();
        }

        cboRankingSingleListPanel = null;
        cboRankingSingleDetailPanel = null;

        // The static selection kept by RankingSinglePlayerPhotoSummary is cleared so the next
        // opening starts with no selected rank.
        RankingSinglePlayerPhotoSummary.LastSelectRank = 0;
        RankingSinglePlayerPhotoSummary.LastSelectRankSummary = null;

        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_ShowRankAward, OnShowAward);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_SuccessWorship, OnSuccessWorship);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_UpdateWorshipInfo, OnUpdateWorshipInfo);
    }

    /// <summary>
    /// Proxies the character id held by the detail panel; reads give 0 and writes are dropped when
    /// that panel was not found. The worship checks and the worship event handler compare against
    /// this value.
    /// </summary>
    public long detailCharId
    {
        set
        {
            if (null != cboRankingSingleDetailPanel)
                cboRankingSingleDetailPanel.CurrDetailCharId = value;
        }

        get
        {
            return null != cboRankingSingleDetailPanel ? cboRankingSingleDetailPanel.CurrDetailCharId : 0;
        }
    }

    /// <summary>
    /// 显示排行的公会
    /// </summary>
    /// <param name="info"></param>
    public void OnShowGuildInfo(GuildRankInfo info)
    {       
       // 发送查询该公会信息的请求
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(new CSQueryGuildInfoMsg { GuildId = info.GuildId });
        
    }

    /// <summary>
    /// 更新排行的公会信息
    /// </summary>
    /// <param name="info"></param>
    public void UpdateGuildInfo(GuildBaseInfo info)
    {
        // Called with the guild query result. A fresh GuildInfoBoard wrapper is built over the
        // same child object on each call, and nothing happens without the guild panel.
        if (dancePanel == null)
            return;
        GameObject infoBoard = NGUITools.FindChild(dancePanel, "Info/Info");
        GuildInfoBoard gb = new GuildInfoBoard(infoBoard, null);
       
        gb.SetInfo(info);
    }

    /// <summary>
    /// Appearance info of the player shown in the detail panel, or null when that panel is missing.
    /// </summary>
    public IxbeLix.PlayerAppearanceInfo detailAvtShowInfo
    {
        get
        {
            return null != cboRankingSingleDetailPanel ? cboRankingSingleDetailPanel.CurPlayerAvtShowInfo : null;
        }
    }

    /// <summary>
    /// Turns on the top system notice display before loading and returns 0.
    /// </summary>
    public override int OnPreLoadUI(string strAsset)
    {
        TopSystemNoticeMgr.Instance.ShowSysInfo = true;

        return 0;
    }

    public override Vector3 showBackgroundPos 
    {
        get
        {
            return vShowBackgroundPos;
        }
    }

    private void OnShowAward(object param)
    {
        // The event parameter must be a boxed bool. Award info for the current ranking type is
        // filled only when showing; hiding just deactivates the panel.
        bool bShowAward = (bool)param;
        if (null != cboRankingAwardInfoPanel)
        {
            cboRankingAwardInfoPanel.gameObject.SetActive(bShowAward);


            if (bShowAward)
            {
                cboRankingAwardInfoPanel.SetAwardInfo(RankingsLogic.Instance.CurrRankingType);
            }
        }
    }

    void OnSuccessWorship(object objParam)
    {
        // Expects a CommonEventParam whose objParam1 is a boxed long character id, and the
        // unboxing needs exactly long. The worship tab is reset only when that id equals the
        // player now shown, so worshipping someone else leaves it alone.
        if (objParam == null) return;
        
        CommonEventParam param = (CommonEventParam)objParam;
        if (param == null) return;
        
        if (param.objParam1 == null) return;

        long charid = (long)param.objParam1;
        if (charid == this.detailCharId && null != m_UIData.WorshipTabContent)
        {
            m_UIData.WorshipTabContent.OnNormalState();
        }
    }

    /// <summary>
    /// Resets the worship tab whatever the parameter holds.
    /// </summary>
    void OnUpdateWorshipInfo(object objParam)
    {
        if (null != m_UIData.WorshipTabContent)
        {
            m_UIData.WorshipTabContent.OnNormalState();
        }
    }

    [MonoToScriptFunAttribute("GUIRankingDetailSinglePlayer.OnClickCloseBtn")]
    void OnClickCloseBtn(MonoToScriptBase MonoParam)
    {
        // Destroys this window first, then hides the ranking main UI.
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.RankingDetailSingle);
        RankingsLogic.Instance.HideMainUI();
    }

    [MonoToScriptFunAttribute("GUIRankingDetailSinglePlayer.OnClickWorship")]
    void OnClickWorship(MonoToScriptBase MonoParam)
    {
        // Checks run in order: remaining worship count, worshipping oneself, then already
        // worshipped today. The first check that fails shows its tip and stops, so the request is
        // sent only when all three pass. For example, with 0 remaining times the zero-times tip
        // shows even when the target is the player themself.
        if (RankingsLogic.Instance.GetWorshipRemainingTimes() <= 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RANKING_WORSHIP_TIMES_ZERO, 2f);
            return;
        }

        if (RankingsLogic.Instance.IsWorshipSelf(detailCharId))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_WORSHIP_SELF, 2f);
            return;
        }

        if (RankingsLogic.Instance.IsWorshipedToday(detailCharId))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RANKING_WORSHIP_ONEPLAYER_ONETIMES, 2f);
            return;
        }

        RankingsLogic.Instance.Send_WorshipOnRankMsg(detailCharId);
    }
}
