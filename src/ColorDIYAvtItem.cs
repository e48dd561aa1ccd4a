/*
 * Grid cell for one avatar item in the color DIY list. InitOtherUI builds the UI data and clears
 * the selection. Update shows the item's icon, count and name, and SetItemIndex passes the grid
 * index to the param event. editDiyData is only stored here so other code can read it back.
 */
using System;
using UnityEngine;

public class ColorDIYAvtItem : UIGridItem
{
    private ColorDIYAvtItem_UIData m_uiData;
    private AvatarItem m_avtData;
    private ColorDIYData m_editDiyData;

    #region override method
    protected override void InitOtherUI()
    {
        m_uiData = new ColorDIYAvtItem_UIData();
        m_uiData.Init(m_itemGO);
        Selected = false;
    }

    public void Update(AvatarItem avtData)
    {
        // If any of the three is missing, the previous item and its display stay unchanged.
        if (avtData == null || m_uiData == null || m_itemGO == null)
            return;

        m_avtData = avtData;
        if(m_uiData.m_avItemContent != null)
            m_uiData.m_avItemContent.Init(avtData.AvatarBase.nId, "x" + avtData.Count, IxbeLix.PrizeTypeBase.ITEMPRIZE);

        m_uiData.diyItemName_Text = avtData.AvatarBase.szName;
    }

    public override void Destroy()
    {
        m_avtData = null;
        m_editDiyData = null;
        // The null check lets Destroy run a second time without touching UI data that was already
        // released.
        if(m_uiData!=null)
        {
            m_uiData.Delete();
            m_uiData = null;
        }
        base.Destroy();
    }

    public override void SetItemIndex(int index)
    {
        base.SetItemIndex(index);
        if (m_uiData != null && m_uiData.bagAvtItem_paramEvt != null)
            m_uiData.bagAvtItem_paramEvt.SetProgramParam1(index);
    }
    #endregion

    public UnityEngine.GameObject GetUITabCtrlContent()
    {
        if (m_uiData != null && m_uiData.colorAvtItem_UItabCtrlContent != null)
            return m_uiData.colorAvtItem_UItabCtrlContent.gameObject;

        return null;
    }

    public AvatarItem avtData
    {
        get { return m_avtData; }
    }

    public ColorDIYData editDiyData
    {
        set { m_editDiyData = value; }
        get { return m_editDiyData; }
    }
}
