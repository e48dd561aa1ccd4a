/*
 * Keeps a scrolling table of received-gift rows in step with Wish lists posted through the event
 * manager. Awake finds the table, the drag panel and a hidden template row, and subscribes to
 * Present_UpdatePresentRecvList. Each posted list is merged entry by entry: a row whose wish id
 * matches is reused, otherwise the template is cloned. After the merge, rows are renamed in the
 * order of PresentSystem's myGiftList, so the name-sorted table lays them out in that order.
 */
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("welroro/Present/PresentRecvListPanel")]
public class PresentRecvListPanel : MonoBehaviour
{
    #region public properties

    /// <summary>
    /// Showing the panel also points the drag-back contents at this panel's draggable panel, so
    /// drags on that area scroll this list; hiding does not change the drag target.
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

    /// <summary>
    /// Set this before turning Visible on; while it is unset, showing the panel leaves any drag
    /// target untouched.
    /// </summary>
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
    /// A null list is ignored. Each entry updates or adds one row, and the table is repositioned
    /// once after all entries rather than per entry.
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
    /// Finds the row by WishId, or creates one if none matches, then loads the wish into it;
    /// returns null only if no row came back.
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
    /// Linear search over the rows by the wish id each row holds. With createIfMissing false, an
    /// unmatched id yields null; with true, a fresh clone is appended and returned before any wish
    /// is set on it.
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
        // Index 0 is always deleted because DeletePresentInfo removes it from this same list, so
        // the loop ends once the list is empty.
        while (listPresentRecvInfoSummary.Count > 0)
        {
            DeletePresentInfo(listPresentRecvInfoSummary[0]);
        }
    }

    private void Repostion()
    {
        var datalist = PresentSystem.Instance.myGiftList;

        for (int index = 0; index < datalist.Count; ++index)
        {
            var data = datalist[index];
            var summary = GetPresentInfo(data.WishId, false);
            // Zero-padded four-digit names make the name order match the list order; for example,
            // index 0 becomes "0001" and index 11 becomes "0012".
            summary.name = StringFormat.Format("{0:0000}", index + 1);
        }
        // With sorted set, UITable orders the children by name before Reposition lays them out.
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
        DestroyImmediate(summary.gameObject);
    }

    void Awake()
    {
        objWardrobeBtn = NGUITools.FindChild(gameObject, "Button");
        tabelGift = NGUITools.FindChildComponent<UITable>(gameObject, "PresentList/Tabel");
        dragPanel = NGUITools.FindChildComponent<UIDraggablePanel>(gameObject, "PresentList");

        // The "First" child is the row template; it is deactivated so that only its clones appear.
        cboPresentRecvInfoSummary = NGUITools.FindChildComponent<PresentRecvInfoSummary>(gameObject, "PresentList/Tabel/First");

        cboPresentRecvInfoSummary.gameObject.SetActive(false);
        // Registered here and unregistered in OnDestroy; keep the event type and handler identical
        // in both calls.
        EventMgr.Instance.RegisterEvent(EEventType.Present_UpdatePresentRecvList, OnAddPresentList);
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Present_UpdatePresentRecvList, OnAddPresentList);
    }

    #region create summary

    private PresentRecvInfoSummary CreateNewSummary()
    {
        // The clone is parented under the table and activated, since it copies the inactive
        // template.
        var inst = NGUITools.AddCloneChild(tabelGift.gameObject, cboPresentRecvInfoSummary.gameObject, false);
        inst.SetActive(true);
        var comp = inst.GetComponent<PresentRecvInfoSummary>();
        return comp;
    }

    #endregion
    #region event

    void OnAddPresentList(object param)
    {
        // A payload of another type throws on this cast; a null payload is ignored.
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
    GameObject objWardrobeBtn;

    #endregion
    #region data

    UITable tabelGift;
    UIDraggablePanel dragPanel;
    PresentRecvInfoSummary cboPresentRecvInfoSummary;
    /// <summary>
    /// Holds every cloned row, but not the template.
    /// </summary>
    private List<PresentRecvInfoSummary> listPresentRecvInfoSummary = new List<PresentRecvInfoSummary>();

    #endregion
}
