/// <summary>
/// Grid cell for a spring idle action. InitOtherUI builds the UI data holder for the item
/// GameObject, Update sets its icon and, when an event parameter component exists, stores the
/// action ID and renames the object, and Destroy releases the holder.
/// </summary>
public class SpringActionItem : UIGridItem
{
    SpringActionItem_UIData m_uiData;
    
    protected override void InitOtherUI()
    {
        m_uiData = new SpringActionItem_UIData();
        m_uiData.Init(m_itemGO);
    }
    
    public void Update(SpringIdleAction actionData)
    {
        if (actionData == null) return;
        
        m_uiData.springActionIcon_spriteName = actionData.Icon;
		if(m_uiData.paramEvt == null)
			return;
        m_uiData.paramEvt.SetProgramParam1(actionData.ID);
        m_itemGO.name = "SpringAction" + actionData.ID;
    }
	
	public override void Destroy()
	{
        if (m_uiData != null)
        {
            m_uiData.Delete();
            m_uiData = null;
        }
		base.Destroy ();
	}
}
