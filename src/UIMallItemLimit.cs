/*
 * Drives one limited-purchase entry in the shop UI. InitObj binds the view to a prefab instance by
 * looking up named children and components. SetMallItem then fills it from a MallItem: remaining
 * count, badges, price, name and icon. It also hands the item to the click handlers on the entry's
 * buttons. The icon loads through ItemIconLoader, and the loading group stays visible until
 * IconLoadedCallback hides it. ClearToInit releases the icon and resets the view so it can show
 * another item; InitObj must run before SetMallItem, which does nothing without a bound object.
 */
using UnityEngine;
using IxbeLix;

public class UIMallItemLimit
{
    /// <summary>
    /// Item currently shown; null means the view is empty, and ClearToInit branches on this.
    /// </summary>
    private MallItem m_MallItem;

    /// <summary>
    /// Reset to 0 whenever a new item is bound or the view is cleared; otherwise only changed
    /// through SetWaitItemId.
    /// </summary>
    private long m_iWaitItemId;

    private GameObject m_objMallItem;
    public GameObject m_objHot;
    public GameObject m_objDiscounts;
    private UISprite m_disCountSprite;
    private GameObject m_objNew;
    private GameObject m_objEvolution;
    private GameObject m_PresentBtn;
    private UILabel m_Title;

    private GameObject m_objBack;
    private GameObject m_objIconBack;
    private UISprite m_BackSprite;
    private UISprite m_IconBackSprite;
    private UISprite m_MoneySprite;
    private UILabel m_MoneyLabel;
    private ShopMainUIEvent m_Event;
    private ShopMainUIEvent m_AddBtnEvent;
    private ShopMainUIEvent m_PresentBtnEvent;
    private ShopMainUIEvent m_ExchangeEvent;

    private GameObject m_ObjMoneyArea;

    private bool m_bShowDetail;

    private GameObject m_objLoadGroup;
    private UILabel m_LoadingProcessLabel;

    private string m_strAssetName;

    private GameObject m_objSelectedBack;

    private GameObject m_ExchangeBtn;
    private GameObject m_AddShoppcartBtn;

    private UITexture m_IconTex;
    private UILabel m_NameLabel;
    private UILabel m_Count;

    private UIItemContent m_itemContent;

    /// <summary>
    /// Only its RemainCount is used: it keeps the count seen at the last SetMallItem. A repeat call
    /// with the same item object still refreshes when that object's count has changed in place.
    /// </summary>
    private MallItem m_depthCopyMallItem = new MallItem();

    /// <summary>
    /// When objItem is null, nothing is looked up and the view stays unbound, so later SetMallItem
    /// calls return at once.
    /// </summary>
    public void InitObj(GameObject objItem)
    {
        m_objMallItem = objItem;

        if ((null == m_objMallItem))
            return;

        m_objNew = NGUITools.FindChild(m_objMallItem, "New");
        m_objHot = NGUITools.FindChild(m_objMallItem, "Hot");
        m_objEvolution = NGUITools.FindChild(m_objMallItem, "Evolution");
        // The discount badge and its sprite use the same child path: the object toggles visibility
        // and the sprite carries the percentage icon.
        m_objDiscounts = NGUITools.FindChild(m_objMallItem, "Discount/Discount");
        m_disCountSprite = NGUITools.FindChildComponent<UISprite>(m_objMallItem, "Discount/Discount");
        m_ObjMoneyArea = NGUITools.FindChild(m_objMallItem, "MoneyArea");

        m_objLoadGroup = NGUITools.FindChild(m_objMallItem, "LoadingProcess");
        m_ExchangeBtn = NGUITools.FindChild(m_objMallItem,"Add/ExchangeButton");
        m_AddShoppcartBtn = NGUITools.FindChild(m_objMallItem, "Add/AddButton");
        m_PresentBtn = NGUITools.FindChild(m_objMallItem, "Add/PresentButton");
        m_objBack = NGUITools.FindChild(m_objMallItem, "Back");
        m_objIconBack = NGUITools.FindChild(m_objMallItem, "IconBack");
        m_objSelectedBack = NGUITools.FindChild(m_objMallItem, "SelectedBack");

        m_IconBackSprite = NGUITools.FindChildComponent<UISprite>(m_objMallItem, "IconBack");
        m_LoadingProcessLabel = NGUITools.FindChildComponent<UILabel>(m_objMallItem, "LoadingProcess/Label");
        m_MoneyLabel = NGUITools.FindChildComponent<UILabel>(m_objMallItem, "MoneyArea/Label");
        m_MoneySprite = NGUITools.FindChildComponent<UISprite>(m_objMallItem, "MoneyArea/Sprite");
        m_Title = NGUITools.FindChildComponent<UILabel>(m_objMallItem, "Count/Title");

        if (null != m_objBack)
        {
            m_BackSprite = m_objBack.GetComponent<UISprite>();

        }
        // UIItemContent supplies the icon texture, name label and count label; without it, the
        // name and count are never written.
        m_itemContent = m_objMallItem.GetComponent<UIItemContent>();
        if(m_itemContent != null )
        {
            m_IconTex = m_itemContent.Icon;
            m_NameLabel = m_itemContent.Name;
            m_Count = m_itemContent.Count;
        }

        SetInitShow();
    }//void InitObj()

    /// <summary>
    /// Puts the view in its unbound look: all badges hidden and the icon back unselected. Button
    /// event components are cached here, and the item parameter on the back's event components is
    /// cleared so a reset view carries no stale item.
    /// </summary>
    private void SetInitShow()
    {
        ShowSelectedBack = false;
        if (null != m_objDiscounts)
        {
            m_objDiscounts.SetActive(false);
        }
        if (null != m_objHot)
        {
            m_objHot.SetActive(false);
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
            // The exchange button is shown only when the mall's level-1 type equals 3.
            m_ExchangeBtn.SetActive(Mall.Instance.GetLv1Type() == 3);
            m_ExchangeEvent = NGUITools.FindChildComponent<ShopMainUIEvent>(m_ExchangeBtn, "BackGround");
        }
        if (null != m_AddShoppcartBtn)
        {
            m_AddBtnEvent = NGUITools.FindChildComponent<ShopMainUIEvent>(m_AddShoppcartBtn, "BackGround");
        }
        if (null != m_objBack)
        {
            MonoToScriptNoParamEvent[] Events = m_objBack.GetComponents<MonoToScriptNoParamEvent>();
            for (int i = 0; i < Events.Length; ++i)
            {
                Events[i].SetProgramParam1(null);
            }
        }
    }
    /// <summary>
    /// Returns early when given the same object with an unchanged remaining count. Example: an item
    /// showing RemainCount 2 drops to 1 after a purchase; the check fails, the old binding is
    /// cleared and the view is rebuilt showing 1. A null pItem clears any bound item but leaves the
    /// object active.
    /// </summary>
    public void SetMallItem(MallItem pItem)
    {
        if (null != pItem && m_MallItem == pItem && m_depthCopyMallItem.RemainCount == pItem.RemainCount)
        {
            return;
        }
        if (null == m_objMallItem )
        {
            return;
        }
        if (m_MallItem != null)
        {
            // Releases the previous icon before it is overwritten; false keeps the entry visible.
            ClearToInit(false);

        }
        if (null == pItem)
            return;
        m_MallItem = pItem;
        m_depthCopyMallItem.RemainCount = m_MallItem.RemainCount;
        m_iWaitItemId = 0;
        m_objMallItem.SetActive(true);

        int iBuyLimit = pItem.RemainCount;
        if (null != m_Count && null != m_Title)
        {
            // A count of zero or less shows the sold-out message, blanks the count and hides the
            // add button. This branch runs only when both the title and count labels exist;
            // otherwise the add button is left as it was.
            if (iBuyLimit <= 0)
            {
                string strTip1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MALL_LIMIT_BUYNONE);
                m_Title.text = strTip1;
                m_Count.text = string.Empty;
                if(null != m_AddShoppcartBtn)
                {
                    m_AddShoppcartBtn.SetActive(false);
                }
            }
            else
            {
                string strTip2 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MALL_LIMIT_REMAIN);
                m_Title.text = strTip2;

                m_Count.text = m_MallItem.RemainCount.ToString();
                if (null != m_AddShoppcartBtn)
                {
                    m_AddShoppcartBtn.SetActive(true);
                }
            }
        }
        if (null != m_objBack)
        {
            m_Event = m_objBack.GetComponent<ShopMainUIEvent>();
            MonoToScriptNoParamEvent[] Events = m_objBack.GetComponents<MonoToScriptNoParamEvent>();
            for (int i = 0; i < Events.Length; ++i)
            {
                // The back's click events receive the item as their parameter, which SetInitShow
                // clears again on reset.
                Events[i].SetProgramParam1(m_MallItem);
            }
        }
        //折扣处理
        if (Mall.GetMallItemState(m_MallItem, IxbeLix.MallItemState.DISCOUNT))
        {
            VisableDiscounts = true;
        }
        else
        {
            VisableDiscounts = false;
        }
        // The Discount value overrides the state flag: 100 or more hides the badge, and 1 to 99
        // shows it. Zero or less keeps the flag's decision. Showing runs SetDiscountNum, so
        // Discount 80 turns the badge on and then hides it again, because 80 has no icon.
        if (m_MallItem.Discount >= 100)
        {
            VisableDiscounts = false;
        }
        else if (m_MallItem.Discount < 100 && m_MallItem.Discount > 0)
        {
            VisableDiscounts = true;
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
            // The NEW badge is suppressed while the discount badge is active. This reads the
            // badge's real activeSelf, so an unmapped discount that SetDiscountNum hid does not
            // block NEW.
            if (Mall.GetMallItemState(m_MallItem, IxbeLix.MallItemState.NEW) && !VisableDiscounts)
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
            m_PresentBtn.SetActive(Mall.GetMallItemState(m_MallItem, IxbeLix.MallItemState.GIFT));
            // The present button's event is looked up on every call, unlike the add and exchange
            // events cached in SetInitShow.
            m_PresentBtnEvent = NGUITools.FindChildComponent<ShopMainUIEvent>(m_PresentBtn, "BackGround");
        }
        if (null != m_objEvolution)
        {
            bool showEvolution = false;
            // The evolution badge appears only for avatars whose configured EvoLevelMax is above
            // 0.
            if (Item.IsAvatar(m_MallItem.ItemId))
            {
                BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(m_MallItem.ItemId);
                if (avatar != null)
                {
                    showEvolution = avatar.EvoLevelMax > 0;
                }
            }

            m_objEvolution.SetActive(showEvolution);
        }

        // Every handler found gets the current item, so a click on the back or any button refers
        // to this entry.
        if (null != m_Event)
        {
            m_Event.mMallItem = m_MallItem;
        }

        if (null != m_AddBtnEvent)
        {
            m_AddBtnEvent.mMallItem = m_MallItem;
        }
        if (null != m_PresentBtnEvent)
        {
            m_PresentBtnEvent.mMallItem = m_MallItem;
        }
        if (null != m_ExchangeEvent)
        {
            m_ExchangeEvent.mMallItem = m_MallItem;
        }

        if (null != m_MoneySprite)
        {
            string spriteName = m_MallItem.GetSpriteName(EValidTimeType.WEEK, true);
            m_MoneySprite.spriteName = spriteName;
        }

        if (null != m_MoneyLabel)
        {
            // The price comes from the first validity type the item has, tried in the order WEEK,
            // MONTH, FOREVER. It is scaled by Discount as a percentage: price 200 with Discount 80
            // shows 160.
            if (m_MallItem.HaveCurrencyType(EValidTimeType.WEEK))
            {
                m_MoneyLabel.text = (m_MallItem.GetPrice(EValidTimeType.WEEK) * m_MallItem.Discount / 100).ToString();
            }
            else if (m_MallItem.HaveCurrencyType(EValidTimeType.MONTH))
            {
                m_MoneyLabel.text = (m_MallItem.GetPrice(EValidTimeType.MONTH) * m_MallItem.Discount / 100).ToString();
            }
            else
            {
                m_MoneyLabel.text = (m_MallItem.GetPrice(EValidTimeType.FOREVER) * m_MallItem.Discount / 100).ToString();
            }
        }
        // The asset name is set only for base items and avatars; for other types it stays empty,
        // and SetDownloadProgress then ignores every update.
        m_strAssetName = string.Empty;
        switch ((EBagItemType)m_MallItem.ItemType)
        {
            case EBagItemType.EBagItemType_BaseItem:
                {
                    BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(m_MallItem.ItemId);
                    if (baseItem != null)
                    {
                        m_strAssetName = baseItem.SzIcon;
                        if (null != m_NameLabel)
                        {
                            m_NameLabel.text = baseItem.SzName;
                        }
                    }
                }
                break;
            case EBagItemType.EBagItemType_BaseAvatar:
                {
                    BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(m_MallItem.ItemId);
                    if (baseAvatar != null)
                    {
                        m_strAssetName = baseAvatar.szIcon;
                        if (null != m_NameLabel)
                        {
                            m_NameLabel.text = baseAvatar.szName;
                        }
                    }
                }

                break;
        }
        // The loading group is shown before LoadIcon, so IconLoadedCallback's hide comes after it
        // even if the loader calls back at once.
        VisiableLoadingGroup = true;
        ItemIconLoader.Instance.LoadIcon((EBagItemType)m_MallItem.ItemType, m_MallItem.ItemId, m_IconTex, IconLoadedCallback, GUIShopMain.AssetDownloadProgress);
        if (m_itemContent != null)
        {
            m_itemContent.SetMatIcon(m_MallItem.ItemId);
        }
        // When the mall's selected item has this ItemId, Mall_UpdateSelect is pushed so listeners
        // can redo the selection against this rebuilt entry.
        if (Mall.Instance.GetSelectedMallItem() != null && Mall.Instance.GetSelectedMallItem().ItemId == m_MallItem.ItemId)
        {
            EventMgr.Instance.PushEvent<object>(EEventType.Mall_UpdateSelect, null);
        }
    }//void SetMallItem()

    public GameObject IconBack
    {
        get
        {
            return m_objIconBack;
        }
    }

    public GameObject IconObj
    {
        get
        {
            if (null == m_IconTex)
            {
                return null;
            }
            return m_IconTex.gameObject;
        }
    }

    /// <summary>
    /// Returns -1 while no item is bound.
    /// </summary>
    public int MallItemID
    {
        get
        {
            if (null == m_MallItem)
            {
                return -1;
            }
            return m_MallItem.ItemId;
        }
    }

    public MallItem GetMallItem()
    {
        return m_MallItem;
    }

    public long GetWaitItemId()
    {
        return m_iWaitItemId;
    }

    public void SetWaitItemId(long iId)
    {
        m_iWaitItemId = iId;
    }

    /// <summary>
    /// Write-only; does nothing when the money area child was not found.
    /// </summary>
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

    string LoadingProcess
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

    bool VisiableLoadingGroup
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
    /// The getter reports the badge's actual active state, not the last value set. Setting true
    /// calls SetDiscountNum with the bound item's Discount, so it needs an item bound.
    /// </summary>
    public bool VisableDiscounts
    {
        get
        {
            return null != m_objDiscounts && m_objDiscounts.activeSelf;
        }

        set
        {
            if (null != m_objDiscounts)
            {
                m_objDiscounts.SetActive(value);
                if (value)
                {
                    SetDiscountNum(m_MallItem.Discount);
                }
            }
        }
    }

    /// <summary>
    /// Only 30, 40, 50 and 60 map to configured badge icons. Any other value hides the badge and
    /// blanks its sprite, which is how SetMallItem's visibility choice can end up false.
    /// </summary>
    void SetDiscountNum(int discount)
    {
        switch(discount)
        {
            case 50:
                m_disCountSprite.spriteName = DataLoader.GetInstance().GetNewBaseCfg().NewActivityShowCfgs.DiscountFiveIcon;
                break;
            case 60:
                m_disCountSprite.spriteName = DataLoader.GetInstance().GetNewBaseCfg().NewActivityShowCfgs.DiscountSixIcon;
                break;
            case 30:
                m_disCountSprite.spriteName = DataLoader.GetInstance().GetNewBaseCfg().NewActivityShowCfgs.DiscountThreeIcon;
                break;
            case 40:
                m_disCountSprite.spriteName = DataLoader.GetInstance().GetNewBaseCfg().NewActivityShowCfgs.DiscountFourIcon;
                break;
                default :
                if (null != m_objDiscounts)
                {
                    m_objDiscounts.SetActive(false);
                }
                m_disCountSprite.spriteName = string.Empty;
                break;
        }
    }

    /// <summary>
    /// Toggles the selection highlight and swaps the icon back between the UISetting normal and
    /// selected sprite names.
    /// </summary>
    bool ShowSelectedBack
    {
        set
        {
            if (null != m_objSelectedBack)
            {
                m_objSelectedBack.SetActive(value);
            }
            if (null != m_IconBackSprite)
            {
                m_IconBackSprite.spriteName = !value ? GlobalScriptInstanceMgr.Instance.UISetting.ItemIconNormalBack : GlobalScriptInstanceMgr.Instance.UISetting.ItemIconSelectBack;
            }
        }
    }

    /// <summary>
    /// ClearToInit runs with its default of false first, releasing the icon before the GameObject
    /// is destroyed.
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
    /// With no item bound, this can only hide the object. With an item bound, it releases the icon,
    /// clears the item, asset name and wait id, then restores the unbound look; bHideCtrl also
    /// deactivates the entry.
    /// </summary>
    public void ClearToInit(bool bHideCtrl = false)
    {
        if (null != m_MallItem)
        {
            if (m_IconTex != null)
            {
                // Uses the old item's type and id, so it must run before m_MallItem is set to
                // null.
                ItemIconLoader.Instance.Delete((EBagItemType)m_MallItem.ItemType, m_MallItem.ItemId, m_IconTex);
            }
            m_strAssetName = string.Empty;
            m_MallItem = null;
            m_iWaitItemId = 0;
        }
        else
        {
            if (null != m_objMallItem && bHideCtrl)
            {
                m_objMallItem.SetActive(false);
            }
            return;
        }

        SetInitShow();

        if (bHideCtrl && null != m_objMallItem)
        {
            m_objMallItem.SetActive(false);
        }
    }//void ClearToInit()

    /// <summary>
    /// Only changes the highlight and icon back; the bound item is untouched.
    /// </summary>
    public void SelecetedThisItem(bool bShow)
    {
        ShowSelectedBack = bShow;
    }

    /// <summary>
    /// Updates only for the asset this entry is loading; empty names on either side are ignored.
    /// Progress 0.456 becomes 45 after the cast and shows "45%".
    /// </summary>
    public void SetDownloadProgress(string strName, float fProgress)
    {
        if ((string.IsNullOrEmpty(strName))
            || (string.IsNullOrEmpty(m_strAssetName))
            || (m_strAssetName != strName))
        {
            return;
        }

        int iProgress = (int)(fProgress * 100);
        LoadingProcess = iProgress.ToString() + "%";
    }//void SetDownloadProgress()

    /// <summary>
    /// The argument is ignored; completion only hides the loading group shown in SetMallItem.
    /// </summary>
    private void IconLoadedCallback(object obj)
    {
        VisiableLoadingGroup = false;
    }//void IconLoadedCallback()


}//class UIMallItemLimit
