/*
 * Runs a purchase dialog for one mall item, which is kept in static state: callers set the item
 * and display mode through the static properties before the UI is initialised. OnInitMainUI finds
 * the widgets by path, loads the icon and calls UpdateItemPrice, which fills in the name, the
 * available terms and the default selection. Selecting a term, changing the quantity or leaving
 * the input field reprices through UpadetMoney, which reads the term stored in Mall.Instance.
 * SendBuy takes the quantity from the open dialog, sends a single-item buy message in Mall mode
 * only, and closes the dialog.
 */
using UnityEngine;

public class GUIBuyshopItem : GUIBase
{
    // 商商城物品
    public static IxbeLix.MallItem s_Item = null;

    /// <summary>
    /// OnDestroyUI does not reset this, so the last mode set carries over to the next opening
    /// unless a caller sets it again.
    /// </summary>
    public static BuyType s_ShowBuyType = BuyType.Mall;

    #region Define

    // 商城商品类型
    public enum BuyType
    {
        Mall = 0,   // 商城购买
        LimitBuy = 1,   // 优惠购买
    }
    #endregion

    #region member
    // 名称
    private UILabel m_NameLabel = null;
    // 图片
    private UITexture m_Tex = null;
    // 价格
    private UILabel m_MoneyLabel = null;
    // 价格图标
    private UISprite m_MoneySprite = null;
    // 数量
    private UILabel m_NumberLabel = null;
    // 
    private UILabel m_DiscountsLabel = null;

    // 选中的7天
    private GameObject m_objSelect7 = null;
    // 选中的30天
    private GameObject m_objSelect30 = null;
    // 选中的永久
    private GameObject m_objSelectForever = null;
    // 7天
    private GameObject m_objTime7Group = null;
    // 30天
    private GameObject m_objTime30Group = null;
    // 永久
    private GameObject m_objTimeForeverGroup = null;
    // 续费按钮
    private GameObject m_objRenewBtn = null;
    // 提示
    private GameObject m_objTip = null;
    // 数量
    private GameObject m_objNumber = null;
    // 数量输入框
    private UIInput m_Input = null;
    #endregion

    public static IxbeLix.MallItem BuyItem
    {
        get
        {
            return s_Item;
        }
        set
        {
            s_Item = value;
        }
    }

    public static BuyType ShowBuyType
    {
        get
        {
            return s_ShowBuyType;
        }
        set
        {
            s_ShowBuyType = value;
        }
    }

    public override void OnInitMainUI()
    {
        // Add and Dec stay registered until OnDestroyUI removes them; without that, the event
        // manager would keep calling a closed dialog.
        EventMgr.Instance.RegisterEvent(EEventType.InputNumberAdd, Add);
        // Paths map terms to rows: Time3 is the 7-day row, Time2 the 30-day row and Time1 the
        // forever row. The group fields below use the same mapping.
        m_objSelect7 = GameObject.Find(m_strUIRoot + "/Main/InfoArea/Time3/Checkbox/Checkmark");
        m_objSelect30 = GameObject.Find(m_strUIRoot + "/Main/InfoArea/Time2/Checkbox/Checkmark");
        m_objSelectForever = GameObject.Find(m_strUIRoot + "/Main/InfoArea/Time1/Checkbox/Checkmark");

        EventMgr.Instance.RegisterEvent(EEventType.InputNumberDec, Dec);
        GameObject obj;
        obj = GameObject.Find(m_strUIRoot + "/Main/InfoArea/ClotheInfo/MoneyArea/GoldCoin1/Label");
        if (null != obj)
        {
            m_MoneyLabel = obj.GetComponent<UILabel>();
        }

        obj = GameObject.Find(m_strUIRoot + "/Main/InfoArea/ClotheInfo/MoneyArea/GoldCoin1/GoldCoin");
        if (null != obj)
        {
            m_MoneySprite = obj.GetComponent<UISprite>();
        }

        // 获取number框
        obj = GameObject.Find(m_strUIRoot + "/Main/InfoArea/Number/Number/Input/Label");
        if (null != obj)
        {   
            m_NumberLabel = obj.GetComponent<UILabel>();
        }

        m_objTime7Group = GameObject.Find(m_strUIRoot + "/Main/InfoArea/Time3");
        m_objTime30Group = GameObject.Find(m_strUIRoot + "/Main/InfoArea/Time2");
        m_objTimeForeverGroup = GameObject.Find(m_strUIRoot + "/Main/InfoArea/Time1");
        m_objRenewBtn = GameObject.Find(m_strUIRoot + "/Main/InfoArea/BuyButton");
        m_objTip = GameObject.Find(m_strUIRoot + "/Main/InfoArea/Tips");
        m_objNumber = GameObject.Find(m_strUIRoot + "/Main/InfoArea/Number");
        if (null != m_objTip)
        {
            m_objTip.SetActive(false);
        }

        obj = null;
        obj = GameObject.Find(m_strUIRoot + "/Main/InfoArea/ClotheInfo/ClotheButton/Name");
        if (null != obj)
        {
            m_NameLabel = obj.GetComponent<UILabel>();
        }

        obj = GameObject.Find(m_strUIRoot + "/Main/InfoArea/ClotheInfo/ClotheButton/Icon");
        if (null != obj)
        {   
            m_Tex = obj.GetComponent<UITexture>();
        }

        obj = GameObject.Find(m_strUIRoot + "/Main/InfoArea/VipDiscountLabel");
        if (null != obj)
        {
            m_DiscountsLabel = obj.GetComponent<UILabel>();
        }

        // 获取控件
        obj = GameObject.Find(m_strUIRoot + "/Main/InfoArea/Number/Number/Input");
        if (null != obj)
        {
            m_Input = obj.GetComponent<UIInput>();
            if (null != m_Input)
            {
                // The OnFocus(object) override is empty, so any repricing when the field loses
                // focus comes from the OnFocus(bool, string) overload.
                m_Input.onFocus = OnFocus;
            }
        }

        // 先隐藏数量
        if (null != m_objNumber)
        {
            // Hidden first; UpdateItemPrice shows it again only for items whose ItemType is 1.
            m_objNumber.SetActive(false);
        }
        if (null != BuyItem)
        {
            ItemIconLoader.Instance.LoadIcon((EBagItemType)BuyItem.ItemType, BuyItem.ItemId, m_Tex, null, null);
        }

        // 默认先清除续费
        VisiableRenewBtn(false);
        VisiableTimeForever(false);
        VisiableTime7(false);

        // 设置道具信息
        UpdateItemPrice(0);
        // 优惠购买
        if (s_ShowBuyType == BuyType.LimitBuy)
        {
            VisiableTimeForever(false);
            VisiableTime7(false);
            DiscountsLabel = string.Empty;
        }
    }

    public override void OnDestroyUI()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.InputNumberAdd, Add);
        EventMgr.Instance.UnRegisterEvent(EEventType.InputNumberDec, Dec);
        // Clearing the item makes SendBuy and the pricing methods return early once the dialog is
        // gone.
        s_Item = null;
    }
    public override void OnFocus(object obj)
    {
    }

    #region 函数
    public override void Update()
    {
        // Clamps the quantity every frame; typing 1500 sets both the label and the input field to
        // 999, and the InputCount setter reprices.
        if (InputCount > 999)
        {
            InputCount = 999;

            if (null != m_Input)
            {
                m_Input.text = 999.ToString();
            }
        }
    }

    // 更新物品价格
    private void UpdateItemPrice(object obj)
    {
        IxbeLix.MallItem item = BuyItem;
        if (null == item)
        {
            return;
        }
        NameLabel = Item.GetItemName(item.ItemId);
        VisiableTimeForever(item.HaveCurrencyType(IxbeLix.EValidTimeType.FOREVER));
        VisiableTime30(item.HaveCurrencyType(IxbeLix.EValidTimeType.MONTH));
        VisiableTime7(item.HaveCurrencyType(IxbeLix.EValidTimeType.WEEK));
        // Default term preference is week, then forever, then month. For example, an item offering
        // month and forever opens on forever. Month is the fallback even when the item does not
        // offer it.
        IxbeLix.EValidTimeType defaultType;
        if (item.HaveCurrencyType(IxbeLix.EValidTimeType.WEEK))
        {
            defaultType = IxbeLix.EValidTimeType.WEEK;
        }
        else if (item.HaveCurrencyType(IxbeLix.EValidTimeType.FOREVER))
        {
            defaultType = IxbeLix.EValidTimeType.FOREVER;
        }
        else
        {
            defaultType = IxbeLix.EValidTimeType.MONTH;
        }

        SelectBuyType(defaultType);
        // Resets the quantity to 1; the setter also recomputes the price for the chosen term.
        InputCount = 1;
        if (null != m_objNumber)
        {
            m_objNumber.SetActive(item.ItemType == 1);
        }

        VisiableRenewBtn(true);
    }

    public void SelectBuyType(IxbeLix.EValidTimeType BuyType)
    {
        IxbeLix.MallItem item = BuyItem;
        if (item == null)
        {
            return;
        }
        // The selection lives in the Mall singleton, and UpadetMoney and SendBuy read it back, so
        // it must be stored before the price refresh below.
        Mall.Instance.SetBuyType(BuyType);
        if (null != m_objSelect7)
        {
            m_objSelect7.SetActive(IxbeLix.EValidTimeType.WEEK == BuyType);
        }
        if (null != m_objSelect30)
        {
            m_objSelect30.SetActive(IxbeLix.EValidTimeType.MONTH == BuyType);
        }
        if (null != m_objSelectForever)
        {
            m_objSelectForever.SetActive(IxbeLix.EValidTimeType.FOREVER == BuyType);
        }
        if (null != m_objTip)
        {
            // Starts from the week currency and switches only for month or forever. The tip shows
            // when that term's currency type is 2.
            int currencyType = item.WeekCurrencyType;
            if (BuyType == IxbeLix.EValidTimeType.MONTH)
            {
                currencyType = item.MonthCurrencyType;
            }
            else if (BuyType == IxbeLix.EValidTimeType.FOREVER)
            {
                currencyType = item.ForeverCurrencyType;
            }
            m_objTip.SetActive(2 == currencyType);
        }

        UpadetMoney();
    }

    public void OnFocus(bool bIsSelect, string input)
    {
        // Gaining focus does nothing; the typed quantity is priced only when the field loses
        // focus.
        if (bIsSelect)
        {
            return;
        }
        UpadetMoney();
    }

    private void UpadetMoney()
    {
        IxbeLix.MallItem item = BuyItem;
        if (null == item)
        {
            return;
        }
        int discount = 0;
        // The term read here is the one stored by SelectBuyType.
        IxbeLix.EValidTimeType currencyType = Mall.Instance.GetBuyType();
        // The currency for the money-name text is taken from the selected term.
        int type = item.GetCurrencyType(currencyType);
        // In this mode the selected term and any discounts are ignored: the forever price times
        // the quantity is shown, for example 50 × 3 = 150.
        if (s_ShowBuyType == BuyType.LimitBuy)
        {
            MoneySprite = item.GetSpriteName(IxbeLix.EValidTimeType.FOREVER, false);
            int money2 = item.ForeverCurrencyCount * InputCount;
            MoneyLabel = money2.ToString();
            DiscountsLabel = string.Empty;
            ActiveDiscountsLabel = false;
        }
        else
        {
            MESSAGE_ID messageType = GlobalFunction.GetMoneyDisplayMsgId(type);
            // In Mall mode the player object adjusts the term's base price with the item discount,
            // then the result is multiplied by the quantity. The VIP discount is also computed
            // from the base price, and the tip shows it multiplied by the quantity.
            int price = PlayerControl.GetInstance().ControlPlayer.GetShopItemPrice((item.Discount), (item.GetPrice(currencyType)));
            MoneySprite = item.GetSpriteName(currencyType, false);
            int money = price * InputCount;
            MoneyLabel = money.ToString();
            discount = PlayerControl.GetInstance().ControlPlayer.GetShopItemVipDiscount(item.GetPrice(currencyType));
            if (discount > 0)
            {
                // Only the first two format arguments are filled: the total discount, and the
                // currency name with a trailing comma. For example, a discount of 10 with quantity
                // 2 shows 20. The remaining six arguments are empty strings.
                DiscountsLabel = StringFormat.Format(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.VIP_DISCOUNT_TIP), new object[] { (discount * InputCount).ToString(), GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(messageType) + ",", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty });
                ActiveDiscountsLabel = true;
            }
            else
            {
                ActiveDiscountsLabel = false;
            }
        }
    }

    private void VisiableTime7(bool bVisiable)
    {
        if (null == m_objTime7Group)
        {
            return;
        }
        m_objTime7Group.SetActive(bVisiable);
    }

    private void VisiableTime30(bool bVisiable)
    {
        if (null == m_objTime30Group)
        {
            return;
        }
        m_objTime30Group.SetActive(bVisiable);
    }

    private void VisiableTimeForever(bool bVisiable)
    {
        if (null == m_objTimeForeverGroup)
        {
            return;
        }
        m_objTimeForeverGroup.SetActive(bVisiable);
    }

    private string NameLabel
    {
        set
        {
            if (null == m_NameLabel)
            {
                return;
            }
            m_NameLabel.text = value;
        }
    }

    // 价格标签
    private string MoneyLabel
    {
        set
        {
            if (null == m_MoneyLabel)
            {
                return;
            }
            m_MoneyLabel.text = value;
        }
    }

    private string MoneySprite
    {
        set
        {
            if (null == m_MoneySprite)
            {
                return;
            }
            m_MoneySprite.spriteName = value;
            // After the sprite name changes, the transform is rescaled to that sprite's inner
            // width and height, so each currency icon keeps its own size.
            m_MoneySprite.gameObject.transform.localScale = new Vector3(m_MoneySprite.sprite.inner.width, m_MoneySprite.sprite.inner.height, 1);
        }
    }

    // 折扣标签
    private string DiscountsLabel
    {
        set{
            if (null == m_DiscountsLabel)
            {
                return;
            }
            m_DiscountsLabel.text = value;
        }
    }

    private bool ActiveDiscountsLabel
    {
        get
        {
            // Reports false when the label or its object is missing, rather than throwing.
            return null != m_DiscountsLabel && null != m_DiscountsLabel.gameObject && m_DiscountsLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != m_DiscountsLabel)
            {
                if (null != m_DiscountsLabel.gameObject)
                m_DiscountsLabel.gameObject.SetActive(value);
            }
        }
    }

    private void VisiableRenewBtn(bool bVisiable)
    {
        if (null == m_objRenewBtn)
        {
            return;
        }
        m_objRenewBtn.SetActive(bVisiable);
    }
    #endregion
    #region 响应函数

    // 确定选择
    public static void SendBuy()
    {
        // Static, so it works from the stored item alone and finds the open dialog only to read
        // the quantity.
        if (null == s_Item)
        {
            return;
        }
        // Falls back to 1 when no dialog instance is found; a dialog without a number label yields
        // 0 through InputCount.
        int inputCount = 1;
        var selfShowUI = DynamicUI.GetInstance().GetUIBase<GUIBuyshopItem>(GUIDefines.UI_ASSET_ID.ShopBuyItem);
        if (null != selfShowUI)
        {
            inputCount = selfShowUI.InputCount;
        }
        // 优惠商城
        if (s_ShowBuyType == BuyType.LimitBuy)
        {
            // Limited-offer purchases only close the dialog; no buy message is sent.
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ShopBuyItem);
            return;
        }
        IxbeLix.CSBuySingleItemMsg Msg = new IxbeLix.CSBuySingleItemMsg();
        // Both the term and the count are narrowed for the message; the 999 cap in Update keeps
        // normal counts within short range.
        Msg.ValidTimeType = (byte)Mall.Instance.GetBuyType();
        Msg.ItemId = s_Item.ItemId;
        Msg.Count = (short)inputCount;
        Msg.Diyareas = null;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ShopBuyItem);
    }

    // 数量：加
    private void Add(object obj)
    {
        // No upper bound here; Update pulls anything above 999 back on the next frame.
        int currentCount;
        currentCount = InputCount;
        ++currentCount;
        InputCount = currentCount;
    }

    // 数量：减
    private void Dec(object obj)
    {
        int currentCount;
        currentCount = InputCount;

        --currentCount;
        // The minimum is 1: decrementing from 1 gives 0, which is reset to 1 and written back, so
        // the price is still refreshed.
        if (currentCount < 1)
        {
            currentCount = 1;
            InputCount = currentCount;
            return;
        }
        InputCount = currentCount;
    }

    // 购买数量
    public int InputCount
    {
        get
        {
            // The quantity is stored only as label text. Text that fails to parse leaves count at
            // 0, and a missing label also gives 0.
            int count;
            if (null == m_NumberLabel)
            {
                return 0;
            }
            int.TryParse(m_NumberLabel.text, out count);
            return count;
        }
        set
        {
            if (null != m_NumberLabel)
            {
                m_NumberLabel.text = value.ToString();

            }
            // Reprices on every assignment, even when there is no label to update.
            UpadetMoney();
        }
    }
    #endregion

}
