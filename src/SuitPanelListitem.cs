/*
 * Shows one suit as a row in a UI grid, listing that suit's avatar pieces as cloned sub-items.
 * InitOtherUI binds the UI data to the row object and records the drag panel's starting position
 * and clip range. ResetDragPanelPos restores both later, and Update calls it first. Update appends
 * one SuitAvtItem per suit piece to m_itemList and never empties it; ClearData destroys and
 * empties them.
 */
using System.Collections.Generic;
using UnityEngine;

public class SuitPanelListitem : UIGridItem
{
    /// <summary>
    /// Created in InitOtherUI, so members that touch it without a null check (Update, SetUnlockMsg,
    /// ResetDragPanelPos) need InitOtherUI to have run first.
    /// </summary>
    private SuitItem_UIData m_uiData;
    private int m_suitId;
    /// <summary>
    /// Snapshot of the drag panel taken at init, so each reuse of the row can scroll back to where
    /// it started.
    /// </summary>
    private Vector3 m_defaultPos;
    private Vector4 m_defaultClipRange;
    /// <summary>
    /// Sub-items built by Update; they stay here until ClearData, so GetSuitListCount counts every
    /// piece added since the last clear.
    /// </summary>
    List<SuitAvtItem> m_itemList = new List<SuitAvtItem>();

    protected override void InitOtherUI()
    {
        m_uiData = new SuitItem_UIData();
        m_uiData.Init(m_itemGO);
        // The copy object is a template for cloning sub-items, so it stays hidden.
        m_uiData.suitAvtItemCopy_Active = false;
        m_uiData.usingTag_Active = false;

        previewBtnVisible = false;
        if (null != m_uiData.suitItemUIDragPanel)
        {
            // Kept before any scrolling happens, so this is the true starting position.
            m_defaultPos = m_uiData.suitItemUIDragPanel.gameObject.transform.localPosition;

            UIPanel panel = m_uiData.suitItemUIDragPanel.gameObject.GetComponent<UIPanel>();
            if (null != panel)
            {
                m_defaultClipRange = panel.clipRange;
            }
        }
    }

    public void Update(IxbeLix.AvatarSuitInfo info)
    {
        // Reset before filling, so a reused row does not keep the previous suit's scroll offset.
        ResetDragPanelPos();

        // Cleared on every update; SetUnlockMsg turns it back on for locked suits.
        m_uiData.lockTag_Active = false;

        if (null == info || null == info.SuitItems)
        {
            return;
        }
        List<IxbeLix.AvatarSuitItem> suitItems = info.SuitItems;
        int iSize = suitItems.Count;
        for (int i = 0; i < iSize; ++i)
        {
            IxbeLix.AvatarSuitItem item = suitItems[i];

            // When the template or grid is absent, the piece is skipped and no sub-item is added.
            if (null != m_uiData.suitAvtItemCopy && null != m_uiData.suitAvtListGrid)
            {
                SuitAvtItem suitAvtItem = new SuitAvtItem();
                suitAvtItem.InitUI(m_uiData.suitAvtItemCopy, m_uiData.suitAvtListGrid.gameObject, true);
                suitAvtItem.Update(item);
                m_itemList.Add(suitAvtItem);
            }
        }

        // The grid is laid out once, after all clones are parented under it.
        m_uiData.suitAvtListGrid_Reposition();
    }

    public void SetSuitIndex(int index)
    {
        if (null == m_uiData)
        {
            return;
        }

        m_suitId = index;

        // The label shows the index followed by a dot, e.g. 3 becomes "3.".
        m_uiData.suitIndexLabel_Text = index + ".";
        if (null != m_uiData.suitItemMonoEvt)
        {
            m_uiData.suitItemMonoEvt.SetProgramParam1(index);
            m_uiData.suitPreviewBtnMonoEvt.SetProgramParam1(index);
        }
    }

    public void SetUnlockMsg(int msgId)
    {
        // Zero or a negative id hides the lock tag and leaves the old tips text in place.
        bool bVisible = msgId > 0;

        m_uiData.lockTag_Active = bVisible;
        if (bVisible)
        {
            m_uiData.unlockTips_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(msgId);
        }
    }

    public void ResetDragPanelPos()
    {
        if (null != m_uiData.suitItemUIDragPanel)
        {
            // Position and clip range are restored together, so the visible area matches the
            // original offset.
            m_uiData.suitItemUIDragPanel.gameObject.transform.localPosition = m_defaultPos;

            UIPanel panel = m_uiData.suitItemUIDragPanel.gameObject.GetComponent<UIPanel>();
            if (null != panel)
            {
                panel.clipRange = m_defaultClipRange;
            }
        }
    }

    public void ClearData()
    {
        // Each sub-item is destroyed before the list is emptied.
        for (int i = 0, iSize = m_itemList.Count; i < iSize; ++i)
        {
            m_itemList[i].Destroy();
        }
        m_itemList.Clear();
    }

    public override void Destroy()
    {
        if (null != m_uiData)
        {
            m_uiData.Delete();
        }
        base.Destroy();
    }

    public bool usingTagVisible { set { if (null != m_uiData) { m_uiData.usingTag_Active = value; } } }
    public bool previewBtnVisible { set { if (null != m_uiData) { m_uiData.suitPreviewBtn_Active = value; } } }
    public int suitID { get { return m_suitId; } }
    public GameObject itemGO { get { return m_itemGO; } }

    public UITabcrtlContents GetUITabCtrlContent()
    {
        if (null != m_uiData)
        {
            // Null is returned when InitOtherUI has not created the UI data.
            return m_uiData.suitSelectedBg_UITabCtrlContent;
        }
        return null;
    }

    public int GetSuitListCount()
    {
        return m_itemList.Count;
    }
}
