/*
 * Binds one mall product to a cell built from a prefab and keeps that cell's widgets in step with
 * the product and with the shared Mall.Instance state (shop usage, Lv1Type, selected item, cart
 * flag). InitObj must run first: it caches the child widgets by fixed paths and resets the cell to
 * its initial look. SetMallItem then fills in the tags, price, name, click targets and icon, and
 * starts an icon load whose progress and completion come back through SetDownloadProgress and
 * IconLoadedCallback. ClearToInit unbinds the product and releases its icon. Destroy does the same
 * and then removes the cell's GameObject.
 */
using UnityEngine;
using IxbeLix;

public class UIMallItem
{
    private MallItem m_MallItem;
    /// <summary>
    /// Reset to 0 whenever a new product is bound and in ClearToInit. Inside this class it is read
    /// and written only through GetWaitItemId and SetWaitItemId.
    /// </summary>
    private long m_iWaitItemId; //当道具类型为头像，且资源包未下载时，头像默认图标会在资源下载完成后被替换，用该ID表示需加载中的头像ID

    /// <summary>
    /// Stays null until InitObj receives a non-null object, and SetMallItem returns at once while
    /// it is null.
    /// </summary>
    private GameObject m_objMallItem; //一个预设出来的模板

    //子控件
    public GameObject m_objHot;	//这个属性需要在点击预览页时修改	//按钮"热销"标签，
    public GameObject m_objDiscounts;	//这个属性需要在点击预览页时修改 //按钮"打折"标签
    private GameObject m_objNew;	//按钮"上新"标签
    private GameObject m_objEvolution;	//这个属性需要在点击预览页时修改	//图标"进化"
    private GameObject m_PresentBtn;	//赠送按钮
    //货币区域
    private GameObject m_MoneyGroup;
    private UISprite m_MoneySprite;
    private UILabel m_MoneyLabel;
    //点击事件
    private ShopMainUIEvent m_Event;
    private ShopMainUIEvent m_AddBtnEvent;
    private ShopMainUIEvent m_PresentBtnEvent;
    private ShopMainUIEvent m_ExchangeEvent;

    private GameObject m_ObjMoneyArea;//金钱栏
    private bool m_bShowDetail; //控件是否显示商品预览

    private GameObject m_objLoadGroup;
    private UILabel m_LoadingProcessLabel;
    /// <summary>
    /// Icon asset name of the bound product. SetDownloadProgress compares it with the reported
    /// package name, so it stays empty while nothing is bound or the item type has no table entry,
    /// and then no progress text is shown.
    /// </summary>
    private string m_strAssetName;
    /// <summary>
    /// Three separate state widgets: SelectedBack follows whether the player already has the item,
    /// SelectingBack follows whether it is the currently selected item, and the back frame's state
    /// is selected if either is true.
    /// </summary>
    private UIStateContents m_SelectedBackStateContent;
    private UIStateContents m_SelectingBackStateContent;
    private UIStateContents m_BackStateContents;

    private GameObject m_ExchangeBtn;
    private GameObject m_AddShoppcartBtn;

    private GameObject m_OriginLabelGroup;
    private UILabel m_OriginLabel;

    private UIItemContent m_itemContent;
    private UITexture m_IconTex;
    private UILabel m_NameLabel;
    private GameObject m_objBack;//背景框
    private GameObject m_objIconBack;

    private UISprite m_BackSprite;
    private UILabel m_bindDiamondTimesLabel;

    /// <summary>
    /// Looked up on the same child path as the bind-diamond label. It switches to the disabled
    /// state once today's free buy count equals the limit.
    /// </summary>
    UIStateContents m_uistateContents;
    public GameObject IconBack
    {
        get { return m_objIconBack; }
    }
    /// <summary>
    /// Returns null when InitObj found no UIItemContent or that component has no icon.
    /// </summary>
    public GameObject IconObj
    {
        get 
        {
            if (null == m_IconTex)
                return null;
            return m_IconTex.gameObject;
        }
    }
    //对象接口 Begin
    //请注意，这些接口并未负责业务逻辑数据（如数值计算等）的保证正确性。

    public GameObject GetItemRootObject()
    {
        return m_objMallItem;
    }

    /// <summary>
    /// A missing child leaves its field null, and every later use checks for that. The money area
    /// is cached twice, as m_ObjMoneyArea and m_MoneyGroup, so VisiableMoneyArea and
    /// UpdatebuyButton toggle the same object.
    /// </summary>
    public void InitObj(GameObject objItem)
    {
        m_objMallItem = objItem;
        if (null != m_objMallItem)
        {
            m_objNew = objItem.FindChild("TagGrid/New");
            m_objHot = objItem.FindChild("TagGrid/Hot");
            m_objEvolution = objItem.FindChild("TagGrid/Evolution");
            m_objDiscounts = objItem.FindChild("TagGrid/Discount");
            m_ObjMoneyArea = objItem.FindChild("MoneyArea");
            m_objLoadGroup = objItem.FindChild("LoadingProcess");
            m_ExchangeBtn = objItem.FindChild("Add/ExchangeButton");
            m_AddShoppcartBtn = objItem.FindChild("Add/AddButton");
            m_OriginLabelGroup = objItem.FindChild("SourceTips");
            m_PresentBtn = objItem.FindChild("Add/PresentButton");
            m_MoneyGroup = objItem.FindChild("MoneyArea");
            m_OriginLabel = objItem.FindChildComponent<UILabel>("SourceTips/Label");
            m_SelectedBackStateContent = objItem.FindChildComponent<UIStateContents>("SelectedBack");
            m_SelectingBackStateContent = objItem.FindChildComponent<UIStateContents>("SelectingBack");
            m_MoneyLabel = objItem.FindChildComponent<UILabel>("MoneyArea/Label");
            m_MoneySprite = objItem.FindChildComponent<UISprite>("MoneyArea/Sprite");
            m_LoadingProcessLabel = objItem.FindChildComponent<UILabel>("LoadingProcess/Label");

            // The icon, name and back widgets come from the UIItemContent component, not from path
            // lookups. Without that component they stay null, and the icon load in SetMallItem is
            // given a null texture.
            m_itemContent = objItem.GetComponent<UIItemContent>();
            if(m_itemContent!=null)
            {
                m_IconTex = m_itemContent.Icon;
                m_NameLabel = m_itemContent.Name;
                m_BackSprite = m_itemContent.Back;
                if (m_BackSprite != null)
                {
                    m_objBack = m_BackSprite.gameObject;
                }
                if( m_itemContent.IconBack!=null)
                {
                    m_objIconBack = m_itemContent.IconBack.gameObject;
                }
            }
            // The back-frame state widget can only be found when the back sprite was found first.
            if(null != m_objBack){
                m_BackStateContents = m_objBack.GetComponent<UIStateContents>();
            }
            m_bindDiamondTimesLabel = objItem.FindChildComponent<UILabel>("BindDiamondTimes/Label");
            m_uistateContents = objItem.FindChildComponent<UIStateContents>("BindDiamondTimes/Label");
            SetFreeDiamondLabel(string.Empty);

            if (m_OriginLabelGroup)
            {
                m_OriginLabelGroup.SetActive(false);
            }

            // SetInitShow reads Mall.Instance, so the mall singleton must already exist when
            // InitObj runs.
            SetInitShow();
        }
    }

    private void SetFreeDiamondLabel(string str)
    {
        if (m_bindDiamondTimesLabel != null)
        {
            m_bindDiamondTimesLabel.text = str;
        }
    }

    /// <summary>
    /// In Donate usage or with Lv1Type 2 or 7 the label is cleared. These checks come before the
    /// null test, so a null item clears nothing in the other cases. Otherwise both isset flags are
    /// needed. For example, today 3 and limit 5 give the message text followed by "3/5" in the
    /// normal state, and 5/5 switches to the disabled state.
    /// </summary>
    private void SetBindDiamondLabel(IxbeLix.MallItem pItem)
    {
        if ( Mall.Instance.GetShopUsage() == EShopUsage.Donate )
        {
            SetFreeDiamondLabel(string.Empty);
            return;
        }
        if (Mall.Instance.GetLv1Type() == 2 || Mall.Instance.GetLv1Type() == 7)
        {
            SetFreeDiamondLabel(string.Empty);
            return;
        }

        if (pItem == null)
        {
            return;
        }

        if (pItem.__isset.todayFreeIbBuyCount && pItem.__isset.freeIbBuyLimitCount)
        {
            string str = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MALL_FREEDIAMONDTIMES);
            string strTemp = str + pItem.TodayFreeIbBuyCount + "/" + pItem.FreeIbBuyLimitCount;
            SetFreeDiamondLabel(strTemp);
            if (m_uistateContents != null)
            {
                if (pItem.TodayFreeIbBuyCount == pItem.FreeIbBuyLimitCount)
                    m_uistateContents.OnDisableState(true);
                else
                    m_uistateContents.OnNormalState();
            }
        }
        else
        {
            SetFreeDiamondLabel(string.Empty);
        }
    }

    /// <summary>
    /// 商城道具的初始显示
    /// </summary>
    private void SetInitShow()
    {
        // The setter re-applies the selection visuals for m_MallItem. When m_MallItem is null, as
        // at init and during ClearToInit (it is set to null before SetInitShow runs),
        // UpdateMallItemSelectState returns early and the visuals are left as they were.
        ClickThisItem = false;

        if (null != m_objHot)
        {
            m_objHot.SetActive(false);
        }
        if (null != m_objDiscounts)
        {
            m_objDiscounts.SetActive(false);
        }
        if (null != m_objEvolution)
        {
            m_objEvolution.SetActive(false);
        }
        if (null != m_objNew)
        {
            m_objNew.SetActive(false);
        }
        if (null != m_ExchangeBtn)
        {
            // The exchange button shows only when Lv1Type is 3, and the add-to-cart button shows
            // in every other case. The click handlers of both buttons sit on their "BackGround"
            // child.
            m_ExchangeBtn.SetActive(Mall.Instance.GetLv1Type() == 3 ? true : false);
            m_ExchangeEvent = m_ExchangeBtn.FindChildComponent<ShopMainUIEvent>("BackGround");
        }
        if (null != m_AddShoppcartBtn)
        {
            m_AddShoppcartBtn.SetActive(Mall.Instance.GetLv1Type() == 3 ? false : true);
            m_AddBtnEvent = m_AddShoppcartBtn.FindChildComponent<ShopMainUIEvent>("BackGround");
        }

        // Donate usage hides the cart button whatever Lv1Type chose. UpdatebuyButton sets it again
        // at the end of SetMallItem.
        if (m_AddShoppcartBtn != null)
        {
            if (Mall.Instance.GetShopUsage() == EShopUsage.Donate)
                m_AddShoppcartBtn.SetActive(false);
        }

        if (Mall.Instance.GetShopUsage() == EShopUsage.Donate && m_bindDiamondTimesLabel != null && m_bindDiamondTimesLabel.gameObject != null)
        {
            m_bindDiamondTimesLabel.gameObject.SetActive(false);
        }
        // Clears the parameter on every no-param event of the back frame, so a reset cell passes
        // null until SetMallItem supplies the next product.
        if (null != m_objBack)
        {
            MonoToScriptNoParamEvent[] events = m_objBack.GetComponents<MonoToScriptNoParamEvent>();
            for (int i = 0; i < events.Length; i++ )
            {
                events[i].SetProgramParam1(null);
            }
        }
    }

    /// <summary>
    /// 设置商城道具背景图片的内容
    /// </summary>
    /// <param name="mallItem"></param>
    /// <param name="sprite"></param>
    private static void SetFreeDiamondMallitemSpriteName(IxbeLix.MallItem mallItem, UISprite sprite)
    {
        if (mallItem == null)
        {
            return;
        }
        if (!sprite)
        {
            return;
        }
        string tempStr = string.Empty;
        if (mallItem.__isset.todayFreeIbBuyCount)
        {
            if (mallItem.FreeIbBuyRemainCount == 0)
            {
                tempStr = GlobalFunction.GetMoneyIcon(0);
            }
            else
            {
                tempStr = mallItem.GetSpriteName(EValidTimeType.WEEK, true);
            }
        }
        else
        {
            tempStr = mallItem.GetSpriteName(EValidTimeType.WEEK, true);
        }
        sprite.spriteName = tempStr;
    }

    /// <summary>
    /// 设置商城物品
    /// </summary>
    /// <param name="pItem"></param>
    public void SetMallItem(IxbeLix.MallItem pItem)
    {
        // Selection state, bind-diamond label and currency sprite are refreshed on every call,
        // even for the same product. The comparison that follows is by reference, so a different
        // MallItem object with the same ItemId still goes through a full rebind.
        if (null == m_objMallItem)
        {
            return;
        }

        if (pItem == null)
        {
            return;
        }

        UpdateMallItemSelectState(pItem);
        SetBindDiamondLabel(pItem);
        SetFreeDiamondMallitemSpriteName(pItem, m_MoneySprite);

        if (m_MallItem == pItem)
        {
            return;
        }

        // A previously bound product goes through ClearToInit, which releases its icon from
        // ItemIconLoader and also runs SetInitShow. A fresh cell only needs SetInitShow.
        if (m_MallItem != null)
        {
            ClearToInit();
        }
        else
        {
            SetInitShow();
        }

        m_MallItem = pItem;
        m_iWaitItemId = 0;
        // Reactivates the cell, because ClearToInit(true) may have hidden it.
        m_objMallItem.SetActive(true);

        if(null != m_objBack)
        {
            // Replaced on every binding, so if the back frame has no ShopMainUIEvent the field
            // becomes null and the old handler is no longer updated.
            m_Event = m_objBack.GetComponent<ShopMainUIEvent>();
            MonoToScriptNoParamEvent[] events = m_objBack.GetComponents<MonoToScriptNoParamEvent>();
            foreach (var item in events)
            {
                item.SetProgramParam1(m_MallItem);
            }
        }

        // The discount tag must be set before the NEW tag, because the NEW check reads
        // VisableDiscounts back from the widget. A visible discount tag hides NEW, and with no
        // discount widget NEW depends only on its own state.
        if (Mall.GetMallItemState(m_MallItem, IxbeLix.MallItemState.DISCOUNT))
        {
            VisableDiscounts = true;
        }
        else
        {
            VisableDiscounts = false;
        }

        if (null != m_objHot)
        {
            if (Mall.GetMallItemState(m_MallItem, IxbeLix.MallItemState.HOT))
            {
                m_objHot.SetActive(true);
            }
            else
            {
                m_objHot.SetActive(false);
            }
        }


        if (null != m_objNew)
        {
            if (Mall.GetMallItemState(m_MallItem, IxbeLix.MallItemState.NEW) && (!VisableDiscounts))
            {
                m_objNew.SetActive(true);
            }
            else
            {
                m_objNew.SetActive(false);
            }
        }

        if (null != m_PresentBtn)
        {
            if (Mall.GetMallItemState(m_MallItem, IxbeLix.MallItemState.GIFT))
            {
                m_PresentBtn.SetActive(true);
            }
            else
            {
                m_PresentBtn.SetActive(false);
            }
            // The present handler is looked up on every binding, even when the button is hidden.
            m_PresentBtnEvent = m_PresentBtn.FindChildComponent<ShopMainUIEvent>("BackGround");
        }

        if (null != m_objEvolution)
        {
            bool hasEvo = false;
            // The evolution tag shows only for avatar items whose table entry has EvoLevelMax
            // above 0.
            if (Item.IsAvatar(m_MallItem.ItemId))
            {
                BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(m_MallItem.ItemId);
                if (baseAvatar != null)
                {
                    hasEvo = baseAvatar.EvoLevelMax > 0 ? true : false;
                }
            }

            m_objEvolution.SetActive(hasEvo);
        }

        if (m_Event != null)
        {
            m_Event.mMallItem = m_MallItem;
        }

        if (m_AddBtnEvent != null)
        {
            m_AddBtnEvent.mMallItem = m_MallItem;
        }

        if (m_PresentBtnEvent != null)
        {
            m_PresentBtnEvent.mMallItem = m_MallItem;
        }

        if (m_ExchangeEvent != null)
        {
            m_ExchangeEvent.mMallItem = m_MallItem;
        }

        // Price priority is week, then month, then forever. For example, an item offering month
        // and forever prices shows the month price, while the currency sprite set earlier always
        // uses the weekly sprite name.
        if (m_MoneyLabel != null)
        {
            if (m_MallItem.HaveCurrencyType(IxbeLix.EValidTimeType.WEEK))
                m_MoneyLabel.text = m_MallItem.GetPrice(IxbeLix.EValidTimeType.WEEK).ToString();
            else if (m_MallItem.HaveCurrencyType(IxbeLix.EValidTimeType.MONTH))
                m_MoneyLabel.text = m_MallItem.GetPrice(IxbeLix.EValidTimeType.MONTH).ToString();
            else
                m_MoneyLabel.text = m_MallItem.GetPrice(IxbeLix.EValidTimeType.FOREVER).ToString();
        }

        // Cleared first so that an item type with no matching case leaves no stale asset name. In
        // that case the name and source labels keep whatever text they held before.
        m_strAssetName = string.Empty;
        switch ((EBagItemType)m_MallItem.ItemType)
        {
            case EBagItemType.EBagItemType_BaseItem: //道具商城
                {
                    BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(m_MallItem.ItemId);
                    if (baseItem != null)
                    {
                        m_strAssetName = baseItem.SzIcon;
                        if (null != m_NameLabel)
                        {
                            m_NameLabel.text = baseItem.SzName;
                        }
                        if (null != m_OriginLabel)
                        {
                            m_OriginLabel.text = baseItem.GenDesc;
                        }
                    }
                }
                break;
            case EBagItemType.EBagItemType_BaseAvatar: //头像商城
                {
                    BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(m_MallItem.ItemId);
                    if (baseAvatar != null)
                    {
                        m_strAssetName = baseAvatar.szIcon;
                        if (null != m_NameLabel)
                        {
                            m_NameLabel.text = baseAvatar.szName;
                        }
                        if (null != m_OriginLabel)
                        {
                            m_OriginLabel.text = baseAvatar.GenDesc;
                        }
                    }
                }
                break;

            default:
                break;
        }

        // The loading group is shown before the load starts and hidden only by IconLoadedCallback.
        // Download progress is reported through the static GUIShopMain.AssetDownloadProgress
        // delegate.
        VisiableLoadingGroup = true;
        ItemIconLoader.Instance.LoadIcon((EBagItemType)m_MallItem.ItemType, m_MallItem.ItemId, m_IconTex, new IconLoaderItem.IconLoadedCallback(IconLoadedCallback), new AssetDownloadProgress(GUIShopMain.AssetDownloadProgress));
        if (m_itemContent != null)
        {
            m_itemContent.SetMatIcon(m_MallItem.ItemId);
        }
        // When this product's ItemId matches the mall's selected item, Mall_UpdateSelect is pushed
        // so that listeners refresh the selection display.
        if (Mall.Instance.GetSelectedMallItem() != null && Mall.Instance.GetSelectedMallItem().ItemId == m_MallItem.ItemId)
        {
            EventMgr.Instance.PushEvent(EEventType.Mall_UpdateSelect, null);
        }

        // Runs last, so its cart, money and source-tip visibility overrides what SetInitShow set.
        UpdatebuyButton(Mall.Instance.isShowGiftShoppingCart);
    }

    /// <summary>
    /// 更新背景框选中状态
    /// </summary>
    /// <param name="pItem"></param>
    private void UpdateMallItemSelectState(IxbeLix.MallItem pItem)
    {
        if (pItem == null)
        {
            return;
        }

        bool hasItem = Mall.Instance.CheckIsHasThisItem(pItem);
        bool isSelected = (Mall.Instance.GetSelectedMallItem() == pItem);

        if (hasItem)
        {
            if (null != m_SelectedBackStateContent)
            {
                m_SelectedBackStateContent.OnSelectedState();
            }
        }
        else
        {
            if (null != m_SelectedBackStateContent)
            {
                m_SelectedBackStateContent.OnNormalState();
            }
        }

        if (isSelected)
        {
            if (null != m_SelectingBackStateContent)
            {
                m_SelectingBackStateContent.OnSelectedState();
            }
        }
        else
        {
            if (null != m_SelectingBackStateContent)
            {
                m_SelectingBackStateContent.OnNormalState();
            }
        }

        if ( hasItem || isSelected )
        {
            if (null != m_BackStateContents)
            {
                m_BackStateContents.OnSelectedState();
            }
        }
        else
        {
            if (null != m_BackStateContents)
            {
                m_BackStateContents.OnNormalState();
            }
        }
    }

    /// <summary>
    /// 现实购买道具的button，主要是为了购物车购物做准备
    /// </summary>
    /// <param name="isShow"></param>
    private void UpdatebuyButton(bool isShow)
    {
        bool shouldshow = isShow;
        if(m_AddShoppcartBtn != null)
        {
            m_AddShoppcartBtn.SetActive(shouldshow);
            if (Mall.Instance.GetShopUsage() == EShopUsage.Donate || Mall.Instance.GetLv1Type() == 7)
            {
                m_AddShoppcartBtn.SetActive(false);
            }
        }
        if ( Mall.Instance.GetLv1Type() == 7 )
        {
            if (m_OriginLabelGroup != null)
            {
                m_OriginLabelGroup.SetActive(true);
            }
            if (m_MoneyGroup != null)
            {
                m_MoneyGroup.SetActive(false);
            }
        }
        else
        {
            if (m_OriginLabelGroup != null)
            {
                m_OriginLabelGroup.SetActive(false);
            }
            if (m_MoneyGroup != null)
            {
                m_MoneyGroup.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 获取被绑定的商品
    /// </summary>
    public IxbeLix.MallItem GetMallItem()
    {
        return m_MallItem;
    }

    /// <summary>
    /// Returns -1 while no product is bound.
    /// </summary>
    public int MallItemID
    {
        get 
        {
            if (m_MallItem == null)
            {
                return -1;
            }
            return m_MallItem.ItemId ;
        }
    }

    public long GetWaitItemId()
    {
        return m_iWaitItemId;
    }

    public void SetWaitItemId(long iId)
    {
        m_iWaitItemId = iId;
    }

    public bool VisiableMoneyArea
    {
        set
        {
            if (null != m_ObjMoneyArea)
            {
                m_ObjMoneyArea.SetActive(value);
            }
        }
    }

    public bool VisiableHot
    {
        set
        {
            if (null != m_objHot)
            {
                m_objHot.SetActive(value);
            }
        }
    }

    private string LoadingProcess
    {
        set
        {
            if (null == m_LoadingProcessLabel)
            {
                return;
            }
            m_LoadingProcessLabel.text = value;
        }
    }

    private bool VisiableLoadingGroup
    {
        set
        {
            if (null == m_objLoadGroup)
            {
                return;
            }

            m_objLoadGroup.SetActive(value);
        }
    }

    /// <summary>
    /// The getter reads activeSelf, the widget's own flag, so it can report true even while a
    /// parent is inactive.
    /// </summary>
    public bool VisableDiscounts
    {
        get
        {
            return (null != m_objDiscounts && m_objDiscounts.activeSelf);
        }
        set
        {
            if (null != m_objDiscounts)
            {
                m_objDiscounts.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Whatever value is assigned, the setter only re-applies the selection visuals for the bound
    /// product.
    /// </summary>
    public bool ClickThisItem
    {
        set
        {
            UpdateMallItemSelectState(m_MallItem);
        }
    }
    
    /// <summary>
    /// 销毁
    /// </summary>
    public void Destroy()
    {
        ClearToInit();
        if (null != m_objMallItem)
        {
            GameObject.DestroyImmediate(m_objMallItem);
        }
    }

    /// <summary>
    /// 回归初始状态，另外
    /// </summary>
    /// <param name="bHideCtrl">要连当前对象一起回归到初始化状态吗？</param>
    public void ClearToInit(bool bHideCtrl = false)
    {
        if (m_MallItem != null)
        {
            ItemIconLoader.Instance.Delete((EBagItemType)m_MallItem.ItemType, m_MallItem.ItemId, m_IconTex);
            m_iWaitItemId = 0;
            m_strAssetName = string.Empty;
            m_MallItem = null;
            SetInitShow();
            if (bHideCtrl && null != m_objMallItem)
            {
                m_objMallItem.SetActive(false);
            }
        }
        else
        {
            if (bHideCtrl && null != m_objMallItem)
            {
                m_objMallItem.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 设置道具资源包下载进度
    /// </summary>
    /// <param name="strName">资源包名称</param>
    /// <param name="fProgress">进度</param>
    public void SetDownloadProgress(string strName, float fProgress)
    {
        // Progress for another package, or any progress while no asset name is set, is ignored.
        // The cast truncates the value, so 0.456 becomes 45 and the label shows "45%".
        if (string.IsNullOrEmpty(strName))
        {
            return;
        }
        if (m_strAssetName != strName)
        {
            return;
        }
        int iProgress = (int)(fProgress * 100);
        LoadingProcess = iProgress.ToString() + "%";
    }

    /// <summary>
    /// 设置图标加载成功回调
    /// </summary>
    /// <param name="obj"></param>
    private void IconLoadedCallback(object obj)
    {
        VisiableLoadingGroup = false;
    }   

}
