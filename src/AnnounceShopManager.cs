/*
 * Lazily created singleton that runs an announcement shop screen. It asks the server for the item
 * list, rebuilds a local list of DynamicShopItem from config tables, and pushes that list into a
 * GUIAnnounce panel when one is attached. Opening sets mIsOpenKey and sends a request carrying
 * mVersion. A reply is applied only when its version differs, and the first reply opens the shop
 * through AnnounceManager. Assigning the panel property registers named UI callbacks with
 * MonoToScript and builds the avatar and item grid; assigning null unregisters them and clears the
 * open flag. A refresh is free while free refreshes remain; otherwise it goes through a cost
 * prompt that the user can switch off.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

public class AnnounceShopManager
{
    /// <summary>
    /// Stays null while no shop screen is attached, and most methods return early in that case; it
    /// is set through the panel property.
    /// </summary>
    private GUIAnnounce mPanel = null;

    /// <summary>
    /// Free refreshes left, as reported by the server. A value above zero selects the free path in
    /// update and in SendCSRefreshAnnounceShopCost.
    /// </summary>
    private int     mremainRefreshTimes = 0;

    /// <summary>
    /// Holds -1 until the announceMoney setter is first called.
    /// </summary>
    private int     mAnnounceMoney     = -1;

    /// <summary> 当前商店界面索引 </summary>
    private int mCurrIndex = 0;

    /// <summary> 商店界面个数 </summary>
    private int mMaxPageNum = 0;

    /// <summary> 一页的商品个数 </summary>
    public int mPerPageNum = 0;

    /// <summary> 刷新花费 </summary>
    public int mUpdateCost = 0;

    /// <summary> 商品卖出个数  </summary>
    public int mMaxbuyItemCount = 0;

    /// <summary>
    /// Becomes false when the user ticks the check box on the refresh cost prompt. After that, paid
    /// refreshes are sent without asking, and nothing here sets it back to true.
    /// </summary>
    private bool isShowCostTips = true;

    /// <summary>
    /// Chooses what the return button does: 0 closes the shop, 1 closes the reward preview, and any
    /// other value does nothing.
    /// </summary>
    private int mPanelIndex = 0;

    /// <summary>
    /// Keeps the five callback names from being registered twice; sureClose clears it when it
    /// unregisters them.
    /// </summary>
    public bool mIsRegisterKey = false;

    /// <summary>
    /// Rebuilt by GetNewShopItems. Each item's itemIndex equals its position, so a list index and
    /// the server-side index match.
    /// </summary>
    public List<DynamicShopItem> mItemList = new List<DynamicShopItem>();

    public bool mDebugKey = false;

    static AnnounceShopManager mInstance = null;

    /// <summary>
    /// Set after the first accepted item reply. Before that, open waits for the data instead of
    /// calling AnnounceManager.OpenShop at once.
    /// </summary>
    private bool mIsInitKey = false;

    /// <summary>
    /// Marks an open request that is waiting for the first item reply; recvSC_ANNOUNCE_SHOP_ITEMS
    /// consumes it by opening the shop.
    /// </summary>
    private bool mOpenPanelKey = false;

    /// <summary> 打开商店之前获取数据key </summary>
    private bool mIsOpenKey = false;

    private int mPerfCoupon         = -1;//装扮劵总数

    /// <summary>
    /// Version of the items held now. At -1 the next reply is applied unless the server also
    /// reports -1; for example, a reply with version 7 replaces the list and stores 7.
    /// </summary>
    private int mVersion            = -1;

    private int mCurrItemId         = -1;//当前选中商品Id

    /// <summary>
    /// Creates the instance on the first call, and every later call returns that same object.
    /// </summary>
    public static AnnounceShopManager getInstance()
    {
        if (mInstance == null)
        {
            mInstance = new AnnounceShopManager();
        }
        return mInstance;
    }

    //获取购买详情的物体
    private GameObject m_objItemDetail
    {
        get
        {
            // Returns the detail panel's GameObject, or null when no panel is attached, so callers
            // must check for null.
            if (mPanel != null)
            {
                GameObject _obj = mPanel.mUIData.AnnounceShopDetailPanel.gameObject;
                return _obj;
            }

            return null;
        }
    }

    public void init()
    {
    }

    /// <summary> 初始化界面 </summary>
    public void initUI()
    {
        // Without a panel there is nothing to build, so registration and avatar setup wait until
        // the panel setter calls this again.
        if (mPanel == null)
        {
            return;
        }

        if (!mIsRegisterKey)
        {
            mIsRegisterKey = true;
            MonoToScript.GetInstance().RegisterFunction("AnnounceShopManager::onBuyItemHandler", onBuyItemHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceShopManager::onRefreshHandler", onRefreshHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceShopManager::onReturnHandler", onReturnHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceShopManager::OnBuyHolding", ShowDetailPanel);
            MonoToScript.GetInstance().RegisterFunction("AnnounceShopManager::OnBuyHoldingRelease", HideDetailPanel);
        }
        //初始化角色avatar形象
        if (mPanel.mUIData.mPlayerAvatarBodyCtrl != null)
        {
            //装备stature
            short modelid = PlayerControl.GetInstance().ControlPlayer.ModelId;
            byte _sex = PlayerControl.GetInstance().ControlPlayer.PlayerSex;
            List<IxbeLix.AvatarInfo> _IxbeLixAvatarInfoList = PlayerControl.GetInstance().ControlPlayer.GetShowAvatarInfoList(true);
            byte _statureId = PlayerControl.GetInstance().ControlPlayer.StatureStage;
            List<IxbeLix.AvatarInfo> _vipAvatarInfoList = PlayerControl.GetInstance().ControlPlayer.GetVipAvatarInfoList();
            long _CharId = PlayerControl.GetInstance().ControlPlayer.CharId;
            List<IxbeLix.BadgeInfo> _badges = PlayerControl.GetInstance().ControlPlayer.badgeList;
            // Draws the controlled player's current look on the shop avatar, using sex, model,
            // stature, shown and VIP avatar pieces, and badges.
            mPanel.mUIData.mPlayerAvatarBodyCtrl.RefreshAvatar(_sex, modelid, 0, _IxbeLixAvatarInfoList, _statureId, _vipAvatarInfoList, _CharId, _badges, mPanel.mUIData.mPlayerRotationSliderEvent);
        }
    
        // Fills the grid from whatever list is held now, which may still be empty if no item reply
        // has arrived yet.
        mPanel.InitShopPanel(mItemList);
    }

    private void onBuyItemHandler(MonoToScriptBase MonoParam)
    {
        if (mPanel == null)
        {
            return;
        }
        // The first parameter is expected to be a boxed int position in mItemList; a value at or
        // above the list count is ignored.
        object ob = MonoParam.GetProgramParam1();
        if (ob != null)
        {
            int index = (int)ob;
            if (index < mItemList.Count)
            {
                //Hint 请确认是否进行装饰
                MessageTxt ent = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(48031);
                // If message 48031 is missing from the table, the confirmation box is shown with
                // an empty string.
                string hint = null == ent ? string.Empty : ent.SzMessage;
                // The item's itemIndex is passed as the callback data, and
                // CallBack_SendCSBuyAnnounceShopItem sends it to the server once the user
                // confirms.
                MessageBox.Instance.CreateMsgBox(hint, CallBack_SendCSBuyAnnounceShopItem, mItemList[index].itemIndex);
            }
        }
    }

    private void onRefreshHandler(MonoToScriptBase MonoParam)
    {
        SendCSRefreshAnnounceShopCost();
    }

    //关闭商店
    public void onReturnHandler(MonoToScriptBase MonoParam)
    {
        switch (mPanelIndex)
        { 
            case 0:
                {
                    close();
                    break;
                }

            case 1:
                {
                    AnnounceManager.getInstance().ClosePanelPreviewReward();
                    break;
                }
            default:
                break;
        }
    }

    public void openAndCloseHandler()
    {
        // Acts as a toggle: it closes when the shop is open and opens it otherwise.
        if (mIsOpenKey)
        {
            close();
            return;
        }
        open();
    }

    //打开获取商店数据
    public void open()
    {
        // Repeated calls while the shop is open send no second request.
        if (mIsOpenKey)
        {
            return;
        }
        mIsOpenKey = true;
        //商店界面初始化打开界面 不需要采用 更新界面方法
        if (!mIsInitKey)
        {
            mOpenPanelKey = true;
        }
        else
        {
            AnnounceManager.getInstance().OpenShop();
        }
        SendCSReqAnnounceShopItems();
    }

    /// <summary>
    /// Reads the daily free refresh count from the base config, giving 0 when the config or any
    /// link in it is missing.
    /// </summary>
    private int GeteveryDayFreeRefreshTimes()
    {
        int result = 0;
        NewBaseCfg _BaseCfg = DataLoader.GetInstance().GetNewBaseCfg();

        if (_BaseCfg != null)
        {
            AnnouncementCfg _AnnouncementCfg = _BaseCfg.AnnouncementCfg;
            if (_AnnouncementCfg != null && _AnnouncementCfg.AnnouncementRefreshCfg != null)
            {
                result = _AnnouncementCfg.AnnouncementRefreshCfg.AnnouncementFreeTimes;
            }
        }
        return result;
    }

    public void update()
    {
        if (mPanel == null)
        {
            return;
        }
        if (mPanel.mUIData != null)
        {
            //Hint 剩余刷新次数
            if (mremainRefreshTimes > 0)
            {
                mPanel.mUIData.RefreshManualObj_Active = false;
                mPanel.mUIData.RefreshFreeObj_Active = true;
                mPanel.mUIData.mShopUpdateTimeLabel_Text = mremainRefreshTimes + "/" + GeteveryDayFreeRefreshTimes();
            }
            else
            {
                mPanel.mUIData.RefreshManualObj_Active = true;
                mPanel.mUIData.RefreshFreeObj_Active = false;
                mPanel.mUIData.mShopUpdateCostLabel_Text = mUpdateCost.ToString();
            }
        }
    }
    /// <summary>
    /// 设置装扮劵数量
    /// </summary>
    /// <param name="_perCoupon"></param>
    public void setPerfCoupon(int _perCoupon)
    {
        mPerfCoupon = _perCoupon;
    }
    //关闭商店界面
    public void close()
    {
        // Hands the closing to AnnounceManager. mIsOpenKey is not cleared here but in sureClose,
        // which runs when the panel is set to null.
        if (!mIsOpenKey)
        {
            return;
        }
        AnnounceManager.getInstance().CloseShop();
    }

    public GUIAnnounce panel
    {
        get
        {
            return mPanel;
        }
        set
        {
            // sureClose runs before the reference is cleared, so the callbacks are unregistered
            // and the open flag is reset together.
            if (value == null)
            {
                sureClose();
                mPanel = value;
                return;
            }
            // initUI runs only when moving from no panel to a panel. A non-null value given while
            // a panel is already held is not stored, and only update runs.
            if (mPanel == null)
            {
                mPanel = value;
                initUI();
            }
            update();
        }
    }

    public void sureClose()
    {
        // Drops any pending open that was waiting for the first reply.
        if (mOpenPanelKey)
        {
            mOpenPanelKey = false;
        }

        if (mIsRegisterKey)
        {
            mIsRegisterKey = false;
            MonoToScript.GetInstance().UnregisterFunction("AnnounceShopManager::onBuyItemHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceShopManager::onRefreshHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceShopManager::onReturnHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceShopManager::OnBuyHolding");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceShopManager::OnBuyHoldingRelease");
        }
        mIsOpenKey = false;
    }

    void CallBack_SendCSBuyAnnounceShopItem(bool isOk, object obj)
    {
        // The data is the itemIndex boxed in onBuyItemHandler; nothing is sent when the user
        // cancels or when no data came back.
        if (obj == null)
        {
            return;
        }
        if (!isOk)
        {
            return;
        }
        int _id = (int)obj;
        SendCSBuyAnnounceShopItem(_id);
    }

    void OnBuySuccess()
    {
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ANNOUNCE_SHOP_ITEM_BUY_SUCCESS, 2f);
    }

    /// <summary> 置商店数据刷新 </summary>
    public void ResetAnnounceShopVersion()
    { 
        // Setting -1 makes the next item reply be applied even when the shop content on the server
        // has not changed.
        mVersion = -1;
    }

    //请求商店数据
    private void SendCSReqAnnounceShopItems()
    {
        CSReqAnnounceShopItems CSReqAnnounceShopItems = new CSReqAnnounceShopItems();
        CSReqAnnounceShopItems.Version = mVersion;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(CSReqAnnounceShopItems);
    }

    //发送购买商品
    void SendCSBuyAnnounceShopItem(int _id)
    {
        CSBuyAnnounceShopItem CSBuyAnnounceShopItem = new CSBuyAnnounceShopItem();
        CSBuyAnnounceShopItem.Index = _id;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(CSBuyAnnounceShopItem);
    }

    //请求刷新
    private void SendCSRefreshAnnounceShopCost()
    {
        string _hint = "";
        // A free refresh, or a paid one with the prompt turned off, goes out at once. Otherwise
        // the user confirms a prompt in which "{money}" is replaced by mUpdateCost.
        if (mremainRefreshTimes > 0)
        {
            SendCSRefreshAnnounceShopMsg();
        }
        else
        {
            if (!this.isShowCostTips)
            {
                SendCSRefreshAnnounceShopMsg();
            }
            else
            {
                int _cost = this.mUpdateCost;
                _hint = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.ANNOUNCE_SHOP_REFRESH_TIPS);
                _hint = _hint.Replace("{money}", _cost.ToString());
                MessageBox.Instance.CreateMsgBoxCheck(_hint, null, OnRefreshCheckCallBack);
            }
        }
    }

    //发送刷新
    private void SendCSRefreshAnnounceShopMsg()
    {
        CSRefreshAnnounceShopMsg _send = new CSRefreshAnnounceShopMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(_send);
    }

    //收到初始化信息
    public void recvSC_ANNOUNCE_SHOP_ITEMS(Thrift.Protocol.TBase _msg)
    {
        // The message is cast with as and used directly, so this handler expects an
        // SCAnnounceShopItems.
        SCAnnounceShopItems Msg = _msg as SCAnnounceShopItems;
        if (mVersion != Msg.ShopVersion)
        {
            mVersion = Msg.ShopVersion;
            
            GetNewShopItems(Msg.Items);
            if (mPanel != null)
            {
                mPanel.InitShopPanel(mItemList);
            }

            // Page count is rounded up; for example, 13 items at 6 per page gives Ceil(2.17) = 3
            // pages.
            mMaxPageNum = (int)Mathf.Ceil(mItemList.Count / (float)mPerPageNum);
            mUpdateCost = Msg.RefreshCost;
            mremainRefreshTimes = Msg.LeftFreeTimes;
            if (!mIsInitKey)
            {
                mIsInitKey = true;
            }
            // The first reply after an early open() opens the shop; other replies only redraw the
            // refresh widgets.
            if (mOpenPanelKey)
            {
                mOpenPanelKey = false;
                AnnounceManager.getInstance().OpenShop();
            }
            else
            {
                update();
            }
        }

    }

    //查询info返回的商品
    private void GetNewShopItems(List<ItemObject> tShopItems)
    {
        // A null item list leaves the previous items in place.
        if (tShopItems == null)
        {
            return;
        }

        // Cleared before rebuilding, so items from an older version never mix with the new list.
        mItemList.Clear();
        for (int i = 0; i < tShopItems.Count; ++i)
        {
            DynamicShopItem item = new DynamicShopItem();
            AnnounceShopNew _AnnounceShop = DataLoader.GetInstance().GetAnnounceShopNew(tShopItems[i].ItemId);
            AvatarPieces _avatarPieces = DataLoader.GetInstance().GetAvatarPieces(tShopItems[i].ItemId);
            item.mId = tShopItems[i].ItemId;
            item.itemIndex = i;
            item.itemCount = tShopItems[i].Count;
            // The shop table is checked first and the avatar pieces table second; a pieces entry
            // gives no type. An id found in neither table keeps only its id, index and count.
            if (_AnnounceShop != null)
            {
                item.itemName = _AnnounceShop.ItemName;
                item.type = _AnnounceShop.ItemType;
                item.amount = _AnnounceShop.Amount;
                item.itemID = _AnnounceShop.ItemID;
                item.mCost = _AnnounceShop.Price;
            }
            else if (_avatarPieces != null)
            {
                item.itemName = _avatarPieces.ItemName;
                item.amount = _avatarPieces.Amount;
                item.itemID = _avatarPieces.ItemID;
                item.mCost = _avatarPieces.Price;
            }
            mItemList.Add(item);
        }
    }

    //购买商品成功
    public void recvSC_BUY_ANNOUNCE_ITEM_SUCC(Thrift.Protocol.TBase _msg)
    {
        SCBuyAnnounceItemSucc Msg = _msg as SCBuyAnnounceItemSucc;
        if (mItemList == null)
        {
            return;
        }
        for (int i = 0; i < mItemList.Count; ++i)
        {
            DynamicShopItem item = mItemList[i];
            // Matches the server id against itemIndex, which GetNewShopItems set to the list
            // position.
            if (item != null && item.itemIndex == Msg.Id)
            {
                // One purchase takes one bundle of amount units; for example, count 5 with amount
                // 2 leaves 3.
                item.itemCount -= item.amount;
                if (mPanel != null)
                {
                    mPanel.UpdateShopPanel(i, item);
                }
                OnBuySuccess();
            }
        }
    }

    //刷新商店返回回调
    public void recvSC_REFRESH_ANNOUNCE_SHOP_COST(Thrift.Protocol.TBase _msg)
    {
        SCRefreshAnnounceShopCost Msg = _msg as SCRefreshAnnounceShopCost;
        int _cost = Msg.Cost;
        // The server-given cost is put into the "{money}" placeholder of message 49009, and
        // confirming sends the refresh through OnRefreshCheckCallBack.
        string _hint = DataLoader.GetInstance().GetMessageTxt(49009);
        _hint = _hint.Replace("{money}", _cost.ToString());
        MessageBox.Instance.CreateMsgBoxCheck(_hint, null, OnRefreshCheckCallBack);
    }

    //刷新商店返回商品
    public void recvSC_REFRESH_ANNOUNCE_SHOP_SUCC(Thrift.Protocol.TBase _msg)
    {
        SCRefreshAnnounceShopSucc Msg = _msg as SCRefreshAnnounceShopSucc;
        GetNewShopItems(Msg.Items);
        // Same bookkeeping as the initial item reply, but with no version check, so a successful
        // refresh always replaces the list.
        mMaxPageNum = (int)Mathf.Ceil(mItemList.Count / (float)mPerPageNum);
        mUpdateCost = Msg.RefreshCost;
        mremainRefreshTimes = Msg.LeftFreeTimes;
        update();

        // Redraws every slot after update, so the grid shows the new items.
        RefreshShopAllItems();

    }

    public void Recv_SCResetImproviseShopSucc(Thrift.Protocol.TBase _msg)
    {
        var Msg = _msg as SCResetImproviseShopSucc;

        RefreshShopAllItems();
    }
    public void Recv_RefreshTimes(int tim)
    {
        // Only stores the count; the widgets change at the next update call.
        mremainRefreshTimes = tim;
    }

    /// <summary>
    /// 刷新商店界面
    /// </summary>
    private void RefreshShopAllItems()
    { 
        if(mPanel == null)
        {
            return;
        }
        if (mItemList != null)
        {
            // The event clears any selected item before the slots are redrawn with new data.
            EventMgr.Instance.FireEvent(EEventType.Reset_AnnounceShop_NoSelect);
            for (int i = 0; i < mItemList.Count; ++i)
            {
                mPanel.UpdateShopPanel(i, mItemList[i]);
            }
        }
    }

    //刷新商店返回
    void OnRefreshCheckCallBack(bool bOK, bool bCheck, object param)
    {
        if (bOK)
        {
            // A ticked box turns the cost prompt off for later paid refreshes.
            if (bCheck)
            {
                isShowCostTips = false;
            }
            SendCSRefreshAnnounceShopMsg();
        }
    }

    private void onCallResetCostCount(bool bOK, object param)
    {
        if (bOK)
        {
            SendCSRefreshAnnounceShopMsg();
        }
    }
    public void UpdateShopPageIndex(int _index)
    {
        // The page label is one-based; for example, index 0 out of 3 pages shows "1/3".
        mCurrIndex = _index;
        update();
        if (mPanel != null)
        {
            if (mPanel.mUIData != null)
            {
                mPanel.mUIData.mShopPageIndexLabel_Text = (mCurrIndex + 1) + "/" + mMaxPageNum;
            }
        }
    }

    /// <summary> 当前玩家拥有的报幕币 </summary>
    public int announceMoney
    {
        get
        { 
            return mAnnounceMoney;
        }
        set
        {
            // Stored even without a panel; the label is written only while a panel and its UI data
            // exist.
            mAnnounceMoney = value;

            if (mPanel != null)
            {
                if (mPanel.mUIData != null)
                {
                    mPanel.mUIData.mAnnounceShopMoneyLabel_Text = mAnnounceMoney.ToString();
                }
            }
        }
    }

    /// <summary>
    /// 转化时间为00:00的形式
    /// </summary>
    /// <param name="_updateTime">时间戳</param>
    public string transTimeFormat(int _updateTime)
    {
        System.DateTime NowTime = MathUtility.TransSrvTimeStampToLocalTime(_updateTime);
        int nowHour = NowTime.Hour;
        int nowMinute = NowTime.Minute;
        // Only minutes are zero-padded and the hour is not; for example, 9:05 becomes "9:05" and
        // 14:30 becomes "14:30".
        if (NowTime.Minute < 10)
        {
            return nowHour + ":0" + NowTime.Minute;
        }

        return nowHour+":"+nowMinute;
    }

    public void ShowDetailPanel(MonoToScriptBase MonoParam)
    {
        // The press shows the detail panel only when the first parameter is a DynamicShopItem.
        if (MonoParam.GetProgramParam1() == null)
        {
            return;
        }
        DynamicShopItem _name = MonoParam.GetProgramParam1() as DynamicShopItem;
        if (_name == null)
        {
            return;
        }
        ShowAnnounceItemDetail(true, MonoParam);
    }

    public void HideDetailPanel(MonoToScriptBase MonoParam)
    {
        if (MonoParam.GetProgramParam1() == null)
        {
            return;
        }
        ShowAnnounceItemDetail(false, MonoParam);
    }

    private void ShowAnnounceItemDetail(bool bShow, MonoToScriptBase MonoParam)
    {
        DynamicShopItem item = null;
        CourseAwardItem itemAward = null;

        if (MonoParam.GetProgramParam1() != null)
        {
            item = MonoParam.GetProgramParam1() as DynamicShopItem;
        }

        if (MonoParam.GetProgramParam2() != null)
        {
            itemAward = MonoParam.GetProgramParam2() as CourseAwardItem;
        }

        // Both the shop item and a CourseAwardItem in the second parameter are needed; if either
        // is missing nothing changes.
        if (null == m_objItemDetail || item == null || itemAward == null)
        {
            return;
        }
        if (bShow)
        {
            // Pressing again while the panel is already visible does not restart the tween or
            // reload the details.
            if (m_objItemDetail.activeSelf)
            {
                return;
            }
            m_objItemDetail.SetActive(true);
            // Grows the panel to full scale over 0.2 seconds, passing true so the finish callback
            // keeps it active.
            TweenScale.Begin(m_objItemDetail, 0.2f, Vector3.one, OnShowAnnounceItemDetailFinished, true);
            if (panel != null)
            {
                panel.m_UIShopDetail.SetDetailInfo(MonoParam);
            }
        }
        else
        {
            if (panel.mUIData == null)
            {
                return;
            }
            if (panel.mUIData.AnnounceShopDetailPanel)
            {
                // Shrinks the panel to zero over 0.2 seconds, passing false; the object is
                // deactivated when the tween finishes.
                TweenScale.Begin(m_objItemDetail, 0.2f, Vector3.zero, OnShowAnnounceItemDetailFinished, false);
            }
        }
    }

    public void OnShowAnnounceItemDetailFinished(UITweener tween)
    {
        if (null == tween || null == tween.mUserParam || null == m_objItemDetail)
        {
            return;
        }
        // The tween's user parameter carries the show or hide choice. Showing pins the scale to
        // one, and both cases set active to match.
        bool bShow = (bool)tween.mUserParam;
        if (bShow)
        {
            m_objItemDetail.transform.localScale = Vector3.one;
        }
        m_objItemDetail.SetActive(bShow);
    }

    /// <summary>
    /// 当前面板序号
    /// </summary>
    public int CurPanelIndex
    {
        // Read by onReturnHandler to decide what the return button closes.
        set
        {
            mPanelIndex = value;
        }
        get
        {
            return mPanelIndex;
        }

    }

    //是否开启商城
    public bool IsOpen()
    {
        // True from open() until sureClose runs, including the time spent waiting for the first
        // reply.
        return mIsOpenKey;
    }

}
