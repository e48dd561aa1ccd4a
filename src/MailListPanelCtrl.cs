/*
 * Shows a scrollable mail list through a small pool of reused row items instead of one item per
 * mail. Awake clones enough rows to cover the clipped view plus two spare rows. As the draggable
 * panel moves, OnPanelMove works out the first visible data index, rotates the linked list of
 * rows, and RepositionMailList rebinds each row to the data at its slot. UpdateMailList must
 * supply the data list before any row shows content. MailSingleItem's static selection fields are
 * shared with every row.
 */
using UnityEngine;
using System.Collections.Generic;

public class MailListPanelCtrl : MonoBehaviour
{
    UIGrid mailGrid = null;
    UIPanel clipPanel = null;
    UIDraggablePanel dragPanel = null;

    /// <summary>
    /// Row prefab. It is active only while Awake clones it, so each clone starts from an active
    /// template, and it is hidden afterwards.
    /// </summary>
    MailSingleItem cboMailSummaryTemplate = null;

    /// <summary>
    /// Pooled rows in on-screen order. The first node is bound to data index currFirstVisibleIndex,
    /// and each later node to the next index.
    /// </summary>
    LinkedList<MailSingleItem> listMailSummary = new LinkedList<MailSingleItem>();

    UITabCrtl MailListTab = null;

    Transform dragPanelTransform = null;
    float fDragPanelOriPosY = 0;

    /// <summary>
    /// Number of rows that fit in the clip height plus two, so a partly scrolled view has no gap at
    /// either edge.
    /// </summary>
    int maxVisibleSummaryCount = 0;
    GameObject objHugeDummyBackground;
    private List<MailLogic.MailDataInfo> listMailData;

    public delegate void OnMailVisible(long MailId);
    public OnMailVisible  onMailVisibleCallBack = null;
    public OnCtrlClickCallBack onCtrlClickCallBack = null;
	int m_iTickID = 0;
	
	/// <summary>
	/// Data index bound to the first pooled row. It changes only in whole cells.
	/// </summary>
	int currFirstVisibleIndex = 0;

    private float LastPanelPosY =0;

    public long defSelId { get; set; }
	
	public int MailDataCount
    {
        get
        {
            return listMailData != null ? listMailData.Count : 0;
        }
    }

    void Awake()
    {
        objHugeDummyBackground = NGUITools.FindChild(gameObject, "HugeDummyBackground");
        mailGrid = NGUITools.FindChildComponent<UIGrid>(gameObject, "Offset");
		
        MailListTab = NGUITools.FindChildComponent<UITabCrtl>(gameObject, "Offset");
        cboMailSummaryTemplate = NGUITools.FindChildComponent<MailSingleItem>(gameObject, "Offset/MailItem");
        if (null != cboMailSummaryTemplate)
        {
            cboMailSummaryTemplate.gameObject.SetActive(true);
        }
        
        clipPanel = gameObject.GetComponent<UIPanel>();
        if (null != clipPanel)
        {
            dragPanel = gameObject.GetComponent<UIDraggablePanel>();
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
        if (null == dragPanel)
        {
            return;
        }

        if (null == clipPanel || null == mailGrid)
        {
            return;
        }
        dragPanelTransform = dragPanel.gameObject.transform;
        fDragPanelOriPosY = dragPanelTransform.localPosition.y;
        // Example: a clip height of 400 and a cellHeight of 100 give 4 + 2 = 6 pooled rows.
        maxVisibleSummaryCount = (int)(clipPanel.clipRange.w / mailGrid.cellHeight) + 2;

        for (int i = 0; i < maxVisibleSummaryCount; ++i)
        {
            MailSingleItem mailItem = CreateNewMailSummary();
            if (null != mailItem)
            {
                mailItem.gameObject.SetActive(false);
            }
            listMailSummary.AddLast(mailItem);
        }

        if (null != cboMailSummaryTemplate)
        {
            cboMailSummaryTemplate.gameObject.SetActive(false);
        }

        if (null != MailListTab)
        {
            MailListTab.RefreshChild();
        }
    }


    void Start()
    {
    }

    MailSingleItem CreateNewMailSummary()
    {
        GameObject objMailSummary = NGUITools.AddCloneChild(
            cboMailSummaryTemplate.gameObject.transform.parent.gameObject,
            cboMailSummaryTemplate.gameObject, false);
        if (null == objMailSummary)
        {

            return null;
        }
        return objMailSummary.GetComponent<MailSingleItem>();
    }

    bool OnDragBeginLimit()
    {
        // Dragging is allowed once the mail count reaches the number of rows the clip area holds,
        // which is the pool size minus its two spare rows. With a pool of 6, that is 4 mails or
        // more.
        return MailDataCount >= maxVisibleSummaryCount - 2;

    }

    void OnPanelDragFinished()
    {
        if (null == clipPanel)
        {
            return;
        }

        foreach (var item in listMailSummary)
        {
        }
    }

    void OnPanelMove(ref Vector3 offset, int nflag)
    {
        if (null == dragPanelTransform || null == mailGrid)
        {
            return;
        }
        // 根据拖拽位置 计算当前cell偏录
        float currPanelPosY = dragPanelTransform.localPosition.y;

        // The scroll range covers only the mails beyond one pool's worth. Example: 10 mails, a
        // pool of 6 and a cellHeight of 100 give 400.
        float maxMoveY = MailDataCount <= maxVisibleSummaryCount ? 0 : (MailDataCount - maxVisibleSummaryCount) * mailGrid.cellHeight;

        currPanelPosY = Mathf.Clamp(currPanelPosY, fDragPanelOriPosY, fDragPanelOriPosY + maxMoveY);

        float delta = currPanelPosY - fDragPanelOriPosY;

        // Truncation picks the cell at the top of the view. Example: a delta of 250 with a
        // cellHeight of 100 gives cell 2.
        int cellIndex = (int)(delta / mailGrid.cellHeight);

        // The shift is measured before the index is clamped to the limit below, so it reflects the
        // raw cell change.
        int movedIndex = cellIndex - currFirstVisibleIndex;
        currFirstVisibleIndex = cellIndex;
		
        int limit = (MailDataCount <= maxVisibleSummaryCount) ? 0 : ((MailDataCount - maxVisibleSummaryCount));
        if (currFirstVisibleIndex > limit)
        {
            currFirstVisibleIndex = limit;
        }
        if (currFirstVisibleIndex < 0)
        {
            currFirstVisibleIndex = 0;
        }

        if (0 == movedIndex) return;

        bool forwardMove = (movedIndex > 0);
        int times = Mathf.Abs(movedIndex);
        // Shifts smaller than the pool size rotate only the rows that left the view. Larger jumps
        // skip rotation, and every row is rebound in place.
        if (times < maxVisibleSummaryCount)
        {
            if (null == listMailSummary) return;
            int moveTimes = 0;
            if (forwardMove && null != listMailSummary.First)
            {
                MailSingleItem firstSummary = null;
                // A forward shift of two moves the two front rows to the back. The check stops
                // early if the row taken first comes back to the front.
                for (; moveTimes < times; ++moveTimes)
                {
                    MailSingleItem tmp = listMailSummary.First.Value;
                    if (0 == moveTimes)
                    {
                        firstSummary = tmp;
                    }
                    else
                    {
                        if (firstSummary == tmp)
                        {
                            break;
                        }
                    }
                    listMailSummary.RemoveFirst();
                    listMailSummary.AddLast(tmp);

                }
            }
            else if (null != listMailSummary.Last)
            {
                MailSingleItem topSummaryItem = null;
                // A backward scroll mirrors the forward case: rows move from the back of the list
                // to the front.
                for (; moveTimes < times; ++moveTimes)
                {

                    MailSingleItem tmp = listMailSummary.Last.Value;
                    if (0 == moveTimes)
                    {
                        topSummaryItem = tmp;
                    }
                    else
                    {
                        if (tmp == topSummaryItem)
                        {
                            break;
                        }
                    }
                    listMailSummary.RemoveLast();
                    listMailSummary.AddFirst(tmp);
                }
            }
        }

        RepositionMailList();
    }

    void RepositionMailList()
    {
        int index = 0;
        foreach (var item in listMailSummary)
        {
            if (null == item) continue;
            int dataIndex = currFirstVisibleIndex + index;
            bool visible = dataIndex < MailDataCount;
            item.onClickCallBack = onCtrlClickCallBack;
            // The name is the one-based data index padded to four digits, for example "0003". With
            // sorted set on the grid, this name ordering lines rows up in data order.
            item.gameObject.name = StringFormat.Format("{0:0000}", new object[] { dataIndex + 1 });
            item.gameObject.SetActive(visible);
            if (visible)
            {
                MailLogic.MailDataInfo info = listMailData[dataIndex];
                if (info == null)
                {
                    // A missing entry or an entry without mail data ends the whole binding pass.
                    // Later rows keep stale data, and the grid is not repositioned on this pass.
                    return;
                }
                if (info.mailItem == null)
                {
                    return;
                }
                item.setMailSingleItemData = info;
                item.UpdateSelected = MailSingleItem.LastSelectMailId != 0 && item.MailID == MailSingleItem.LastSelectMailId;
            }
            // This check runs for hidden rows too, so any row at or past the last data index asks
            // the logic for more mail while the more-mail flag is set.
            if (listMailData.Count - dataIndex <= 1 && MailLogic.Instance.bAskMoreMailLst)
            {
                MailLogic.Instance.QueryMailListMsg();
            }
            ++index;
        }

        if (null != mailGrid)
        {
            // Offsets the grid so the first pooled row sits at the position of data index
            // currFirstVisibleIndex, rather than at the top of the content.
            mailGrid.mDefalutFirstY = -currFirstVisibleIndex * mailGrid.cellHeight;
            mailGrid.sorted = true;
            mailGrid.Reposition();
            if (null != dragPanel && !dragPanel.shouldMoveVertically)
            {
                dragPanel.RestrictWithoutBoundsV(false, true);
            }
        }
        // Selection of the default mail is delayed until after this pass. The timer id is kept so
        // the callback can cancel its own timer.
        m_iTickID = TimeMgr.Instance.register(1, 0.2f, DelaySelectFirst, false);
    }

    void DelaySelectFirst(object obj)
	{
        // Unregisters at once so the selection runs once per reposition.
        TimeMgr.Instance.unRegister(m_iTickID);
		if (defSelId != 0)
		{
			// Only a mail currently bound to a pooled row can be selected here.
			MailSingleItem needslect = GetMailSummary(defSelId);
			if(null != needslect)
			{
				needslect.Selected = true;
			}
		}
	}

    void RepositionMailListCoroutine()
    {
        RepositionMailList();
        OnPanelDragFinished();
    }

    void MoveToTop()
    {
        if (null == dragPanel)
        {
            return;
        }
        // Snaps the panel back inside its bounds and records the resulting position as the new
        // scroll origin, so later offsets count from the top.
        dragPanel.RestrictWithoutBoundsV(true, true);
        if (null != dragPanelTransform)
        {
            fDragPanelOriPosY = dragPanelTransform.localPosition.y;
        }
        currFirstVisibleIndex = 0;
    }

    public void UpdateMailList(List<MailLogic.MailDataInfo> listInfo, OnCtrlClickCallBack clickCallBack = null)
    {
        // Calls made while the panel is inactive are ignored, and the old data list stays in
        // place.
        if (!gameObject.activeInHierarchy) return;
        listMailData = listInfo;

        onCtrlClickCallBack = clickCallBack;


        if (null != mailGrid && null != objHugeDummyBackground)
        {
            Vector3 v = objHugeDummyBackground.transform.localScale;
            // Stretches the invisible background to the full content height so the draggable panel
            // scrolls over every mail. Example: 10 mails with a cellHeight of 100 give a height of
            // 1000.
            v.y = mailGrid.cellHeight * MailDataCount;
            objHugeDummyBackground.transform.localScale = v;
        }
        RepositionMailListCoroutine();

        if (null != mailGrid)
        {
            mailGrid.repositionNow = true;
        }
    }

    public void ClearMailList()
    {
        // Destroys the pooled rows themselves, so later repositions have no rows to bind.
        while (listMailSummary.Count > 0)
        {
            MailSingleItem item = listMailSummary.Last.Value;
            if (null != item)
            {
                DestroyImmediate(item.gameObject);
            }
            listMailSummary.RemoveLast();
        }
        // Resets the shared selection so a later list does not highlight a mail from this one.
        MailSingleItem.LastSelectMailId = 0;
        MailSingleItem.LastSelectedSummary = null;

    }

    /// <summary>
    /// Searches only the pooled rows, so it finds a mail only while a row still holds that id.
    /// Otherwise it returns null.
    /// </summary>
    public MailSingleItem GetMailSummary(long mailID)
    {
        MailSingleItem itemret = null;
        foreach (var item in listMailSummary)
        {
            if (null == item) continue;
            if (item.MailID == mailID)
            {
                itemret = item;
                break;
            }
        }

        return itemret;
    }


    public void ResetInfo(MailLogic.MailDataInfo info)
    {
        if (info == null)
        {
            return;
        }

        if (info.mailItem == null)
        {
            return;
        }
       
        {// RefreshInfo     
            // Refreshes the row in place only when the mail is bound to a pooled row. Mails
            // outside the window pick up their data on the next rebind.
            MailSingleItem item = GetMailSummary(info.mailItem.MailId);
            if (item != null)
            {
                item.setMailSingleItemData = info;
                return;
            }


        }

    }

    public void RemoveInfo(long mailID)
    {
        MailSingleItem item = null;
        foreach (var mailItem in listMailSummary)
        {

            // Only rows shown in the hierarchy take part.
            if (!mailItem.gameObject.activeInHierarchy) continue;
            // The removed mail loses its selection only when it is the selected one. Whatever its
            // state, the first other shown row with a non-zero id becomes selected.
            if (mailItem.MailID == mailID && MailSingleItem.LastSelectMailId == mailID)
            {
                mailItem.Selected = false;
            }
            else if (null == item && mailItem.MailID != 0 && mailItem.MailID != mailID)
            {
                item = mailItem;

            }
        }
        if (null != item)
        {
            item.Selected = true;
        }

    }
}
