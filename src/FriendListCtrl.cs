/*
 * Shows a scrolling friend list with a small fixed pool of row items that are reused as the list
 * scrolls. Awake finds the grid, the row template and the panels, and Start clones the template
 * into the pool. UpdateFriendList stores the data and asks for a rebind on the next frame. While
 * dragging, OnPanelMove turns the panel offset into the index of the first visible friend and
 * rotates the pool. RepositionFriendList then rebinds every pooled row to friends starting at that
 * index. When a drag ends, OnPanelDragFinished reports the character ids of rows inside the clip
 * area.
 */
using UnityEngine;
using Codec = IxbeLix;
using System.Collections.Generic;
public delegate void OnCtrlClickCallBack(FriendInfoSummary friendInfoSummary);

[AddComponentMenu("rrmusic/Friend/FriendListCtrl")]
public class FriendListCtrl : MonoBehaviour 
{
	public delegate void OnFriendVisible(long charId);

	UIGrid gridFriendList;
	GameObject mFriendInfoItem;
    UIPanel clipPanel;
	UIDraggablePanel dragPanel;
    Transform dragPanelTransform;

    /// <summary>
    /// Panel local Y that counts as scroll offset zero. It is set in Start and MoveToTop, and
    /// OnPanelMove measures all scrolling from it.
    /// </summary>
    float fDragPanelOriPosY;
    /// <summary>
    /// Size of the row pool. It stays 0 until Start builds the pool.
    /// </summary>
    int maxVisibleSummaryCount;
    List<Codec.FriendInfo> listFriendInfo = new List<Codec.FriendInfo>();
    /// <summary>
    /// Pooled rows in screen order: the first node shows the friend at currFirstVisibleIndex.
    /// OnPanelMove rotates nodes instead of creating or destroying rows.
    /// </summary>
    LinkedList<FriendInfoSummary> listFriendSummary = new LinkedList<FriendInfoSummary>();
    public OnFriendVisible onFriendVisibleCallBack;
    public FriendInfoSummary.OnCtrlClickCallBack onCtrlClickCallBack;
    public long defSelId{
		get;
		set;
	}

	public int friendCount
	{
		get
		{
            return null != listFriendInfo ? listFriendInfo.Count : 0;
		}
	}
    /// <summary>
    /// Index in listFriendInfo of the friend shown by the first pooled row.
    /// </summary>
    int currFirstVisibleIndex;
	public void SetNoFriendState()
	{
		if(gameObject != null)
		{
			gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Clears every row first and then sets only rows whose CharId matches. Passing false therefore
	/// deselects all rows.
	/// </summary>
	public void SelectFriendSummary(long charId, bool selected)
	{
		if(null == listFriendSummary)
		{
			return ;
		}

		foreach(FriendInfoSummary sum in listFriendSummary)
		{
			if(null == sum)  continue;
			sum.Selected = false;
			if(sum.CharId == charId)
			{
				sum.Selected = selected;
			}
		}
	}

	/// <summary>
	/// While the object is inactive in the hierarchy the call returns early, so the list and
	/// callback passed here are not stored.
	/// </summary>
	public void UpdateFriendList(List<Codec.FriendInfo> listInfo, FriendInfoSummary.OnCtrlClickCallBack clickCallBack)
	{
		if(!gameObject.activeInHierarchy)
		{
			return ;
		}

		listFriendInfo = listInfo;
		onCtrlClickCallBack = clickCallBack;

		// 不能立即更新界面，因为界面上原来的控件已经被destroy，但新生成的控件title并没有重新加载到界面上来
        MainLoopScript.AddNextFrameCallHandler(RepositionFriendListCoroutine, null, 1);
		if(null != gridFriendList)
		{	
			gridFriendList.repositionNow = true;
		}
	}

	/// <summary>
	/// Runs one frame after UpdateFriendList. The default selection is clicked only if that friend
	/// is bound to a pooled row right after the rebind.
	/// </summary>
	void RepositionFriendListCoroutine(object objParam)
	{
		RepositionFriendList();
		OnPanelDragFinished();

        if (defSelId != 0)
		{
			FriendInfoSummary summary = GetFriendInfoSummary(defSelId);
			if(null != summary)
                summary.OnClick();
		}
	}

	/// <summary>
	/// Only active rows are refreshed. A row whose friend is missing from listFriend, or has no
	/// SimpleCardInfo, keeps its current data.
	/// </summary>
	public void UpdateFriendListOnLineState(List<Codec.FriendInfo> listFriend)
	{
		if(null == listFriend || listFriend.Count == 0)
		{
			return ;
		}

		if(null == listFriendSummary || listFriendSummary.Count == 0)
		{
			return ;
		}

		foreach(FriendInfoSummary friendInfoSummary in listFriendSummary)
		{
			if(null == friendInfoSummary) continue;
			if(friendInfoSummary.gameObject.activeInHierarchy)
			{
				var friendInfo = GetFriendInfoByCharID(listFriend, friendInfoSummary.CharId);
				if(null == friendInfo || null == friendInfo.SimpleCardInfo) continue;
				friendInfoSummary.SetFriendInfo(friendInfo);
				friendInfoSummary.InRoom = friendInfo.InRoom;
			}
		}
	}

	/// <summary>
	/// Matches on avtShowBaseInfo.CharId and skips null entries. It returns the first match, or
	/// null.
	/// </summary>
	private Codec.FriendInfo GetFriendInfoByCharID(List<Codec.FriendInfo> listFriend, long charID)
	{
		Codec.FriendInfo ret = null;
		if(null == listFriend || listFriend.Count == 0)
		{
			return ret;
		}

		ret = listFriend.Find(a=>a!= null && a.avtShowBaseInfo.CharId == charID);
		return ret;
	}

	/// <summary>
	/// Pooled row k is bound to listFriendInfo[currFirstVisibleIndex + k]. Example: first index 3,
	/// a pool of 7 and 8 friends: rows 0 to 4 show friends 3 to 7, and rows 5 and 6 are hidden.
	/// </summary>
	private void RepositionFriendList()
	{
        if (null == listFriendInfo || null == listFriendSummary)
        {
		    return;
	    }
		long selCharId = FriendInfoSummary.LastSelectCharId;
		int visibleIndex = 0;
		foreach(FriendInfoSummary infoSum in listFriendSummary)
		{
			if(null == infoSum) continue;
			int index = currFirstVisibleIndex + visibleIndex;
			bool visible = index < friendCount;
			infoSum.SetCallHandler(onCtrlClickCallBack);
            // The zero-padded 1-based name, for example "0004" for index 3, keeps the sorted grid
            // in data order.
            infoSum.gameObject.name = StringFormat.Format("{0:0000}", index + 1);
            infoSum.gameObject.SetActive(visible);
			if(!visible) 
			{
				visibleIndex++;
				continue;
			}
			var friendInfo = listFriendInfo[index];
			if (null == friendInfo || null == friendInfo.SimpleCardInfo)
			{
				visibleIndex++;
				continue;
			}
			infoSum.SetFriendInfo(friendInfo);
            bool selected = 0 != selCharId && infoSum.CharId == selCharId;
			infoSum.Selected = selected;
			infoSum.InRoom = friendInfo.InRoom;
			visibleIndex++;
		}
		if(null != gridFriendList)
		{
            // Moves the grid's first cell down by the scrolled rows so that pooled rows sit where
            // their friends belong. Example: index 3 with cellHeight 100 gives -300.
            gridFriendList.mDefalutFirstY = -currFirstVisibleIndex * gridFriendList.cellHeight;
			gridFriendList.sorted = true;
			gridFriendList.Reposition();
            // 保证最后一个界面的位置不变
			if(null != dragPanel && !dragPanel.shouldMoveVertically)
            {
                dragPanel.RestrictWithoutBoundsV(false, true);
			}
		}
	}

	/// <summary>
	/// Also resets the scroll origin, so the next OnPanelMove measures offsets from the top
	/// position.
	/// </summary>
	public void MoveToTop()
	{
		if(null != dragPanel)
		{
			dragPanel.RestrictWithoutBoundsV(true, true);
            if (null != dragPanelTransform)
                fDragPanelOriPosY = dragPanelTransform.localPosition.y;
            currFirstVisibleIndex = 0;
		}
	}

	/// <summary>
	/// Destroys the pooled rows from the last one back. The pool is built only in Start, so
	/// afterwards lookups here return null until Start runs on a new instance.
	/// </summary>
	public void ClearFriendList()
	{
		if (null != listFriendSummary)
		{
			while (listFriendSummary.Count > 0)
			{
				var info = listFriendSummary.Last.Value;
				if(null != info)
				{
					GameObject.DestroyImmediate(info.gameObject);
				}
				listFriendSummary.RemoveLast();
			}
			listFriendSummary.Clear();
		}

		if (null != listFriendInfo)
		{
			listFriendInfo.Clear();
		}
	}

	public FriendInfoSummary GetFriendInfoSummary(long id)
	{
		if (null == listFriendSummary)
		{
			return null;
		}

		foreach (FriendInfoSummary info in listFriendSummary)
		{
			if (null != info && info.CharId == id)
			{
				return info;
			}
		}
		return null;
	}
	
    /// <summary>
    /// Clones the hidden template under the template's own parent. A clone without
    /// FriendInfoSummary returns null, and Start still adds that null to the pool.
    /// </summary>
    FriendInfoSummary CreateNewFriendInfoSummary()
	{
		var go = NGUITools.AddCloneChild(mFriendInfoItem.transform.parent.gameObject, mFriendInfoItem, false);
		var summary = go.GetComponent<FriendInfoSummary>();
		if(null != summary)
		{
			summary.Online = false;
		}
		return summary;
	}

	/// <summary>
	/// The index is a position in the current pool order, which changes with scrolling. It is not a
	/// friend index.
	/// </summary>
	public GameObject GetSummaryObjectByIndex(int iIndex)
	{
		if(null == listFriendSummary)
		{
			return null;
		}
		
		if (listFriendSummary.Count <= iIndex)
		{
			return null;
		}

		if (iIndex < 0)
		{
			return null;
		}

		int index = 0;

		foreach (FriendInfoSummary info in listFriendSummary)
		{
			if (index == iIndex)
			{
				GameObject go = null;

				if (null != info)
				{
					go = info.gameObject;
				}

				return go;
			}
			index++;
		}
		
		return null;
	}

	/// <summary>
	/// If the object has no UIPanel, the drag callbacks are never hooked up and Start builds no
	/// pool.
	/// </summary>
	void Awake() 
	{
		gridFriendList = NGUITools.FindChildComponent<UIGrid>(gameObject, "Offset");
		mFriendInfoItem = NGUITools.FindChild(gameObject, "Offset/Friend0");
		if(null != mFriendInfoItem)
		{
			mFriendInfoItem.SetActive(false);
		}
		clipPanel = gameObject.GetComponent<UIPanel>();
		if(null == clipPanel)
		{
			return ;
		}
		dragPanel = gameObject.GetComponent<UIDraggablePanel>();
		if(null != dragPanel)
		{
            if (dragPanel.disableDragIfFits)
            {
                dragPanel.onDragBeginLimit = OnDragBeginLimit;
            }
            dragPanel.onPanelMove = OnPanelMove;
            dragPanel.onSpringFinished = OnPanelDragFinished;
		}
	}

    void Start() 
	{
		if (null != clipPanel && null != dragPanel && null != listFriendSummary)
		{
			dragPanelTransform = dragPanel.gameObject.transform;
            fDragPanelOriPosY = dragPanelTransform.localPosition.y;
			// Rows that fit in the clip height, plus two rows for partly visible rows at the
			// edges. Example: clip height 500 and cellHeight 100 give 7 rows.
			maxVisibleSummaryCount = (int)(clipPanel.clipRange.w / gridFriendList.cellHeight) + 2;
			for (int i = 0; i < maxVisibleSummaryCount; ++i)
			{
				FriendInfoSummary infoSum = CreateNewFriendInfoSummary();
				if(null!=infoSum)
                {
                    infoSum.gameObject.SetActive(false);
                }
				
				listFriendSummary.AddLast(infoSum);
			}
		}
    }

	/// <summary>
	/// Dragging may start once the friends fill the clip height, which is the pool size minus the
	/// two extra rows. With a pool of 7, that is 5 friends.
	/// </summary>
	bool OnDragBeginLimit()
	{
		return friendCount >= maxVisibleSummaryCount - 2;
	}

	void OnPanelDragFinished()
	{
        if (null == clipPanel)
        {
            return ;
        }

		if (null == listFriendSummary)
		{
			return ;
		}

        foreach (FriendInfoSummary info in listFriendSummary)
        {
            if (null != info && null != info.PhotoWidget)
            {
                var visible = clipPanel.IsVisible(info.PhotoWidget);
                if (visible && null != onFriendVisibleCallBack)
                {
                    onFriendVisibleCallBack(info.CharId);
                }
            }
        }

        // When all friends fit in the pool, OnPanelMove may not cause a rebind, so rows are
        // rebound here.
        if (friendCount <= maxVisibleSummaryCount)
        {
            RepositionFriendList();
        }
    }

	/// <summary>
	/// 滑动过程中更新界面
	/// </summary>
	void OnPanelMove(ref Vector3 offset, int nflag)
	{
        if (null == dragPanelTransform)
        {
            return ;
        }

		if(null == gridFriendList || null == listFriendSummary)
		{
			return ;
		}

        // Example: origin 0, cellHeight 100, 20 friends, pool 7. The Y value is clamped to
        // 0..1300, and a Y of 350 gives a first index of 3.
        float panelPosY = dragPanelTransform.localPosition.y;
        float deltaY = 0;
        if (friendCount > maxVisibleSummaryCount)
        {
            deltaY = (friendCount - maxVisibleSummaryCount) * gridFriendList.cellHeight;
        }
        panelPosY = Mathf.Clamp(panelPosY, fDragPanelOriPosY, fDragPanelOriPosY + deltaY);
		
		float offsetY = panelPosY - fDragPanelOriPosY;
        int deltaVisibleIndex = (int)(offsetY / gridFriendList.cellHeight);
		// Rows scrolled since the last call: positive means the content moved up, so the first
		// rows are moved to the end.
		int newCurrIndex = deltaVisibleIndex - currFirstVisibleIndex;
        currFirstVisibleIndex = deltaVisibleIndex;

        int maxVisindex = friendCount <= maxVisibleSummaryCount ? 0 : friendCount - maxVisibleSummaryCount;
        if (currFirstVisibleIndex > maxVisindex)
        {
            currFirstVisibleIndex = maxVisindex;
            
        }
        if (currFirstVisibleIndex < 0)
        {
            currFirstVisibleIndex = 0;
        }
			
		if (newCurrIndex == 0) 
		{
			return ;
		}

		bool moveDown = newCurrIndex > 0;
		int count = Mathf.Abs(newCurrIndex);
		// A jump of a full pool or more skips the rotation, since RepositionFriendList rebinds
		// every row either way.
		if (count < maxVisibleSummaryCount)
		{
			if (moveDown)
			{
				if (listFriendSummary.Count > 0)
				{
					for (int i = 0; i < count; ++i)
					{
						var info = listFriendSummary.First.Value;
						listFriendSummary.RemoveFirst();
						listFriendSummary.AddLast(info);
					}
				}
			}
			else
	        {
	            if (listFriendSummary.Count > 0)
	            {
	                for (int i = 0; i < count; ++i)
	                {
						var info = listFriendSummary.Last.Value;
						listFriendSummary.RemoveLast();
						listFriendSummary.AddFirst(info);
	                }
	            }
			}
		}

        RepositionFriendList();
	}
}
