/*
 * Drives a gift icon and its price tag. Init binds to a panel, finds the Price, Price/Label and
 * Price/GoldCoin children, shows the item through the panel's UIItemContent, and hides the tag
 * when the price is zero. SetPrice can be called again later to update the amount and the currency
 * sprite; before Init its lookups are null, so it changes nothing.
 */
using UnityEngine;

public class UIItemIcon
{
    private GameObject mPanel;

    private GameObject m_objPrice = null;
    private UILabel m_PriceLabel = null;
    private UISprite m_PriceSprite = null;
    private int m_nItemID = 0;
    private UIItemContent m_itemContent;

    public UIItemIcon()
    {
    }

    public void Init(GameObject _panel, int nItemID, int nPriceType, int nPrice)
    {
        mPanel = _panel;
        m_nItemID = nItemID;

        m_objPrice = NGUITools.FindChild(mPanel, "Price");
        m_PriceLabel = NGUITools.FindChildComponent<UILabel>(mPanel, "Price/Label");
        m_PriceSprite = NGUITools.FindChildComponent<UISprite>(mPanel, "Price/GoldCoin");

        m_itemContent = _panel.GetComponent<UIItemContent>();

        if (m_itemContent != null)
        {
            m_itemContent.Init(m_nItemID, string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);
        }

        // A zero price skips SetPrice, so the hidden label keeps its previous text.
        if (0 == nPrice)
        {
            VisiablePrice = false;
        }
        else
        {
            VisiablePrice = true;
            SetPrice(nPriceType, nPrice);
        }
    }

    public void Destory()
    {

    }

    public void SetPrice(int nPriceType, int nPrice)
    {
        if (null != m_PriceLabel)
        {
            m_PriceLabel.text = nPrice.ToString();
        }

        if (null != m_PriceSprite)
        {
            // The currency sprite is chosen from the price type through
            // GlobalFunction.GetMoneyIcon.
            string spriteName = GlobalFunction.GetMoneyIcon(nPriceType);
            m_PriceSprite.spriteName = spriteName;
        }
    }

    public bool VisiablePrice
    {
        set
        {
            // Write-only; a panel without a Price child ignores it.
            if (null == m_objPrice)
            {
                return;
            }
            m_objPrice.SetActive(value);
        }
    }
}
