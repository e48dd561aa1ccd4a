/*
 * Drives a shared reward popup. UpdateAwardsList shows the panel, sets the claim button and tip
 * text, and stores the reward type and list. The item widgets are built later, when the panel's
 * animation finishes and OnTweenerFinished calls SetAwardList, which clones one PublicAwardItem
 * per reward into the grid. The claim button sends a request chosen by the stored AwardsType; then
 * ClosePanel fires a close event, destroys the widgets and hides the panel. Init must run first to
 * bind the PublicUIData and register both button handlers by name; Destroy unregisters them.
 */
using UnityEngine;
using System.Collections.Generic;

public class PublicAwardPanel
{
    /// <summary>
    /// Chooses which request the claim button sends; for None, FBAward and CallBackAward no request
    /// is sent and the button only closes the panel.
    /// </summary>
    public enum AwardsType
    { 
        None,
        LoverLevelAwards,
        CloseFriendLevelAwards,
        AchievementAwards,
        VipLevelAwards,
        FBAward,
        CallBackAward,
    }

    private PublicUIData          m_uiData;

    private bool                  m_visible = false;

    private List<PublicAwardItem> m_itemList = new List<PublicAwardItem>();

    /// <summary>
    /// Reset to None on close, after being sent with the close event.
    /// </summary>
    private AwardsType            m_curAwardType = AwardsType.None;

    /// <summary>
    /// Holds the caller's list itself, not a copy, so Destroy clearing it also empties the caller's
    /// list.
    /// </summary>
    private List<CourseAwardItem>  m_awardsDataList;

    /// <summary>
    /// Writes through to the panel's active flag; SetAwardList refuses to build items while this is
    /// false.
    /// </summary>
    public bool visible { get { return m_visible; } set { m_visible = value; if (m_uiData != null) m_uiData.publicAwardPanel_GO_Active = value; } }

    private bool m_awardBtnVisible = false;
    public bool getAwardBtnVisible {  set { if (m_uiData != null) m_uiData.publicAwardPanelGetBtn_Active = value; } }

    public string Tips { set { if (m_uiData != null) m_uiData.publicAwardPanelTips_Text = (!string.IsNullOrEmpty(value) ? value : string.Empty); } }

    private void OnGetAwardBtn(MonoToScriptBase MonoParam)
    {
        switch (m_curAwardType)
        {
            case AwardsType.LoverLevelAwards:
                {
                    // The level to claim is read from LoverLogicMain and narrowed to a byte.
                    LoverLogicMain.Instance.Send_CSGetLoverGiftMsg((byte)LoverLogicMain.Instance.getAwardLevel);
                    break;
                }
            case AwardsType.CloseFriendLevelAwards:
                {
                    IxbeLix.CloseFriendInfo curCloseFriendInfo = CloseFriendLogicMain.Instance.GetCurCloseFriendInfo();
                    if (curCloseFriendInfo != null)
                    {
                        CloseFriendLogicMain.Instance.Send_CSGetCloseFriendGiftMsg(curCloseFriendInfo.PlayerBaseInfo.CharId, (byte)LoverLogicMain.Instance.getAwardLevel);
                    }
                    break;
                }
            case AwardsType.AchievementAwards:
                {
                    AchievementMgr.GetInstance().Send_CSGetAchievePrize(AchievementMgr.GetInstance().getAwardAchieveId);
                    break;
                }
            case AwardsType.VipLevelAwards:
                {
                    GUIRecharge rechargeMgrUI = DynamicUI.GetInstance().RechargeMainUI;

                    if (rechargeMgrUI != null)
                    {
                        rechargeMgrUI.GetVipLvAwards();
                    }
                    break;
                }
        }

        // Runs for every award type, whether or not a request was sent.
        ClosePanel();
    }

    public void OnClickCloseBtn(MonoToScriptBase MonoParam)
    {
        ClosePanel();
    }

    public void Init(string szPath, PublicUIData uiData)
    {
        // If the path finds nothing or uiData is null, Init stops here, leaving m_uiData null and
        // the handlers unregistered.
        GameObject publicAwardPanel_GO = GameObject.Find(szPath);

        if (null == publicAwardPanel_GO)
        {
            return;
        }        

        if (uiData == null)
        {
            return;
        }

        m_uiData = uiData;

        // Hides the template so only its clones appear in the grid.
        m_uiData.publicAwardPanelItem_GO_Active = false;

        if(null != m_uiData.publicAwardPanel_UIAnim)
        {
            // Builds the item list once the panel's animation has finished.
            m_uiData.publicAwardPanel_UIAnim.SetTweenerFinishFunc(OnTweenerFinished);
        }

        getAwardBtnVisible = false;

        Tips = string.Empty;
        
        visible = false;
        // These keys must match the ones Destroy unregisters.
        MonoToScript.GetInstance().RegisterFunction("PublicAwardPanel.OnGetAwardBtn", OnGetAwardBtn);
        MonoToScript.GetInstance().RegisterFunction("PublicAwardPanel.OnClickCloseBtn", OnClickCloseBtn);
    }

    private void OnTweenerFinished(UIAnimation Owner)
    {
        SetAwardList();
    }

    private void SetAwardList()
    {
        if (null == m_awardsDataList)
        {
            return;
        }

        if (m_awardsDataList.Count <= 0)
        {
            return;
        }

        // Also skips building when the panel was closed before its animation finished.
        if (null == m_uiData ||
            null == m_uiData.publicAwardPanel_GO ||
            null == m_uiData.publicAwardPanelItem_GO ||
            null == m_uiData.publicAwardPanel_Grid ||
            null == m_uiData.publicAwardPanel_UIPanel
            || !visible)
        {
            return;
        }

        int cur = 0;

        int na = m_awardsDataList.Count;

        while (cur < na)
        {
            PublicAwardItem publicAwardItem = new PublicAwardItem();
            publicAwardItem.InitItemUI(m_uiData.publicAwardPanelItem_GO, m_uiData.publicAwardPanel_Grid.transform, true);
            publicAwardItem.Update(m_awardsDataList[cur]);

            m_itemList.Add(publicAwardItem);

            ++cur;
        }

        // Items stay centred when they fit in the clip width (clipRange.z) and are left-aligned
        // otherwise. E.g. with a clip width of 400 and a cellWidth of 100, four items (400) stay
        // centred, while five (500) switch to left alignment and the drag limit.
        m_uiData.publicAwardPanel_Grid.mAlign = UIGrid.Alignment.Center;
        
        Vector4 r = m_uiData.publicAwardPanel_UIPanel.clipRange;
        float fWidth = r.z;

        float fItemsWidth = m_itemList.Count * m_uiData.publicAwardPanel_Grid.cellWidth;

        if (fItemsWidth > fWidth)
        {
            m_uiData.publicAwardPanel_Grid.mAlign = UIGrid.Alignment.LeftOrTop;

            if (null != m_uiData.publicAwardPanel_DragPanel)
            {
                m_uiData.publicAwardPanel_DragPanel.RestrictWithoutBoundsH(true, true);     //为防止物品图标位置错位，拖动位置限制
            }
        }
        // Repositions only after the alignment is chosen, so the layout uses it.
        m_uiData.publicAwardPanel_Grid_Reposition();
    }

    public void UpdateAwardsList(AwardsType awardType, List<CourseAwardItem> awardsList, bool awardBtnVisible, string awardsMsg)
    {
        // A null list leaves the panel's state unchanged.
        if (null == awardsList)
        {
            return;
        }

        visible = true;

        getAwardBtnVisible = true;
        getAwardBtnVisible = awardBtnVisible;
        Tips = (!string.IsNullOrEmpty(awardsMsg) ? awardsMsg : string.Empty);
              
        m_curAwardType = awardType;

        // Only stored here; SetAwardList reads it when the animation ends.
        m_awardsDataList = awardsList;         
    }

    public void Clear()
    {
        // The null check keeps Clear usable after Destroy has dropped the list.
        if (null != m_itemList)
        {
            int cur = 0;
            int na = m_itemList.Count;
            while (cur < na)
            {
                m_itemList[cur].Destroy();
                ++cur;
            }

            m_itemList.Clear();
        }
    }
    
	public void ClosePanel()
    {
		// Fired before teardown, so listeners still receive the type of the reward being closed.
		EventMgr.Instance.FireEvent(EEventType.PublicUI_AwardPanel_Close, m_curAwardType);

        if(null != m_uiData.publicAwardPanel_DragPanel)
        {
            // Resets the drag panel so the next opening starts from its initial scroll position.
            m_uiData.publicAwardPanel_DragPanel.ResetPositionToInit();
        }

        Clear();

        m_curAwardType = AwardsType.None;

        visible = false;
    }

    public void Destroy()
    {
        MonoToScript.GetInstance().UnregisterFunction("PublicAwardPanel.OnGetAwardBtn");
        MonoToScript.GetInstance().UnregisterFunction("PublicAwardPanel.OnClickCloseBtn");
        Clear();
        // Clear tolerates the null list if it is called again later.
        m_itemList = null;
        if (null != m_awardsDataList)
        {
            m_awardsDataList.Clear();
        }
    }
}
