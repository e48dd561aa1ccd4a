/*
 * Shows one friend's name in a grid item. InitOtherUI binds the UI data to the item object and
 * blanks the label, and Update stores the name and shows it. GetName returns the stored name, and
 * Destroy releases the UI data before base cleanup.
 */
using System;
using UnityEngine;

public class CloseFriendListItem : UIGridItem
{
    public long charId = 0;
    CloseFriendItemCopy_UIData m_uiData;
    private string m_name;

    protected override void InitOtherUI()
    {
        m_uiData = new CloseFriendItemCopy_UIData();
        m_uiData.Init(m_itemGO);
        if (m_uiData.nameLabel != null)
        {
            m_uiData.nameLabel.text = String.Empty;
        }
    }

    public void Update(string friendName)
    {
        m_name = friendName;
        m_uiData.nameLabel_Text = m_name;
    }

    public override void Destroy()
    {
        if (m_uiData != null)
        {
            m_uiData.Delete();
            m_uiData = null;
        }
        base.Destroy();
    }

    public string GetName()
    {
        return m_name;
    }
}
