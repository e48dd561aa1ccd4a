/*
 * Shows a scrollable guild list that reuses a fixed pool of row objects instead of creating one
 * per guild. Awake finds the grid, the row template and the drag panel, and Start fills the pool
 * by cloning the template. UpdateGuildList stores the data and RepositionGuildList binds each
 * pooled row to the guild at currFirstVisibleIndex plus the row's position in the linked list.
 * While the panel is dragged, OnPanelMove turns the panel's vertical offset into a new first index
 * and rotates rows between the ends of the list so that fewer rows need rebinding. Selection is
 * shared through the static GuildInfoSummary.LastSelectGuildId and defSelId.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public class GuildListCtrl : MonoBehaviour
{
    public delegate void OnGuildVisible(long charId);
    private UITabCrtl m_GuildListTabCtrl = null;
    private UIGrid gridGuildList = null;
    private GameObject cboGuildInfoSummaryTemplate = null;
    private UIPanel clipPanel = null;
    private UIDraggablePanel dragPanel = null;
    private Transform dragPanelTransform = null;
    private float fDragPanelOriPosY = 0.0f;

    /// <summary>
    /// Size of the row pool, set once in InitSummary to PAGE_SIZE_GUILD_INFO plus 2, and used as
    /// the visible-row limit when scrolling.
    /// </summary>
    private int maxVisibleSummaryCount = 0;
    /// <summary>
    /// Pooled rows in on-screen order: the first node shows guild currFirstVisibleIndex, the next
    /// shows the one after it, and so on.
    /// </summary>
    private LinkedList<GuildInfoSummary> listGuildSummary = new LinkedList<GuildInfoSummary>();

    private List<GuildBaseInfo> listGuildInfo = null;

    /// <summary>
    /// Backs defSelId; 0 means no guild is asked to be selected by default.
    /// </summary>
    private long qp = 0;
    public long defSelId
    {
        get { return qp; }
        set { qp = value; }
    }

    public OnGuildVisible onGuildVisibleCallBack;
    public OnGuildCtrlClickCallBack onCtrlClickCallBack = null;

    public int GuildCount
    {
        get { return null != listGuildInfo ? listGuildInfo.Count : 0; }
    }
    public void UpdateGuildList(List<GuildBaseInfo> listInfo, OnGuildCtrlClickCallBack clickCallBack)
	{
	    // When the object is inactive, the new list and callback are not stored at all.
	    if (!gameObject.activeInHierarchy)
	    {
	        return;
	    }

		listGuildInfo = listInfo;
		onCtrlClickCallBack = clickCallBack;

		if (null != gridGuildList)
		{
            gridGuildList.Reposition();
		}

		// Jumps back to the top when the new list is shorter than the current scroll position,
		// e.g. first index 8 with only 5 guilds.
		if (currFirstVisibleIndex > 0 && currFirstVisibleIndex >= GuildCount)
		{
			MoveToTop();
		}

		RepositionGuildList();

		// Clicks the default row only if that guild is bound to a pooled row right now, which
		// GetGuildInfoSummary checks.
		if(defSelId != 0)
		{
			GuildInfoSummary defItem = GetGuildInfoSummary(defSelId);
			if(null != defItem)
			{
		    	defItem.OnClick();
			}
		}   
	}

    /// <summary>
    /// Index into listGuildInfo of the guild shown by the first pooled row; OnPanelMove keeps it
    /// between 0 and GuildCount minus maxVisibleSummaryCount.
    /// </summary>
    private int currFirstVisibleIndex = 0;
    void RepositionGuildList()
	{
		long selectedId = GuildInfoSummary.LastSelectGuildId;

		int infoIndex = 0;
        foreach (GuildInfoSummary info in listGuildSummary)
        {
            if (null != info)
            {
                if (null != info.RootObj)
                {
                    // Row k shows guild currFirstVisibleIndex + k. Rows past the end of the data
                    // are deactivated rather than destroyed, so they stay in the pool.
                    int currIndex = currFirstVisibleIndex + infoIndex;
                    bool valid = currIndex < GuildCount;
                    info.onClickCallBack = onCtrlClickCallBack;
                    // The name is the 1-based, zero-padded data index, e.g. index 4 gives "0005".
                    info.RootObj.name = StringFormat.Format("{0:0000}", currIndex+1);
                    info.RootObj.SetActive(valid);
                    if (valid)
                    {
                        GuildBaseInfo newInfo = listGuildInfo[currIndex];
                        // Rebinds only when the row now stands for a different guild, or for a
                        // guild with id 0, so rotated rows that keep their guild are not refilled.
                        if (info.GuildId != newInfo.GuildId || newInfo.GuildId == 0)
                        {
                            info.setInfo(newInfo);
                        }

						// With no earlier selection, the first valid row's guild becomes the
						// selected one, and defSelId is then set to it below.
						if (selectedId == 0)
						{
							selectedId = info.GuildId;
						}

						bool bSelect = (selectedId != 0 && info.GuildId == selectedId);
                        info.Selected = bSelect;
						if(bSelect)
						{
							defSelId = info.GuildId;
						}
                    }
                    ++infoIndex;
                }
            }
        }

        if (null != gridGuildList)
        {
            gridGuildList.Reposition();
        }
	}

    public void MoveToTop()
    {
        if(null != dragPanel)
        {
            // After the panel is restricted, its current local y becomes the new origin for
            // OnPanelMove's offset math. The index is reset only when a drag panel exists.
            dragPanel.RestrictWithoutBoundsV(true, true);

            if (null != dragPanelTransform)
            {
                fDragPanelOriPosY = dragPanelTransform.localPosition.y;
            }

            currFirstVisibleIndex = 0;
        }
    }

	public void ClearGuildList()
	{
		// Destroys every pooled row. Because this empties the pool, a later InitSummary call can
		// build it again.
		while (listGuildSummary.Count > 0)
		{
            GuildInfoSummary summary = listGuildSummary.Last.Value;
            if (null != summary && null != summary.RootObj)
            {
                DestroyImmediate(summary.RootObj);
            }

            listGuildSummary.RemoveLast();
		}

		GuildInfoSummary.LastSelectGuildId = 0;
		RepositionGuildList();
		MoveToTop();
	}
    /// <summary>
    /// Searches only the pooled rows, so only guilds bound to a row right now can be found.
    /// </summary>
    public GuildInfoSummary GetGuildInfoSummary(long id)
    {
        foreach (GuildInfoSummary info in listGuildSummary)
        {
            if (null != info)
            {
                if (info.GuildId == id)
                {
                    return info;
                }
            }
        }
        return null;
    }

    GameObject CreateNewGuildInfoSummary()
    {
        if (null == gridGuildList || null == cboGuildInfoSummaryTemplate)
        {
            return null;
        }

        // Each row is a clone of the hidden template, parented under the grid object.
        var GuildInfoSummaryObj = NGUITools.AddCloneChild(gridGuildList.gameObject, cboGuildInfoSummaryTemplate, false);

        if (null == GuildInfoSummaryObj)
        {
            return null;
        }
        return GuildInfoSummaryObj;
    }

	void Awake()
	{
		gridGuildList = NGUITools.FindChildComponent<UIGrid>(gameObject, "Offset");
        cboGuildInfoSummaryTemplate = NGUITools.FindChild(gameObject, "Offset/GuildObj");
        if (null != cboGuildInfoSummaryTemplate)
        {
            // The template is hidden so the grid does not lay it out as a real row; clones are
            // shown in InitSummary.
            cboGuildInfoSummaryTemplate.SetActive(false);
        }
        clipPanel = gameObject.GetComponent<UIPanel>();
        // Drag callbacks are hooked only when UIPanel and UIDraggablePanel sit on this same
        // object.
        if (null != clipPanel)
        {
            dragPanel = gameObject.GetComponent<UIDraggablePanel>();
            if (null != dragPanel)
            {
                dragPanel.onSpringFinished = OnPanelDragFinished;
                if (dragPanel.disableDragIfFits)
                {
                    dragPanel.onDragBeginLimit = OnDragBeginLimit;
                }
                dragPanel.onPanelMove = OnPanelMove;

            }
        }

        m_GuildListTabCtrl = NGUITools.FindChildComponent<UITabCrtl>(gameObject, "Offset");
	}

	void Start()
	{
		InitSummary ();
	}

    public void InitSummary()
    {
        // Without both panels the pool is never built. A pool that already exists is left as it
        // is, so repeated calls do nothing.
        if (null == dragPanel || null == clipPanel)
        {
            return;
        }

        if (listGuildSummary.Count != 0)
        {
            return;
        }

        dragPanelTransform = dragPanel.gameObject.transform;
        fDragPanelOriPosY = dragPanelTransform.localPosition.y;
        maxVisibleSummaryCount = Constants.PAGE_SIZE_GUILD_INFO+2;

        for (int i = 0; i < maxVisibleSummaryCount; ++i)
        {
            GameObject GuildInfoSummaryObj = CreateNewGuildInfoSummary();
            if (null == GuildInfoSummaryObj)
            {
                continue;
            }

            GuildInfoSummary GuildInfoSummaryCtrl = GuildInfoSummaryObj.GetComponent<GuildInfoSummary>();
            if (null != GuildInfoSummaryCtrl)
            {
                GuildInfoSummaryObj.SetActive(true);
                GuildInfoSummaryCtrl.RootObj = GuildInfoSummaryObj;
                GuildInfoSummaryCtrl.InitCtrl();

                // 视觉对象
                GameObject obj = NGUITools.FindChild(GuildInfoSummaryObj, "Back");
                // Clicks on each row's "Back" child go to that row's doClick.
                UIEventListener.Get(obj).onClick = GuildInfoSummaryCtrl.doClick;

                listGuildSummary.AddLast(GuildInfoSummaryCtrl);
            }
            else
            {
                DestroyImmediate(GuildInfoSummaryObj);
            }
        }

        if(null != m_GuildListTabCtrl)
		{
            m_GuildListTabCtrl.RefreshChild();

            if (0 < listGuildSummary.Count)
            {
                LinkedListNode<GuildInfoSummary> firstNode = listGuildSummary.First;
                GuildInfoSummary firstGuildInfoSummaryCtrl = firstNode.Value;
                if (null != firstGuildInfoSummaryCtrl)
                {
                    // After refreshing its children, the tab control is made to click the first
                    // pooled row.
                    m_GuildListTabCtrl.PerformClickByObject(firstGuildInfoSummaryCtrl.gameObject, false, false);
                }
            }
		}
    }

    bool OnDragBeginLimit()
    {
        // Allows dragging once there are at least PAGE_SIZE_GUILD_INFO guilds, since
        // maxVisibleSummaryCount is that size plus 2.
        return GuildCount >= (maxVisibleSummaryCount - 2);
    }

    void OnPanelDragFinished()
    {
        if (null == clipPanel)
        {
            return;
        }

        foreach (GuildInfoSummary info in listGuildSummary)
        {
        }
    }
    void OnPanelMove(ref Vector3 offset, int nflag)
    {
        if (null != dragPanelTransform && null != gridGuildList)
        {
            float fOriPosY = dragPanelTransform.localPosition.y;
            // The furthest scroll distance is one cellHeight per guild beyond the pool size. For
            // example, with 20 guilds, a 12-row pool and cellHeight 100, the panel y is clamped to
            // within 800 of the origin.
            float fMoveBottomOffset = (GuildCount <= maxVisibleSummaryCount ? 0 :
                ((GuildCount - maxVisibleSummaryCount) * gridGuildList.cellHeight));
            fOriPosY = Mathf.Clamp(fOriPosY, fDragPanelOriPosY, fDragPanelOriPosY + fMoveBottomOffset);

            float fOriOffsetPosY = fOriPosY - fDragPanelOriPosY;
            // The offset truncates to whole rows: an offset of 250 with cellHeight 100 gives first
            // index 2.
            int nCurrFirstVisibleIndex = (int)(fOriOffsetPosY / gridGuildList.cellHeight);
            int moveIndexOffset = nCurrFirstVisibleIndex - currFirstVisibleIndex;
            currFirstVisibleIndex = nCurrFirstVisibleIndex;
            
            var moveBottomOffsetIndex = GuildCount <= maxVisibleSummaryCount ? 0 : (GuildCount - maxVisibleSummaryCount);
            if (currFirstVisibleIndex > moveBottomOffsetIndex)
	        {
                currFirstVisibleIndex = moveBottomOffsetIndex;
	        }

            if (currFirstVisibleIndex < 0)
            {
                currFirstVisibleIndex = 0;
            }

            if (0 != moveIndexOffset && listGuildSummary.Count > 0)
            {
                bool bMoveDown = moveIndexOffset > 0;
                int moveIndexOffsetAbs = Mathf.Abs(moveIndexOffset);
                // For a shift smaller than the pool, rows are rotated so that rows still on screen
                // keep their guild. Moving from index 2 to 4 sends the first two rows to the end.
                // A larger jump skips rotation and RepositionGuildList rebinds every row.
                if (moveIndexOffsetAbs < maxVisibleSummaryCount)
                {
                    if (bMoveDown)
                    {
                        // [last]->[first][first+1]...[last]
                        for (int i = 0; i < moveIndexOffsetAbs; i++)
                        {
                            GuildInfoSummary removeSummary = listGuildSummary.First.Value;
                            listGuildSummary.RemoveFirst();
                            listGuildSummary.AddLast(removeSummary);
                        }
                    }
                    else
                    {
                        // [first]...[last-1]<-[last]
                        for (int i = 0; i < moveIndexOffsetAbs; i++)
                        {
                            GuildInfoSummary removeSummary = listGuildSummary.Last.Value;
                            listGuildSummary.RemoveLast();
                            listGuildSummary.AddFirst(removeSummary);
                        }
                    }
                }

                RepositionGuildList();
            }

        }
    }

    /// <summary>
    /// Refreshes a row's display with new data only when that guild is bound to a pooled row;
    /// guilds that are off screen pick up the data at their next rebind.
    /// </summary>
    public void ResetInfo(GuildBaseInfo info)
    {
        if (null != info)
        {
            if (info.GuildId != 0)
            {
                GuildInfoSummary removeSummary = GetGuildInfoSummary(info.GuildId);
                if (null != removeSummary)
                {
                    removeSummary.setInfo(info);
                }
            }
        }
    }
}
