/*
 * Tracks sell requests that are waiting for an answer, each stamped with
 * Time.realtimeSinceStartup.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class WardrobeSellItem
{
	public class SeqSellItem
	{
		public long id;
		public float time;
	}
	
	private List<SeqSellItem> m_lstReqSellItem = new List<SeqSellItem>();
	
	public WardrobeSellItem()
	{}
	
	public void AddSqlSell(long id)
	{
		SeqSellItem Item = new SeqSellItem();
		Item.id = id;
		Item.time = UnityEngine.Time.realtimeSinceStartup;
		m_lstReqSellItem.Add(Item);
	}
	
	public bool IsSeqSell( long id )
	{
		for ( int i = 0; i < m_lstReqSellItem.Count; ++i )
		{
			if ( null == m_lstReqSellItem[i] ) continue;
			// An ID counts as pending until RemoveSellItem or a timeout drops it.
			if ( m_lstReqSellItem[i].id != id ) continue;
			return true;
		}
		return false;
	}
	
	public void RemoveSellItem( long id )
	{
		for ( int i = 0; i < m_lstReqSellItem.Count; ++i )
		{
			if ( null == m_lstReqSellItem[i] ) continue;
			if ( m_lstReqSellItem[i].id == id )
			{
				m_lstReqSellItem.RemoveAt(i);
				break;
			}
		}
	}
	
	/// <summary>
	/// Drops at most one entry older than 5 seconds per call, so several expired entries need
	/// several calls.
	/// </summary>
	public void UpdateSellItemTimeOut()
	{
		if ( null == m_lstReqSellItem || m_lstReqSellItem.Count <= 0 ) return;
		float time = UnityEngine.Time.realtimeSinceStartup;
		for ( int i = 0; i < m_lstReqSellItem.Count; ++i )
		{
			if ( null == m_lstReqSellItem[i] ) continue;
			if ( time - m_lstReqSellItem[i].time <= 5.0f ) continue;
			m_lstReqSellItem.RemoveAt(i);
			break;
		}
	}
	
	public void Clear()
	{
		m_lstReqSellItem.Clear();
	}
}
