/*
 * A pooled, recycling scroll list of guild members inside an NGUI draggable panel. Awake finds the
 * grid, clip panel, drag panel, a tall dummy background and a row template, and Start clones
 * enough rows to fill the clip height plus two. Data arrives through UpdateGuildMemberList, or
 * through sortMember, which reorders the data and then calls it; this stretches the dummy
 * background to the full list height. As the panel moves, OnPanelMove turns the scroll offset into
 * a first visible index and rotates the linked list of rows. RepositionGuildMemberList then binds
 * each row to its data item and shifts the grid. Selection follows character ids through
 * GuildMemberInfoSummary.LastSelectCharId and defSelId.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using IxbeLix;

public class GuildMemberListCtrl : MonoBehaviour
{
    /// <summary>
    /// Each value picks one comparison in sortMember; every choice except SortDefault orders by a
    /// single field, highest first.
    /// </summary>
    public enum SortType
    {
        SortDefault = 0,
        WeekC,
        Lv,
        VipLv,
    }

    /// <summary>
    /// Found under the child "Offset"; its cellHeight is the row pitch used in all index and scroll
    /// arithmetic.
    /// </summary>
    UIGrid gridGuildMemberList = null;
    GuildMemberInfoSummary cboGuildMemberInfoSummaryTemplate = null;

    UIPanel clipPanel = null;
    UIDraggablePanel dragPanel = null;
    Transform dragPanelTransform = null;

    /// <summary>
    /// Scaled to cellHeight times the member count, so the drag bounds cover every member although
    /// only a few rows exist.
    /// </summary>
    GameObject objHugeDummyBackground = null;

    public GuildMemberInfoSummary.OnGuildMemberCtrlClickCallBack onGuildMemberCtrlClickCallBack = null;

    /// <summary>
    /// The front node always shows the data item at currFirstVisibleIndex, the next node the item
    /// after it, and so on, so node order carries meaning.
    /// </summary>
    private LinkedList<GuildMemberInfoSummary> listGuildMemberSummary = new LinkedList<GuildMemberInfoSummary>();
    private int currFirstVisibleIndex = 0;

    /// <summary>
    /// When nonzero, this member's row is clicked after each reposition; RepositionGuildMemberList
    /// overwrites it with whichever visible row ends up selected.
    /// </summary>
    public long defSelId
    {
        set;
        get;
    }

    /// <summary>
    /// Held by reference, so sortMember sorts the caller's list object in place.
    /// </summary>
    private List<GuildMemInfo> listGuildMemberInfo = null;

    /// <summary>
    /// Local y of the drag panel at the top of the list; scroll distance is measured from here.
    /// </summary>
    protected float fDragPanelOriPosY = 0.0f;

    protected int maxVisibleSummaryCount;

    public int guildMemberCount
    {
        get { return listGuildMemberInfo != null ? listGuildMemberInfo.Count : 0; }
    }

    /// <summary>
    /// Only pooled rows are touched, so a member scrolled out of view has no row to mark.
    /// </summary>
    public void SelectGuildMemberSummary(long charId, bool selected)
    {
        foreach (GuildMemberInfoSummary ugs in listGuildMemberSummary)
        {
            if (null == ugs)
                    continue;
            ugs.Selected = false;
            if (ugs.CharId == charId)
                ugs.Selected = selected;
        }
    }


    /// <summary>
    /// Returns without storing anything while inactive in the hierarchy. Example: cellHeight 80 and
    /// 25 members scale the dummy background to a height of 2000.
    /// </summary>
    public void UpdateGuildMemberList(List<GuildMemInfo> listInfo, GuildMemberInfoSummary.OnGuildMemberCtrlClickCallBack clickCallBack)
    {
        if (!gameObject.activeInHierarchy)
            return;

        listGuildMemberInfo = listInfo;
        onGuildMemberCtrlClickCallBack = clickCallBack;

        if (null != gridGuildMemberList && null != objHugeDummyBackground)
        {
            Vector3 scale = objHugeDummyBackground.transform.localScale;
            scale.y = gridGuildMemberList.cellHeight * guildMemberCount;
            objHugeDummyBackground.transform.localScale = scale;
        }

        SetRepositionGuildMemberList();

        if (null != gridGuildMemberList)
            gridGuildMemberList.Reposition();
    }


    /// <summary>
    /// Default puts online members first and breaks ties by higher DonateValue; the other modes
    /// subtract a from b, which gives descending order. List.Sort is unstable, so equal keys may
    /// change places.
    /// </summary>
    public void sortMember(SortType inType)
    {
        if(listGuildMemberInfo == null)
            return;

        if(inType == SortType.SortDefault)
        {
            listGuildMemberInfo.Sort(delegate(GuildMemInfo aObj, GuildMemInfo bObj)
                {
                    return (aObj.Online && !bObj.Online)
                        ? -1
                        : (!aObj.Online && bObj.Online)
                        ? 1
                        : (aObj.DonateValue > bObj.DonateValue)
                        ? -1
                        : (aObj.DonateValue < bObj.DonateValue) ? 1 : 0;
                }
                );
        }
        else if(inType == SortType.WeekC)
        {
            listGuildMemberInfo.Sort(delegate(GuildMemInfo aObj, GuildMemInfo bObj)
                {
                    return (bObj.LastWeekDonation - aObj.LastWeekDonation);
                }
                );
        }
        else if(inType == SortType.Lv)
        {
            listGuildMemberInfo.Sort(delegate(GuildMemInfo aObj, GuildMemInfo bObj)
                {
                    return (bObj.PlayBaseInfo.Level - aObj.PlayBaseInfo.Level);
                }
                );
        }
        else if (inType == SortType.VipLv)
        {
            listGuildMemberInfo.Sort(delegate(GuildMemInfo aObj, GuildMemInfo bObj)
            {
                return (bObj.PlayBaseInfo.VipLevel - aObj.PlayBaseInfo.VipLevel);
            }
            );
        }

        // Pushes the reordered list back through the update path so the visible rows are rebound.
        UpdateGuildMemberList(listGuildMemberInfo, onGuildMemberCtrlClickCallBack);
    }


    /// <summary>
    /// Rows are bound first so GetGuildMemberInfoSummary can find defSelId among them; if that
    /// member has no visible row, no click happens.
    /// </summary>
    void SetRepositionGuildMemberList()
    {
        RepositionGuildMemberList();

        OnPanelDragFinished();

        if (defSelId != 0)
        {
            GuildMemberInfoSummary item = GetGuildMemberInfoSummary(defSelId);
            if (null != item)
            {
                item.OnClick();
            }
        }
    }

    /// <summary>
    /// Pool node number index shows data item currFirstVisibleIndex + index, and a node past the
    /// end is hidden. Example: first index 5, pool of 7, 10 members: nodes 0–4 show items 5–9 and
    /// nodes 5–6 are hidden.
    /// </summary>
    void RepositionGuildMemberList()
    {
        long lastSelCharId = GuildMemberInfoSummary.LastSelectCharId;

        int index = 0;
        int currLastVisibleIndex = 0;
        foreach (GuildMemberInfoSummary item in listGuildMemberSummary)
        {
            if (null == item)
                continue;


            currLastVisibleIndex = currFirstVisibleIndex + index;
            bool isVisible = currLastVisibleIndex < guildMemberCount;

            item.onGuildMemberClickCallBack = onGuildMemberCtrlClickCallBack;

            // Names are one-based and zero-padded, so data index 5 becomes "0006".
            item.gameObject.name = StringFormat.Format("{0:0000}", currLastVisibleIndex + 1);
            item.gameObject.SetActive(isVisible);
            if (isVisible)
            {
                // 注意：guildMemberInfoSummary的Selected属性，必须赋值在setInfo之后。因为相同情况下，不会刷新所有信息
                GuildMemInfo gmi = listGuildMemberInfo[currLastVisibleIndex];
                if (null == gmi || null == gmi.PlayBaseInfo)
                {
                    index++;
                    continue;
                }

                // setInfo runs only when the row holds another member, so a row already showing
                // this member keeps its earlier contents.
                if(item.CharId != gmi.PlayBaseInfo.CharId)
                     item.setInfo(gmi);

                // With nothing selected yet, the first valid visible row becomes the selection,
                // and its id is kept for later passes.
                if (0 == lastSelCharId)
                    lastSelCharId = item.CharId;

                bool selected = lastSelCharId != 0 && item.CharId == lastSelCharId;
                item.Selected = selected;

                if (selected)
                    defSelId = item.CharId;
            }

            // The check runs once per pool row, hidden rows included, so a single pass can call
            // AskMoreGuildMemberList several times.
            if (listGuildMemberInfo.Count - currLastVisibleIndex < 10 && listGuildMemberInfo.Count < GuildLogicMain.Instance.GuildMemListMaxCount)//剩十个 do请求。
            {
                GuildLogicMain.Instance.AskMoreGuildMemberList();
            }

            index++;
        }

        if (null != gridGuildMemberList)
        {
            // Moves the grid's first row down by currFirstVisibleIndex cells so the front node
            // sits at its data position; for example, index 5 with cellHeight 80 gives -400.
            gridGuildMemberList.mDefalutFirstY = -currFirstVisibleIndex * gridGuildMemberList.cellHeight;
            gridGuildMemberList.Reposition();

            // When the content does not need vertical movement, this pulls the panel back inside
            // its bounds.
            if (null != dragPanel && !dragPanel.shouldMoveVertically)
            {
                dragPanel.RestrictWithoutBoundsV(false, true);
            }
        }
    }


    /// <summary>
    /// Snaps the panel to the top and takes that y as the new scroll origin; it does not rebind
    /// rows itself.
    /// </summary>
    public void MoveToTop()
    {
        if (null != dragPanel)
        {
            dragPanel.RestrictWithoutBoundsV(true, true);
        }

        if (null != dragPanelTransform)
        {
            fDragPanelOriPosY = dragPanelTransform.localPosition.y;
        }

        currFirstVisibleIndex = 0;
    }

    /// <summary>
    /// Destroys every pooled row, so the pool stays empty until InitSummary runs again, and the
    /// reposition pass then only moves the grid.
    /// </summary>
    public void ClearGuildMemberList()
    {
        while (listGuildMemberSummary.Count > 0)
        {
            GuildMemberInfoSummary item = listGuildMemberSummary.Last.Value;
            if (null != item)
            {
                GameObject.DestroyImmediate(item.gameObject);
            }
            listGuildMemberSummary.RemoveLast();
        }

        GuildMemberInfoSummary.LastSelectCharId = 0;

        RepositionGuildMemberList();
        MoveToTop();
    }

    /// <summary>
    /// Searches the pool only, so it returns null for members that have no row at present.
    /// </summary>
    public GuildMemberInfoSummary GetGuildMemberInfoSummary(long id)
    {
        foreach (GuildMemberInfoSummary ugs in listGuildMemberSummary)
        {
            if (null != ugs && ugs.CharId == id)
            {
                return ugs;
            }
        }
        return null;
    }

    /// <summary>
    /// The clone is created under the template's parent, so it joins the same grid.
    /// </summary>
    private GuildMemberInfoSummary CreateNewGuildMemberInfoSummary()
    {
        GameObject objRoot = NGUITools.AddCloneChild(cboGuildMemberInfoSummaryTemplate.gameObject.transform.parent.gameObject, this.cboGuildMemberInfoSummaryTemplate.gameObject, false);
        GuildMemberInfoSummary item = objRoot.GetComponent<GuildMemberInfoSummary>();
        return item;
    }

    /// <summary>
    /// Wires the row background and the agree and disagree buttons, found by child path, to the
    /// row's own handlers.
    /// </summary>
    private void BindSummaryEvents(GuildMemberInfoSummary item)
    {
        GameObject objBack = NGUITools.FindChild(item.gameObject, "Back");
        UIEventListener.Get(objBack).onClick = item.doOnClick;

        GameObject objAgreeBtn = NGUITools.FindChild(item.gameObject, "YesOrNoGroup/AgreeBtn");
        UIEventListener.Get(objAgreeBtn).onClick = item.doOnAgreeJoinGuildClick;

        GameObject objDisagreeBtn = NGUITools.FindChild(item.gameObject, "YesOrNoGroup/DisagreeBtn");
        UIEventListener.Get(objDisagreeBtn).onClick = item.doOnDisAgreeJoinGuildClick;
    }



    // Use this for initialization
	void Awake ()
    {
        // When disableDragIfFits is set, OnDragBeginLimit decides whether a drag may begin.
        gridGuildMemberList = NGUITools.FindChildComponent<UIGrid>(this.gameObject, "Offset");

        clipPanel = this.gameObject.GetComponent<UIPanel>();
        if (null != clipPanel)
        {
            dragPanel = this.gameObject.GetComponent<UIDraggablePanel>();
            if (null != dragPanel)
            {
                if (dragPanel.disableDragIfFits)
                {
                    dragPanel.onDragBeginLimit = OnDragBeginLimit;
                }

                dragPanel.onPanelMove = OnPanelMove;
                dragPanel.onSpringFinished = OnPanelDragFinished;
            }
        }

        objHugeDummyBackground = NGUITools.FindChild(this.gameObject, "HugeDummyBackground");

        // The template stays active until InitSummary has cloned the rows, then it is hidden.
        cboGuildMemberInfoSummaryTemplate = NGUITools.FindChildComponent<GuildMemberInfoSummary>(this.gameObject, "Offset/GuildMember0");
        if (null != cboGuildMemberInfoSummaryTemplate)
            cboGuildMemberInfoSummaryTemplate.gameObject.SetActive(true);
	}

    // Use this for initialization
    void Start()
    {
        // Runs after Awake, so the grid, panels and template are already looked up.
        InitSummary();
    }

    /// <summary>
    /// Returns early without a drag or clip panel, which leaves the pool empty and the list blank.
    /// </summary>
    public void InitSummary()
    {
        if (null == dragPanel)
            return;
        if (null == clipPanel)
            return;

        dragPanelTransform = dragPanel.gameObject.transform;
        fDragPanelOriPosY = dragPanelTransform.localPosition.y;

        // Example: clip height 400 and cellHeight 80 give 5 + 2 = 7 rows.
        maxVisibleSummaryCount = (int)(clipPanel.clipRange.w / gridGuildMemberList.cellHeight) + 2;


        for (int index = 0; index < maxVisibleSummaryCount; index++)
        {
            GuildMemberInfoSummary item = CreateNewGuildMemberInfoSummary();
            if (null != item)
            {
                item.gameObject.SetActive(false);
            }
            // A null clone is still appended; later loops skip null nodes.
            listGuildMemberSummary.AddLast(item);

            if (null != item && null != item.gameObject)
            {
                BindSummaryEvents(item);
            }
        }

        if (null != cboGuildMemberInfoSummaryTemplate)
        {
            cboGuildMemberInfoSummaryTemplate.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// True allows the drag; with a pool of 7, dragging is allowed from 5 members upward.
    /// </summary>
    private bool OnDragBeginLimit()
    {
        // 如果UIGrid内容显示不开，则可以拖动
        return guildMemberCount >= maxVisibleSummaryCount - 2;
    }


    private void OnPanelDragFinished()
    {
        if (null == clipPanel)
            return;

        foreach (GuildMemberInfoSummary gms in listGuildMemberSummary)
        {
            if (null == gms)
                continue;

            if (null == gms.nameLabel)
                continue;//此界面已经销毁
        }
    }

    /// <summary>
    /// Example: origin 0, y 250, cellHeight 80, 20 members, pool 7: maxDragY = 13 × 80 = 1040, so
    /// the first index is 3. Coming from 1 gives iMove 2, and two front rows rotate to the back.
    /// </summary>
    private void OnPanelMove(ref Vector3 offset, int nflag)
    {
        if (null == gridGuildMemberList)
            return;

        if (null == dragPanelTransform)
            return;



        float posY = dragPanelTransform.localPosition.y;

        // The y position is clamped before the index is derived, so iFirstVisible cannot go past
        // iMaxFirst.
        float maxDragY = guildMemberCount <= maxVisibleSummaryCount ? 0 : (guildMemberCount - maxVisibleSummaryCount) * gridGuildMemberList.cellHeight;
        posY = Mathf.Clamp(posY, fDragPanelOriPosY, fDragPanelOriPosY + maxDragY); 

        float dragging =  posY - fDragPanelOriPosY;

        int iFirstVisible = (int)(dragging / gridGuildMemberList.cellHeight);
        int iMove = iFirstVisible - currFirstVisibleIndex;

        currFirstVisibleIndex = iFirstVisible;

        int iMaxFirst = guildMemberCount <= maxVisibleSummaryCount ? 0 : guildMemberCount - maxVisibleSummaryCount;
        if (currFirstVisibleIndex > iMaxFirst)
             currFirstVisibleIndex = iMaxFirst;
        if (currFirstVisibleIndex < 0)
            currFirstVisibleIndex = 0;


        if (0 != iMove)
        {
            bool bIncrease = iMove > 0 ? true : false;
            int iMoveAbs = System.Math.Abs(iMove);
            // A jump of a whole pool or more skips rotation; the reposition still rebinds every
            // row because each row compares its CharId.
            if (iMoveAbs < maxVisibleSummaryCount)
            {
                if (bIncrease)
                {
                    int iIndex = 0;
                    while (iIndex < iMoveAbs)
                    {
                        GuildMemberInfoSummary node = listGuildMemberSummary.First.Value;
                        listGuildMemberSummary.RemoveFirst();
                        listGuildMemberSummary.AddLast(node);

                        ++iIndex;
                    }
                }
                else
                {
                    int iIndex = 0;
                    while (iIndex < iMoveAbs)
                    {
                        if (null != listGuildMemberSummary.Last)
                        {
                            GuildMemberInfoSummary node = listGuildMemberSummary.Last.Value;
                            listGuildMemberSummary.RemoveLast();
                            listGuildMemberSummary.AddFirst(node);
                        }

                        ++iIndex;
                    }
                }
            }

            RepositionGuildMemberList();
        }
    }

    /// <summary>
    /// Refreshes only the row now showing this member; the data list is left unchanged.
    /// </summary>
    public void ResetInfo(GuildMemInfo info)
    {
        if (null == info || null == info.PlayBaseInfo || 0 == info.PlayBaseInfo.CharId)
            return;

        GuildMemberInfoSummary gms = GetGuildMemberInfoSummary(info.PlayBaseInfo.CharId);
        if (null != gms)
        {
            gms.setInfo(info);
        }
    }

    /// <summary>
    /// The fresh clone stays hidden and unbound until the next reposition pass gives it data.
    /// </summary>
    public void RemoveInfo(long nCharId)
    {
        if (0 == nCharId)
            return;

        GuildMemberInfoSummary gms = GetGuildMemberInfoSummary(nCharId);

        if (null != gms)
        {
            GuildMemberInfoSummary newItem = CreateNewGuildMemberInfoSummary();
            if (null != newItem && null != newItem.gameObject)
            {
                newItem.gameObject.SetActive(false);
                BindSummaryEvents(newItem);
            }
            LinkedListNode<GuildMemberInfoSummary> node = listGuildMemberSummary.Find(gms);
            if (null != node)
                listGuildMemberSummary.AddBefore(node, newItem);

            if (null != gms)
                GameObject.DestroyImmediate(gms.gameObject);

            // The removed row is replaced in place, so the pool keeps its size for later repositioning.
            listGuildMemberSummary.Remove(gms);
        }
    }
}
