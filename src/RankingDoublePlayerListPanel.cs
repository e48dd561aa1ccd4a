/*
 * Shows a ranking as three fixed top slots plus a scrolling grid of reusable entries for every
 * rank from the fourth on. Rank data comes from RankingsLogic when the Ranking_ShowRankingList
 * event arrives. More pages are requested from the loading tip's callback and once after Start.
 * Dragging or springing the panel works out the first visible grid line. The pooled entries in the
 * linked list are rotated to match it, and RepositionFriendList then binds each entry to its data
 * index and lays out the grid. Awake must run before Start, because Start builds the pool from the
 * template found in Awake.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("rrmusic/Ranking/RankingDoublePlayerListPanel")]
public class RankingDoublePlayerListPanel : MonoBehaviour {
	
	
	#region private var
	/// <summary>
	/// Starts as None, so the first assignment in Start runs the setter's label update unless the
	/// current type is also None.
	/// </summary>
	private ERankingType				eCurrRankingType		 = ERankingType.None;
	
	private Transform					transSelectMask			 = null;
	private UISprite					rankingIconSprite		 = null;
	private UILabel						rankingNameText			 = null;
	private UILabel						rankingTypeText			 = null;
	private UILabel						rankingNameTopText		 = null;
	private GameObject					objRankingNameTopGroup	 = null;
	/// <summary>
	/// The drag offset at which the grid begins to scroll. Start replaces this default with the
	/// drag bounds height minus one cell height.
	/// </summary>
	private float						fSpeacialHeight			 = 160.0f;
	/// <summary>
	/// The three fixed slots for ranks 0, 1 and 2, placed in the scene rather than cloned.
	/// </summary>
	private RankingDoublePlayerPhotoSummary	cboFirst				 = null;
	private RankingDoublePlayerPhotoSummary	cboSecond				 = null;
	private RankingDoublePlayerPhotoSummary	cboThird				 = null;
	private bool						isPanelPressed			 = false;
	private UIPanel						clipPanel				 = null;
	private UIDraggablePanel			dragPanel				 = null;
	private Transform					dragPanelTransform		 = null;
	private UIDragPanelLoadTip			loadingTip				 = null;
	/// <summary>
	/// The grid's starting y, captured in Start. RepositionFriendList offsets it by the scroll
	/// position.
	/// </summary>
	private float						mDefalutFirstY			 = 0f;
	private UIGrid						gridPhotoSummary		 = null;
	/// <summary>
	/// A hidden template that CreatePhotoSummary clones for each pooled grid entry.
	/// </summary>
	private RankingDoublePlayerPhotoSummary	cboZOther				 = null;
	
	private float						fDragPanelOriPosY		 = 0.0f;
	/// <summary>
	/// The pool size in items, set in Start to whole visible lines plus two spare lines, times
	/// items per line.
	/// </summary>
	private int							maxVisibleSummaryCount	 = 0;
	/// <summary>
	/// Set during RepositionFriendList when any pooled entry maps to the last loaded rank or
	/// beyond.
	/// </summary>
	private bool						m_isListEnd				 = false;
	
	private List<IxbeLix.RankInfo>	listRankInfo			 = null;
	/// <summary>
	/// Holds the three fixed slots at indices 0 to 2 first, then every pooled clone.
	/// ClearPhotoSummary relies on this order.
	/// </summary>
	private List<RankingDoublePlayerPhotoSummary>	listPhotoSummary		 = null;
	/// <summary>
	/// Only the pooled clones, kept in display order. Rotating it during a drag lets entries keep
	/// the ranks they are already bound to.
	/// </summary>
	private LinkedList<RankingDoublePlayerPhotoSummary>	listRankSummary			 = new LinkedList<RankingDoublePlayerPhotoSummary>();
	
	/// <summary>
	/// The first visible grid line, counted in lines rather than items.
	/// </summary>
	private int							currFirstVisibleIndex	 = 0;
	#endregion
	
	/// <summary>
	/// Awake this instance.
	/// </summary>
	void Awake()
	{
		// Both the clip panel and the draggable panel must sit on this same object. The move
		// handler is attached here.
		clipPanel = this.gameObject.GetComponent<UIPanel>();
		dragPanel = this.gameObject.GetComponent<UIDraggablePanel>();
		dragPanel.onPanelMove += OnDragPanelMove;
		
		// The loading tip is looked up under the parent. Its wait callback requests the next page.
		loadingTip				= NGUITools.FindChildComponent<UIDragPanelLoadTip>(this.gameObject.transform.parent.gameObject, "LoadingTip");
		if (null != loadingTip)
			loadingTip.OnWatingLoadCallBack = OnDragPanelFinished;
		
		transSelectMask			= NGUITools.FindChildComponent<Transform>(this.gameObject, "SelectMask");
		rankingIconSprite		= NGUITools.FindChildComponent<UISprite>(this.gameObject, "First/RankGroup/RankIcon/RankIcon");
		rankingNameText			= NGUITools.FindChildComponent<UILabel>(this.gameObject, "First/RankGroup/RankName");
		rankingTypeText			= NGUITools.FindChildComponent<UILabel>(this.gameObject, "First/RankGroup/RankType");
		
		cboFirst				= NGUITools.FindChildComponent<RankingDoublePlayerPhotoSummary>(this.gameObject, "First");
		cboSecond				= NGUITools.FindChildComponent<RankingDoublePlayerPhotoSummary>(this.gameObject, "Second");
		cboThird				= NGUITools.FindChildComponent<RankingDoublePlayerPhotoSummary>(this.gameObject, "Third");
		
		gridPhotoSummary		= NGUITools.FindChildComponent<UIGrid>(this.gameObject, "ZOtherGrid");
		// The template is hidden so that only its clones appear in the grid.
		cboZOther				= NGUITools.FindChildComponent<RankingDoublePlayerPhotoSummary>(this.gameObject, "ZOtherGrid/PhotoSummary");
		if (null != cboZOther)
			cboZOther.gameObject.SetActive(false);
		
		listPhotoSummary = new List<RankingDoublePlayerPhotoSummary>();
		listPhotoSummary.Add(cboFirst);
		listPhotoSummary.Add(cboSecond);
		listPhotoSummary.Add(cboThird);
	}
	
	
	#region public property RankingType
	public ERankingType RankingType
	{
		get{return this.eCurrRankingType;}
		// Does nothing when the same type is assigned again. The field changes before the title
		// lookup, so a missing title still switches the type but leaves the labels as they were.
		set{
			if (this.eCurrRankingType != value)
			{
				string txt = string.Empty;
				
				// 第二行名称
				eCurrRankingType = value;
				RankingTitle title = DataLoader.GetInstance().GetRankingTitle(this.eCurrRankingType);
				if (null == title)	return;
				
				// 设置图标
				if (null != rankingIconSprite)
				{
					rankingIconSprite.spriteName = title.RankListSprite0;
					rankingIconSprite.MakePixelPerfect();
				}
				
				// 设置第二行
				if (null != rankingNameText)	rankingNameText.text			= title.RankListSprite1;
				
				if (null != rankingTypeText)
				{
					txt = title.RankListSprite2;
					
					// RankingType here already returns the new value.
					if (RankingsLogic.Instance.isMusicRanking(RankingType))
					{
						EDanceMode eDanceMode = RankingsLogic.Instance.CurrentSelMusicMode;
						// Mode values map onto consecutive message ids starting at RANK_MODE_PAD
						// for mode 1; for example, mode 3 reads RANK_MODE_PAD + 2.
						MESSAGE_ID eMsgID = (MESSAGE_ID)(MESSAGE_ID.RANK_MODE_PAD + (int)eDanceMode - 1);
						string str = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(eMsgID);
						
						txt = str + txt;
					}
					rankingTypeText.text = txt;
				}
			}
		}
	}
	#endregion
	
	#region public property RankCount
	public int RankCount
	{
		// The number of loaded ranks, or 0 before any list arrives.
		get{return (null != listRankInfo) ? listRankInfo.Count : 0 ;}
	}
	#endregion
	
	#region public property RankLineCount
	public int RankLineCount
	{
		get{
			int nline 		= gridPhotoSummary.maxPerLine;
			// The first three ranks use the fixed slots, so only the rest fill grid lines.
			int nListRanks	= RankCount - 3;
			// This is a ceiling division. With 10 ranks and 2 per line, 7 / 2 gives 3, and the
			// remainder 1 adds a line, so the result is 4. With fewer than three ranks the result
			// is zero or negative.
			int line 		= (nListRanks / nline) + ( (nListRanks % nline) > 0 ? 1 : 0);
			return line;
		}
	}
	#endregion
	
	#region public method AddRankingList
	/// <summary>
	/// Adds the ranking list.
	/// </summary>
	/// <param name="msg">Message.</param>
	public void AddRankingList(IxbeLix.SCRankListMsg msg)
	{
		if (null == gridPhotoSummary)
			return;
		
		// The list is read from the RankingsLogic cache for the current type rather than from msg.
		listRankInfo = RankingsLogic.Instance.GetRankList(RankingType);
		RepositionFriendList();
		SelectDefaultSummary();
		
		// 当没有数据填充，并且流程是从DragPanel那边走的，那么通知DragPanel解除锁定
		EventMgr.Instance.PushEvent(EEventType.DragPanelLoadTip, dragPanel as object);
	}
	#endregion

	public RankingDoublePlayerPhotoSummary GetPhotoSummary(int rank)
	{
		// Searches both the fixed slots and the pooled clones by the rank they are currently bound
		// to.
		foreach (RankingDoublePlayerPhotoSummary summary in listPhotoSummary)
		{
			if (null == summary)	continue;
			
			if (summary.Rank != rank)	continue;
			
			return summary;
		}
		return null;
	}
	
	#region private method Clears
	/// <summary>
	/// Resets the friend summary.
	/// </summary>
	private void ResetPhotoSummary()
	{
		if (null != listRankInfo)
			listRankInfo.Clear();
		
		for (int i = 0; i < listPhotoSummary.Count; i++)
		{
			RankingDoublePlayerPhotoSummary summary = listPhotoSummary[i];
			if (null == summary)
				continue;
			
			summary.ResetSummary();
		}
	}
	
	/// <summary>
	/// Clears the friend summary
	/// </summary>
	private void ClearPhotoSummary()
	{
		for (int i = 0; i < listPhotoSummary.Count; i++)
		{
			RankingDoublePlayerPhotoSummary summary = listPhotoSummary[i];
			if (null == summary)
				continue;
			
			// The first three entries are scene slots that are only unloaded. Clones are
			// destroyed.
			if (i < 3)
				summary.UnloadPhoto();
			else
				GameObject.Destroy(summary.gameObject);
		}
		
		
		listPhotoSummary.Clear();
	}
	
	/// <summary>
	/// 设置下拉等待的文字提示
	/// </summary>
	private void SetLoadingTips()
	{
		if (null != loadingTip)
		{
			// The list counts as exhausted only when the loaded count reaches the server total and
			// a pooled entry has reached the last loaded rank. Otherwise the tip allows pulling
			// for more.
			if (RankCount >= RankingsLogic.Instance.GetCurrRankTypeInfoListTotal() && m_isListEnd)
			{
				loadingTip.TipText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.RANK_MAX_COUNT_TIP);
				loadingTip.CanWaiting = false;
			}
			else
			{
				loadingTip.TipText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.RANK_CHECK_MORE_INFO);
				loadingTip.CanWaiting = true;
			}
		}
	}
	
	#endregion
	
	#region NGUI Event
	/// <summary>
	/// To create some component and initialize
	/// </summary>
	private void Start()
	{
		EventMgr.Instance.RegisterEvent(EEventType.Ranking_ShowRankingList,		this.OnAddRankingList);
		EventMgr.Instance.RegisterEvent(EEventType.Ranking_SelectRank,			this.OnSelectRank);
		
		if (null != dragPanel)
			dragPanelTransform = dragPanel.gameObject.transform;
		
		if (null != dragPanelTransform)
			fDragPanelOriPosY = dragPanelTransform.localPosition.y;
		
		if (null != gridPhotoSummary)
			mDefalutFirstY = gridPhotoSummary.mDefalutFirstY;
		
		if (null != clipPanel && null != gridPhotoSummary)
		{
			// For example, a clip height of 400 and a cell height of 100 give 4 + 2 = 6 lines.
			// With 2 per line that makes 12 pooled items.
			maxVisibleSummaryCount = ((int)(clipPanel.clipRange.w / gridPhotoSummary.cellHeight)) + 2; // 为了给下面小黄游标等看到
			maxVisibleSummaryCount = maxVisibleSummaryCount * gridPhotoSummary.maxPerLine;
		}
		
		if (null != dragPanel && null != gridPhotoSummary)
		{
			fSpeacialHeight = dragPanel.bounds.size.y - gridPhotoSummary.cellHeight;
		}
		
		// This must follow the pool size computation above, otherwise no entries are created.
		this.CreateSummaryList();
		this.RankingType = RankingsLogic.Instance.CurrRankingType;

		// Queues the first page request through EventMgr instead of calling it directly.
		EventMgr.Instance.PushEvent(OnDragPanelFinishedNextFrame, null);
	}
	
	/// <summary>
	/// Processes the destruction of an object.
	/// </summary>
	private void OnDestroy()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_ShowRankingList,	this.OnAddRankingList);
		EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_SelectRank,		this.OnSelectRank);
		
		ClearPhotoSummary();
		listPhotoSummary = null;
	}
	
	#region Create UI SummaryList
	/// <summary>
	/// Creates some summaries
	/// </summary>
	private void CreateSummaryList()
	{
		int loop = 0;
		for (loop = 0; loop < this.maxVisibleSummaryCount; loop++)
		{
			RankingDoublePlayerPhotoSummary summary = this.CreatePhotoSummary();
			if (null == summary)
				continue;
			
			summary.gameObject.SetActive(true);
			
			listRankSummary.AddLast(summary);
			
			listPhotoSummary.Add(summary);
		}
		
		gridPhotoSummary.Reposition();
	}
	
	/// <summary>
	/// Creates a photo summary
	/// </summary>
	/// <returns>RankingDoublePlayerPhotoSummary</returns>
	private RankingDoublePlayerPhotoSummary CreatePhotoSummary()
	{
		// The clone is parented under the grid and activated because the template itself is
		// hidden.
		GameObject go = NGUITools.AddCloneChild(this.gridPhotoSummary.gameObject, this.cboZOther.gameObject, false);
		if (null != go)	go.SetActive(true);
		
		return go.GetComponent<RankingDoublePlayerPhotoSummary>();
	}
	#endregion
	
	#region Delay Function
	private void OnDragPanelFinishedNextFrame(object param)
	{
		OnDragPanelFinished();
	}
	
	/// <summary>
	/// On add ranking list by event notify
	/// </summary>
	/// <param name="param">Parameters.</param>
	private void OnAddRankingList(object param)
	{
		IxbeLix.SCRankListMsg msg = (IxbeLix.SCRankListMsg)param;
		this.AddRankingList(msg);
	}
	
	/// <summary>
	/// 选择排行
	/// </summary>
	private void OnSelectRank(object param)
	{
		if (null == transSelectMask)	return;
		
		UISprite sprite = param as UISprite;
		if (null == sprite)		return;
		
		// The mask matches the sprite's scale plus 4 on x and y and takes its position, but keeps
		// the mask's own z.
		Vector3 vscale = sprite.gameObject.transform.localScale;
		
		vscale.x += 4f;
		vscale.y += 4f;
		
		transSelectMask.localScale = vscale;
		
		Vector3 vPos = sprite.gameObject.transform.position;
		Vector3 oldv3 = transSelectMask.position;
		
		vPos.z = oldv3.z;
		transSelectMask.position = vPos;
	}
	
	private GUIRankingDetailDoublePlayer DoublePlayerUI
	{
		get{ return DynamicUI.GetInstance().RankingDetailDouble; }
	}
	
	/// <summary>
	/// Raises the drag panel press event.
	/// </summary>
	/// <param name="pressed">If set to <c>true</c> pressed.</param>
	private void OnDragPanelPress(bool pressed)
	{
		this.isPanelPressed = pressed;
	}
	
	/// <summary>
	/// Raises the spring panel finished event.
	/// </summary>
	private void OnSpringPanelFinished()
	{
	}
	
	/// <summary>
	/// Raises the drag panel finished event.
	/// </summary>
	private void OnDragPanelFinished()
	{
		int nIndexBegin = 0;
		int nIndexEnd = 0;
		nIndexBegin = this.RankCount;
		// Requests the next page, starting after the loaded ranks. The page size equals all
		// entries, fixed and pooled.
		nIndexEnd = nIndexBegin + this.listPhotoSummary.Count;

		// 请求数据
		RankingsLogic.Instance.QueryRankingType_NoParam(this.RankingType, nIndexBegin, nIndexEnd);
	}
	#endregion
	
	#region Drag Panel Move
	/// <summary>
	/// Raises the drag panel move event.
	/// </summary>
	/// <param name="offset">Offset.</param>
	private void OnDragPanelMove(ref Vector3 offset, int nflag)
	{
		if (null == gridPhotoSummary || null == dragPanelTransform)
			return;
		
		float fvalue = dragPanelTransform.localPosition.y;
		int nLineItemCount		= gridPhotoSummary.maxPerLine;
		int nRankLineCount		= this.RankLineCount;
		// The visible line count includes the two spare lines added in Start.
		int nVisibleLineCount	= this.maxVisibleSummaryCount / nLineItemCount;
		float fMaxHeight		= fSpeacialHeight;
		
		if (nRankLineCount > nVisibleLineCount)
			fMaxHeight += (nRankLineCount - nVisibleLineCount + 1) * gridPhotoSummary.cellHeight; // 这一行加的保证最下面一行能拉到最下面
		
		fvalue = Mathf.Clamp(fvalue, fDragPanelOriPosY + fSpeacialHeight, fDragPanelOriPosY + fMaxHeight);
		
		float height = fvalue - fDragPanelOriPosY - fSpeacialHeight ;
		int nScrollLineOffset = (int)(height / gridPhotoSummary.cellHeight);
		
		// This is measured against the previous index before the clamping below.
		int nLineMoved = nScrollLineOffset - currFirstVisibleIndex;
		
		currFirstVisibleIndex = nScrollLineOffset;
		
		// The highest first line allowed, so the pool never scrolls past the last data line plus
		// one.
		int nMaxIndex = nRankLineCount <= nVisibleLineCount ? 0 : nRankLineCount - nVisibleLineCount + 1;
		if (currFirstVisibleIndex > nMaxIndex) 	currFirstVisibleIndex = nMaxIndex;
		if (currFirstVisibleIndex < 0)			currFirstVisibleIndex = 0;
		
		if (nLineMoved != 0)
		{
			// 判断方向
			bool bIsDragUp = (nLineMoved > 0);			// 是否向上拉 
			int nLineMovedLength = Mathf.Abs(nLineMoved); // 滑动的长度 肯定会大于0的，否则不会执行到这个分支的 
			// A move of a whole pool or more skips rotation, and RepositionFriendList rebinds
			// every entry.
			if (nLineMovedLength < nVisibleLineCount)
			{
				int nItemMoved = nLineMovedLength * nLineItemCount;
				// Dragging up moves the leading entries to the end so they can show the lines
				// coming into view. Dragging down does the reverse.
				if (bIsDragUp)
				{
					for (int i = 0; i < nItemMoved; i++)
					{
						RankingDoublePlayerPhotoSummary first = listRankSummary.First.Value;
						listRankSummary.RemoveFirst();
						listRankSummary.AddLast(first);
					}
				}
				else
				{
					for (int i = 0; i < nItemMoved; i++)
					{
						RankingDoublePlayerPhotoSummary last = listRankSummary.Last.Value;
						listRankSummary.RemoveLast();
						listRankSummary.AddFirst(last);
					}
				}
			}
			
			// 排版与数据设置
			RepositionFriendList();
		}
		
		// 设置下拉等待的文字提示
		SetLoadingTips();
	}
	
	/// <summary>
	/// Raises the LateUpdate event.
	/// </summary>
	private void LateUpdate()
	{
		// During spring-back no move event arrives, so the scroll position is re-evaluated every
		// frame with a zero offset.
		if (null != dragPanel && dragPanel.isSpring())
		{
			Vector3 offsetForce = Vector3.zero;
			OnDragPanelMove(ref offsetForce, 0);
		}
	}
	
	IEnumerator RepositionRankListCoroutine()
	{
		// Waits until the end of the frame before laying out again.
		yield return new WaitForEndOfFrame();
		
		RepositionFriendList();									// 重新排版好
		
		OnSpringPanelFinished();
	}
	
	/// <summary>
	/// Repositions the friend list.
	/// </summary>
	private void RepositionFriendList()
	{
		if (null == listRankInfo || null == gridPhotoSummary || null == listRankSummary)
			return;
		
		int total = this.RankCount;
		// Each fixed slot is bound only if that rank exists.
		if (total > 0)
			CheckSummary(this.cboFirst, 0, this.listRankInfo[0], true);
		
		if (total > 1)
			CheckSummary(this.cboSecond, 1, this.listRankInfo[1], true);

		if (total > 2)
			CheckSummary(this.cboThird, 2, this.listRankInfo[2], true);

		int nLineCount		= RankLineCount;
		int nLineItemCount	= gridPhotoSummary.maxPerLine;
		
		int nIndex = 0;
		this.m_isListEnd = false;
		foreach (RankingDoublePlayerPhotoSummary item in this.listRankSummary)
		{
			if (null == item)
				continue;
			
			int nDataIndex	= this.currFirstVisibleIndex * nLineItemCount + nIndex + 3;
			int nItemCount	= nIndex + 1;
			// This is the 1-based line of the item after the first visible line. It is used to
			// hide entries beyond the last data line.
			int nLineOf		= this.currFirstVisibleIndex + (nItemCount / nLineItemCount) + ((nItemCount % nLineItemCount) > 0 ? 1 : 0);
			bool bVisible	= (nLineOf <= nLineCount) && (nDataIndex < this.RankCount);
			// The zero-padded data index names the item, so the sorted grid orders entries by
			// rank.
			item.gameObject.name = StringFormat.Format("{0:0000}", nDataIndex);

			item.gameObject.SetActive(bVisible);
			IxbeLix.RankInfo info = null;
			if (null != this.listRankInfo && this.listRankInfo.Count > nDataIndex)
				info = this.listRankInfo[nDataIndex];
			// This becomes true once any pooled entry reaches or passes the last loaded rank.
			this.m_isListEnd |= (nDataIndex + 1 >= this.listRankInfo.Count);
			this.CheckSummary(item, nDataIndex, info, bVisible);
			nIndex++;
		}
		
		// Shifts the grid's start down one cell height per scrolled line, so the pool sits where
		// the scroll shows it.
		gridPhotoSummary.mDefalutFirstY = mDefalutFirstY + (-currFirstVisibleIndex * gridPhotoSummary.cellHeight);
		gridPhotoSummary.sorted = true;
		gridPhotoSummary.Reposition();

		return;
	}
	#endregion
	
	private void CheckSummary(RankingDoublePlayerPhotoSummary summary, int Rank, IxbeLix.RankInfo info, bool bVisible)
	{
		if (null == summary)
			return ;
		
		if (null != info)
		{
			if (bVisible)
			{
				// Rebinds only when the rank changes, so entries kept in place by rotation are not
				// set again.
				if (summary.Rank != Rank)
				{
					summary.Rank = Rank;
					summary.SetRankingInfo(info);
				}
			}
			else
			{
				// Hidden entries and entries without data are reset rather than left showing old
				// ranks.
				summary.ResetSummary();
			}
		}
		else
		{
			summary.ResetSummary();
		}
	}
	
	/// <summary>
	/// Selects the default summary
	/// </summary>
	private void SelectDefaultSummary()
	{
		// When no detail character is chosen, this simulates a click on the entry bound to rank 0
		// to open its details.
		if (DoublePlayerUI.detailCharId1 == 0)
		{
			if ( this.RankCount > 0 )
			{
				RankingDoublePlayerPhotoSummary summary = GetPhotoSummary(0);
				if (null != summary)
					summary.SendMessage("OnClick");
			}
		}
	}
	
	private void DelayNotifyDragPanelLoadTip(object param)
	{
		// Fires the event directly, where AddRankingList uses PushEvent.
		EventMgr.Instance.FireEvent(EEventType.DragPanelLoadTip, dragPanel);
	}
	#endregion
}
