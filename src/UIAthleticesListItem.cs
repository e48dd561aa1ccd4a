/*
 * Shows one athletic prop row in an option list and lets the player buy the prop or toggle it in
 * the match room's prop selection. Awake finds the child widgets by path and keeps the use-count
 * label's design text as a format string. OnLoadData then binds a UIAthleticesListData, fills in
 * price, name, description, icon and owned count, and syncs the checkbox with MatchRoom. The icon
 * is drawn on a clone of a hidden template texture, and Clear destroys that clone and releases the
 * loader widget.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

public class UIAthleticesListItem : OptListCtrl.OptListSummary
{
    private UIAthleticesListData m_Data;

    private UILabel m_OwnCountLabel;
    private GameObject m_objOwnCount;

    private UITexture m_Tex;
    private UILabel m_NameLabel;
    private UILabel m_LeftUseCountLabel;

    private UILabel m_PriceLabel;
    private UISprite m_PriceSprite;

    private UILabel m_DespLabel;
    private GameObject m_objDesp;

    /// <summary>
    /// Design-time text of the Info/Info label, used later as the format for the used/max count; it
    /// stays null if the label is missing.
    /// </summary>
    private string m_strFormat;

    private ItemIconLoaderWidget m_Widget;

    private GameObject m_CheckBox;

    private GameObject m_objClone;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public UIAthleticesListItem()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Awake()
    {
        m_OwnCountLabel = NGUITools.FindChildComponent<UILabel>(this.gameObject, "PropsIcon/Number/Label");
        m_objOwnCount = NGUITools.FindChild(this.gameObject, "PropsIcon/Number");

        m_Tex = NGUITools.FindChildComponent<UITexture>(this.gameObject, "PropsIcon/Icon");
        m_NameLabel = NGUITools.FindChildComponent<UILabel>(this.gameObject, "Info/Name");

        m_LeftUseCountLabel = NGUITools.FindChildComponent<UILabel>(this.gameObject, "Info/Info");
        if (null != m_LeftUseCountLabel)
        {
            // This is read before any data is bound, so the label's authored text becomes the
            // template.
            m_strFormat = m_LeftUseCountLabel.text;
        }

        m_PriceLabel = NGUITools.FindChildComponent<UILabel>(this.gameObject, "Diamand/Label");
        m_PriceSprite = NGUITools.FindChildComponent<UISprite>(this.gameObject, "Diamand/Sprite");

        m_DespLabel = NGUITools.FindChildComponent<UILabel>(this.gameObject, "Tips/Label");
        m_objDesp = NGUITools.FindChild(this.gameObject, "Tips");
        // The description tip starts hidden; OnClick shows it and OnTip hides it.
        VisiableDesp = false;

        m_CheckBox = NGUITools.FindChild(this.gameObject, "Checkbox/Checkmark");

        if (null != m_Tex)
        {
            // The template texture stays inactive, and UpdataIcon shows a clone of it instead.
            m_Tex.gameObject.SetActive(false);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetCheck(bool bCheck)
    {
        if (null == m_CheckBox) return;
        m_CheckBox.SetActive(bCheck);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnDestroy()
    {
        Clear();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Clear()
    {
        if (null != m_objClone)
        {
            // DestroyImmediate removes the old clone at once, so rebinding the row does not leave
            // two icons stacked.
            UnityEngine.Object.DestroyImmediate(m_objClone);
        }

        // Runs on every icon refresh as well as on destroy.
        ItemIconLoaderWidget.ReleaseItemIconWidget(m_Widget);
    }

    public override long UniqueId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (m_Data == null)
            {
                return 0;
            }
            return m_Data.UniqueId;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnSelectItem(bool select)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnClick()
    {
        VisiableDesp = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnTip()
    {
        VisiableDesp = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnBuy()
    {
        if(null == m_Data || null == m_Data.Data)
            return;

        // The prop loading indicator is shown before the purchase request is sent.
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_VisiablePropLoading, true);

        IxbeLix.CSBuySingleItemMsg msg = new IxbeLix.CSBuySingleItemMsg();
        msg.ValidTimeType = 4;
        msg.ItemId = m_Data.Data.ItemId;
        // Requests exactly one unit of this row's item.
        msg.Count = 1;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsLimit()
    {
        // Missing data or item config counts as limited, which blocks selection in OnActivate.
        if (null == m_Data) return true;
        if (null == m_Data.Data) return true;

        BaseItem item = DataLoader.GetInstance().GetBaseItem(m_Data.Data.ItemId);
        if (null == item) return true;

        // u is the counter value ControlPlayer returns for this item and p is the daily maximum;
        // for example, u 3 and p 3 give true and block selection.
        int u = ControlPlayer.Get8BitCounter(item.UselimitPerday8bitCounter);
        int p = item.UselimitPerdayMax;

        return u >= p;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnActivate()
    {
        if (null == m_Data) return;
        if (null == m_Data.Data) return;

        // An already selected prop is removed without checking limits or count, so it can always
        // be deselected.
        bool b = MatchRoom.Instance.HasAthleticProps(m_Data.Data.ItemId);
        if (b)
        {
            MatchRoom.Instance.DelAthleticProps(m_Data.Data.ItemId);
            SetCheck(false);
            return;
        }

        if (IsLimit()) return;

        int count = Bag.Instance.GetItemCount(m_Data.Data.ItemId, false);
        // The player must own at least one copy in the bag.
        if (count <= 0) return;

        // MatchRoom can refuse the add, and the checkbox is ticked only when the add succeeds.
        if (!MatchRoom.Instance.AddAthleticProps(m_Data.Data.ItemId)) return;

        SetCheck(true);
    } 

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnLoadData(OptListCtrl.OptListItem item)
    {
        m_Data = item as UIAthleticesListData;
        if (null == m_Data || null == m_Data.Data) return;

        UpdateItemInfo();
        int count = Bag.Instance.GetItemCount(m_Data.Data.ItemId, false);
        OwnCountLabel = count;
        // A selection is kept only while the player still owns the item; otherwise it is removed
        // from MatchRoom, so a used-up prop drops out whenever the row reloads.
        if (MatchRoom.Instance.HasAthleticProps(m_Data.Data.ItemId) && count > 0)
        {
            SetCheck(true);
        }
        else
        {
            MatchRoom.Instance.DelAthleticProps(m_Data.Data.ItemId);
            SetCheck(false);
        }

        BaseItem item1 = DataLoader.GetInstance().GetBaseItem(m_Data.Data.ItemId);
        if (null != item1)
        {
            int u = ControlPlayer.Get8BitCounter(item1.UselimitPerday8bitCounter);
            int p = item1.UselimitPerdayMax;
            // Shows used/max; for example, 2 used of 5 gives "2/5", which is placed into the
            // cached format.
            LeftUseCountLabel = u.ToString() + "/" + p.ToString();
        }
    }

    private bool VisiableDesp
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == m_objDesp) return;
            m_objDesp.SetActive(value);
        }
    }

    private int OwnCountLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == m_OwnCountLabel) return;
            m_OwnCountLabel.text = value.ToString();
            if (null != m_objOwnCount)
            {
                // The count badge is hidden when the player owns none.
                m_objOwnCount.SetActive(0 != value);
            }
        }
    }

    private string LeftUseCountLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == m_LeftUseCountLabel) return;
            m_LeftUseCountLabel.text = StringFormat.Format(m_strFormat, value);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateItemInfo()
    {
        if (null == m_PriceLabel) return;
        if (null == m_PriceSprite) return;
        if (null == m_Data || null == m_Data.Data) return;

        // Both the price sprite and the price use the FOREVER validity tier.
        m_PriceSprite.spriteName = m_Data.Data.GetSpriteName(IxbeLix.EValidTimeType.FOREVER, true);
        m_PriceLabel.text = m_Data.Data.GetPrice(IxbeLix.EValidTimeType.FOREVER).ToString();

        string name = string.Empty;
        string desp = string.Empty;
        // The name and description come from Item.GetItemInfo by item id, not from the mall item.
        Item.GetItemInfo(m_Data.Data.ItemId, out name, out desp);
        if (null != m_DespLabel)
        {
            m_DespLabel.text = desp;
        }
        if (null != m_NameLabel)
        {
            m_NameLabel.text = name;
        }
        UpdataIcon();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdataIcon()
    {
        // Clear runs first so the previous clone and loader widget are released before new ones
        // are made.
        this.Clear();
        if (null == m_Tex) return;

        // The clone copies the template's parent, local position and scale, so it sits exactly
        // where the template is.
        this.m_objClone = Instantiate(m_Tex.gameObject) as GameObject;
        if (null != m_objClone)
        {
            UITexture texWidget = this.m_objClone.GetComponent<UITexture>();
            this.m_objClone.SetActive(true);
            m_objClone.transform.parent = m_Tex.gameObject.transform.parent;
            m_objClone.transform.localPosition = m_Tex.gameObject.transform.localPosition;
            m_objClone.transform.localScale = m_Tex.gameObject.transform.localScale;
            // The returned widget is kept so the next Clear can release it.
            m_Widget = ItemIconLoaderWidget.ChangeItemIconWidget(m_Widget, m_Data.Data.ItemId, texWidget);
        }
    }
}
