/*
 * Opens a renewal popup for one item at a time and later runs the callback registered for that
 * item. ShowUI stores the item and show type, registers the callback, then either creates the
 * Renew UI or refreshes it directly. UpdateUI fills a fresh RenewData from mall or fashion-center
 * data and passes it to the panel. ExcuteRenewCall consumes the stored item's callback and clears
 * the item id.
 */
using System.Collections.Generic;

public class RenewMgr
{
    public delegate void RenewCallBack();
    public enum RenewShowType
    {
        None = 0,
        Wardrobel = 1,
        FashionCenter = 2,
    }

    RenewShowType m_curShowType;
    int m_itemId;
    RenewData m_panelData;
    /// <summary>
    /// Keyed by item id; an entry lasts from the first ShowUI for that item until ExcuteRenewCall
    /// removes it.
    /// </summary>
    Dictionary<int , RenewCallBack> m_renewCallDic = new Dictionary<int, RenewCallBack>();

    static RenewMgr m_instance;
    public static RenewMgr GetInstance()
    {
        if (null == m_instance)
        {
            m_instance = new RenewMgr();
        }
        return m_instance;
    }

    public void ShowUI(int itemId , RenewShowType showType , RenewCallBack renewCall)
    {
        // Ids of zero or below are ignored, leaving the stored item, type and callbacks untouched.
        if (0 >= itemId)
        {
            return;
        }

        m_itemId = itemId;
        m_curShowType = showType;

        // Only the first callback per item is kept: a second ShowUI for the same id before
        // ExcuteRenewCall drops the new callback.
        if (!m_renewCallDic.ContainsKey(itemId))
        {
            m_renewCallDic[m_itemId] = renewCall;
        }

        var renewUI = DynamicUI.GetInstance().RenewUI;
        // A newly created panel is not filled here; SetUIInfo fills it later from the stored item
        // and type.
        if (null == renewUI || !renewUI.IsHaveUIObject())
        {
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Renew, GUIBase.EUIShowType.PopChild);
        }
        else
        {
            UpdateUI(itemId , showType);
        }
    }

    public void SetUIInfo()
    {
        UpdateUI(m_itemId, m_curShowType);
    }

    void UpdateUI(int itemId , RenewShowType showType)
    {
        var renewUI = DynamicUI.GetInstance().RenewUI;
        if (null == renewUI)
        {
            return;
        }
        // A new RenewData each call, so fields of an earlier item never carry over; with show type
        // None only the item id reaches the panel.
        m_panelData = new RenewData();
        m_panelData.itemId = itemId;

        switch (showType)
        {
            case RenewShowType.Wardrobel:
                {
                    var itemData = CommonDataCache.GetMallInstance().GetMallItemData(itemId);
                    if (null == itemData)    
                    {
                        // Mall data is missing, so it is queried and the panel is left unchanged;
                        // the reply's GAME_EVENT_UPDATE_ITEMINFO brings the panel here again.
                        Wardrobe.Instance.Send_QueryMallInfosByIds(itemId);
                        return;
                    }
                    m_panelData.itemName = itemData.ItemName;
                    m_panelData.itemIcon = Item.GetItemIcon(itemData.ItemId);
                    m_panelData.moneyIcon = itemData.GetSpriteName(IxbeLix.EValidTimeType.WEEK , false);
                    m_panelData.day7Price = itemData.GetPrice(IxbeLix.EValidTimeType.WEEK);
                    m_panelData.day30Price = itemData.GetPrice(IxbeLix.EValidTimeType.MONTH);
                    m_panelData.foreverPrice = itemData.GetPrice(IxbeLix.EValidTimeType.FOREVER);
                }
                break;
            case RenewShowType.FashionCenter:
                {
                    var itemData = DataLoader.GetInstance().GetFashionCenter(m_itemId);
                    if (null == itemData)
                    {
                        // Unlike the mall case, missing fashion-center data is not queried, so the
                        // panel keeps its old contents.
                        return;
                    }
                    m_panelData.itemName = itemData.Name;
                    m_panelData.itemIcon = itemData.IconName;
                    m_panelData.moneyIcon = GlobalFunction.GetMoneyIcon(itemData.RenewCash30Day);
                    m_panelData.day7Price = itemData.RenewPrice7Day;
                    m_panelData.day30Price = itemData.RenewPrice30Day;
                    m_panelData.foreverPrice = 0;
                }
                break;
        }

        renewUI.UpdatePanel(m_panelData);
    }

    public void ExcuteRenewCall()
    {
        // A null callback is skipped. Removing the entry and zeroing the id afterwards makes a
        // repeated call do nothing and lets a later ShowUI for that item register a new callback.
        if (m_renewCallDic.ContainsKey(m_itemId))
        {
            if (null != m_renewCallDic[m_itemId])
            {
                m_renewCallDic[m_itemId]();
            }
        }
        m_renewCallDic.Remove(m_itemId);
        m_itemId = 0;
    }

    public int itemId
    {
        get
        {
            return m_itemId;
        }
    }

    public IxbeLix.EValidTimeType GetRenewTimeType()
    {
        var renewUI = DynamicUI.GetInstance().RenewUI;
        if (null == renewUI)
        {
            // MAX stands for "no renew panel exists".
            return IxbeLix.EValidTimeType.MAX;
        }
        return renewUI.renewTimeType;
    }
}
