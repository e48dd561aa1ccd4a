/*
 * Wraps one mall page object. At construction it finds the page's Loading child and Grid, and it
 * owns the list of limit item views on that page. Clear, destroy and download-progress calls are
 * forwarded to each item in turn. The page index is stored and also written into the GameObject's
 * name with four-digit padding.
 */
using UnityEngine;


using System;

using System.Collections.Generic;

using IxbeLix;



public class UIMallSmallPageLimit

{

	public UIMallSmallPageLimit(GameObject objSmallPage)

	{

		m_lstMallItem = new List<UIMallItemLimit>();

		m_objSmallPage = objSmallPage;

		// -1 lets the first SetPageIndexNameForGridSort name the page, page 0 included.

		m_iPageIndex = -1;

		m_objLoading = NGUITools.FindChild(objSmallPage, "Loading");

		m_Grid = NGUITools.FindChildComponent<UIGrid>(objSmallPage, "Grid");

	}



	public UIGrid GetGrid()

	{

	  return m_Grid;

	}

	

	public int GetPageIndex()

	{

		return m_iPageIndex;

	}



	public List<UIMallItemLimit> MallItemList { get { return m_lstMallItem; } }

	

	public void ShowLoading(bool bShow)

	{

		

		if (null != m_objLoading)

		{

			m_objLoading.SetActive(bShow);

		}

	}

	

	public void SetPageIndexNameForGridSort(int iIndex)

	{

		if (m_iPageIndex == iIndex)

			return;

		m_iPageIndex = iIndex;

		// Runs only when the index changes; for example, index 7 renames the page to
		// SmallPage0007.
		if (null != m_objSmallPage)

			m_objSmallPage.name = "SmallPage" + iIndex.ToString("D4");



	}

	

	public void ClearToInit(bool bShowLoading)

	{

		for( int i = 0; i < m_lstMallItem.Count; i++)

		{

			// Items are reset but stay in the list; only Destroy empties it.
			m_lstMallItem[i].ClearToInit(true);

		}



		if (bShowLoading && null != m_objLoading)

		{

			m_objLoading.SetActive(true);

		}

	}

	

	public void Destroy()

	{

		for(int i = 0; i < m_lstMallItem.Count; i++)

		{

			m_lstMallItem[i].Destroy();

		}

		m_lstMallItem.Clear();



		if (null != m_objSmallPage)

		{

			// Items are destroyed before the page object, and the field is set to null so that a
			// second Destroy skips this step.
			UnityEngine.Object.DestroyImmediate(m_objSmallPage);

			m_objSmallPage = null;

		}

	}

	

	public UIMallItemLimit GetUIMallItem(Int32 nID)

	{

		//find exist item

		if (null == m_lstMallItem)

			return null;

		

		foreach (UIMallItemLimit obj in m_lstMallItem)

		{

			if (null == obj)

				continue;

			

			if (nID == obj.MallItemID)

				return obj;

		}

		

		return null;

	}

	

	public void UpdateItemDownloadProgress(string strName, float fProgress)

	{

		int nCount = m_lstMallItem.Count;

		for(int i = 0; i < nCount; ++i)

		{

			var item = m_lstMallItem[i];

			// Items without mall data are skipped.
			if(item.GetMallItem() == null)

				continue;

			item.SetDownloadProgress(strName, fProgress);

		}

	}

	

	List<UIMallItemLimit>		m_lstMallItem;

	GameObject					m_objSmallPage;

	int							m_iPageIndex;

	GameObject					m_objLoading;

	UIGrid						m_Grid;

}
