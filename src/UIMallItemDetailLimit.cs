/*
 * Fills a mall item detail panel from an item's data. Init resolves labels, an item content
 * widget, a tag grid and its badge objects under a named scene object, and SetDetailInfo later
 * writes into them. Init must run first: any piece it cannot find stays null. SetDetailInfo then
 * sets the description, the item display, the full and discounted price and the badge visibility,
 * and finally lays out the tag grid again.
 */
using UnityEngine;

public class UIMallItemDetailLimit
{
    /// <summary>
    /// Last item passed to SetDetailInfo and returned by GetMallItem. It stays null until a
    /// non-null item is set.
    /// </summary>
    IxbeLix.MallItem m_Item = null;

    UILabel price;

    UILabel discountPrice;

    UILabel mInstructionLabel;

    UIGrid mTagGrid;

    GameObject mObjDiscount = null;

    GameObject mObjNew = null;

    GameObject mObjHot = null;

    GameObject mObjGift = null;
    GameObject mObjEvolution = null;

    UIItemContent m_uiItemContent = null;

    public IxbeLix.MallItem GetMallItem()
    {
        return m_Item;
    }

    public void Init(string strRoot)
    {
        // If the root is missing, Init returns before assigning anything, so every widget
        // reference keeps its previous value.
        GameObject InfoPanel = GameObject.Find(strRoot);
       
        if (null == InfoPanel)
        {
            return;
        }

        price = NGUITools.FindChildComponent<UILabel>(InfoPanel, "Price/Original/Price/Label");

        discountPrice = NGUITools.FindChildComponent<UILabel>(InfoPanel, "Price/Discount/Price/Label");

        mInstructionLabel = NGUITools.FindChildComponent<UILabel>(InfoPanel, "Instruction");

        m_uiItemContent = NGUITools.FindChildComponent<UIItemContent>(InfoPanel, "ItemCopy");
        mTagGrid = NGUITools.FindChildComponent<UIGrid>(InfoPanel, "ItemCopy/TagGrid");
        
        mObjDiscount = NGUITools.FindChild(InfoPanel, "ItemCopy/TagGrid/1Discount");
        mObjNew = NGUITools.FindChild(InfoPanel, "ItemCopy/TagGrid/2New");
        mObjHot = NGUITools.FindChild(InfoPanel, "ItemCopy/TagGrid/3Hot");
        mObjGift = NGUITools.FindChild(InfoPanel, "ItemCopy/TagGrid/4Gift");
        mObjEvolution = NGUITools.FindChild(InfoPanel, "ItemCopy/TagGrid/5Evolution");
    }

    void UpdateAtlas(object obj)
    {
    }

    public void SetDetailInfo(IxbeLix.MallItem item)
    {
        if (null == item)
        {
            return;
        }

        // A null item returns earlier, which leaves both the stored item and the panel showing the
        // previous values.
        m_Item = item;
        string strPicName = string.Empty;
        string strExp = string.Empty;
        Item.GetItemInfo(item.ItemId, out strPicName, out strExp);
        if (mInstructionLabel != null)
        {
            mInstructionLabel.text = strExp;
        }

        if (m_uiItemContent != null)
        {
            m_uiItemContent.Init(item.ItemId, string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);
        }

        // Only the first validity period the item has is shown, checked in the order week, month,
        // forever. If it has none, both price labels keep their old text.
        if (item.HaveCurrencyType(IxbeLix.EValidTimeType.WEEK))
        {
            price.text = item.GetPrice(IxbeLix.EValidTimeType.WEEK).ToString();
            // Discount is applied as a percentage of the chosen price. For example, a price of 200
            // with Discount 80 gives 200 * 80 / 100 = 160.
            discountPrice.text = ((item.GetPrice(IxbeLix.EValidTimeType.WEEK) * item.Discount) / 100).ToString();
        }
        else if (item.HaveCurrencyType(IxbeLix.EValidTimeType.MONTH))
        {
            price.text = item.GetPrice(IxbeLix.EValidTimeType.MONTH).ToString();
            discountPrice.text = ((item.GetPrice(IxbeLix.EValidTimeType.MONTH) * item.Discount) / 100).ToString();
        }
        else if (item.HaveCurrencyType(IxbeLix.EValidTimeType.FOREVER))
        {
            price.text = item.GetPrice(IxbeLix.EValidTimeType.FOREVER).ToString();
            discountPrice.text = ((item.GetPrice(IxbeLix.EValidTimeType.FOREVER) * item.Discount) / 100).ToString();
        }


        if (null != mObjNew)
        {
            if (Mall.GetMallItemState(item, IxbeLix.MallItemState.NEW))
            {
                mObjNew.SetActive(true);
            }
            else
            {
                mObjNew.SetActive(false);
            }
        }
        if (null != mObjHot)
        {
            if (Mall.GetMallItemState(item, IxbeLix.MallItemState.HOT))
            {
                mObjHot.SetActive(true);
            }
            else
            {
                mObjHot.SetActive(false);
            }
        }
        if (null != mObjGift)
        {
            mObjGift.SetActive(!Mall.GetMallItemState(item, IxbeLix.MallItemState.GIFT));
        }

        if (null != mObjDiscount)
        {
            if (Mall.GetMallItemState(item, IxbeLix.MallItemState.DISCOUNT))
            {
                mObjDiscount.SetActive(true);
            }
            else
            {
                mObjDiscount.SetActive(false);
            }
        }

        if(null != mObjEvolution)
        {
            // The evolution badge is shown only when the item is an avatar whose base data exists
            // and has EvoLevelMax above zero.
            bool EvoEnable = false;
            if (Item.IsAvatar(item.ItemId))
            {
                BaseAvatar cAvatar = DataLoader.GetInstance().GetBaseAvatar(item.ItemId);
                if (null != cAvatar)
                    EvoEnable = cAvatar.EvoLevelMax > 0;
            }

            mObjEvolution.SetActive(EvoEnable);
        }

        // Repositioning comes after all the badge toggles, so the grid lays out its children with
        // their final visibility.
        if (null != mTagGrid)
        {
            mTagGrid.Reposition();
        }
    }

    public void SetDetailInfo(IxbeLix.LimitSaleItem item)
    {
        if (null == item)
        {
            return;
        }

        string strPicName = string.Empty;
        string strExp = string.Empty;
        Item.GetItemInfo(item.ItemId, out strPicName, out strExp);
    }

    public void Destory()
    {
    }
}
