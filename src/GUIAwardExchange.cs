/*
 * Shows the award exchange screen, which lists exchange entries filtered by the player's sex in
 * pages of eight, a row of the distinct items they cost, and a countdown label. OnInitMainUI binds
 * the UI data, hides the templates, resets state and subscribes to system switch updates, and
 * OnInitMainUIResources asks AwardExchangMgr for data. OnCheckAwardExchangeData then filters the
 * entries, starts the countdown timer and rebuilds the page and cost grids. Click handlers read an
 * id from the first program parameter and look it up in the widget dictionaries filled by those
 * rebuilds. ClearItemDict destroys the widgets before each rebuild and on close.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

/// <summary>
/// 奖励品兑换界面
/// </summary>
public class GUIAwardExchange : GUIBase
{
    /// <summary>
    /// Created with the object, so the null check in OnInitMainUI only matters if it is reassigned.
    /// </summary>
    private AwardExchange_UIData m_uiData = new AwardExchange_UIData();
    /// <summary>
    /// Keyed by page number, starting at 1 and running up to m_totalPage.
    /// </summary>
    private Dictionary<int, AwardExchangeItemPage> m_itemPageDict = new Dictionary<int, AwardExchangeItemPage>(); 
    /// <summary>
    /// Keyed by ChangeItem.Id, so the click handlers can resolve an id back to its entry; a later
    /// entry with the same Id replaces the earlier one.
    /// </summary>
    private Dictionary<int, AwardExchangeChangeItem> m_changeItemDict = new Dictionary<int, AwardExchangeChangeItem>();
    /// <summary>
    /// Keyed by the SourceItemId that entries consume, with one widget per distinct cost item.
    /// </summary>
    private Dictionary<int, AwardExchangeCostItem> m_costItemDict = new Dictionary<int, AwardExchangeCostItem>(); 
    /// <summary>
    /// Holds the filtered entries in the manager's order; page n shows indices (n-1)*8 to n*8-1.
    /// </summary>
    private List<IxbeLix.ChangeItem> m_changItems = new List<IxbeLix.ChangeItem>();
    /// <summary>
    /// Handle of the countdown timer; -1 marks that none is registered.
    /// </summary>
    private int m_timer;
    /// <summary>
    /// Remaining seconds, decremented by one on each timer tick.
    /// </summary>
    private int m_countdown;
    private int m_currentPage;
    private int m_totalPage;

    [MonoToScriptFunAttribute("GUIAwardExchange.OnClickExchangeBtn")]
    private void OnClickExchangeBtn(MonoToScriptBase MonoParam)
    {
        if (null == MonoParam)
           return;
        // A missing parameter falls back to -1, which the ContainsKey check then rejects unless an
        // entry has that id.
        int changeItemId = MonoParam.GetProgramParam1Int(-1);
        if(!m_changeItemDict.ContainsKey(changeItemId))
            return;
        var changeItemUI = m_changeItemDict[changeItemId];
        var change = changeItemUI.Change;

        var exMgr = AwardExchangMgr.GetInstance();
        // When the exchange cannot be made, the cost item's details open instead, so the player
        // sees what is needed.
        if(exMgr.CanExchange(change))
            exMgr.ExchangeItem(change);
        else
            ShowCostItemInfoView(change.SourceItemId);
    }

    [MonoToScriptFunAttribute("GUIAwardExchange.OnClickCostItem")]
    private void OnClickCostItem(MonoToScriptBase MonoParam)
    {
        if(null == MonoParam)
            return;
        int costItemId = MonoParam.GetProgramParam1Int(-1);
        if(!m_costItemDict.ContainsKey(costItemId))
            return;
        ShowCostItemInfoView(costItemId);
    }

    [MonoToScriptFunAttribute("GUIAwardExchange.OnClickChangeItem")]
    private void OnClickChangeItem(MonoToScriptBase MonoParam)
    {
        if(null == MonoParam)
            return;
        int changeItemId = MonoParam.GetProgramParam1Int(-1);
        if(!m_changeItemDict.ContainsKey(changeItemId))
            return;
        var changeItemUI = m_changeItemDict[changeItemId];
        var change = changeItemUI.Change;
        ShowChangeItemInfoView(change);
    }

    [MonoToScriptFunAttribute("GUIAwardExchange.OnClose")]
    private void OnClose(MonoToScriptBase MonoParam)
    {
        // Destroys all widgets before returning to the root UI; the parameter is unused, which
        // lets OnCheckSystemSwitch pass null.
        ClearItemDict(m_itemPageDict);
        ClearItemDict(m_changeItemDict);
        ClearItemDict(m_costItemDict);

        DynamicUI.GetInstance().ReturnToRootUI();
        AutoShowUIMgr.GetInstance().CheckAutoShowNextUI();
    }

    [MonoToScriptFunAttribute("GUIAwardExchange.OnClickLeftBtn")]
    private void OnClickLeftBtn(MonoToScriptBase MonoParam)
    {
        // Keeps the page within 1..m_totalPage; the whole page grid is rebuilt after each page
        // change.
        if (m_currentPage <= 1)
            return;
        SetPageState(m_currentPage - 1);
        SetChangeItemGridState();
    }

    [MonoToScriptFunAttribute("GUIAwardExchange.OnClickRightBtn")]
    private void OnClickRightBtn(MonoToScriptBase MonoParam)
    {
        if(m_currentPage >= m_totalPage)
            return;
        SetPageState(m_currentPage + 1);
        SetChangeItemGridState();
    }

    private void OnCheckSystemSwitch(object objParam)
    {
        // Defaults to false, so if the switch is unknown the screen closes.
        var isEnable = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.ActivityChangeItem, false);
        if(!isEnable)
            OnClose(null);
    }

    public void OnCheckAwardExchangeData(AwardExchangMgr mgr)
    {
        if (!IsShow())
            return;

        // Cancels any running timer and empties every list before the rebuild, so repeated data
        // checks do not stack widgets or timers.
        ClearState();
        m_changItems = mgr.ChangeItemList.FindAll(
            (change) =>
            {
                return ShouldShowChangeItem(change);
            });
        m_countdown = mgr.CountdownTime;
        SetupTimer(mgr.CountdownTime);

        // With 17 entries, 17/8 = 2.125 rounds up to 3 pages; with 0 entries the result is 0,
        // raised to 1 so the label reads page 1 of 1.
        var totalPage = Mathf.CeilToInt(m_changItems.Count*1.0f/ 8);
        if (totalPage < 1)
            totalPage = 1;
        SetPageState(1,totalPage);

        SetChangeItemGridState();
        SetCostItemGridState();

        if (m_uiData.MallPageDragPanel != null)
            m_uiData.MallPageDragPanel.ResetPosition();
    }

    public void OnExchangeItem(IxbeLix.ChangeItem item)
    {
        if(IsShow())
        {
            // Only reacts if the consumed item has a cost widget; otherwise the success view is
            // skipped too.
            if (!m_costItemDict.ContainsKey(item.SourceItemId))
                return;
            var itemCost = m_costItemDict[item.SourceItemId];
            if(itemCost == null)
                return;
            itemCost.Update(item.SourceItemId);

            // Every entry paying with the same source item is refreshed, since its availability
            // depends on that item's count.
            foreach (var kv in m_changeItemDict)
            {
                var ui = kv.Value;
                if(ui.Change.SourceItemId != item.SourceItemId)
                    continue;
                ui.Update(ui.Change);
            }

            ShowExchangeSuccessView(item);
        }
    }

    private void OnTimerFired(object objParam)
    {
        // Stops at zero while the timer keeps firing, so the label stays at its minimum.
        if (m_countdown > 0)
        {
            m_countdown--;
        }
        SetCountDownState(m_countdown);
    }

    public static void ShowUI()
    {
        // Destroys all current UI first, so this screen opens as the only main UI.
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.AwardExchangeUI, EUIShowType.Main);
    }

    // 点击兑换奖励品
    private void ShowChangeItemInfoView(IxbeLix.ChangeItem item)
    {
        // 优先查找数值奖励
        var prize = AwardExchangMgr.GetInstance().GetNumberPrize(item);
        // Looked up even when the number prize is found, though it is only shown as a fallback.
        var pi = AwardExchangMgr.GetInstance().GetItemPrize(item);
        if(prize != null)
            PublicUIMgr.Instance.ShowItemDescPanel(prize);
        else
        {
            // 其次显示物品奖励
            if(pi != null)
                PublicUIMgr.Instance.ShowItemDescPanel(pi);
        }
    }

    // 点击兑换消耗
    private void ShowCostItemInfoView(int itemId)
    {
        // 物品 
        var pi = AwardExchangMgr.GetInstance().GetItemPrize(itemId);
        if(pi != null)
            PublicUIMgr.Instance.ShowItemDescPanel(pi);
    }

    // 兑换成功反馈
    private void ShowExchangeSuccessView(ChangeItem item)
    {
        // The number prize list can stay empty; the item prize is added without a null check.
        var nprizeList = new List<NumberPrize>();
        List<ItemPrize> iprizeList = new List<ItemPrize>();

        var nprize = AwardExchangMgr.GetInstance().GetNumberPrize(item);
        var iprize = AwardExchangMgr.GetInstance().GetItemPrize(item);
        if(nprize != null)
            nprizeList.Add(nprize);
        iprizeList.Add(iprize);

        PublicUIMgr.Instance.UpdateAwardsByPrizeList(
            PublicAwardPanel.AwardsType.None,
            nprizeList,
            iprizeList,
            false,
            MESSAGE_ID.Activity_GetPrize,
            false, -1);
    }

    private void SetChangeItemGridState()
    {
        if(m_uiData.changeListGrid == null)
            return;

        ClearItemDict(m_itemPageDict);
        ClearItemDict(m_changeItemDict);

        // Builds pages from last to first; with 19 entries, page 3 gets indices 16..18, page 2
        // gets 8..15 and page 1 gets 0..7.
        for (var curPageIndex = m_totalPage; curPageIndex >= 1; curPageIndex--)
        {
            var itemPage = new AwardExchangeItemPage();
            itemPage.InitUI(m_uiData.itemPage, m_uiData.itemPageGrid.gameObject);
            m_itemPageDict[curPageIndex] = itemPage;

            var itemIndex = (curPageIndex - 1) * 8;
            // Clamps the last page's end to the list size.
            var end = (m_changItems.Count > itemIndex + 8) ? (itemIndex + 8) : m_changItems.Count;
            for (var i = itemIndex; i < end; i++)
            {
                var itemData = m_changItems[i];
                var changeItem = new AwardExchangeChangeItem();
                changeItem.InitUI(m_uiData.changeItem, itemPage.UIData.changeListGrid.gameObject);
                changeItem.Update(itemData);
                m_changeItemDict[itemData.Id] = changeItem;
            }

            itemPage.UIData.changeListGrid_Reposition();
        }
        m_uiData.itemPageGrid_Reposition();
    }

    private bool ShouldShowChangeItem(IxbeLix.ChangeItem change)
    {
        if(change == null)
            return false;
        /* 兑换列表页面只显示s性别一致，无性别限制（兑换列表中sex字段为空时无性别限制）的兑换项*/
        bool playerSex = PlayerControl.GetInstance().GetControlPlayerSex() == 0;
        // When the player's sex is 0, entries with Sex 1 are hidden; otherwise entries with Sex 0
        // are hidden; any other Sex value shows to both.
        var sexUnrelated = playerSex ? (change.Sex != 1) : (change.Sex != 0);
        return sexUnrelated;
    }

    public void SetPageState(int currentPage, int totalPage = -1)
    {
        // A totalPage of -1 or less keeps the current total; an out-of-range currentPage leaves
        // the page unchanged, but the label is still refreshed.
        if (totalPage > 0)
        {
            m_totalPage = totalPage;
        }
        if (currentPage > 0 && currentPage <= m_totalPage)
        {
            m_currentPage = currentPage;
        }

        MessageTxt msg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.AWARD_EXCHANGE_PAGE_INFO_FORMAT_STRING);
        if (msg != null)
        {
            var str = StringFormat.Format(msg.SzMessage, m_currentPage, m_totalPage);
            m_uiData.m_pageInfo_Text = str;
        }
    }

    private void SetCostItemGridState()
    {
        if (m_uiData.costListGrid == null)
            return;
        List<int> list = new List<int>();
        ClearItemDict(m_costItemDict);

        // Collects distinct source ids and sorts them ascending, so costs [5,3,5] give cost
        // widgets 3 and 5.
        for (int i = 0; i < m_changItems.Count; i++)
        {
            var changeItem = m_changItems[i];
            if (list.Contains(changeItem.SourceItemId))
                continue;
            list.Add(changeItem.SourceItemId);
        }
        list.Sort(); 
        for (int i = 0; i < list.Count; i++)
        {
            var itemId = list[i];
            var costItem = new AwardExchangeCostItem();
            costItem.InitUI(m_uiData.costItem, m_uiData.costListGrid.gameObject);
            costItem.Update(itemId);
            m_costItemDict[itemId] = costItem;
        }
        m_uiData.costListGrid_Reposition();
    }

    private void SetCountDownState(int time)
    {
        // Splits seconds into days, hours, minutes and seconds: 90061 gives d=1, h=1, m=1, s=1;
        // the seconds are not displayed.
        int s = time % 60;
        time /= 60;
        int m = time % 60;
        time /= 60;
        int h = time % 24;
        time /= 24;
        int d = time;

        // A nonzero time under a minute, such as 45, shows as 1 minute rather than 0, so the label
        // does not read as expired early.
        if(d == 0 && h == 0 && m == 0 && s != 0)
            m = 1;

        var msg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.AWARD_EXCHANGE_TIME_FORMAT_STRING);
        if(msg != null)
        {
            var str = StringFormat.Format(msg.SzMessage, d, h, m);
            m_uiData.m_timeLabel_Text = str;
        }
    }

    private void SetupTimer(int time)
    {
        // Cancels first so a repeated data check replaces the timer instead of adding a second
        // one.
        CancelTimer();
        m_timer = TimeMgr.Instance.register(time, 1.0f, OnTimerFired);
    }

    private void CancelTimer()
    {
        // A negative handle means there is nothing to unregister.
        if (m_timer >= 0)
        {
            TimeMgr.Instance.unRegister(m_timer);
            m_timer = -1;
        }
    }

    /// <summary>
    /// UI初始化
    /// </summary>
    public override void OnInitMainUI()
    {
        if (m_uiData == null)
            return;

        ClearState();
        m_uiData.Init(m_UIObject);
        // The templates stay hidden; visible widgets are created from them through InitUI.
        m_uiData.changeItem_Active = false;
        m_uiData.costItem_Active = false;
        m_uiData.loading_Active = false;
        m_uiData.itemPage_Active = false;
        // Shows a zero countdown and page 1 of 1 until the data arrives.
        SetCountDownState(0);
        SetPageState(1, 1);

        // Removed again in OnDestroyUI.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, OnCheckSystemSwitch);
    }

    /// <summary>
    /// Only requests the data; the grids are filled later in OnCheckAwardExchangeData.
    /// </summary>
    public override void OnInitMainUIResources()
    {
        // 积分兑换接口请求
        AwardExchangMgr.GetInstance().CheckAwardExchangeData();
    }

    /// <summary>
    /// 清理
    /// </summary>
    private void ClearItemDict<T>(Dictionary<int, T> itemDict) where T : UIGridItem
    {
        // Null values are skipped, and the dictionary is cleared after the loop because clearing
        // it during enumeration would throw.
        if (itemDict != null)
        {
            foreach (var u in itemDict)
            {
                if (u.Value != null)
                {
                    T item = u.Value;
                    item.Destroy();
                }

            }
            itemDict.Clear();
        }
    }

    private void ClearState()
    {
        ClearItemDict(m_itemPageDict);
        ClearItemDict(m_changeItemDict);
        ClearItemDict(m_costItemDict);
        CancelTimer();
        // Sets the handle to -1 even if CancelTimer had nothing to cancel.
        m_timer = -1;
        m_countdown = 0;
        m_currentPage = 1;
        m_totalPage = 1;
        m_changItems.Clear();
    }

    public override void OnDestroyUI()
    {
        // Also stops the countdown timer, so it does not fire after the UI is gone.
        ClearState();
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, OnCheckSystemSwitch);
    }
}
