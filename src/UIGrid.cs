/*
 * Lays out this object's child transforms in a grid of fixed-size cells, wrapping to a new line
 * after maxPerLine items, and can shift them to follow a scrolled UIDraggablePanel so a limited
 * set of children stays visible. Reposition drives the work: ReBuildList collects and sorts
 * children into lstTrans. Offsets come from the parent UIPanel's clip for Center alignment, or
 * from the drag panel's displacement since Start otherwise. It then writes each localPosition,
 * refreshes scrollbars and recenters. CalculateVirtualBounds and GetFirstDisplayIndex work from
 * item counts and scroll displacement instead of real children, and GetObjectIndex searches the
 * list built by the last rebuild.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Extension of NGUI's original grid, support call reposition automatically if needed
/// </summary>

[ExecuteInEditMode]
[AddComponentMenu("NGUI/Interaction/Grid")]
public class UIGrid : MonoBehaviour
{
    /// <summary>
    /// Horizontal fills each line left to right and wraps to a new row below; Vertical fills each
    /// line downward and wraps to a new column.
    /// </summary>
    public enum Arrangement
    {
        Horizontal,
        Vertical,
    }

    /// <summary>
    /// LeftOrTop grows toward +x, RightOrTop grows toward -x, and both grow downward; Center uses
    /// the clip-based offsets computed in Reposition instead of the scroll offsets.
    /// </summary>
    public enum Alignment
    {
        LeftOrTop,
        Center,
        RightOrTop,
    }

    /// <summary>
    /// Type of arrangement -- vertical or horizontal.
    /// </summary>

    public Arrangement arrangement = Arrangement.Horizontal;

    /// <summary>
    /// Alignment.
    /// </summary>

    public Alignment mAlign = Alignment.LeftOrTop;

    /// <summary>
    /// Maximum children per line.
    /// If the arrangement is horizontal, this denotes the number of columns.
    /// If the arrangement is vertical, this stands for the number of rows.
    /// </summary>

    public int maxPerLine = 0;

    /// <summary>
    /// The width of each cell.
    /// </summary>
    public float cellWidth = 200f;

    /// <summary>
    /// The height of each cell.
    /// </summary>
    public float cellHeight = 200f;

    public float tweenTime = 0.1f;
    public float tweenDelay = 0.1f;

    /// <summary>
    /// Manually refresh what the grid's arrangement values will be, independently of the screen's update rate. Used when content is added or removed via code.
    /// </summary>
    public bool repositionNow = false;

    /// <summary>
    /// Whether children will be sorted alphabetically prior to repositioning.
    /// </summary>

    public bool sorted = false;

    /// <summary>
    /// Whether the grid hides inactive children.
    /// </summary>

    public bool hideInactive = true;

    /// <summary>
    /// Should be set to 'true' if you plan on sorting the list via a string comparison (like name in example B08-DragAndDropRoot).
    /// It's slower, and unecessary in most circumstances, thus the off by default.
    /// </summary>

    public bool mStringSort = false;

    /// <summary>
    /// Only SortByName honours this; the character-code sort used when mStringSort is set ignores
    /// it.
    /// </summary>
    public bool reversedOrder = false;

    /// <summary>
    /// For Center alignment with more than one line, the cross-axis offset uses how many cells fit
    /// in the panel clip instead of how many lines the grid actually has.
    /// </summary>
    public bool centerByClip = false;
    public float maxSizeCenterAlgin = 0f;

    /// <summary>
    /// Children whose name contains this text are left out of the layout; an empty or null value
    /// disables the filter.
    /// </summary>
    public string IgnoreChildNameKey;
    /// <summary>
    /// Added to every child's x (and mDefalutFirstY to every y), moving the whole layout;
    /// CalculateVirtualBounds adds them too.
    /// </summary>
    public float mDefalutFirstX = 0f;
    public float mDefalutFirstY = 0f;
    /// <summary>
    /// When set, and a drag panel exists, Reposition shifts the children by the panel's scroll
    /// distance so they stay where the panel currently shows.
    /// </summary>
    bool ChildAlwaysShowInView = false;


    #region  总格电影系统没有对栅格综合+5，导致很多子元素没有办法显示，需要加入屏幕内始终显示个数
    /// <summary>
    /// Backing value for ChildShowInViewLeftCount: how many cells are kept before the first visible
    /// one when children follow the scroll.
    /// </summary>
    int test = 0;
    int ChildShowInViewLeftCount
    {
        get { return test; }
        set { test = value; }
    }

    /// <summary>
    /// Total item count the scrolling content represents, which may exceed the real child count; it
    /// bounds the range where the left count is subtracted.
    /// </summary>
    int VirtualTotalChildCount = 0;
    #endregion

    #region  总格电影系统没有对栅格综合+5，导致很多子元素没有办法显示，需要加入屏幕内始终显示个数
    /// <summary>
    /// Only stores the flag; it takes effect on the next Reposition.
    /// </summary>
    public void SetChildAlwaysShowInView(bool bValue)
    {
        ChildAlwaysShowInView = bValue;
    }

    /// <summary>
    /// Sets both values used by the follow-scroll offsets and GetFirstDisplayIndex; neither
    /// triggers a Reposition.
    /// </summary>
    public void SetChildShowInViewLeftCount(int iVirtualTotalCount, int iLeftCount)
    {
        ChildShowInViewLeftCount = iLeftCount;
        VirtualTotalChildCount = iVirtualTotalCount;
    }
    #endregion

    /// <summary>
    /// Has play awaked
    /// </summary>
    bool mStarted = false;
    /// <summary>
    /// Filtered, sorted children from the last ReBuildList; positions returned by GetObjectIndex
    /// refer to this order.
    /// </summary>
    List<Transform> lstTrans = new List<Transform>();
    /// <summary>
    /// Drag panel position captured in Start, used as the zero-scroll origin for all displacement
    /// checks.
    /// </summary>
    Vector3 InitPos;

    /// <summary>
    /// Returns the live list itself, so its contents change on every rebuild.
    /// </summary>
    public List<Transform> TransList
    {
        get { return lstTrans; }
    }

    /// <summary>
    /// Awake runs before Start, so this first layout happens while mCenterChild is still null and
    /// InitPos is still zero.
    /// </summary>
    void Awake()
    {
        mStarted = true;
        Reposition();
    }

    /// <summary>
    /// Recording InitPos here makes later scroll distances relative to where the drag panel sat
    /// when the grid started.
    /// </summary>
    void Start()
    {
        mCenterChild = NGUITools.FindInParents<UICenterOnChild>(gameObject);
        UIDraggablePanel dragPanel = CachedDragPanel;
        if (null != dragPanel)
            InitPos = dragPanel.transform.localPosition;
    }

    /// <summary>
    /// Handles both a manual request and a Reposition that was deferred because it ran before
    /// Awake.
    /// </summary>
    void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    /// <summary>
    /// Is this tween reposition
    /// </summary>
    bool IsTweenReposition { get { return tweenTime > 0.1f; } }

    /// <summary>
    /// Cached Transform
    /// </summary>
    Transform mTrans;
    /// <summary>
    /// Parent UIPanel and drag panel, found by searching up the hierarchy on first use and kept
    /// afterwards.
    /// </summary>
    UIPanel mPanel;
    UIDraggablePanel mDragPanel;

    //总格新增，为了保证居中
    UICenterOnChild mCenterChild;

    /// <summary>
    /// Lazily caches transform on first access.
    /// </summary>
    Transform CachedTrans
    {
        get { if (null == mTrans) { mTrans = transform; } return mTrans; }
    }

    UIPanel CachedPanel
    {
        get { if (null == mPanel) { mPanel = NGUITools.FindInParents<UIPanel>(gameObject); } return mPanel; }
    }

    UIDraggablePanel CachedDragPanel
    {
        get
        {
            if (null == mDragPanel)
            { mDragPanel = NGUITools.FindInParents<UIDraggablePanel>(gameObject); }
            return mDragPanel; 
        }
    }
    

    //通过比较字符的ASCII判断

    public static int Compare (char[] szA, char[] szB, int nLen) { 
        // Compares character codes one by one over the first nLen characters and returns at the
        // first difference; 0 means that prefix matches. Both arrays must hold at least nLen
        // characters.
        for (int i = 0; i < nLen; ++i)
        { 
            if (szA[i] > szB[i])
            { 
                return 1; 
            }
            else if (szA[i] < szB[i])
            { 
                return -1; 
            }    
        }

        return 0; 
    }  


    /// <summary>
    /// Ordinal ordering by name: when one name is a prefix of the other, the shorter sorts first,
    /// e.g. "ab" against "abc" compares two equal characters, then returns -1. Names of equal
    /// length are compared directly.
    /// </summary>
    public static int SortByString(Transform a, Transform b)
    {
        char[] szA = a.name.ToCharArray();
        char[] szB = b.name.ToCharArray();
        
        int szA_length = szA.Length;
        int szB_length = szB.Length;
        
        if (szA_length > szB_length)
        { 
            int iMin = Compare(szA, szB, szB_length); 
            return iMin == 0 ? 1 : iMin; 
        }
        else if(szA_length < szB_length) 
        { 
            int iMin = Compare(szA, szB, szA_length);
            return iMin == 0 ? -1 : iMin;
        } 
        else 
        { 
            return Compare(szA, szB, szA_length); 
        }
    }

    /// <summary>
    /// Uses string.Compare, which is culture-sensitive; swapping the arguments gives descending
    /// order when reversedOrder is set.
    /// </summary>
    public int SortByName(Transform a, Transform b)
    {
        if(reversedOrder)
            return string.Compare(b.name, a.name);
        return string.Compare(a.name, b.name);
    }

    /// <summary>
    /// Rebuilds lstTrans from scratch from direct children in hierarchy order, then sorts it only
    /// when sorted is on.
    /// </summary>
    public void ReBuildList()
    {
        Transform trans = CachedTrans;
        lstTrans.Clear();

        for (int i = 0; i < trans.childCount; ++i)
        {
            Transform child = trans.GetChild(i);
            // activeInHierarchy is false when any ancestor is inactive, so children of a disabled
            // grid are all skipped when hideInactive is on.
            if (!child.gameObject.activeInHierarchy && hideInactive)
                continue;
            if (!string.IsNullOrEmpty(IgnoreChildNameKey) && child.name.Contains(IgnoreChildNameKey))
                continue;
            lstTrans.Add(child);
        }

        if (sorted)
        {
            if(mStringSort)
                lstTrans.Sort(SortByString);
            else
                lstTrans.Sort(SortByName);
        }
    }

    /// <summary>
    /// Recalculate the position of all elements within the grid, sorting them alphabetically if necessary.
    /// </summary>
    public void Reposition()
    {
        // Before Awake the request is only queued; Update picks it up once the object is running.
        if (!mStarted)
        {
            repositionNow = true;
            return;
        }

        ReBuildList();

        UIDraggablePanel dragPanel = CachedDragPanel;
        UIPanel myPanel = CachedPanel;
        float ExtendSizeX = 0f, ExtendSizeY = 0f, ExtendClipAlong = 0f, ExtendClipAcross = 0f;

        // Cells along a line and the number of lines, e.g. 7 children with maxPerLine 3 give 3
        // along and 3 lines (7/3 = 2, plus 1 for the remainder); maxPerLine 0 gives 7 along and 1
        // line.
        int nGridWidth = maxPerLine != 0 ? (lstTrans.Count <= maxPerLine ? lstTrans.Count : maxPerLine) : lstTrans.Count;
        int nGridHeight;
        if (maxPerLine == 0 || lstTrans.Count < maxPerLine)
            nGridHeight = 1;
        else if (lstTrans.Count % maxPerLine == 0)
            nGridHeight = lstTrans.Count / maxPerLine;
        else
            nGridHeight = lstTrans.Count / maxPerLine + 1;

        Alignment mCacheAlign = mAlign;

        // Clip extents are the panel's clip width and height, picked by arrangement, or 2048 when
        // the panel doesn't clip. With no UIPanel both stay 0, so for any non-empty grid Center
        // falls into the overflow branch below.
        if (myPanel != null)
        {
            if (arrangement == Arrangement.Horizontal)
            {
                if (myPanel.clipping == UIDrawCall.Clipping.None)
                    ExtendClipAlong = 2048f;
                else
                    ExtendClipAlong = myPanel.clipRange.z;
                ExtendClipAcross = myPanel.clipping == UIDrawCall.Clipping.None ? 2048f : myPanel.clipRange.w;
            }
            else if (arrangement == Arrangement.Vertical)
            {
                ExtendClipAlong = myPanel.clipping == UIDrawCall.Clipping.None ? 2048f : myPanel.clipRange.w;
                ExtendClipAcross = myPanel.clipping == UIDrawCall.Clipping.None ? 2048f : myPanel.clipRange.z;
            }
        }


        // The Center offsets are used only by the Center branch of the layout loop.
        if (mAlign == Alignment.Center)
        {
            // The content fits along the clip, so it is centred on the grid origin, e.g. 3 cells
            // of width 100 give -(150 - 50) = -100, placing centres at -100, 0 and 100.
            if (arrangement == Arrangement.Horizontal && ExtendClipAlong >= cellWidth * nGridWidth)
            {
                ExtendSizeX = -(nGridWidth * cellWidth / 2 - cellWidth / 2);
                // Rows run downward from y 0, so a positive Y offset of half the extra rows lifts
                // the block to be centred vertically.
                if (centerByClip)
                {
                    if (nGridHeight <= 1)
                        ExtendSizeY = 0f;
                    else
                    {
                        float extendByClip;
                        // Counts the cells that fit across the clip, with at least 1, e.g. a clip
                        // of 450 with cells of 200 rounds 2.25 to 2, giving an offset of 200 - 100
                        // = 100.
                        if (ExtendClipAcross <= cellHeight)
                            extendByClip = 1f;
                        else
                            extendByClip = Mathf.Round(ExtendClipAcross / cellHeight);
                        ExtendSizeY = extendByClip * cellHeight / 2 - cellHeight / 2;
                    }
                }
                else
                    ExtendSizeY = nGridHeight * cellHeight / 2 - cellHeight / 2;
            }
            else if (arrangement == Arrangement.Vertical && ExtendClipAlong >= cellHeight * nGridWidth)
            {
                if (centerByClip)
                {
                    if (nGridHeight <= 1)
                        ExtendSizeX = 0f;
                    else
                    {
                        float extendByClip;
                        if (ExtendClipAcross <= cellWidth)
                            extendByClip = 1f;
                        else
                            extendByClip = Mathf.Round(ExtendClipAcross / cellWidth);
                        ExtendSizeX = -(extendByClip * cellWidth / 2 - cellWidth / 2);
                    }
                }
                else
                    ExtendSizeX = -(nGridHeight * cellWidth / 2 - cellWidth / 2);
                // Positive Y lifts the column, whose items run downward, so it is centred
                // vertically.
                ExtendSizeY = nGridWidth * cellHeight / 2 - cellHeight / 2;
            }
            else
            {
                // Content longer than the clip: the first cell is placed against the clip's start
                // edge instead of centring.
                if (arrangement == Arrangement.Horizontal)
                {
                    // E.g. clip width 400 and cell width 100 give -150, so the first cell's left
                    // edge sits at -200, the clip's left edge.
                    ExtendSizeX = - (ExtendClipAlong / 2 - cellWidth / 2);
                    ExtendSizeY = 0;
                }
                else if (arrangement == Arrangement.Vertical)
                {
                    ExtendSizeX = 0;
                    // The vertical counterpart: the first cell's top edge sits at the clip's top
                    // edge, half the clip height above 0.
                    ExtendSizeY = ExtendClipAlong / 2 - cellHeight / 2;
                }
            }
        }

        float extednClipXThis = 0;
        float extendClipYThis = 0;

        // Follow-scroll offsets: X is added to positions for LeftOrTop and subtracted for
        // RightOrTop, while Y is subtracted for both. All stay 0 unless this mode is on and a drag
        // panel exists.
        if (ChildAlwaysShowInView && null != dragPanel)
        {
            Vector3 vPanelPos = dragPanel.transform.localPosition;

            // No X offset while the panel hasn't moved in the direction the content grows.
            if (mAlign == Alignment.LeftOrTop && vPanelPos.x >= InitPos.x)
                extednClipXThis = 0f;
            else if (mAlign == Alignment.RightOrTop && vPanelPos.x <= InitPos.x)
                extednClipXThis = 0f;
            else if (null != mCenterChild)
            {
                // Whole cells scrolled, with a 0.05 tolerance for rounding, e.g. 299.9 with cell
                // width 100 gives floor(3.049) = 3.
                int nCol = Mathf.FloorToInt(Mathf.Abs(vPanelPos.x - InitPos.x) / cellWidth + 0.05f);
                extednClipXThis = nCol * cellWidth;
                // Between the first leftCount cells and the last leftCount cells, the children
                // stay leftCount cells behind the scroll, so cells remain filled before the
                // visible one.
                if (ChildShowInViewLeftCount != 0 && nCol >= ChildShowInViewLeftCount && nCol < VirtualTotalChildCount - ChildShowInViewLeftCount)
                    extednClipXThis -= ChildShowInViewLeftCount * cellWidth;
            }
            else
            {
                // Without a center helper the offset mirrors the panel's local x, then backs off
                // by the lines kept before the view.
                extednClipXThis = -vPanelPos.x;
                int nLeftLines = 0;
                if (ChildShowInViewLeftCount != 0)
                {
                    // The left count is an item count, so it is divided into whole lines (integer
                    // division) when lines hold more than one item.
                    nLeftLines = maxPerLine <= 0 ? ChildShowInViewLeftCount : ChildShowInViewLeftCount / maxPerLine;
                    extednClipXThis -= nLeftLines * cellWidth;
                }
                if (lstTrans.Count > maxPerLine)
                {
                    Transform first = lstTrans[0];
                    // If the first child currently sits more than the kept lines plus one cell
                    // from the panel's position, step back one further cell, never below 0.
                    if (null != first && Mathf.Abs(first.localPosition.x + vPanelPos.x) > cellWidth * (nLeftLines + 1) + 1f)
                        extednClipXThis = Mathf.Max(0f, extednClipXThis - cellWidth);
                }
            }

            // The Y offset starts only once the panel has moved up from its initial position, i.e.
            // scrolled down through content.
            if (vPanelPos.y <= InitPos.y)
                extendClipYThis = 0f;
            else if (null != mCenterChild)
            {
                int nRow = Mathf.FloorToInt(Mathf.Abs(vPanelPos.y - InitPos.y) / cellHeight + 0.05f);
                extendClipYThis = nRow * cellHeight;
                if (ChildShowInViewLeftCount != 0 && nRow >= ChildShowInViewLeftCount && nRow < VirtualTotalChildCount - ChildShowInViewLeftCount)
                    extendClipYThis -= ChildShowInViewLeftCount * cellHeight;
            }
            else
            {
                // Uses the panel's y directly; the layout subtracts it, so children move down as
                // the panel moves up.
                extendClipYThis = vPanelPos.y;
                if (lstTrans.Count > maxPerLine)
                {
                    Transform first = lstTrans[0];
                    if (null != first && Mathf.Abs(first.localPosition.y + vPanelPos.y) > cellHeight + 1f)
                        extendClipYThis = Mathf.Max(0f, extendClipYThis - cellHeight);
                }
            }
        }

        int index = 0;
        int col = 0;
        int row = 0;

        int nChildCount = lstTrans.Count;

        // Every child in lstTrans is placed; z is kept so depth ordering set elsewhere survives.
        while (index < nChildCount)
        {
            Transform t = lstTrans[index];

            // In Vertical the roles swap: col runs down the line and row steps across, so x uses
            // row and y uses col.
            if (arrangement == Arrangement.Horizontal)
            {
                if (mAlign == Alignment.Center)
                    t.localPosition = new Vector3(cellWidth * col + mDefalutFirstX + ExtendSizeX, -cellHeight * row + mDefalutFirstY + ExtendSizeY, t.localPosition.z);
                else if (mAlign == Alignment.LeftOrTop)
                    t.localPosition = new Vector3(cellWidth * col + mDefalutFirstX + extednClipXThis, -cellHeight * row + mDefalutFirstY - extendClipYThis, t.localPosition.z);
                else if (mAlign == Alignment.RightOrTop)
                    t.localPosition = new Vector3(cellWidth * (-col) + mDefalutFirstX - extednClipXThis, -cellHeight * row + mDefalutFirstY - extendClipYThis, t.localPosition.z);
            }
            else
            {
                if (mAlign == Alignment.Center)
                    t.localPosition = new Vector3(cellWidth * row + mDefalutFirstX + ExtendSizeX, -cellHeight * col + mDefalutFirstY + ExtendSizeY, t.localPosition.z);
                else if (mAlign == Alignment.LeftOrTop)
                    t.localPosition = new Vector3(cellWidth * row + mDefalutFirstX + extednClipXThis, -cellHeight * col + mDefalutFirstY - extendClipYThis, t.localPosition.z);
                else if (mAlign == Alignment.RightOrTop)
                    t.localPosition = new Vector3(cellWidth * (-row) + mDefalutFirstX - extednClipXThis, -cellHeight * col + mDefalutFirstY - extendClipYThis, t.localPosition.z);
            }

            ++index;

            // Wraps after maxPerLine items; with maxPerLine 0 the line never wraps and all
            // children share one line.
            if (++col >= maxPerLine && maxPerLine > 0)
            {
                col = 0;
                ++row;
            }
        }


        // Scrollbars are refreshed after the children move so they match the new content extent.
        if (dragPanel != null)
            dragPanel.UpdateScrollbars(true);

        if (mCenterChild != null && mCenterChild.enabled)
        {
            // Recentering is skipped while the drag panel is pressed, so it doesn't pull content
            // from under an active drag.
            if (null == dragPanel || !dragPanel.IsPressed)
            {
                mCenterChild.Recenter(true);
            }
            
        }

        mAlign = mCacheAlign;
    }
    

    /// <summary>
    /// Computes min and max corners, in the grid's parent space, of a layout of iMaxChildCount
    /// cells without creating them. An optional ChildGrid nested in each cell trims the last cell
    /// to that grid's real extent. Both corners stay zero for a count of 0 or for Center alignment.
    /// </summary>
    public void CalculateVirtualBounds(int iMaxChildCount, int iChildGridCellCount, out Vector3 vMin, out Vector3 vMax, UIGrid ChildGrid = null)
    {
        vMin = Vector3.zero;
        vMax = Vector3.zero;

        if (iMaxChildCount == 0)
            return;

        // The grid's own local position plus the first-cell offsets is the reference point for
        // both corners.
        Vector3 trans = CachedTrans.localPosition;
        trans.x += mDefalutFirstX;
        trans.y += mDefalutFirstY;

        float childGridExtendWidth = 0, childGridWidth = cellWidth, childGridExtendHeight = 0, childGridHeight = cellHeight;
        Vector3 childGridTrans;
        float currWidth = 0, currHeight = 0;
        int sumChildGridWidth, sumChildGridHeight;

        if (null != ChildGrid)
        {
            childGridTrans = ChildGrid.transform.localPosition;
            trans.x += childGridTrans.x;
            trans.y += childGridTrans.y;
            childGridWidth = ChildGrid.cellWidth;
            childGridHeight = ChildGrid.cellHeight;
            // The nested grid's extent is measured along the axis the outer grid grows on;
            // currWidth or currHeight is the unused part of an outer cell. It is clamped at 0.
            if (ChildGrid.arrangement == Arrangement.Horizontal)
            {
                if (arrangement == Arrangement.Horizontal)
                {
                    // Cells along one nested line, at least 1, e.g. 5 cells at 2 per line and cell
                    // width 100 give 200; an outer cell of 300 then leaves currWidth 100.
                    childGridExtendWidth = ChildGrid.cellWidth * Mathf.Max(1, Mathf.Min(iChildGridCellCount, ChildGrid.maxPerLine));
                    currWidth = Mathf.Max(0, cellWidth - childGridExtendWidth);
                }
                else
                { 
                    // Rounds up: 5 cells with 2 per line count as 3 lines here.
                    sumChildGridHeight = Mathf.CeilToInt((float)iChildGridCellCount / Mathf.Max(1, ChildGrid.maxPerLine));
                    childGridExtendHeight = sumChildGridHeight * ChildGrid.cellHeight;
                    currHeight = Mathf.Max(0, cellHeight - childGridExtendHeight);
                }
            }
            else
            {
                if (arrangement == Arrangement.Horizontal)
                {
                    // A vertical nested grid spreads across in columns, so the line count, rounded
                    // up, sets its width.
                    sumChildGridWidth = Mathf.CeilToInt((float)iChildGridCellCount / Mathf.Max(1, ChildGrid.maxPerLine));
                    childGridExtendWidth = sumChildGridWidth * ChildGrid.cellWidth;
                    currWidth = Mathf.Max(0, cellWidth - childGridExtendWidth);
                }
                else
                { 
                    childGridExtendHeight = ChildGrid.cellHeight * Mathf.Max(1, Mathf.Min(iChildGridCellCount, ChildGrid.maxPerLine));
                    currHeight = Mathf.Max(0, cellHeight - childGridExtendHeight);
                }
            }
        }

        // Same along/lines split as Reposition, but with a strict greater-than test; Vertical then
        // swaps the two so they become width and height.
        int nGridWidth = iMaxChildCount > maxPerLine && maxPerLine > 0 ? maxPerLine : iMaxChildCount;
        int nGridHeight = iMaxChildCount > maxPerLine && maxPerLine > 0 ? Mathf.CeilToInt((float)iMaxChildCount / maxPerLine) : 1;
        if (arrangement == Arrangement.Vertical)
        {
            int temp = nGridWidth;
            nGridWidth = nGridHeight;
            nGridHeight = temp;
        }
        // The final outer cell counts only as far as the nested content, e.g. 4 cells of 300 minus
        // 100 give 1100.
        float width = nGridWidth * cellWidth - currWidth;
        float height = nGridHeight * cellHeight - currHeight;
        // Cells are centred on their positions, so bounds extend half a cell before the first
        // centre, using the nested grid's cell size when one is given.
        float halfCellWidth = childGridWidth * 0.5f;
        float halfCellHeight = childGridHeight * 0.5f;

        // LeftOrTop grows right and down from the reference point; RightOrTop mirrors x so it
        // grows left.
        if (mAlign == Alignment.LeftOrTop)
        {
            vMin.Set(-halfCellWidth + trans.x, -(height - halfCellHeight) + trans.y, 0f);
            vMax.Set(width - halfCellWidth + trans.x, halfCellHeight + trans.y, 0f);
        }
        else if (mAlign == Alignment.RightOrTop)
        {
            vMin.Set(-(width - halfCellWidth) + trans.x, -(height - halfCellHeight) + trans.y, 0f);
            vMax.Set(halfCellWidth + trans.x, halfCellHeight + trans.y, 0f);
        }
    }

    /// <summary>
    /// Estimates the index of the first item shown from the scroll distance, optionally minus the
    /// cells kept before the view. It returns 0 with no drag panel, no movement, or movement
    /// opposite to the content's growth.
    /// </summary>
    public int GetFirstDisplayIndex(bool bFromLeftCount = true)
    {

        UIDraggablePanel dragPanel = CachedDragPanel;
        float ItemPerPageWidth = 0f, pagecount = 0f;

        float dis = 0;
        int Page = 0;

        if (null == dragPanel)
        {
            return 0;
        }

        Vector3 vCurrPanelTrans = CachedDragPanel.transform.localPosition;
        float disX = Mathf.Abs(vCurrPanelTrans.x - InitPos.x);
        float disY = Mathf.Abs(vCurrPanelTrans.y - InitPos.y);
        if (disX < 0.01f && disY < 0.01f)
        {
            return 0;
        }

        // The cell area cancels out below, so the result is distance times items per line over
        // cell size along the scroll axis.
        ItemPerPageWidth = cellWidth * cellHeight;
        pagecount = Mathf.Max(disX, disY);
        // The axis with the larger displacement is treated as the scroll direction.
        bool bFlag = disX > disY;
        dis = 0;

        if (bFlag)
        {
            if (mAlign == Alignment.LeftOrTop && vCurrPanelTrans.x >= InitPos.x)
            {
                return 0;
            }
            else if (mAlign == Alignment.RightOrTop && vCurrPanelTrans.x <= InitPos.x)
            {
                return 0;
            }
            int iMaxPerLine = maxPerLine > 0 ? maxPerLine : 1;
            dis = pagecount * (iMaxPerLine * cellHeight);
        }
        else
        {
            if (vCurrPanelTrans.y <= InitPos.y)
            {
                return 0;
            }

            int iMaxPerLine = maxPerLine > 0 ? maxPerLine : 1;
            dis = pagecount * (iMaxPerLine * cellWidth);
        }

        // E.g. cell width 100, maxPerLine 3 and 250 scrolled give 250*300/10000 = 7.5, floored
        // (with 0.05 tolerance) to 7.
        Page = Mathf.FloorToInt(dis / ItemPerPageWidth + 0.05f);
        if (maxPerLine > 1)
        {
            // Rounds down to the start of a line, e.g. 7 becomes 7 - 1 = 6.
            Page = Mathf.Max(0, Page - Page % maxPerLine);
        }

        // Subtracting the kept count matches where follow-scroll placement puts the first real
        // child; the result is clamped at 0.
        if (bFromLeftCount)
        {
            Page = Mathf.Max(0, Page - ChildShowInViewLeftCount);
        }

        return Page;
    }

    /// <summary>
    /// Same estimate without the left-count adjustment, 1-based unless startAtZero is set.
    /// </summary>
    public int GetCurPageIndex(bool startAtZero = false)
    {
        int tt = GetFirstDisplayIndex(false);
        if (startAtZero)
        {
            return (tt + 0);
        }
        else
        {
            return (tt + 1);
        }
    }

    /// <summary>
    /// Returns a 1-based position in lstTrans by name, or 0 if not found; the first match wins when
    /// names repeat.
    /// </summary>
    public int GetObjectIndex(string ObjectName)
    {
        int i = 0;
        for (i = 0; i < lstTrans.Count; i++)
        {
            Transform t = lstTrans[i];
            if (null == t)
                continue;
            // Null entries, such as destroyed children still in the list, are skipped.
            if (null != t.gameObject && t.gameObject.name == ObjectName)
                return i + 1;
        }
        return 0;
    }

    /// <summary>
    /// Same 1-based lookup by object identity, 0 when the object isn't in lstTrans.
    /// </summary>
    public int GetObjectIndex(GameObject Obj)
    {
        for (int i = 0; i < lstTrans.Count; i++)
        {
            Transform t = lstTrans[i];
            if (null == t)
                continue;
            if (null != t.gameObject && t.gameObject == Obj)
                return i + 1;
        }
        return 0;
    }
}
