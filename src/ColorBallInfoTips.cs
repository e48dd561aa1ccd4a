/*
 * Drives the item tips popup: the constructor builds its UI data from a root object and hides it,
 * Show toggles visibility and fills icon, name and description from an item, and Destroy releases
 * the UI data.
 */
using UnityEngine;

public class ColorBallInfoTips
{
    private ColorBallInfoTips_UIData m_uiData;
    private UIItemContent m_uiItemContent;

    public ColorBallInfoTips(GameObject root)
    {
        m_uiData = new ColorBallInfoTips_UIData();
        m_uiData.Init(root);
        visible = false;
    }

    public void Show(BaseItem info,bool isShow)
    {
        visible = isShow;
        // Hiding returns before any content is touched, so the last shown item stays filled in.
        if (!isShow || m_uiData==null)
            return;

        m_uiItemContent = m_uiData.m_describeItemContent;
        if(m_uiItemContent!=null)
        {
            m_uiItemContent.Init(info.NId, "", IxbeLix.PrizeTypeBase.ITEMPRIZE);
            m_uiItemContent.SetItemIcon(info.SzIcon);
            m_uiItemContent.SetItemName(info.SzName);
        }
        m_uiData.itemTipsDesc_Text = info==null ? "":info.GenDesc;
    }

    public void Destroy()
    {
        m_uiData.Delete();
    }

    private bool visible
    {
        set
        {
            if (m_uiData != null)
            {
                m_uiData.colorBallInfoTips_GO_Active = value;
            }
        }
    }
}
