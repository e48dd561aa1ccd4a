/*
 * Drives a two-player ranking detail screen. On init it binds the child panels found under the UI
 * root, shares one RankingDetailDoubleUIData with the detail panel, hides the award panel,
 * requests worship info and subscribes to three ranking events, which OnDestroyUI unsubscribes
 * again. The detail panel holds the two shown character ids and pose ids, and this class reads and
 * writes them through null-guarded properties that give 0 when the panel is missing. Worship
 * clicks run local checks before sending a request, and the worship events then return the two
 * worship tabs to their normal state.
 */
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;
 

public class GUIRankingDetailDoublePlayer : GUIBase
{
    /// <summary>
    /// Initialised from the UI root in OnInitMainUI and handed to the detail panel, so the panel
    /// and the worship event handlers below work on the same object and its WorshipTabContent1 and
    /// WorshipTabContent2.
    /// </summary>
    RankingDetailDoubleUIData m_UIData = new RankingDetailDoubleUIData();

    // “排名Top”控件
    RankingPlayerTop cboRankingDoubleTop;
    // “排名List”控件
    RankingDoublePlayerListPanel cboRankingDoubleListPanel;
    // “详细显示”控件
    RankingDoublePlayerDetailPanel cboRankingDoubleDetailPanel;
    // "奖品显示"控件
    RankingAwardInfoPanel cboRankingAwardInfoPanel;

    EMusicLevel eMusicLevel;

    byte bSex;

    // 按键
    GameObject objDiffSelBtn;
    GameObject objSexSelBtn;

    //////////////////////////////////////////////////////////////////////////

#region 内建函数
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void OnInitMainUI()
    {
        // 注册C++调用函数
        MonoToScript.GetInstance().RegisterFunction("GUIRankingDetailSinglePlayer.ClickAward", RankingAwardInfoPanel.OnClickAwardItem);

        // Initialised before any handler can read WorshipTabContent1 or WorshipTabContent2.
        m_UIData.Init(m_UIObject);

        // Each panel is looked up by path under the UI root, and the rank, award and property code
        // below checks these fields for null before use.
        cboRankingDoubleTop = NGUITools.FindChildComponent<RankingPlayerTop>(m_UIObject, "Main/ShowArea/TopInfo");
        cboRankingDoubleListPanel = NGUITools.FindChildComponent<RankingDoublePlayerListPanel>(m_UIObject, "Main/ShowArea/NormalPhotoShow");
        cboRankingDoubleDetailPanel = NGUITools.FindChildComponent<RankingDoublePlayerDetailPanel>(m_UIObject, "Main/PlayArea");
        cboRankingAwardInfoPanel = NGUITools.FindChildComponent<RankingAwardInfoPanel>(m_UIObject, "Main/AwardArea");

        // Gives the detail panel the same data object that this class reads the worship tabs from
        // in its event handlers.
        cboRankingDoubleDetailPanel.UIData = m_UIData;

        //////////////////////////////////
        // 刷新我的排名
        if (null != cboRankingDoubleTop)
        {
            cboRankingDoubleTop.OnSetMyRank(null);
        }

        // 关闭奖品预览
        if (null != cboRankingAwardInfoPanel)
        {
            // Starts hidden, and OnShowAward is the only code here that turns it back on and fills
            // it.
            cboRankingAwardInfoPanel.gameObject.SetActive(false);
        }

        ERankingType eType = RankingsLogic.Instance.CurrRankingType;
        ERankingParentType eParentType = RankingsLogic.Instance.CurrRankingParentType;

        // 获取膜拜信息
        RankingsLogic.Instance.Send_QueryWorshipOnRankInfo();

        // 显示奖品
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_ShowRankAward, OnShowAward);

        // 更新或成功膜拜
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_SuccessWorship, OnSuccessWorship);
        // Each registration here is matched by an UnRegisterEvent in OnDestroyUI with the same
        // handler, so any event added here without a matching removal there stays subscribed after
        // the screen is gone.
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_UpdateWorshipInfo, OnUpdateWorshipInfo);
    }

    /// <summary>
    /// UI界面销毁
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void OnDestroyUI()
    {
        // This uses the same name string that OnInitMainUI registered, so the two strings must
        // change together.
        MonoToScript.GetInstance().UnregisterFunction("GUIRankingDetailSinglePlayer.ClickAward");

        // 清除列表显示
        cboRankingDoubleListPanel = null;
        // 清除详细显示引用
        cboRankingDoubleDetailPanel = null;

        // 奖品显示
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_ShowRankAward, OnShowAward);

        // 更新和成功膜拜
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_SuccessWorship, OnSuccessWorship);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_UpdateWorshipInfo, OnUpdateWorshipInfo);
    }

#endregion 内建函数

    //-----------------------------------------------

#region PreLoad
    /// <summary>
    /// UI界面预处理
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override int OnPreLoadUI(string strAsset)
    {
        //显示顶部提示信息
        TopSystemNoticeMgr.Instance.ShowSysInfo=true;

        return 0;
    }
#endregion PreLoad

    //-----------------------------------------------

#region Common_Functions
    /// <summary>
    /// 界面上背景的偏移值
    /// </summary>
    public override Vector3 showBackgroundPos
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return Vector3.zero; }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override bool OnSystemKeyReturn()
    {
        // The system return key closes the screen the same way the close button does. Null is
        // passed because OnClickCloseBtn never reads its parameter.
        OnClickCloseBtn(null);
        return true;
    }
#endregion

    //////////////////////////////////////////////////////////////////////////

#region 初始化
    public long detailCharId1
    {
        // Reads the first shown character id from the detail panel, and gives 0 when the panel is
        // missing or after OnDestroyUI clears the reference. The worship handlers compare and send
        // this value.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return ((null == cboRankingDoubleDetailPanel) ? 0 : cboRankingDoubleDetailPanel.CurrDetailCharId1); }
    }
    /// <summary>
    /// Works like detailCharId1, for the second shown character.
    /// </summary>
    public long detailCharId2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return ((null == cboRankingDoubleDetailPanel) ? 0 : cboRankingDoubleDetailPanel.CurrDetailCharId2); }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SetDetailCharId(long iCharId1, long iCharId2)
    {
        // Writes both ids only when the panel exists; otherwise the call does nothing and the
        // getters keep returning 0.
        if (null != cboRankingDoubleDetailPanel)
        {
            cboRankingDoubleDetailPanel.CurrDetailCharId1 = iCharId1;
            cboRankingDoubleDetailPanel.CurrDetailCharId2 = iCharId2;
        }
    }

    /// <summary>
    /// The first character's pose id is stored on the detail panel. While the panel is null, reads
    /// give 0 and writes are dropped.
    /// </summary>
    public int detailPoseId1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return ((null == cboRankingDoubleDetailPanel) ? 0 : cboRankingDoubleDetailPanel.CurrDetailPoseId1); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != cboRankingDoubleDetailPanel)
            {
                cboRankingDoubleDetailPanel.CurrDetailPoseId1 = value;
            }
        }
    }
    /// <summary>
    /// Works like detailPoseId1, for the second character.
    /// </summary>
    public int detailPoseId2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return ((null == cboRankingDoubleDetailPanel) ? 0 : cboRankingDoubleDetailPanel.CurrDetailPoseId2); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != cboRankingDoubleDetailPanel)
            {
                cboRankingDoubleDetailPanel.CurrDetailPoseId2 = value;
            }
        }
    }

    // 是否显示“选择难度”按键
    public bool isDiffSelBtnShow
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return objDiffSelBtn.activeInHierarchy; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { objDiffSelBtn.SetActive(value); }
    }
    // 是否显示“选择性别”按键
    public bool isSexSelBtnShow
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return objSexSelBtn.activeInHierarchy; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { objSexSelBtn.SetActive(value); }
    }
#endregion

    //////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// 成功膜拜
    /// </summary>
    /// <param name="objParam"></param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    void OnSuccessWorship(object objParam)
    {
        // The event carries the two worshipped character ids as boxed longs in objParam1 and
        // objParam2. A null payload passes the cast and is caught below, but a payload of another
        // type throws here.
        CommonEventParam paramObj = (CommonEventParam)objParam;

        // Both ids must be present, so a missing one skips the whole update even if the other id
        // would match.
        if (null == paramObj || null == paramObj.objParam1 || null == paramObj.objParam2)
        {
            return;
        }

        long id1 = (long)paramObj.objParam1;
        long id2 = (long)paramObj.objParam2;
        // Each id is compared only with the character shown in the same slot. Example: event ids
        // (5, 9) with shown ids (5, 7) reset only WorshipTabContent1.
        if (id1 == detailCharId1 && null != m_UIData.WorshipTabContent1)
        {
            m_UIData.WorshipTabContent1.OnNormalState();
        }
		if (id2 == detailCharId2 && null != m_UIData.WorshipTabContent2)
        {
            m_UIData.WorshipTabContent2.OnNormalState();
        }
    }

    /// <summary>
    /// 显示奖品
    /// </summary>
    /// <param name="param"></param>

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    void OnShowAward(object param)
    {
        // The payload must be a boxed bool, because unboxing null or another type throws before
        // the panel check.
        bool IsShow = (bool)param;
        if (null != cboRankingAwardInfoPanel)
        {
            cboRankingAwardInfoPanel.gameObject.SetActive(IsShow);

            // Award data is filled only when showing, using the ranking type current when the
            // event fires.
            if (IsShow)
            {
                cboRankingAwardInfoPanel.SetAwardInfo(RankingsLogic.Instance.CurrRankingType);
            }
        }
    }

    /// <summary>
    /// 更新膜拜信息
    /// </summary>
    /// <param name="objParam"></param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    void OnUpdateWorshipInfo(object objParam)
    {
        // Unlike OnSuccessWorship, this resets both tabs without comparing any ids.
        if (null != m_UIData.WorshipTabContent1)
        {
            m_UIData.WorshipTabContent1.OnNormalState();
        }
        if (null != m_UIData.WorshipTabContent2)
        {
            m_UIData.WorshipTabContent2.OnNormalState();
        }
    }

    //////////////////////////////////////////////////////////////////////////

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [MonoToScriptFunAttribute("GUIRankingDetailDoublePlayer.OnClickCloseBtn")]
    private void OnClickCloseBtn(MonoToScriptBase MonoParam)
    {
        // Destroys this screen by its asset id, then calls HideMainUI(false) on the ranking logic.
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.RankingDetailDouble);
        RankingsLogic.Instance.HideMainUI(false);
    }

    // 膜拜1
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [MonoToScriptFunAttribute("GUIRankingDetailDoublePlayer.OnClickWorship1")]
    private void OnClickWorship1(MonoToScriptBase MonoParam)
    {
        // Three checks run in order, and the first that fails shows its tip and returns, so at
        // most one tip appears: no worships left, the target is the player, or the target was
        // already worshipped today. The request for detailCharId1 is sent only when all three
        // checks pass.
        if (RankingsLogic.Instance.GetWorshipRemainingTimes() <= 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RANKING_WORSHIP_TIMES_ZERO, 2);
            return;
        }
        if(RankingsLogic.Instance.IsWorshipSelf(detailCharId1))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_WORSHIP_SELF, 2f);
            return;
        }
        if(RankingsLogic.Instance.IsWorshipedToday(detailCharId1))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RANKING_WORSHIP_ONEPLAYER_ONETIMES, 2f);
            return;
        }
        RankingsLogic.Instance.Send_WorshipOnRankMsg(detailCharId1);
    }
    
	// 膜拜2
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [MonoToScriptFunAttribute("GUIRankingDetailDoublePlayer.OnClickWorship2")]
    private void OnClickWorship2(MonoToScriptBase MonoParam)
    {
        // Applies the same checks and request as OnClickWorship1 to the second shown character, so
        // a rule changed in one handler needs the same change here.
        if (RankingsLogic.Instance.GetWorshipRemainingTimes() <= 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RANKING_WORSHIP_TIMES_ZERO, 2);
            return;
        }
        if(RankingsLogic.Instance.IsWorshipSelf(detailCharId2))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_WORSHIP_SELF, 2f);
            return;
        }
        if(RankingsLogic.Instance.IsWorshipedToday(detailCharId2))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RANKING_WORSHIP_ONEPLAYER_ONETIMES, 2f);
            return;
        }
        RankingsLogic.Instance.Send_WorshipOnRankMsg(detailCharId2);
    }
}
