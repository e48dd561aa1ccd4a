/*
 * Shows the description of one item. Init looks up the info label, the validity label, the item
 * content widget, the tag grid and three tag objects under fixed child paths, then hides all three
 * tags. SetDetailInfo fills the text, the item display and the gift tag from a BaseItem and
 * re-lays out the tag grid. Each setter checks for a missing child, so an absent path is skipped
 * rather than failing.
 */
using UnityEngine;

/// <summary>
/// 物品描述
/// </summary>
public class JigsawDetailPanel
{
    private GameObject mPanel;

    private UILabel m_InfoLabel;


    private UILabel m_ValiedLabel;
    private UIGrid m_tagGrid;
    private GameObject m_usingTag;
    private GameObject m_giftTag;
    private GameObject m_evolutionTag;
    private UIItemContent m_uiDetailContent;

    /// <summary>
    /// These setters have empty bodies, so values assigned to them are neither stored nor
    /// displayed.
    /// </summary>
    private string Charm { set { } }
    private string Pupularity { set { } }

    private string Info
    { set { if (null != m_InfoLabel) { m_InfoLabel.text = value; } } }

    private string Valied
    { set { if (null != m_ValiedLabel) { m_ValiedLabel.text = value; } } }


    public void Init(GameObject _panel)
    {
        mPanel = _panel;
        // A null panel leaves every field null, so every later setter skips its step.
        if (mPanel == null) return;

        m_InfoLabel = NGUITools.FindChildComponent<UILabel>(_panel, "Instruction");

        m_ValiedLabel = NGUITools.FindChildComponent<UILabel>(_panel, "Time/Valied");
        m_uiDetailContent = NGUITools.FindChildComponent<UIItemContent>(_panel, "ItemCopy");
        m_tagGrid = NGUITools.FindChildComponent<UIGrid>(_panel, "ItemCopy/TagGrid");

        m_usingTag = NGUITools.FindChild(_panel, "ItemCopy/TagGrid/1Using");
        m_giftTag = NGUITools.FindChild(_panel, "ItemCopy/TagGrid/2Gift");
        m_evolutionTag = NGUITools.FindChild(_panel, "ItemCopy/TagGrid/3Evolution");

        // Of the three tags, only the gift tag is set again by SetDetailInfo.
        usingTagVisible = false;
        giftTagVisible = false;
        evolutionTagVisible = false;
    }

    public bool usingTagVisible
    {
        set
        {
            if (m_usingTag != null)
                m_usingTag.SetActive(value);
        }
    }

    public bool giftTagVisible
    {
        set
        {
            if (m_giftTag != null)
                m_giftTag.SetActive(value);
        }
    }

    public bool evolutionTagVisible
    {
        set
        {
            if (m_evolutionTag != null)
                m_evolutionTag.SetActive(value);
        }
    }

    public void Destory()
    {
    }
    public void SetDetailInfo(BaseItem item)
    {
        // A null item leaves the previously shown content in place.
        if (item != null)
        {
            Charm = string.Empty;
            Pupularity = string.Empty;
            Info = item.SzDescription + "\n";

            if (m_uiDetailContent != null)
                m_uiDetailContent.Init(item.NId, string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);

            giftTagVisible = item.CanGift;

            // The validity text is the same message for every item.
            Valied = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.FOREVER_TEST);
            // Re-lays the tag grid out at once after the gift tag's visibility changes.
            if (m_tagGrid != null) m_tagGrid.Reposition();
        }
    }
}
