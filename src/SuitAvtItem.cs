/*
 * Grid cell showing a suit avatar item's icon, with a mask laid over it when the wardrobe has no
 * unexpired copy of that instance.
 */
using UnityEngine;

public class SuitAvtItem : UIGridItem
{
    SuitAvtItem_UIData m_uiData;

    protected override void InitOtherUI()
    {
        m_uiData = new SuitAvtItem_UIData();
        m_uiData.Init(m_itemGO);
        // A new cell starts unmasked and with its icon cleared.
        m_uiData.maskBg_Active = false;
        if (m_uiData.IconDisplay != null)
        {
            m_uiData.IconDisplay.SetIcon(null);
        }
    }

    public void Update(IxbeLix.AvatarSuitItem itemData)
    {
        WardrobeItemData itemWardrobeData = Wardrobe.Instance.GetItemData(itemData.InstanceId);
        // An item missing from the wardrobe counts as not effective, same as an expired one, so
        // both show the mask.
        bool isEffective = itemWardrobeData == null ? false : !itemWardrobeData.IsOverDue;
        string iconName = Item.GetItemIcon(itemData.ItemId);
        m_uiData.IconDisplay.SetIcon(iconName);
        m_uiData.maskBg_Active = !isEffective;
    }
}
