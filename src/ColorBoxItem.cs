/*
 * Grid cell that shows one color swatch. InitOtherUI builds the UI data from the cell object.
 * Update stores an AvatarDIY entry, renames the cell and tints its sprite. SetItemIndex hands the
 * grid index to the cell's param event, and the stored entry and color are exposed read-only.
 */
using UnityEngine;

public class ColorBoxItem : UIGridItem
{
    private ColorBoxItem_UIData m_uiData;
    private Color m_colorData;
    private AvatarDIY m_colorDiyConf;

    #region override method
    protected override void InitOtherUI()
    {
        m_uiData = new ColorBoxItem_UIData();
        m_uiData.Init(m_itemGO);
    }

    public void Update(AvatarDIY colorDiyConf)
    {
        if (colorDiyConf == null || m_uiData == null)
            return;

        m_colorDiyConf = colorDiyConf;

        if (m_itemGO != null)
        {
            // Names the object by its ID padded to four digits, so ID 7 becomes 0007, while longer
            // IDs are kept whole.
            m_itemGO.name = colorDiyConf.ID.ToString().PadLeft(4, '0');
            if (m_uiData.colorItem_Sprite != null)
            {
                // Converts 0 to 255 channel values to Unity's 0 to 1 range, so RMeasure 255 gives
                // 1.0 and 51 gives 0.2; when the sprite is missing, colorData keeps its previous
                // value.
                m_colorData = new Color(colorDiyConf.RMeasure / 255.0f, colorDiyConf.GMeasure / 255.0f, colorDiyConf.BMeasure / 255.0f, 1.0f);
                m_uiData.colorItem_Sprite.color = m_colorData;
            }
        }
        m_uiData.colorboxitem_newtag_Active = colorDiyConf.NewFlatState(false);
    }

    public override void Destroy()
    {
        m_uiData.Delete();
        m_uiData = null;
        m_colorDiyConf = null;
        base.Destroy();
    }

    public override void SetItemIndex(int index)
    {
        base.SetItemIndex(index);
        if (m_uiData != null && m_uiData.colorBoxItem_paramEvt != null)
            m_uiData.colorBoxItem_paramEvt.SetProgramParam1(index);
    }
    #endregion

    public UnityEngine.GameObject GetUITabCtrlContent()
    {
        if (m_uiData != null && m_uiData.colorBoxItem_UITabCtrlContent != null)
            return m_uiData.colorBoxItem_UITabCtrlContent.gameObject;

        return null;
    }

    public AvatarDIY colorDiyConf
    {
        get { return m_colorDiyConf; }
    }

    public Color colorData
    {
        get { return m_colorData; }
    }

    public void SetSelectKey(bool _key)
    {
    }

    public void SetTabVisible(bool _visiableKey)
    {
    }
}
