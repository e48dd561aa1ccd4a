/*
 * Keeps a fixed pool of row views in step with a scroll position over a longer data list, so that
 * only maxVisibleItemCount views are needed. Init stores the grid and the draggable panel, sets
 * the panel's move and drag-finished callbacks, and records the panel's starting local position.
 * The vertical and horizontal move handlers turn the panel's displacement from that start into a
 * first visible data index. They rotate itemList by the change in that index, then call
 * RepositionItemlList. That method runs updateListCall and lays the grid out from the new index.
 * Init has to run before the move handlers, or they return at once.
 */
using UnityEngine;
using System.Collections.Generic;

public class PageListCtrl
{
    public delegate void UpdateItemListCallback();

    /// <summary>
    /// Number of pooled row views on screen at once; the scroll range is shortened by this many
    /// cells.
    /// </summary>
    public int maxVisibleItemCount;
    /// <summary>
    /// Total number of data entries being scrolled; at or below maxVisibleItemCount the scroll
    /// range is zero.
    /// </summary>
    public int itemDataCount = 0;
    /// <summary>
    /// Pooled views in display order: forward scrolling moves the front entries to the back, so the
    /// front view matches m_curFirstVisibleIndex.
    /// </summary>
    public List<UIGridItem> itemList;
    public UpdateItemListCallback updateListCall;

    UIGrid m_listGrid = null;
    UIDraggablePanel m_dragPanel = null;
    Transform m_dragPanelTrans = null;
    /// <summary>
    /// Data index shown by the first pooled view; the move handlers compare against it to get the
    /// shift and then overwrite it.
    /// </summary>
    int m_curFirstVisibleIndex = 0;
    /// <summary>
    /// Panel start position from Init; scroll offsets are measured from here.
    /// </summary>
    float m_dragPanelInitX = 0;
    float m_dragPanelInitY = 0;

    public void Init(UIDraggablePanel dragPanel, UIGrid grid)
    {
        m_listGrid = grid;

        m_dragPanel = dragPanel;

        if (null != m_dragPanel)
        {
            m_dragPanelTrans = m_dragPanel.gameObject.transform;

            // Both callbacks are set only when a panel is given; with a null panel the transform
            // stays null and the move handlers exit early.
            m_dragPanel.onPanelMove = OnPanelMove;
            m_dragPanel.onDragFinished = OnDragFinished;
        }

        if (null != m_dragPanelTrans)
        {
            m_dragPanelInitX = m_dragPanelTrans.localPosition.x;
            m_dragPanelInitY = m_dragPanelTrans.localPosition.y;
        }
    }  

    void OnDragFinished()
    {
    }

    void OnPanelMove(ref Vector3 offset, int nflag)
    {
    }

    /// <summary>
    /// Maps the panel's y position to a first visible index and rotates the pooled views to match,
    /// for lists that scroll downward by positive y.
    /// </summary>
    void OnVerticalMovePanel()
    {
        if (null == m_dragPanelTrans)
            return;

        if (null == m_listGrid)
            return;

        int indexDelta = 0;
        float y = m_dragPanelTrans.localPosition.y;
        // Example: 20 entries, 5 visible, cellHeight 40 give maxOffset (20 - 5) * 40 = 600, so y
        // is kept within 600 above the start.
        float maxOffset = (itemDataCount <= maxVisibleItemCount) ? 0f : (((float)(itemDataCount - maxVisibleItemCount)) * m_listGrid.cellHeight);

        y = Mathf.Clamp(y, m_dragPanelInitY, m_dragPanelInitY + maxOffset);

        float offset = y - m_dragPanelInitY;
        // The cast truncates, so an offset of 130 with cellHeight 40 gives index 3 until the panel
        // passes 160.
        int firstIndex = (int)(offset / m_listGrid.cellHeight);        
        // The delta is taken before the clamps below, so rotation uses the raw index change.
        indexDelta = firstIndex - m_curFirstVisibleIndex;

        m_curFirstVisibleIndex = firstIndex;

        int maxFirstIndex = (itemDataCount <= maxVisibleItemCount) ? 0 : (itemDataCount - maxVisibleItemCount);
        if (m_curFirstVisibleIndex > maxFirstIndex)
            m_curFirstVisibleIndex = maxFirstIndex;

        if (m_curFirstVisibleIndex < 0)
            m_curFirstVisibleIndex = 0;

        // An empty pool or an unchanged index skips both the rotation and the relayout.
        if (indexDelta != 0 && itemList.Count > 0)
        {
            bool isPosni = indexDelta > 0;

            int shiftCount = Mathf.Abs(indexDelta);
            // A jump of maxVisibleItemCount rows or more leaves the order alone, since every view
            // is off screen and gets reloaded anyway; the relayout still runs.
            if (shiftCount < maxVisibleItemCount)
            {
                // Example: moving from index 1 to 3 moves the first two views to the end, where
                // they become the newly revealed rows.
                if (isPosni)
                {                    
                    for (int i = 0; i < shiftCount; i++)
                    {
                        UIGridItem item = itemList[0];
                        itemList.RemoveAt(0);

                        itemList.Add(item);
                    }
                }
                else
                {
                    for (int i = 0; i < shiftCount; i++)
                    {
                        UIGridItem item = itemList[itemList.Count - 1];
                        itemList.RemoveAt(itemList.Count - 1);

                        itemList.Insert(0, item);
                    }
                }
            }

            // The relayout runs after the rotation, so updateListCall sees the views already in
            // their new order.
            RepositionItemlList();
        }
    }

    void OnHorizontalMovePanel()
    {
        if (null == m_dragPanelTrans)
            return;

        if (null == m_listGrid)
            return;

        int indexDelta = 0;
        float x = m_dragPanelTrans.localPosition.x;
        float maxOffset = (itemDataCount <= maxVisibleItemCount) ? 0f : (((float)(itemDataCount - maxVisibleItemCount)) * m_listGrid.cellWidth);

        // Horizontal panels move toward negative x as content scrolls left, so the range runs
        // down from the start x and the offset below uses its absolute value.
        x = Mathf.Clamp(x, m_dragPanelInitX - maxOffset, m_dragPanelInitX);

        float offset = Mathf.Abs(x - m_dragPanelInitX);
        int firstIndex = (int)(offset / m_listGrid.cellWidth);        
        indexDelta = firstIndex - m_curFirstVisibleIndex;

        m_curFirstVisibleIndex = firstIndex;

        int maxFirstIndex = (itemDataCount <= maxVisibleItemCount) ? 0 : (itemDataCount - maxVisibleItemCount);
        if (m_curFirstVisibleIndex > maxFirstIndex)
            m_curFirstVisibleIndex = maxFirstIndex;

        if (m_curFirstVisibleIndex < 0)
            m_curFirstVisibleIndex = 0;

        if (indexDelta != 0 && itemList.Count > 0)
        {
            bool isPosni = indexDelta > 0;

            int shiftCount = Mathf.Abs(indexDelta);
            if (shiftCount < maxVisibleItemCount)
            {
                if (isPosni)
                {
                    for (int i = 0; i < shiftCount; i++)
                    {
                        UIGridItem item = itemList[0];
                        itemList.RemoveAt(0);

                        itemList.Add(item);
                    }
                }
                else
                {
                    for (int i = 0; i < shiftCount; i++)
                    {
                        UIGridItem item = itemList[itemList.Count - 1];
                        itemList.RemoveAt(itemList.Count - 1);

                        itemList.Insert(0, item);
                    }
                }
            }

            RepositionItemlList();
        }
    }

    /// <summary>
    /// Runs the owner's refresh first and then moves the grid origin to the current first index, so
    /// the rotated views show the right data at the right place.
    /// </summary>
    void RepositionItemlList()
    {
        // The callback runs before Reposition, so any changes it makes to the items are in place
        // when the grid lays them out.
        if (null != updateListCall)
        {
            updateListCall();
        }

        if (null != m_listGrid)
        {
            // The grid starts from the current first index so the reused rows sit under the
            // scrolled position: a horizontal arrangement moves right by cell widths, any other
            // moves down by cell heights.
            if (UIGrid.Arrangement.Horizontal == m_listGrid.arrangement)
                m_listGrid.mDefalutFirstX = m_curFirstVisibleIndex * m_listGrid.cellWidth;
            else
                m_listGrid.mDefalutFirstY = -m_curFirstVisibleIndex * m_listGrid.cellHeight;
            m_listGrid.sorted = true;
            m_listGrid.Reposition();
        }
    }

    /// <summary>
    /// Drops all references; after this the move handlers return early because the panel transform
    /// is null.
    /// </summary>
    public void Destroy()
    {
        m_dragPanelTrans = null;
        itemList = null;
        updateListCall = null;

        m_listGrid = null;
        m_dragPanel = null;
    }  
}
