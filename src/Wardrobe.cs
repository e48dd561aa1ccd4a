/*
 * Holds the wardrobe screen's state in one shared instance that is created eagerly. That state is
 * the chosen three-level category, a cache of cell lists built from Bag contents for each category
 * key, the current page and selection, and the wardrobe's own record of what the dancer wears.
 * Choosing a tab runs SelectLv2, then SelectLv3, then UpdateSelect, then InitItemCellData, which
 * fills the cache; WardrobeItemList, GetSmallPageData and TotalSmallPageCount then read it, and
 * the UI is told to redraw through EventMgr events. Clicking a cell tries clothes on the dancer
 * through PlayerControl and records them, and SendChangeAvatarMsg later compares that record with
 * Bag's equipped avatars before sending a change to the server. Sell, delete, gift, renew and
 * use-condition flows send network messages and take the replies in the Recv methods.
 */
using System;
using IxbeLix;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;
using GUIDefines;
using Object = UnityEngine.Object;
using UnityEngine;

public class Wardrobe
{
    /// <summary>
    /// Returns the instance created by the static field initializer; members such as IsVipWardrobe
    /// also read state through it.
    /// </summary>
    public static Wardrobe Instance
    {
        get { return s_Instance; }
    }

    /// <summary>
    /// ShowNewGetAvatarTips reads this flag to decide whether the new-avatar tip group may be
    /// shown.
    /// </summary>
    public bool GetShowGetNewAvatarTipsState() { return m_IsShowGetNewAvatarTips; }
    public void SetShowGetNewAvatarTipsState(bool isShowTips) { m_IsShowGetNewAvatarTips = isShowTips; }

    public bool bGive
    {
        get { return m_bGive; }
        set { m_bGive = value; }
    }

    public EThirdCategory ThirdType
    {
        get { return m_nLv3Type; }
    }

    /// <summary>
    /// Sets up collaborators and rebuilds state. The dancer is fetched only when both PlayerControl
    /// and the panel exist, so calling this before the panel is assigned leaves m_DancePlayer
    /// unchanged (null on first use). ChangeAwartar, TakeOut and ProcessDelAndSellEquip return
    /// early while the dancer is null. ResetData runs before the equip records are initialised, so
    /// the wardrobe record is cleared and then reloaded. The current record and oldEquipInfo are
    /// loaded together so that SendChangeAvatarMsg can later fall back to oldEquipInfo.
    /// </summary>
    public void InitData()
    {
        m_PlayerControl = PlayerControl.GetInstance();
        m_DataLoader = GlobalScriptInstanceMgr.Instance._DataLoader;
        m_NetWork = GlobalScriptInstanceMgr.Instance._NetWork;

        if (m_PlayerControl != null && panel != null)
        {
            m_DancePlayer = panel.GetDancePlayer();
        }

        ResetData();

        m_PlayerWardrobeEquip.InitPlayerWardrobeEquip();
        oldEquipInfo.InitPlayerWardrobeEquip();

        m_VipEquipList.Init();

        Bag.Instance.InitDefaultEquip();
    }

    public void InitSelectWardrobeType()
    {
        //--初始化当前选中类,策划要求每次重置到第一类
        SelectLv2(EWardrobeSecondCategory.All);
        // Fired after the selection so that UI listeners reset their first-level tab to match the
        // All second-level category just chosen.
        EventMgr.Instance.FireEvent(EEventType.ResetWardrobeFirstType, EWardrobeSecondCategory.All);
    }

    /// <summary>
    /// Clears the cell cache, the third-level tab list, pending sell queries, the wardrobe record
    /// and the VIP list, then returns to the All / ALL categories; the first-level type keeps its
    /// value. CurrShowSmallPage and IsShowDetail are set through their properties, so page and
    /// detail events fire even when the values were already 0 and false.
    /// </summary>
    public void ResetData()
    {
        if (m_dicItems != null)
        {
            m_dicItems.Clear();
        }

        if (null != m_lstLv3)
        {
            m_lstLv3.Clear();
        }

        m_QuerySellItem.Clear();

        m_nLv2Type = EWardrobeSecondCategory.All;
        m_nLv3Type = EThirdCategory.ALL;

        m_PlayerWardrobeEquip.ResetPlayerWardrobe();
        m_VipEquipList.Clear();

        mCurrSelectItem = null;
        CurrShowSmallPage = 0;

        m_bUpShowDetail = false;
        IsShowDetail = false;
    }
 
    public void OnEnterWardrobe()
    {
    }

    public void OnLeaveWardrobe()
    {
    }

    public WardrobeSellItem QuerySellItem
    {
        get { return m_QuerySellItem; }
    }

    public PlayerWardrobeEquip WardrobePlayerEquip
    {
        get { return m_PlayerWardrobeEquip; }
    }

    public VipEquipList WardrobeVipEquip
    {
        get { return m_VipEquipList; }
    }

    public WardrobeItemData RenewItem
    {
        get { return m_RenewItem; }
        set { m_RenewItem = value; }
    }

    public bool IsRenewForever
    {
        get { return m_bRenewForever; }
        set { m_bRenewForever = value; }
    }

    /// <summary>
    /// Looks up the cached list for the current first, second and third category types, packed as
    /// bytes with two zero fields by Mall.MakeKey. Returns null until InitItemCellData has built
    /// that combination, so callers must handle null. The returned object is the cached list
    /// itself, including the lock cells appended after the sorted items.
    /// </summary>
    public List<WardrobeItemData> WardrobeItemList
    {
        get
        {
            #region Safe.
            if (null == m_dicItems)
            { return null; }
            #endregion

            List<WardrobeItemData> list = null;

            long key = Mall.MakeKey((byte)m_nLv1Type, (byte)m_nLv2Type, (byte)m_nLv3Type, 0, 0);
            if (m_dicItems.TryGetValue(key, out list))
            {
                return list;
            }
            return null;
        }
    }

    /// <summary>
    /// Every assignment fires Wardrobe_ShowDetail with the new value, even when it is unchanged;
    /// this event is what shows or hides the detail panel.
    /// </summary>
    public bool IsShowDetail
    {
        get { return m_bShowDetail; }
        set
        {
            m_bShowDetail = value;
            EventMgr.Instance.FireEvent(EEventType.Wardrobe_ShowDetail, IsShowDetail);
        }
    }

    /// <summary>
    /// Hiding happens at once, but showing is deferred. With true the key is stored and a
    /// use-condition query is sent for mSelectDetailItem, and the panel appears only when
    /// Recv_SCUseItemConditionMsg copies mShowDetailKey into IsShowDetail. If mSelectDetailItem is
    /// null, nothing is sent and the detail stays as it was.
    /// </summary>
    public void ShowDetail(bool _showKey)
    {
        mShowDetailKey = _showKey;

        if (!_showKey)
        {
            IsShowDetail = false;
        }
        else
        {
            if (null != mSelectDetailItem)
            {
                Send_CSUseItemConditionMsg(mSelectDetailItem.BagItem.ItemTableID);
            }
        }
    }

    public bool IsUpShowDetail
    {
        get { return m_bUpShowDetail; }
        set { m_bUpShowDetail = value; }
    }

    public WardrobeItemData SelectItem
    {
        get { return mCurrSelectItem; }
    }

    /// <summary>获取当前使用物品的需求条件描述</summary>
    public string UseItemCondition
    {
        get { return m_szUseItemConditions; }
    }

    /// <summary>
    /// 获取试衣间当前选中的Avatar或者Prop的性别
    /// </summary>
    /// <returns></returns>
    public ShoppingCartSexType GetWardrobeSelectSexType()
    {
        // With no selection the result is None. Props map by their first type and avatars by their
        // base eSex.
        ShoppingCartSexType eSexType = ShoppingCartSexType.None;
        if (null == mCurrSelectItem)
        {
            eSexType = ShoppingCartSexType.None;
            return eSexType;
        }
        if (mCurrSelectItem.BagItem.Type == EBagItemType.EBagItemType_BaseItem)
        {
            // Prop
            PropsItem item = (PropsItem)mCurrSelectItem.BagItem;
            if (null != item)
            {
                // Item
                switch (item.ItemBase.EFirstType)
                {
                    case ItemFirstType.ItemFirstType_LotteryMale:
                        eSexType = ShoppingCartSexType.Male;
                        break;
                    // The lottery-female label shares the default branch, so the inner test
                    // separates it: lottery-female gives Female, and every other prop first type
                    // gives MaleAndFemale.
                    case ItemFirstType.ItemFirstType_LotteryFemale:
                    default:
                        if (item.ItemBase.EFirstType == ItemFirstType.ItemFirstType_LotteryFemale)
                        {
                            eSexType = ShoppingCartSexType.Female;
                        }
                        else
                        {
                            eSexType = ShoppingCartSexType.MaleAndFemale;
                        }
                        break;
                }
            }
        }
        else if (null != mCurrSelectItem.BagItem)
        {
            AvatarItem avatar = (AvatarItem)mCurrSelectItem.BagItem;
            // eSex 0, 1 and 2 map to Male, Female and MaleAndFemale; any other value gives None.
            switch (avatar.AvatarBase.eSex)
            {
                case 0:
                    eSexType = ShoppingCartSexType.Male;
                    break;
                case 1:
                    eSexType = ShoppingCartSexType.Female;
                    break;
                case 2:
                    eSexType = ShoppingCartSexType.MaleAndFemale;
                    break;
                default:
                    eSexType = ShoppingCartSexType.None;
                    break;
            }
        }
        return eSexType;
    }

    /// <summary>
    /// 获取小页数据
    /// </summary>
    /// <param name="nIndex"></param>
    /// <returns></returns>
    public WardrobeSmallPageData GetSmallPageData(int nIndex)
    {
        #region Safe.
        // Returns up to m_ncellCountPerPage (6) cells starting at nIndex * 6. It returns null when
        // the list is missing or empty, or when the index is outside the page count from
        // CommonHeader.CalcShowPage. Example: with 14 cells and nIndex 2 (if CalcShowPage reports
        // at least three pages), beginIndex is 12, cells 12 and 13 are added, and index 14 reaches
        // the list end, so the partial page is returned. Lock cells count as cells here.
        List<WardrobeItemData> list = WardrobeItemList;
        if (null == list || list.Count < 1)
        {
            return null;
        }
        #endregion

        int iMaxPage = CommonHeader.CalcShowPage(list.Count, m_ncellCountPerPage);
        #region Safe.
        if (nIndex < 0 || nIndex >= iMaxPage)
        { return null; }
        #endregion

        int beginIndex = nIndex * m_ncellCountPerPage;
        WardrobeSmallPageData data = new WardrobeSmallPageData();
        int endIndex = beginIndex;
        for (; endIndex < (m_ncellCountPerPage+ beginIndex); endIndex++)
        {
            if (endIndex >= WardrobeItemList.Count)
            {
                return data;
            }

            data.AddItem(list[endIndex]);
        }

        return data;
    }

    /// <summary>
    /// Each assignment fires both the page-info event and the grid event, even for the same value;
    /// MoveSmallPage avoids that by skipping an unchanged page.
    /// </summary>
    public int CurrShowSmallPage
    {
        get { return m_nSmallPage; }
        set
        {
            m_nSmallPage = value;
            EventMgr.Instance.FireEvent(EEventType.Wardrobe_UpdatePageInfo, m_nSmallPage);

            EventMgr.Instance.FireEvent(EEventType.Wardrobe_UpdateGrid, m_nSmallPage);
        }
    }

    /// <summary>
    /// Uses the same list and per-page count as GetSmallPageData, and gives 0 when the list is
    /// missing or empty.
    /// </summary>
    public int TotalSmallPageCount
    {
        get
        {
            List<WardrobeItemData> list = WardrobeItemList;
            if (null == list || list.Count < 1)
            {
                return 0;
            }

            int iMaxPage = CommonHeader.CalcShowPage(list.Count, m_ncellCountPerPage);
            return iMaxPage;
        }
    }

    public List<EWardrobeSecondCategory> Lv2List
    {
        get { return m_lstLv2; }
    }

    public List<EThirdCategory> Lv3List
    {
        get { return m_lstLv3; }
    }

    /// <summary>
    /// True when the second-level tab is Vip. In that case UpdateSelect shows the VIP tip and
    /// builds no cell list for the key.
    /// </summary>
    public bool IsVipWardrobe
    {
        get { return Instance.Lv2Type == (int)EWardrobeSecondCategory.Vip; }
    }

    #region Get
    public int Lv1Type
    {
        get { return (int)m_nLv1Type; }
    }
    public int Lv2Type
    {
        get { return (int)m_nLv2Type; }
    }
    public int Lv3Type
    {
        get { return (int)m_nLv3Type; }
    }
    #endregion

    /// <summary>
    /// Confirmation callback from UnLockCell. On OK it asks the server for a bag
    /// m_ncellCountPerSlot cells larger than now; for example, CellCount 100 gives ExpandCount 101.
    /// The sum is cast to short.
    /// </summary>
    private void UnlockMessageCallback(bool bOK, object obj)
    {
        if (!bOK)
        {
            return;
        }

        CSExpandBagMsg ExpandMsg = new CSExpandBagMsg();
        ExpandMsg.ExpandCount = (short)(m_ncellCountPerSlot + Bag.Instance.CellCount);
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(ExpandMsg);
    }

    /// <summary>
    /// Server reply to the expand request. Setting MaxCellCount and CellCount to the same BagCount
    /// makes the lock-cell count in InitItemCellData zero. The forced rebuild replaces only the
    /// current category's cached list, and the grid is redrawn from page 0; other cached categories
    /// keep their previous lists.
    /// </summary>
    public void RecvExpandBag(TBase _msg)
    {
        SCExpandBagResultMsg pBagResultMsg = (SCExpandBagResultMsg)_msg;
        if (null == pBagResultMsg)
        {
            return;
        }

        Bag.Instance.MaxCellCount = pBagResultMsg.BagCount;
        Bag.Instance.CellCount = pBagResultMsg.BagCount;
        InitItemCellData(true);

        EventMgr.Instance.FireEvent(EEventType.Wardrobe_InitGrid, 0);
    }

    /// <summary>
    /// Returns the index of the first lock cell in the current list, or -1 when the list is
    /// missing, empty or has no lock cell. Null entries are skipped.
    /// </summary>
    public int GetFirstLockIndex()
    {
        List<WardrobeItemData> list = WardrobeItemList;

        if (null == list || list.Count < 1)
        {
            return -1;
        }
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] == null)
            {
                continue;
            }
            else if (list[i].CellType == ECellType.Lock)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Refuses with a tip when diamonds plus bound diamonds are below Bag's unlock cost. Otherwise
    /// it shows a confirmation with the cost formatted into the text, and UnlockMessageCallback
    /// sends the expand request on OK.
    /// </summary>
    void UnLockCell(WardrobeItemData item)
    {
        if (Bag.Instance.Diamond + Bag.Instance.BindDiamond < Bag.Instance.UnlockCost)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.UNLOCK_BAG_NOMONEY, 1.5f);
            return;
        }

        string message = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.UNLOCK_BAG);
        
        if (Bag.Instance.Diamond + Bag.Instance.BindDiamond >= Bag.Instance.UnlockCost)
        {
            message = StringFormat.Format(message, Bag.Instance.UnlockCost);
        }

        MessageBox.Instance.CreateMsgBox(
            message,
            new MessageBox.MsgBoxCallback(UnlockMessageCallback), null);
    }

    public void MoveSmallPage(int nSmallPage)
    {
        if (CurrShowSmallPage == nSmallPage)
        {
            return;
        }
        CurrShowSmallPage = nSmallPage;
    }

    /// <summary>
    /// If the suit panel is showing, only its avatar is reset. Otherwise the wardrobe avatar is
    /// reset, data is reloaded and the All tab is selected, which rebuilds the grid. Nothing
    /// happens without a panel.
    /// </summary>
    public void Refresh()
    {
        if (mPanel != null)
        {
            if(mPanel.SuitPanelUI != null && mPanel.SuitPanelUI.hasShow)
            {
                mPanel.SuitPanelUI.ResetAvt();
            } 
            else
            {
                mPanel.ResetWardrobeAvt();

                InitData();
                InitSelectWardrobeType();
            }
        }
    }

    /// <summary>
    /// Toggles on mIsOpenKey, so the result depends on that flag having been cleared by sureClose
    /// after the last close.
    /// </summary>
    public void openAndCloseHandler()
    {
        if (mIsOpenKey)
        {
            close();
        }
        else
        {
            open();
        }
    }

    /// <summary>
    /// mIsOpenKey stops the UI being created twice. Return is registered as the title bar's back
    /// handler through the public UI parameters.
    /// </summary>
    public void open()
    {
        if (mIsOpenKey)
        {
            return;
        }
        mIsOpenKey = true;

        int nSexType = (int)EMainStageIndex.GirlWardrobeCloth;
        if (MusicDanceMain.GetInstance().SELECTED_SEX == 0)
        {
            nSexType = (int)EMainStageIndex.BoyWardrobeCloth;
        }

        DynamicUI.GetInstance().CreateUI(UI_ASSET_ID.WARDROBE_MENU_NEW, GUIBase.EUIShowType.Main);
        PublicUIMgr.Instance.SetPublicUIParam(Return);
    }

    public void update()
    {
    }

    /// <summary>
    /// Only returns to the root UI. mIsOpenKey stays true until sureClose runs, and the panel
    /// setter calls sureClose when it is assigned null.
    /// </summary>
    public void close()
    {
        if (!mIsOpenKey)
        {
            return;
        }

        DynamicUI.GetInstance().ReturnToRootUI();
    }

    /// <summary>
    /// 用于被动关闭以及其他无需返回操作的关闭
    /// </summary>
    public void sureClose()
    {
        mIsOpenKey = false;
    }

    /// <summary>
    /// Assigning null clears mIsOpenKey through sureClose and drops the panel. A non-null value is
    /// stored only when no panel is held, so a second panel cannot replace the first without a null
    /// assignment in between; initUI runs only on that first store.
    /// </summary>
    public GUIWardrobeNew panel
    {
        get
        {
            return mPanel;
        }

        set
        {
            if (value == null)
            {
                sureClose();
                mPanel = value;
            }
            else
            {
                if (mPanel == null)
                {
                    mPanel = value;
                    initUI();
                }
                update();
            }
        }
    }

    void initUI()
    {
    }

    public void ShowSuitPanel()
    {
        if (mPanel != null)
        {
            mPanel.ShowSuitPanel();
        }
    }

    /// <summary>
    /// 响应标题栏返回事件
    /// </summary>
    void Return()
    {
        // In a ground room the back button always returns to root. Otherwise, when Mall's
        // BOpenWardUI flag is set and no invite room is active, the flag is cleared, every UI is
        // destroyed and the mall is reopened. Every other case returns to root.
        if (GroundRoom.GetInstance().IsInGroundRoom())
        {
            DynamicUI.GetInstance().ReturnToRootUI();
            return;
        }

        if (!MatchRoom.Instance.InInviteRoom && Mall.Instance.BOpenWardUI)
        {
            Mall.Instance.BOpenWardUI = false;
            DynamicUI.GetInstance().DestroyAllUI();
            Mall.Instance.OpenMallUI();
        }
        else
        {
            DynamicUI.GetInstance().ReturnToRootUI();
        }
    }

    /// <summary>
    /// 使用物品
    /// </summary>
    public void UseItem()
    {
        #region Safe.
        // Only item cells holding a props bag item are used; avatars and lock cells fall through
        // without effect. An item that can be used in batches and has more than one copy opens the
        // number input instead. Otherwise the last selected mall item is hidden and one copy is
        // used at once.
        if (null == SelectItem)
        {
            return;
        }
        if (null == SelectItem.BagItem)
        {
            return;
        }
        if (SelectItem.CellType != ECellType.Item)
        {
            return;
        }
        #endregion

        if (SelectItem.BagItem.Type == EBagItemType.EBagItemType_BaseItem)
        {
            PropsItem item = (PropsItem)SelectItem.BagItem;
            if (null != item && null != item.ItemBase)
            {
                if (PropsItem.IsCanUseMore(item.ItemBase) && item.Count > 1)
                {
                    GUIInputNumberUI.OpenUI();
                }
                else
                {
                    if (null != mPanel)
                    {
                        mPanel.HideLastSelectMallItem();
                    }
                    Bag.Instance.UseItem(SelectItem.BagItem.ID, 1);
                }
            }
        }
    }
    #region Menu
    /// <summary>
    /// 选择一级菜单
    /// </summary>
    /// <param name="lv1"></param>
    public void SelectLv1(EWardrobeFirstCategory lv1)
    {
        // SetLv2 only clears the second-level list, and it returns early when that list is null.
        // For the All, Avatar and Item first-level types the lower levels go back to All / ALL;
        // other first-level types keep them. UpdateSelect(1) then clears the selection and
        // rebuilds the cells.
        if (null != panel)
        {
            panel.ResetLv3TabState();
        }
        m_nLv1Type = lv1;
        SetLv2(m_nLv1Type, m_lstLv2);
        switch (m_nLv1Type)
        {
            case EWardrobeFirstCategory.All:
            case EWardrobeFirstCategory.Avatar:
            case EWardrobeFirstCategory.Item:
                m_nLv2Type = EWardrobeSecondCategory.All;
                m_nLv3Type = EThirdCategory.ALL;
                break;
        }
        UpdateSelect(1);

    }

    /// <summary>
    /// 选择二级菜单
    /// </summary>
    /// <param name="lv2"></param>
    public void SelectLv2(EWardrobeSecondCategory lv2)
    {
        // Resets the third-level tabs and their position, rebuilds the third-level tab list for
        // the new category, and selects ALL. Only the Lv3 update event fires, through SelectLv3;
        // no Lv2 event is sent.
        if (null != panel)
        {
            panel.ResetLv3TabState();
            panel.ResetLv3Pos();
        }
        m_nLv2Type = lv2;
        SetLv3(m_nLv2Type, m_lstLv3);
        SelectLv3(EThirdCategory.ALL);
    }

    public void SelectLv3(EThirdCategory lv3)
    {
        // The grid is rebuilt through UpdateSelect before the panel plays the tab effect.
        m_nLv3Type = lv3;       
        UpdateSelect(3);

        if (null != panel)
        {
            panel.ShowLv3SelectEffect();
        }
    }

    void SetLv2(EWardrobeFirstCategory lv1, List<EWardrobeSecondCategory> lstLv2)
    {
        if (null == lstLv2)
        {
            return;
        }

        lstLv2.Clear();
    }

    /// <summary>
    /// Rebuilds the tab list in place. All lists every clothing, accessory and item type, and
    /// categories not listed, such as Vip, end with an empty list.
    /// </summary>
    void SetLv3(EWardrobeSecondCategory lv2, List<EThirdCategory> lstLv3)
    {
        if (null == lstLv3)
        {
            return;
        }

        lstLv3.Clear();

        switch (lv2)
        {
            case EWardrobeSecondCategory.All:
                lstLv3.Add(EThirdCategory.ALL);
                lstLv3.Add(EThirdCategory.Hair);
                lstLv3.Add(EThirdCategory.Cosmetics);
                lstLv3.Add(EThirdCategory.ClothUp);
                lstLv3.Add(EThirdCategory.ClothDown);
                lstLv3.Add(EThirdCategory.Shoes);
                lstLv3.Add(EThirdCategory.AccessoryHead);
                lstLv3.Add(EThirdCategory.AccessoryHand);
                lstLv3.Add(EThirdCategory.AccessoryBack);
                lstLv3.Add(EThirdCategory.AccessoryArm);
                lstLv3.Add(EThirdCategory.AccessoryLeg);
                lstLv3.Add(EThirdCategory.AccessoryTail);
                lstLv3.Add(EThirdCategory.AccessoryOther);
                lstLv3.Add(EThirdCategory.ItemConsumables);
                lstLv3.Add(EThirdCategory.ItemMaterial);
                lstLv3.Add(EThirdCategory.ItemHorn);
                lstLv3.Add(EThirdCategory.ItemOther);
                break;
            case EWardrobeSecondCategory.Avatar:
                lstLv3.Add(EThirdCategory.ALL);
                lstLv3.Add(EThirdCategory.Hair);
                lstLv3.Add(EThirdCategory.Cosmetics);
                lstLv3.Add(EThirdCategory.ClothUp);
                lstLv3.Add(EThirdCategory.ClothDown);
                lstLv3.Add(EThirdCategory.Shoes);
                break;
            case EWardrobeSecondCategory.Accessories:
                lstLv3.Add(EThirdCategory.ALL);
                lstLv3.Add(EThirdCategory.AccessoryHead);
                lstLv3.Add(EThirdCategory.AccessoryHand);
                lstLv3.Add(EThirdCategory.AccessoryBack);
                lstLv3.Add(EThirdCategory.AccessoryArm);
                lstLv3.Add(EThirdCategory.AccessoryLeg);
                lstLv3.Add(EThirdCategory.AccessoryTail);
                lstLv3.Add(EThirdCategory.AccessoryOther);
                break;
            case EWardrobeSecondCategory.Item:
                lstLv3.Add(EThirdCategory.ALL);
                lstLv3.Add(EThirdCategory.ItemConsumables);
                lstLv3.Add(EThirdCategory.ItemMaterial);
                lstLv3.Add(EThirdCategory.ItemHorn);
                lstLv3.Add(EThirdCategory.ItemOther);
                break;
            default:
                break;
        }
    }
    #endregion

    /// <summary>
    /// On every category change this clears the selection and hides details, then fires the event
    /// for the given level. Levels other than 1 to 3 fire none. For Vip it only shows the VIP tip.
    /// Otherwise it hides the tip, builds or reuses the cached list for the current key, and asks
    /// the grid to initialise at page 0.
    /// </summary>
    void UpdateSelect(int _level)
    {
        mCurrSelectItem = null;
        IsShowDetail = false;

        switch (_level)
        {
            case 1:
                EventMgr.Instance.FireEvent(EEventType.Wardrobe_UpdateLv1, null);
                break;
            case 2:
                EventMgr.Instance.FireEvent(EEventType.Wardrobe_UpdateLv2, null);
                break;
            case 3:
                EventMgr.Instance.FireEvent(EEventType.Wardrobe_UpdateLv3, null);
                break;
        }

        if (Instance.IsVipWardrobe)
        {
            EventMgr.Instance.FireEvent(EEventType.Wardrobe_ShowVipTip, true);
        }
        else
        {
            EventMgr.Instance.FireEvent(EEventType.Wardrobe_ShowVipTip, false);

            InitItemCellData(false);
            EventMgr.Instance.FireEvent(EEventType.Wardrobe_InitGrid, 0);
        }
    }

    /// <summary>
    /// Builds the cell list for the current category key once and caches it; with bForce the cached
    /// entry is removed first so it is rebuilt from Bag. Without bForce an existing entry is reused
    /// unchanged, so a cached list does not reflect bag changes until a forced rebuild or
    /// ResetData.
    /// </summary>
    void InitItemCellData(bool bForce)
    {
        long key = Mall.MakeKey((byte)m_nLv1Type, (byte)m_nLv2Type, (byte)m_nLv3Type, 0, 0);
        List<WardrobeItemData> list = null;


        if (bForce && m_dicItems.ContainsKey(key))
        {
            m_dicItems.Remove(key);
        }

        if (!m_dicItems.TryGetValue(key, out list))
        {
            list = new List<WardrobeItemData>();

            List<WardrobeItemData> listUsedAvt = new List<WardrobeItemData>();
            // All uses GetAll, Avatar and Accessories both use GetAvatar (which switches on the
            // second-level type again), and Item uses GetItem. Other second-level types leave the
            // list empty, so only lock cells are added.
            switch (m_nLv2Type)
            {
                case EWardrobeSecondCategory.All:
                    GetAll(list, listUsedAvt);
                    break;
                case EWardrobeSecondCategory.Avatar:
                    GetAvatar(list, listUsedAvt);
                    break;
                case EWardrobeSecondCategory.Accessories:
                    GetAvatar(list, listUsedAvt);
                    break;
                case EWardrobeSecondCategory.Item:
                   GetItem(list);
                    break;
            }

            // For All, GetAll has put equipped avatars in listUsedAvt and everything else in list.
            // For Avatar, GetAvatar has put everything in list and listUsedAvt is empty. The two
            // are joined and sorted by descending BagItem ID, so the join order matters only among
            // equal IDs.
            if (m_nLv2Type == (int)EWardrobeSecondCategory.All || m_nLv2Type == EWardrobeSecondCategory.Avatar)
            {
                listUsedAvt.AddRange(list);
                SortItemByTime(ref listUsedAvt);
                list = listUsedAvt;
            }

            // 对获取到的物品进行排序
            SortItemByTime(ref list);
            // The list is cached before lock cells are appended; because it is the same object,
            // the lock cells also end up in the cached list.
            m_dicItems.Add(key, list);

            // 先将已申请和应该空的进行追加
            int currCount = Bag.Instance.CurrItemsCount;
            int ableCount = Bag.Instance.CellCount - Bag.Instance.CurrItemsCount;
            // dsbCount is the number of cells the bag could have but has not unlocked, and each
            // becomes a lock cell at the end. Example: MaxCellCount 120 and CellCount 100 give 20
            // lock cells. After RecvExpandBag the two counts are equal and none are added; a
            // negative difference also adds none.
            int dsbCount = Bag.Instance.MaxCellCount - Bag.Instance.CellCount;

            for (int i = 0; i < dsbCount; ++i)
            {
                // Passing list.Count makes each lock cell's index equal to its position in the
                // list.
                WardrobeItemData item = WardrobeItemData.CreateItem(ECellType.Lock, list.Count);
                list.Add(item);
            }
        }
    }


    /// <summary>
    /// 获取全部
    /// </summary>
    /// <param name="_itemList"></param>
    void GetAll(List<WardrobeItemData> _itemList, List<WardrobeItemData> _usedAvtList)
    {
        // In this class GetAll is called only from InitItemCellData's All branch, so the All case
        // is the one that runs. Equipped avatars with a base and a positive ID go to _usedAvtList
        // and bag avatars go to _itemList, both through CheckAllLv2. Props with a base are added
        // when the third-level type matches.
        switch (m_nLv2Type)
        {
            case EWardrobeSecondCategory.All:
                foreach (AvatarItem child in Bag.Instance.EquipsAvatar)
                {
                    if (child == null || child.AvatarBase == null)
                    { continue; }

                    if (child.ID <= 0)
                    { continue; }

                    CheckAllLv2(child, _usedAvtList);
                }

                foreach (AvatarItem child in Bag.Instance.AvatarItemList)
                {
                    if (child == null)
                    { continue; }

                    CheckAllLv2(child, _itemList);
                }

                foreach (PropsItem took in Bag.Instance.PropsItemList)
                {
                    if (took == null || took.ItemBase == null)
                    {
                        continue;
                    }

                    // A third-level value of 0 lets every prop through; otherwise only props whose
                    // ThirdType equals it are added.
                    if (m_nLv3Type == 0 || (int)m_nLv3Type == took.ItemBase.ThirdType)
                    {
                        WardrobeItemData item = new WardrobeItemData(took, false, _itemList.Count);
                        _itemList.Add(item);
                    }
                }
                break;
            case EWardrobeSecondCategory.Avatar:
                foreach (AvatarItem child in Bag.Instance.EquipsAvatar)
                {
                    if (child == null || child.AvatarBase == null)
                    { continue; }

                    if (child.ID <= 0)
                    { continue; }

                    CheckClothingLv2(child, _itemList);
                }

                foreach (AvatarItem child in Bag.Instance.AvatarItemList)
                {
                    if (child == null)
                    { continue; }

                    CheckClothingLv2(child, _itemList);
                }
                break;
            case EWardrobeSecondCategory.Accessories:
                foreach (AvatarItem child in Bag.Instance.AvatarItemList)
                {
                    if (child == null)
                    { continue; }

                    CheckAccessoyLv2(child, _itemList);
                }

                foreach (AvatarItem child in Bag.Instance.EquipsAvatar)
                {
                    if (child == null || child.AvatarBase == null)
                    { continue; }

                    if (child.ID <= 0)
                    { continue; }

                    CheckAccessoyLv2(child, _itemList);
                }
                break;
            case EWardrobeSecondCategory.Item:
                foreach (PropsItem took in Bag.Instance.PropsItemList)
                {
                    if (took == null)
                    { continue; }

                    WardrobeItemData item = new WardrobeItemData(took, false, _itemList.Count);
                    _itemList.Add(item);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 获取装扮
    /// </summary>
    /// <param name="_itemList"></param>
    void GetAvatar(List<WardrobeItemData> _itemList, List<WardrobeItemData> _usedAvtList)
    {
        // Reached for the Avatar and Accessories second-level types. For Avatar, equipped and bag
        // avatars both go into _itemList through CheckClothingLv2; _usedAvtList is filled only in
        // the All case.
        switch (m_nLv2Type)
        {
            case EWardrobeSecondCategory.All:
                #region 全部里的装扮属性
                foreach (AvatarItem child in Bag.Instance.EquipsAvatar)
                {
                    if (child == null || child.AvatarBase == null)
                    { continue; }

                    if (child.ID <= 0)
                    { continue; }

                    CheckAllLv2(child, _usedAvtList);
                }

                foreach (AvatarItem child in Bag.Instance.AvatarItemList)
                {
                    if (child == null)
                    { continue; }

                    CheckAllLv2(child, _itemList);
                }
                #endregion
                break;
            case EWardrobeSecondCategory.Avatar:
                #region 装扮属性
                foreach (AvatarItem child in Bag.Instance.EquipsAvatar)
                {
                    if (child == null || child.AvatarBase == null)
                    { continue; }

                    if (child.ID <= 0)
                    { continue; }

                    CheckClothingLv2(child, _itemList);
                }

                foreach (AvatarItem child in Bag.Instance.AvatarItemList)
                {
                    if (child == null)
                    { continue; }

                    CheckClothingLv2(child, _itemList);
                }
                #endregion
                break;
            case EWardrobeSecondCategory.Accessories:
                #region 饰品属性
                // Accessories takes bag avatars before equipped ones, the reverse of the clothing
                // case. After the descending-ID sort in InitItemCellData, this order survives only
                // among equal IDs.
                foreach (AvatarItem child in Bag.Instance.AvatarItemList)
                {
                    if (child == null)
                    { continue; }

                    CheckAccessoyLv2(child, _itemList);
                }

                foreach (AvatarItem child in Bag.Instance.EquipsAvatar)
                {
                    if (child == null || child.AvatarBase == null)
                    { continue; }

                    if (child.ID <= 0)
                    { continue; }

                    CheckAccessoyLv2(child, _itemList);
                }
                #endregion
                break;
            case EWardrobeSecondCategory.Item:
                break;
        }
    }

    /// <summary>
    /// 获取道具
    /// </summary>
    /// <param name="_itemList"></param>
    void GetItem(List<WardrobeItemData> _itemList)
    {
        // Only the Item second-level type fills the list. Each cell is created with the count
        // before adding, so its index equals its position when it passes the third-level filter.
        if (m_nLv2Type == EWardrobeSecondCategory.Item)
        {
            foreach (PropsItem took in Bag.Instance.PropsItemList)
            {
                if (took == null)
                { continue; }

                WardrobeItemData item = new WardrobeItemData(took, false, _itemList.Count);

                int thirdType = took.ItemBase.ThirdType;

                // 这里的策划需求是，服装指定属性过中是没有Item分类的，则All下的Item显示所有的，而如果他点击了
                // Item右侧的3级菜单时则只显示那个页签的内容
                if (m_nLv3Type == 0 || thirdType == (int)m_nLv3Type)
                {
                    _itemList.Add(item);
                }
            }
            return;
        }
    }

    void GetBag(List<WardrobeItemData> _itemList)
    {
        switch (m_nLv2Type)
        {
            case EWardrobeSecondCategory.All:
                #region 全部里的装扮属性
                foreach (AvatarItem child in Bag.Instance.EquipsAvatar)
                {
                    if (child == null || child.AvatarBase == null)
                    { continue; }

                    if (child.ID <= 0)
                    { continue; }

                    CheckAllLv2(child, _itemList);
                }

                foreach (AvatarItem child in Bag.Instance.AvatarItemList)
                {
                    if (child == null)
                    { continue; }

                    CheckAllLv2(child, _itemList);
                }

                foreach (PropsItem took in Bag.Instance.PropsItemList)
                {
                    if (took == null)
                    { continue; }

                    WardrobeItemData item = new WardrobeItemData(took, false, _itemList.Count);
                    _itemList.Add(item);
                }
                #endregion
                break;

            case EWardrobeSecondCategory.Avatar:
                #region 装扮属性
                foreach (AvatarItem child in Bag.Instance.EquipsAvatar)
                {
                    if (child == null || child.AvatarBase == null)
                    { continue; }

                    if (child.ID <= 0)
                    { continue; }

                    CheckClothingLv2(child, _itemList);
                }

                foreach (AvatarItem child in Bag.Instance.AvatarItemList)
                {
                    if (child == null)
                    { continue; }

                    CheckClothingLv2(child, _itemList);
                }
                #endregion
                break;
            case EWardrobeSecondCategory.Accessories:
                #region 饰品属性
                foreach (AvatarItem child in Bag.Instance.AvatarItemList)
                {
                    if (child == null)
                    { continue; }

                    CheckAccessoyLv2(child, _itemList);
                }

                foreach (AvatarItem child in Bag.Instance.EquipsAvatar)
                {
                    if (child == null || child.AvatarBase == null)
                    { continue; }

                    if (child.ID <= 0)
                    { continue; }

                    CheckAccessoyLv2(child, _itemList);
                }
                #endregion
                break;
            case EWardrobeSecondCategory.Item:
                #region 道具
                foreach (PropsItem took in Bag.Instance.PropsItemList)
                {
                    if (took == null)
                    { continue; }

                    WardrobeItemData item = new WardrobeItemData(took, false, _itemList.Count);
                    _itemList.Add(item);
                }
                #endregion
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 全部二级子项检查
    /// </summary>
    /// <param name="child"></param>
    /// <param name="_itemList"></param>
    void CheckAllLv2(AvatarItem child, List<WardrobeItemData> _itemList)
    {
        // Adds an avatar cell when the third-level type is 0 or equals the avatar's ThirdType. No
        // part-group check is made, so under All every avatar type can appear. The index given is
        // the list count, which is the position the cell takes if added.
        WardrobeItemData item = new WardrobeItemData(child, true, _itemList.Count);
        int thirdType = child.AvatarBase.ThirdType;

        if (m_nLv3Type == 0 || thirdType == (int)m_nLv3Type)
        {
            _itemList.Add(item);
        }
    }

    /// <summary>
    /// 全部二级服饰检查
    /// </summary>
    /// <param name="child"></param>
    /// <param name="_itemList"></param>
    void CheckClothingLv2(AvatarItem child, List<WardrobeItemData> _itemList)
    {
        // A ThirdType above 17 is rejected first. Because && binds tighter than ||, the test
        // reads: one of the five clothing types while the third-level type is 0, or ThirdType
        // equal to the selected third-level type. Examples: with Hair selected, a Hair avatar
        // passes; with 0 selected, an AccessoryHead avatar fails.
        if (child.AvatarBase.ThirdType > 17)
        { return; }

        int thirdType = child.AvatarBase.ThirdType;
        if (((int)EThirdCategory.Hair == thirdType ||
            (int)EThirdCategory.Cosmetics == thirdType ||
            (int)EThirdCategory.ClothUp == thirdType ||
            (int)EThirdCategory.ClothDown == thirdType ||
            (int)EThirdCategory.Shoes == thirdType) && m_nLv3Type == 0 || thirdType == (int)m_nLv3Type)
        {
            WardrobeItemData item = new WardrobeItemData(child, true, _itemList.Count);
            _itemList.Add(item);
        }
    }

    /// <summary>
    /// 全部二级饰品检查
    /// </summary>
    /// <param name="child"></param>
    /// <param name="_itemList"></param>
    void CheckAccessoyLv2(AvatarItem child, List<WardrobeItemData> _itemList)
    {
        // Same shape as CheckClothingLv2 but for the seven accessory types: an accessory passes
        // under third-level 0, and any avatar passes whose ThirdType equals the selected type.
        if (child.AvatarBase.ThirdType > 17)
        { return; }

        int thirdType = child.AvatarBase.ThirdType;
        if (((int)EThirdCategory.AccessoryHead == thirdType ||
            (int)EThirdCategory.AccessoryHand == thirdType ||
            (int)EThirdCategory.AccessoryBack == thirdType ||
            (int)EThirdCategory.AccessoryArm == thirdType ||
            (int)EThirdCategory.AccessoryLeg == thirdType ||
            (int)EThirdCategory.AccessoryTail == thirdType ||
            (int)EThirdCategory.AccessoryOther == thirdType) && m_nLv3Type == 0 || thirdType == (int)m_nLv3Type)
        {
            WardrobeItemData item = new WardrobeItemData(child, true, _itemList.Count);
            _itemList.Add (item);
        }
    }

    /// <summary>
    /// Replaces the caller's list with a new list ordered by descending BagItem ID. LINQ
    /// OrderByDescending is stable, so equal IDs keep their order. A null or empty list is left as
    /// it is, and the return value is always 0. Every element needs a non-null BagItem; lock cells
    /// are appended only after sorting, so they take no part in it.
    /// </summary>
    private static int SortItemByTime(ref List<WardrobeItemData> listArray)
    {
        if (null == listArray || listArray.Count == 0)
        {
            return 0;
        }

        listArray = listArray.OrderByDescending(item => item.BagItem.ID).ToList();
        return 0;
    }

    private static int SortItemByTime(WardrobeItemData item1, WardrobeItemData item2)
    {
        if (null == item1)
        {
            if (null == item2)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        if (item2 == null)
        {
            return -1;
        }


        if (item1.BagItem == null && item2.BagItem == null)
        {
            return 0;
        }
        else if (item1.BagItem != null && item2.BagItem == null)
        {
            return -1;
        }
        else if (item1.BagItem == null && item2.BagItem != null)
        {
            return 1;
        }
        int iItem1RealObjectID = (int)(item1.BagItem.ID & 0x00000000FFFFFFFF);
        int iItem2RealObjectID = (int)(item2.BagItem.ID & 0x00000000FFFFFFFF);
        if (iItem1RealObjectID > iItem2RealObjectID)
        {
            return -1;
        }
        else if (iItem1RealObjectID < iItem2RealObjectID)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// 获取某个衣服
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public WardrobeItemData GetItemData(long id)
    {
        // Switches the stored category to All / All / ALL without firing events or rebuilding,
        // then searches the cached All list by bag item ID. Returns null when that list has not
        // been built or the ID is absent. The changed category remains for later WardrobeItemList
        // reads.
        m_nLv1Type = EWardrobeFirstCategory.All;
        m_nLv2Type = EWardrobeSecondCategory.All;
        m_nLv3Type = EThirdCategory.ALL;

        List<WardrobeItemData> list = WardrobeItemList;
        if (null == list)
        {
            return null;
        }

        foreach (WardrobeItemData item in list)
        {
            if (null != item && null != item.BagItem && item.BagItem.ID == id)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// 脱衣服
    /// </summary>
    /// <param name="item"></param>
    void TakeOut(WardrobeItemData item)
    {
        #region Safe.
        // Works only on avatar cells and only with a dancer present. With no default avatar for
        // the part, the part is stripped and its record entry removed. With a default, a default
        // avatar whose part may be bare is stripped too; otherwise the default is put on through
        // ChangeAwartar, which also updates the record.
        if (null == item || null == item.BagItem || null == m_DancePlayer)
        { return; }
        #endregion

        // 只能脱除服装
        if (item.BagItem.Type != EBagItemType.EBagItemType_BaseAvatar)
        { return; }

        AvatarItem curr = (AvatarItem)item.BagItem;
        if (curr == null || curr.AvatarBase == null) return;
        
        AvatarItem defaultAvatar = Bag.Instance.GetDefaultAvatarByType(curr.AvatarBase.ePart);

        if (null == defaultAvatar)
        {
            m_PlayerControl.TakeOffAvatar(m_DancePlayer, curr.AvatarBase.ePart);
            m_PlayerWardrobeEquip.DelWardrobePlayerEquip(item);
        }
        else
        {
            if (IsDefaultCanTakeOut(item))
            {
                m_PlayerControl.TakeOffAvatar(m_DancePlayer, curr.AvatarBase.ePart);
                m_PlayerWardrobeEquip.DelWardrobePlayerEquip(item);
            }
            else
            {
                ChangeAwartar(defaultAvatar);
            }
        }
    }

    /// <summary>
    /// True only for an avatar whose ID is one of Bag's default avatars and whose part
    /// GlobalFunction.IsCanTakeoffSkinPart allows to be bare.
    /// </summary>
    bool IsDefaultCanTakeOut(WardrobeItemData item)
    {
        if (null == item || null == item.BagItem)
        { return false; }

        if (item.BagItem.Type != EBagItemType.EBagItemType_BaseAvatar)
        {
            return false;
        }

        AvatarItem avatarItem = item.BagItem as AvatarItem;
        if (avatarItem == null) return false;

        if ((null != Bag.Instance.GetDefaultAvatarByID(item.BagItem.ID))
            && GlobalFunction.IsCanTakeoffSkinPart(avatarItem.AvatarBase.ePart))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 选中某个Slot
    /// </summary>
    /// <param name="item"></param>
    public void ClickSlot(WardrobeItemData item)
    {
        #region Safe.
        // Lock cells start the unlock flow, and cells with no bag item do nothing. Otherwise the
        // detail panel is hidden and the avatar or prop is handled before Wardrobe_UpdateSelect
        // fires; early returns skip that event.
        if (null == item)
        {
            return;
        }
        #endregion

        // 物品解锁
        if (item.CellType == ECellType.Lock)
        {
            UnLockCell(item);
            return;
        }

        if (null == item.BagItem)
        {
            return;
        }

        IsShowDetail = false;

        bool bTryIt = false;
        switch (item.BagItem.Type)
        {
            case EBagItemType.EBagItemType_BaseAvatar:
                #region 衣服
                AvatarItem took = (AvatarItem)item.BagItem;
                // 判空
                if (null == took
                    || null == took.AvatarBase)
                {
                    break;
                }

                // 如果是特定的位置（E_Avatar_Part里对应的部位）则每次选中都先脱掉，1是为了让角色的初始
                // 装扮被脱掉；2是为了特效的显示，否则如果再次选中当前身上穿的衣服则不会显示特效
                if (GlobalFunction.IsCanTakeoffSkinPart(took.AvatarBase.ePart))
                {
                    // For parts that may be bare, a click toggles: a worn item is taken off and an
                    // unworn one is tried on.
                    if (m_PlayerWardrobeEquip.IsWeared(item.BagItem.ID))
                    {
                        bTryIt = false;
                    }
                    else
	                {
                        bTryIt = true;
	                }
                    
                }
                else
                {
                    // For other parts, clicking a worn item swaps in the part's default avatar
                    // instead of leaving the part bare. Clicking a worn default avatar returns at
                    // once without the select event. If the table has no base or the part has no
                    // default, bTryIt stays false and the item is taken off.
                    if (!m_PlayerWardrobeEquip.IsWeared(item.BagItem.ID)) 
                    {
                        bTryIt = true;
                    }
                    else
                    {
                        //--初始装备不佩戴
                        bool isVIPAvatar = null != Bag.Instance.GetDefaultAvatarByID(item.BagItem.ID);
                        if (isVIPAvatar) return;

                        BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(item.BagItem.ItemTableID);
                        if (baseAvatar != null)
                        {
                            AvatarItem defaultItem = Bag.Instance.GetDefaultAvatarByType(baseAvatar.ePart);
                            if (null != defaultItem)
                            {
                                took = defaultItem;
                                bTryIt = true;
                            }
                        }
                    }
                }
                
                if (bTryIt)
                {
                    // The selection is stored before the sex check, so it remains even when the
                    // limit tip is shown and nothing is worn. A base eSex of 2 fits either dancer
                    // sex. A null dancer also leads to the tip.
                    mCurrSelectItem = item;
                    // 表演者不为null，且性别和服装一样或者服装是男女通用的才可以换装
                    if (null != m_DancePlayer
                        && (m_DancePlayer.PlayerSex == took.AvatarBase.eSex || took.AvatarBase.eSex == 2))
                    {
                        ChangeAwartar(took);
                        m_VipEquipList.IsWeared(took.AvatarBase.ePart, true);
                    }
                    else
                    {
                        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.WARDROBE_SEX_LIMIT, 0);
                    }
                }
                else
                {
                    // The selection is cleared before TakeOut, so the select event that follows
                    // reports no selected item.
                    mCurrSelectItem = null;
                    // 脱光衣服
                    TakeOut(item);
                }
                #endregion
                break;
            case EBagItemType.EBagItemType_BaseItem:
                #region 道具
                PropsItem props = (PropsItem)item.BagItem;

                // 因为要点击之后才显示时间进度条，所以先保存点击选择的物品
                mCurrSelectItem = item;

                // A sticking-room card that is in use and has a positive valid time returns before
                // the select event, although the selection has already been stored.
                BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(item.BagItem.ItemTableID);
                if (baseItem != null)
                {
                    if (baseItem.EFirstType == ItemFirstType.ItemFirstType_StickRoomCard
                        && item.BagItem.IsBagUsing && item.BagItem.ValidTime > 0)
                    { return; }
                }
                #endregion
                break;
            default:
                break;
        }

        EventMgr.Instance.FireEvent(EEventType.Wardrobe_UpdateSelect, null);
    }

    /// <summary>
    /// 更换装备
    /// </summary>
    /// <param name="_avatarItem"></param>
    public void ChangeAwartar(AvatarItem _avatarItem)
    {
        #region Safe.
        // Puts the avatar on the dancer, then syncs the wardrobe record from the dancer's change
        // lists. Each taken-off table ID whose base is found removes the record entry for that
        // part, and then the new avatar is recorded. Removals run first, so a taken-off item that
        // shares the new avatar's part cannot erase the new entry. When the put-on list has more
        // than one ID, linked pieces that are default-avatar templates are also recorded. The
        // change animation plays last.
        if (null == _avatarItem || null == _avatarItem.AvatarBase || null == m_DancePlayer)
        { return; }
        #endregion

        // 只有换装不做换装记录
        List<int> listPreDel = null;
        List<int> listChangedIds = null;

        int nFootId = m_PlayerControl.PutOnAvatar(m_DancePlayer, _avatarItem.ItemTableID, _avatarItem.colorDiyData, _avatarItem.evoDiyData);
        listPreDel = m_DancePlayer.GetAvatarChangeTakeOff();
        listChangedIds = m_DancePlayer.GetAvatarChangePutOn();

        for (int i = 0; i < listPreDel.Count; ++i)
        {
            BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(listPreDel[i]);
            if (null != baseAvatar)
            {
                AvatarItem item = m_PlayerWardrobeEquip.GetWardrobePlayerEquipByPart(baseAvatar.ePart);
                if (null != item)
                {
                    m_PlayerWardrobeEquip.DelWardrobePlayerEquipByItem(item);
                }
            }
        }

        // 表演者自己穿上的衣服
        m_PlayerWardrobeEquip.UpdateWardrobePlayerEquip(_avatarItem);
        // 服装连带穿的没被保存过的将其保存
        if (listChangedIds.Count > 1)
        {
            Bag bag = Bag.Instance;
            for (int index = 0; index < listChangedIds.Count; index++)
            {
                int itemId = listChangedIds[index];
                if (_avatarItem.ItemTableID == itemId)
                {
                    continue;
                }
                AvatarItem defaultItem = bag.GetDefaultAvatarByTemplateId(itemId);
                if (null != defaultItem)
                {
                    m_PlayerWardrobeEquip.UpdateWardrobePlayerEquip(defaultItem);
                }
            }
        }
        m_DancePlayer.PlayChangeAvatarAnim(_avatarItem.AvatarBase);
    }

    public void ClearSelectItem()
    {
        mCurrSelectItem = null;
    }

    void UpdateAddItem(object obj)
    {
        long itemInstanceId = 0;
        int itemIndex = 0;
        if (null != mCurrSelectItem && null != mCurrSelectItem.BagItem)
        {
            itemInstanceId = mCurrSelectItem.BagItem.ID;
        }
        else
        {
            mCurrSelectItem = null;
        }
        InitItemCellData(true);
        itemIndex = 0;
        mCurrSelectItem = null;
        List<WardrobeItemData> list = WardrobeItemList;
        if (null != list && 0 != itemInstanceId)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                WardrobeItemData item = list[i];
                if (null == item || null == item.BagItem)
                {
                    continue;
                }
                if (item.BagItem.ID == itemInstanceId)
                {
                    itemIndex = i;
                    mCurrSelectItem = item;
                    break;
                }
            }
        }

        int iPage = itemIndex / m_ncellCountPerPage;
        EventMgr.Instance.FireEvent(EEventType.Wardrobe_InitGrid, iPage);
        CurrShowSmallPage = iPage;
        EventMgr.Instance.PushEvent(EEventType.Wardrobe_MoveGrid, iPage);
    }

    /// <summary>
    /// 出售物品
    /// </summary>
    public void SellItem()
    {
        #region Safe.
        // With no selected bag item a tip is shown. Items failing IsCanDel get the not-sellable
        // tip; otherwise a price query starts, and the sale itself waits for RecvSellItemPrice and
        // the player's confirmation.
        if (null == mCurrSelectItem || null == mCurrSelectItem.BagItem)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.WARDROBE_NOTSELECTTARGET, 2.0f);
            return;
        }
        #endregion

        if (IsCanDel())
        {
            // A price query already pending for this ID blocks a second one until
            // RecvSellItemPrice removes it.
            if (m_QuerySellItem.IsSeqSell(mCurrSelectItem.BagItem.ID))
            {
                return;
            }

            // This runs before the price query, so an equipped avatar being sold is taken off and
            // the change is sent even if the player later cancels the price dialog.
            ProcessGiveSellDel();

            m_QuerySellItem.AddSqlSell(mCurrSelectItem.BagItem.ID);

            CSQuerySellItemPriceMsg msg = new CSQuerySellItemPriceMsg();
            msg.InstanceId = mCurrSelectItem.BagItem.ID;

            m_NetWork.StartSendMsg(msg);
        }
        else
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.INIT_EQUIP_NOT_SELL, 2.0f);
        }
    }

    /// <summary>
    /// The pending entry is cleared first, even when the wardrobe UI is hidden and no dialog
    /// follows. The name comes from the avatar or prop base and stays empty for other bag item
    /// types. The dialog text is SELL_ITEM_TIP formatted with the name, count and currency text.
    /// The instance ID travels as the callback payload, so confirming sells the priced item
    /// whatever the selection is by then.
    /// </summary>
    public void RecvSellItemPrice(TBase _msg)
    {
        SCSellItemPriceMsg msg = (SCSellItemPriceMsg)_msg;
        if (null == msg)
        {
            return;
        }

        m_QuerySellItem.RemoveSellItem(msg.InstanceId);

        if (DynamicUI.GetInstance().WardrobeNewMainUI == null || !DynamicUI.GetInstance().WardrobeNewMainUI.IsShow()) return;

        Item item = Bag.Instance.FindItem(msg.InstanceId);
        if (item == null) return;
        string name = string.Empty;
        if (item.Type == EBagItemType.EBagItemType_BaseAvatar)
        {
            AvatarItem avatar = item as AvatarItem;
            if (avatar == null || avatar.AvatarBase == null) return;
            name = avatar.AvatarBase.szName;
        }
        else if (item.Type == EBagItemType.EBagItemType_BaseItem)
        {
            PropsItem props = item as PropsItem;
            if (props == null || props.ItemBase == null) return;
            name = props.ItemBase.SzName;
        }

        // 货币消息
        string szMoneyType = string.Empty;
        MESSAGE_ID eTxtMoneyType = GlobalFunction.GetMoneyDisplayMsgId(msg.CurrencyType);
        szMoneyType = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(eTxtMoneyType);

        // 拼装消息框
        string szMbText = null;
        string szDes = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.SELL_ITEM_TIP);
        szMbText = StringFormat.Format(szDes, name, msg.Count, szMoneyType);

        MessageBox.MsgBoxCallback callBack = new MessageBox.MsgBoxCallback(SellItemMsgBoxCallback);
        MessageBox.Instance.CreateMsgBox(
            szMbText,
            callBack, msg.InstanceId);
    }

    /// <summary>
    /// On OK with a payload, sends the sell request for the boxed instance ID passed in by
    /// RecvSellItemPrice.
    /// </summary>
    void SellItemMsgBoxCallback(bool bOK, object obj)
    {
        if (!bOK)
        {
            return;
        }

        if (obj == null)
        {
            return;
        }
        CSSellItemMsg msg = new CSSellItemMsg();
        msg.InstanceId = (long)obj;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// 是否可以丢弃
    /// </summary>
    /// <returns></returns>
    bool IsCanDel()
    {
        #region Die.
        // No selection, or a selection with no bag item, gives false. Avatars follow their base
        // CanDel flag, props are decided through PropsItem.IsAtrr with the NotDel attribute, and
        // any other bag item type gives true. SellItem uses this same check.
        if (null == mCurrSelectItem)
        {
            return false;
        }
        if (null == mCurrSelectItem.BagItem)
        {
            return false;
        }
        #endregion

        if (mCurrSelectItem.BagItem.Type == EBagItemType.EBagItemType_BaseAvatar)
        {
            AvatarItem avatarItem = mCurrSelectItem.BagItem as AvatarItem;
            #region Safe.
            if (null == avatarItem || null == avatarItem.AvatarBase)
            {
                return false;
            }
            #endregion
            return avatarItem.AvatarBase.CanDel;
        }
        else if (mCurrSelectItem.BagItem.Type == EBagItemType.EBagItemType_BaseItem)
        {
            PropsItem props = mCurrSelectItem.BagItem as PropsItem;
            if (props != null)
            {
                #region Safe.
                if (null == props.ItemBase)
                {
                    return false;
                }
                #endregion
                if (!PropsItem.IsAtrr(props.ItemBase, PropsItem.EItemAttr.NotDel))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        return true;
    }

    public void DelItem()
    {
        #region Safe.
        // Items that cannot be deleted get a tip chosen by type; otherwise a confirmation opens
        // and the delete happens in DelItemMsgBoxCallback.
        if (null == mCurrSelectItem ||
            null == mCurrSelectItem.BagItem)
        {
            return;
        }
        #endregion

        if (!IsCanDel())
        {
            if (mCurrSelectItem.BagItem.Type == EBagItemType.EBagItemType_BaseAvatar)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.NO_DEL_INIT_AVATAR, 1.5f);
            }
            else if (mCurrSelectItem.BagItem.Type == EBagItemType.EBagItemType_BaseItem)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CAN_DEL_ITEM, 1.5f);
            }
            return;
        }

        string message = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DELETE_ITEM);
        MessageBox.Instance.CreateMsgBox(message, new MessageBox.MsgBoxCallback(DelItemMsgBoxCallback), null);
    }

    void DelItemMsgBoxCallback(bool bOK, object obj)
    {
        // Reads the selection when OK is pressed, not when DelItem ran, so the ID sent belongs to
        // whatever is selected then. An equipped avatar is taken off before the delete request.
        if (mCurrSelectItem == null || mCurrSelectItem.BagItem == null)
        {
            return;
        }

        if (bOK)
        {
            ProcessGiveSellDel();

            CSDeleteItemMsg msg = new CSDeleteItemMsg();
            msg.InstanceId = mCurrSelectItem.BagItem.ID;
            m_NetWork.StartSendMsg(msg);
        }
    }

    /// <summary>
    /// Acts only if the wardrobe record holds this ID and the dancer exists. If Bag has an equipped
    /// avatar for that part, it is put back on; otherwise the part is stripped and the record entry
    /// is dropped.
    /// </summary>
    void ProcessDelAndSellEquip(long id)
    {
        AvatarItem item = m_PlayerWardrobeEquip.GetWardrobePlayerEquipByID(id);
        if (null == item || null == m_DancePlayer)
        {
            return;
        }
        if(item.AvatarBase == null) return; 
        AvatarItem avt = Bag.Instance.GetPlayerEquip(item.AvatarBase.ePart);
        if (null == avt)
        {
            m_PlayerControl.TakeOffAvatar(m_DancePlayer, item.AvatarBase.ePart);
            m_PlayerWardrobeEquip.DelWardrobePlayerEquipByItem(item);
        }
        else
        {
            ChangeAwartar(avt);
        }
    }

    /// <summary>
    /// Removes the item's cell from every cached category list, at most one per list, so cached
    /// lists stay in step without a rebuild.
    /// </summary>
    public void RecvDelItemScuess(SCDeleteItemMsg msg)
    {
        if (null == msg)
        {
            return;
        }
        foreach (List<WardrobeItemData> cachedList in m_dicItems.Values)
        {
            if (null == cachedList || cachedList.Count < 1)
            {
                continue;
            }
            int iMax = cachedList.Count;
            for (int index = 0; index < iMax; index++)
            {
                WardrobeItemData item = cachedList[index];
                if (null != item && item.ID == msg.InstanceId)
                {
                    cachedList.RemoveAt(index);
                    break;
                }
            }
        }

        ProcessDelAndSellEquip(msg.InstanceId);

        // Bag deletion comes after ProcessDelAndSellEquip, which finds the item in the wardrobe
        // record by ID. The grid is then redrawn at the current page and the page-maximum display
        // is refreshed.
        Bag.Instance.DelItem(msg.InstanceId);

        EventMgr.Instance.FireEvent(EEventType.Wardrobe_InitGrid, CurrShowSmallPage);
        EventMgr.Instance.FireEvent(EEventType.UpdatePageMaxValueShow, null);
    }

    public void OpenRenewUI(WardrobeItemData item)
    {
        #region Safe.
        if (null == item)
        {
            return;
        }
        if (null == item.BagItem)
        {
            return;
        }
        #endregion

        // A VIP card prop opens the VIP club page instead of the renew UI, and RenewItem is not
        // set.
        if (item.BagItem.Type == EBagItemType.EBagItemType_BaseItem)
        {
            PropsItem props = (PropsItem)item.BagItem;
            if (null != props)
            {
                if (PropsItem.IsVipCard(props.ItemBase))
                {
                    //当选择VIP卡后需要先打开VIP界面
                    VMIPMgr.Instance.OpenVMIPUI(EVMIP_PAGE_TYPE.CLUB, EVMIP_CHILDPAGE_TYPE.MAX);
                    return;
                }
            }
        }

        // RenewItem is kept for the Renew callback, which sends the renew request for its bag item
        // with the time type chosen in RenewMgr.
        RenewItem = item;
        // 续费统一从这里跳转，因为这个类专门做续费
        RenewMgr.GetInstance().ShowUI(RenewItem.BagItem.ItemTableID, RenewMgr.RenewShowType.Wardrobel, new RenewMgr.RenewCallBack(Renew));
    }

    /// <summary>
    /// Queries the mall only for IDs it has not cached; the int ID is widened to long in a
    /// one-element list.
    /// </summary>
    public void Send_QueryMallInfosByIds(int iItemId)
    {
        if (null == CommonDataCache.GetMallInstance().GetMallItemData(iItemId))
        {
            List<long> lstQueryIDs = new List<long>();
            lstQueryIDs.Add(iItemId);
            CommonDataCache.GetMallInstance().Send_QueryDetailDataByIdsMsg(lstQueryIDs, false);
        }
    }

    void Renew()
    {
        #region Safe.
        if (null == RenewItem)
        {
            return;
        }
        if (null == RenewItem.BagItem)
        {
            return;
        }
        #endregion

        CSItemRenewMsg msg = new CSItemRenewMsg();

        msg.ItemInstanceId = RenewItem.BagItem.ID;
        msg.ValidTimeType = (byte)RenewMgr.GetInstance().GetRenewTimeType();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// Builds one integer from the server time with decimal weights: minute, hour times 100, day
    /// times 10000, month times 1000000 and two-digit year times 100000000. It compares each
    /// ValidTime with that value and skips ValidTime -1. Equipped avatars, bag avatars and props
    /// are checked in that order, and the first one not later than the time shows the overdue tip
    /// once and stops the check. Nothing is changed.
    /// </summary>
    public void CheckOverdueItemByAll()
    {
        DateTime svrTime = GlobalValue.ServerSysDateTime;
        int iSysTime = svrTime.Minute + svrTime.Hour * 100 + svrTime.Day * 10000 + svrTime.Month * 1000000 + svrTime.Year % 100 * 100000000;

        AvatarItem[] eQuipsArray = Bag.Instance.EquipsAvatar;
        for (int index = 0, count = eQuipsArray.Length; index < count; index++)
        {
            AvatarItem eAvatar = eQuipsArray[index];
            if (null == eAvatar)
            {
                continue;
            }

            if (eAvatar.ValidTime == -1)
            { continue; }

            if (eAvatar.ValidTime <= iSysTime)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ITEM_OVERDUE_COST, 1f);
                return;
            }
        }

        List<AvatarItem> bAvatarList = Bag.Instance.AvatarItemList;
        for (int i = 0, count = bAvatarList.Count; i < count; i++)
        {
            AvatarItem bAvatar = bAvatarList[i];
            if (null == bAvatar)
            {
                continue;
            }

            if (bAvatar.ValidTime == -1)
            { continue; }

            if (bAvatar.ValidTime <= iSysTime)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ITEM_OVERDUE_COST, 1f);
                return;
            }
        }

        List<PropsItem> pPropList = Bag.Instance.PropsItemList;
        for (int i = 0, count = pPropList.Count; i < count; i++)
        {
            PropsItem pProp = pPropList[i];
            if (null == pProp)
            {
                continue;
            }

            if (pProp.ValidTime == -1)
            { continue; }

            if (pProp.ValidTime <= iSysTime)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ITEM_OVERDUE_COST, 1f);
                return;
            }
        }
    }

    private bool HasOverdueItem()
    {
        return false;
    }

    /// <summary>
    /// 过期检查
    /// </summary>
    public void CheckOverdue()
    {
        // Acts only when PlayerControl exists and Bag holds at least one default avatar. Equipped
        // avatars found expired (by the same time integer as CheckOverdueItemByAll) are replaced
        // in the wardrobe record by their part's default, or removed when there is none. One tip
        // is shown and the whole record's IDs are sent as a change; the dancer model is not
        // touched here.
        DateTime svrTime = GlobalValue.ServerSysDateTime;
        int iSysTime = svrTime.Minute + svrTime.Hour * 100 + svrTime.Day * 10000 + svrTime.Month * 1000000 + svrTime.Year % 100 * 100000000;
        List<AvatarItem> agingClothesList = new List<AvatarItem>();

        // Player遍历
        if (null != m_PlayerControl)
        {
            if (Bag.Instance.GetDefaultAvatarCount() <= 0)
            {
                return;
            }

            // 遍历已经装备的衣服
            AvatarItem[] eQuipsArray = Bag.Instance.EquipsAvatar;
            for (int index = 0, count = eQuipsArray.Length; index < count; index++)
            {
                AvatarItem eAvatar = eQuipsArray[index];
                if (null == eAvatar)
                {
                    continue;
                }

                if (eAvatar.ValidTime == -1)
                { continue; }

                if (eAvatar.ValidTime <= iSysTime)
                {
                    agingClothesList.Add(eAvatar);
                }
            }

            // 过期列表为空，返回
            if (agingClothesList.Count <= 0)
            {
                return;
            }

            // 提示过期
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ITEM_OVERDUE_COST, 1f);
            for (int ag_index = 0; ag_index < agingClothesList.Count; ag_index++)
            {
                AvatarItem agingAvatarItem = agingClothesList[ag_index];

                if (null == agingAvatarItem)
                {
                    continue;
                }

                if (null == agingAvatarItem.AvatarBase)
                { continue; }

                // 更换为当前部位类型的默认衣服
                AvatarItem defaultAvatarItem = Bag.Instance.GetDefaultAvatarByType(agingAvatarItem.AvatarBase.ePart);

                // 默认为空，则不穿装备，直接删除过期的
                if (null == defaultAvatarItem)
                {
                    m_PlayerWardrobeEquip.DelWardrobePlayerEquipByItem(agingAvatarItem);
                    continue;
                }
                // 默认不为空，则替换为他
                m_PlayerWardrobeEquip.UpdateWardrobePlayerEquip(defaultAvatarItem);
            }

            // 发送换装信息
            DoSendChangeAvatarMsg(m_PlayerWardrobeEquip.GetAvatarIds());
        }
    }

    /// <summary>
    /// The out-of-date tip appears whether or not anything is sent; the change goes out only when
    /// Bag's isStoreCurrentAvatar flag is set.
    /// </summary>
    public void SendChangeAvatar()
    {
        if (Bag.Instance.isStoreItemHasOutOfDateItem)
        {
            string szMessage = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CLOTHESISOUTOFDATE);
            MessageBox.Instance.CreateTipBox(szMessage, null);
        }
        if (!Bag.Instance.isStoreCurrentAvatar)
        {
            return;
        }
        SendChangeAvatarMsg();
    }

    public void SendChangeAvatarMsg()
    {
        // Walks parts 0 to 51 and indexes EquipsAvatar by part, so that array must have at least
        // 52 entries. The first disagreement between the record and Bag ends the walk and sends
        // the full record. A disagreement is any of: an empty record part while Bag has an avatar
        // there, a recorded avatar now overdue, an empty Bag slot, or a different ID. An overdue
        // record is first replaced by oldEquipInfo's item for that part, or removed. Parts after
        // the first difference are not examined.
        bool bNeedSend = false;
        AvatarItem[] eQuipmentArray = Bag.Instance.EquipsAvatar;
        for (int i = 0; i < 52; i++)
        {
            AvatarItem wardPLayerEquip = m_PlayerWardrobeEquip.GetWardrobePlayerEquipByPart((EAvatarParts)i);
            if (null == wardPLayerEquip)
            {
                if (null != eQuipmentArray[i] && null != eQuipmentArray[i].AvatarBase)
                {
                    bNeedSend = true;
                    break;
                }
                continue;
            }
            AvatarItem eAvatarItem = Bag.Instance.GetAvatarItem(wardPLayerEquip.ID);
            if (null != eAvatarItem && eAvatarItem.IsOverDue())
            {
                AvatarItem FindItem = null;
                // oldEquipInfo is the record loaded at InitData or ChangeAvatarScuess, so an
                // overdue part falls back to what was worn then.
                foreach (AvatarItem item in oldEquipInfo.WardrobeDressedAvtList)
                {
                    if (item == null)
                    {
                        continue;
                    }
                    if (item.AvatarBase != null && item.AvatarBase.ePart == wardPLayerEquip.AvatarBase.ePart)
                    {
                        FindItem = item;
                        break;
                    }

                }

                if (FindItem != null)
                {
                    m_PlayerWardrobeEquip.UpdateWardrobePlayerEquip(FindItem);
                }
                else
                {
                    m_PlayerWardrobeEquip.DelWardrobePlayerEquipByItem(wardPLayerEquip);
                }

                // 需要发送消息
                bNeedSend = true;
                break;
            }
            // 装备为空
            if (null == eQuipmentArray[i])
            {
                bNeedSend = true;
                break;
            }
            if (wardPLayerEquip.ID != eQuipmentArray[i].ID)
            {
                bNeedSend = true;
                break;
            }
        }

        if (bNeedSend)
        {
            DoSendChangeAvatarMsg(m_PlayerWardrobeEquip.GetAvatarIds());
        }
    }

    public void DoSendChangeAvatarMsg(List<long> listChangedIds)
    {
        // Sends nothing for a null or empty list.
        if (null == listChangedIds || listChangedIds.Count < 1)
        {
            return;
        }
        CSChangeAvatarMsg msg = new CSChangeAvatarMsg();
        msg.ChangedAvatarIds = listChangedIds;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public bool isHasOutOfDateItem()
    {
        // True when any recorded part from 0 to 51 holds an avatar that Bag reports as overdue;
        // recorded avatars that Bag cannot find are ignored.
        for (int i = 0; i < 52; i++)
        {
            AvatarItem wardPLayerEquip = m_PlayerWardrobeEquip.GetWardrobePlayerEquipByPart((EAvatarParts)i);

            if (null == wardPLayerEquip)
            {
                continue;
            }
            AvatarItem eAvatarItem = Bag.Instance.GetAvatarItem(wardPLayerEquip.ID);
            if (null != eAvatarItem && eAvatarItem.IsOverDue())
            {
                // 需要发送消息
                return true;
            }
        }
        return false;
    }

    public bool isHaveNoBindAvatar()
    {
        // True when a part left empty in the record has an unbound (BindState 0) equipped avatar
        // in Bag, or when the record holds an unbound avatar whose base allows gifting. Bound or
        // baseless record entries are skipped.
        AvatarItem[] eQuipmentArray = Bag.Instance.EquipsAvatar;
        for (int i = 0; i < 52; i++)
        {
            AvatarItem wardPLayerEquip = m_PlayerWardrobeEquip.GetWardrobePlayerEquipByPart((EAvatarParts)i);

            if (null == wardPLayerEquip)
            {
                if (null != eQuipmentArray[i] && null != eQuipmentArray[i].AvatarBase && eQuipmentArray[i].BindState == 0)
                {
                    return true;
                }
                continue;
            }

            if (wardPLayerEquip.BindState != 0 || null == wardPLayerEquip.AvatarBase)
            {
                continue;
            }

            if (wardPLayerEquip.AvatarBase.CanGift)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 换装成功
    /// </summary>
    public void ChangeAvatarScuess()
    {
        // After the server accepts a change, the current record and oldEquipInfo are both
        // reloaded, the VIP list is re-initialised and the player avatar is reset. The reset falls
        // back to PlayerControl's instance when none is cached.
        if (m_PlayerWardrobeEquip != null)
        {
            m_PlayerWardrobeEquip.InitPlayerWardrobeEquip();
            oldEquipInfo.InitPlayerWardrobeEquip();
        }
        if (m_VipEquipList != null)
        {
            m_VipEquipList.Init();
        }

        if (m_PlayerControl != null)
        {
            m_PlayerControl.ResetAvatar();
        }
        else if (PlayerControl.GetInstance() != null)
        {
            PlayerControl.GetInstance().ResetAvatar();
        }
    }

    void ProcessGiveSellDel()
    {
        // Props are ignored. If the selected avatar is currently equipped in Bag, it is taken off
        // the dancer and the resulting change is sent before the item leaves the bag; SellItem,
        // DelItemMsgBoxCallback and SendPresent call this first.
        if (SelectItem == null || SelectItem.BagItem == null)
        { return; }

        if (null != SelectItem.BagItem as PropsItem) return;

        AvatarItem equipItem = Bag.Instance.GetEquipItem(SelectItem.BagItem.ID);
        if (null != equipItem)
        {
            TakeOut(SelectItem);
            SendChangeAvatar();
        }
    }

    void ChangeVipAvatar(BaseAvatar baseAvatar, bool bShowLoading)
    {
        if (null == m_DancePlayer)
        { return; }
        if (null == baseAvatar)
        {
            return;
        }
        else
        {
            m_DancePlayer.PlayChangeAvatarAnim(baseAvatar);
        }
    }

    /// <summary>
    /// 打开赠送
    /// </summary>
    public void OpenSendGiftUI()
    {
        #region Safe.
        // Avatars and props both need the base CanGift flag and BagItem.IsCanGive, other bag item
        // types are never giftable, and an overdue cell is refused as well. On success the target
        // picker opens in wardrobe-gift mode.
        if (null == SelectItem)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.BAG_SEND_GIFT_NULL, 2.0f);
            return;
        }
        #endregion
        bool bCheck = false;
        #region Bypass.
        if (SelectItem.BagItem.Type == EBagItemType.EBagItemType_BaseAvatar)
        {
            AvatarItem avatar = (AvatarItem)SelectItem.BagItem;
            if (null != avatar && null != avatar.AvatarBase)
            {
                bCheck = avatar.AvatarBase.CanGift;
            }
            bCheck = SelectItem.BagItem.IsCanGive() ? bCheck : false;
        }
        else if (SelectItem.BagItem.Type == EBagItemType.EBagItemType_BaseItem)
        {
            PropsItem props = (PropsItem)SelectItem.BagItem;
            if (null != props && null != props.ItemBase)
            {
                bCheck = props.ItemBase.CanGift;
            }
            bCheck = SelectItem.BagItem.IsCanGive() ? bCheck : false;
        }
        #endregion

        bCheck = bCheck && !SelectItem.IsOverDue;

        if (bCheck)
        {
            GUISelectTarget.SetType(ESelectTargetType.WARDROBESENDGIFT);
            DynamicUI.GetInstance().CreateUI(
                UI_ASSET_ID.SelectTarget,
                GUIBase.EUIShowType.Child);
        }
        else
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.BAG_NOT_SEND_GIFT, 2.0f);
        }
    }

    public void OpenSendGiftUI(long charID, long guildID, string szName)
    {
        // Builds the present request from the selected item; a Count of 0 is sent as a maximum of
        // 1.
        if (null == SelectItem || null == SelectItem.BagItem)
        {
            return;
        }
        GUICommonSendPresent.PresentItem Item = new GUICommonSendPresent.PresentItem();
        Item.m_lTargetID = charID;
        Item.m_TargetName = szName;
        Item.m_guildID = guildID;
        Item.m_lPresentID = SelectItem.BagItem.ID;
        Item.m_eType = GUICommonSendPresent.ESendPresentType.Wardrobe;
        Item.m_nID = SelectItem.BagItem.ItemTableID;
        Item.m_nMaxCount = SelectItem.BagItem.Count;
        if (Item.m_nMaxCount == 0)
            Item.m_nMaxCount = 1;
        GUICommonSendPresent.CreateUI(Item);
    }

    /// <summary>
    /// 赠送
    /// </summary>
    public void SendPresent(long targetId, long guildID, long lItemId, int nCount, string strDesc)
    {
        // A count of 0 is refused with a tip. ProcessGiveSellDel acts on the current selection,
        // not on lItemId, so an equipped selected avatar is taken off before the donate request.
        if (nCount == 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ACCOUNT_ERROR, 2.0f);
            return;
        }
        ProcessGiveSellDel();
        CSDonateItemMsg msg = new CSDonateItemMsg();
        msg.Count = nCount;
        msg.InstanceId = lItemId;
        msg.TargetCharId = targetId;
        msg.Content = strDesc;
        msg.TargetGuildId = guildID;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// 发送服装衣柜的物品使用条件查询
    /// </summary>
    public void Send_CSUseItemConditionMsg(int itemId)
    {
        CSUseItemConditionMsg CSmsg = new CSUseItemConditionMsg();

        CSmsg.ItemId = itemId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(CSmsg);
    }

    /// <summary>
    /// 接受服装衣柜的物品使用条件查询
    /// </summary>
    /// <param name="msg"></param>
    public void Recv_SCUseItemConditionMsg(TBase msg)
    {
        // Each condition whose message text exists overwrites the description, so only the last
        // non-empty one is kept, formatted with its current and required values. The detail panel
        // is then shown or hidden by the key stored in ShowDetail.
        SCUseItemConditionMsg showMsg = (SCUseItemConditionMsg)msg;
        m_szUseItemConditions = string.Empty;

        if (null != showMsg && null != showMsg.Conditions)
        {
            for (int i = 0; i < showMsg.Conditions.Count; i++)
            {
                string Desc = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(showMsg.Conditions[i].MsgId);
                if (!string.IsNullOrEmpty(Desc))
                {
                    m_szUseItemConditions = StringFormat.Format(Desc, showMsg.Conditions[i].CurrentValue, showMsg.Conditions[i].ConditionValue);
                }
            }
        }

        IsShowDetail = mShowDetailKey;
    }

    public void ShowNewGetAvatarTips(GameObject TipsGroup, UIAnimation TipsAnim)
    {
        // The group is hidden first. It stays hidden during a novice guide, or when the flag,
        // either object, the config or its ScaleBtnGroupCfg is missing; when it is shown, the
        // animation gets the config's mail-remind sound ID.
        if (null != TipsGroup)
        {
            TipsGroup.SetActive(false);
        }

        if (NoviceGuideMgr.instance.IsPlayingGuide())
        {
            return;
        }        

        NewBaseCfg cfg = DataLoader.GetInstance().GetNewBaseCfg();

        bool isShowTips = GetShowGetNewAvatarTipsState();

        if (isShowTips && null != TipsGroup && null != TipsAnim && null != cfg)
        {
            if (cfg.ScaleBtnGroupCfg != null)
            {
                TipsAnim.SetSoundId(cfg.ScaleBtnGroupCfg.MailRemindSoundID);
                TipsGroup.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Cells per grid page, used for page slicing, page counts and the page of a given index.
    /// </summary>
    private const int m_ncellCountPerPage = 6;
    /// <summary>
    /// Cells added by one unlock request.
    /// </summary>
    private const int m_ncellCountPerSlot = 1;

    private PlayerControl m_PlayerControl;
    private DancePlayer m_DancePlayer;
    private ClientDataLoader m_DataLoader;
    private ClientNetwork m_NetWork;
    private EWardrobeFirstCategory m_nLv1Type;
    private EWardrobeSecondCategory m_nLv2Type;
    private EThirdCategory m_nLv3Type;
    /// <summary>
    /// Cell lists cached by Mall.MakeKey over the three category types; InitItemCellData fills it
    /// and ResetData clears it.
    /// </summary>
    private Dictionary<long, List<WardrobeItemData>> m_dicItems = new Dictionary<long, List<WardrobeItemData>>();
    private List<EWardrobeSecondCategory> m_lstLv2;
    private List<EThirdCategory> m_lstLv3 = new List<EThirdCategory>();
    private List<WardrobeSmallPageData> m_lstSmallPageData;
    /// <summary>
    /// What the dancer wears in the wardrobe; try-on and take-off edit it, and SendChangeAvatarMsg
    /// sends it.
    /// </summary>
    private PlayerWardrobeEquip m_PlayerWardrobeEquip = new PlayerWardrobeEquip();
    /// <summary>
    /// Record reloaded alongside the current one in InitData and ChangeAvatarScuess;
    /// SendChangeAvatarMsg falls back to it for overdue parts.
    /// </summary>
    private PlayerWardrobeEquip oldEquipInfo = new PlayerWardrobeEquip();
    /// <summary>
    /// Instance IDs whose price query is still waiting for a reply.
    /// </summary>
    private WardrobeSellItem m_QuerySellItem = new WardrobeSellItem();
    private string m_szUseItemConditions;
    private int m_nSmallPage;
    private bool m_bUpShowDetail;
    private bool m_bShowDetail;
    private bool m_bRenewForever;
    private WardrobeItemData m_RenewItem;
    private VipEquipList m_VipEquipList = new VipEquipList();
    private bool m_bGive;
    private bool m_IsShowGetNewAvatarTips;
    private WardrobeItemData mCurrSelectItem;
    /// <summary>
    /// Set from outside; ShowDetail sends its use-condition query.
    /// </summary>
    public WardrobeItemData mSelectDetailItem;
    /// <summary>
    /// Last value passed to ShowDetail, applied when the condition reply arrives.
    /// </summary>
    private bool mShowDetailKey;
    private GUIWardrobeNew mPanel;
    /// <summary>
    /// Open guard: open sets it, and only sureClose clears it.
    /// </summary>
    private bool mIsOpenKey;

    private static readonly Wardrobe s_Instance = new Wardrobe();
}
