/*
 * Manages one mall page object by holding its mall items, its "Loading" child and its "Grid"
 * child, and passes reset, destroy and download-progress calls on to every item. The caller fills
 * MallItemList, and SetPageIndexNameForGridSort renames the page object by index. Destroy tears
 * down the items first and then the page object.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIMallSmallPage
    {
        private List<UIMallItem> m_lstMallItem;
        private GameObject m_objSmallPage;
        private int m_iPageIndex;

        private GameObject m_objLoading;
        private UIGrid m_Grid;

        public UIMallSmallPage(GameObject objSmallPage)
        {
            m_lstMallItem = new List<UIMallItem>();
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

        public List<UIMallItem> MallItemList { get { return m_lstMallItem; } }
        public void ShowLoading(bool bShow)
        {
            if (null != m_objLoading)
            {
                m_objLoading.SetActive(bShow);
            }
        }

        public void SetPageIndexNameForGridSort(int iIndex)
        {
            // Returns early when the index is unchanged, so the object is not renamed again.
            if (m_iPageIndex == iIndex)
            {
                return;
            }

            if (null != m_objSmallPage)
            {
                // D4 pads the index to four digits so that names sort in numeric order: 7 gives
                // SmallPage0007, which sorts before SmallPage0012. Indexes above 9999 grow wider
                // and break this ordering.
                m_objSmallPage.name = "SmallPage" + iIndex.ToString("D4");
            }

            m_iPageIndex = iIndex;
        }
        
        /// <summary>
        /// Resets every item but keeps them in the list. The loading object can only be switched on
        /// here, never off.
        /// </summary>
        public void ClearToInit(bool bShowLoading)
        {
            for (int i = 0, c = m_lstMallItem.Count; i < c; ++i)
            {
                m_lstMallItem[i].ClearToInit(true);
            }

            if (bShowLoading && null != m_objLoading)
            {
                m_objLoading.SetActive(true);
            }
        }

        public void Destroy()
        {
            for (int i = 0, c = m_lstMallItem.Count; i < c; ++i)
            {
                m_lstMallItem[i].Destroy();
            }
            // Clearing the list means a second Destroy call will not destroy the items again.
            m_lstMallItem.Clear();

            if(null != m_objSmallPage)
            {
                GameObject.DestroyImmediate(m_objSmallPage);
                // Setting this to null makes a repeated Destroy skip the page object.
                m_objSmallPage = null;
            }
        }

        /// <summary>
        /// Searches in order, skips null entries, and returns the first item whose ID matches, or
        /// null if none does.
        /// </summary>
        public UIMallItem GetUIMallItem(int nID)
        {
            if (null == m_lstMallItem)
            {
                return null;
            }

            foreach (UIMallItem item in m_lstMallItem)
            {
                if (null == item)
                {
                    continue;
                }

                if (nID != item.MallItemID)
                {
                    continue;
                }

                return item;
            }

            return null;
        }

        public void UpdateItemDownloadProgress(string strName, float fProgress)
        {
            for(int i = 0, c = m_lstMallItem.Count; i < c ; ++i)
            {
                UIMallItem item = m_lstMallItem[i];

                // Only items that have mall data receive the name and progress.
                if(item.GetMallItem() == null)
                {
                    continue;
                }

                item.SetDownloadProgress(strName, fProgress);
            }
        }
    }
