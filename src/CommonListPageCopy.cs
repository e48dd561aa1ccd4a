/*
 * Groups item slots in the order they were added, finds one by its data id, and resets or deletes
 * them all together. Each page starts at index -1 and is renamed only when its index changes. The
 * look of the page is left to four subclass hooks.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class CommonListPageCopy
{
    private int m_iPageIndex = -1;
    private List<CommonListItemCopy>    m_listItemCopy = new List<CommonListItemCopy>();
    
    public abstract void        OnSetPageObjectName(string szName);
    public abstract void        OnShowLoading(bool bShow);
    public abstract void        OnRepositionChild();
	public  abstract void		OnDelete();

    public int GetPageIndex()
    {
        return m_iPageIndex;
    }

    public int GetItemCopyCount()
    {
        return m_listItemCopy.Count;
    }        
    public CommonListItemCopy GetItemCopy( int iIndex )
    {
        if( iIndex >= 0 && iIndex < m_listItemCopy.Count )
            return m_listItemCopy[iIndex];
        return null;                    
    }
    public void AddItemCopy( CommonListItemCopy pCopy)
    {
        m_listItemCopy.Add(pCopy);
    }
    public Thrift.Protocol.TBase GetCellDataById(long iId)
    {
        CommonListItemCopy  pCopy = GetItemCopyById(iId);
        if( pCopy != null)
            return pCopy.GetCellData();

        return null;
    }


    public CommonListItemCopy GetItemCopyById(long iId)
    {
        // Empty slots carry id 0, so ids of zero or below never match and return null at once.
        if( iId <= 0)
            return null;

        // A linear scan returns the first match, so when two slots share an id, the earlier added
        // one wins.
        for(int i = 0; i < m_listItemCopy.Count; ++i)
        {
            CommonListItemCopy  pItemCopy = m_listItemCopy[i];

            if( pItemCopy.GetDataId() == iId)
            {
                return pItemCopy;
            }
        }

        return null;
    }



    public void SetPageIndexNameForGridSort( int iIndex)
    {
        // An unchanged index skips the rename hook.
        if( m_iPageIndex == iIndex)
            return;

        m_iPageIndex =  iIndex;

        // "D4" pads the index to four digits: index 7 gives "ListPage0007", so names for 0 to 9999
        // sort in index order.
        OnSetPageObjectName( "ListPage" + iIndex.ToString("D4") );
    }

    public void ClearToInit(	bool bShowLoading = true	)
    {
        OnShowLoading(bShowLoading);

        for(int i = 0,icount=m_listItemCopy.Count; i < icount; ++i )
        {
            // Each slot is emptied and hidden, with its icon cleared by the default argument.
            m_listItemCopy[i].ClearToInit(	true	);
        }
    }

	public void DeletePage()
	{
		// Slots are deleted before the list is emptied and before the page's own OnDelete runs.
		for( int i=0,icount=m_listItemCopy.Count;i<icount;i++)
		{
			m_listItemCopy[i].Delete();
		}
		m_listItemCopy.Clear();

		OnDelete();
	}
}
