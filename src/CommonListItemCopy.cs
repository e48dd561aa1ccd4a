/*
 * Base for a reusable list slot that holds one Thrift record and its id, or only a pending id
 * while it waits, and leaves display to subclasses through four hooks. SetCellData stores a
 * record, ends any wait and calls OnSetCellData; ClearToInit empties the slot and calls the reset
 * hook.
 */
using UnityEngine;
using Thrift.Protocol;

public abstract class CommonListItemCopy
{
	private TBase		m_CellData				=	null;
	private long		m_DataId				=	0;
	/// <summary>
	/// Nonzero means the slot is waiting for the record with this id; zero means no wait.
	/// </summary>
	private long		m_iWaitDataId			=	0;

	public abstract void		OnSetInitShow(bool bClearIcon);
	public abstract void		OnHideList();
	public abstract void		OnSetCellData(TBase pData);
    public abstract void        OnDelete();

	public TBase GetCellData()
	{
		return	m_CellData;
	}

	public long GetDataId()
	{
		return	m_DataId;
	}
	public long GetWaitDataId()
	{
		return	m_iWaitDataId;
	}
	public void SetWaitDataId(long iId)
	{
		m_iWaitDataId	=	iId;
	}

	public void SetCellData( TBase pData, long iDataId)
	{
		// A null record empties a filled slot without hiding it; an empty slot is left as it is.
		if( m_CellData != null && pData == null	)
		{
			ClearToInit(false, true);
		}

		if(pData ==	null	)
			return;

		// Storing a record ends any wait, so a later reset starts from the data, not the pending
		// id.
		m_iWaitDataId	=	0;
		m_CellData		=	pData;
		m_DataId		=	iDataId;
		OnSetCellData( m_CellData );
	}

	public void ClearToInit( bool bHideCtrl = false, bool bClearIcon = true)
	{
        // The reset hook runs only if the slot held or awaited data, so an empty slot is not reset twice.
        if (m_CellData != null || m_iWaitDataId != 0)
        {
            m_CellData = null;
		m_DataId			=	0;
		m_iWaitDataId		=	0;

		OnSetInitShow(bClearIcon);
        }

		if(bHideCtrl)
		{
			OnHideList();
		}
	}

    public void Delete()
    {
        OnDelete();
    }
}
