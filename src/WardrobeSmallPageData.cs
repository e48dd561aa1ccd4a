/*
 * Holds one page's ordered cells; ItemList exposes the live list, not a copy.
 */
using System.Collections.Generic;


public class WardrobeSmallPageData
{
    private List<WardrobeItemData> m_lstItem = new List<WardrobeItemData>();

    public WardrobeSmallPageData()
    {
    }

    public void AddItem(WardrobeItemData Data)
    {
        m_lstItem.Add(Data);
    }

    public List<WardrobeItemData> ItemList
    {
        get { return m_lstItem; }
    }
}
