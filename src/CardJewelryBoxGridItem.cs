/*
 * Grid item that shows one jewelry entry's icon and name, both looked up from its item id. The UI
 * starts blank, and a null info leaves it unchanged.
 */
using IxbeLix;

public class CardJewelryBoxGridItem : UIGridItem
{
    private JewelryBoxItemCopy_UIData m_uiData;

    protected override void InitOtherUI()
    {
        m_uiData = new JewelryBoxItemCopy_UIData();
        m_uiData.Init(m_itemGO);

        m_uiData.IconDisplay.SetIcon(null);
        m_uiData.nameLabel_Text = string.Empty;
    }

    public void Update(JewelryInfo info)
    {
        if (info == null)
        {
            return;
        }

        m_uiData.IconDisplay.SetIcon(Item.GetItemIcon(info.ItemId));
        m_uiData.nameLabel_Text = Item.GetItemName(info.ItemId);
    }

    /// <summary>
    /// The icon is deleted before the base cleanup. m_uiData is then nulled so that a second
    /// Destroy skips the deletion.
    /// </summary>
    public override void Destroy()
    {
        if (m_uiData != null)
        {
            m_uiData.IconDisplay.Delete();
        }

        m_uiData = null;

        base.Destroy();
    }
}
