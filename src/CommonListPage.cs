/*
 * Drives a paged list view that reuses a fixed set of page copies, each holding m_iPageItemCount
 * item copies, while the user scrolls through a larger virtual page count. The page and item
 * copies come from caller-supplied factories when the window is first built. Page id lists come
 * from CommonDataCache through UpdateList or OnRecvPageData, and UpdateSinglePage binds cached
 * cell data to item copies. Ids with no cached data are collected and requested in one
 * Send_QueryDetailDataByIdsMsg call, and UpdateItemDetailInfos binds them once they arrive.
 * Drag-spring and center-on-child callbacks wired in the constructor call OnListPanelMove to
 * renumber and rotate page copies toward the visible range, then call UpdateList(false).
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;
using UnityEngine;

public class CommonListPage
{
    /// <summary>
    /// Leaves every field unset, including the page list, which only the other constructor creates.
    /// </summary>
    public CommonListPage()
    {

    }

    /// <summary>
    /// Stores the collaborators and factories, then hooks the drag panel and center-on-child
    /// callbacks so that scrolling reaches OnListPanelMove and UpdateList.
    /// </summary>
    public CommonListPage(CommonDataCache pDataCache, UIDraggablePanel pPageDragPanel, UIPanel pPagePanel, UICenterOnChild pPageCenter,
        UIGrid pPageListGrid, UIGrid pListCopyGrid, GetPageKeyFunc pPageKeyFunc, CreatePageCopyFunc pCreatePageCopyFunc,
        CreateItemCopyFunc pCreateItemCopyFunc, CreatePageFinish pCreatePageFinishFunc, OnPagemoveFinish pOnPageMoveFinish, int iPageItemCount)
    {
        m_DataCache = pDataCache;
        m_listPageCopy = new List<CommonListPageCopy>();
        m_iPageItemCount = iPageItemCount;
        m_iPreLoadPageCount = CommonHeader.COMMON_PRELOAD_PAGE_COUNT;
        m_iPageInCache = CommonHeader.COMMON_PAGE_IN_CACHE;
        m_PageDragPanel = pPageDragPanel;
        m_PagePanel = pPagePanel;
        m_PageCenter = pPageCenter;
        m_PageListGrid = pPageListGrid;
        m_ListCopyGrid = pListCopyGrid;
        m_PageKeyFunc = pPageKeyFunc;
        m_CreatePageCopyFunc = pCreatePageCopyFunc;
        m_CreateItemCopyFunc = pCreateItemCopyFunc;
        m_CreatePageFinishFunc = pCreatePageFinishFunc;
        m_OnPageMoveFinish = pOnPageMoveFinish;

        if (null != m_PageDragPanel)
        {
            // Bounds are set by hand because the grid only holds the cached pages; UpdateList and
            // OnRecvPageData later supply virtual bounds computed from the total page count.
            m_PageDragPanel.SetBoundsCalcManual(true);
            m_PageDragPanel.onSpringFinished = OnListSpringFinished;
            m_PageDragPanel.onPanelMove = OnListPanelMove;
        }

        if (null != m_PageListGrid)
        {
            m_PageListGrid.SetChildAlwaysShowInView(true);
        }

        if (null != m_PagePanel)
        {
            // The starting position and clip range are saved so that UpdateList(true) and
            // MoveToTargetIndex can scroll back relative to them.
            m_PagePanelInitPos = m_PagePanel.transform.localPosition;
            m_PagePanelClip = m_PagePanel.clipRange;
        }

        if (null != m_PageCenter)
        {
            m_PageCenter.onMoveFinished = OnPageMoveFinished;
        }
    }

    /// <summary>
    /// The returned key selects the data set in the cache; when no function is given, callers use
    /// key 0.
    /// </summary>
    public delegate long GetPageKeyFunc();
    public delegate CommonListPageCopy CreatePageCopyFunc();
    public delegate CommonListItemCopy CreateItemCopyFunc(CommonListPageCopy pParentPage, string szName);
    public delegate void CreatePageFinish();
    public delegate void OnPagemoveFinish();

    /// <summary>
    /// Searches page copies in window order and returns the first match; returns null when the id
    /// is zero or negative or when no loaded page holds it.
    /// </summary>
    public TBase GetCellDataById(long iId)
    {
        TBase pCellData = null;
        if (iId <= 0 || null != pCellData)
        {
            return pCellData;
        }

        int iPageCount = m_listPageCopy.Count;
        for (int i = 0; i < iPageCount; ++i)
        {
            CommonListPageCopy pPageCopy = m_listPageCopy[i];
            pCellData = pPageCopy.GetCellDataById(iId);
            if (pCellData != null)
            {
                break;
            }
            else
            {
                continue;
            }
        }
        return pCellData;
    }

    public void ClearPageCache(long pKey)
    {
        m_DataCache.ClearPageCache(pKey);
    }

    /// <summary>
    /// Returns the first item copy in window order whose id matches, or null when the id is not
    /// positive or is not in any page copy.
    /// </summary>
    public CommonListItemCopy GetItemCopyById(long iId)
    {
        if (iId > 0)
        {
            int iPageCount = m_listPageCopy.Count;
            for (int i = 0; i < iPageCount; ++i)
            {
                CommonListPageCopy pPageCopy = m_listPageCopy[i];
                CommonListItemCopy pItemBase = pPageCopy.GetItemCopyById(iId);
                if (pItemBase != null)
                {
                    return pItemBase;
                }
                else
                {
                    continue;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the position of the matching page copy within m_listPageCopy, not its absolute page
    /// index, or -1 when no page copy holds the id.
    /// </summary>
    public int GetItemCopyPageIndexById(long iId)
    {
        CommonListItemCopy pItemBase = null;
        if (iId > 0)
        {
            int iPageCount = m_listPageCopy.Count;
            for (int i = 0; i < iPageCount; ++i)
            {
                CommonListPageCopy pPageCopy = m_listPageCopy[i];
                pItemBase = pPageCopy.GetItemCopyById(iId);
                if (pItemBase != null)
                {
                    return i;
                }
                else
                {
                    continue;
                }
            }
        }

        return -1;
    }

    public bool IsInNowShowPage(long iId)
    {
        CommonListItemCopy pItemBase = GetItemCopyById(iId);
        if (null == pItemBase)
        {
            return false;
        }

        // Compares that list position with m_currentPageIndex, which only OnPageMoveFinished sets.
        return GetItemCopyPageIndexById(iId) == GetCurrentPage();
    }

    public CommonListItemCopy GetFirstItemCopy()
    {
        if (m_listPageCopy.Count < 1)
        {
            return null;
        }

        // Item 0 of the first page copy in the window, which need not be page 0 of the data once
        // the window has scrolled.
        return m_listPageCopy[0].GetItemCopy(0);
    }

    public TBase GetFirstCellData()
    {
        CommonListItemCopy pItemCopy = GetFirstItemCopy();
        if (null == pItemCopy)
        {
            return null;
        }
        return pItemCopy.GetCellData();
    }

    public TBase GetFirstCellDataInNowpage()
    {
        CommonListPageCopy pListPageCopy;
        // m_currentPageIndex is used as a position in m_listPageCopy; out-of-range values return
        // null.
        if (m_currentPageIndex < m_listPageCopy.Count)
        {
            pListPageCopy = m_listPageCopy[m_currentPageIndex];
            if (pListPageCopy != null)
            {
                CommonListItemCopy pItemBase = pListPageCopy.GetItemCopy(0);
                if (pItemBase != null)
                {
                    return pItemBase.GetCellData();
                }
            }

        }
        return null;
    }

    public void Delete()
    {
        for (int i = 0, j = m_listPageCopy.Count; i < j; ++i)
        {
            // Each page copy is deleted before the list is emptied, so a later UpdateList rebuilds
            // the window through InitGrid.
            m_listPageCopy[i].DeletePage();
        }

        m_listPageCopy.Clear();
    }

    /// <summary>
    /// Builds the window on first use. With bRefreshToInit it renumbers pages from 0 and resets
    /// scroll, then asks the cache for m_iPageInCache pages starting at the first page copy's index
    /// and binds them.
    /// </summary>
    public void UpdateList(bool bRefreshToInit)
    {
        bool bAllInit = false;
        if (m_listPageCopy.Count < 1)
        {
            bAllInit = true;
            InitGrid();
        }

        if (bRefreshToInit)
        {
            for (int i = 0, j = m_listPageCopy.Count; i < j; ++i)
            {
                CommonListPageCopy pListPageCopy = m_listPageCopy[i];
                // Renumbers the copies 0, 1, 2… so that the grid reorders them to the top of the
                // list.
                pListPageCopy.SetPageIndexNameForGridSort(i);
            }

            //重新拉取数据后容器的移动位置要重置
            if (null != m_PagePanel)
            {
                m_PagePanel.transform.localPosition = m_PagePanelInitPos;
                m_PagePanel.clipRange = m_PagePanelClip;
            }

            if (null != m_PageListGrid)
            {
                m_PageListGrid.Reposition();
            }
        }

        long iPageKey = (null == m_PageKeyFunc) ? 0 : m_PageKeyFunc();
        // The absolute index of the window's first page is the starting point of the cache query
        // below.
        int iFirstPageIndex = m_listPageCopy[0].GetPageIndex();

        //重新计算当前显示列表数据Id
        List<long> listNoCached = new List<long>();
        
        bool bCacheAllInit = false;
        List<CommonDataPageIds> list = m_DataCache.GetPageInfo(iFirstPageIndex, m_iPageInCache, iPageKey, ref bCacheAllInit, false);
        // With no page info, every page copy is cleared, and bCacheAllInit is passed through as
        // the show-loading flag.
        if (null == list || list.Count < 1)
        {
            for (int i = 0, j = m_listPageCopy.Count; i < j; ++i)
            {
                CommonListPageCopy pListPageCopy = m_listPageCopy[i];
                pListPageCopy.ClearToInit(bCacheAllInit);
            }
            return;
        }

        // Virtual bounds are recomputed only on the first build or a full refresh; otherwise
        // OnRecvPageData refreshes them when the total page count changes.
        if (bAllInit || bRefreshToInit)
        {
            if (null != m_PageListGrid && null != m_PageDragPanel)
            {
                m_iLastTotalPage = m_DataCache.GetTotalPageCount(iPageKey);
                m_PageListGrid.SetChildShowInViewLeftCount(m_iLastTotalPage, m_iPreLoadPageCount);
                //设置Bounds 必须先算GirdView bounds 在设置dragpaneel bouds
                Vector3 min, max;
                m_PageListGrid.CalculateVirtualBounds(m_iLastTotalPage, m_iPageItemCount, out min, out max, m_ListCopyGrid);
                m_PageDragPanel.SetBoundsManual(min, max);
            }
        }

        for (int i = 0, j = list.Count; i < j; ++i)
        {
            CommonDataPageIds pnPageInfo = list[i];
            // Converts the page's first item index into a page index; with 20 items per page,
            // StartIndex 40 gives page 2.
            int iPageIndex = pnPageInfo.StartIndex / m_iPageItemCount;
            if (null != pnPageInfo.CacheIds)
            {
                UpdateSinglePage(iPageIndex, pnPageInfo, ref listNoCached);
            }
        }

        // All ids missing from the cache are requested in one message instead of once per item.
        if (listNoCached.Count > 0)
        {
            m_DataCache.Send_QueryDetailDataByIdsMsg(listNoCached, false);
        }
    }

    /// <summary>
    /// Jumps so that page index sits at the top of the window and renumbers the copies to match,
    /// without requesting data; the pages stay cleared until UpdateList or OnRecvPageData fills
    /// them.
    /// </summary>
    public void MoveToTargetIndex(int index)
    {
        Vector3 pPageItemOffset;
        int iRemovePageIndex;
        if (m_PageListGrid.arrangement == UIGrid.Arrangement.Vertical)
        {
            pPageItemOffset = new Vector3(0, m_PageListGrid.cellHeight, 0);
        }
        else
        {
            pPageItemOffset = new Vector3(m_PageListGrid.cellWidth, 0, 0);
        }

        // A target on or past the last page is pulled back to m_iLastTotalPage - 2. With 10 pages
        // and index 9, the panel is placed at page 8 and the copies start at 7, then the spring
        // below covers the last step.
        iRemovePageIndex = index >= m_iLastTotalPage - 1 ? m_iLastTotalPage - 2 : index;

        if (null != m_PagePanel)
        {
            // Moves the panel one cell per page and shifts the clip center by the same amount in
            // the opposite direction, so the clipped view lands on page iRemovePageIndex.
            m_PagePanel.transform.localPosition = m_PagePanelInitPos + pPageItemOffset * iRemovePageIndex;
            Vector4 initClip = m_PagePanelClip;
            if (m_PageListGrid.arrangement == UIGrid.Arrangement.Vertical)
            {
                initClip.y = initClip.y - iRemovePageIndex * m_PageListGrid.cellHeight;
            }
            else
            {
                initClip.x = initClip.x - iRemovePageIndex * m_PageListGrid.cellWidth;
            }

            m_PagePanel.clipRange = initClip;
        }

        for (int i = 0, j = m_listPageCopy.Count; i < j; ++i)
        {
            CommonListPageCopy pPage = m_listPageCopy[i];
            // With 3 copies and index 3, this gives 3, 4, 5; in the pulled-back case with index 9
            // and 10 pages, it gives 7, 8, 9.
            pPage.SetPageIndexNameForGridSort(iRemovePageIndex + i - (iRemovePageIndex == index ? 0 : 1));
            // Clears every copy, passing true as the show-loading flag.
            pPage.ClearToInit(true);
        }

        if (null != m_PageListGrid)
        {
            m_PageListGrid.Reposition();
        }

        // Only in the pulled-back case: the panel is moved one more cell and a spring of strength
        // 8 animates it to that position.
        if (iRemovePageIndex != index && null != m_PagePanel)
        {
            m_PagePanel.transform.localPosition += pPageItemOffset;
            Vector4 panelClip = m_PagePanel.clipRange;
            if (m_PageListGrid.arrangement == UIGrid.Arrangement.Vertical)
            {
                panelClip.y = panelClip.y - m_PageListGrid.cellHeight;
            }
            else
            {
                panelClip.x = panelClip.x - m_PageListGrid.cellWidth;
            }

            m_PagePanel.clipRange = panelClip;
            SpringPanel.Begin(m_PagePanel.gameObject, m_PagePanel.transform.localPosition, 8f);
        }
    }

    /// <summary>
    /// Handles page id lists for the key. A null list clears the cache for the key and resets every
    /// page without loading indicators.
    /// </summary>
    public void OnRecvPageData(List<CommonDataPageIds> PageIds, long iPageKey)
    {
        if (null == PageIds)
        {
            //直接隐藏所有LoadingControl
            for (int i = 0, j = m_listPageCopy.Count; i < j; ++i)
            {
                CommonListPageCopy pListPageCopy = m_listPageCopy[i];
                pListPageCopy.ClearToInit(false);
            }
            m_DataCache.ClearPageCache(iPageKey);
            HideLoading();
            return;
        }

        if (m_listPageCopy.Count < 1)
        {
            return;
        }

        // When the total page count has changed, the grid's visible count and the drag bounds are
        // rebuilt, and m_iLastTotalPage records the new count.
        int iTotalPage = m_DataCache.GetTotalPageCount(iPageKey);
        if (iTotalPage != m_iLastTotalPage && null != m_PageListGrid && null != m_PageDragPanel)
        {
            m_iLastTotalPage = iTotalPage;
            m_PageListGrid.SetChildShowInViewLeftCount(m_iLastTotalPage, m_iPreLoadPageCount);
            //设置Bounds 必须先算GirdView bounds 在设置dragpaneel bouds
            Vector3 min, max;
            m_PageListGrid.CalculateVirtualBounds(m_iLastTotalPage, m_iPageItemCount, out min, out max, m_ListCopyGrid);
            m_PageDragPanel.SetBoundsManual(min, max);
        }
        
        List<long> listNoCached = new List<long>();
        //直接更新和处理前缓存N页数据, 只处理后面缓存的数据，其它数据保留不处理，得以再次查看时使用
        int iFirstPageIndex = m_listPageCopy[0].GetPageIndex();
        // Only pages inside the current window are bound; with the first page at 4 and 3 cached
        // pages, pages 4, 5 and 6 qualify, and the rest are ignored.
        int iEndPageIndex = iFirstPageIndex + m_iPageInCache;
        for (int i = 0, j = PageIds.Count; i < j; ++i)
        {
            CommonDataPageIds pnPageInfo = PageIds[i];
            int iPageIndex = pnPageInfo.StartIndex / m_iPageItemCount;
            if (null != pnPageInfo.CacheIds && iPageIndex >= iFirstPageIndex && iPageIndex < iEndPageIndex)
            {
                UpdateSinglePage(iPageIndex, pnPageInfo, ref listNoCached);
            }
        }

      
        if (listNoCached.Count > 0)
        {
            m_DataCache.Send_QueryDetailDataByIdsMsg(listNoCached, false);
        }
    }

    //清楚当前最前缓存之外的容器, 若无缓存数据状态 isshow true
    public void ClearSurplusPage(bool pIsShowLoading = false)
    {
        // Clears page copies whose list position is at or beyond the total page count. With 1
        // total page and 3 copies, positions 1 and 2 are cleared with the given loading flag.
        long iPageKey = (null == m_PageKeyFunc) ? 0 : m_PageKeyFunc();
        int nTotalPage = m_DataCache.GetTotalPageCount(iPageKey);
        for (int i = nTotalPage, j = m_listPageCopy.Count; i < j; ++i)
        {
            CommonListPageCopy pListPageCopy = m_listPageCopy[i];
            pListPageCopy.ClearToInit(pIsShowLoading);
        }
    }

    /// <summary>
    /// Binds cell data to items still waiting on an id once the cache holds it; items that already
    /// have data or have no wait id are skipped.
    /// </summary>
    public void UpdateItemDetailInfos()
    {
        for (int iPageIndex = 0, iPageCount = m_listPageCopy.Count; iPageIndex < iPageCount; ++iPageIndex)
        {
            CommonListPageCopy pListPageCopy = m_listPageCopy[iPageIndex];
            for (int iItemIndex = 0, iItemCount = pListPageCopy.GetItemCopyCount(); iItemIndex < iItemCount; ++iItemIndex)
            {
                CommonListItemCopy pItemCopy = pListPageCopy.GetItemCopy(iItemIndex);
                if (null == pItemCopy)
                {
                    continue;
                }
                if (null != pItemCopy.GetCellData())
                {
                    continue;
                }
                if (0 == pItemCopy.GetWaitDataId())
                {
                    continue;
                }

                TBase pCellData = m_DataCache.GetCellData(pItemCopy.GetWaitDataId());

                if (null != pCellData)
                {
                    pItemCopy.SetCellData(pCellData, pItemCopy.GetWaitDataId());
                    // Resetting the wait id stops the item from being looked up again on later
                    // calls.
                    pItemCopy.SetWaitDataId(0);
                }
            }
        }
    }

    /// <summary>
    /// is my page have spercify item 
    /// </summary>
    public bool IsHasSpecifyData(long iKey, CheckDataIsSame checkHandle)
    {
        // Delegates to the cache; the check covers cached data for the key, not only the visible
        // page copies.
        return m_DataCache.IsHasSpecifyCachData(iKey, checkHandle);
    }

    /// <summary>
    /// Builds the page copies once through the factories and does nothing when copies already exist
    /// or a factory or the grid is missing.
    /// </summary>
    private void InitGrid()
    {
        if (m_listPageCopy.Count > 0)
        {
            return;
        }

        if (null == m_CreatePageCopyFunc || null == m_CreateItemCopyFunc || null == m_PageListGrid)
        {
            return;
        }

        for (int i = 0; i < m_iPageInCache; ++i)
        {
            CommonListPageCopy pPageCopy = m_CreatePageCopyFunc();
            if (null == pPageCopy)
            {
                // A page the factory fails to make is skipped, so the list can hold fewer than
                // m_iPageInCache copies.
                continue;
            }

            for (int j = 0; j < m_iPageItemCount; ++j)
            {
                // Item names are padded to two digits, so j = 5 gives "ListItem05" and name order
                // follows index order for up to 100 items.
                CommonListItemCopy pItemCopyBase = m_CreateItemCopyFunc(pPageCopy, "ListItem" + j.ToString("D2"));

                if (null != pItemCopyBase)
                {
                    pPageCopy.AddItemCopy(pItemCopyBase);
                }
            }

            pPageCopy.SetPageIndexNameForGridSort(i);
            pPageCopy.OnRepositionChild();
            m_listPageCopy.Add(pPageCopy);
        }

        if (null != m_PageListGrid)
        {
            m_PageListGrid.Reposition();
        }

        // Runs after the grid has placed the new pages and before they are cleared to their
        // loading state.
        if (m_CreatePageFinishFunc != null)
        {
            m_CreatePageFinishFunc();
        }

        for (int i = 0, j = m_listPageCopy.Count; i < j; ++i)
        {
            CommonListPageCopy pListPageCopy = m_listPageCopy[i];
            pListPageCopy.ClearToInit(true);
        }
    }

    /// <summary>
    /// Binds one page of ids to the copy holding that absolute page index. Ids found in the cache
    /// are set at once; the rest are marked as waiting and added to listNoCached.
    /// </summary>
    private void UpdateSinglePage(int iPageIndex, CommonDataPageIds pPageInfo, ref List<long> listNoCached)
    {
        if (null == pPageInfo)
        {
            return;
        }

        if (m_listPageCopy.Count < 1)
        {
            return;
        }

        int iFirstPageIndex = m_listPageCopy[0].GetPageIndex();
        // Converts the absolute page index to a list position. With the first copy at page 4, page
        // 6 maps to position 2, and pages outside the window are ignored.
        int iPageListIndex = (iPageIndex - iFirstPageIndex);
        if (iPageListIndex < 0 || iPageListIndex >= m_listPageCopy.Count)
        {
            return;
        }

        CommonListPageCopy pListPageCopy = m_listPageCopy[iPageListIndex];
		
        for (int i = 0, j = m_iPageItemCount; i < j; ++i)
        {
            CommonListItemCopy pItemCopy = pListPageCopy.GetItemCopy(i);
            if (null == pItemCopy)
            {
                continue;
            }
            long iRecvId;
            // When the page has fewer ids than items, the trailing items get id 0 and are cleared.
            if (null != pPageInfo.CacheIds && pPageInfo.CacheIds.Count > i)
            {
                iRecvId = pPageInfo.CacheIds[i];
            }
            else
            {
                iRecvId = 0;
            }
    
            if (0 != iRecvId)
            {
                TBase pCellData = m_DataCache.GetCellData(iRecvId);
                if (pCellData == null)
                {
                    //清除之前缓存的页面版本号
                    pItemCopy.ClearToInit(false, true);
                    //设置页面的ItemId
                    pItemCopy.SetWaitDataId(iRecvId);

                    if (listNoCached != null)
                    {
                        listNoCached.Add(iRecvId);
                    }
                }
                else
                {
                    pItemCopy.SetCellData(pCellData, iRecvId);
                }
            }
            else
            {
                // Items with no id are cleared with both flags true, unlike the waiting case
                // above, which passes false first.
                pItemCopy.ClearToInit(true, true);
            }
        }

        // The page's loading indicator is hidden once all its items have been processed, even if
        // some are still waiting for details.
        pListPageCopy.OnShowLoading(false);
    }

    private void HideLoading()
    {
        for (int i = 0; i < m_listPageCopy.Count; ++i)
        {
            CommonListPageCopy pListPageCopy = m_listPageCopy[i];
            pListPageCopy.OnShowLoading(false);
        }
    }

    /// <summary>
    /// Rotates page copies so that the window starts at the grid's first displayed page; each pass
    /// moves one copy from one end to the other and renumbers it, for at most one pass per copy.
    /// </summary>
    private void OnListPanelMove(ref Vector3 offset, int nflag)
    {
        if (m_listPageCopy.Count < 1)
        {
            return;
        }
        // A static query whose pages all fit in the copies never needs recycling.
        if (m_DataCache.IsStaticQueryType() && m_listPageCopy.Count >= m_iLastTotalPage)
        {
            return;
        }
        if (null == m_PageListGrid)
        {
            return;
        }
        int nFirstpagenFocurepage = m_listPageCopy[0].GetPageIndex();
        int nCurpage = m_PageListGrid.GetFirstDisplayIndex(true);
        if (nFirstpagenFocurepage == nCurpage)
        {
            return;
        }

        int nResetPageOffset;
        if (nCurpage >= m_iLastTotalPage)
        {
            return;
        }
        // One past the last page that the window should cover, capped at the total page count.
        int nsum = Mathf.Min(m_iLastTotalPage, nCurpage + m_iPageInCache);
        
        bool bMoveup = nCurpage > nFirstpagenFocurepage;
        CommonListPageCopy pCopy = null;

        int nOldPageNum = 0;
        int nPageSum = m_listPageCopy.Count;
        for (; nOldPageNum < nPageSum; ++nOldPageNum)
        {
            if (bMoveup)
            {
                // Moving forward: the front copy moves behind the last one. With window 4, 5, 6
                // and current page 6, 4 becomes 7 and 5 becomes 8, then copy 6 stops the loop.
                pCopy = m_listPageCopy[0];
                nResetPageOffset = m_listPageCopy[nPageSum - 1].GetPageIndex() + 1;
                if (pCopy.GetPageIndex() >= nCurpage)
                {
                    break;
                }
                // Moving forward with no page after the window's last page stops recycling; on the
                // first pass the window is left as it is.
                if (nResetPageOffset >= m_iLastTotalPage)
                {
                    if (nOldPageNum == 0)
                    {
                        return;
                    }
                    break;
                }

                pCopy.SetPageIndexNameForGridSort(nResetPageOffset);
                m_listPageCopy.RemoveAt(0);
                m_listPageCopy.Add(pCopy);
            }
            else
            { 
                // Moving back: the last copy moves in front of the first. With window 6, 7, 8,
                // current page 4 and 3 copies (nsum 7), 8 becomes 5 and 7 becomes 4, then copy 6
                // stops the loop.
                pCopy = m_listPageCopy[nPageSum - 1];
                nResetPageOffset = m_listPageCopy[0].GetPageIndex() - 1;
                if (pCopy.GetPageIndex() < nsum || nResetPageOffset < 0)
                {
                    break;
                }

                pCopy.SetPageIndexNameForGridSort(nResetPageOffset);
                m_listPageCopy.RemoveAt(nPageSum - 1);
                m_listPageCopy.Insert(0, pCopy);
            }

            // A recycled copy is cleared with loading shown until UpdateList binds its new page.
            pCopy.ClearToInit(true);
        }

        if (null != m_PageListGrid)
        {
            m_PageListGrid.Reposition();
        }
    }

    /// <summary>
    /// When center-on-child is active, OnPageMoveFinished does this work instead, so each stop is
    /// handled once.
    /// </summary>
    private void OnListSpringFinished()
    {
        if (null != m_PageCenter && m_PageCenter.isActiveAndEnabled)
        {
            return;
        }

        if (m_OnPageMoveFinish != null)
        {
            m_OnPageMoveFinish();
        }

        if (m_listPageCopy.Count < 1)
        {
            return;
        }

        if (m_DataCache.IsStaticQueryType() && m_listPageCopy.Count >= m_iLastTotalPage)
        {
            return;
        }

        Vector3 offset = Vector3.zero;
        // A zero offset is passed; recycling depends only on the grid's first displayed index.
        OnListPanelMove(ref offset, 0);
        UpdateList(false);
    }

    private void OnPageMoveFinished(int iPageIndex)
    {
        // The page index is recorded before the active check, so GetCurrentPage is updated even
        // when the handler returns early.
        m_currentPageIndex = iPageIndex;
        if (null == m_PageCenter || !m_PageCenter.isActiveAndEnabled)
        {
            return;
        }

        if (m_OnPageMoveFinish != null)
        {
            m_OnPageMoveFinish();
        }

        if (m_listPageCopy.Count < 1)
        {
            return;
        }

        if (m_DataCache.IsStaticQueryType() && m_listPageCopy.Count >= m_iLastTotalPage)
        {
            return;
        }

        Vector3 offset = Vector3.zero;
        OnListPanelMove(ref offset, 0);
        UpdateList(false);
    }

    public int GetCurrentPage()
    {
        return m_currentPageIndex;
    }

    private CommonDataCache m_DataCache;           //list当前显示数据

    /// <summary>
    /// Ordered by ascending page index; OnListPanelMove keeps this order when it rotates copies.
    /// </summary>
    List<CommonListPageCopy> m_listPageCopy;      //页复制，list循环移动的主体

    /// <summary>
    /// The total page count that was last used for virtual bounds; OnRecvPageData compares against
    /// it to detect changes.
    /// </summary>
    private int m_iLastTotalPage;                 //最后页 Total页 setpanel改变，只是datacache改变， 页改变
    private int m_iPageItemCount;                 //一页显示的Item Count
    private int m_iPreLoadPageCount;              //预加载页数
    /// <summary>
    /// Both the number of page copies that InitGrid creates and the number of pages requested from
    /// the cache per query.
    /// </summary>
    private int m_iPageInCache;                   //缓存页数
    /// <summary>
    /// Initial panel position and clip, restored by UpdateList(true) and used as the base offset in
    /// MoveToTargetIndex.
    /// </summary>
    private Vector3 m_PagePanelInitPos;
    private Vector4 m_PagePanelClip;
    private UIDraggablePanel m_PageDragPanel;
    private UIPanel m_PagePanel;                //List pagepanel

    private UIGrid m_PageListGrid;
    //Item has two grid
    private UIGrid m_ListCopyGrid;              //item child grid

    private GetPageKeyFunc m_PageKeyFunc;            //Get page Key Function
    private CreatePageCopyFunc m_CreatePageCopyFunc;    //Page create
    private CreateItemCopyFunc m_CreateItemCopyFunc;    //Item create
    private CreatePageFinish m_CreatePageFinishFunc;

    private OnPagemoveFinish m_OnPageMoveFinish;
    private UICenterOnChild m_PageCenter;              //UICenterOnChild
    private int m_currentPageIndex = 0;                //current page
}
