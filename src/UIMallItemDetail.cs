/*
 * Shows one mall item's details in an NGUI panel. Init looks up the panel's child widgets by path
 * once, and SetDetailInfo then fills them from a MallItem. Prices for the week, month and forever
 * validity periods go into slots 2 to 4 of parallel label and sprite arrays, with a dash
 * placeholder for any period the item does not offer. Tag objects for discount, new, hot, gift and
 * evolution are toggled, and the tag grid is laid out again last. SetDetailInfo relies on Init
 * having run first; until then every widget field is null and each widget write is skipped.
 */
using UnityEngine;
using IxbeLix;

public class UIMallItemDetail
{

    /// <summary>
    /// Only indexes 2, 3 and 4 of this array and m_MoneySprite are ever assigned, so slots 0 and 1
    /// stay null.
    /// </summary>
    private UILabel[] m_MoneyLabel = new UILabel[5];
    private UISprite[] m_MoneySprite = new UISprite[5];
    private MallItem m_Item = null;

    private UIItemContent mItemContent;
    private UILabel mInstructionLabel;
    private UIGrid mTagGrid;
    private GameObject mObjDiscount;
    private GameObject mObjNew;
    private GameObject mObjHot;
    private GameObject mObjGift;
    private GameObject mObjEvolution;

    public MallItem GetMallItem()
    {
        return m_Item;
    }

    /// <summary>
    /// Turning the object off and on after the name change makes it go through its disable and
    /// enable callbacks again when its parents are active.
    /// </summary>
    private string SpriteSeven
    {
        set
        {
            if (null != m_MoneySprite[2])
            {
                m_MoneySprite[2].spriteName = value;
                m_MoneySprite[2].gameObject.SetActive(false);
                m_MoneySprite[2].gameObject.SetActive(true);
            }
        }
    }

    private string SpriteThirty
    {
        set
        {
            if (null != m_MoneySprite[3])
            {
                m_MoneySprite[3].spriteName = value;
                m_MoneySprite[3].gameObject.SetActive(false);
                m_MoneySprite[3].gameObject.SetActive(true);
            }
        }
    }

    private string SpriteForever
    {
        set
        {
            if (null != m_MoneySprite[4])
            {
                m_MoneySprite[4].spriteName = value;
                m_MoneySprite[4].gameObject.SetActive(false);
                m_MoneySprite[4].gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// The label setters, like the sprite setters, write nothing when Init did not find the widget.
    /// </summary>
    private string MoneySeven
    {
        set
        {
            if (null != m_MoneyLabel[2])
            {
                m_MoneyLabel[2].text = value;
            }
        }
    }

    private string MoneyThirty
    {
        set
        {
            if(null != m_MoneyLabel[3])
            {
                m_MoneyLabel[3].text = value;
            }
        }
    }

    private string MoneyForever
    {
        set
        {
            if (null != m_MoneyLabel[4])
            {
                m_MoneyLabel[4].text = value;
            }
        }
    }

    /// <summary>
    /// If strRoot names no object, Init returns and every field keeps its previous value. Child
    /// paths are relative to that root, and any widget that is not found leaves its field null;
    /// every later widget write checks for null first.
    /// </summary>
    public void Init(string strRoot)
    {
        GameObject parent = GameObject.Find(strRoot);

        if (null == parent)
            return;

        // Slot 2 pairs with Time1 (week), slot 3 with Time2 (month) and slot 4 with Time3
        // (forever), matching the Seven, Thirty and Forever setters.
        m_MoneySprite[2] = NGUITools.FindChildComponent<UISprite>(parent, "Time/Time1/GoldPrice/Icon/GoldCoin");
        m_MoneyLabel[2] = NGUITools.FindChildComponent<UILabel>(parent, "Time/Time1/GoldPrice/CoinLabel");
        m_MoneySprite[3] = NGUITools.FindChildComponent<UISprite>(parent, "Time/Time2/GoldPrice/Icon/GoldCoin");
        m_MoneyLabel[3] = NGUITools.FindChildComponent<UILabel>(parent, "Time/Time2/GoldPrice/CoinLabel");
        m_MoneySprite[4] = NGUITools.FindChildComponent<UISprite>(parent, "Time/Time3/GoldPrice/Icon/GoldCoin");
        m_MoneyLabel[4] = NGUITools.FindChildComponent<UILabel>(parent, "Time/Time3/GoldPrice/CoinLabel");

        mItemContent = NGUITools.FindChildComponent<UIItemContent>(parent, "ItemCopy");
        mInstructionLabel = NGUITools.FindChildComponent<UILabel>(parent, "Instruction");

        mTagGrid = NGUITools.FindChildComponent<UIGrid>(parent, "ItemCopy/TagGrid");
        mObjDiscount = NGUITools.FindChild(parent, "ItemCopy/TagGrid/1Discount");
        mObjNew = NGUITools.FindChild(parent, "ItemCopy/TagGrid/2New");
        mObjHot = NGUITools.FindChild(parent, "ItemCopy/TagGrid/3Hot");
        mObjGift = NGUITools.FindChild(parent, "ItemCopy/TagGrid/4Gift");
        mObjEvolution = NGUITools.FindChild(parent, "ItemCopy/TagGrid/5Evolution");
    }

    /// <summary>
    /// The period arrives boxed as object, and the cast below unboxes it, so any value that is not
    /// an EValidTimeType throws. For example, WEEK asks the stored item for its week sprite name
    /// and writes it to sprite slot 2. Any other period value changes nothing.
    /// </summary>
    private void UpdateAtlas(object obj)
    {
        if (null == m_Item)
            return;
        if (null == obj)
            return;

        EValidTimeType type = (EValidTimeType) obj;

        if (type == EValidTimeType.FOREVER)
        {
            SpriteForever = m_Item.GetSpriteName(type, false);
        }
        else if (type == EValidTimeType.MONTH)
        {
            SpriteThirty = m_Item.GetSpriteName(type, false);
        }
        else if (type == EValidTimeType.WEEK)
        {
            SpriteSeven = m_Item.GetSpriteName(type, false);
        }
    }

    public void SetDetailInfo(MallItem item)
    {
        if (item == null)
            return;

        // m_Item is stored before the price section because UpdateAtlas reads it and returns early
        // while it is null.
        m_Item = item;
        
        string strName = string.Empty;
        string strDesc = string.Empty;

        Item.GetItemInfo(item.ItemId, out strName, out strDesc);

        if (mInstructionLabel != null)
        {
            mInstructionLabel.text = strDesc;
        }

        if (null != mItemContent)
        {
            mItemContent.Init(item.ItemId, "0", PrizeTypeBase.ITEMPRIZE);
        }

        // For an item that offers only FOREVER, the week and month labels show this placeholder.
        // Their icons keep whatever sprite they held from the previously shown item, because
        // UpdateAtlas is called only for offered periods.
        string priceString = "-----";

        if (item.HaveCurrencyType(EValidTimeType.WEEK))
        {
            MoneySeven = item.GetPrice(EValidTimeType.WEEK).ToString();
            UpdateAtlas(EValidTimeType.WEEK);
        }
        else
        {
            MoneySeven = priceString;
        }

        if (item.HaveCurrencyType(EValidTimeType.MONTH))
        {
            MoneyThirty = item.GetPrice(EValidTimeType.MONTH).ToString();
            UpdateAtlas(EValidTimeType.MONTH);
        }
        else
        {
            MoneyThirty = priceString;
        }

        if (item.HaveCurrencyType(EValidTimeType.FOREVER))
        {
            MoneyForever = item.GetPrice(EValidTimeType.FOREVER).ToString();
            UpdateAtlas(EValidTimeType.FOREVER);
        }
        else
        {
            MoneyForever = priceString;
        }

        if (null != mObjGift)
        {
            // Unlike the other tags, the gift tag is shown when the GIFT state is false.
            mObjGift.SetActive(!Mall.GetMallItemState(item, MallItemState.GIFT));
        }
        if (null != mObjDiscount)
        {
            if (Mall.GetMallItemState(item, MallItemState.DISCOUNT))
            {
                mObjDiscount.SetActive(true);
            }
            else
            {
                mObjDiscount.SetActive(false);
            }
        }
        if (null != mObjHot)
        {
            if (Mall.GetMallItemState(item, MallItemState.HOT))
            {
                mObjHot.SetActive(true);
            }
            else
            {
                mObjHot.SetActive(false);
            }
        }
        if (null != mObjNew)
        {
            if (Mall.GetMallItemState(item, MallItemState.NEW))
            {
                mObjNew.SetActive(true);
            }
            else
            {
                mObjNew.SetActive(false);
            }
        }
        if (null != mObjEvolution)
        {
            // The evolution tag shows only for avatar items whose base avatar data has EvoLevelMax
            // above zero. Non-avatars and avatars with no loaded data hide it.
            bool value = false;
            if (Item.IsAvatar(item.ItemId))
            {
                BaseAvatar ba = DataLoader.GetInstance().GetBaseAvatar(item.ItemId);
                if (ba != null)
                {
                    value = ba.EvoLevelMax > 0;
                }
            }
            mObjEvolution.SetActive(value);
        }
        if (null != mTagGrid)
        {
            // The grid is laid out only after every tag's visibility is set, so positions follow
            // the final set of tags.
            mTagGrid.Reposition();
        }
    }

    public void SetDetailInfo(LimitSaleItem item)
    {
        if (item == null)
            return;

        string strName = string.Empty;
        string strDesc = string.Empty;
        Item.GetItemInfo(item.ItemId, out strName, out strDesc);
    }

    public void Destory()
    {
    }
}
