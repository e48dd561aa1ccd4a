/// <summary>
/// Grid page of the award exchange that binds its widget holder to the page object and shows the
/// page on init.
/// </summary>
public class AwardExchangeItemPage : UIGridItem
{
    private AwardExchangeItemPageCopy m_uiData = new AwardExchangeItemPageCopy();

    public AwardExchangeItemPageCopy UIData
    {
        get
        {
            return this.m_uiData;
        }
    }

    protected override void InitOtherUI()
    {
        this.m_uiData.Init(base.m_itemGO);
        base.SetVisible(true);
    }
}
