/*
 * Drives one row of an NGUI shopping cart: Init binds the row to a ShoppingCartItem, finds its
 * widgets by path, and calls SetMallItemInfo to fill in the name, icon, tags, discounted unit
 * price and per-currency totals. The cart data lives in the ShoppingCartItem, and the widgets only
 * mirror it. User actions arrive in OnModifyCardItem as numeric codes that change Count or
 * SelectTime. That method then refreshes the unit price, fires UpdateShoppingCartMoney and lets
 * UpdatePriceShow recompute the totals. Most members read fields that Init sets, so Init comes
 * first, and Destory frees the loaded icon and destroys the row object.
 */
using System;
using System.Timers;
using System.Xml.Serialization;
using IxbeLix;

using UnityEngine;
using Random = UnityEngine.Random;

public class UIShoppingCartItem
{
	/// <summary>
	/// The cart entry this row shows; OnModifyCardItem writes Count and SelectTime changes straight
	/// into it.
	/// </summary>
	ShoppingCartItem m_ShoppingCartItem;

	/// <summary>
	/// The row's root object passed to Init; Destory destroys it immediately.
	/// </summary>
	GameObject m_objSelf;

	/// <summary>
	/// Event component on CloseButton/Background; SetMallItemInfo hands it the mall item.
	/// </summary>
	ShoppingCartEvent m_Event;

	/// <summary>
	/// Price icon and label found under the Price path; they show the discounted unit price and its
	/// duration or currency sprite.
	/// </summary>
	UISprite m_PriceTypeSprite;

	UILabel m_PriceLabel;

	/// <summary>
	/// Event component on the row's Back object; it is also handed the mall item.
	/// </summary>
	ShoppingCartEvent m_SelectEvent;

	/// <summary>
	/// Quantity text field under ChangeCount; OnModifyCardItem reads typed counts from it and
	/// writes the corrected count back.
	/// </summary>
	UIInput m_CountInput;

	UILabel m_FreeDiamondBuyCountTips; //增值货币的提示

	/// <summary>
	/// Root of the quantity editor, shown only for ItemType 1; ContainsObjectBtn compares against
	/// it.
	/// </summary>
	GameObject m_ChangeCount;

	/// <summary>
	/// Root of the duration picker, shown only for ItemType 2.
	/// </summary>
	GameObject m_SelectTime;

	/// <summary>
	/// Tab group inside SelectTime whose tabs LongTime, MidTime and ShortTime stand for FOREVER,
	/// MONTH and WEEK.
	/// </summary>
	UIRadioButtonTab m_SelectTimeTab;

	GameObject m_CloseBtn;

	/// <summary>
	/// Tag objects under TagGrid, hidden in Init and shown by SetMallItemInfo when the item
	/// qualifies.
	/// </summary>
	GameObject m_GiftTag;

    GameObject m_objEvolution;

    UIItemContent m_itemContent;

	UILabel m_NameLabel;

	UITexture m_IconTex;

    UISprite m_back;

    /// <summary>
    /// Total-price groups under objItem/TotalPrice: the bind label carries amounts billed in
    /// currency type 2, the other label amounts in type 1; each group is hidden when its amount is
    /// 0.
    /// </summary>
    GameObject m_bindDiamondGo;
    UILabel m_bindDiamondLabel;

    GameObject m_DiamondGo;
    UILabel m_DiamondLabel;

    /// <summary>
    /// Grid holding both total groups; it is repositioned after they are shown or hidden so the
    /// layout follows.
    /// </summary>
    UIGrid m_totalPriceGrid ;
    /// <summary>
    /// Shows the bind group only for a nonzero amount; 0 hides it and leaves the label text as it
    /// was, which is why Init presets it to "0". Does nothing if the group was not found.
    /// </summary>
    private void SetBindDiamondLabel(int price)
    {
        if (m_bindDiamondGo == null)
        {
            return;
        }
        m_bindDiamondGo.SetActive(price != 0);
        if (price != 0 && m_bindDiamondLabel != null)
        {
            m_bindDiamondLabel.text = price.ToString();
        }
    }
    /// <summary>
    /// Same rule as SetBindDiamondLabel, applied to the other currency's group.
    /// </summary>
    private void SetDiamondLabel(int price)
    {
        if (m_DiamondGo == null)
        {
            return;
        }
        m_DiamondGo.SetActive(price != 0);
        if (price != 0 && m_DiamondLabel != null)
        {
            m_DiamondLabel.text = price.ToString();
        }
    }
  
    /// <summary>
    /// Shows or hides the tips label under ChangeCount; returns with no effect when Init found no
    /// such label.
    /// </summary>
    private void SetfreeDiamondbuycount(bool isShow, ShoppingCartItem item)
    {
        if (m_FreeDiamondBuyCountTips == null || m_FreeDiamondBuyCountTips.gameObject == null)
        {
            return;
        }
        isShow = false; //暂时先关闭
        m_FreeDiamondBuyCountTips.gameObject.SetActive(isShow);
        if (isShow)
        {
            if (item == null)
            {
                return;
            }
            MallItem mallItem = item.MallItem;
            if (mallItem == null)
            {
                return;
            }

            int limitCount=mallItem.FreeIbBuyLimitCount;
            int toalFreeIBCount = item.Count + mallItem.TodayFreeIbBuyCount;
            toalFreeIBCount = Mathf.Clamp(toalFreeIBCount, mallItem.TodayFreeIbBuyCount, limitCount);

            string strTips = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SHOPCART_FREEDIAMONDTIPS, toalFreeIBCount,limitCount);

            m_FreeDiamondBuyCountTips.text = strTips;
            
        }
    }
    /// <summary>
    /// Marks the row as selected by showing its close button; Init starts it hidden.
    /// </summary>
    public void Select(bool bSelect)
    {
        if (null != m_CloseBtn)
        {
            m_CloseBtn.SetActive(bSelect);
        }
    }

    /// <summary>
    /// A null objItem or Item, or an empty strRoot, returns before any field is set. strRoot is a
    /// scene path searched with GameObject.Find, while the total-price widgets are searched under
    /// objItem itself.
    /// </summary>
    public void Init(GameObject objItem, ShoppingCartItem Item, string strRoot)
    {
        if (objItem == null)
            return;

        if (Item == null)
            return;

        if (string.IsNullOrEmpty(strRoot))
            return;

        m_ShoppingCartItem = Item;
        m_objSelf = objItem;

        if (objItem != null)
        {
            // Name, icon and background come from the row's UIItemContent; if it is missing they
            // stay null and the write-only properties below skip them.
            m_itemContent = objItem.GetComponent<UIItemContent>();

            if (m_itemContent != null)
            {
                m_NameLabel = m_itemContent.Name;
                m_IconTex = m_itemContent.Icon;
                m_back = m_itemContent.Back;
            }
        }

        GameObject tmpObj = null;
		tmpObj = GameObject.Find(strRoot);
		if (null != tmpObj)
		{
            // Transform.Find also reaches inactive children, so the tags can be hidden here and
            // still be found; SetMallItemInfo decides later whether they show.
            UnityEngine.Transform tmpTrans = tmpObj.transform;
			if (null != tmpTrans)
			{
				//Gift
				m_GiftTag = null == tmpTrans.Find("TagGrid/4Gift") ? null :  tmpTrans.Find("TagGrid/4Gift").gameObject;
				if (m_GiftTag)
					m_GiftTag.SetActive(false);
				//Evolution
				m_objEvolution = null == tmpTrans.Find("TagGrid/5Evolution") ? null: tmpTrans.Find("TagGrid/5Evolution").gameObject;
                if (m_objEvolution)
                    m_objEvolution.SetActive(false);
			}
		}

		tmpObj = GameObject.Find(strRoot + "/Back");
		if (null != tmpObj)
		{
			m_SelectEvent = tmpObj.GetComponent<ShoppingCartEvent>();
		}

		// GameObject.Find returns only active objects, so Background must be fetched before
		// CloseButton is hidden further down; swapping the two steps would leave m_Event null.
		tmpObj = GameObject.Find(strRoot + "/CloseButton/Background");
		if (null != tmpObj)
		{
			m_Event = tmpObj.GetComponent<ShoppingCartEvent>();
		}

		tmpObj = GameObject.Find(strRoot + "/Price/Icon/Icon");
		if (null != tmpObj)
		{
			m_PriceTypeSprite = tmpObj.GetComponent<UISprite>();
		}

		tmpObj = GameObject.Find(strRoot + "/Price/Price");
		if (null != tmpObj)
		{
			m_PriceLabel = tmpObj.GetComponent<UILabel>();
		}

		m_SelectTime = GameObject.Find(strRoot + "/SelectTime");
		if (null != m_SelectTime)
		{
			m_SelectTimeTab = m_SelectTime.GetComponent<UIRadioButtonTab>();
		}

		m_ChangeCount = GameObject.Find(strRoot + "/ChangeCount");
		if (null != m_ChangeCount)
		{
			m_CountInput = NGUITools.FindChildComponent<UIInput>(m_ChangeCount, "Input");
            m_FreeDiamondBuyCountTips = NGUITools.FindChildComponent<UILabel>(m_ChangeCount, "Tips");
            SetfreeDiamondbuycount(false, null);
        }

		m_CloseBtn = GameObject.Find(strRoot + "/CloseButton");
		if (null != m_CloseBtn)
			m_CloseBtn.SetActive(false);

        // Both labels are preset to "0" below because the setters write text only for nonzero
        // amounts.
        m_bindDiamondGo = NGUITools.FindChild(objItem, "TotalPrice/BindDiamondPrice");
        m_DiamondGo = NGUITools.FindChild(objItem, "TotalPrice/DiamondPrice");

        m_bindDiamondLabel = NGUITools.FindChildComponent<UILabel>(objItem, "TotalPrice/BindDiamondPrice/Price");
        m_DiamondLabel = NGUITools.FindChildComponent<UILabel>(objItem, "TotalPrice/DiamondPrice/Price");

        if (m_bindDiamondLabel != null)
        {
            m_bindDiamondLabel.text = "0";
        }

        if (m_DiamondLabel != null)
        {
            m_DiamondLabel.text = "0";
        }
        m_totalPriceGrid = NGUITools.FindChildComponent<UIGrid>(objItem, "TotalPrice");
        // Runs last, once every widget reference is known, to fill the row from the cart entry.
        SetMallItemInfo();
    }

    /// <summary>
    /// Switches the row between the quantity editor (ItemType 1, with the input set to Count) and
    /// the duration picker (ItemType 2). Any other ItemType, or a missing MallItem, leaves both as
    /// they are.
    /// </summary>
    public void UpdateCount()
    {
        if (m_ShoppingCartItem == null)
            return;

        if (m_ShoppingCartItem.MallItem != null)
        {
            if (m_ShoppingCartItem.MallItem.ItemType == 1)
            {
                if (null != m_ChangeCount)
                {
                    m_ChangeCount.SetActive(true);
                }
                if (null != m_CountInput)
                {
                    m_CountInput.text = "" + m_ShoppingCartItem.Count;
                }
                if (null != m_SelectTime)
                    m_SelectTime.SetActive(false);
            }
            else if (m_ShoppingCartItem.MallItem.ItemType == 2)
            {
                if (null != m_ChangeCount)
                {
                    m_ChangeCount.SetActive(false);
                }
                if (null != m_SelectTime)
                {
                    m_SelectTime.SetActive(true);
                }
                if (null != m_SelectTimeTab)
                {
                    // Clicks the tab matching SelectTime first, then disables each tab whose
                    // duration the mall item lacks per HaveCurrencyType. A SelectTime outside the
                    // three values clicks nothing.
                    if (m_ShoppingCartItem.SelectTime == EValidTimeType.FOREVER)
                    {
                        m_SelectTimeTab.PerformClickByName("LongTime", true);
                    }
                    else if (m_ShoppingCartItem.SelectTime == EValidTimeType.MONTH)
                    {
                        m_SelectTimeTab.PerformClickByName("MidTime", true);
                    }
                    else if (m_ShoppingCartItem.SelectTime == EValidTimeType.WEEK)
                    {
                        m_SelectTimeTab.PerformClickByName("ShortTime", true);
                    }

                    if (!m_ShoppingCartItem.MallItem.HaveCurrencyType(EValidTimeType.WEEK))
                    {
                        m_SelectTimeTab.DisableByName("ShortTime", true);
                    }

                    if (!m_ShoppingCartItem.MallItem.HaveCurrencyType(EValidTimeType.MONTH))
                    {
                        m_SelectTimeTab.DisableByName("MidTime", true);
                    }

                    if (!m_ShoppingCartItem.MallItem.HaveCurrencyType(EValidTimeType.FOREVER))
                    {
                        m_SelectTimeTab.DisableByName("LongTime", true);
                    }
                }

			}
		}
	}

	/// <summary>
	/// Write-only setters that skip the write when Init did not find the widget, so callers need no
	/// null checks.
	/// </summary>
	private string Name
	{
		set
		{
			if (null == m_NameLabel)
				return;
			m_NameLabel.text = value;
		}
	}

	private string PriceLabel
	{
		set
		{
			if (null == m_PriceLabel)
				return;

			m_PriceLabel.text = value;
		}
	}

	private string PriceSprite
	{
		set
		{
			if (null == m_PriceTypeSprite)
				return;

			m_PriceTypeSprite.spriteName = value;
		}
	}

	/// <summary>
	/// Full refresh: tags, count editor, event targets, name, unit price and sprite for the chosen
	/// duration, icon, then the per-currency totals. UpdatePriceShow repeats only the count and
	/// totals part.
	/// </summary>
	private void SetMallItemInfo()
	{
		if (m_ShoppingCartItem != null)
		{
			IxbeLix.MallItem mallItem = m_ShoppingCartItem.MallItem;
			if (mallItem == null)
				return;

            if (null != m_GiftTag)
            {
                // The gift tag is shown when GetMallItemState reports the GIFT state as false.
                m_GiftTag.SetActive(!Mall.GetMallItemState(mallItem, MallItemState.GIFT));
            }

            if (null != m_objEvolution)
            {
                // Shown only for avatar items whose base avatar data has EvoLevelMax above 0; a
                // non-avatar or a missing avatar record keeps it hidden.
                bool bEvolution = false;
                if (Item.IsAvatar(mallItem.ItemId))
                {
                    BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(mallItem.ItemId);
                    if (avatar != null)
                    {
                        bEvolution = (avatar.EvoLevelMax > 0) ? true : false;
                    }
                }
                m_objEvolution.SetActive(bEvolution);
            }

            UpdateCount();

			if (m_SelectEvent != null)
			{
				m_SelectEvent.SetMallItem(mallItem);
			}
            if (null != m_Event)
            {
                m_Event.SetMallItem(mallItem);
            }

            this.Name = Item.GetItemName(mallItem.ItemId);

            // Sprite names for each duration; only the one matching SelectTime is used.
            string strPriceWeek = mallItem.GetSpriteName(EValidTimeType.WEEK, false);
            string strPriceMonth = mallItem.GetSpriteName(EValidTimeType.MONTH, false);
            string strPriceFoever = mallItem.GetSpriteName(EValidTimeType.FOREVER, false);

            // Both stay 0 when SelectTime is none of the three durations, which sends control to
            // the final else and clears both totals.
            int iCurrencyType = 0;
            int iPrice = 0;
            switch (m_ShoppingCartItem.SelectTime)
            {
                case EValidTimeType.WEEK:
                    {
                        // GetPrice applies the item's discount to the listed weekly price; the
                        // result is the unit price that the totals multiply by Count.
                        iPrice = GetPrice(mallItem, mallItem.GetPrice(EValidTimeType.WEEK));

                        this.PriceLabel = iPrice.ToString();
                        this.PriceSprite = strPriceWeek;
                        iCurrencyType = mallItem.WeekCurrencyType;
                        
                        break;
                    }
                case EValidTimeType.MONTH:
                    {
                        iPrice = GetPrice(mallItem, mallItem.GetPrice (EValidTimeType.MONTH));

                        this.PriceLabel = iPrice.ToString();
                        // A currency branch below may set the sprite name again.
                        this.PriceSprite = strPriceMonth;
                        iCurrencyType = mallItem.MonthCurrencyType;
                        
                        break;
                    }
                case EValidTimeType.FOREVER:
                    {
                        iPrice = GetPrice(mallItem, mallItem.GetPrice(EValidTimeType.FOREVER));

                        this.PriceLabel = iPrice.ToString();
                        this.PriceSprite = strPriceFoever;
                        iCurrencyType = mallItem.ForeverCurrencyType;
                        
                        break;
                    }
            }

            // The icon texture is loaded by item type and id; Destory deletes it with the same
            // arguments.
            ItemIconLoader.Instance.LoadIcon((EBagItemType)mallItem.ItemType, mallItem.ItemId, m_IconTex, null, null);
            
            if (iCurrencyType == 2)//注意增值货币的花销
            {
                // Currency type 2 has three cases. With todayFreeIbBuyCount unset, the whole total
                // goes to the bind label under the type-2 icon. With no free purchases left, it
                // all goes to the other label under the type-1 icon. Otherwise it is split.
                if (!mallItem.__isset.todayFreeIbBuyCount)
                {
                    string strCurrencyTypePic = GlobalFunction.GetMoneyIcon(2);
                    this.PriceSprite = strCurrencyTypePic;

                    int bindCost = (m_ShoppingCartItem.Count * (iPrice));
                    this.SetDiamondLabel(0);
                    this.SetBindDiamondLabel(bindCost);
                    this.SetfreeDiamondbuycount(false, this.m_ShoppingCartItem);
                }
                else if (mallItem.FreeIbBuyRemainCount <= 0)
                {
                    string strCurrencyTypePic = GlobalFunction.GetMoneyIcon(1);
                    this.PriceSprite = strCurrencyTypePic;

                    int diaminCost= (m_ShoppingCartItem.Count * (iPrice));
                    this.SetDiamondLabel(diaminCost);
                    this.SetBindDiamondLabel(0);
                    this.SetfreeDiamondbuycount(false, this.m_ShoppingCartItem); 
                }
                else
                {
                    string strCurrencyTypePic = GlobalFunction.GetMoneyIcon(2);
                    this.PriceSprite = strCurrencyTypePic;

                    int diaminCost = 0;
                    int Cost = (m_ShoppingCartItem.Count * iPrice);

                    // Only units beyond the remaining free count go to the other label. Example:
                    // Count 5, FreeIbBuyRemainCount 3, unit price 10 gives Cost 50, diaminCost
                    // (5-3)*10 = 20 and bindCost 30; with Count 2, diaminCost stays 0 and bindCost
                    // is 20.
                    if (m_ShoppingCartItem.Count > mallItem.FreeIbBuyRemainCount)
                    {
                        diaminCost = (m_ShoppingCartItem.Count - mallItem.FreeIbBuyRemainCount) * iPrice;
                    }

                    // Mathf.Clamp with the value as its own maximum only floors the result at 0.
                    int bindCost = Mathf.Clamp(Cost - diaminCost, 0, Cost - diaminCost);
                    this.SetDiamondLabel(diaminCost);
                    this.SetBindDiamondLabel(bindCost);

                    this.SetfreeDiamondbuycount(true, this.m_ShoppingCartItem);
                }
            }
            else if (iCurrencyType == 1)
            {
                // Currency type 1 bills Count times the unit price to the other label and keeps
                // the duration sprite set above.
                int diamonds = m_ShoppingCartItem.Count * (iPrice);
                this.SetBindDiamondLabel(0);
                this.SetDiamondLabel(diamonds);
                this.SetfreeDiamondbuycount(false, this.m_ShoppingCartItem);
            }
            else
            {
                // Any other currency type, including 0 from an unmatched SelectTime, hides both
                // groups.
                this.SetDiamondLabel(0);
                this.SetBindDiamondLabel(0);
                this.SetfreeDiamondbuycount(false, null);
            }

            if (m_totalPriceGrid != null)
            {
                m_totalPriceGrid.Reposition();
            }


            if (m_itemContent != null)
            {
                m_itemContent.SetMatIcon(mallItem.ItemId);
            }
		}
	}
    /// <summary>
    /// 更新折扣后价格的显示（不仅仅是删除，减少数据）
    /// </summary>
    private void UpdatePriceShow()
    {
        // Lighter refresh used after edits: it recomputes the count widgets and totals from the
        // current Count and SelectTime, but leaves name, icon, tags, price label and price sprite
        // as they were.
        if (m_ShoppingCartItem == null) return;
        if (m_ShoppingCartItem.MallItem == null) return;
        MallItem mallItem = m_ShoppingCartItem.MallItem;
        UpdateCount();
        int currencyType = 0;
        int price = 0;
        switch (m_ShoppingCartItem.SelectTime)////根据消费类型取取折扣后价格
        {
            case EValidTimeType.MONTH:
                {
                    price = GetPrice(mallItem, mallItem.GetPrice(EValidTimeType.MONTH));
                    currencyType = mallItem.MonthCurrencyType;
                    break;
                }
            case EValidTimeType.FOREVER:
                {
                    price = GetPrice(mallItem, mallItem.GetPrice(EValidTimeType.FOREVER));
                    currencyType = mallItem.ForeverCurrencyType;
                    break;
                }
            case EValidTimeType.WEEK:
                {
                    price = GetPrice(mallItem, mallItem.GetPrice(EValidTimeType.WEEK));
                    currencyType = mallItem.WeekCurrencyType;
                    break;
                }

        }
        // Same three cases as in SetMallItemInfo: an unset free count bills all to the bind label,
        // a positive remaining count splits the total, and zero or less bills all to the other
        // label.
        if (currencyType == 2)//如果是增值币
        {
            if (!mallItem.__isset.todayFreeIbBuyCount) //判断是否有赠送增值币道具，若没有赠送增值币则这一道具的调价过后的价格全部是增值币（Credits）
            {
                int bindCost = (m_ShoppingCartItem.Count * (price));
                this.SetDiamondLabel(0);
                this.SetBindDiamondLabel(bindCost); //设置增值钱的价格
                this.SetfreeDiamondbuycount(false, null);
            }
            else if (mallItem.FreeIbBuyRemainCount >0)//判断道具折扣后价格是增值币还是赠送的增值币
            {
                int diaminCost = 0;
                int Cost = (m_ShoppingCartItem.Count * (price));


                if (m_ShoppingCartItem.Count > mallItem.FreeIbBuyRemainCount)
                {
                    diaminCost = (m_ShoppingCartItem.Count - mallItem.FreeIbBuyRemainCount) * (price);//如果商品购买数量大于道具数量（减去免费购买货币）则diamondcost表示商店道具折扣后折扣需要充值货币数量
                }

                int bindCost = Mathf.Clamp(Cost - diaminCost, 0, Cost - diaminCost);
                this.SetDiamondLabel(diaminCost); //充值币价格
                this.SetBindDiamondLabel(bindCost);  //增值币的价格
                this.SetfreeDiamondbuycount(true, this.m_ShoppingCartItem);
            }
            else
            {
                int diaminCost = m_ShoppingCartItem.Count * price;
                this.SetDiamondLabel(diaminCost);
                this.SetBindDiamondLabel(0);  //设置增值币的价格
                this.SetfreeDiamondbuycount(false, null);
            }

        }
        else if (currencyType == 1)
        {
            int diamonds = m_ShoppingCartItem.Count * (price);
            this.SetBindDiamondLabel(0);
            this.SetDiamondLabel(diamonds);  //设置钻石的价格
            this.SetfreeDiamondbuycount(false, null);
        }
        else
        {
            this.SetfreeDiamondbuycount(false, null);
            this.SetDiamondLabel(0);
            this.SetBindDiamondLabel(0);
        }

        if (m_totalPriceGrid != null)
        {
            m_totalPriceGrid.Reposition();
        }
    }
    /// <summary>
    /// 取得商城打折后的钱
    /// </summary>
    /// <param name="pMallItem">当前道具</param>
    /// <param name="needCost">需要花费的钱</param>
    /// <returns></returns>
	int GetPrice(MallItem pMallItem, int needCost)
	{
		// A null item prices at 0; otherwise the currently controlled player computes the price
		// from the item's Discount and the listed cost.
		if (null == pMallItem)
			return 0;

		DancePlayer dp = PlayerControl.GetInstance().ControlPlayer;

		return dp.GetShopItemPrice(pMallItem.Discount, needCost);
	}

    /// <summary>
    /// Deletes the icon loaded in SetMallItemInfo, then destroys the row object immediately rather
    /// than at frame end, so it is gone before this call returns.
    /// </summary>
    public void Destory()
    {
        if (m_ShoppingCartItem.MallItem != null)
        {
            ItemIconLoader.Instance.Delete((EBagItemType)m_ShoppingCartItem.MallItem.ItemType, m_ShoppingCartItem.MallItem.ItemId, m_IconTex);
        }

        if (null != m_objSelf)
        {
            UnityEngine.Object.DestroyImmediate(m_objSelf);
        }
    }

    /// <summary>
    /// Matches by reference against the two editor roots only; a child of either returns false.
    /// </summary>
    public bool ContainsObjectBtn(GameObject obj)
    {
        if (null == obj)
            return false;

        return obj == m_ChangeCount || obj == m_SelectTime;
    }

    /// <summary>
    /// Codes 1 and 2 step the count down or up, 3 to 5 pick week, month or forever, and 6 and 7
    /// commit typed text. Every path, even an unknown code, then refreshes the unit price, fires
    /// UpdateShoppingCartMoney and calls UpdatePriceShow, in that order, so the event goes out
    /// before this row's totals are redrawn.
    /// </summary>
    public void OnModifyCardItem(int iType)
    {
        if (m_ShoppingCartItem == null)
            return;

        switch (iType)
        {
            case 1:
                {
                    if (null != m_CountInput)
                    {
                        int count = m_ShoppingCartItem.Count;
                        if (!string.IsNullOrEmpty(m_CountInput.text))
                        {
                            // int.TryParse sets count to 0 when the text is not a number, so the
                            // stored Count is kept only for empty text. Example: "abc" gives 0,
                            // and Max(1, -1) holds the count at 1; "4" gives 3.
                            int.TryParse(m_CountInput.text, out count);
                        }
                        m_ShoppingCartItem.Count = Mathf.Max(1, count - 1);
                        m_CountInput.text = m_ShoppingCartItem.Count.ToString();
                    }
                    break;
                }
            case 2:
                {
                    if (null != m_CountInput)
                    {
                        int count = m_ShoppingCartItem.Count;
                        if (!string.IsNullOrEmpty(m_CountInput.text))
                        {
                            int.TryParse(m_CountInput.text, out count);
                        }
                        // Increment also floors at 1: unreadable text parses to 0 and becomes 1.
                        m_ShoppingCartItem.Count = Mathf.Max(1, count + 1);
                        m_CountInput.text = m_ShoppingCartItem.Count.ToString();
                    }
                    break;
                }
            case 3:
                {
                    // Duration codes only change SelectTime; the price refresh below picks up the
                    // new duration.
                    m_ShoppingCartItem.SelectTime = EValidTimeType.WEEK;
                    break;
                }
            case 4:
                {
                    m_ShoppingCartItem.SelectTime = EValidTimeType.MONTH;
                    break;
                }
            case 5:
                {
                    m_ShoppingCartItem.SelectTime = EValidTimeType.FOREVER;
                    break;
                }
            case 6:
                {
                    if (null != m_CountInput)
                    {
                        // Empty text leaves Count alone and shows it as placeholder text.
                        // Otherwise the text is committed, with unreadable input and any value
                        // below 1 becoming 1.
                        if (string.IsNullOrEmpty(m_CountInput.text))
                        {
                            m_CountInput.defaultText = m_ShoppingCartItem.Count.ToString();
                        }
                        else
                        {
                            int count = m_ShoppingCartItem.Count;
                            int.TryParse(m_CountInput.text, out count);
                            m_ShoppingCartItem.Count = Mathf.Max(1, count);
                            m_CountInput.text = m_ShoppingCartItem.Count.ToString();
                        }
                    }
                    break;
                }
            case 7:
                {
                    if (null != m_CountInput)
                    {
                        // Same commit as code 6, except that empty text keeps the stored Count and
                        // writes it back into the input.
                        int count = m_ShoppingCartItem.Count;
                        if (!string.IsNullOrEmpty(m_CountInput.text))
                        {
                            int.TryParse(m_CountInput.text, out count);
                        }
                        m_ShoppingCartItem.Count = Mathf.Max(1, count);
                        m_CountInput.text = m_ShoppingCartItem.Count.ToString();
                    }
                    break;
                }
        }

        // Only the unit price label is refreshed here, and an unmatched SelectTime leaves it
        // unchanged; the count widgets and totals follow in UpdatePriceShow.
        int price = 0;
        switch (m_ShoppingCartItem.SelectTime)
        {
            case EValidTimeType.MONTH:
                {
                    price = GetPrice(m_ShoppingCartItem.MallItem, m_ShoppingCartItem.MallItem.GetPrice(EValidTimeType.MONTH));
                    this.PriceLabel = price.ToString();
                    break;
                }
            case EValidTimeType.FOREVER:
                {
                    price = GetPrice(m_ShoppingCartItem.MallItem, m_ShoppingCartItem.MallItem.GetPrice(EValidTimeType.FOREVER));
                    this.PriceLabel = price.ToString();
                    break;
                }
            case EValidTimeType.WEEK:
                {
                    price = GetPrice(m_ShoppingCartItem.MallItem, m_ShoppingCartItem.MallItem.GetPrice(EValidTimeType.WEEK));
                    this.PriceLabel = price.ToString();
                    break;
                }
        }

        EventMgr.Instance.FireEvent(EEventType.UpdateShoppingCartMoney, null);
        UpdatePriceShow();
    }
  
}
