/*
 * Lists donation detail rows in a scrollable table, filling them from Wish lists that arrive on
 * the Present_UpdateDonatesDetailList event. Awake resolves the table, the drag panel and an
 * inactive template row, then registers the handler. Incoming entries are matched to existing rows
 * by wish id or added as template clones. The rows are then given ordered names following
 * PresentSystem's myDonateDetailList, and the sorted table is re-laid out.
 */
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("welroro/Present/PresentSendDetailListPanel")]
public class PresentSendDetailListPanel : MonoBehaviour
{
    #region public properties

    /// <summary>
    /// Turning the panel on hands its draggable panel to the drag-back contents, if one was
    /// assigned, so that area scrolls this table.
    /// </summary>
    public bool Visible
    {
        get
        {
            return gameObject.activeInHierarchy;
        }
        set
        {
            gameObject.SetActive(value);

            if (value && dragBack != null)
            {
                dragBack.draggablePanel = dragPanel;
            }
        }
    }

    public UIDragPanelContents DragBack
    {
        set 
        {
            dragBack = value; 
        }
    }

    #endregion
    #region public function

    /// <summary>
    /// Ignores null. Every entry goes through AddPresentInfo, and a single reposition follows the
    /// whole batch.
    /// </summary>
    public void AddPresentList(List<IxbeLix.Wish> giftList)
    {
        if (giftList == null)
        {
            return;
        }

        foreach (var info in giftList)
        {
            AddPresentInfo(info);
        }

        Repostion();
    }

    /// <summary>
    /// Reuses the row with the same WishId or makes a new one, then fills it with the wish.
    /// </summary>
    public PresentRecvInfoSummary AddPresentInfo(IxbeLix.Wish gift)
    {
        PresentRecvInfoSummary summary = GetPresentInfo(gift.WishId, true);
        if (null == summary)
        {
            return null;
        }
        summary.SetRecvPresentList(gift);
        return summary;
    }

    #endregion
    #region private function

    /// <summary>
    /// Returns the first row whose current wish id equals wishId. On a miss it returns null, unless
    /// createIfMissing asks for a new clone, which is also recorded in the row list.
    /// </summary>
    private PresentRecvInfoSummary GetPresentInfo(long wishId, bool createIfMissing)
    {
        PresentRecvInfoSummary ret = null;
        foreach (var summary in listPresentRecvInfoSummary)
        {
            if (summary.PresentInfo.WishId != wishId)
            {
                continue;
            }
            return summary;
        }

        if (createIfMissing && ret == null)
        {
            ret = CreateNewSummary();
            listPresentRecvInfoSummary.Add(ret);
        }

        return ret;
    }

    private void ClearPresentList()
    {
        while (listPresentRecvInfoSummary.Count > 0)
        {
            DeletePresentInfo(listPresentRecvInfoSummary[0]);
        }
    }

    /// <summary>
    /// Each entry of myDonateDetailList is looked up without creating rows; its row is named from
    /// its position plus one, for example the third entry becomes "0003".
    /// </summary>
    private void Repostion()
    {
        var datalist = PresentSystem.Instance.myDonateDetailList;

        for (int index = 0; index < datalist.Count; ++index)
        {
            var data = datalist[index];
            var summary = GetPresentInfo(data.WishId, false);
            summary.name = StringFormat.Format("{0:0000}", index + 1);
        }
        // Sorting by name turns the names set above into the table's display order.
        tabelGift.sorted = true;
        tabelGift.Reposition();
    }

    private void DeletePresentInfo(PresentRecvInfoSummary summary)
    {
        if (!listPresentRecvInfoSummary.Contains(summary))
        {
            return;
        }

        listPresentRecvInfoSummary.Remove(summary);
        // Removed from the tracking list first, then its object is destroyed at once rather than
        // at the end of the frame.
        DestroyImmediate(summary.gameObject);
    }

    void Awake()
    {
        tabelGift = NGUITools.FindChildComponent<UITable>(gameObject, "PresentList/Tabel");

        dragPanel = NGUITools.FindChildComponent<UIDraggablePanel>(gameObject, "PresentList");
        // Template row for CreateNewSummary; it stays inactive and is never placed in the row
        // list.
        cboPresentRecvInfoSummary = NGUITools.FindChildComponent<PresentRecvInfoSummary>(gameObject, "PresentList/Tabel/First");

        cboPresentRecvInfoSummary.gameObject.SetActive(false);
        // Must be matched by the UnRegisterEvent call in OnDestroy with the same type and handler.
        EventMgr.Instance.RegisterEvent(EEventType.Present_UpdateDonatesDetailList, OnAddSendPresentDetailList);
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Present_UpdateDonatesDetailList, OnAddSendPresentDetailList);
    }

    #region create summary

    private PresentRecvInfoSummary CreateNewSummary()
    {
        // Copies the template under the table's object and switches the copy on.
        var inst = NGUITools.AddCloneChild(tabelGift.gameObject, cboPresentRecvInfoSummary.gameObject, false);
        inst.SetActive(true);
        var comp = inst.GetComponent<PresentRecvInfoSummary>();
        return comp;
    }

    #endregion
    #region event

    void OnAddSendPresentDetailList(object param)
    {
        // The cast expects a List of Wish; anything else fails here, and null returns early.
        var giftList = (List<IxbeLix.Wish>)param;
        if (giftList == null)
        {
            return;
        }

        AddPresentList(giftList);
    }

    void OnDragFinished()
    {
    }

    #endregion

    UIDragPanelContents dragBack;

    #endregion
    #region data

    UITable tabelGift;
    UIDraggablePanel dragPanel;
    PresentRecvInfoSummary cboPresentRecvInfoSummary;
    private List<PresentRecvInfoSummary> listPresentRecvInfoSummary = new List<PresentRecvInfoSummary>();
    
    #endregion
}
