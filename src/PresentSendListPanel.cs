/*
 * Shows a grid of present-send rows, one per character id, each cloned from a hidden template row
 * found in Awake. Donation lists arrive through the Present_UpdatePresentSendList event and are
 * sorted. Each donation then updates the row with its CharId or adds a new clone, and the grid is
 * repositioned. Rows leave listPresentSendInfoSummary only through DeletePresentInfo.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[AddComponentMenu("rrmusic/Present/PresentSendListPanel")]
public class PresentSendListPanel : MonoBehaviour
{
	public UIDragPanelContents dragBack;
	UIGrid gridList;
	UIDraggablePanel dragPanel;
	PresentSendInfoSummary cboPresentSendInfoSummary;
	
	List<PresentSendInfoSummary> listPresentSendInfoSummary = new List<PresentSendInfoSummary>();
	
	public bool Visible
	{
		get { return gameObject.activeInHierarchy; }
		set
		{
			gameObject.SetActive(value);
			
			// This happens only when shown, so dragBack drags this list; hiding keeps the previous
			// assignment.
			if (value) dragBack.draggablePanel = dragPanel;
		}
	}
	
	public void AddPresentList(List<IxbeLix.Donate> listDonate)
	{
		if (null == listDonate)
			return;

		foreach (IxbeLix.Donate donate in listDonate)
			AddPresentInfo(donate);
		
		gridList.Reposition();
	}
	
	public PresentSendInfoSummary AddPresentInfo(IxbeLix.Donate present)
	{
		// A row with the same CharId is reused, so a repeated donation overwrites that row instead
		// of adding a second one.
		PresentSendInfoSummary presentInfo = GetPresentInfo(present.CharId, true);
		if (null == presentInfo)
			return null;
		
		presentInfo.SetPresentInfo(present);				
		return presentInfo;
	}
	
	PresentSendInfoSummary GetPresentInfo(long charId, bool createIfMissing)
	{
		PresentSendInfoSummary findPresent = null;
		
		foreach (PresentSendInfoSummary summary in listPresentSendInfoSummary)
		{
			// This is a linear search in which the first matching row wins.
			if (summary.PresentInfo.CharId == charId)
			{
				findPresent = summary;
				return findPresent;
			}
		}
		
		if (createIfMissing)
		{
			if (null == findPresent)
			{
				findPresent = CreateNewSummary();
				listPresentSendInfoSummary.Add(findPresent);
			}
			
			return findPresent;
		}
		
		return null;
	}

	void ClearPresentList()
	{
		// The loop always removes index 0, so each pass shrinks Count by one until the list is
		// empty.
		while(listPresentSendInfoSummary.Count > 0)
			DeletePresentInfo(listPresentSendInfoSummary[0]);
	}
	
	void DeletePresentInfo(PresentSendInfoSummary summary)
	{
		if (listPresentSendInfoSummary.Contains(summary))
		{
			listPresentSendInfoSummary.Remove(summary);
			
			// The row's object is destroyed at once rather than at the end of the frame.
			DestroyImmediate(summary.gameObject);
		}
	}
	
	void Reposition()
	{
		List<IxbeLix.Donate> listDonate = PresentSystem.Instance.myDonateList;
		int indexPresent;
		for(indexPresent = 0; indexPresent < listDonate.Count; indexPresent++)
		{
			IxbeLix.Donate donate = listDonate[indexPresent];
			PresentSendInfoSummary summary = GetPresentInfo(donate.CharId, false);
			
			// Index 0 becomes "0001", so the name-sorted grid lays rows out in myDonateList order.
			summary.gameObject.name = StringFormat.Format("{0:0000}", indexPresent + 1);
		}
		
		gridList.sorted = true;
		gridList.Reposition();
	}
	
	void Awake()
	{
		dragPanel = NGUITools.FindChildComponent<UIDraggablePanel>(gameObject, "PresentList");
		gridList = NGUITools.FindChildComponent<UIGrid>(gameObject, "PresentList/Grid");
		
		// CreateNewSummary clones this template, so it must be found before any event adds rows.
		cboPresentSendInfoSummary = NGUITools.FindChildComponent<PresentSendInfoSummary>(gameObject, "PresentList/Grid/Present");
		cboPresentSendInfoSummary.gameObject.SetActive(false);
		
		EventMgr.Instance.RegisterEvent(EEventType.Present_UpdatePresentSendList, new HandleEvent(OnAddPresentList));
	}
	
	void OnDestroy()
	{
		// A new HandleEvent over the same method and instance compares equal, so this removes the
		// registration made in Awake.
		EventMgr.Instance.UnRegisterEvent(EEventType.Present_UpdatePresentSendList, new HandleEvent(OnAddPresentList));
	}
	
	PresentSendInfoSummary CreateNewSummary()
	{
		GameObject go = NGUITools.AddCloneChild(gridList.gameObject, cboPresentSendInfoSummary.gameObject, false);
		// The clone inherits the template's inactive state and must be switched on.
		go.SetActive(true);
		return go.GetComponent<PresentSendInfoSummary>();
	}
	
	void OnAddPresentList(object param)
	{
		List<IxbeLix.Donate> listDonate = (List<IxbeLix.Donate>)param;
		if (null == listDonate)
			return;
		
		// This sorts the caller's list in place.
		listDonate.Sort(SortDonate);
		AddPresentList(listDonate);
	}

	int SortDonate(IxbeLix.Donate donate1, IxbeLix.Donate donate2)
	{
		// The sort is ascending by Ib, then Coupon, then Point. For example, Ib 5 against Ib 3
		// returns 1, so the Ib 3 donation comes first.
		if (donate1.Ib > donate2.Ib)
			return 1;
		else if (donate1.Ib < donate2.Ib)
			return -1;
		
		if (donate1.Coupon > donate2.Coupon)
			return 1;
		else if (donate1.Coupon < donate2.Coupon)
			return -1;
		
		if (donate1.Point > donate2.Point)
			return 1;
		else if (donate1.Point < donate2.Point)
			return -1;
		else
			return 0;
	}
	
	void OnDragFinished()
	{
		
	}
}
