/*
 * Shows one cost item of the award exchange with the number of it held, and tags its click event
 * with the item id.
 */
using GUIDefines;
using UnityEngine;

public class AwardExchangeCostItem : UIGridItem
{
    private UIItemContent m_itemContent;
    private int m_itemId;
    private AwardExchangeCostItemCopy m_uiData = new AwardExchangeCostItemCopy();

    public int ItemId
    {
        get
        {
            return this.m_itemId;
        }
    }

    protected override void InitOtherUI()
    {
        this.m_uiData.Init(base.m_itemGO);
        this.m_itemContent = this.m_uiData.costItemContent;
    }

    public override void Destroy()
    {
        this.m_uiData.Delete();
        base.Destroy();
    }

    /// <summary>
    /// Ids that are not items are ignored, leaving the row as it was.
    /// </summary>
    public void Update(int itemId)
    {
        if (!Item.IsItem(itemId))
        {
            return;
        }
        else
        {
            base.SetVisible(true);
            this.m_itemId = itemId;
            if (this.m_itemContent != null)
            {
                int num = AwardExchangMgr.GetInstance().GetCostItemNum(itemId);
                this.m_itemContent.Init(itemId, num.ToString(), UIItemContent.ItemCategory.BagItem);
                // When the held count is 0, the count label is switched on explicitly so the zero
                // is shown.
                if ((num == 0) && (this.m_itemContent.Count != null))
                {
                    this.m_itemContent.Count.gameObject.SetActive(true);
                }
            }
            MonoToScriptNoParamEvent costItemMonoParam = this.m_uiData.costItemMonoParam;
            if (costItemMonoParam != null)
            {
                costItemMonoParam.SetProgramParam1(itemId);
            }
        }
    }
}
