using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;

/// <summary>
/// The shop's cart: the mall items the player collected (count and term each), the selected row,
/// buying them all at once, one-key buying a worn outfit, and giving the whole cart to a player.
/// GUIShoppingCart shows it.
/// </summary>
public class ShoppingCart : Sington<ShoppingCart>
{
    private List<ShoppingCartItem> m_lstItems = new List<ShoppingCartItem>();
    private MallItem m_SelectItem = null;
    private bool m_bLimitBuy = false;
    private bool m_bGiftMarket = false;
    private SelectTargetPlayerInfo m_GiftTarget = null;

    /// <summary> 当前商城的性别 </summary>
    public int M_Sex { get; set; }

    public List<ShoppingCartItem> Items
    {
        get { return m_lstItems; }
    }

    /// <summary> 购物车中的商品种数 </summary>
    public int ShoppingCartCount
    {
        get { return m_lstItems.Count; }
    }

    /// <summary> 购物车中的商品件数 </summary>
    public int ShoppingCarObjectCount
    {
        get
        {
            int count = 0;
            for (int i = 0; i < m_lstItems.Count; i++)
            {
                count += m_lstItems[i].Count;
            }
            return count;
        }
    }

    /// <summary> The selected row; the cart screen highlights it. </summary>
    public MallItem SelectItem
    {
        get { return m_SelectItem; }
        set
        {
            m_SelectItem = value;
            GUIShoppingCart ui = CartUI;
            if (ui != null)
            {
                ui.UpdateSelect();
            }
        }
    }

    /// <summary>
    /// Who the cart's avatars fit: Male or Female when all fit one sex, MaleAndFemale when all fit
    /// both, None when the cart mixes the sexes or is empty.
    /// </summary>
    public ShoppingCartSexType GetShoppingSexType
    {
        get
        {
            bool male = false;
            bool female = false;
            bool any = false;
            for (int i = 0; i < m_lstItems.Count; i++)
            {
                MallItem item = m_lstItems[i].MallItem;
                if (item == null)
                {
                    continue;
                }
                BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(item.ItemId);
                if (avatar == null)
                {
                    // Props fit anyone.
                    continue;
                }
                any = true;
                if (avatar.ESex == 0)
                {
                    male = true;
                }
                else if (avatar.ESex == 1)
                {
                    female = true;
                }
            }
            if (male && female)
            {
                return ShoppingCartSexType.None;
            }
            if (male)
            {
                return ShoppingCartSexType.Male;
            }
            if (female)
            {
                return ShoppingCartSexType.Female;
            }
            return (any || m_lstItems.Count > 0) ? ShoppingCartSexType.MaleAndFemale : ShoppingCartSexType.None;
        }
    }

    private GUIShoppingCart CartUI
    {
        get
        {
            GUIShoppingCart ui = DynamicUI.GetInstance().GetUIBase<GUIShoppingCart>(GUIDefines.UI_ASSET_ID.SHOPPINGCART);
            return (ui != null && ui.IsCreate()) ? ui : null;
        }
    }

    /// <summary> 限时商城打开时购物车的商品按限时商城结算 </summary>
    public void SetLimitBuy(bool bLimit)
    {
        m_bLimitBuy = bLimit;
    }

    public void AddItem(MallItem item, int count)
    {
        if (item == null || count <= 0)
        {
            return;
        }
        ShoppingCartItem cartItem = FindItem(item.ItemId);
        if (cartItem != null)
        {
            // An avatar is bought once; only props stack.
            if (item.ItemType != 1)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SHOPPINGCART_EXIST_AVATAR, 1.5f);
                return;
            }
            cartItem.Count += count;
        }
        else
        {
            cartItem = new ShoppingCartItem(item);
            cartItem.Count = count;
            m_lstItems.Add(cartItem);
        }
        EventMgr.Instance.FireEvent(EEventType.Mall_FlyShoppingCart, null);
        OnCartChanged();
    }

    public void DelItem(int itemId)
    {
        ShoppingCartItem cartItem = FindItem(itemId);
        if (cartItem == null)
        {
            return;
        }
        m_lstItems.Remove(cartItem);
        if (m_SelectItem != null && m_SelectItem.ItemId == itemId)
        {
            m_SelectItem = null;
        }
        OnCartChanged();
        // An emptied cart closes itself.
        if (m_lstItems.Count == 0)
        {
            CloseMenu();
        }
    }

    /// <summary>
    /// Closes the cart screen; bClear also empties the cart (after a purchase, or on logout).
    /// </summary>
    public void Reset(bool bClear)
    {
        CloseMenu();
        if (bClear)
        {
            m_lstItems.Clear();
            m_SelectItem = null;
            m_GiftTarget = null;
            m_bGiftMarket = false;
        }
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateShoppingCartCount, ShoppingCarObjectCount);
    }

    public void OpenMenu()
    {
        if (m_lstItems.Count <= 0)
        {
            return;
        }
        if (m_SelectItem == null)
        {
            m_SelectItem = m_lstItems[0].MallItem;
        }
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.SHOPPINGCART, GUIBase.EUIShowType.PopChild);
    }

    public void CloseMenu()
    {
        if (DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.SHOPPINGCART) != null)
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.SHOPPINGCART);
        }
    }

    /// <summary>
    /// Puts exactly these items in the cart and opens it: items the player can't wear (other sex)
    /// are left out with a tip.
    /// </summary>
    public void OpenMenuWithOneKeyBuy(List<MallItem> items)
    {
        if (items == null || items.Count <= 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.MALL_ONE_KEY_BUY_NO_ITEM, 2f);
            return;
        }
        m_lstItems.Clear();
        m_SelectItem = null;
        bool bSkipped = false;
        int sex = PlayerControl.GetInstance().GetControlPlayerSex();
        for (int i = 0; i < items.Count; i++)
        {
            MallItem item = items[i];
            if (item == null || FindItem(item.ItemId) != null)
            {
                continue;
            }
            BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(item.ItemId);
            if (avatar != null && avatar.ESex != 2 && avatar.ESex != sex)
            {
                bSkipped = true;
                continue;
            }
            m_lstItems.Add(new ShoppingCartItem(item));
        }
        if (bSkipped)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SOME_CAN_NOT_BUY, 2f);
        }
        OnCartChanged();
        OpenMenu();
    }

    /// <summary>
    /// Asks the mall for the items of a worn outfit; the pages that called this get the answer as
    /// Mall_MallsInfo and hand it to OpenMenuWithOneKeyBuy.
    /// </summary>
    public void QueryAvatarMallInfos(List<AvatarInfo> avatarInfos)
    {
        if (avatarInfos == null || avatarInfos.Count <= 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.MALL_ONE_KEY_BUY_NO_ITEM, 2f);
            return;
        }
        List<long> ids = new List<long>();
        for (int i = 0; i < avatarInfos.Count; i++)
        {
            if (avatarInfos[i] != null && !ids.Contains(avatarInfos[i].TemplateId))
            {
                ids.Add(avatarInfos[i].TemplateId);
            }
        }
        CommonDataCache.GetMallInstance().Send_QueryDetailDataByIdsMsg(ids);
    }

    /// <summary> 把商城中选中的商品作为唯一的商品放入购物车 (赠送用) </summary>
    public void SetSelectItemToBuyList()
    {
        MallItem item = Mall.Instance.GetSelectedMallItem();
        if (item == null)
        {
            return;
        }
        m_lstItems.Clear();
        m_lstItems.Add(new ShoppingCartItem(item));
        m_SelectItem = item;
        OnCartChanged();
    }

    //购物车结算
    public void ShoppingCartItemBuy()
    {
        if (m_lstItems.Count <= 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SHOPPINGCART_NO_SHOP, 1.5f);
            return;
        }
        for (int i = 0; i < m_lstItems.Count; i++)
        {
            if (m_lstItems[i].Count <= 0)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ZERO_BUY, 2f);
                return;
            }
        }
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.SHOPPING_CART_BUY_SURE, OnBuyConfirm);
    }

    private void OnBuyConfirm(bool bOK, object param)
    {
        if (!bOK)
        {
            return;
        }
        // The server answers with a BUY_FROM_CART result; a success empties the cart.
        CSBuyMultiItemsMsg msg = new CSBuyMultiItemsMsg();
        msg.BuyItems = GetBuyItemInfos();
        msg.IsLimitMall = m_bLimitBuy;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    private List<BuyItemInfo> GetBuyItemInfos()
    {
        List<BuyItemInfo> list = new List<BuyItemInfo>();
        for (int i = 0; i < m_lstItems.Count; i++)
        {
            ShoppingCartItem cartItem = m_lstItems[i];
            BuyItemInfo info = new BuyItemInfo();
            info.ItemId = cartItem.MallItem.ItemId;
            info.Count = cartItem.Count;
            info.ValidTimeType = (byte)cartItem.SelectTime;
            list.Add(info);
        }
        return list;
    }

    /// <summary> 选择赠送对象 (整个购物车) </summary>
    public void OpenSelectTargetPanel()
    {
        if (m_lstItems.Count <= 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SHOPPINGCART_NO_DONATE, 1.5f);
            return;
        }
        // The cart is hidden while the target list is open; closing the list shows it again.
        GUIBase cart = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.SHOPPINGCART);
        if (cart != null && cart.GetUIObject() != null)
        {
            cart.GetUIObject().SetActive(false);
        }
        GUISelectTarget.SetType(ESelectTargetType.AllSendGift);
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.SelectTarget, GUIBase.EUIShowType.Child);
    }

    /// <summary> 礼品类商品赠送 (按礼品商城赠送) </summary>
    public void OpenSelectTargetPanelGift()
    {
        m_bGiftMarket = true;
        OpenSelectTargetPanel();
    }

    //选中赠送对象后确认
    public void OneKeyGift(SelectTargetPlayerInfo target)
    {
        if (target == null || m_lstItems.Count <= 0)
        {
            return;
        }
        m_GiftTarget = target;
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.DONATE_CONFIRM, OnGiftConfirm, null, target.name);
    }

    private void OnGiftConfirm(bool bOK, object param)
    {
        if (m_GiftTarget == null)
        {
            return;
        }
        OneKeyGiftCallBack(bOK, new GiftPlayerInfo { charid = m_GiftTarget.charID, guildid = m_GiftTarget.guildID });
    }

    public void OneKeyGiftCallBack(bool bOK, GiftPlayerInfo info)
    {
        m_GiftTarget = null;
        if (!bOK || info == null || m_lstItems.Count <= 0)
        {
            return;
        }
        // The server answers with SC_DONATE_OK, whose handler empties the cart.
        CSDonateMsg msg = new CSDonateMsg();
        msg.DonateItems = GetBuyItemInfos();
        msg.TargetCharId = info.charid;
        msg.TargetGuildId = info.guildid;
        msg.IsGiftMarket = m_bGiftMarket;
        msg.Content = string.Empty;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void RecvBuySingleSucess(TBase _msg)
    {
        SCBuySingleItemSuccMsg msg = _msg as SCBuySingleItemSuccMsg;
        if (msg == null)
        {
            return;
        }
        // An item bought on its own leaves the cart.
        ShoppingCartItem cartItem = FindItem(msg.ItemId);
        if (cartItem != null)
        {
            m_lstItems.Remove(cartItem);
            if (m_SelectItem != null && m_SelectItem.ItemId == msg.ItemId)
            {
                m_SelectItem = null;
            }
            OnCartChanged();
        }
    }

    private ShoppingCartItem FindItem(int itemId)
    {
        for (int i = 0; i < m_lstItems.Count; i++)
        {
            if (m_lstItems[i].MallItem != null && m_lstItems[i].MallItem.ItemId == itemId)
            {
                return m_lstItems[i];
            }
        }
        return null;
    }

    private void OnCartChanged()
    {
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateShoppingCartCount, ShoppingCarObjectCount);
        GUIShoppingCart ui = CartUI;
        if (ui != null)
        {
            ui.RefreshList();
        }
    }
}
