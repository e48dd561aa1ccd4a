/*
 * Shows one reward cell with a name, a count, an icon and a bonus marker. The widgets are found
 * either by child name in InitItemOtherUI or taken from the UI data in InitOtherUI. Both paths end
 * in ClearData. All writes go through setters that skip a missing widget, so a cell without some
 * children still works, and Update copies one reward record into the widgets.
 */
using UnityEngine;

public class BonusAwardItem : UIGridItem {

    private BonusAwardItem_UIData m_uiData;
    private GameObject m_bonusTag;
    private UILabel m_nameLabel;
    private UILabel m_countLabel;    
    private BaseIconDisplay m_iconDisplay;

    protected override void InitItemOtherUI()
    {
        m_nameLabel = NGUITools.FindChildComponent<UILabel>(m_itemGO, "Name");
        m_countLabel = NGUITools.FindChildComponent<UILabel>(m_itemGO, "Count");
        m_bonusTag = NGUITools.FindChild(m_itemGO, "Bonus");
        UITexture localIconTex = NGUITools.FindChildComponent<UITexture>(m_itemGO, "Icon");
        if (localIconTex != null)
        {
            m_iconDisplay = new BaseIconDisplay();
            m_iconDisplay.Init(localIconTex);
        }

        ClearData();
    }

    protected override void InitOtherUI()
    {
        m_uiData = new BonusAwardItem_UIData();
        m_uiData.Init(m_itemGO);

        m_uiData.bonusTag_Active = false;
        m_uiData.awardCount_Text = string.Empty;
        if (m_uiData.IconDisplay != null)
        {
            m_uiData.IconDisplay.SetIcon(null);
        }

        // These assignments replace any widgets already found by name, so the setters and Destroy
        // use the same fields whichever init path ran.
        m_nameLabel = m_uiData.awardName;
        m_countLabel = m_uiData.awardCount;
        m_bonusTag = m_uiData.bonusTag;
        m_iconDisplay = m_uiData.IconDisplay;
        ClearData();
    }

    public void Update(CourseAwardItem itemData)
    {
        // itemData must not be null.
        SetAwardIcon(itemData.iconId);
        awardName = itemData.name;
        // ToString makes a zero count show as "0", while ClearData leaves the label empty.
        awardCount = itemData.count.ToString();
        bonusTagVisible = itemData.isBonus;
    }

    public void SetAwardIcon(string iconId)
    {
        if (m_iconDisplay != null)
        {
            m_iconDisplay.SetIcon(iconId);
        }
    }

    public void ClearData()
    {
        awardName = string.Empty;
        awardCount = string.Empty;
        bonusTagVisible = false;
        SetAwardIcon(null);
    }

    public override void Destroy()
    {
        if(m_uiData != null)
        {
            m_uiData.Delete();
            m_uiData = null;
        }
        if (m_iconDisplay != null)
        {
            m_iconDisplay.Delete();
            m_iconDisplay = null;
        }
        m_bonusTag = null;
        base.Destroy();
    }

    private string awardName
    {
        set
        {
            if(m_nameLabel != null)
            {
                m_nameLabel.text = value;
            }
        }
    }

    private string awardCount
    {
        set
        {
            if (m_countLabel != null)
            {
                m_countLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Unlike the name and count setters this one is public, so callers can toggle the marker
    /// alone.
    /// </summary>
    public bool bonusTagVisible
    {
        set
        {
            if(m_bonusTag != null)
            {
                m_bonusTag.SetActive(value);
            }
        }
    }

}
