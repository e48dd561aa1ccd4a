/*
 * Grid cell showing one course award. InitOtherUI builds the UI wrapper from the item's
 * GameObject, hides the bonus tag and blanks the name and count. Update fills in the real item,
 * and Destroy releases the wrapper before the base teardown.
 */
using UnityEngine;
using IxbeLix;

public class AnnounceAwardItem : UIGridItem
{
	private AnnounceAwardItem_UIData m_uiData = null;

	protected override void InitOtherUI()
	{
		m_uiData = new AnnounceAwardItem_UIData();
		m_uiData.Init(m_itemGO);

		m_uiData.bonusTag_Active = false;
        
        if (m_uiData.awardItemContent != null)
        {
            m_uiData.awardItemContent.SetItemName(string.Empty);
            m_uiData.awardItemContent.SetItemCount(string.Empty);
        }
	}

	public void Update(CourseAwardItem itemData)
	{
        // Update does not null-check m_uiData, so it must run after InitOtherUI.
        if (m_uiData.awardItemContent != null)
        {
            m_uiData.awardItemContent.Init(itemData.itemId, itemData.count.ToString(), PrizeTypeBase.ITEMPRIZE);
        }

		SetBonusTagVisible(itemData.isBonus);
	}

	public void SetBonusTagVisible(bool isShow)
	{
		if(m_uiData != null)
		{
			m_uiData.bonusTag_Active = isShow;
		}
	}

	public override void Destroy()
	{
		if(m_uiData != null)
		{
			m_uiData.Delete();
			// Cleared so a later SetBonusTagVisible does nothing instead of touching the deleted
			// wrapper.
			m_uiData = null;
		}

		base.Destroy();
	}
}
