/*
 * Drives the detail panel for one announcement: InitView binds the UI data wrapper to the panel
 * object, registers the help-button handler, blanks the labels, and records the scroll panel's
 * starting position and clip range. Show fills the panel from the announcement config and the
 * given data, works out the reward percent from the gap between required and current occupation
 * level, sets the buttons by the manager's current type, and rebuilds the award items. Close and
 * Destroy both release award items through ClearData. Close restores the saved scroll state, and
 * Destroy unregisters the help callback. InitView must run first, because only it sets the panel
 * object that the visible property activates.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;
using System.Collections.Generic;
using UnityEngine;

public class AnnounceDetailPanel {
    /// <summary>
    /// Set by InitView and cleared by Destroy; while null, the visible property only stores the
    /// flag.
    /// </summary>
    GameObject m_panelGO = null;

    private bool m_visible = false;
    AnnounceDetailPanel_UIData m_uiData = new AnnounceDetailPanel_UIData();

    /// <summary>
    /// Null until the first Show; keeps every created award item so ClearData can destroy it.
    /// </summary>
    List<AnnounceAwardItem> m_awardList = null;

    /// <summary>
    /// Built by Show from current level, needed level and percentage, and shown by the help button.
    /// </summary>
    string m_helpMsg;

    /// <summary>
    /// Captured once in InitView and written back in Close, so a reopened panel starts from the
    /// captured scroll offset and clipping.
    /// </summary>
    Vector3 m_defaultPos = Vector3.zero;
    Vector4 m_defaultClipRange = Vector4.zero;

    //内部函数
    void OnClickHelpBtn(MonoToScriptBase MonoParam)
    {
        MessageBox.Instance.CreateMsgBoxOnlyBtn(m_helpMsg, null, null);
    }
    void OnClosePanel(MonoToScriptBase MonoParam)
    {
        Close();
    }
    //外部函数
    /// <summary>
    /// 初始化界面
    /// </summary>
    /// <param name="panelGO"></param>
    public void InitView(GameObject panelGO)
    {
        // A null panel leaves the object unbound and registers no handler.
        if (null == panelGO)
        {
            return;
        }

        m_panelGO = panelGO;
        m_uiData.Init(panelGO);
        // The key string must match the one Destroy unregisters.
        MonoToScript.GetInstance().RegisterFunction("AnnounceDetailPanel::OnClickHelpBtn", OnClickHelpBtn);
        // The template is kept hidden; Show clones visible items from it.
        m_uiData.awardItemCopy_Active = false;
        m_uiData.limitLabel_Text = string.Empty;
        m_uiData.levelAwardPerLabel_Text = string.Empty;
        m_uiData.starLightValue_Text = string.Empty;
        m_uiData.announceNameLabel_Text = string.Empty;
        m_uiData.announceAwardPerLabel_Text = string.Empty;
        m_uiData.descLabel_Text = string.Empty;

        // Read here, before the user can scroll, so the values describe the initial layout.
        if (m_uiData.dragPanel_detailPanel != null)
        {
            m_defaultPos = m_uiData.dragPanel_detailPanel.gameObject.transform.localPosition;
            UIPanel panel = m_uiData.dragPanel_detailPanel.gameObject.GetComponent<UIPanel>();
            if (panel != null)
            {
                m_defaultClipRange = panel.clipRange;
            }
        }

        visible = false;
    }

    /// <summary>
    /// 显示界面
    /// </summary>
    /// <param name="announceData"></param>
    public void Show(AnnounceData announceData)
    {
        // Both checks return before the panel is made visible.
        if (announceData == null)
        {
            return;
        }
        if (m_uiData == null)
        {
            return;
        }
        // Steps that return after this point leave the panel shown with only the fields set so
        // far.
        visible = true;

        DataLoader dataLoader = DataLoader.GetInstance();

        Announce announce = dataLoader.GetAnnounce(announceData.AnnounceId);
        if (announce == null)
        {
            return;
        }

        m_uiData.detailTitleLabel_Text = announce.Name;
        m_uiData.descLabel_Text = announce.Content;
        m_uiData.limitLabel_Text = AnnounceManager.getInstance().GetAnnounceLimintInfo(announceData);      

        //查找星愿分配
        TrainOccupationData jobData = TrainingMgr.GetInstance().GetJobData((ETrainOccupation)announceData.OccupationType);
        // Prefers the player's trained job level and falls back to the level stored in the
        // announcement.
        int curJobLevel = jobData != null ? jobData.Level : announceData.OccupationLvl;
        // The star config is looked up by the controlled player's level, not by the announcement.
        AnnounceStarParamConf starConf = dataLoader.GetAnnounceLvLimitConf(PlayerControl.GetInstance().ControlPlayer.Level);
        if (starConf == null)
        {
            return;
        }

        int neededJobLevel = starConf.OccupationLvlRequire;
        // Example with max gap 5: needed 10 and current 7 give 3; current 12 gives -2, clamped to
        // 0; needed 20 and current 7 give 13, clamped to 5.
        int jobLevelDif = Mathf.Clamp(neededJobLevel - curJobLevel, 0, dataLoader.GetJobLevelMaxDif());

        // The pass config is keyed by the clamped level gap.
        AnnounceRewardPercent rewardPer = dataLoader.GetAnnouncePassConf(jobLevelDif);
        if (rewardPer == null)
        {
            return;
        }
        m_uiData.levelAwardPerLabel_Text = rewardPer.RewardPercent + "%";

        //按钮模式
        switch (AnnounceManager.getInstance().mType)
        {
            // Types not listed here leave both buttons as they were.
            case AnnounceManager.AnnounceType.AnnounceType_Star:
                {
                    m_uiData.goBtn_Active = true;
                    m_uiData.quickPlayBtn_Active = true;
                }
                break;
            case AnnounceManager.AnnounceType.AnnounceType_Normal:
                {
                  
                    if (AnnounceManager.getInstance().GetCurGamingAnnounceData() == announceData)
                    {
                        m_uiData.quickPlayBtn_Active = false;
                    }
                    else
                    {
                        m_uiData.quickPlayBtn_Active = true;
                    }
                    m_uiData.quickPlayBtn_Active = false;//屏蔽掉也能入口


                }
                break;
            case AnnounceManager.AnnounceType.AnnounceType_Redstone:
                {
                    m_uiData.goBtn_Active = false;
                    m_uiData.quickPlayBtn_Active = false;
                }
                break;
        }

        m_uiData.BossSkillPanel_Active = false;
        m_uiData.BossSkillDesc_Active = false;
        // The boss toggle is shown only for a nonzero boss id.
        m_uiData.PanelBossTog_Active = (announce.BossID == 0) ? false : true;
        NewBaseCfg data = DataLoader.GetInstance().GetNewBaseCfg();
        if (data != null)
        {
            // Produces text such as "2/3"; when either config is missing, the previous text stays.
            if (data.AnnouncementCfg != null)
                m_uiData.FreeCountsCreateRoom_Text = StringFormat.Format("{0}/{1}", AnnounceManager.getInstance().GetFreeCountsCreateRoom(),
                    data.AnnouncementCfg.FreeCreateAnnounceRoomTimes);
        }

        m_uiData.announceNameLabel_Text = GlobalFunction.GetDanceModeString((EDanceMode)announceData.Mode);
        m_uiData.announceAwardPerLabel_Text = GlobalFunction.GetDanceDifficultString((EMusicLevel)announceData.MusicLvl);
        // The three values fill the slots of the help message in this order.
        m_helpMsg = StringFormat.Format(MESSAGE_ID.ANNOUNCE_DETAIL_AWARD_HELP,
                curJobLevel,
                neededJobLevel,
                rewardPer.RewardPercent);

        //获取收益并显示
        List<CourseAwardItem> prizeItemList = new List<CourseAwardItem>();
        // Each prize block needs both its set flag and a non-null value. Regular prizes are parsed
        // with false and extra prizes with true, and both go into one list with the regular ones
        // first.
        if (announceData.__isset.prizeInfo && (null != announceData.PrizeInfo))
        {
            if (null != announceData.PrizeInfo.mergeItemPrize)
                GlobalFunction.ParseItemPrize(announceData.PrizeInfo.mergeItemPrize, false, ref prizeItemList);
            if (null != announceData.PrizeInfo.NumberPrizes)
                GlobalFunction.ParseNumberTypePrize(announceData.PrizeInfo.NumberPrizes, false, ref prizeItemList);
        }
        if (announceData.__isset.extraPrizeInfo && (null != announceData.ExtraPrizeInfo))
        {
            if (null != announceData.ExtraPrizeInfo.mergeItemPrize)
                GlobalFunction.ParseItemPrize(announceData.ExtraPrizeInfo.mergeItemPrize, true, ref prizeItemList);
            if (null != announceData.ExtraPrizeInfo.NumberPrizes)
                GlobalFunction.ParseNumberTypePrize(announceData.ExtraPrizeInfo.NumberPrizes, true, ref prizeItemList);
        }


        // The items of an earlier Show (another gig picked from the list) are destroyed first.
        ClearData();
        m_awardList = new List<AnnounceAwardItem>();
        // Without the template or the grid, the list stays empty, although the earlier items were
        // already destroyed.
        if ((null != m_uiData.awardItemCopy) && (null != m_uiData.awardsGrid))
        {
            for (int i = 0; i < prizeItemList.Count; ++i)
            {
                AnnounceAwardItem awardItem = new AnnounceAwardItem();
                awardItem.InitUI(m_uiData.awardItemCopy, m_uiData.awardsGrid.gameObject, true);
                awardItem.Update(prizeItemList[i]);
                m_awardList.Add(awardItem);
            }
        }
        // The grid is repositioned even when no items were added.
        m_uiData.awardsGrid_Reposition();

        //判断是否显示动画
        bool bEnoughStarLight = PlayerControl.GetInstance().ControlPlayer.GetStarLightLevel() >= announceData.AdviceStarVal;
        if (bEnoughStarLight)
        {
            if (m_uiData.starLightValueEnoughAnim != null)
            {
                m_uiData.starLightValueEnoughAnim.Play(true);
            }
        }
        else
        {
            if (m_uiData.starLightValueWarningAnim != null)
            {
                m_uiData.starLightValueWarningAnim.Play(true);
            }
        }

        m_uiData.starLightValue_Text = announceData.AdviceStarVal.ToString();
        // The icon resource comes from the config entry, not from the announce data.
        m_uiData.IconDisplay.SetIcon(announce.Resource);
        m_uiData.announceSymbolLabel_Text = string.Empty;
    }
    /// <summary>
    /// 关闭界面
    /// </summary>
    public void Close()
    {
        // Award items are destroyed before the scroll state is reset.
        ClearData();

        if (m_uiData != null)
        {
            if (m_uiData.dragPanel_detailPanel != null)
            {
                // Resets both the offset and the clip range, because a dragged panel has changed
                // both.
                m_uiData.dragPanel_detailPanel.gameObject.transform.localPosition = m_defaultPos;
                UIPanel panel = m_uiData.dragPanel_detailPanel.gameObject.GetComponent<UIPanel>();
                if (panel != null)
                {
                    panel.clipRange = m_defaultClipRange;
                }
            }
        }
        visible = false;
    }
    /// <summary>
    /// 清除数据
    /// </summary>
    void ClearData()
    {
        // Null before the first Show, so Close or Destroy may run earlier without effect.
        if (null != m_awardList)
        {
            for (int i = 0; i < m_awardList.Count; ++i)
            {
                AnnounceAwardItem item = m_awardList[i];
                item.Destroy();
            }
            // The list object is emptied but kept, so a repeated call destroys nothing twice.
            m_awardList.Clear();
        }
    }
    /// <summary>
    /// 释放
    /// </summary>
    public void Destroy()
    {
        ClearData();
        // Uses the same key as InitView, so a new InitView can register the handler again.
        MonoToScript.GetInstance().UnregisterFunction("AnnounceDetailPanel::OnClickHelpBtn");
        // After this, visible only records the flag and no longer activates a GameObject.
        m_panelGO = null;
    }

    /// <summary>
    /// The setter stores the flag and also activates or deactivates the bound panel object.
    /// </summary>
    public bool visible
    {
        get { return m_visible; }
        set
        {
            m_visible = value;
            if (m_panelGO != null)
            {
                m_panelGO.SetActive(value);
            }
        }
    }
}
