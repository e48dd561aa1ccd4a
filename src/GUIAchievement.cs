/*
 * Drives the achievement window, with five category tabs, a list of detail rows and a finish
 * percentage. OnInitMainUI builds the category buttons, keyed by EAchieveType.
 * OnInitMainUIResources then asks AchievementMgr for button states and clicks the star tab in
 * code. Each tab handler changes m_curType, sets the title and asks AchievementMgr for that
 * category's details. UpdateDetailPanel rebuilds the rows and refreshes the percentage for
 * m_curType. The tab handlers and the two button-update methods index m_btnDic without a null
 * check, so OnInitMainUI must run before them.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIAchievement : GUIBase
{
    /// <summary>
    /// Created with the instance and bound to the UI objects by Init in OnInitMainUI.
    /// </summary>
    private Achievement_UIData m_uiData = new Achievement_UIData();

    /// <summary>
    /// Holds one button per category, rebuilt in OnInitMainUI and cleared in OnDestroyUI.
    /// </summary>
    private Dictionary<EAchieveType, AchievementTypeBtn> m_btnDic;
    /// <summary>
    /// Holds the rows currently shown. It is null until the first UpdateDetailPanel and is replaced
    /// on every rebuild.
    /// </summary>
    private List<AchievementDetailItem> m_detailItemList;

    /// <summary>
    /// The selected category. Tab handlers compare against it to skip reselecting the same tab, and
    /// OnDestroyUI resets it to the enum default.
    /// </summary>
    private EAchieveType m_curType;

    public EAchieveType curType
    {
        get { return m_curType; }
    }

    private void SetAchievementTitle(string value)
    {
        // In the VN version, the title and name labels keep their current text.
        if (CommonDefines.IsVNVersion())
        {
            return;
        }

        if (m_uiData != null)
        {
            // The same text goes to both the title label and the name label.
            m_uiData.achieveTitleLabel_Text = value;
            m_uiData.achieveNameLabel_Text = value;
        }
    }

    private void SetAchievementFinishValue(string value)
    {
        if (m_uiData != null)
        {
            m_uiData.finishValueLabel_Text = value;
        }
    }

    private void CloseWindow(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().ReturnToRootUI();
    }


    /// <summary>
    /// 星路を選ばれた
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIAchievement.ShowStarRoadDetail")]
    void ShowStarRoadDetail(MonoToScriptBase MonoParam)
    {
        // Clicking the tab that is already selected does nothing, so the details are not requested
        // again. The other tab handlers follow this same pattern.
        if (m_curType != EAchieveType.STAR)
        {
            m_curType = EAchieveType.STAR;

            SetAchievementTitle(m_btnDic[m_curType].name);
            AchievementMgr.GetInstance().ChangeDetailInfoByType(EAchieveType.STAR);
        }
    }

    /// <summary>
    /// 競技を選ばれた
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIAchievement.ShowAthleticsDetail")]
    void ShowAthleticsDetail(MonoToScriptBase MonoParam)
    {
        if (m_curType != EAchieveType.COMPETE)
        {
            m_curType = EAchieveType.COMPETE;

            SetAchievementTitle(m_btnDic[m_curType].name);
            AchievementMgr.GetInstance().ChangeDetailInfoByType(EAchieveType.COMPETE);
        }
    }

    /// <summary>
    /// 件服を選ばれた
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIAchievement.ShowClothingDetail")]
    void ShowClothingDetail(MonoToScriptBase MonoParam)
    {
        if (m_curType != EAchieveType.AVATAR)
        {
            m_curType = EAchieveType.AVATAR;

            SetAchievementTitle(m_btnDic[m_curType].name);
            AchievementMgr.GetInstance().ChangeDetailInfoByType(EAchieveType.AVATAR);
        }
    }

    /// <summary>
    /// カイル選ばれた
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIAchievement.ShowSocialDetail")]
    void ShowSocialDetail(MonoToScriptBase MonoParam)
    {
        if (m_curType != EAchieveType.SOCIAL)
        {
            m_curType = EAchieveType.SOCIAL;
            
            SetAchievementTitle(m_btnDic[m_curType].name);
            AchievementMgr.GetInstance().ChangeDetailInfoByType(EAchieveType.SOCIAL);
        }
    }

    /// <summary>
    /// その他を選ばれた
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIAchievement.ShowOtherDetail")]
    void ShowOtherDetail(MonoToScriptBase MonoParam)
    {
        if (m_curType != EAchieveType.OTHER)
        {
            m_curType = EAchieveType.OTHER;
            
            SetAchievementTitle(m_btnDic[m_curType].name);
            AchievementMgr.GetInstance().ChangeDetailInfoByType(EAchieveType.OTHER);
        }
    }

    /// <summary>
    /// 报酬をもらえ
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIAchievement.GetOneAward")]
    void GetOneAward(MonoToScriptBase MonoParam)
    {
        // The award panel receives a list holding just this one achievement's award.
        List<CourseAwardItem> courseAwardList = new List<CourseAwardItem>();
        // The clicked button's parent is the row's GameObject, which is matched against each row's
        // itemGO.
        GameObject itemGO = MonoParam.transform.parent.gameObject;

        foreach (AchievementDetailItem i in m_detailItemList)
        {
            // A row qualifies only if it is unfinished, is the clicked row, and its progress has
            // reached the maximum. For example, CurNum 5 of MaxNum 5 passes, but 4 of 5 does not.
            if (!i.isFinish && i.itemGO == itemGO && i.itemInfo.CurNum >= i.itemInfo.MaxNum)
            {
                // The achievement id is stored on the manager before the panel opens. Only the
                // first qualifying row is used, then the method returns.
                AchievementMgr.GetInstance().getAwardAchieveId = i.itemInfo.AchieveId;
                courseAwardList.Add(i.courseAward);

                PublicUIMgr.Instance.UpdateAwardsList(PublicAwardPanel.AwardsType.AchievementAwards, courseAwardList, true, string.Empty);
                return;
            }
        }
    }

    public override void OnInitMainUI()
    {
        m_uiData.Init(m_UIObject);

        // The get-all button and the template row stay hidden, because UpdateDetailPanel clones
        // visible rows from achieveItemGO.
        m_uiData.getAllAwardsBtn_Active = false;
        m_uiData.achieveItemGO_Active = false;

        m_uiData.achieveTitleLabel_Text = string.Empty;
        m_uiData.achieveNameLabel_Text = string.Empty;

        // Style1 to Style5 map, in order, to STAR, COMPETE, AVATAR, SOCIAL and OTHER below.
        GameObject starGO = GetChildObject(m_UIObject.transform, "Main/RightGroup/StyleGroup/Style1");
        GameObject competeGO = GetChildObject(m_UIObject.transform, "Main/RightGroup/StyleGroup/Style2");
        GameObject avatarGO = GetChildObject(m_UIObject.transform, "Main/RightGroup/StyleGroup/Style3");
        GameObject socialGO = GetChildObject(m_UIObject.transform, "Main/RightGroup/StyleGroup/Style4");
        GameObject otherGO = GetChildObject(m_UIObject.transform, "Main/RightGroup/StyleGroup/Style5");
        ClientDataLoader dataLoader = GlobalScriptInstanceMgr.Instance._DataLoader;

        m_btnDic = new Dictionary<EAchieveType, AchievementTypeBtn>();
        m_btnDic[EAchieveType.STAR] = new AchievementTypeBtn(starGO, dataLoader.GetMessageTxtString(MESSAGE_ID.ACHIEVE_STAR));
        m_btnDic[EAchieveType.COMPETE] = new AchievementTypeBtn(competeGO, dataLoader.GetMessageTxtString(MESSAGE_ID.ACHIEVE_ATHLETICS));
        m_btnDic[EAchieveType.AVATAR] = new AchievementTypeBtn(avatarGO, dataLoader.GetMessageTxtString(MESSAGE_ID.ACHIEVE_CLOTHING));
        m_btnDic[EAchieveType.SOCIAL] = new AchievementTypeBtn(socialGO, dataLoader.GetMessageTxtString(MESSAGE_ID.ACHIEVE_SOCIAL));
        m_btnDic[EAchieveType.OTHER] = new AchievementTypeBtn(otherGO, dataLoader.GetMessageTxtString(MESSAGE_ID.ACHIEVE_OTHER));

        if (m_uiData.topTabBtn_UITabCtrl != null)
        {
            m_uiData.topTabBtn_UITabCtrl.RefreshChild();
        }
    }

    public override void OnInitMainUIResources()
    {
        // Button states are requested first. The star tab is then clicked in code so STAR opens as
        // the default category, but only if both the tab control and the star tab object exist.
        AchievementMgr.GetInstance().StartSetBtnState();
        if (null != m_uiData.topTabBtn_UITabCtrl)
        {
            if (m_uiData.starRoadTabGO != null)
            {
                m_uiData.topTabBtn_UITabCtrl.PerformClickByObject(m_uiData.starRoadTabGO, true, true);
            }

        }
    }

    /// <summary>
    /// 销毁UI时调用
    /// </summary>
    public override void OnDestroyUI()
    {
        // Rows are destroyed before the buttons. The dictionary is emptied but kept, and the next
        // OnInitMainUI replaces it.
        ClearDetailPanel();

        if (m_btnDic != null)
        {
            foreach (AchievementTypeBtn i in m_btnDic.Values)
            {
                if (i != null)
                {
                    i.Destroy();
                }
            }
            m_btnDic.Clear();
        }

        m_curType = default(EAchieveType);
    }
    /// <summary>
    /// 系统按键返回:按返回键将当前界面退出到上一个界面
    /// </summary>
    /// <returns></returns>
    public override bool OnSystemKeyReturn()
    {
        // The return key always goes back to the root UI and returns true to report the key as
        // handled.
        CloseWindow(null);
        return true;
    }

    /// <summary>
    /// Each progress entry is routed by its AchieveType to the matching button. Null entries and
    /// types without a button are skipped, and a null list does nothing.
    /// </summary>
    public void SetAchievementBtnState(List<IxbeLix.AchieveProcessInfo> infoList)
    {
        if (infoList != null)
        {
            foreach (IxbeLix.AchieveProcessInfo i in infoList)
            {
                if (i != null && m_btnDic.ContainsKey((EAchieveType)i.AchieveType))
                {
                    AchievementTypeBtn achievementTypeBtn = m_btnDic[(EAchieveType)i.AchieveType];
                    if (achievementTypeBtn != null)
                    {
                        achievementTypeBtn.Update(i);
                    }
                }
            }
        }
    }

    public void UpdateCurrentAchieveBtnInfo(IxbeLix.AchieveProcessInfo info)
    {
        if (info == null)
        {
            return;
        }

        // Only the current category's button is updated, and the finish label changes only when
        // that button exists.
        if (m_btnDic.ContainsKey(m_curType))
        {
            AchievementTypeBtn btn = m_btnDic[m_curType];
            if (btn != null)
            {
                btn.Update(info);

                // ProcessRate is divided by 100 and shown with two decimals. For example, 4567
                // becomes "45.67%".
                float finishVal = info.ProcessRate / 100f;
                SetAchievementFinishValue(finishVal.ToString("f2") + "%");
            }
        }
    }

    public void UpdateDetailPanel(List<IxbeLix.AchieveDetailInfo> infoList)
    {
        // Without the template row or the grid, the panel is left untouched and no percentage
        // refresh happens.
        if (m_uiData == null || m_uiData.achieveItemGO == null || m_uiData.itemListGrid == null)
        {
            return;
        }
        ///先清空以前的条目详细信息
        ClearDetailPanel();

        m_detailItemList = new List<AchievementDetailItem>();
        // infoList.Count is read without a null check. One row is cloned under the grid per entry,
        // in list order.
        for (int i = 0; i < infoList.Count; i++)
        {
            AchievementDetailItem item = new AchievementDetailItem(m_uiData.achieveItemGO, m_uiData.itemListGrid.transform);
            item.Update(infoList[i]);
            m_detailItemList.Add(item);
        }
        // The grid is repositioned after all rows exist, then the percentage and scroll position
        // are refreshed.
        m_uiData.itemListGrid_Reposition();
        UpdateSelectedAchieveState();
    }

    void UpdateSelectedAchieveState()
    {
        // Progress for the selected category comes from the manager, queried by the byte value of
        // m_curType.
        IxbeLix.AchieveProcessInfo info = AchievementMgr.GetInstance().GetAchieveFromType((byte)m_curType);
        string achieveValue;
        if (info != null)
        {
            float value = (info.ProcessRate / 100f);
            achieveValue = value.ToString("f2") + "%";
        }
        else
        {
            // When no progress record is found, the label shows "0%" with no decimals.
            achieveValue = "0%";
        }

        SetAchievementFinishValue(achieveValue);
        ResetDragPanelPosition();
    }

    /// <summary>
    /// 重制拖动界面的位置信息
    /// </summary>
    void ResetDragPanelPosition()
    {
        if (m_uiData.listDragPanel != null)
        {
            // Runs after each rebuild of the list.
            m_uiData.listDragPanel.RestrictWithoutBoundsV(false, true);
        }
    }

    void ClearDetailPanel()
    {
        // Before the first build the list is null, so there is nothing to destroy.
        if (m_detailItemList != null)
        {
            foreach (AchievementDetailItem i in m_detailItemList)
            {
                i.Destroy();
            }
            m_detailItemList.Clear();
        }
    }
}
