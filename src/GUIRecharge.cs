/*
 * Drives a tabbed recharge window with four areas: a product list with first-recharge award icons,
 * a VIP privilege browser with per-level awards and fashion icons, a VIP level-award panel handled
 * by the GUIRechargeVIPLevelAward singleton, and a purchase record list. OnInitMainUI must run
 * first. It binds the UI data, creates both object pools, snapshots the scroll panels and
 * registers five events, which OnDestroyUI later unregisters. Button handlers tagged with
 * MonoToScriptFunAttribute mostly route into showTab, which toggles panels by index and refreshes
 * the chosen one. Event callbacks and the once-per-second Update read the shared state in
 * curTabIndex and showVipNowLv before redrawing.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

public class GUIRecharge : GUIBase
{
    /// <summary>
    /// Holds the bound widget references and setter properties. Init fills it in OnInitMainUI, and
    /// every other method assumes that call has already run.
    /// </summary>
    private RechargeUIData m_UIData = new RechargeUIData();
    /// <summary>
    /// Rows built by UpdateRechargeGrid. ClearAllRechargeItem deletes them before each rebuild and
    /// on destroy.
    /// </summary>
    private List<RechargeItem> m_lstRechargeItem = new List<RechargeItem>();
    /// <summary>
    /// One row per line of the browsed level's PrivilegeContent. They are deleted and rebuilt on
    /// every showVipPrivilege call.
    /// </summary>
    private List<VipPrivilegeItem> m_PrivilegeList = new List<VipPrivilegeItem>();
    /// <summary>
    /// Record rows built by InitRecords. UpdateRechargeRecord searches them by transaction
    /// identifier to update a single row in place.
    /// </summary>
    private List<RecordItem> m_recordLstItems = new List<RecordItem>();
    /// <summary>
    /// The VIP level being browsed in the privilege tab. It is kept apart from the player's real
    /// level, which getMyLv returns.
    /// </summary>
    private int _showVipNowlv;
    private int showVipNowLv
    {
        get
        {
            return this._showVipNowlv;
        }
        set
        {
            // Clamped to the range 1 to getVipMaxLv(). With a maximum of 10, assigning 0 stores 1
            // and assigning 12 stores 10, so a player with no VIP browses level 1.
            this._showVipNowlv = Mathf.Max(1, value);
            this._showVipNowlv = Mathf.Min(RechargeSystem.Instance.getVipMaxLv(), this._showVipNowlv);
        }
    }
    private UIDraggablePanel m_DragPanel;
    /// <summary>
    /// The last index passed to showTab: 1 recharge, 2 VIP privilege, 3 VIP level award, 4 records,
    /// 5 VIP opening view. It starts at 1, so first-recharge award events are accepted before any
    /// tab is clicked.
    /// </summary>
    private int curTabIndex = 1;

    /// <summary>
    /// Clip ranges and local positions captured once in OnInitMainUI. showVipPrivilege writes them
    /// back, so both scroll panels return to their starting place each time a level is shown.
    /// </summary>
    private Vector4 privilegePanelOldClipRange;
    private Vector3 privilegePanelOldPos;
    private Vector4 rechargePanelOldClipRange;
    private Vector3 rechargePanelOldPos;
    /// <summary>
    /// Cached at init. It bounds next-level paging and the next-level sprites.
    /// </summary>
    private int showVipMaxLv;
    /// <summary>
    /// Both pools reuse icon wrappers across redraws. PushAllUseItem returns every popped item
    /// before a redraw, and only items whose isInit is still false get a newly cloned GameObject.
    /// </summary>
    private SimpleObjectPool<FashionCenterIcon> fashionIconPool;
    private SimpleObjectPool<AwardItem> awarditemPool;
    /// <summary>
    /// Forwards to TotalTime on the level-award singleton, so the counter lives there rather than
    /// in this window. Update advances it.
    /// </summary>
    public int OnLineTime
    {
        get
        {
            return Sington<GUIRechargeVIPLevelAward>.Instance.TotalTime;
        }
        set
        {
            Sington<GUIRechargeVIPLevelAward>.Instance.TotalTime = value;
        }
    }

    /// <summary>
    /// Skips all setup when no UI object is bound. Order matters: m_UIData.Init must come before
    /// any widget access, the pools must exist before showVipPrivilege or ShowAwardItem pop from
    /// them, and the panel snapshots must be taken before anything scrolls.
    /// </summary>
    public override void OnInitMainUI()
    {
        if (null == this.m_UIObject)
            return;
        m_UIData.Init(this.m_UIObject);
        fashionIconPool = new SimpleObjectPool_DefaultCreateItemFunction<FashionCenterIcon>();
        awarditemPool = new SimpleObjectPool_DefaultCreateItemFunction<AwardItem>();
        // Hands the award panel to the level-award singleton, which showTab(3) and Update later
        // drive.
        Sington<GUIRechargeVIPLevelAward>.Instance.Init(m_UIData.VipAwardPanel);

        if (null != m_UIData.UIPrivilegeDragePanel)
        {
            UIPanel panel = m_UIData.UIPrivilegeDragePanel.GetComponent<UIPanel>();
            if (panel != null)
            {
                privilegePanelOldClipRange = panel.clipRange;
                privilegePanelOldPos = panel.transform.localPosition;
            }
        }

        if (null != m_UIData.rechargePanel)
        {
            rechargePanelOldClipRange = m_UIData.rechargePanel.clipRange;
            rechargePanelOldPos = m_UIData.rechargePanel.transform.localPosition;
        }

        // Read before VisualClick below, because the selected tab can reach showVipPrivilege and
        // showVipInfo, which both compare against this value.
        showVipMaxLv = RechargeSystem.Instance.getVipMaxLv();
        // Each registration here has a matching UnRegisterEvent in OnDestroyUI, so adding an event
        // means changing both places.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateRechargeRecord, new HandleEvent(UpdateRechargeRecord));
        EventMgr.Instance.RegisterEvent(EEventType.Refresh_VIPLEVEL, new HandleEvent(updateShowVipPrivilege));
        EventMgr.Instance.RegisterEvent(EEventType.UpdateMoney, new HandleEvent(updateMoney));
        EventMgr.Instance.RegisterEvent(EEventType.UpdataFirstRechargeAwardItem, new HandleEvent(RefrshAwardItem));
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);

        // Browsing starts at the player's own level; the setter turns 0 into 1.
        showVipNowLv = getMyLv();
        if (0 != showVipNowLv)
        {
            m_UIData.VipNowShowLv_spriteName = "VIP" + showVipNowLv;
        }
        {
            // Templates are hidden so that only their clones appear in the grids.
            m_UIData.VipPrivilegeItemTemplate_Active = false;
            m_UIData.RecordItemTemplate_Active = false;
            m_UIData.RechargeItemTemplate_Active = false;

            // Selects the tab stored in RechargeSystem.TabIndex, then applies the server switches.
            // The switch check can close the window at once if the selected tab is turned off.
            VisualClick();
            CheckSystemSwitch(null);
        }
    }

    /// <summary>
    /// Runs at init and on UpdateSystemSwitch. If the selected tab (recharge or VIP) has been
    /// switched off by the server, the whole window closes through OnClickClosePanel. Otherwise
    /// each tab button is disabled or re-enabled to match its switch.
    /// </summary>
    private void CheckSystemSwitch(object objParam)
    {
        if (m_UIData == null)
            return;

        if ((m_UIData.RechargeBtnUITabCon.NowState == UIStateContents.State.Selected && !ServerInfoMgr.Instance.RechargeOpen())
            || (m_UIData.BtnVipUITabCon.NowState == UIStateContents.State.Selected && !ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.VIP)))
        {
            OnClickClosePanel(null);
            return;
        }
        m_UIData.RechargeBtnUITabCon.OnDisableState(!ServerInfoMgr.Instance.RechargeOpen());
        m_UIData.BtnVipUITabCon.OnDisableState(!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.VIP));
    }

    #region newcomer
    /// <summary>
    /// Keeps the GameObject cloned for one first-recharge award, so DestoryAllAwardItem can destroy
    /// it later.
    /// </summary>
    class FirstAwardItemStruct
    {
        public GameObject obj;
    }
    List<FirstAwardItemStruct> awardItemList = new List<FirstAwardItemStruct>();
    /// <summary>
    /// Destroys the clones immediately rather than at the end of the frame, so they have left the
    /// grid before RefrshAwardItem adds new ones and repositions.
    /// </summary>
    private void DestoryAllAwardItem()
    {
        for (int i = 0; i < awardItemList.Count; i++)
        {
            FirstAwardItemStruct tempStruct = awardItemList[i];
            GameObject.DestroyImmediate(tempStruct.obj);
        }
        awardItemList.Clear();
    }

    /// <summary>
    /// Handler for UpdataFirstRechargeAwardItem. It is ignored unless the recharge tab (1) is
    /// current and the payload is a FirstRechargeAwardInfos. Any exception is logged instead of
    /// propagating out of the handler.
    /// </summary>
    private void RefrshAwardItem(object objParam)
    {
        try
        {
            if (curTabIndex != 1)
                return;
            FirstRechargeAwardInfos cache = objParam as FirstRechargeAwardInfos;
            if (cache == null)
                return;
            List<AwardInfo> awardsList = cache.dataCache;
            if (ObjectExtendFunction.CheckDataIsNull(this, m_UIData.firstAwardGrid, m_UIData.itemCopy, awardsList))
                return;
            // Rebuilds from scratch: old clones are destroyed, then one fresh clone is added per
            // award, named iconobj_0, iconobj_1 and so on.
            DestoryAllAwardItem();
            m_UIData.itemCopy_Active = false;
            int awardItemIndex = 0;
            for (int i = 0; i < awardsList.Count; i++)
            {
                AwardInfo temAwwardInfo = awardsList[i];
                GameObject iconObj = NGUITools.AddChild(m_UIData.firstAwardGrid.gameObject, m_UIData.itemCopy);
                iconObj.name = "iconobj_" + i;
                iconObj.SetActive(true);
                FirstAwardItem firstAward = new FirstAwardItem();
                firstAward.Init(iconObj);
                if (firstAward.firstAwardMono != null)
                {
                    // The item and number prizes are stored on the click script so
                    // OnClickAwardItem can show the matching description.
                    firstAward.firstAwardMono.SetProgramParam1(temAwwardInfo.item);
                    firstAward.firstAwardMono.SetProgramParam2(temAwwardInfo.number);
                }
                FirstAwardItemStruct tempStruct = new FirstAwardItemStruct();
                tempStruct.obj = iconObj;
                if (firstAward.awardItemContent != null)
                {
                    // When both prizes are set, the content view is initialised from the number
                    // prize.
                    if (temAwwardInfo.number != null)
                    {
                        firstAward.awardItemContent.Init(temAwwardInfo.number);
                    }
                    else if (temAwwardInfo.item != null)
                    {
                        firstAward.awardItemContent.Init(temAwwardInfo.item);
                    }

                }
                awardItemList.Add(tempStruct);
            }
            // All three state widgets are hidden first. Each of the three known states then shows
            // exactly one of them, and any other state value shows none.
            m_UIData.GoBtn_Active = false;
            m_UIData.AdvDoneLabel_Active = false;
            m_UIData.AdvTipsLabel_Active = false;
            switch (cache.serverInfo.State)
            {
                case FirstRechargeAwardState.FRIST_RECHARGE_GET_AWARD: m_UIData.AdvDoneLabel_Active = true; break;
                case FirstRechargeAwardState.FRIST_RECHARGE_NOG_GET_AWARD: m_UIData.GoBtn_Active = true; break;
                case FirstRechargeAwardState.FRIST_RECHARGE_NO: m_UIData.AdvTipsLabel_Active = true; break;
            }
            m_UIData.firstAwardGrid_Reposition();
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError(ex.ToString());
        }
    }

    #endregion

    /// <summary>
    /// UpdateMoney handler; only the header VIP info is refreshed.
    /// </summary>
    void updateMoney(object pParam)
    {
        showVipInfo();
    }

    /// <summary>
    /// Public entry that re-selects the tab stored in RechargeSystem.TabIndex.
    /// </summary>
    public void OpenedChangeTab()
    {
        VisualClick();
    }

    /// <summary>
    /// Selects a tab button through UITabCrtl.PerformClickByObject rather than calling showTab
    /// directly. Only indices 1, 2 and 4 map to buttons; any other TabIndex, including 3 and 5,
    /// leaves the current selection as it is.
    /// </summary>
    private void VisualClick()
    {
        if (m_UIData == null || m_UIData.UITabGroup == null)
        {
            return;
        }

        int idx = RechargeSystem.Instance.TabIndex;

        UITabCrtl component = m_UIData.UITabGroup.GetComponent<UITabCrtl>();

        if (component == null)
        {
            return;
        }

        GameObject next = null;

        if (idx == 1)
        {
            next = m_UIData.UITabBtnRecharge;
        }
        else if (idx == 2)
        {
            next = m_UIData.UITabBtnVip;
        }
        else if (idx == 4)
        {
            next = m_UIData.UITabBtnRecord;
        }

        if (next != null)
        {
            component.PerformClickByObject(next, true, false);
        }
    }

    /// <summary>
    /// Indices 2 and 5 both show the VIP panel, and each other index shows its own panel. Panel
    /// visibility is set before the refresh, so only the chosen panel's content is rebuilt.
    /// </summary>
    private void showTab(int in_index)
    {
        this.curTabIndex = in_index;

        m_UIData.VipPanel_Active = (in_index == 2 || in_index == 5);
        m_UIData.RechargePanel_Active = (in_index == 1);
        m_UIData.RecordPanel_Active = (in_index == 4);
        m_UIData.VipAwardPanel_Active = (in_index == 3);

        if (in_index == 2 || in_index == 5)
        {
            //VIP特权界面和VIP开通
            showVipPrivilege(showVipNowLv);
        }
        else if (1 == in_index)
        {
            //充值界面
            RechargeSystem.Instance.UpdateAppPurchaseInfo();
        }
        else if (4 == in_index)
        {
            //充值记录
            InitRecords();
        }
        else if (3 == in_index)
        {
            Sington<GUIRechargeVIPLevelAward>.Instance.ShowThisPanel();
        }

        // The previous and next level arrows are hidden through alpha on every tab except 2,
        // including the VIP opening view (5).
        bool active = in_index == 2;
        if (null != this.m_UIData.VipShowNextLv)
        {
            this.m_UIData.VipShowNextLv.alpha = (active ? 1 : 0);
            this.m_UIData.VipShowPreLv.alpha = (active ? 1 : 0);
        }

        // The header is refreshed whichever tab was chosen.
        this.showVipInfo();
    }

    /// <summary>
    /// Fills the header with the player's real level, not the browsed one. It returns early when
    /// there is no controlled player or the window is hidden. The label's message id depends on the
    /// level: one id at the maximum, another otherwise, and a third whenever the level is 0, which
    /// overrides both.
    /// </summary>
    public void showVipInfo()
    {
        if (null == this.m_UIData)
            return;

        if (PlayerControl.GetInstance().ControlPlayer == null || !IsShow())
            return;

        int _nowLv = this.getMyLv();

        int tip = 49426;

        //需要判断最大vip等级
        if (_nowLv == showVipMaxLv) tip = 49449;
        // The next-level group is hidden once the player is at the maximum level.
        this.m_UIData.mVipInfoNextGroup_Active = (_nowLv != showVipMaxLv);

        bool hasVip = _nowLv > 0;
        if (this.m_UIData.VipNowLv != null)
            this.m_UIData.VipNowLv.enabled = hasVip;

        if (!hasVip)
            tip = 49405;
        this.m_UIData.VipNowLvLabel_Text = DataLoader.GetInstance().GetMessageTxt(tip);

        // Both sprite names are clamped. With a maximum of 10, level 0 shows VIP1 now and VIP1
        // next, level 3 shows VIP3 and VIP4, and level 10 shows VIP10 and VIP10.
        this.m_UIData.VipNowLv_spriteName = "VIP" + Mathf.Max(_nowLv, 1);

        this.m_UIData.NextVipLv_spriteName = "VIP" + Mathf.Min((_nowLv + 1), showVipMaxLv);

        this.m_UIData.NextViplvNeedDiamond_Text = RechargeSystem.Instance.getNextVipLvNeedExp().ToString();
    }

    /// <summary>
    /// Returns 0 when there is no controlled player yet, so callers treat a missing player the same
    /// as a player without VIP.
    /// </summary>
    private int getMyLv()
    {
        if (PlayerControl.GetInstance().ControlPlayer != null)
        {
            return PlayerControl.GetInstance().ControlPlayer.VipLvl;
        }

        return 0;
    }

    /// <summary>
    /// The tab handlers here pass a fixed showTab index; none of them reads MonoParam.
    /// </summary>
    [MonoToScriptFunAttribute("GUIRecharge.OnClickRecharge")]
    private void OnClickRecharge(MonoToScriptBase MonoParam)
    {
        showTab(1);
    }

    [MonoToScriptFunAttribute("GUIRecharge.OnVipPrivilege")]
    private void OnVipPrivilege(MonoToScriptBase MonoParam)
    {
        showTab(2);
    }

    [MonoToScriptFunAttribute("GUIRecharge.OnVIPAward")]
    private void OnVIPAward(MonoToScriptBase MonoParam)
    {
        showTab(3);
    }

    [MonoToScriptFunAttribute("GUIRecharge.OnClickRecord")]
    private void OnClickRecord(MonoToScriptBase MonoParam)
    {
        showTab(4);
    }

    /// <summary>
    /// Returns to the root UI directly, unlike OnClickClosePanel, which closes through
    /// RechargeSystem.CloseRechargeUI.
    /// </summary>
    [MonoToScriptFunAttribute("GUIRecharge.OnClickRechargeClose")]
    private void OnClickRechargeClose(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    [MonoToScriptFunAttribute("GUIRecharge.OnClickOpenVipPresent")]
    private void OnClickOpenVipPresent(MonoToScriptBase MonoParam)
    {
        showTab(5);
    }

    /// <summary>
    /// Closing the VIP opening view falls back to the privilege tab (2).
    /// </summary>
    [MonoToScriptFunAttribute("GUIRecharge.OnClickVipPresentClose")]
    private void OnClickVipPresentClose(MonoToScriptBase MonoParam)
    {
        showTab(2);
    }

    /// <summary>
    /// Pages down one level. The guard stops at 1, matching the setter's lower bound, so the
    /// privilege view is not redrawn when already at the bottom.
    /// </summary>
    [MonoToScriptFunAttribute("GUIRecharge.OnClickVipPreShow")]
    private void OnClickVipPreShow(MonoToScriptBase MonoParam)
    {
        if (1 < this.showVipNowLv)
        {
            this.showVipNowLv--;
            showVipPrivilege(showVipNowLv);
        }
    }

    /// <summary>
    /// Builds a single-count fashion prize from the id that showVipPrivilege stored as
    /// ProgramParam1 (read with a default of 0) and shows its description. ValidTimeType is fixed
    /// at 4.
    /// </summary>
    [MonoToScriptFunAttribute("GUIRecharge.OnClickFashionItem")]
    private void OnClickFashionItem(MonoToScriptBase MonoParam)
    {
        int itemID = MonoParam.GetProgramParam1Int(0);
        IxbeLix.ItemPrize Prize = new IxbeLix.ItemPrize();
        Prize.ItemId = itemID;
        Prize.Count = 1;
        Prize.ValidTimeType = 4;
        Prize.m_prizeType = IxbeLix.PrizeTypeBase.FASHIONPRIZE;
        PublicUIMgr.Instance.ShowItemDescPanel(Prize);
    }

    /// <summary>
    /// Reads the prizes stored by RefrshAwardItem or ShowAwardItem. It shows the item prize when
    /// present, otherwise the number prize, otherwise nothing.
    /// </summary>
    [MonoToScriptFunAttribute("GUIRecharge.OnClickAwardItem")]
    private void OnClickAwardItem(MonoToScriptBase MonoParam)
    {
        IxbeLix.ItemPrize ip = MonoParam.GetProgramParam1() as IxbeLix.ItemPrize;
        IxbeLix.NumberPrize np = MonoParam.GetProgramParam2() as IxbeLix.NumberPrize;

        if (ip != null)
        {
            PublicUIMgr.Instance.ShowItemDescPanel(ip);
        }
        else if (np != null)
        {
            PublicUIMgr.Instance.ShowItemDescPanel(np);
        }
    }

    /// <summary>
    /// Leaves this window for the root UI first, then opens the first-recharge window.
    /// </summary>
    [MonoToScriptFunAttribute("GUIRecharge.OnClickOpenFirstRecharge")]
    private void OnClickOpenFirstRecharge(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().ReturnToRootUI();
        Sington<FirstRechargeMgr>.Instance.OpenFirstRechargeUI();
    }

    /// <summary>
    /// Pages up one level, stopping at showVipMaxLv.
    /// </summary>
    [MonoToScriptFunAttribute("GUIRecharge.OnClickVipNextShow")]
    private void OnClickVipNextShow(MonoToScriptBase MonoParam)
    {
        if (this.showVipNowLv < showVipMaxLv)
        {
            this.showVipNowLv++;
            showVipPrivilege(showVipNowLv);
        }
    }
    /// <summary>
    /// Requests the award for the browsed level, not the player's own. The level is cast to byte,
    /// which keeps it intact only up to 255.
    /// </summary>
    [MonoToScriptFunAttribute("GUIRecharge.OnClickGetVipLvGift")]
    private void OnClickGetVipLvGift(MonoToScriptBase MonoParam)
    {
        RechargeSystem.Instance.send_CSGetVipLevelPrizeMsg((byte)showVipNowLv);
    }

    /// <summary>
    /// Public counterpart of OnClickGetVipLvGift with the same request.
    /// </summary>
    public void GetVipLvAwards()
    {
        RechargeSystem.Instance.send_CSGetVipLevelPrizeMsg((byte)showVipNowLv);
    }

    /// <summary>
    /// Also called with a null parameter by CheckSystemSwitch and OnSystemKeyReturn.
    /// </summary>
    [MonoToScriptFunAttribute("GUIRecharge.OnClickClosePanel")]
    private void OnClickClosePanel(MonoToScriptBase monoParam)
    {
        RechargeSystem.Instance.CloseRechargeUI();
    }


    /// <summary>
    /// Collects twelve fashion-center ids from a privilege row in a fixed display order. The ids
    /// are not filtered here; showVipPrivilege skips any whose lookup returns null or has no icon
    /// name.
    /// </summary>
    private List<int> GetVipLevelFashionCenter(VIPPrivilege vipPrivilege)
    {
        if (vipPrivilege == null)
        {
            return null;
        }
        List<int> pidList = new List<int>();
        pidList.Add(vipPrivilege.NameColor);
        pidList.Add(vipPrivilege.PhotoDecal);
        pidList.Add(vipPrivilege.CardDecal);
        pidList.Add(vipPrivilege.CardBGP);
        pidList.Add(vipPrivilege.CardPlayerEffect);
        pidList.Add(vipPrivilege.ChatFontColor);
        pidList.Add(vipPrivilege.ChatBGP);
        pidList.Add(vipPrivilege.HornChatBGP);
        pidList.Add(vipPrivilege.EnterGameEffect);
        pidList.Add(vipPrivilege.EnterGameAction);
        pidList.Add(vipPrivilege.HandEffect);
        pidList.Add(vipPrivilege.FootEffect);
        return pidList;
    }

    /// <summary>
    /// Returns every pooled award item first, so a null or empty list leaves the grid empty.
    /// Entries that are null or have no name are skipped without advancing the name index, so
    /// accepted awards are named iconObj_1, iconObj_2 and so on.
    /// </summary>
    public void ShowAwardItem(List<AwardInfo> awardsList)
    {
        awarditemPool.PushAllUseItem();
        if (awardsList == null || awardsList.Count <= 0)
        {
            return;
        }

        int index = 0;
        foreach (AwardInfo award in awardsList)
        {
            if (award == null || string.IsNullOrEmpty(award.name))
            {
                continue;
            }

            index++;
            AwardItem awardItem = awarditemPool.Pop();
            if (awardItem == null)
            {
                continue;
            }

            if (!awardItem.isInit)
            {
                GameObject itemObj = NGUITools.AddCloneChild(m_UIData.awardGrid.gameObject, m_UIData.awardItemCopy.gameObject, true);
                if (null == itemObj)
                {
                    // A failed clone returns the wrapper to the pool unmarked, so a later Pop can
                    // try to clone it again.
                    awarditemPool.Push(awardItem);
                    continue;
                }
                awardItem.isInit = true;
                awardItem.rootObj = itemObj;
                awardItem.Init(itemObj);
            }
            awardItem.rootObj.name = "iconObj_" + index;
            awardItem.monotoScript.SetProgramParam1(award.item);
            awardItem.monotoScript.SetProgramParam2(award.number);

            int itemId = 0;
            string countText = string.Empty;
            IxbeLix.PrizeTypeBase prizeType = IxbeLix.PrizeTypeBase.ITEMPRIZE;
            if (award.item != null)
            {
                itemId = award.item.ItemId;
                // Avatar items show the time widget and no count. Other items show "x" followed by
                // the count, for example "x5".
                if (Item.IsAvatar(award.item.ItemId))
                {
                    awardItem.timeObj_Active = true;
                }
                else
                {
                    awardItem.timeObj_Active = false;
                    countText = "x" + award.item.Count;
                }
                prizeType = award.item.m_prizeType;
            }
            else if (award.number != null)
            {
                // Number prizes are displayed through the item id that GlobalFunction maps from
                // their currency type.
                itemId = GlobalFunction.GetMoneyItemId(award.number.Numbertype);
                awardItem.timeObj_Active = false;
                countText = "x" + award.number.Count;
            }

            if (awardItem.m_vipItemContent != null)
            {
                awardItem.m_vipItemContent.Init(itemId, countText, prizeType);
            }
        }

        // The template is hidden only after cloning, since AddCloneChild copies it.
        m_UIData.awardItemCopy_Active = false;
        m_UIData.awardGrid_Reposition();
    }

    /// <summary>
    /// Redraws the privilege tab for inLv, raised to 1 if lower. In order, it resets both scroll
    /// panels, shows cached level awards or queries them, updates the level sprites, refills the
    /// fashion icons, sets the claim button, fills the labels and rebuilds the privilege text rows.
    /// </summary>
    private void showVipPrivilege(int inLv)
    {
        if (inLv < 1)
        {
            inLv = 1;
        }

        UIPanel privilegePanel = m_UIData.UIPrivilegeDragePanel.GetComponent<UIPanel>();
        SpringPanel springPanel = m_UIData.UIPrivilegeDragePanel.GetComponent<SpringPanel>();
        if (privilegePanel != null)
        {
            // Restoring the saved clip range and position, and disabling SpringPanel, stops any
            // running scroll animation from pulling the panel away from the reset position.
            privilegePanel.clipRange = privilegePanelOldClipRange;
            privilegePanel.transform.localPosition = privilegePanelOldPos;
        }
        if (springPanel != null)
        {
            springPanel.enabled = false;
        }
        if (m_UIData.rechargePanel != null)
        {
            m_UIData.rechargePanel.clipRange = rechargePanelOldClipRange;
            m_UIData.rechargePanel.transform.localPosition = rechargePanelOldPos;
            springPanel = m_UIData.rechargePanel.GetComponent<SpringPanel>();
            if (springPanel != null)
            {
                springPanel.enabled = false;
            }
        }

        // A null result means the awards for this level are not cached. A query is sent instead,
        // and the award grid keeps whatever items it already shows.
        List<AwardInfo> lvAwards = VMIPMgr.Instance.GetVIPLevelAwards(inLv);
        if (lvAwards != null)
        {
            ShowAwardItem(lvAwards);
        }
        else
        {
            VMIPMgr.Instance.Send_QueryVipLvlPrizeInfo(inLv);
        }

        // With a maximum of 10, inLv 1 gives previous VIP1 and next VIP2, and inLv 10 gives
        // previous VIP9 and next VIP10.
        m_UIData.VipShowPreLv_spriteName = "VIP" + Mathf.Max(inLv - 1, 1);
        m_UIData.VipShowNextLv_spriteName = "VIP" + Mathf.Min(inLv + 1, showVipMaxLv);
        m_UIData.VipNowShowLv_spriteName = "VIP" + inLv;
        m_UIData.VIPLevelIcon_spriteName = "VIP" + inLv;

        VIPPrivilege vp = DataLoader.GetInstance().GetVIPRight(showVipNowLv);

        //////////////////////////////////////////////////////////////////////////
        //VIP特权中的时装中心
        //////////////////////////////////////////////////////////////////////////
        fashionIconPool.PushAllUseItem();  //用完就设置为不激活
        List<int> pidList = GetVipLevelFashionCenter(vp);
        if (pidList != null)
        {
            int index = 0;
            string texName = string.Empty;
            foreach (int pid in pidList)
            {
                FashionCenter fashionCenter = DataLoader.GetInstance().GetFashionCenter(pid);
                if (fashionCenter == null)
                {
                    continue;
                }
                texName = fashionCenter.IconName;
                if (string.IsNullOrEmpty(texName))
                {
                    continue;
                }

                index++;
                // Wrappers already holding a GameObject from an earlier redraw skip cloning and
                // only get a new name, icon and id.
                FashionCenterIcon fashionCenterIcon = fashionIconPool.Pop();   
               
                if (!fashionCenterIcon.isInit)
                {
                    GameObject itemObj = NGUITools.AddCloneChild(m_UIData.FashionCenterGrid.gameObject, m_UIData.fashionIconMonoScript.gameObject, true);
                    if (null == itemObj)
                    {
                        fashionIconPool.Push(fashionCenterIcon);
                        continue;
                    }
                    fashionCenterIcon.isInit = true;
                    fashionCenterIcon.Init(itemObj);
                    fashionCenterIcon.rootObj = itemObj;
                    
                    if (fashionCenterIcon.iconTexture != null)
                    {
                        fashionCenterIcon.iconDisplay.Init(fashionCenterIcon.iconTexture);
                    }
                }
                //对象命名
                fashionCenterIcon.rootObj.name = "iconObj_" + index;
                //设置贴图
                fashionCenterIcon.iconDisplay.SetIcon(texName);
                //设置点击回调
                fashionCenterIcon.fashionIconMonoScript.SetProgramParam1(fashionCenter.ID);
            }
        }
        //////////////////////////////////////////////////////////////////////////
        //时装中心表格重排
        //////////////////////////////////////////////////////////////////////////
        m_UIData.fashionIconMonoScript_Active = false;
        // The template is hidden before the grid is laid out, so only clones take space.
        m_UIData.FashionCenterGrid_Reposition();

        // The claim button is enabled only when the player's own level reaches inLv and VMIPMgr
        // reports the award claimable. Otherwise it is disabled, and its label uses a separate
        // message id for each of the two failing cases.
        bool canGet = true;
        int lvAwardID = 49400;
        if (getMyLv() < inLv)
        {
            lvAwardID = 49400;
            canGet = false;
        }
        else if (!VMIPMgr.Instance.isCanGetVipPrice(showVipNowLv))
        {
            lvAwardID = 49401;
            canGet = false;
        }

        //如果当前选择的vip等级没有奖励，那么也不能领取
        if (canGet)
        {
            m_UIData.UIGetGifBtnTabContent.OnDisableState(false);
            m_UIData.UIGetGifBtnTabContent.OnSelectedState();
        }
        else
            m_UIData.UIGetGifBtnTabContent.OnDisableState(true);

        //vip领取礼包文本
        m_UIData.UIGetGifBtnLabel_Text = DataLoader.GetInstance().GetMessageTxt(lvAwardID);

        // Each label is written only when its message text exists, so a missing entry leaves the
        // previous text in place.
        string strvip = DataLoader.GetInstance().GetMessageTxt(49403);
        if (strvip != null && vp != null)
        {
            //当前VIP等级
            m_UIData.UIVipTotalInfoLabel_Text = StringFormat.Format(strvip, "" + vp.Experience, "" + showVipNowLv);
        }
        string titlePrivilege = DataLoader.GetInstance().GetMessageTxt(49404);
        if (titlePrivilege != null)
        {
            m_UIData.UIVipPrivilegeGiftLabel_Text = StringFormat.Format(titlePrivilege, "" + showVipNowLv);
        }
        
        // Old rows are cleared before the null checks. A level with no privilege row or no content
        // therefore ends with an empty list and returns before the grid reposition.
        clearPrivilegeInfoItems();
        if( vp == null)
        {
            return;
        }
        else
        {
            string strInput = vp.PrivilegeContent;
            if (strInput == null)
            {
                return;
            }

            // Splits on the two-character sequence backslash-n as stored in the data, not on a
            // newline character. Text "A\nB" gives two rows, and because empty segments are kept,
            // a trailing separator adds an empty row.
            string[] strPrivilegirSplit = new string[] { "\\n" };
            string[] vipItemLine = strInput.Split(strPrivilegirSplit, StringSplitOptions.None);

            for (int nLine = 0, nMaxCount = vipItemLine.Length; nLine < nMaxCount; ++nLine)
            {
                GameObject obj = NGUITools.AddCloneChild(m_UIData.VipPrivilegeGrid.gameObject, m_UIData.VipPrivilegeItemTemplate);
                if (null == obj)
                {
                    continue;
                }
                VipPrivilegeItem vipItem = new VipPrivilegeItem();
                vipItem.Init(obj);
                vipItem.PrivilegeLabel_Text = vipItemLine[nLine];
                this.m_PrivilegeList.Add(vipItem);
            }
        }
        m_UIData.VipPrivilegeGrid.Reposition();
    }

    /// <summary>
    /// Deletes every privilege row and empties the list; safe to call when the list is already
    /// empty.
    /// </summary>
    void clearPrivilegeInfoItems()
    {
        for (int nIndex = 0, nMax = m_PrivilegeList.Count; nIndex < nMax; ++nIndex)
        {
            m_PrivilegeList[nIndex].Delete();
        }
        m_PrivilegeList.Clear();
    }

    /// <summary>
    /// Refresh_VIPLEVEL handler. It redraws the currently browsed level and the header, but does
    /// not move the browsed level to the player's new level.
    /// </summary>
    void updateShowVipPrivilege(object obj)
    {
        showVipPrivilege(showVipNowLv);
        showVipInfo();
    }

    /// <summary>
    /// Undoes everything OnInitMainUI and the tabs created. It also resets RechargeSystem.TabIndex
    /// to 1 and clears the VIP level award cache, so the next opening starts on the recharge tab
    /// and queries level awards again.
    /// </summary>
    public override void OnDestroyUI()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateRechargeRecord, new HandleEvent(UpdateRechargeRecord));
        EventMgr.Instance.UnRegisterEvent(EEventType.Refresh_VIPLEVEL, new HandleEvent(updateShowVipPrivilege));
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateMoney, new HandleEvent(updateMoney));
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdataFirstRechargeAwardItem, new HandleEvent(RefrshAwardItem));
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);

        clearPrivilegeInfoItems();
        ClearRecordItems();
        ClearAllRechargeItem();
        DestoryAllAwardItem();

        awarditemPool.DestoryAllObj();
        fashionIconPool.DestoryAllObj();

        RechargeSystem.Instance.TabIndex = 1;
        VMIPMgr.Instance.ClearVIPLevelAwardsCache();
    }

    public override bool OnSystemKeyReturn()
    {
        OnClickClosePanel(null);
        return true;
    }

    #region RechargePanel

    /// <summary>
    /// Also asks FirstRechargeMgr for first-recharge info. Only products with itemType 0 get a row,
    /// and ListSelectIndex stores the position in infos rather than in the row list. If product 1
    /// is skipped, the rows for products 0 and 2 carry 0 and 2.
    /// </summary>
    public void UpdateRechargeGrid(List<GameProductData> infos)
    {
        if (infos == null || m_lstRechargeItem == null || m_UIData.RechageGrid == null || m_UIData.RechargeItemTemplate == null)
            return;

        //清除所有充值list产生的物品
        Sington<FirstRechargeMgr>.Instance.CS_QueryFirstRechargeInfo();
        ClearAllRechargeItem();

        for (int i = 0, infonCount = infos.Count; i < infonCount; i++)
        {
            GameProductData data = infos[i];
            if (data.itemType != 0)
            {
                continue;
            }

            GameObject obj = NGUITools.AddCloneChild(m_UIData.RechageGrid.gameObject, m_UIData.RechargeItemTemplate);

            if (null == obj || data == null)
            {
                continue;
            }

            RechargeItem item = new RechargeItem();

            RechargeEvent mono = obj.GetComponent<RechargeEvent>();
            if (mono != null)
            {
                mono.ListSelectIndex = i;
            }

            item.Init(obj);
            item.RechargeItemIcon_spriteName = data.icon;
            item.RechargeItemName_Text = data.name;
            item.RechargeItemMoney_Text = "" + data.price;
            // First-purchase products show firstDes, and the tag appears only if the product is
            // also recommended. The tag label text is set even while the tag is hidden.
            bool tempIsFirst = RechargeSystem.Instance.GetIsTheIdIsFirst(data.id);
            if (tempIsFirst)
            {
                item.RechargeItemDesc_Text = data.firstDes;
            }
            else
            {
                item.RechargeItemDesc_Text = data.des;
            }
            item.RechargeItemTag_Active = (tempIsFirst && data.recommend);
            item.RechargeItemTagLabel_Text = data.firstTitle;
            item.RechargeItemDiamondCount_Text = data.ib.ToString();

            m_lstRechargeItem.Add(item);
        }

        m_UIData.RechageGrid.Reposition();//重新排列所有可能的list
    }

    /// <summary>
    /// Deletes each non-null recharge row, then empties the list.
    /// </summary>
    public void ClearAllRechargeItem()
    {
        if (m_lstRechargeItem == null)
        {
            return;
        }

        for (int nIndex = 0; m_lstRechargeItem != null && nIndex < m_lstRechargeItem.Count; ++nIndex)
        {
            RechargeItem item = m_lstRechargeItem[nIndex];
            if (null == item)
            {
                continue;
            }
            item.Delete();
        }
        m_lstRechargeItem.Clear();
    }

    #endregion

    #region RechargeRecordPanel

    /// <summary>
    /// Updates the displayed row whose retry button carries the same transaction identifier; the
    /// first match wins. Payloads that are not a TransactionInfo, or have an empty identifier, are
    /// ignored, and an unknown identifier changes nothing.
    /// </summary>
    private void UpdateRechargeRecord(object obj)
    {
        TransactionInfo recordParam = obj as TransactionInfo;

        if (null == recordParam)
        {
            return;
        }

        if (string.IsNullOrEmpty(recordParam.TransactionIdentfier))
        {
            return;
        }

        for (int nIndex = 0; nIndex < m_recordLstItems.Count; ++nIndex)
        {
            if(null == m_recordLstItems[nIndex])
            {
                continue;
            }

            RecordItem item = m_recordLstItems[nIndex];
            RechargeEvent mono = item.RecordItemBtn.GetComponent<RechargeEvent>();
            if (mono != null && mono.mInfo.TransactionIdentfier == recordParam.TransactionIdentfier)
            {
                setRecordItemInfo(item, recordParam);
                return;
            }
        }
    }

    /// <summary>
    /// Reverses the transaction list before building rows, so they appear in the opposite order
    /// from storage. Only entries whose AccountID matches the logged-in account are listed, and
    /// none are listed when UserInfo is null.
    /// </summary>
    private void InitRecords()
    {
        if (null == m_UIData)
            return;

        RechargeInfo transactionlog = RechargeSystem.Instance.ReadTransactionInfo();

        if (transactionlog == null || transactionlog.DicInfo == null || m_UIData.RecordGrid == null || m_UIData.RecordItemTemplate == null)
        {
            return;
        }

        ClearRecordItems();

        transactionlog.DicInfo.Reverse();
        for (int nIndex = 0, nMaxCount = transactionlog.DicInfo.Count; nIndex < nMaxCount; ++nIndex)
        {
            TransactionInfo childInfo = transactionlog.DicInfo[nIndex];
            if (childInfo == null || ControlPlayer.UserInfo == null ||
                childInfo.AccountID != ControlPlayer.UserInfo.AccountId)
            {
                continue;
            }
            GameObject obj = NGUITools.AddCloneChild(m_UIData.RecordGrid.gameObject, m_UIData.RecordItemTemplate);
            RecordItem item = new RecordItem();
            item.Init(obj);
            setRecordItemInfo(item, childInfo);

            m_recordLstItems.Add(item);
        }

        // Sets NGUI's repositionNow so the grid lays out on its next update, unlike the immediate
        // Reposition calls used for the other grids.
        m_UIData.RecordGrid.repositionNow = true;
    }

    /// <summary>
    /// Fills one record row. The order id is cut to 12 characters, and the retry button is hidden
    /// for statuses 5 and 1, which getStatus maps to checking and succeeded. Both buttons'
    /// RechargeEvent receive the info; UpdateRechargeRecord finds rows through the one on
    /// RecordItemBtn.
    /// </summary>
    private void setRecordItemInfo(RecordItem item, TransactionInfo childInfo)
    {
        if (item == null || childInfo == null)
        {
            return;
        }

        item.RecordItemTime_Text = "" + childInfo.Time;
        item.RecordItemOrder_Text = getOverLenStr(childInfo.TransactionIdentfier, 12);
        if (CommonDefines.IsRALVILORVersion())
        {
            // When IsRALVILORVersion() is true, the quantity is divided by 100 and shown with two
            // decimals, so 1999 becomes "19.99"; otherwise it is shown as stored.
            item.RecordItemMoney_Text = "" + (((float) childInfo.Quantity) / 100).ToString("F2");
        }
        else
        {
            item.RecordItemMoney_Text = "" + childInfo.Quantity;
        }

        item.RecordItemState_Text = getStatus(childInfo.Status);

        item.RecordItemBtn_Active = childInfo.Status != 5 &&
                                    childInfo.Status != 1;

        RechargeEvent mono = item.RecordItemBtn.GetComponent<RechargeEvent>();
        if (mono != null)
        {
            mono.mInfo = childInfo;
        }

        RechargeEvent mono1 = item.RecordItemCopyBtn.GetComponent<RechargeEvent>();
        if (mono1 != null)
        {
            mono1.mInfo = childInfo;
        }
    }

    /// <summary>
    /// Returns an empty string for null. Text longer than the limit is cut and followed by "...": a
    /// 16-character id with a limit of 12 gives its first 12 characters plus "...", while a
    /// 10-character id is returned whole.
    /// </summary>
    private string getOverLenStr(string pOriginStr, int pRequireLenth)
    {
        bool pIsOverLenth = false;

        if (pOriginStr != null)
        {
            pIsOverLenth = pOriginStr.Length > pRequireLenth;
        }
        else
        {
            return string.Empty;
        }

        int pChangeableStrLen = pIsOverLenth ? pRequireLenth : pOriginStr.Length;

        return (string.Empty + (pOriginStr.Substring(0, pChangeableStrLen)) + (pIsOverLenth ? "..." : string.Empty));
    }

    /// <summary>
    /// Maps record status codes to message text; any unlisted code, such as 3, shows as failed.
    /// </summary>
    private string getStatus(int nStatus)
    {
        MESSAGE_ID msgId;
        switch (nStatus)
        {
            case 5: msgId = MESSAGE_ID.RechargeRecord_Checking; break;
            case 1: msgId = MESSAGE_ID.RechargeRecord_Scuessed; break;
            case 0: msgId = MESSAGE_ID.RechargeRecord_Failed; break;
            case 4: msgId = MESSAGE_ID.RechargeRecord_Invaild; break;
            case 2: msgId = MESSAGE_ID.RechargeRecord_Purchasing; break;
            default: msgId = MESSAGE_ID.RechargeRecord_Failed; break;
        }
        return GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(msgId);
    }

    /// <summary>
    /// Deletes each non-null record row, then empties the list.
    /// </summary>
    private void ClearRecordItems()
    {
        if (m_recordLstItems == null)
        {
            return;
        }

        for (int nIndex = 0; nIndex < m_recordLstItems.Count; nIndex++)
        {
            if (m_recordLstItems[nIndex] == null)
            {
                continue;
            }
            m_recordLstItems[nIndex].Delete();
        }
        m_recordLstItems.Clear();
    }

    #endregion

    /// <summary>
    /// 活动计时器
    /// 每秒刷新一次时间
    /// </summary>
    public override void Update()
    {
        base.Update();

        // Frame time accumulates and one second is subtracted per tick, keeping the remainder. A
        // 2.5-second frame yields one tick now and leaves 1.5 for the following frames, so ticks
        // average one per second.
        timer += Time.deltaTime;

        if (timer >= 1)
        {
            timer--;

            // OnLineTime advances by 1000 per tick only while the result stays within
            // maxTotalTime. With a maximum of 5500, a value of 5000 stays at 5000. It advances
            // even when tab 3 is not shown.
            if (Sington<GUIRechargeVIPLevelAward>.Instance.maxTotalTime >= OnLineTime + 1000)
            {
                OnLineTime = OnLineTime + 1000;                
            }
           
            // Refresh Activity Count Down time
            if (curTabIndex != 3)
                return;

            Sington<GUIRechargeVIPLevelAward>.Instance.ShowTime(OnLineTime);
        }
    }
    /// <summary>
    /// Seconds accumulated toward the next tick in Update.
    /// </summary>
    private float timer = 0.0f;
}
