/*
 * Shows one prize icon inside a milestone's grid. The owning group creates it from its template,
 * and Update sends both prize objects to the script event and fills the icon content with the item
 * id and count, labelled as an item prize.
 */
using UnityEngine;

public class TourSLevelAwardItem : UIGridItem
{

    TourSLevelAwardItem_UIData m_uiData;

    protected override void InitOtherUI()
    {
        m_uiData = new TourSLevelAwardItem_UIData();
        m_uiData.Init(m_itemGO);
    }

    public void Update(CourseAwardItem awardData)
    {
        if (awardData != null)
        {
            // When either component is missing, its part is skipped and the other part is still
            // filled.
            if (null != m_uiData.SAwardMonoScript)
            {
                m_uiData.SAwardMonoScript.SetProgramParam1(awardData.GetItemPrize());
                m_uiData.SAwardMonoScript.SetProgramParam2(awardData.GetNumberPrize());
            }

            if (m_uiData.starAwardItemContent != null)
            {
                m_uiData.starAwardItemContent.Init(awardData.itemId, awardData.count.ToString(), IxbeLix.PrizeTypeBase.ITEMPRIZE);
            }
        }
    }

    public override void Destroy()
    {
        if (m_uiData != null)
        {
            m_uiData.Delete();
        }
        m_uiData = null;
        base.Destroy();
    }
}
