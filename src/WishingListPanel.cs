/*
 * Listens for a wish-list update event and rebuilds a scrolling table with one row per Wish, each
 * row cloned from a hidden template and filled by WishingListSummay.SetWishItemList. Awake finds
 * the table, drag panel and template and registers the handler, and OnDestroy unregisters it.
 * RefreshWishList destroys every existing row, adds the new rows, then starts a coroutine. At the
 * end of the frame that coroutine renames each row to its position in the input list and makes the
 * sorted table reposition them. listWishingListSummay is the only record of live rows and the only
 * way rows are looked up by wish id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

[AddComponentMenu("welroro/Wishing/WishingListPanel")]
public class WishingListPanel : MonoBehaviour
{
    /// <summary>
    /// Parent of every cloned row; once its sorted flag is set, Reposition orders rows by object
    /// name.
    /// </summary>
    private UITable tableWish;
    private UIDraggablePanel dragPanel;

    /// <summary>
    /// Found under "Table/First" and hidden in Awake, so only its clones appear.
    /// </summary>
    private WishingListSummay cboWishingListSummayTemplate;

	private List<WishingListSummay> listWishingListSummay = new List<WishingListSummay>();

	public UIDragPanelContents dragBack;
	
	public bool Visible
	{
		get
		{
			return gameObject.activeInHierarchy;
		}
		set
		{
			gameObject.SetActive(value);
			// Showing the panel points dragBack at this panel's drag panel; hiding it leaves
			// dragBack unchanged.
			if (value)
			{
				dragBack.draggablePanel = dragPanel;
			}
		}
	}
	
	public void RefreshWishList(List<Wish> wishList)
	{
		// A null list keeps the current rows, while an empty list clears them all.
		if (null == wishList) return;
		this.ClearWishList();
		foreach (Wish wish in wishList)
		{
			WishingListSummay summary = this.AddWishInfo(wish);
		}
		this.StartCoroutine(Repostion(wishList));
	}
    
    public WishingListSummay AddWishInfo(Wish wish)
    {       
        WishingListSummay summay = null;
        
        summay = CreateNewSummary();

        // If the clone has no WishingListSummay, nothing is tracked and null is returned.
        if (null == summay) return null;
        this.listWishingListSummay.Add(summay);

        summay.SetWishItemList(wish);

        return summay;
    }
    
    private WishingListSummay GetWishInfo(long wishId)
    {
        WishingListSummay summary = null;
        foreach (WishingListSummay wishItem in this.listWishingListSummay)
        {
            if (wishItem.Wish.WishId == wishId)
            {
                summary = wishItem;
                break;
            }
        }
        return summary;
    }
    
    private void ClearWishList()
    {
        while (this.listWishingListSummay.Count > 0)
        {
            // Each pass removes item 0 from the list and destroys its object, so the list shrinks
            // until the loop ends.
            DeletePresentInfo(listWishingListSummay[0]);
        }
    }
    
    private IEnumerator Repostion(List<Wish> wishList)
    {
        // hack:
        // when rebuild the wishList, we should wait repostion finish
        yield return new WaitForEndOfFrame();
    
        for (int i = 0; i < wishList.Count; ++i)
        {
            Wish wish = wishList[i];
            WishingListSummay wishSummary = GetWishInfo(wish.WishId);
            
            // The third wish becomes "0003"; four-digit padding makes name order match list order
            // for up to 9999 rows.
            wishSummary.gameObject.name = StringFormat.Format("{0:0000}", i+1);
        }
        
        tableWish.sorted = true;
        tableWish.Reposition();
    }

    private void DeletePresentInfo(WishingListSummay summary)
    {
        if (listWishingListSummay.Contains(summary))
        {
            listWishingListSummay.Remove(summary);
        }
        // DestroyImmediate removes the row at once instead of at frame end, so it is gone before
        // the new rows are cloned in the same call.
        UnityEngine.Object.DestroyImmediate(summary.gameObject);
    }

    private void Awake()
    {
        tableWish = NGUITools.FindChildComponent<UITable>(this.gameObject, "Table");
        dragPanel = this.gameObject.GetComponent<UIDraggablePanel>();

        cboWishingListSummayTemplate = NGUITools.FindChildComponent<WishingListSummay>(this.gameObject, "Table/First");
        cboWishingListSummayTemplate.gameObject.SetActive(false);        

        EventMgr.Instance.RegisterEvent(EEventType.Wishing_UpdateWishingList, OnRefreshWishList);      
        
        return;
    }

    private void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Wishing_UpdateWishingList, OnRefreshWishList); 
    }
    
    private WishingListSummay CreateNewSummary()
    {
        GameObject summayObject = NGUITools.AddCloneChild(tableWish.gameObject, cboWishingListSummayTemplate.gameObject, false);
        summayObject.SetActive(true);
        WishingListSummay summay = summayObject.GetComponent<WishingListSummay>();
        
        return summay;
    }
    
    private void OnRefreshWishList(object param)
    {
        // The event payload is cast to List<Wish>; a null payload does nothing.
        List<Wish> wishList = (List<Wish>)param;
        if (wishList != null)
        {
            this.RefreshWishList(wishList);
            return;
        }
    }

    private void OnDragFinished()
    {

    }
}
