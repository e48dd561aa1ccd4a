/*
 * Drives a ranking panel through one lazily created instance that holds the UI data passed to
 * Init. Most methods return early until Init has run. UpdateList records the current ranking type
 * and builds a CommonListPage once; that page keys and requests its pages by the type and clones
 * pages and rows into the rank grid through this class's callbacks, and server pages arrive
 * through OnRecvPageData. A separate search path works like this: OnSearchByName sends a request
 * and switches to the search panel, then RecvSearchByName fills a single page in the search grid
 * whose rows are only ever added. Clear drops this state but keeps the instance.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using Thrift.Protocol;
using UnityEngine;

public class FBRankLogic
{
	/// <summary>
	/// Created on first read of Instance, without locking; Clear does not reset it.
	/// </summary>
	private static FBRankLogic mInstance;

	/// <summary>
	/// Paged ranking list, built on the first UpdateList after Init and dropped by Clear.
	/// </summary>
	private CommonListPage m_FBRankPageList;

	private FBInviteUI_UIData m_UIData;

	/// <summary>
	/// Current ranking type; it serves as the page key, the query and search rank type, and the
	/// selector in getSpriteName.
	/// </summary>
	private ERankingType m_nowRankType = ERankingType.FBLevelDay;

	private long key;

	/// <summary>
	/// Single page holding the search-result rows, created by InitGrid inside the search grid.
	/// </summary>
	private CommonListPageCopy pPage;

	/// <summary>
	/// Rows from the last search reply; an empty list when the reply carries none.
	/// </summary>
	private List<IxbeLix.RankInfo> resultList;

	/// <summary>
	/// Number of rows already created in pPage. It only grows, so rows are reused across searches
	/// until Clear sets it back to 0.
	/// </summary>
	private int oldSearchItemCount;

    public static FBRankLogic Instance
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (FBRankLogic.mInstance == null)
			{
				FBRankLogic.mInstance = new FBRankLogic();
			}
			return FBRankLogic.mInstance;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Init(FBInviteUI_UIData uiData)
	{
		this.m_UIData = uiData;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Clear()
	{
		// Only references are dropped here; the next UpdateList or search builds new page objects,
		// and the zeroed row count makes InitGrid create every row again.
		this.m_FBRankPageList = null;
		this.m_UIData = null;
		this.m_nowRankType = ERankingType.FBLevelDay;
		this.oldSearchItemCount = 0;
		this.pPage = null;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string getSpriteName()
    {
        if (this.m_UIData == null
            || this.m_UIData.m_RankUIGoParams == null
            || this.m_UIData.m_RankUIGoParams.StringParams == null)
            return string.Empty;
        // Index 0 is used for level types, 1 for popularity types, 2 for charm types. For example,
        // ZLCharmWeek returns StringParams[2], while any type outside these eighteen returns an
        // empty string.
        if(this.m_UIData.m_RankUIGoParams.StringParams.Length < 3)
            return string.Empty;
        if(this.m_nowRankType != ERankingType.FBLevelDay
            && this.m_nowRankType != ERankingType.FBLevelTotal
            && this.m_nowRankType != ERankingType.FBLevelWeek
            && this.m_nowRankType != ERankingType.ZLLevelDay
            && this.m_nowRankType != ERankingType.ZLLevelTotal
            && this.m_nowRankType != ERankingType.ZLLevelWeek)
        {
            if (this.m_nowRankType == ERankingType.FBPopularityDay
                || this.m_nowRankType == ERankingType.FBPopularityTotal
                || this.m_nowRankType == ERankingType.FBPopularityWeek
                || this.m_nowRankType == ERankingType.ZLPopularityDay
                || this.m_nowRankType == ERankingType.ZLPopularityTotal
                || this.m_nowRankType == ERankingType.ZLPopularityWeek)
            {
                return this.m_UIData.m_RankUIGoParams.StringParams[1];
            }
            else if(this.m_nowRankType == ERankingType.FBCharmDay
                || this.m_nowRankType == ERankingType.FBCharmTotal
                || this.m_nowRankType == ERankingType.FBCharmWeek
                || this.m_nowRankType == ERankingType.ZLCharmDay
                || this.m_nowRankType == ERankingType.ZLCharmTotal
                || this.m_nowRankType == ERankingType.ZLCharmWeek)
            {
                return this.m_UIData.m_RankUIGoParams.StringParams[2];
            }
            else
            {
                return string.Empty;
            }
        }
        else
        {
            return this.m_UIData.m_RankUIGoParams.StringParams[0];
        }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void OnTableRank(int Index)
	{
        if (this.m_UIData == null)
        {
            return;
        }
        // Only rearranges the tab buttons; it neither changes m_nowRankType nor reloads the list.
        this.RankTabCtrl(Index);
    }


	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void UpdateList(ERankingType mnowRankType, bool isToInit)
	{
        // Stored before the UI check, so GetPageKeyFun and GetQueryType report the new type even
        // when nothing is drawn.
        this.m_nowRankType = mnowRankType;
        if (this.m_UIData == null)
        {
            return;
        }
		if (this.m_FBRankPageList == null)
		{
			// Built once and reused for every later type. Because GetPageKeyFun reads
			// m_nowRankType at call time, the cache separates pages per ranking type.
			this.m_FBRankPageList = new CommonListPage(CommonDataCache.GetFBRankListCacheInst(), this.m_UIData.m_rankDragPanel, this.m_UIData.m_rankUIPanel, this.m_UIData.m_rankUICenter, this.m_UIData.m_rankGrid, this.m_UIData.ItemPageGridObj, new CommonListPage.GetPageKeyFunc(this.GetPageKeyFun), new CommonListPage.CreatePageCopyFunc(this.CreateFBRankPageCopy), new CommonListPage.CreateItemCopyFunc(this.CreateFBRankItemCopy), null, new CommonListPage.OnPagemoveFinish(this.RefrshFBRankPage), IxbeLix.Constants.PAGE_SIZE_FB_RANK);
		}
		// isToInit is passed straight to the list, which decides whether to reset or keep its
		// position.
		this.m_FBRankPageList.UpdateList(isToInit);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private long GetPageKeyFun()
	{
		// The enum's integer value becomes the page key, so each ranking type has its own key.
		return (long)((int)this.m_nowRankType);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void RankTabCtrl(int Index)
	{
        if (this.m_UIData != null)
        {
            if (this.m_UIData.m_rankBottomTab == null || this.m_UIData.m_popRankBtnGo == null || this.m_UIData.m_charmRankBtnGo == null)
            {
                return;
            }
            // Falls back to 210 and 80 when the grids are missing; the bottom block is three grid
            // cells tall.
            float bottomTabHeight = (this.m_UIData.m_rankBottomGrid != null) ? (this.m_UIData.m_rankBottomGrid.cellHeight * 3f) : 210f;
            float tabHeight = (this.m_UIData.m_rankTabGrid != null) ? this.m_UIData.m_rankTabGrid.cellHeight : 80f;
            // The bottom block moves down one tab height per index; with the fallbacks, Index 2
            // gives y = -160.
            this.m_UIData.m_rankBottomTab.transform.localPosition = new Vector3(0f, -tabHeight * Index, 0f);
            // With the fallbacks, case 1 puts popularity at -290 and charm at -370, case 2 puts
            // them at -80 and -370, and case 3 at -80 and -160. Any other index moves only the
            // bottom block.
            switch (Index)
            {
                case 1:
                    this.m_UIData.m_popRankBtnGo.transform.localPosition = new Vector3(0f, -(bottomTabHeight + tabHeight), 0f);
                    this.m_UIData.m_charmRankBtnGo.transform.localPosition = new Vector3(0f, -(bottomTabHeight + tabHeight * 2f), 0f);
                    return;
                case 2:
                    this.m_UIData.m_popRankBtnGo.transform.localPosition = new Vector3(0f, -tabHeight, 0f);
                    this.m_UIData.m_charmRankBtnGo.transform.localPosition = new Vector3(0f, -(bottomTabHeight + tabHeight * 2f), 0f);
                    return;
                case 3:
                    this.m_UIData.m_popRankBtnGo.transform.localPosition = new Vector3(0f, -tabHeight, 0f);
                    this.m_UIData.m_charmRankBtnGo.transform.localPosition = new Vector3(0f, -tabHeight * 2f, 0f);
                    return;
                default:
                    return;
            }
        }
    }

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public byte GetQueryType()
	{
		// The same enum value, truncated to a byte, is sent as the query type.
		return (byte)this.m_nowRankType;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void OnRecvPageData(List<CommonDataPageIds> PageIds, long iPageKey)
	{
		if (this.m_FBRankPageList != null)
		{
			// Data that arrives before UpdateList has built the list is dropped.
			this.m_FBRankPageList.OnRecvPageData(PageIds, iPageKey);
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void UpdatePanel(SCFBFriendRankInfoMsg Msg)
	{
        if (this.m_UIData == null)
        {
            return;
        }
        if (Msg == null)
        {
            return;
        }
		// Shows the player's own position from the message as text.
		this.m_UIData.m_MyRankLabel_Text = Msg.MyPosit.ToString();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CommonListPageCopy CreateFBRankPageCopy()
	{
        if (this.m_UIData == null)
        {
            return null;
        }
        // Page factory for CommonListPage. It clones the page template into the rank grid and
        // returns null if the grid or template is missing or cloning fails.
        if(null != this.m_UIData.m_rankGrid && null != this.m_UIData.ItemPageObj)
        {
            GameObject pageObject = NGUITools.AddCloneChild(this.m_UIData.m_rankGrid.gameObject, this.m_UIData.ItemPageObj.gameObject, false);
            if (null == pageObject)
            {
                return null;
            }
            FBRankPage_UIData page = new FBRankPage_UIData();
            pageObject.SetActive(true);
            page.Init(pageObject);
            return page;
        }
        return null;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CommonListItemCopy CreateFBRankItemCopy(CommonListPageCopy pParentPage, string szName)
	{
        if (this.m_UIData == null)
        {
            return null;
        }
        if (null == this.m_UIData.m_rankItemCopyGo)
        {
            return null;
        }
        // A parent of another type makes this cast throw, while null passes through to the check
        // below. The check tests ItemPageObj, but the clone goes under ItemPageGridObj.
        FBRankPage_UIData page = (FBRankPage_UIData)pParentPage;
        if (null == page
            || null == page.ItemPageObj)
        {
            return null;
        }
        GameObject itemObject = NGUITools.AddCloneChild(page.ItemPageGridObj.gameObject, this.m_UIData.m_rankItemCopyGo, false);
        if (null == itemObject)
        {
            return null;
        }
        itemObject.SetActive(true);
        // Each row is named with the name the list supplies.
        itemObject.name = szName;
        RankItem_UIData item = new RankItem_UIData();
        item.Init(itemObject);
        return item;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void RefrshFBRankPage()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void ChangeSearchState(bool isSearching)
	{
		if (this.m_UIData != null && this.m_UIData.m_rankDragPanel != null && this.m_UIData.m_searchDragPanel != null)
		{
			// Shows exactly one of the rank and search panels.
			this.m_UIData.m_rankDragPanel_Active =! isSearching;
			this.m_UIData.m_searchDragPanel_Active = isSearching;
		}

		if (this.pPage != null)
		{
			// Resets the search rows each time the view switches either way.
			this.pPage.ClearToInit(true);
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool OnSearchByName()
	{
        // Returns true only when a request was sent. That requires CommonDefines.IsVNVersion() and
        // an active rank panel.
        if (!CommonDefines.IsVNVersion())
        {
            return false;
        }
        if (!this.m_UIData.m_RankPanelGo_Active)
		{
			return false;
		}
		CSSearchRankPlayerMsg searchMsg = new CSSearchRankPlayerMsg();
		searchMsg.Name = this.m_UIData.m_RankSearchNameInput_Text;
		if (FBMgr.GetInstance().IsShowFBHeadIcon)
		{
			// NameType is 1 when FB head icons are shown and 0 otherwise.
			searchMsg.NameType = 1;
		}
		else
		{
			searchMsg.NameType = 0;
		}
		searchMsg.RankType = (byte)this.m_nowRankType;
		searchMsg.SocialType = (byte)FBMgr.GetInstance().socialType;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(searchMsg);
		// Switches to the search view at once, before any reply, which lets RecvSearchByName
		// accept the reply.
		this.ChangeSearchState(true);
		return true;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void RecvSearchByName(TBase msg)
	{
        // Replies that arrive after the search panel is hidden are ignored.
        if (this.m_UIData == null || !this.m_UIData.m_searchDragPanel_Active)
		{
			return;
		}
		this.resultList = new List<IxbeLix.RankInfo>();
		// A null message leaves resultList empty, so the page is cleared with no rows filled.
		SCSearchFriendRankInfoMsg reply = (SCSearchFriendRankInfoMsg)msg;
		if (reply != null && reply.UpdateRankInfoList != null && reply.UpdateRankInfoList.UpdateFBRankInfoList != null)
		{
			this.resultList = reply.UpdateRankInfoList.UpdateFBRankInfoList;
		}
		this.SetLocalData();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SetLocalData()
	{
		// Makes sure enough rows exist, then fills only the first Count of them; any extra rows
		// stay in the state ClearToInit left them in.
		this.InitGrid(this.resultList.Count);
        for (int i = 0; i < this.resultList.Count; i++)
		{
			if (this.pPage.GetItemCopy(i) != null)
			{
				this.pPage.GetItemCopy(i).OnSetCellData(this.resultList[i]);
			}
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitGrid(int count)
	{
        // With 5 rows already made and 8 results, 3 rows are created and the count becomes 8. With
        // 3 results, none are created and the count stays 8.
        int addCount = count - this.oldSearchItemCount;
        if (addCount > 0)
        {
            this.oldSearchItemCount = count;
        }
        else
        {
            addCount = 0;
        }
        if (this.pPage == null)
		{
			this.pPage = this._CreateFBRankPageCopy();
		}
		for (int i = 0; i < addCount; i++)
		{
			// New rows are named from index 0 of this batch with two digits, so the 3 added in the
			// example above are ListItem00 to ListItem02.
			CommonListItemCopy itemCopy = this._CreateFBRankItemCopy(this.pPage, "ListItem" + i.ToString("D2"));
            if (null == itemCopy)
            {
                continue;
            }
            this.pPage.AddItemCopy(itemCopy);
		}
		// Lays out newly added rows, then resets every row before SetLocalData fills them.
		this.pPage.OnRepositionChild();
		this.pPage.ClearToInit(true);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private CommonListPageCopy _CreateFBRankPageCopy()
	{
        if (this.m_UIData == null)
        {
            return null;
        }
        // Same as CreateFBRankPageCopy except the page is cloned into the search grid.
        if (null != this.m_UIData.m_searchGrid && null != this.m_UIData.ItemPageObj)
        {
            GameObject pageObject = NGUITools.AddCloneChild(this.m_UIData.m_searchGrid.gameObject, this.m_UIData.ItemPageObj.gameObject, false);
            if (null == pageObject)
            {
                return null;
            }
            FBRankPage_UIData page = new FBRankPage_UIData();
            pageObject.SetActive(true);
            page.Init(pageObject);
            return page;
        }
        return null;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private CommonListItemCopy _CreateFBRankItemCopy(CommonListPageCopy pParentPage, string szName)
	{
        if (this.m_UIData == null)
        {
            return null;
        }
        if (null == this.m_UIData.m_rankItemCopyGo)
        {
            return null;
        }
        FBRankPage_UIData page = (FBRankPage_UIData)pParentPage;
        if (null == page
            || null == page.ItemPageObj)
        {
            return null;
        }
        // Points the row template's drag contents at the search panel before cloning, so the new
        // row scrolls the search list.
        if (null != this.m_UIData.m_rankItemCopyMono && null != this.m_UIData.m_searchDragPanel
            && null != this.m_UIData.m_rankItemCopyMono.GetComponent<UIDragPanelContents>() && null != this.m_UIData.m_searchDragPanel.GetComponent<UIDraggablePanel>())
        {
            this.m_UIData.m_rankItemCopyMono.GetComponent<UIDragPanelContents>().draggablePanel = this.m_UIData.m_searchDragPanel.GetComponent<UIDraggablePanel>();
        }
        GameObject itemObject = NGUITools.AddCloneChild(page.ItemPageGridObj.gameObject, this.m_UIData.m_rankItemCopyGo, false);
        if (null == itemObject)
        {
            return null;
        }
        itemObject.SetActive(true);
        itemObject.name = szName;
        RankItem_UIData item = new RankItem_UIData();
        item.Init(itemObject);
        // Points the template back at the rank panel, so rows cloned later for the ranking list
        // scroll that list.
        this.m_UIData.m_rankItemCopyMono.GetComponent<UIDragPanelContents>().draggablePanel = this.m_UIData.m_rankUIPanel.GetComponent<UIDraggablePanel>();
        return item;
	}
}
