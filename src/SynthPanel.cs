/*
 * Builds and runs a crafting panel with four recipe lists, one per channel (daily, activity, VIP,
 * other), made from server data. The shared selection lives in SynthMgr, and detail and
 * start-synthesis actions go to a SynthDetailPanel. InitView must run first: it stores the UI
 * data, hides the template objects, registers the five named MonoToScript callbacks that UI events
 * call, and sets up the detail panel; Destroy removes the same names. SetPanelList turns the
 * templates into SynthSerialGroup and SynthGroupItem objects for one channel, and ClearPanelList
 * or SetVisible(false) destroys them. The current channel in SynthMgr decides which list lookups
 * and clicks search.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 合成面板
/// </summary>
public class SynthPanel
{
    #region Variable

    /// <summary>
    /// 面板UI数据
    /// </summary>
    private SynthSystem_UIData m_uiData;

    /// <summary>
    /// 面板显示状态标识
    /// </summary>
    private bool m_isVisible;

    /// <summary>
    /// 合成详情面板
    /// </summary>
    private SynthDetailPanel m_detailPanel = new SynthDetailPanel();

    /// <summary>
    /// 日常合成组列表
    /// </summary>
    private List<SynthSerialGroup> m_daliyGroupList = new List<SynthSerialGroup>();

    /// <summary>
    /// 活动合成组列表
    /// </summary>
    private List<SynthSerialGroup> m_activityGroupList = new List<SynthSerialGroup>();

    /// <summary>
    /// VIP合成组列表
    /// </summary>
    private List<SynthSerialGroup> m_vipGroupList = new List<SynthSerialGroup>();

    /// <summary>
    /// 其他合成组列表
    /// </summary>
    private List<SynthSerialGroup> m_otherGroupList = new List<SynthSerialGroup>();
    #endregion

    #region Func
    /// <summary>
    /// 获取当前界面开关状态
    /// </summary>
    public bool GetVisible()
    {
        return this.m_isVisible;
    }

    /// <summary>
    /// Finds a recipe's UI object by its compose config ID, searching only the list for the channel
    /// currently set in SynthMgr; an unknown channel or no match gives null.
    /// </summary>
    public GameObject GetItemObjectByBaseId(int iItemId)
    {
        SynthChannelType _channel = SynthMgr.GetInstance().curChannel;
        List<SynthSerialGroup> _list = null;
        switch (_channel)
        {
            case SynthChannelType.Daliy:
                _list = m_daliyGroupList;
                break;
            case SynthChannelType.Activity:
                _list = m_activityGroupList;
                break;
            case SynthChannelType.VIP:
                _list = m_vipGroupList;
                break;
            case SynthChannelType.Other:
                _list = m_otherGroupList;
                break;
            default:
                break;
        }

        if (_list == null)
        {
            return null;
        }

        // Groups with no item list and items with no config are skipped; the first match wins, so
        // a duplicated ID resolves to the earliest group in list order.
        for (int i = 0, icount = _list.Count; i < icount; ++i)
        {
            SynthSerialGroup _group = _list[i];
            List<SynthGroupItem> _items = _group.ListItem;
            if (_items == null)
                continue;
            int _icount = _items.Count;
            for (int v1 = 0; v1 < _icount; ++v1)
            {
                SynthGroupItem _item = _items[v1];
                if (_item.composeConf == null)
                    continue;
                if (_item.composeConf.ID == iItemId)
                {
                    return _item.itemGO;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// 获得合成详情界面操作脚本对象
    /// </summary>
    public SynthDetailPanel detailPanel
    {
        get { return this.m_detailPanel; }
    }
    #endregion

    #region Property
    /// <summary>
    /// 合成界面主面板显示状态，由于主面板所处的父节点需要特殊处理，用属性方法统一设置显隐
    /// </summary>
    public bool ActiveMainPanel
    {
        // Write-only; before InitView has stored UI data the value is dropped, so calls made
        // before initialization have no effect.
        set
        {
            if (m_uiData != null)
            {
                m_uiData.synthMainGO_Active = value;
            }
        }
    }

    /// <summary>
    /// 合成界面返回按钮显示状态，由于返回按钮所处父节点需要特殊处理，用属性方法统一设置显隐
    /// </summary>
    public bool ActiveReturnBtn
    {
        set
        {
            if (m_uiData != null)
            {
                m_uiData.returnBtn_Synth_Active = value;
            }
        }
    }
    #endregion

    #region Event

    /// <summary>
    /// Param1 is parsed as an integer and cast directly to SynthChannelType, so the UI parameter
    /// must hold the enum's numeric value; the list scroll view then returns to its start position
    /// for the new channel.
    /// </summary>
    private void OnSelectSynthChannel(MonoToScriptBase MonoParam)
    {
        int paramIndex = GlobalFunction.ParseInt(MonoParam.Param1);
        SynthMgr.GetInstance().ChangeSynthChannel((SynthChannelType)paramIndex);
        if (m_uiData != null && m_uiData.synthListDragPanel != null)
        {
            m_uiData.synthListDragPanel.ResetPositionToInit();
        }
    }

    /// <summary>
    /// The clicked item comes from the first group in the current channel's list whose GetClickItem
    /// returns non-null for index; if no group does, the click is ignored.
    /// </summary>
    private void OnSelectSynthItem(MonoToScriptBase MonoParam)
    {        
        int index = MonoParam.GetProgramParam1Int();
        SynthGroupItem _groupItem = null;
        List<SynthSerialGroup> _groupList = null;

        SynthChannelType _channel = SynthMgr.GetInstance().curChannel;
        switch (_channel)
        {
            case SynthChannelType.Daliy:
                _groupList = m_daliyGroupList;
                break;
            case SynthChannelType.Activity:
                _groupList = m_activityGroupList;
                break;
            case SynthChannelType.VIP:
                _groupList = m_vipGroupList;
                break;
            case SynthChannelType.Other:
                _groupList = m_otherGroupList;
                break;
        }
        foreach(SynthSerialGroup item in _groupList)
        {
                _groupItem = item.GetClickItem(index);
            if(null != _groupItem)
            {
                break;
            }
        }

        if (_groupItem == null)
        {
            return;
        }

        // In the activity tab, an item outside its time window is neither marked Selected nor
        // stored as selectedGroupItem, so the earlier selection stays.
        if (this.ValidActivityItemTime(_groupItem))
        {
            // With no earlier selection the item is simply marked; clicking the item that is
            // already selected returns early; otherwise the old item is unmarked before the new
            // one is marked, so this path never leaves both marked.
            if (null == SynthMgr.GetInstance().selectedGroupItem)
            {
                _groupItem.Selected = true;
            }
            else if (_groupItem == SynthMgr.GetInstance().selectedGroupItem)
            {
                return;
            }
            else
            {
                SynthMgr.GetInstance().selectedGroupItem.Selected = false;
                _groupItem.Selected = true;
            }

            // SynthMgr holds the selection that ShowDetailPanel and SynthSuccessHandler read
            // later.
            SynthMgr.GetInstance().selectedGroupItem = _groupItem;
        }
    }

    /// <summary>
    /// The time window is checked only on the activity channel; on any other channel every item
    /// passes.
    /// </summary>
    private bool ValidActivityItemTime(SynthGroupItem item)
    {
        bool isSynthActivity = SynthMgr.GetInstance().curChannel == SynthChannelType.Activity;
        return isSynthActivity ? item.VerifyTimeForActivity() : true;
    }

    /// <summary>
    /// Opens details for the item chosen earlier through OnSelectSynthItem; without a selection or
    /// a config nothing happens.
    /// </summary>
    private void ShowDetailPanel(MonoToScriptBase MonoParam)
    {
        if (SynthMgr.GetInstance().selectedGroupItem == null)
        {
            return;
        }

        SynthGroupItem _groupItem = SynthMgr.GetInstance().selectedGroupItem;
        if (_groupItem.composeConf == null)
        {
            return;
        }

        ComposeConf information = _groupItem.composeConf;

        #region 每日合成次数和累计合成次数的验证
        // Without count info, both limit checks are skipped and the details open.
        if (_groupItem.synthCountInfo != null)
        {
            IxbeLix.ComposeRecordInfo synthInfo = _groupItem.synthCountInfo;
            // A limit of zero or less means unlimited. Example: ComposeTimesDay 3 with TodayNum 3
            // shows the daily-limit tip for 2 seconds and keeps details closed, while TodayNum 2
            // passes. The daily check runs first, so only one tip can appear.
            if (information.ComposeTimesDay > 0 && synthInfo.TodayNum >= information.ComposeTimesDay)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Synth_Day_MaxSynthCount, 2f);
                return;
            }

            if (information.ComposeTimesAll > 0 && synthInfo.SumNum >= information.ComposeTimesAll)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Synth_Total_MaxSynthCount, 2f);
                return;
            }
        }
        #endregion

        m_detailPanel.UpdateSynthDetail(information);
    }

    private void OnStartSynth(MonoToScriptBase MonoParam)
    {
        // Starting synthesis is left entirely to the detail panel.
        m_detailPanel.OnStartSynth();
    }

    private void CloseDetailPanel(MonoToScriptBase MonoParam)
    {
        // The event parameter is not read, so SetVisible and SynthSuccessHandler can call this
        // with null.
        if (m_detailPanel != null)
        {
            m_detailPanel.ClearState();
        }
    }

    #endregion

    #region Init other Object

    /// <summary>
    /// AB解析初始化相关处理
    /// </summary>
    /// <param name="uiData"></param>
    public void InitView(SynthSystem_UIData uiData)
    {
        // A null uiData leaves the panel uninitialized: no callbacks are registered, and methods
        // that guard on m_uiData do nothing.
        if (uiData != null)
        {
            m_uiData = uiData;
            // The item and group templates are hidden so that only the objects built from them
            // show in the lists.
            m_uiData.synthGroupItemCopy_Active = false;
            m_uiData.synthNormalGroupCopy_Active = false;
        }
        else
        {
            return;
        }

        m_uiData.synthActiveGroupCopy_Active = false;
        m_uiData.synthEmptyTipsLabel_Text = string.Empty;

        // These string keys are the only route from UI events to the private handlers and must
        // match the names Destroy unregisters.
        MonoToScript.GetInstance().RegisterFunction("SynthPanel.OnSelectSynthChannel", OnSelectSynthChannel);
        MonoToScript.GetInstance().RegisterFunction("SynthPanel.OnSelectSynthItem", OnSelectSynthItem);
        MonoToScript.GetInstance().RegisterFunction("SynthPanel.ShowDetailPanel", ShowDetailPanel);
        MonoToScript.GetInstance().RegisterFunction("SynthPanel.OnStartSynth", OnStartSynth);
        MonoToScript.GetInstance().RegisterFunction("SynthPanel.CloseDetailPanel", CloseDetailPanel);

        // 合成详情界面
        m_detailPanel.InitView(m_uiData);

        // The panel ends hidden; SetVisible(false) also clears any lists and detail state.
        SetVisible(false);
    }
    #endregion

    #region QList

    /// <summary>
    /// 根据当前合成界面的通道类型，生成配方列表面板
    /// </summary>
    /// <param name="voList">服务器数据列表</param>
    /// <param name="channel">分页类型</param>
    public void SetPanelList(List<SynthMgr.SerialVO> voList, SynthChannelType channel)
    {
        // Does nothing before InitView or with null data. New groups are appended to the channel's
        // list and existing ones are kept; only ClearPanelList removes them. When SetGroupList
        // reports nothing built, a channel-specific message ID is set for the empty tip.
        if (m_uiData == null || voList == null)
        {
            return;
        }
        m_uiData.synthEmptyTipsLabel_Text = string.Empty;
        bool result = false;
        switch (channel)
        {
            case SynthChannelType.Daliy:
                result = SetGroupList(m_uiData.synthGroupItemCopy, m_uiData.synthNormalGroupCopy, m_daliyGroupList, voList, false);
                if (result) m_uiData.synthEmptyTipsLabel_MsgId = 40585;
                break;
            case SynthChannelType.Activity:
                result = SetGroupList(m_uiData.synthGroupItemCopy, m_uiData.synthActiveGroupCopy, m_activityGroupList, voList, true);
                if (result) m_uiData.synthEmptyTipsLabel_MsgId = 40586;
                break;
            case SynthChannelType.VIP:
                result = SetGroupList(m_uiData.synthGroupItemCopy, m_uiData.synthNormalGroupCopy, m_vipGroupList, voList, false);
                if (result) m_uiData.synthEmptyTipsLabel_MsgId = 40587;
                break;
            case SynthChannelType.Other:
                result = SetGroupList(m_uiData.synthGroupItemCopy, m_uiData.synthNormalGroupCopy, m_otherGroupList, voList, false);
                if (result) m_uiData.synthEmptyTipsLabel_MsgId = 40588;
                break;
        }
    }

    /// <summary>
    /// 往组中加入合成配方元素
    /// </summary>
    private bool SetGroupList(GameObject itemCopy, GameObject groupCopy, List<SynthSerialGroup> groupList, List<SynthMgr.SerialVO> voList, bool isActivity)
    {
        // Returns true when nothing was built, including when a template, the target list or
        // either grid is missing.
        bool isEmpty = true;
        if (itemCopy == null || groupCopy == null || groupList == null || voList == null || m_uiData.synthNormalGrid == null ||
            null == m_uiData.synthActiveGrid)
        {
            return isEmpty;
        }

        SynthMgr _mgr = SynthMgr.GetInstance();
        UIGrid grid = null;
        SynthSerialGroup.SynthGroupType type = SynthSerialGroup.SynthGroupType.Normal;
        if (isActivity)
        {
            grid = m_uiData.synthActiveGrid;
            type = SynthSerialGroup.SynthGroupType.Activty;
        }
        else
        {
            grid = m_uiData.synthNormalGrid;
            type = SynthSerialGroup.SynthGroupType.Normal;
        }

        // SynthMgr's compose show array is emptied before the rebuild and refilled with every item
        // made here, so it holds only the most recently built channel's items.
        _mgr.Clear_m_Synth_ComposeShowArray();

        int voCount = voList.Count;
        for (int i = 0; i < voCount; i++)
        {
            SynthMgr.SerialVO vo = voList[i];
            if (vo == null)
            {
                continue;
            }

            // On the activity channel a VO without activityInfo is skipped and does not count
            // toward the list being non-empty.
            if (isActivity)
            {
                if (vo.activityInfo == null)
                {
                    continue;
                }
            }

            // Example: on the activity channel, with three VOs where the first is null and the
            // other two lack activityInfo, the loop never reaches this line and SetGroupList
            // returns true.
            isEmpty = false;
            SynthSerialGroup sg = new SynthSerialGroup();
            sg.InitView(groupCopy, grid.transform, type);
            sg.RefreshNewTag(vo);

            int confCount = vo.confList.Count;
            for (int j = 0; j < confCount; j++)
            {
                ComposeConf conf = vo.confList[j];
                if (conf == null)
                {
                    continue;
                }

                // Each non-null config becomes one item parented under the group's own grid;
                // activity items also keep the activity's start and end times.
                SynthGroupItem item = new SynthGroupItem();
                item.InitItemUI(itemCopy, sg.gridTransform);
                item.Update(conf);
                if (isActivity && vo.activityInfo != null)
                {
                    item.startTime = vo.activityInfo.StartTime;
                    item.endTime = vo.activityInfo.EndTime;
                }

                sg.AddItem(item);
                _mgr.Add_m_Synth_ComposeShowArray(item);
            }

            sg.Update(vo);
            if (isActivity)
            {
                sg.SetActivityInfo(vo);
            }
            // Each group lays out its items once all are added, and the outer grid lays out the
            // groups once after the loop.
            sg.Reposition();
            groupList.Add(sg);
        }

        grid.Reposition();
        return isEmpty;
    }

    /// <summary>
    /// 清理合成组列表
    /// </summary>
    private void ClearSynthGroupList(List<SynthSerialGroup> groupList)
    {
        if (groupList == null)
        {
            return;
        }

        // Each non-null group is destroyed, then the list is emptied so later lookups cannot reach
        // destroyed groups.
        for (int i = 0; i < groupList.Count; i++)
        {
            SynthSerialGroup g = groupList[i];
            if (g != null)
            {
                g.Destroy();
            }
        }
        groupList.Clear();
    }

    /// <summary>
    /// 合成成功后，合成列表处理
    /// </summary>
    public void SynthSuccessHandler(SynthChannelType channel)
    {
        // The detail state is cleared first; then a SynthSuccess entry goes to LevUpMgr, the
        // selected item's counts are updated, and every group of the given channel rechecks its
        // item tags.
        CloseDetailPanel(null);

        LevUpMgr.Instance.AddItem(ELevKind.SynthSuccess, null);

        SynthGroupItem item = SynthMgr.GetInstance().selectedGroupItem;
        if(null != item)
        {
            item.UpdateCountInfoAfterSynthSuccess();
        }

        switch (channel)
        {
            case SynthChannelType.Daliy:
                CheckGroupItemFinishIconState(m_daliyGroupList);
                break;
            case SynthChannelType.Activity:
                CheckGroupItemFinishIconState(m_activityGroupList);
                break;
            case SynthChannelType.VIP:
                CheckGroupItemFinishIconState(m_vipGroupList);
                break;
            case SynthChannelType.Other:
                CheckGroupItemFinishIconState(m_otherGroupList);
                break;
        }
    }

    /// <summary>
    /// 更新所有已生成组件的缓存数据
    /// </summary>
    private void UpdateCountInfo(List<SynthSerialGroup> groupList)
    {
        if (groupList == null)
        {
            return;
        }

        SynthGroupItem uiItem = SynthMgr.GetInstance().selectedGroupItem;
        int curConfID = 0;
        if (uiItem != null && uiItem.composeConf != null)
        {
            curConfID = uiItem.composeConf.ID;
        }

        SynthSerialGroup group = null;
        SynthGroupItem item = null;
        for (int i = 0; i < groupList.Count; i++)
        {
            group = groupList[i];
            if (group == null)
            {
                continue;
            }
            item = group.GetClickItem(curConfID);
        }
    }


    // 合成成功后，根据缓存信息，刷新标志状态
    private void CheckGroupItemFinishIconState(List<SynthSerialGroup> groupList)
    {
        if (groupList == null)
        {
            return;
        }

        foreach(SynthSerialGroup item in groupList)
        {
            item.CheckItemInfoTagState();
        }
    }
    #endregion

    #region Other operate
    /// <summary>
    /// 设置面板显隐
    /// </summary>
    /// <param name="isVisible">true显示/false隐藏</param>
    public void SetVisible(bool isVisible)
    {
        // The flag is stored before any UI is touched, so GetVisible reflects the request even
        // when no UI data exists.
        this.m_isVisible = isVisible;

        ActiveMainPanel = isVisible;
        ActiveReturnBtn = isVisible;
        if (isVisible)
        {
            if (m_uiData != null)
            {
                if (m_uiData.synthChannelTabCtrl != null && m_uiData.synthChannelTab1 != null &&
                    m_uiData.synthSubTabTabCtrl != null && m_uiData.synthSubTab1 != null)
                {
                    // Showing simulates clicks on the first channel tab and first sub-tab, so each
                    // opening starts on those tabs; nothing is clicked unless all four tab
                    // references exist.
                    m_uiData.synthChannelTabCtrl.PerformClickByObject(m_uiData.synthChannelTab1, false, false);
                    m_uiData.synthSubTabTabCtrl.PerformClickByObject(m_uiData.synthSubTab1, false, false);
                }
            }
        }
        else
        {
            // Hiding destroys all four channel lists and clears detail state, so the lists stay
            // empty until SetPanelList runs again.
            ClearPanelList();
            CloseDetailPanel(null);
        }
    }

    /// <summary>
    /// 清合成界面合成列表
    /// </summary>
    public void ClearPanelList()
    {
        // All four lists are cleared whatever the current channel is.
        ClearSynthGroupList(m_activityGroupList);
        ClearSynthGroupList(m_daliyGroupList);
        ClearSynthGroupList(m_vipGroupList);
        ClearSynthGroupList(m_otherGroupList);
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public void Destroy()
    {
        // Groups are destroyed first, then the five callback names from InitView are removed so UI
        // calls no longer reach this instance, and the detail panel is destroyed last.
        ClearPanelList();
        MonoToScript.GetInstance().UnregisterFunction("SynthPanel.OnSelectSynthChannel");
        MonoToScript.GetInstance().UnregisterFunction("SynthPanel.OnSelectSynthItem");
        MonoToScript.GetInstance().UnregisterFunction("SynthPanel.ShowDetailPanel");
        MonoToScript.GetInstance().UnregisterFunction("SynthPanel.OnStartSynth");
        MonoToScript.GetInstance().UnregisterFunction("SynthPanel.CloseDetailPanel");

        m_detailPanel.Destroy();
    }
    #endregion
}
