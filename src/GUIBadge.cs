/*
 * Runs a badge screen with ten worn-badge slots in two rows of five (positions 1 to 10), a bag
 * grid of owned badges filtered by channel and sub-tab, and a position-keyed preview map that
 * dresses the avatar before anything is committed. Handlers marked with MonoToScriptFunAttribute
 * take clicks and presses, while UpdateNowBadgeList, UpdateBagBadgeList, AddNewBadge and
 * UnlockNewPostion push data from BadgeMgr into the view. OnInitMainUI must run first to build the
 * slot items and the bag cells; OnInitMainUIResources then draws the avatar, clicks the default
 * tabs, records the sub-tab bar's resting positions and requests bag data. m_curChannel and
 * m_curSubTab decide both which bag badges are listed and whether clicks preview several badges
 * (one per position) or select a single one. The put-on button sends either all matching previews
 * or that single selection to BadgeMgr.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public class GUIBadge : GUIBase
{
    /// <summary>
    /// All shows sub-tab buttons 1 to 10, Line1 only buttons 1 to 5 and Line2 only buttons 6 to 10,
    /// matching the two slot rows.
    /// </summary>
    public enum ChannelType
    {
        All,
        Line1,
        Line2
    }
    /// <summary>
    /// Sub-tab 0 means every position of the channel; a positive sub-tab is one badge position.
    /// SetSubTabBtnState sets it to -1 so that the next OnClassifyBtn is never skipped as a repeat.
    /// </summary>
    private ChannelType m_curChannel = ChannelType.All;
    private int m_curSubTab = 0;

    private Badge_UIData           m_uiData       = new Badge_UIData();
    private UIBadgeDetailPanel     m_detailPanel  = new UIBadgeDetailPanel();

    /// <summary>
    /// m_selectNowBadge is the worn slot highlighted for a single-position sub-tab.
    /// m_selectBagBadge is the last clicked bag cell, which SetBagBadageItemState compares against
    /// and which is the only badge put on when the sub-tab is positive.
    /// </summary>
    private UIBadgeItem m_selectNowBadge = null;
    private UIBadgeItem m_selectBagBadge = null;
    /// <summary>
    /// Index i holds the slot for position i + 1, because AddToNowBadgeList numbers each slot by
    /// the list count after adding it.
    /// </summary>
    private List<UIBadgeItem>  m_nowBadgeList = null;
    private List<UIBadgeItem>  m_bagBadgeList = null;

    /// <summary>
    /// Maps a badge position to the bag badge previewed there, so each position holds at most one
    /// preview. UpdateNowBadgeList drops the entry once a badge is confirmed worn at that position.
    /// </summary>
    private Dictionary<int, IxbeLix.BadgeInfo> m_tryOnListDic = new Dictionary<int, IxbeLix.BadgeInfo>();

   
    private BadgeCfg m_badgeCfg = null;
    /// <summary>
    /// Starts from the config's bag size; GetBadgeBagCount replaces it with the VIP package size
    /// when the player has a VIP level. It caps how far the bag grid may grow.
    /// </summary>
    private int m_badgeBagCount = 0;
    /// <summary>
    /// Column count of the bag grid, used to turn a cell shortfall into whole rows.
    /// </summary>
    private int m_numPerLine = 0;
    public static int MAX_POS = 10;

    /// <summary>
    /// Resting transform and clip of the sub-tab drag panel. The line-2 copies keep x, z and the
    /// clip size but use y 390 and clip y -390, so the bar shows the second row of buttons.
    /// </summary>
    private Vector3 m_defaultPos;
    private Vector4 m_defaultClipRange;
    private Vector3 m_line2DefaultPos;
    private Vector4 m_line2DefaultClipRange;
    /// <summary>
    /// Remember which row the bar was last aligned to in the All channel, so that the end of the
    /// selection tween snaps the bar back to that row. A drag or a channel change clears both
    /// flags.
    /// </summary>
    private bool m_isLine1Pos = false;
    private bool m_isLine2Pos = false;

    /// <summary>
    /// Returns the avatar's player, or null while the avatar control or its player is missing.
    /// </summary>
    public DancePlayer GetAvtPlayer()
    {
        if (m_uiData.playerAvtCtrl != null && m_uiData.playerAvtCtrl.AvatarPlayer != null)
        {
            return m_uiData.playerAvtCtrl.AvatarPlayer;
        }
        return null;
    }

    /// <summary>
    /// With VIP level 0 the field keeps its earlier value, which is the config size loaded in
    /// OnInitMainUI, or 0 if that config was not found.
    /// </summary>
    public int GetBadgeBagCount()
    {
        int vipLevel = PlayerControl.GetInstance().ControlPlayer.VipLvl;
        if (vipLevel > 0)
        {
            VIPPrivilege vipRight = DataLoader.GetInstance().GetVIPRight(vipLevel);
            m_badgeBagCount = vipRight.MaxBadgePackage;
        }

        return m_badgeBagCount;
    }
    public UIBadgeItem selectNowBadge
    {
        get { return m_selectNowBadge; }
    }

    /// <summary>
    /// Takes a zero-based index, so callers pass position - 1. Returns null for a negative index,
    /// an index past the end or a list not yet built.
    /// </summary>
    private UIBadgeItem GetNowBadgeItem(int index)
    {
        if (index >= 0)
        {
            if (m_nowBadgeList != null && index < m_nowBadgeList.Count)
            {
                return m_nowBadgeList[index];
            }
        }

        return null;
    }

    /// <summary>
    /// Linear search returning the first bag cell whose badge id matches. Cells without badge info
    /// are skipped, and null is returned when nothing matches.
    /// </summary>
    private UIBadgeItem GetBagBadgeItem(int badgeId)
    {
        if (m_bagBadgeList != null)
        {
            for (int i = 0; i < m_bagBadgeList.Count; i++)
            {
                UIBadgeItem badgeItem = m_bagBadgeList[i];
                if (badgeItem == null || badgeItem.badgeInfo == null)
                {
                    continue;
                }
                
                if (badgeItem.badgeInfo.BadgeId == badgeId)
                {
                    return badgeItem;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the badge previewed at this position, or null when the position has none.
    /// </summary>
    private IxbeLix.BadgeInfo GetTryOnBadgeInfo(int pos)
    {
        if (m_tryOnListDic != null && m_tryOnListDic.ContainsKey(pos))
        {
            return m_tryOnListDic[pos];
        }
        return null;
    }

    //-------------------------------------------------------------------
    [MonoToScriptFunAttribute("GUIBadge.OnClickCloseUI")]
    private void OnClickCloseUI(MonoToScriptBase MonoParam)
    {
        // Also reached from OnSystemKeyReturn with a null parameter, which this handler never
        // reads.
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    private void SetSubTabBtnState(ChannelType type)
    {
        // Only the All channel holds all ten buttons, so only there are the bar's dragging, its
        // arrow and its drag panel flag enabled.
        bool isShow = (type == ChannelType.All);

        switch (type)
        {
            case ChannelType.All:
            m_uiData.subTabbtn1_Active = true;
            m_uiData.subTabbtn2_Active = true;
            m_uiData.subTabbtn3_Active = true;
            m_uiData.subTabbtn4_Active = true;
            m_uiData.subTabbtn5_Active = true;
            m_uiData.subTabbtn6_Active = true;
            m_uiData.subTabbtn7_Active = true;
            m_uiData.subTabbtn8_Active = true;
            m_uiData.subTabbtn9_Active = true;
            m_uiData.subTabbtn10_Active = true;
            break;
            case ChannelType.Line1:
            m_uiData.subTabbtn1_Active = true;
            m_uiData.subTabbtn2_Active = true;
            m_uiData.subTabbtn3_Active = true;
            m_uiData.subTabbtn4_Active = true;
            m_uiData.subTabbtn5_Active = true;
            m_uiData.subTabbtn6_Active = false;
            m_uiData.subTabbtn7_Active = false;
            m_uiData.subTabbtn8_Active = false;
            m_uiData.subTabbtn9_Active = false;
            m_uiData.subTabbtn10_Active = false;
            break;
            case ChannelType.Line2:
            m_uiData.subTabbtn1_Active = false;
            m_uiData.subTabbtn2_Active = false;
            m_uiData.subTabbtn3_Active = false;
            m_uiData.subTabbtn4_Active = false;
            m_uiData.subTabbtn5_Active = false;
            m_uiData.subTabbtn6_Active = true;
            m_uiData.subTabbtn7_Active = true;
            m_uiData.subTabbtn8_Active = true;
            m_uiData.subTabbtn9_Active = true;
            m_uiData.subTabbtn10_Active = true;
            break;
        }

        m_curChannel = type;
        // -1 matches no real sub-tab, so the button click that usually follows a channel change
        // always passes OnClassifyBtn's repeat check, even for button 0.
        m_curSubTab = -1;
        if (m_uiData.subTabBtnDragPanel != null)
        {
            m_uiData.subTabBtnDragPanel.SetArrow = isShow;
        }
        m_uiData.subTabBtnDragPanel_enabled = isShow;
        m_uiData.arrowGO_Active = isShow;
        // Re-lays out the button grid after the active flags change.
        m_uiData.subTabBtnGrid_Reposition();
    }

    [MonoToScriptFunAttribute("GUIBadge.OnChangeChannel")]
    private void OnChangeChannel(MonoToScriptBase MonoParam)
    {
        // The UI parameter is cast straight to ChannelType, so 0, 1 and 2 select All, Line1 and
        // Line2 in enum order.
        int type = MonoParam.GetUIParam1Int(0);

        // Clearing the row flags keeps a tween that finishes later from snapping the bar to a row
        // of the old channel.
        m_isLine1Pos = false;
        m_isLine2Pos = false;

        SetSubTabBtnState((ChannelType)type);

        if (m_uiData.subTabBtnDragPanel != null)
        {
            // Applies the same bound restriction used at start-up, then puts the bar back at its
            // default row-1 position.
            m_uiData.subTabBtnDragPanel.RestrictWithoutBoundsV(true, true);
            ResetSubTabBarPos();
        }

        if (m_uiData.subTabBtnTabCtrl != null && m_uiData.subTabbtn0 != null)
        {
            m_uiData.subTabBtnTabCtrl.PerformClickByObject(m_uiData.subTabbtn0, true);//新的一个频道时点击第一个
        }
    }

    [MonoToScriptFunAttribute("GUIBadge.OnClassifyBtn")]
    private void OnClassifyBtn(MonoToScriptBase MonoParam)
    {
        // Index 0 lists every position of the channel, and any other index is a badge position.
        // Clicking the current sub-tab again does nothing.
        int subTabIndex = MonoParam.GetUIParam1Int(0);
        if (m_curSubTab == subTabIndex)
        {
            return;
        }

        if (m_uiData.badgeBagDragPanel != null)
        {
            // Restricts the bag panel's scroll bounds before its contents are refilled for the new
            // filter.
            m_uiData.badgeBagDragPanel.RestrictWithoutBoundsV(true, true);
        }

        // Switching sub-tabs clears the highlighted now-slot, every now-slot highlight, the selected
        // bag badge and the bag highlights of previewed badges, but keeps the previews on the avatar.
        ClearNowBadgeSelectedState();
        ClearAllNowBadgeSeletedState();
        ClearAllTryOnBadgeItemState();
        ClearBagBadgeSelectedState();

        // The new sub-tab is recorded before the slot lookup and the refill, which both read
        // m_curSubTab. For sub-tab 3, slot index 2 is highlighted and remembered. For sub-tab 0
        // the lookup asks for index -1, which returns null and leaves no slot selected.
        m_curSubTab = subTabIndex;

        //刷新当前背包佩戴徽章选中状态
        m_selectNowBadge = FindAndSetNowItemPosState(m_curSubTab, (m_curSubTab > 0));

        //刷新背包徽章
        UpdataBagListByFilterData(m_curChannel, m_curSubTab);
    }

    [MonoToScriptFunAttribute("GUIBadge.OnPressNowItem")]
    private void OnPressNowItem(MonoToScriptBase MonoParam)
    {
        // The parameter is the 1-based slot position, so slot 1 reads list index 0.
        int index = MonoParam.GetUIParam1Int(0);
        if (m_nowBadgeList == null)
        {
            return;
        }

        UIBadgeItem item = null;
        int pos = index - 1;
        if (pos >= 0 && pos < m_nowBadgeList.Count)
        {
            item = m_nowBadgeList[pos];
        }

        // Slots with no badge (id 0 or below) show no detail.
        if (item == null || item.badgeInfo == null || item.badgeInfo.BadgeId <= 0 || m_detailPanel == null)
        {
            return;
        }

        // The detail stays open while the press lasts; OnReleaseItem closes it.
        m_detailPanel.Show(item.badgeInfo);
    }

    [MonoToScriptFunAttribute("GUIBadge.OnPressBagItem")]
    private void OnPressBagItem(MonoToScriptBase MonoParam)
    {
        if (m_bagBadgeList == null)
        {
            return;
        }

        // Bag cells carry their badge id as the program parameter, set through
        // SetBagBadgeMonoEvtParam when a cell is filled.
        int badgeId = MonoParam.GetProgramParam1Int(0);

        UIBadgeItem item = null;
        for (int i = 0, count = m_bagBadgeList.Count; i < count; i++)
        {
            UIBadgeItem badgeItem = m_bagBadgeList[i];
            if (badgeItem != null && badgeItem.badgeInfo != null && badgeItem.badgeInfo.BadgeId == badgeId)
            {
                item = badgeItem;
                break;
            }
        }

        if (item == null || item.badgeInfo == null || item.badgeInfo.BadgeId <= 0)
        {
            return;
        }

        if (m_detailPanel != null)
        {
            m_detailPanel.Show(item.badgeInfo);
        }       
    }

    [MonoToScriptFunAttribute("GUIBadge.OnReleaseItem")]
    private void  OnReleaseItem(MonoToScriptBase MonoParam)
    {
        if (m_detailPanel != null)
        {
            // One release handler closes the detail for both slot presses and bag presses.
            m_detailPanel.Close();
        }
    }

    [MonoToScriptFunAttribute("GUIBadge.OnClickNowBadgeItem")]
    private void OnClickNowBadgeItem(MonoToScriptBase MonoParam)
    {
        // pos is the 1-based slot position; positions 1 to 5 are the first row and 6 to 10 the
        // second.
        int pos = MonoParam.GetUIParam1Int(0);

        if (m_uiData.subTabBtnDragPanel != null)
        {
            // In All the bar holds both rows. A slot in the other row moves the bar's bounds to
            // that row once; the row flags stop the restriction from repeating while the same row
            // stays chosen.
            if (m_curChannel == ChannelType.All)
            {
                if (pos > 5)
                {
                    if (!m_isLine2Pos)
                    {
                        m_isLine1Pos = false;
                        m_isLine2Pos = true;

                        m_uiData.subTabBtnDragPanel.RestrictWithoutBoundsV(false, false);
                    }
                }
                else
                {
                    if (!m_isLine1Pos)
                    {
                        m_isLine1Pos = true;
                        m_isLine2Pos = false;

                        m_uiData.subTabBtnDragPanel.RestrictWithoutBoundsV(false, true);
                    }
                }

                // The arrow shows only while the first row is in view.
                m_uiData.arrowGO_Active = (pos <= 5);
            }
            else if(m_curChannel == ChannelType.Line1)
            {
                // In a single-row channel, clicking a slot of the other row switches the buttons
                // to that row and clicks the matching channel tab, so the sub-tab button for pos
                // exists when it is clicked below.
                if (pos > 5)
                {
                    SetSubTabBtnState(ChannelType.Line2);
                    if (m_uiData.channelTabCtrl != null)
                    {
                        m_uiData.channelTabCtrl.PerformClickByName("2Down", false);//从第一行选择显示第二行
                    }
                }
            }
            else if(m_curChannel == ChannelType.Line2)
            {
                if (pos <= 5)
                {
                    SetSubTabBtnState(ChannelType.Line1);
                    if (m_uiData.channelTabCtrl != null)
                    {
                        m_uiData.channelTabCtrl.PerformClickByName("1Up", false);//从第二行选择显示第一行
                    }
                }
            }
        }

        if (m_uiData.subTabBtnTabCtrl != null)
        {
            // Clicks the sub-tab named after the slot; for example, slot 7 clicks "Button7", which
            // filters the bag to position 7.
            m_uiData.subTabBtnTabCtrl.PerformClickByName("Button" + pos, true);//performClick的时候会触发滑动偏移
        }
    }

    [MonoToScriptFunAttribute("GUIBadge.OnClickBadgeBagItem")]
    private void OnClickBadgeBagItem(MonoToScriptBase MonoParam)
    {
        // The clicked cell is found by the badge id carried in its event parameter.
        int badgeId = MonoParam.GetProgramParam1Int(0);
        if (m_bagBadgeList == null)
        {
            return;
        }

        UIBadgeItem item = null;
        int count = m_bagBadgeList.Count;
        for (int i = 0; i < count; i++)
        {
            UIBadgeItem badgeItem = m_bagBadgeList[i];
            if (badgeItem == null || badgeItem.badgeInfo == null)
            {
                continue;
            }

            if(badgeItem.badgeInfo.BadgeId == badgeId)
            {
                item = badgeItem;
                break;
            }
        }

        if (item == null || item.badgeInfo == null)
        {
            return;
        }

        if (item.badgeInfo.BadgeId <= 0)
        {
            return;
        }

        // tempInfo is built from the badge's config entry rather than the bag copy: not new, not
        // worn, with ValidTime -1. Only the avatar preview uses it.
        Badge twoItem = DataLoader.GetInstance().GetBadge(item.badgeInfo.BadgeId);

        IxbeLix.BadgeInfo tempInfo = new IxbeLix.BadgeInfo();
        tempInfo.BadgeId = twoItem.BadgeID;
        tempInfo.Position = (byte)twoItem.Position;
        tempInfo.IsNew = false;
        tempInfo.HasPutOn = false;
        tempInfo.ValidTime = -1;

        // With every position listed, the clicked badge may belong to a position other than the
        // highlighted slot's, so that slot highlight is cleared first.
        if (m_curSubTab == 0)
        {            
            ClearNowBadgeSelectedState();
        }

        // Updates the selection first, because the branch below depends on whether the cell ended
        // up selected.
        SetBagBadageItemState(item, ref m_selectBagBadge);

        // Selected: the bag badge becomes the preview for its position, replacing any earlier one,
        // and is put on the avatar.
        if (item.Selected == true)
        {
            RemoveTryOnBadgeByPos(twoItem.Position);
            m_tryOnListDic[twoItem.Position] = item.badgeInfo;

            if (m_uiData.playerAvtCtrl != null && m_uiData.playerAvtCtrl.AvatarPlayer != null)
            {                
                BadgeMgr.GetInstance().ChangeThePlayerBadge(m_uiData.playerAvtCtrl.AvatarPlayer, tempInfo);
            }
        }
        else
        {
            // Deselected: the preview is dropped and the avatar falls back to the badge worn at
            // that position in nowBadgeInfoList, or shows nothing there if none is worn.
            RemoveTryOnBadgeByPos(twoItem.Position);
            List<IxbeLix.BadgeInfo> nowBadgeList = BadgeMgr.GetInstance().nowBadgeInfoList;
            {
                IxbeLix.BadgeInfo targetBadgeInfo = (nowBadgeList != null) ? nowBadgeList.Find(nowBadgeInfo => nowBadgeInfo.Position == twoItem.Position) : null;
                if (targetBadgeInfo != null)
                {
                    if (m_uiData.playerAvtCtrl != null && m_uiData.playerAvtCtrl.AvatarPlayer != null)
                    {
                        BadgeMgr.GetInstance().ChangeThePlayerBadge(m_uiData.playerAvtCtrl.AvatarPlayer, targetBadgeInfo);
                    }
                }
                else
                {
                    if (m_uiData.playerAvtCtrl != null && m_uiData.playerAvtCtrl.AvatarPlayer != null)
                    {
                        m_uiData.playerAvtCtrl.AvatarPlayer.clearTheBadgeByPosition(twoItem.Position);
                    }
                }
            }
        }

        // With every position listed, the slot of the badge's position follows the cell; for
        // example, selecting a position-4 badge highlights slot 4.
        if (m_curSubTab == 0)
        {
            FindAndSetNowItemPosState(twoItem.Position, item.Selected);
        }
    }

    private UIBadgeItem FindAndSetNowItemPosState(int badgePos, bool isSelected)
    {
        // Converts the 1-based position to a list index. Position 0 or anything past the slot
        // count finds no item and changes nothing.
        UIBadgeItem nowItem = GetNowBadgeItem(badgePos - 1);
        if (nowItem != null)
        {
            nowItem.Selected = isSelected;
        }
        return nowItem;
    }

    /// <summary>
    /// A single-position sub-tab allows one selected cell; sub-tab 0 allows one selected cell per
    /// badge position. In both cases oldBadge ends up as the clicked cell, and clicking that same
    /// cell again toggles it.
    /// </summary>
    private void SetBagBadageItemState(UIBadgeItem newBadge, ref UIBadgeItem oldBadge)
    {
        if (oldBadge == null)
        {
            newBadge.Selected = true;
            oldBadge = newBadge;
            return;
        }

        if (newBadge == oldBadge)
        {
            oldBadge.Selected = !oldBadge.Selected;
            return;
        }

        // Single-position sub-tab: plain exclusive selection, where the old cell goes off and the
        // new one goes on.
        if (m_curSubTab > 0)
        {
            oldBadge.Selected = false;
            newBadge.Selected = true;

            oldBadge = newBadge;
            return;
        }
        else
        {
            // In sub-tab 0 a selected cell is one being previewed, so clicking it again deselects
            // it.
            if (newBadge.Selected == true)
            {
                newBadge.Selected = false;
            }
            else
            {
                if (newBadge.badgeInfo != null)
                {
                    Badge confItem = DataLoader.GetInstance().GetBadge(newBadge.badgeInfo.BadgeId);
                    if (confItem != null)
                    {
                        // The preview map has not been updated yet, so it still holds the badge
                        // previewed at this position. For example, with badge A previewed at
                        // position 2, clicking badge B of position 2 turns A's cell off and B's
                        // on, and the caller then stores B for position 2.
                        IxbeLix.BadgeInfo targetBadgeInfo = GetTryOnBadgeInfo(confItem.Position);
                        if (targetBadgeInfo != null)
                        {
                            UIBadgeItem nowItem = GetBagBadgeItem(targetBadgeInfo.BadgeId);
                            if (nowItem != null)
                            {
                                nowItem.Selected = false;
                            }

                            newBadge.Selected = true;
                        }
                        else
                        {
                            newBadge.Selected = true;
                        }
                    }
                    else
                    {
                        newBadge.Selected = true;
                    }
                }
                else
                {
                    newBadge.Selected = true;
                }
            }

            // Stored even when the cell was just deselected, so a later click on it counts as a
            // click on the same cell.
            oldBadge = newBadge;
        }
    }


    [MonoToScriptFunAttribute("GUIBadge.OnClickPutOnBtn")]
    private void OnClickPutOnBtn(MonoToScriptBase MonoParam)
    {
        BadgeMgr.GetInstance().ValidPutOnBadge(GetPutOnBadgeInfoList());
    }

    /// <summary>
    /// For sub-tab 0 the result holds the previews, filtered to positions 1 to 5 for Line1, 6 to 10
    /// for Line2 and all of them for All. Otherwise it holds only the selected bag badge, if it is
    /// still selected. The list may be empty.
    /// </summary>
    private List<IxbeLix.BadgeInfo> GetPutOnBadgeInfoList()
    {
        List<IxbeLix.BadgeInfo> resultList = new List<IxbeLix.BadgeInfo>();

        if (m_curSubTab == 0)
        {
            if (m_tryOnListDic != null)
            {
                foreach (int pos in m_tryOnListDic.Keys)
                {
                    IxbeLix.BadgeInfo info = m_tryOnListDic[pos];

                    if (m_curChannel == ChannelType.Line1)
                    {
                        if (pos >= 1 && pos <= 5)
                        {
                            resultList.Add(info);
                        }
                    }
                    else if (m_curChannel == ChannelType.Line2)
                    {
                        if (pos >= 6 && pos <= 10)
                        {
                            resultList.Add(info);
                        }
                    }
                    else if (m_curChannel == ChannelType.All)
                    {
                        resultList.Add(info);
                    }
                }
            }
        }
        else
        {
            if (m_selectBagBadge != null && m_selectBagBadge.Selected && m_selectBagBadge.badgeInfo != null)
            {
                resultList.Add(m_selectBagBadge.badgeInfo);
            }
        }

        return resultList;
    }

    [MonoToScriptFunAttribute("GUIBadge.OnClickPutOffBtn")]
    private void OnClickPutOffBtn(MonoToScriptBase MonoParam)
    {
        // Put-off takes no badge list from this screen.
        BadgeMgr.GetInstance().ValidPutOffBadge();
    }

    [MonoToScriptFunAttribute("GUIBadge.ResetAvatar")]
    private void ResetAvatar(MonoToScriptBase MonoParam)
    {
        // The bag highlights must be cleared before ClearTryOnList, because the cells are found
        // through the preview map that ClearTryOnList empties.
        ClearAllTryOnBadgeItemState();

        // The previews are cleared before the avatar is rebuilt from the worn list, so nothing is
        // left showing from a preview and the worn badges stay visible.
        ClearTryOnList();

        if (m_uiData.playerAvtCtrl != null && m_uiData.playerAvtCtrl.AvatarPlayer != null)
        {
            // All badge objects are removed, the worn list is assigned, and BadgeMgr loads the
            // badges again, so the avatar shows exactly the worn badges.
            m_uiData.playerAvtCtrl.AvatarPlayer.DestroyAllBadge();
            m_uiData.playerAvtCtrl.AvatarPlayer.badgeList = BadgeMgr.GetInstance().nowBadgeInfoList;
            BadgeMgr.GetInstance().LoadThePlayerBadge(m_uiData.playerAvtCtrl.AvatarPlayer);
        }

        // Only sub-tab 0 mirrors previews onto the slots; in a single-position sub-tab the
        // highlighted slot stays.
        if (m_curSubTab == 0)
        {
            ClearAllNowBadgeSeletedState();
        }

        ClearBagBadgeSelectedState();
    }

    public override void OnInitMainUI()
    {
        // m_uiData must be bound to the UI object first, because every later step reads its
        // references.
        m_uiData.Init(m_UIObject);
        // bagItemGO is the template that CreateNewItemToBagList clones for each bag cell, so it is
        // kept hidden itself.
        m_uiData.bagItemGO_Active = false;
        m_uiData.bagPageCopyGO_Active = false;

        GameObject nowBadgeGrid = null;
        // Slots are added in row order, "1UpBadge1" to "1UpBadge5" and then "2DownBadge1" to
        // "2DownBadge5", which gives them positions 1 to 10.
        nowBadgeGrid = GetChildObject(m_UIObject.transform, "Main/NowPanel/Grid");
        if (nowBadgeGrid != null)
        {
            m_nowBadgeList = new List<UIBadgeItem>();
            GameObject badgeGO1 = NGUITools.FindChild(nowBadgeGrid, "1UpBadge1");
            AddToNowBadgeList(badgeGO1);

            GameObject badgeGO2 = NGUITools.FindChild(nowBadgeGrid, "1UpBadge2");
            AddToNowBadgeList(badgeGO2);

            GameObject badgeGO3 = NGUITools.FindChild(nowBadgeGrid, "1UpBadge3");
            AddToNowBadgeList(badgeGO3);

            GameObject badgeGO4 = NGUITools.FindChild(nowBadgeGrid, "1UpBadge4");
            AddToNowBadgeList(badgeGO4);

            GameObject badgeGO5 = NGUITools.FindChild(nowBadgeGrid, "1UpBadge5");
            AddToNowBadgeList(badgeGO5);

            GameObject badgeGO6 = NGUITools.FindChild(nowBadgeGrid, "2DownBadge1");
            AddToNowBadgeList(badgeGO6);

            GameObject badgeGO7 = NGUITools.FindChild(nowBadgeGrid, "2DownBadge2");
            AddToNowBadgeList(badgeGO7);

            GameObject badgeGO8 = NGUITools.FindChild(nowBadgeGrid, "2DownBadge3");
            AddToNowBadgeList(badgeGO8);

            GameObject badgeGO9 = NGUITools.FindChild(nowBadgeGrid, "2DownBadge4");
            AddToNowBadgeList(badgeGO9);

            GameObject badgeGO10 = NGUITools.FindChild(nowBadgeGrid, "2DownBadge5");
            AddToNowBadgeList(badgeGO10);
        }

        // The bag grid is built only when the base config is found, starting with three rows and
        // the config's bag size.
        NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (newBaseCfg != null)
        {
            m_badgeCfg = newBaseCfg.BadgeCfg;
            m_badgeBagCount = m_badgeCfg.BadgeBagCount;
            InitBagBadgeList();
        }

        m_detailPanel.InitView(m_uiData);

        if (m_uiData.bagGird != null)
        {
            // Read after the bag has been built, so the initial three rows are sized by
            // bagGird.maxPerLine directly.
            m_numPerLine = m_uiData.bagGird.maxPerLine;
        }

        if (m_uiData.subTabSelectedAnimGO != null)
        {
            TweenPosition twp = m_uiData.subTabSelectedAnimGO.GetComponent<TweenPosition>();
            if(twp != null)
            {
                // The bar snaps to a row only after the sub-tab selection tween has finished.
                twp.onFinished = OnSubTabSelectedAnimFinishedCall;
            }
        }
        // Start in the All channel with every position listed, matching the tabs clicked in
        // OnInitMainUIResources.
        m_curChannel = ChannelType.All;
        m_curSubTab = 0;
    }

    public override void OnInitMainUIResources()
    {
        if (m_uiData.playerAvtCtrl != null)
        {
            // The avatar is drawn with the player's current look, including the badge list it
            // wears now.
            ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;

            m_uiData.playerAvtCtrl.RefreshAvatar(
                player.PlayerSex,
                player.ModelId,
                0,
                player.GetShowAvatarInfoList(true),
                player.StatureStage,
                player.GetVipAvatarInfoList(),
                player.CharId,
                player.badgeList,
                null
                );
            m_uiData.playerAvtCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.BadgeUI, 1));
        }

        if (m_uiData.channelTabCtrl != null)
        {
            m_uiData.channelTabCtrl.RefreshChild();
            m_uiData.channelTabCtrl.PerformClickByName("0All", false,true);//performClick会触发滑动偏移
        }

        if (m_uiData.subTabBtnTabCtrl != null)
        {
            // Captured after the channel click so that the later resets and snaps return to these
            // values. The line-2 pose moves the panel up by 390 while its clip centre moves down
            // by the same amount, as NGUI drag panels do, so the visible window stays in place
            // while the buttons shift.
            m_defaultPos = m_uiData.subTabBtnDragPanel.gameObject.transform.localPosition;
            
            m_line2DefaultPos = new Vector3(m_defaultPos.x, 390f, m_defaultPos.z);
            UIPanel panel = m_uiData.subTabBtnDragPanel.gameObject.GetComponent<UIPanel>();
            if (panel != null)
            {
                m_defaultClipRange = panel.clipRange;
                m_line2DefaultClipRange = new Vector4(m_defaultClipRange.x, -390f, m_defaultClipRange.z, m_defaultClipRange.w);
            }

            // A manual drag cancels any pending row snap.
            m_uiData.subTabBtnDragPanel.onDragBegin = OnBeginDragSubTabBar;

            m_uiData.subTabBtnTabCtrl.RefreshChild();
            m_uiData.subTabBtnDragPanel.RestrictWithoutBoundsV(true, true);
            ResetSubTabBarPos();
            m_uiData.subTabBtnTabCtrl.PerformClickByName("Button0", false, true);
        }

        // Asks BadgeMgr to request the bag contents.
        BadgeMgr.GetInstance().Send_CSReqBadgeBagInfo();
    }

    private void OnBeginDragSubTabBar()
    {
        m_isLine1Pos = false;
        m_isLine2Pos = false;
    }

    /// <summary>
    /// After the tween ends, the bar returns to whichever row was chosen last; with neither flag
    /// set it stays where it is.
    /// </summary>
    private void OnSubTabSelectedAnimFinishedCall(UITweener tween)
    {
        if (tween == null)
        {
            return;
        }
        if (m_isLine1Pos)
        {
            ResetSubTabBarPos();
        }
        else if (m_isLine2Pos)
        {
            ResetToLine2SubTabPos();
        }
    }

    private void ResetToLine2SubTabPos()
    {
        if (m_uiData.subTabBtnDragPanel != null)
        {
            m_uiData.subTabBtnDragPanel.gameObject.transform.localPosition = m_line2DefaultPos;
            UIPanel panel = m_uiData.subTabBtnDragPanel.gameObject.GetComponent<UIPanel>();
            if(panel != null)
            {
                panel.clipRange = m_line2DefaultClipRange;
            }
        }
    }

    private void ResetSubTabBarPos()
    {
        if (m_uiData.subTabBtnDragPanel != null)
        {
            m_uiData.subTabBtnDragPanel.gameObject.transform.localPosition = m_defaultPos;
            UIPanel panel = m_uiData.subTabBtnDragPanel.gameObject.GetComponent<UIPanel>();
            if (panel != null)
            {
                panel.clipRange = m_defaultClipRange;
            }
        }
    }    

    private void AddToNowBadgeList(GameObject itemGO)
    {
        UIBadgeItem badgeItem = new UIBadgeItem();
        // Slots are created without a parent; they wrap existing objects of the slot grid.
        badgeItem.InitItemUI(itemGO, null, false);
        m_nowBadgeList.Add(badgeItem);
        // Numbered after adding, so the first slot gets position 1, and its label shows that
        // number.
        badgeItem.pos = m_nowBadgeList.Count;
        badgeItem.SetNameLabel(badgeItem.pos.ToString());
    }
    
    private void InitBagBadgeList()
    {
        m_bagBadgeList = new List<UIBadgeItem>();
        // The bag starts with three rows of cells and grows later as badges arrive.
        int lineNum = 3;
        CreateNewItemToBagList(lineNum);

        if (m_uiData.badgeBagDragPanel != null)
        {
            m_uiData.badgeBagDragPanel.RestrictWithoutBoundsV(true, true);
        }
    }

    /// <summary>
    /// Adds lineNum rows of cells cloned from the template under the grid, numbering them on from
    /// the existing cells. With 15 cells already present, the next one is pos 16, named "badge_16".
    /// Nothing is created while the template or the grid is missing.
    /// </summary>
    private void CreateNewItemToBagList(int lineNum)
    {
        if (m_uiData.bagItemGO != null && m_uiData.bagGird != null)
        {
            int badgeCount = lineNum * m_uiData.bagGird.maxPerLine;
            for (int i = 0; i < badgeCount; i++)
            {
                UIBadgeItem item = new UIBadgeItem();

                item.InitUI(m_uiData.bagItemGO, m_uiData.bagGird.gameObject, true);
                item.pos = m_bagBadgeList.Count + 1;
                item.itemGO.name = "badge_" + (m_bagBadgeList.Count + 1);

                m_bagBadgeList.Add(item);
            }

            m_uiData.bagGird_Reposition();
        }
    }

    /// <summary>
    /// Destroys each item, then empties the list.
    /// </summary>
    private void ClearNowBadgeList()
    {
        if (m_nowBadgeList != null)
        {
            foreach (UIBadgeItem item in m_nowBadgeList)
            {
                item.Destroy();
            }
            m_nowBadgeList.Clear();
        }
    }

    private void ClearBadgeBagList()
    {
        if (m_bagBadgeList != null)
        {
            foreach (UIBadgeItem item in m_bagBadgeList)
            {
                item.Destroy();
            }
            m_bagBadgeList.Clear();
        }
    }

    /// <summary>
    /// Takes each previewed badge off the avatar by position, then empties the map. A badge worn at
    /// that position is cleared too, which is why ResetAvatar reloads the worn badges afterwards.
    /// </summary>
    private void ClearTryOnList()
    {
        if (m_tryOnListDic != null)
        {
            foreach (int key in m_tryOnListDic.Keys)
            {
                if (m_uiData.playerAvtCtrl != null && m_uiData.playerAvtCtrl.AvatarPlayer != null)
                {
                    m_uiData.playerAvtCtrl.AvatarPlayer.clearTheBadgeByPosition(key);
                }
            }

            m_tryOnListDic.Clear();
        }
    }

    /// <summary>
    /// Tears down items, previews and the detail panel, then has BadgeMgr check badge time validity
    /// and clear every badge's new flag.
    /// </summary>
    public override void OnDestroyUI()
    {
        ClearNowBadgeList();
        ClearBadgeBagList();
        ClearTryOnList();

        if (m_detailPanel != null)
        {
            m_detailPanel.Destroy();
        }

        m_selectBagBadge = null;
        m_selectNowBadge = null;

        BadgeMgr.GetInstance().CheckAllBadgeTimeValidity();
        BadgeMgr.GetInstance().SetAllBadgeIsnotNew();
    }

    /// <summary>
    /// Returning true reports the key as handled after the screen closes.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        OnClickCloseUI(null);

        return true;
    }

    /// <summary>
    /// Ignored while the screen is inactive or the slots are unbuilt. Each info updates the slot at
    /// its position, and null entries are skipped. A badge confirmed worn at a position ends the
    /// preview there, even when the position has no slot.
    /// </summary>
    public void UpdateNowBadgeList(List<IxbeLix.BadgeInfo> infoList)
    {
        if (!IsActive() || m_nowBadgeList == null)
        {
            return;
        }

        for (int i = 0; i < infoList.Count; i++)
        {
            IxbeLix.BadgeInfo info = infoList[i];
            if (info == null)
            {
                continue;
            }

            int pos = info.Position - 1;
            if (pos >= 0 && pos < m_nowBadgeList.Count)
            {
                UIBadgeItem item = m_nowBadgeList[pos];
                item.Update(info);
            }

            
            RemoveTryOnBadgeByPos(info.Position);
        }
    }

    private void RemoveTryOnBadgeByPos(int badgePos)
    {
        if (m_tryOnListDic.ContainsKey(badgePos))
        {
            m_tryOnListDic.Remove(badgePos);
        }
    }
    

    /// <summary>
    /// Redraws from BadgeMgr's bag list using the current channel and sub-tab, and only while the
    /// screen is active.
    /// </summary>
    public void UpdateBagBadgeList(List<IxbeLix.BadgeInfo> infoList)
    {
        if (!IsActive())
        {
            return;
        }

        UpdataBagListByFilterData(m_curChannel, m_curSubTab);

    }

    /// <summary>
    /// Blanks every cell, filters BadgeMgr's bag list, sorts it, lifts new badges to the front,
    /// grows the grid if it can, fills the cells in order and re-highlights previewed badges.
    /// </summary>
    private void UpdataBagListByFilterData(ChannelType channelType, int subTabIndex)
    {
        foreach (UIBadgeItem item in m_bagBadgeList)
        {
            item.Clear();
        }

        List<IxbeLix.BadgeInfo> allBagInfoList       = BadgeMgr.GetInstance().bagBadgeInfoList;
        List<IxbeLix.BadgeInfo> dataList = new List<IxbeLix.BadgeInfo>();
        // For All with sub-tab 0 the manager's own list is used unfiltered, so the Sort below
        // reorders that list in place.
        if (channelType == ChannelType.All && subTabIndex == 0)
        {
            dataList = allBagInfoList;     
        }
        else
        {
            IxbeLix.BadgeInfo item = null;
            Badge confItem            = null;
            for (int i = 0; i < allBagInfoList.Count; i++)
            {
                item = allBagInfoList[i];

                if (item == null || item.BadgeId <= 0)
                {
                    continue;
                }

                confItem = DataLoader.GetInstance().GetBadge(item.BadgeId);
                // All with a positive sub-tab lists only badges of exactly that position.
                if (channelType == ChannelType.All)
                {
                    if (subTabIndex > 0)
                    {
                        if (confItem.Position == subTabIndex)
                        {
                            dataList.Add(item);
                        }
                    }
                }
                else if (channelType == ChannelType.Line1)
                {
                    // Line1 takes config positions 0 to 5; sub-tab 0 lists them all, and a
                    // positive sub-tab lists only matching ones.
                    if (confItem.Position >= 0 && confItem.Position <= 5)
                    {
                        if (subTabIndex == 0)
                        {
                            dataList.Add(item);
                        }
                        else
                        {
                            if (confItem.Position == subTabIndex)
                            {
                                dataList.Add(item);
                            }
                        }
                    }
                }
                else if (channelType == ChannelType.Line2)
                {
                    // Line2 takes positions 6 to 10, with the same sub-tab rule.
                    if (confItem.Position >= 6 && confItem.Position <= 10)
                    {
                        if (subTabIndex == 0)
                        {
                            dataList.Add(item);
                            continue;
                        }
                        else
                        {
                            if (confItem.Position == subTabIndex)
                            {
                                dataList.Add(item);
                            }
                        }
                    }
                }
            }
        }

        //数据排序
        dataList.Sort(SortBagBadgeData);

        // New badges move ahead of the rest, each group keeping its sorted order.
        dataList = PutTheNewBadgeToTop(dataList);

        //判断是否动态增加背包
        if(dataList.Count > m_bagBadgeList.Count && dataList.Count <= GetBadgeBagCount())
        {
            // Adds whole rows covering the shortfall. With 15 cells, 19 badges and 5 per row, the
            // shortfall is 4, 4/5 gives 0 with a remainder, so one row is added and there are 20
            // cells. The grid grows only while the badge count stays within the bag size;
            // otherwise badges beyond the existing cells are not shown.
            int numDiff = dataList.Count - m_bagBadgeList.Count;

            int numMod = (numDiff % m_numPerLine) > 0 ? 1 : 0;
            int lineNum = (numDiff / m_numPerLine) + numMod;
            CreateNewItemToBagList(lineNum);
        }
        //数据赋值
        for (int i = 0; i < m_bagBadgeList.Count; i++)
        {
            UIBadgeItem item = m_bagBadgeList[i];

            // Cells past the data stay blank from the Clear at the top.
            if (i >= dataList.Count)
            {
                continue;
            }

            IxbeLix.BadgeInfo info = dataList[i];
            if (info == null || item == null)
            {
                continue;
            }

            item.Update(info);
            
            // Cells are reused across filters, so the event parameter is reset to this badge's id
            // for the press and click handlers.
            item.SetBagBadgeMonoEvtParam(info.BadgeId);

            //遍历试穿列表
            if (m_tryOnListDic != null)
            {
                // A cell whose badge is previewed is highlighted again and becomes the selected
                // bag cell, so the last such cell wins. Under sub-tab 0 the slot of that preview's
                // position is highlighted too.
                foreach (int pos in m_tryOnListDic.Keys)
                {
                    IxbeLix.BadgeInfo value = m_tryOnListDic[pos];
                    if (value == null || value.BadgeId != info.BadgeId)
                    {
                        continue;
                    }

                    item.Selected = true;
                    m_selectBagBadge = item;

                    if (subTabIndex == 0)
                    {
                        FindAndSetNowItemPosState(pos, true);
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Newer CreateTime comes first, and ties fall back to ascending BadgeId. Times 100 and 200 put
    /// 200 first; equal times with ids 5 and 3 put 3 first.
    /// </summary>
    private int SortBagBadgeData(IxbeLix.BadgeInfo info1, IxbeLix.BadgeInfo info2)
    {
        if (info1.CreateTime < info2.CreateTime)
        {
            return 1;
        }
        else if (info1.CreateTime > info2.CreateTime)
        {
            return -1;
        }
        else if (info1.BadgeId > info2.BadgeId)
        {
            return 1;
        }
        else if (info1.BadgeId < info2.BadgeId)
        {
            return -1;
        }
        else if (info1.BadgeId == info2.BadgeId)
        {
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Stable split into new badges followed by the rest, both in their incoming order. Null
    /// entries are dropped, and a null list yields an empty list.
    /// </summary>
    private List<IxbeLix.BadgeInfo> PutTheNewBadgeToTop(List<IxbeLix.BadgeInfo> infoList)
    {
        List<IxbeLix.BadgeInfo> newSortList = new List<IxbeLix.BadgeInfo>();
        List<IxbeLix.BadgeInfo> perSortList = new List<IxbeLix.BadgeInfo>();
        if (infoList != null)
        {
            for (int i = 0, count = infoList.Count; i < count; i++)
            {
                IxbeLix.BadgeInfo badgeInfo = infoList[i];
                if (badgeInfo == null)
                {
                    continue;
                }

                if (badgeInfo.IsNew == true)
                {
                    newSortList.Add(badgeInfo);
                }
                else
                {
                    perSortList.Add(badgeInfo);
                }
            }
        }

        newSortList.AddRange(perSortList);

        return newSortList;
    }

    public void UnlockNewPostion(int pos)
    {
        // Takes a 1-based position, so position 1 unlocks slot index 0. It is ignored when the
        // screen is inactive or the position has no slot.
        int index = pos - 1;
        if (!IsActive() || m_nowBadgeList == null || index < 0 || index >= m_nowBadgeList.Count)
        {
            return;
        }

        m_nowBadgeList[index].unlock = true;
    }

    public void AddNewBadge(IxbeLix.BadgeInfo info)
    {
        if (!IsActive() || m_bagBadgeList == null)
        {
            return;
        }

        // Ensures a blank cell first, adding a row if every cell is full and the bag size allows
        // it.
        CheckBagListCount();
        for (int i = 0, count = m_bagBadgeList.Count; i < count; i++)
        {
            UIBadgeItem item = m_bagBadgeList[i];
            // A blank cell has no info or badge id 0. The badge goes into the first one found,
            // whatever the current filter and sort. With no blank cell it is not shown.
            if (item.badgeInfo == null || item.badgeInfo.BadgeId == 0)
            {
                item.Update(info);

                item.SetBagBadgeMonoEvtParam(info.BadgeId);
                break;
            }
        }
    }

    /// <summary>
    /// Adds one row only when no blank cell is left and the cell count is still below the bag size
    /// from GetBadgeBagCount.
    /// </summary>
    public void CheckBagListCount()
    {
        if (m_bagBadgeList == null)
        {
            return;
        }
        UIBadgeItem unUsedItem = null;
        for (int i = 0, count = m_bagBadgeList.Count; i < count; i++)
        {
            UIBadgeItem item = m_bagBadgeList[i];
            if (item.badgeInfo == null || item.badgeInfo.BadgeId == 0)
            {
                unUsedItem = item;
                break;
            }
        }

        if (unUsedItem == null)
        {
            if (m_bagBadgeList.Count < GetBadgeBagCount())
            {
                CreateNewItemToBagList(1);
            }
        }
    }

    /// <summary>
    /// Un-highlights the remembered slot and forgets it; other slot highlights are left alone.
    /// </summary>
    private void ClearNowBadgeSelectedState()
    {
        if (m_selectNowBadge != null)
        {
            m_selectNowBadge.Selected = false;
            m_selectNowBadge = null;
        }
    }

    /// <summary>
    /// Un-highlights the remembered bag cell and forgets it, so the next click starts a fresh
    /// selection.
    /// </summary>
    public void ClearBagBadgeSelectedState()
    {
        if (m_selectBagBadge != null)
        {
            m_selectBagBadge.Selected = false;
            m_selectBagBadge = null;
        }
    }

    /// <summary>
    /// Turns off every slot highlight without touching m_selectNowBadge.
    /// </summary>
    private void ClearAllNowBadgeSeletedState()
    {
        if (m_nowBadgeList != null)
        {
            foreach (UIBadgeItem item in m_nowBadgeList)
            {
                if (item == null)
                {
                    continue;
                }

                if (item.Selected == true)
                {
                    item.Selected = false;
                }
            }
        }
    }

    /// <summary>
    /// Un-highlights the bag cells of previewed badges but leaves the preview map and the avatar
    /// unchanged; cells not present in the grid are skipped.
    /// </summary>
    private void ClearAllTryOnBadgeItemState()
    {
        if (m_tryOnListDic != null)
        {
            {
                foreach (int pos in m_tryOnListDic.Keys)
                {
                    IxbeLix.BadgeInfo nowInfo = m_tryOnListDic[pos];
                    if (nowInfo == null)
                    {
                        continue;
                    }


                    UIBadgeItem nowBadgeItem = GetBagBadgeItem(nowInfo.BadgeId);
                    if (nowBadgeItem == null)
                    {
                        continue;
                    }

                    if (nowBadgeItem.Selected == true)
                    {
                        nowBadgeItem.Selected = false;
                    }
                }
            }
        }
    }
}
