/*
 * Unity message handlers on a shop UI object turn button presses into calls on the Mall,
 * ShoppingCart, LimitBuyMgr, PresentSystem and DynamicUI singletons. The category, sort and item
 * values set on each component say which choice a press makes. The handlers keep little state of
 * their own: they cache only the shop UI reference in Start. A cart entry type pairs an item with
 * a purchase count and a validity time, and its setters enforce stock and currency rules.
 */
using UnityEngine;
using IxbeLix;

public class ShopMainUIEvent : MonoBehaviour
{
    /// <summary>
    /// OnClickSort passes mSort and mSortIndexByLabelName together to SelectSortType.
    /// </summary>
    public EShopSort mSort;
    public int mSortIndexByLabelName;
    public EFirstCategory mLv1;
    public ESecondCategory mLv2;
    public EThirdCategory mLv3;

    /// <summary>
    /// OnAdd reads this without a null check, so it must be assigned on any component whose add
    /// button is used.
    /// </summary>
    public MallItem mMallItem; //用于存储物品列表UI的物品

    public int ListSelectIndex = -1; //用于保存物品列表的当前选中状态
    public bool mbUpShowDetail;
    private GUIShopMain m_ShopUI;

    void Start()
    {
        // The reference is cached once, and OnReturnLv2 null-checks it before use.
        m_ShopUI = DynamicUI.GetInstance().ShopMainUI;
    }

    void OnBuyImm()
    {
        // Both static fields are assigned before CreateUI opens the buy popup as a PopChild.
        GUIBuyshopItem.BuyItem = Mall.Instance.GetSelectedMallItem();
        GUIBuyshopItem.ShowBuyType = GUIBuyshopItem.BuyType.Mall;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ShopBuyItem, GUIBase.EUIShowType.PopChild);
    }
    void OnCloseScoreTip()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.Score_Mall_Tip1);
    }
    void OnCloseScoreBind()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.Score_Mall_BindMail);
    }

    void OnCloseScoreExchange()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.Score_Mall_Exchange);
    }
    void OnExchangeScore()
    {
        Mall.Instance.ExchangeScore();
    }
    void OnExchangeTip()
    {
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Score_Mall_Tip1, GUIBase.EUIShowType.Child);
    }
    void OnBindScoreMail()
    {
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Score_Mall_BindMail, GUIBase.EUIShowType.Child);
    }
    void OnOrderInfo()
    {
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Score_Mall_OrderaInfo, GUIBase.EUIShowType.Child);
    }

    void OnOneKeyBuy()
    {
        Mall.Instance.OneKeyBuy();
    }

    //一级标签分类
    void OnClickLv1()
    {
        Mall.Instance.SelectLv1((int)mLv1);
    }

    void OnClickLv2()
    {
        // Second-level category presses are ignored while the Gift first-level category is active.
        if (Mall.Instance.GetLv1Type() == (int)EFirstCategory.Gift)
            return;

        Mall.Instance.SelectLv2((int)mLv2);
    }

    void OnClickLv3()
    {
        Mall.Instance.SelectLv3((int)mLv3);
    }

    void OnClickSort()
    {
        Mall.Instance.SelectSortType((int)mSort, mSortIndexByLabelName);
    }

    void OnReturnLv2()
    {
        // Index 0 resets the second-level choice, and the shop UI is told to return from that
        // level with the same index.
        Mall.Instance.SelectLv2(0);
        if(m_ShopUI != null)
        {
            m_ShopUI.ReturnFormLv2(0);
        }
    }

    void OnAll()
    {
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateStyle);
    }

    void OnSex()
    {
        Mall.Instance.ChangeSex();
    }

    void OnReset()
    {
        Mall.Instance.ResetPlayer();
    }

    void OnSexLimit()
    {
        LimitBuyMgr.Instance.ChangeSex();
    }

    void OnResetLimit()
    {
        LimitBuyMgr.Instance.ResetPlayer();
    }

    void OnFontanadiTrevi()
    {
        Mall.Instance.OpenShoppingCart();
    }
    void OnDonate()
    {
        // Every branch below needs a selected item, so the handler does nothing without one.
        if (Mall.Instance.GetSelectedMallItem() == null) return;
        // Items without the GIFT state cannot be given at all; in donate usage (the receiver
        // chosen) the send-present dialog opens instead of the cart flow.
        if (!Mall.GetMallItemState(Mall.Instance.GetSelectedMallItem(), MallItemState.GIFT))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.GIFT_NOT_GIVE, 5f);
        }
        else if (Mall.Instance.GetShopUsage() == EShopUsage.Donate)
        {
            PresentSystem.Instance.ShowSendPresentUI(Mall.Instance.GetSelectedMallItem());
        }
        else
        {
            ShoppingCart.Instance.SetSelectItemToBuyList();
            if (Mall.Instance.GetLv1Type() == (int)EFirstCategory.Gift)
                ShoppingCart.Instance.OpenSelectTargetPanelGift();
            else
                ShoppingCart.Instance.OpenSelectTargetPanel();

            if (CommonDefines.IsRALVILORVersion())
            {
				RalvilorEventTrackMgr.Instance.SetConsumptionState(RalvilorEventTrackMgr.ConsumptionState.PresentGift);
            }
        }
    }

    void OnShoppingCart()
    {
        Mall.Instance.OpenShoppingCart();
    }

    void OnWardrobe()
    {
        if (Mall.Instance.GetShopUsage() == EShopUsage.Donate)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNC_INVALID_WHEN_SEND_PRESENT, 2f);
            return;
        }
        // The flag is set before DestroyAllUI and Wardrobe.open run, so it is already true during
        // both calls; in donate usage the handler stops at the tip instead.
        Mall.Instance.BOpenWardUI = true;
        DynamicUI.GetInstance().DestroyAllUI();
        Wardrobe.Instance.open();
    }

    void OnRecharge()
    {
        RechargeSystem.Instance.OpenRechargeUI();
    }

    void OnAdd()
    {
        // The selection update fires only when this button's item differs by reference from the
        // current selection.
        if (!object.ReferenceEquals(Mall.Instance.GetSelectedMallItem(), mMallItem))
            EventMgr.Instance.FireEvent(EEventType.Mall_UpdateSelect, mMallItem);
        //如果打折，则直接加入购物车
        if (mMallItem.Discount < 100)
        {
            if (mMallItem.RemainCount >= 1)
            {
                ShoppingCart.Instance.AddItem(mMallItem, 1);
            }
            return;
        }
        ShoppingCart.Instance.AddItem(mMallItem, 1);
    }

    void OnMovePage(int nSmallPage)
    {
        EventMgr.Instance.FireEvent(EEventType.Mall_MovePageFinished, nSmallPage);
    }
}


public class ShopSliderEvent : MonoBehaviour
{

}

public class GiftPlayerInfo
{
	public long charid;
    public long guildid;
}

public class ShoppingCartItem
{
    private IxbeLix.MallItem m_MallItem = null;
    private int m_nCount = 1;
    private IxbeLix.EValidTimeType m_eSelectTime = IxbeLix.EValidTimeType.FOREVER;

    /// <summary>
    /// Count starts at 1 and the time at FOREVER; the Count setter reads the item without a null
    /// check.
    /// </summary>
    public ShoppingCartItem(IxbeLix.MallItem item)
    {
        m_MallItem = item;
    }

    public IxbeLix.MallItem MallItem
    {
        get { return m_MallItem; }
    }

    public int Count
    {
        get { return m_nCount; }
        set {
            // For discounted items the count is clamped to 0..RemainCount, so setting 5 with
            // RemainCount 3 stores 3. Otherwise any value below 1 becomes 1, with no upper bound.
            if (m_MallItem.Discount < 100)
                m_nCount = Mathf.Clamp(value, 0, m_MallItem.RemainCount);
            else
            {
                m_nCount = value;
                if (m_nCount < 1)
                    m_nCount = 1;
            }
        }
    }

    public IxbeLix.EValidTimeType SelectTime
    {
        get { return m_eSelectTime; }
        set
        {
            // A new time is kept only if the item offers a currency for it; otherwise the previous
            // choice, FOREVER by default, stays.
            if (m_MallItem != null)
            {
                if (m_MallItem.HaveCurrencyType(value))
                {
                    m_eSelectTime = value;
                }
            }
        }
    }
}
