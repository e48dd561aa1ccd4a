/*
 * Shows a long NGUI list by keeping only a small pool of cloned summary objects, enough for the
 * clipped area plus two spare lines, instead of one object per item. The pool is created from a
 * template by CheckSummayCount and sized to the items. A dummy background is scaled to the full
 * list length so the drag panel scrolls over every line. As the panel moves, OnPanelMove turns the
 * panel position into the first visible line and rotates pooled objects between the ends of the
 * linked list. RepositionItemList then binds each pooled object to the item at its position and
 * lets the grid lay them out from that line.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

#region OptListCtrl

[AddComponentMenu("welroro/CommonCtrl/OptListCtrl")]
public class OptListCtrl : MonoBehaviour
{
    /// <summary>
    /// Callback signature shared by the public notification hooks; onPanelDragFinished is raised
    /// after every list update and when the drag panel's spring finishes.
    /// </summary>
    public delegate void OnPanelDragFinishedDelegate();
    public OnPanelDragFinishedDelegate onPanelDragFinished = null;
    public OnPanelDragFinishedDelegate OnPanelDragToBottomDelegate = null;

    /// <summary>
    /// Item概要表示用克隆列表接口
    /// </summary>
    public interface OptListItem
    {
        /// <summary>
        /// 唯一ID
        /// </summary>
        long UniqueId { get; }
    }

    /// <summary>
    /// Item Summary class, drag Item card body denfence which need be inherited publicly
    /// </summary>
	public abstract class OptListSummary : MonoBehaviour
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected OptListSummary() { }
		/// <summary>
		/// Compared with the bound item's UniqueId to decide whether OnLoadData must run again, and
		/// with the selected id for highlighting.
		/// </summary>
		public abstract long UniqueId { get; }
		public abstract void OnSelectItem(bool select);
		public abstract void OnClick();
		/// <summary>
		/// Called when a pooled summary is bound to a different item or a reload is forced.
		/// </summary>
		public abstract void OnLoadData(OptListItem item);
	}

    #region Memebers
    private UIGrid gridContainer = null;
	private UITabCrtl gridTabCtrl = null;
    private UIPanel clipPanel = null;
    private UIDraggablePanel dragPanel = null;
    private Transform dragPanelTransform = null;
    private GameObject objTemplate = null;
    /// <summary>
    /// Pool of clones in display order: after rotation the first node shows the line at
    /// currFirstVisibleIndex and the rest follow in order. Entries may be null when a clone lacked
    /// an OptListSummary, and every loop skips those.
    /// </summary>
    private LinkedList<OptListSummary> listObjectSummary = new LinkedList<OptListSummary>();
    bool backgroundFillPanel = false; 

    float fDragPanelOriPos = 0.0f;      //原始起始位置，即配置的位置，如果是第一个是起始的 - DefFirst
    /// <summary>
    /// Pool size in summaries, including two spare lines beyond what the clip range fully holds.
    /// </summary>
    int maxVisibleSummaryCount = 0;
    /// <summary>
    /// Stretched to the full content length so the drag panel's bounds span all items, not just the
    /// pooled ones.
    /// </summary>
    private GameObject objHugeDummyBackground = null;

    /// <summary>
    /// Kept by reference, so AppendData and ClearListData change the caller's list too.
    /// </summary>
    List<OptListItem> listItem = null;
    #endregion
    /// <summary>
    /// Zero means no default selection; a non-zero id is clicked after each list update if its item
    /// is currently bound.
    /// </summary>
    private long defaultSelectId = 0;
    private long lastSelectUniqueId = 0;
    /// <summary>
    /// Counted in lines, not items; item index = line * MaxPerLine + position in pool.
    /// </summary>
    private int currFirstVisibleIndex = 0;
#region Public
    public long defSelId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return defaultSelectId; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set { defaultSelectId = value; }
    }

    public bool BackgroundFillPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return backgroundFillPanel; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set { backgroundFillPanel = value; }
    }
    
    public int ItemCount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (listItem != null ? listItem.Count : 0); }
    }

    public LinkedList<OptListSummary> SummaryList 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return listObjectSummary; }
    }
#endregion
    /// <summary>
    /// Number of lines rounded up, e.g. 10 items at 4 per line gives 2 + 1 = 3; no items gives 0.
    /// </summary>
    private int ItemLineCount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            int max = MaxPerLine;
            int count = ItemCount;
            return ((count / max) + (((count % max) > 0) ? 1 : 0));
        }
    }

    /// <summary>
    /// Describes how lines are laid out. Horizontal means lines stack vertically and scroll along y
    /// with cellHeight as the step; Vertical scrolls along x with cellWidth.
    /// </summary>
    private UIGrid.Arrangement Arrangement
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == gridContainer)
            { return UIGrid.Arrangement.Horizontal; } 

            // No max per line: the items form a single line, so the arrangement is swapped
            if (gridContainer.maxPerLine == 0)
            {
                if (gridContainer.arrangement == UIGrid.Arrangement.Horizontal)
                { return UIGrid.Arrangement.Vertical; }

                if (gridContainer.arrangement == UIGrid.Arrangement.Vertical)
                { return UIGrid.Arrangement.Horizontal; }
            }
            return gridContainer.arrangement;
        }
    }

    /// <summary>
    /// Items per line; a grid with maxPerLine 0 yields 1, matching the swapped arrangement above.
    /// </summary>
    private int MaxPerLine
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == gridContainer)
            { return 0; }

            if (gridContainer.maxPerLine > 0)
            { return gridContainer.maxPerLine; }

            return 1;
        }
    }

    /// <summary>
    /// Distance between consecutive lines along the scroll axis.
    /// </summary>
    private int CellSize
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == gridContainer)
            { return 0; }

            return ((Arrangement == UIGrid.Arrangement.Horizontal) ? (int)(gridContainer.cellHeight) : (int)(gridContainer.cellWidth));
        }
    }
    
    /// <summary>
    /// Only pooled summaries are updated here. Items scrolled in later get their highlight in
    /// RepositionItemList from lastSelectUniqueId. Deselecting leaves lastSelectUniqueId unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SelectItemSummary(long UniqueId, bool selected)
    {
        if(null == listObjectSummary) { return; }
        foreach (OptListSummary objectSummary in listObjectSummary)
        {
            if (null == objectSummary) { continue; }
            if (objectSummary.UniqueId == lastSelectUniqueId)
            { objectSummary.OnSelectItem(false); }
            if (objectSummary.UniqueId == UniqueId)
            { objectSummary.OnSelectItem(selected); }
        }
        lastSelectUniqueId = (selected ? UniqueId : lastSelectUniqueId);
    }

    /// <summary>
    /// The list is stored even when the object is inactive or Awake has not run yet; Start calls
    /// this again with the stored list, so it is applied once the control is live.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateItemList(List<OptListItem> listInfo, bool bForerReloadData = false)
    {
        listItem = listInfo;
        if (false == gameObject.activeInHierarchy ||
            null == gridContainer)
        { return; }

        // The pool must be sized before binding, because RepositionItemList only fills existing
        // summaries.
        CheckSummayCount();
        RepositionItemListCoroutine(bForerReloadData);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AppendData(List<OptListItem> temlistInfo)
    {
        if (null == temlistInfo) { return; }
        if(null==listItem){listItem = new List<OptListItem>();}
        listItem.AddRange(temlistInfo);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsInBottom(float fMarginOfError)
    {
        if (null == clipPanel)
        { return false; }

        if (null == dragPanel)
        { return false; }

        Bounds b = dragPanel.bounds;
        // True when the w component of the offset clipPanel computes for the content bounds is at
        // most the given margin.
        Vector4 voffset = clipPanel.CalculateInvConstrainOffset(b.min, b.max);
        return voffset.w <= fMarginOfError;
    }

    /// <summary>
    /// Turns off an active spring first because MoveCell does nothing while the panel is springing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ForceMoveCell(int count)
    {
        if (null == dragPanel)
        { return; }

        if (dragPanel.isSpring())
        {
            dragPanel.DisableSpring();
        }

        MoveCell(count);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MoveCell(int count)
    {
        if (null == dragPanel)
        { return; }

        // Moves by whole lines: count 3 with a cellHeight of 80 shifts the panel by 240 on y.
        if (false == dragPanel.isSpring())
        {
            Vector3 voffset = Vector3.zero;

            Bounds b = dragPanel.bounds;
            Vector4 vimagoffset = clipPanel.CalculateInvConstrainOffset(b.min, b.max);
            if (Arrangement == UIGrid.Arrangement.Horizontal)
            {
                voffset.y = count * CellSize;
            }
            else
            {
                voffset.x = count * CellSize;
            }
            dragPanel.Move(voffset);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MoveNextPage()
    {
        // Moves by MaxPerLine line steps, e.g. 4 items per line moves four cell sizes.
        MoveCell(MaxPerLine);
    }
    #region Private
    //只有当位置变化的时候重新创建物体需要排序
    [MethodImpl(MethodImplOptions.NoInlining)]
    void RepositionItemListCoroutine(bool bForerReloadData)
    {
        RepositionItemList(bForerReloadData);
        OnPanelDragFinished();
        if (defSelId != 0)
        {
            OptListSummary summary = GetSummary(defSelId);
            if (null != summary)
            {
                summary.OnClick();
            }
        }
        return;
    }

    /// <summary>
    /// 重新设定列表内容，最好分帧设定
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void RepositionItemList(bool bForerReloadData)
    {
        if (null == gridContainer) { return; }
        if (null == dragPanel) { return; }

        int iSummaryIndex = 0;
        int iMaxPerline = MaxPerLine;
        int count = ItemCount;
        // Holds the total line count despite its name; visibility compares 1-based line numbers
        // against it.
        int maxPerLine = ItemLineCount;

        foreach(OptListSummary objSummary in listObjectSummary)
        {
            if (null == objSummary)
            {
                continue;
            }

            // Worked case with 4 per line, currFirstVisibleIndex 2 and pool position 5: item 13,
            // and idxLine = 2 + 6/4 + 1 = 4.
            int idxItem = ((currFirstVisibleIndex * iMaxPerline) + iSummaryIndex);
            int summaryIndex = iSummaryIndex + 1;
            int idxLine = (currFirstVisibleIndex + (summaryIndex / iMaxPerline) + (((summaryIndex % iMaxPerline) > 0) ? 1 : 0));
            
            bool selectFlag;
            bool visFlag = ((idxLine <= maxPerLine) && (idxItem < count));
            // The zero-padded 1-based item number becomes the name, which UIGrid sorts by when
            // sorted is set, so children lay out in item order.
            objSummary.gameObject.name = StringFormat.Format("{0:0000}", (idxItem + 1));
            objSummary.gameObject.SetActive(visFlag);

            // Hidden summaries past the end of the data keep their old binding and are not
            // reloaded.
            if (false == visFlag) { ++iSummaryIndex; continue; }
            if ((idxItem < 0) || (idxItem >= count)) { continue; }

            OptListItem objItem = listItem[idxItem];
            // Skips OnLoadData when the summary already shows this item, so rotated summaries that
            // stay in view are not reloaded.
            if ((null != objSummary) &&
                (true == bForerReloadData) ||
                (objSummary.UniqueId != objItem.UniqueId))
            {
                objSummary.OnLoadData(objItem);
            }
            selectFlag = (objSummary.UniqueId == lastSelectUniqueId);
            objSummary.OnSelectItem(selectFlag);
            ++iSummaryIndex;
        }

        if (Arrangement == UIGrid.Arrangement.Horizontal)
        {
            gridContainer.mDefalutFirstY = -(currFirstVisibleIndex * gridContainer.cellHeight);
        }
        else
        {
            gridContainer.mDefalutFirstX = (currFirstVisibleIndex * gridContainer.cellWidth);
        }
        gridContainer.sorted = true;
        gridContainer.Reposition();
        if (null != gridTabCtrl)
        {
            gridTabCtrl.RefreshChild();
        }
    }

    /// <summary>
    /// 重设推拽条到起始拉伸位置
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MoveToTop()
    {
        if (null == dragPanel) { return; }
        if (null == dragPanelTransform) { return; }

        // 如果所有条目填不满panel，则要求在第一条的时候不可以向下拖动
        dragPanel.RestrictWithoutBoundsV(true,true);

        if (null != dragPanelTransform)
        {
            if ((Arrangement == UIGrid.Arrangement.Horizontal))
            {
                fDragPanelOriPos = dragPanelTransform.localPosition.y;
            }
            else
            {
                fDragPanelOriPos = dragPanelTransform.localPosition.x;
            }
        }
        currFirstVisibleIndex = 0;
    }

    /// <summary>
    /// 获取指定唯一ID列表项
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public OptListSummary GetSummary(long UniqueId)
    {
        if (null == listObjectSummary) { return null; }
        foreach (OptListSummary objectSummary in listObjectSummary)
        {
            if (null == objectSummary) { continue; }
            if (objectSummary.UniqueId == UniqueId)
            { return objectSummary; }
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GameObject GetSummaryObjectByIndex(int iIndex)
    {
        if (null == listObjectSummary ||
            listObjectSummary.Count <= iIndex || iIndex < 0)
        { return null; }

        int iLocalIndex = 0;
        foreach (OptListSummary objectSummary in listObjectSummary)
        {
            if (iLocalIndex == iIndex)
            {
                if (objectSummary != null)
                    return objectSummary.gameObject;
                else
                    return null;
            }
            iLocalIndex += 1;
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Awake()
    {
        //1. 容器
        dragPanel = gameObject.GetComponent<UIDraggablePanel>();
        if (null == dragPanel)
        {
            dragPanel = NGUITools.FindInParents<UIDraggablePanel>(gameObject);
        }
        if (null != dragPanel)
        {
            clipPanel = dragPanel.gameObject.GetComponent<UIPanel>();
            // The drag-begin limit is only hooked when the panel is set to disable dragging when
            // content fits.
            if (dragPanel.disableDragIfFits)
            {
                dragPanel.onDragBeginLimit = OnDragBeginLimit;
            }
            dragPanel.onPanelMove = OnPanelMove;
            dragPanel.onSpringFinished = OnPanelDragFinished;
        }

        //2. Grid 容器
        gridContainer = NGUITools.FindChildComponent<UIGrid>(gameObject, "Offset");
        gridTabCtrl = NGUITools.FindChildComponent<UITabCrtl>(gameObject, "Offset");
        
        //3. 模板
        objTemplate = NGUITools.FindChild(gameObject, "Offset/Template");
        // The template is kept active here; CheckSummayCount activates it while cloning and hides
        // it afterwards.
        if (null != objTemplate)
        { objTemplate.SetActive(true); }

        //4. 背景
        objHugeDummyBackground = NGUITools.FindChild(gameObject, "HugeDummyBackground");
        if (null == objHugeDummyBackground)
        { ClientLog.Instance.LogError("OptListCtrl HugeDummyBackground not found"); }
        else
        {
            UIWidget widget = objHugeDummyBackground.GetComponent<UIWidget>();
            if (null == widget)
            { ClientLog.Instance.LogError("OptListCtrl HugeDummyBackground not UIWidget"); }
            else
            {
                // The pivot is forced to the start edge so that scaling the background in
                // CheckSummayCount extends it from the first line onward.
                if (Arrangement == UIGrid.Arrangement.Horizontal)
                {
                    if (null == widget || widget.pivot != UIWidget.Pivot.Top)
                    { ClientLog.Instance.LogError("OptListCtrl HugeDummyBackground not UIWidget or pivor not Top"); }
                    widget.pivot = UIWidget.Pivot.Top;
                    clipPanel.ConstrainTargetToBoundsV(objHugeDummyBackground.transform, true, true);
                }
                else
                {
                    if (null == widget || widget.pivot != UIWidget.Pivot.Left)
                    { ClientLog.Instance.LogError("OptListCtrl HugeDummyBackground not UIWidget or pivor not Left"); }
                    widget.pivot = UIWidget.Pivot.Left;
                    clipPanel.ConstrainTargetToBoundsH(objHugeDummyBackground.transform, true, true);
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Start()
    {
        if (null == dragPanel)
        { ClientLog.Instance.LogError("OptListCtrl Need DraggablePanel"); return; }

        if (null == clipPanel)
        { ClientLog.Instance.LogError("OptListCtrl Need DraggablePanel"); return; }

        dragPanelTransform = dragPanel.gameObject.transform;
        if (Arrangement == UIGrid.Arrangement.Horizontal)
        {
            fDragPanelOriPos = dragPanelTransform.localPosition.y;
        }
        else
        {
            fDragPanelOriPos = dragPanelTransform.localPosition.x;
        }

        fDragPanelOriPos += ((Arrangement == UIGrid.Arrangement.Horizontal) ? gridContainer.mDefalutFirstY : gridContainer.mDefalutFirstX);
        // Applies any list passed to UpdateItemList before the control was ready.
        UpdateItemList(listItem);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RestrictWithoutBoundsV()
    {
        if (null != dragPanelTransform && null != dragPanel)
        {
            if ((Arrangement == UIGrid.Arrangement.Horizontal))
            {
                dragPanel.RestrictWithoutBoundsV(true, true);
                fDragPanelOriPos = dragPanelTransform.localPosition.y;
            }
            else
            {
                dragPanel.RestrictWithoutBoundsH(true, true);
                fDragPanelOriPos = dragPanelTransform.localPosition.x;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void CheckSummayCount() // 换列表会res.load卡顿
    {
        if (null == objTemplate) { return; }
        if (null == clipPanel || null == gridContainer) { return; }
        maxVisibleSummaryCount = 0;
        if (Arrangement == UIGrid.Arrangement.Horizontal)
        {
            maxVisibleSummaryCount = (int)(clipPanel.clipRange.w / gridContainer.cellHeight) + 2;
        }
        else
        {
            maxVisibleSummaryCount = (int)(clipPanel.clipRange.z / gridContainer.cellWidth) + 2;
        }

        maxVisibleSummaryCount *= MaxPerLine;

        objTemplate.SetActive(true);
        for (int i = 0; i < maxVisibleSummaryCount; ++i)
        {
            if (i >= ItemCount) { break; }
            if (listObjectSummary.Count <= i)
            {
                OptListSummary summary = CreateNewObjectSummary();
                if (null != summary)
                {
                    // New clones start hidden; RepositionItemList activates only those bound to an
                    // item.
                    summary.gameObject.SetActive(false);
                }
                // A null is still added when the clone lacks the component, so the pool keeps its
                // intended count.
                listObjectSummary.AddLast(summary);
            }
        }
        // Hidden again so the template is not shown as a list entry.
        objTemplate.SetActive(false);

        if (null != objHugeDummyBackground)
        {
            Vector3 vscale = objHugeDummyBackground.transform.localScale;
            if (Arrangement == UIGrid.Arrangement.Horizontal)
            {
                // Sets the full content length, e.g. 10 lines of 80 gives 800; with
                // backgroundFillPanel a shorter list is stretched to the clip height.
                vscale.y = gridContainer.cellHeight * ItemLineCount;
                if (backgroundFillPanel && vscale.y < clipPanel.clipRange.w)
                {
                    vscale.y = clipPanel.clipRange.w;
                }
            }
            else
            {
                vscale.x = gridContainer.cellWidth * ItemLineCount;
                if (backgroundFillPanel && vscale.x < clipPanel.clipRange.z)
                {
                    vscale.x = clipPanel.clipRange.z;
                }
            }
            objHugeDummyBackground.transform.localScale = vscale;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    OptListSummary CreateNewObjectSummary()
    {
        OptListSummary summary = null;
        // Clones are added under the template's parent, the grid object, so UIGrid.Reposition lays
        // them out.
        GameObject go = NGUITools.AddCloneChild(objTemplate.transform.parent.gameObject, objTemplate, false);
        if (null != go)
        {
            summary = go.GetComponent<OptListSummary>();
            if (null == summary)
            {
                ClientLog.Instance.LogError("[CreateNewObjectSummary] OptListCtrl OptListSummary not found.");
            }
        }
        return summary;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnPanelDragFinished()
    {
        if (null != onPanelDragFinished)
            onPanelDragFinished();
    }

    //拖动的时候动态加载
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPanelMove(ref Vector3 offset, int nflag)
    {
        if (null == dragPanelTransform) { return; }
        if (null == gridContainer) { return; }

        float fDragPanelPos = 0.0f;     //实际拖拽条的位置    
        if (Arrangement == UIGrid.Arrangement.Horizontal)
        {
            fDragPanelPos = dragPanelTransform.localPosition.y;
        }
        else
        {
            fDragPanelPos = dragPanelTransform.localPosition.x;
        }

        int max = MaxPerLine;
        int lineCount = ItemLineCount;
        int maxVisible = maxVisibleSummaryCount / max;
        int cell = CellSize;
        float voffset = 0.0f;
        // Scroll range in units: with 20 lines, a 7-line pool and a cell of 80 it is (20 - 7 + 1)
        // * 80 = 1120; a list that fits in the pool gets 0.
        if (lineCount > maxVisible)
        {
            voffset += (lineCount - maxVisible + 1) * cell;
        }

        //算出指针应该行进的距离
        if (Arrangement == UIGrid.Arrangement.Horizontal)
        {
            fDragPanelPos = Mathf.Clamp(fDragPanelPos, fDragPanelOriPos, fDragPanelOriPos + voffset);
        }
        else
        {
            fDragPanelPos = Mathf.Clamp(fDragPanelPos, fDragPanelOriPos - voffset, fDragPanelOriPos);
        }
        float len = fDragPanelPos - fDragPanelOriPos;
        int idxVisibleFirstSum = (int)(Mathf.Abs(len) / cell);
        int idxDifValue = (idxVisibleFirstSum - currFirstVisibleIndex);

        currFirstVisibleIndex = idxVisibleFirstSum;

        // Cap on the first line, e.g. 20 - 7 + 1 = 14 in the example above.
        int maxFirstVisibleIndex = ((lineCount > maxVisible) ? (lineCount - maxVisible + 1) : 0);
        if (currFirstVisibleIndex > maxFirstVisibleIndex)
        {
            currFirstVisibleIndex = maxFirstVisibleIndex;
        }
        if (currFirstVisibleIndex < 0)
        {
            currFirstVisibleIndex = 0;
        }

        if (idxDifValue == 0) { return; }

        //在判断下应该是需要前移N个还是后移N个
        int copyTimes = UnityEngine.Mathf.Abs(idxDifValue);
        // Small moves rotate the pool so summaries still in view keep their binding. A jump of a
        // whole pool or more skips rotation, and every summary is rebound by the reposition.
        if (copyTimes < maxVisible)
        {
            // Rotation is counted in summaries, so each line moved shifts MaxPerLine nodes, e.g. 2
            // lines at 3 per line rotates 6.
            int moveCount = copyTimes * max;
            if (idxDifValue > 0)
            {
                //往下拖拽，上面的滚到下面
                if (listObjectSummary.Count > 0)
                {
                    for (int i = 0; i < moveCount; ++i)
                    {
                        OptListSummary objectSummary = listObjectSummary.First.Value;
                        listObjectSummary.RemoveFirst();
                        listObjectSummary.AddLast(objectSummary);
                    }
                }
            }
            else
            {
                //往上拖拽，下面的滚到上面
                if (listObjectSummary.Count > 0)
                {
                    for (int i = 0; i < moveCount; i++)
                    {
                        OptListSummary objectSummary = listObjectSummary.Last.Value;
                        listObjectSummary.RemoveLast();
                        listObjectSummary.AddFirst(objectSummary);
                    }
                }
            }
        }

        RepositionItemList(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void LateUpdate()
    {
        // While springing the panel keeps moving, so OnPanelMove is rerun each frame to keep the
        // pool following it. The zero offset is passed only to fill the ref parameter.
        if (null != dragPanel)
        {
            if (dragPanel.isSpring())
            {
                Vector3 voffsetPush = Vector3.zero;
                OnPanelMove(ref voffsetPush, 0);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool OnDragBeginLimit()
    {
        // True when the items fill at least the whole lines the clip range holds. For example, a
        // pool of 21 at 3 per line gives 21 - 6 = 15, so 15 or more items return true.
        return (ItemCount >= (maxVisibleSummaryCount - 2 * MaxPerLine));	        
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnDestroy()
    {
        ClearListData();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearListData()
    {
        if (null != listObjectSummary)
        {
            foreach (OptListSummary objectSummary in listObjectSummary)
            {
                if (null != objectSummary)
                {
                    if (null != objectSummary.gameObject)
                    { DestroyImmediate(objectSummary.gameObject); }
                }
            }
            listObjectSummary.Clear();
        }

        if (null != listItem)
        { listItem.Clear(); }
    }
    #endregion
}
#endregion
