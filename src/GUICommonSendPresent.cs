/*
 * Runs a popup for sending a gift, fed by a PresentItem that callers place in the static
 * m_gPresent through CreateUI or UpdateUI. OnInitMainUI looks up its widgets, picks a default
 * validity period, configures the count input, icon and message box, and shows only the period
 * options that have a price. The price shown is the unit price for the selected period times the
 * count; SetBuyTime and the Count setter both recompute it. The count input reports changes
 * through the static UpdateCount, which reaches the live popup through DynamicUI. OnDestroyUI
 * clears m_gPresent.
 */
using UnityEngine;

public class GUICommonSendPresent : GUIBase
{
    public class PresentItem
    {
        /// <summary>
        /// Describes one gift; a null m_MallItem means no price is shown and the period is forced
        /// to FOREVER.
        /// </summary>
        public string m_TargetName = string.Empty;
        public IxbeLix.MallItem m_MallItem = null;
        // 要发送的类型
        public ESendPresentType m_eType = ESendPresentType.Wardrobe;
        // 对方ID
        public long m_lTargetID = 0;
        // 饰品分享ID
        public long m_lPresentID = 0;
        // 表ID
        public int m_nID = 0;
        // 数量显示上限
        public int m_nMaxCount = 0;
        // 公会ID
        public long m_guildID = 0;
    }
    public enum ESendPresentType
    {
        // 从衣橱发送
        Wardrobe,
        // 从商店发送
        Mall,
        Register,
    }

    /// <summary>
    /// Static so CreateUI can hand data to an instance built later; it holds one popup's data at a
    /// time and is reset in OnDestroyUI.
    /// </summary>
    public static PresentItem m_gPresent = null;

    // 发送祝福语
    GameObject m_objSendDesc;
    UIInput m_DescInput;

    UIInputCrtl m_InputCount = null;
    // 赠送道具
    UIItemIcon m_ItemIcon = new UIItemIcon();
    /// <summary>
    /// Selected validity period, changed only through SetBuyTime; GetPriceValue and GetPriceType
    /// both branch on it.
    /// </summary>
    IxbeLix.EValidTimeType m_eType;
    // 数量
    GameObject m_objNumGroup;
    // 时间
    GameObject m_objSevenGroup;
    GameObject m_objThirtyGroup;
    GameObject m_objFroeverGroup;

    UICheckbox m_CheckBoxSelectSeven;
    UICheckbox m_CheckBoxSelectThirty;
    UICheckbox m_CheckBoxSelectForever;

    static GUICommonSendPresent()
    {
    }

    public static void CreateUI(PresentItem item)
    {
        m_gPresent = item;

        // m_gPresent is assigned first so the data is in place when OnInitMainUI reads it.
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.SendPresentUI, EUIShowType.PopMain);
    }

    public static void UpdateUI(PresentItem item)
    {
        // Replaces the data only; widgets already set up in OnInitMainUI are not refreshed.
        m_gPresent = item;
    }

    public static void Destory()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.SendPresentUI);
    }

    public override void OnInitMainUI()
    {
        // If a path is not found the field stays null, and every later use of these widgets is
        // null-checked.
        GameObject objInput = GameObject.Find(m_strUIRoot + "/Main/InfoArea/GiveMessage/Input");
        if (null != objInput)
        {
            m_DescInput = objInput.GetComponent<UIInput>();
        }

        m_objNumGroup = GameObject.Find(m_strUIRoot + "/Main/InfoArea/PresentItem/Info/Number");        
        if (null != m_objNumGroup)
        {
            m_InputCount = m_objNumGroup.GetComponent<UIInputCrtl>();
        }

        // 赠送时间
        m_objSevenGroup = GameObject.Find(m_strUIRoot + "/Main/InfoArea/PresentItem/Info/TimeSeven");
        m_objThirtyGroup = GameObject.Find(m_strUIRoot + "/Main/InfoArea/PresentItem/Info/TimeThirty");
        m_objFroeverGroup = GameObject.Find(m_strUIRoot + "/Main/InfoArea/PresentItem/Info/TimeForever");

        m_CheckBoxSelectSeven = NGUITools.FindChildComponent<UICheckbox>(m_UIObject, "Main/InfoArea/PresentItem/Info/TimeSeven/Checkbox");
        m_CheckBoxSelectThirty = NGUITools.FindChildComponent<UICheckbox>(m_UIObject, "Main/InfoArea/PresentItem/Info/TimeThirty/Checkbox");
        m_CheckBoxSelectForever = NGUITools.FindChildComponent<UICheckbox>(m_UIObject, "Main/InfoArea/PresentItem/Info/TimeForever/Checkbox");

        // Widgets are looked up even without data; returning here leaves them in their prefab
        // state.
        if (null == m_gPresent)
        {
            return;
        }

        // Plain items and gifts with no mall entry default to FOREVER; otherwise the first priced
        // period wins, week before month, e.g. WeekCurrencyCount 0 and MonthCurrencyCount 50
        // select MONTH.
        if (m_gPresent.m_MallItem == null || Item.IsItem(m_gPresent.m_nID))
        {
            SetBuyTime(IxbeLix.EValidTimeType.FOREVER);
        }
        else if (m_gPresent.m_MallItem.WeekCurrencyCount > 0)
        {
            SetBuyTime(IxbeLix.EValidTimeType.WEEK);
        }
        else if (m_gPresent.m_MallItem.MonthCurrencyCount > 0)
        {
            SetBuyTime(IxbeLix.EValidTimeType.MONTH);
        }
        else
        {
            SetBuyTime(IxbeLix.EValidTimeType.FOREVER);
        }

        if (null != m_InputCount)
        {
            m_InputCount.mMaxCounnt = m_gPresent.m_nMaxCount;
            m_InputCount.mUpdateCount = UpdateCount;
            // Typing a count is locked for gifts whose bag type is EBagItemType_BaseAvatar.
            m_InputCount.mBanInput = EBagItemType.EBagItemType_BaseAvatar == Item.GetBagType(m_gPresent.m_nID);

            // The count always starts at 1, which matches the unit price passed to the icon just
            // below.
            m_InputCount.mInitCount = 1;
            m_InputCount.InputCount = 1;
        }

        GameObject obj = NGUITools.FindChild(m_UIObject, "Main/InfoArea/PresentItem/Info/Present");
        if (obj != null)
        {
            // The icon gets the unit price for the default period; a price of 0 hides the price
            // tag instead.
            m_ItemIcon.Init(obj, m_gPresent.m_nID, GetPriceType(), GetPriceValue());
        }

        if (null != m_DescInput)
        {
            // Gifts that cannot carry a broadcast message get a different placeholder and a
            // disabled input, though Desc still reads its text.
            bool bHasSend = Item.IsCanBroadMsg(m_gPresent.m_nID);
            MESSAGE_ID er = (bHasSend) ? MESSAGE_ID.ID_SENDPRESENT_DESC : MESSAGE_ID.ID_SENDPRESENT_NO_DESC;
            m_DescInput.defaultText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(er);
            m_DescInput.enabled = bHasSend;
        }

        // Period options appear only for mall entries that are not plain items, each only when
        // that period has a nonzero price; otherwise all three are hidden.
        if ((null != m_gPresent) && (null != m_gPresent.m_MallItem) && !Item.IsItem(m_gPresent.m_nID))
        {
            if (null != m_objSevenGroup)
            {
                m_objSevenGroup.SetActive(m_gPresent.m_MallItem.WeekCurrencyCount > 0);
            }
            if (null != m_objThirtyGroup)
            {
                m_objThirtyGroup.SetActive(m_gPresent.m_MallItem.MonthCurrencyCount > 0);
            }
            if (null != m_objFroeverGroup)
            {
                m_objFroeverGroup.SetActive(m_gPresent.m_MallItem.ForeverCurrencyCount > 0);
            }
        }
        else
        {
            if (null != m_objSevenGroup)
            {
                m_objSevenGroup.SetActive(false);
            }
            if (null != m_objThirtyGroup)
            {
                m_objThirtyGroup.SetActive(false);
            }
            if (null != m_objFroeverGroup)
            {
                m_objFroeverGroup.SetActive(false);
            }
        }

        // Avatars hide the count row, leaving the count at the 1 set above.
        if (Item.IsAvatar(m_gPresent.m_nID) && null != m_objNumGroup)
        {
            m_objNumGroup.SetActive(false);
        }
    }

    public override void OnDestroyUI()
    {
        // Clearing the static data makes Count and SetBuyTime skip repricing until new data
        // arrives.
        m_ItemIcon.Destory();
        m_gPresent = null;
    }

    public override bool OnSystemKeyReturn()
    {
        // The back key closes the popup through the same static path that callers use.
        Destory();

        return true;
    }

    public override void OnFocus(object obj)
    {
    }

    public string Desc
    {
        get
        {
            // A missing input reads as an empty message.
            if (null == m_DescInput)
            {
                return string.Empty;
            }
            return m_DescInput.text;
        }
        set
        {
            m_DescInput.text = value;
        }
    }

    public IxbeLix.EValidTimeType SelectBuyTime
    {
        get
        {
            return m_eType;
        }
    }

    public int Count
    {
        get
        {
            // With no count input the gift is treated as a single unit.
            if (null == m_InputCount)
            {
                return 1;
            }
            return m_InputCount.InputCount;
        }
        set
        {
            // The setter does not store the value; the count lives in m_InputCount and this only
            // reprices. Values of 0 or less are clamped to 1 and written back to the input, e.g. a
            // unit price of 30 and value 3 show 90.
            if (null != m_ItemIcon)
            {
                if (null != m_gPresent && null != m_InputCount && null != m_gPresent.m_MallItem)
                {
                    if (value <= 0)
                    {
                        m_InputCount.InputCount = 1;
                        value = 1;
                    }

                    m_ItemIcon.SetPrice(GetPriceType(), GetPriceValue() * value);
                }
            }
        }
    }

    /// <summary>
    /// Checks only the box that matches eType and unchecks the other two, then reprices with the
    /// current count, e.g. a month price of 120 and count 2 show 240.
    /// </summary>
    public void SetBuyTime(IxbeLix.EValidTimeType eType)
    {
        m_eType = eType;
        if (null != m_CheckBoxSelectSeven)
        {
            m_CheckBoxSelectSeven.isChecked = IxbeLix.EValidTimeType.WEEK == eType;
        }
        if (null != m_CheckBoxSelectThirty)
        {
            m_CheckBoxSelectThirty.isChecked = IxbeLix.EValidTimeType.MONTH == eType;
        }
        if (null != m_CheckBoxSelectForever)
        {
            m_CheckBoxSelectForever.isChecked = IxbeLix.EValidTimeType.FOREVER == eType;
        }

        if (m_ItemIcon != null)
        {
            if (null != m_gPresent && null != m_InputCount && null != m_gPresent.m_MallItem)
            {
                m_ItemIcon.SetPrice(GetPriceType(), GetPriceValue() * m_InputCount.InputCount);
            }
        }
    }

    /// <summary>
    /// Returns 0 without data or a mall entry; any period other than WEEK or MONTH falls through to
    /// the forever price.
    /// </summary>
    int GetPriceValue()
    {
        if (m_gPresent == null)
        {
            return 0;
        }

        if (m_gPresent.m_MallItem == null)
        {
            return 0;
        }

        if (m_eType == IxbeLix.EValidTimeType.WEEK)
        {
            return m_gPresent.m_MallItem.WeekCurrencyCount;
        }
        if (m_eType == IxbeLix.EValidTimeType.MONTH)
        {
            return m_gPresent.m_MallItem.MonthCurrencyCount;
        }
        return m_gPresent.m_MallItem.ForeverCurrencyCount;
    }

    /// <summary>
    /// Branches exactly like GetPriceValue, so the currency type and the amount always come from
    /// the same period.
    /// </summary>
    int GetPriceType()
    {
        if (m_gPresent == null)
        {
            return 0;
        }

        if (m_gPresent.m_MallItem == null)
        {
            return 0;
        }

        if (m_eType == IxbeLix.EValidTimeType.WEEK)
        {
            return m_gPresent.m_MallItem.WeekCurrencyType;
        }
        if (m_eType == IxbeLix.EValidTimeType.MONTH)
        {
            return m_gPresent.m_MallItem.MonthCurrencyType;
        }
        return m_gPresent.m_MallItem.ForeverCurrencyType;
    }

    /// <summary>
    /// Static so it can be given to the count input as a plain callback; it does nothing when no
    /// popup instance is registered with DynamicUI.
    /// </summary>
    public static void UpdateCount(int nCount)
    {
        if (DynamicUI.GetInstance().CommonSendPresentUI != null)
        {
            DynamicUI.GetInstance().CommonSendPresentUI.Count = nCount;
        }
    }
}
