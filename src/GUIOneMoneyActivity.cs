/*
 * Runs the screen for an activity in which the player spends diamonds to buy shares of an item
 * pool. The screen shows a buy dialog, per-item participant pages, a rank list with add-friend
 * buttons, help tips, a result list and a scrolling ticker of winners. OnInitMainUI hides every
 * panel and subscribes to events, and OnInitMainUIResources sends the first info request. Server
 * replies then come back as events whose handlers rebuild the views from state held in
 * OneMoneyMgr. Buy state (_currBuyInfo, _currBuyCount, _currCheckBetIdx) lives in OneMoneyMgr and
 * is shared by the button handlers. OnDestroyUI unsubscribes, deletes cloned rows and page lists,
 * and cancels the countdown timer.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using ShowState = IxbeLix.DeposerGoodsState;
using UnityEngine;

/// <summary>
/// Screen controller derived from GUIBase, reached through the lazily created static instance from
/// GetInstance.
/// </summary>
public class GUIOneMoneyActivity:GUIBase
{
	/// <summary>
	/// Bound widgets of the main UI, filled by Init in OnInitMainUI. Most methods here assume that
	/// call has already run.
	/// </summary>
	private OneMoneyWin_UIData m_UIData = new OneMoneyWin_UIData();
	//活动主UI
	private System.Collections.Generic.List<OneMoneyTipItem_UIData> _itemList; //帮助项
	/// <summary>
	/// One paged participant list per pool, keyed by DeposerInfo.Index. Page-data messages look it
	/// up by their Postion or Index field, so those must match the keys built in InitlistListPage.
	/// </summary>
	private Dictionary<int,CommonListPage> m_listListPage;//各页详情列表
	/// <summary>
	/// Guards InitlistListPage so the page lists are built once per screen opening. OnInitMainUI
	/// sets it back to false.
	/// </summary>
	private bool IsInit = false;
	/// <summary>
	/// Created on the first GetInstance call and then reused for every later call.
	/// </summary>
	private static GUIOneMoneyActivity m_Instance = null;
	public static GUIOneMoneyActivity GetInstance()
	{
		if(m_Instance == null)
		{
			m_Instance = new GUIOneMoneyActivity ();
		}
		return m_Instance;
	}
	
	/// <summary>
	/// Row views cloned by showLuckList. RefreshOnAddFriend addresses them by the same index as
	/// OneMoneyMgr.luckRankList.
	/// </summary>
	private List<OneMoneyRankItem_UIData> _luckList = new List<OneMoneyRankItem_UIData>();         //幸运排行榜
	private List<OneMoneyTipItem_UIData> m_helpItemList = new List<OneMoneyTipItem_UIData>();    //帮助项
	private List<ResultItem_UIData> m_ResultItemList = new List<ResultItem_UIData>();    //我的奖励项
	/// <summary>
	/// Handle of the countdown registered with TimeMgr; 0 means no timer is registered. Every path
	/// that registers or closes cancels the old handle first, so at most one countdown is alive.
	/// </summary>
	private int _timerTag = 0;
	
	
	
	/// <summary>
	/// Index of the pool last clicked in OnClickAward.
	/// </summary>
	private int m_curBuyIndex = -1;
	/// <summary>
	/// Maps the pool's item type byte to a prize category for the description panel: 0 item, 1
	/// badge, 2 fashion. Any other value falls back to item.
	/// </summary>
	private IxbeLix.PrizeTypeBase GetItemType (byte type)
	{
		switch (type) {
		//物品
		case 0:
			return PrizeTypeBase.ITEMPRIZE;
		case 1:
			return PrizeTypeBase.BADGEPRIZE;
		case 2:
			return PrizeTypeBase.FASHIONPRIZE;			
		default:
			return PrizeTypeBase.ITEMPRIZE;
		}
	}
	/// <summary>
	/// Opens the description panel for the pool currently loaded into the buy dialog, as stored by
	/// OnClickAward.
	/// </summary>
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnClickItem")]
	private void OnClickItem(MonoToScriptBase MonoParam)
	{
		DeposerInfo itemInfo = OneMoneyMgr.GetInstance()._currBuyInfo;
		PublicUIMgr.Instance.ShowItemDescPanel(itemInfo.ItemId, itemInfo.ItemNumber, (EValidTimeType)itemInfo.ItemTime, -1, PublicItemDescPanel.ItemDescStyle.BigIconItem, GetItemType(itemInfo.ItemType));

	}
	#region 资料页
	// 添加页长度键值
	public long GetPageKey()
	{
		// CommonListPage calls this through GetPageKeyFunc, so every page list is keyed by the
		// manager's current query type.
		return OneMoneyMgr.GetInstance().GetQueryType();
	}
	/// <summary>
	/// Factory passed to each CommonListPage. It clones the page template under the shared room
	/// grid and activates the clone before Init binds it. It returns null when either template is
	/// missing or cloning fails.
	/// </summary>
	public CommonListPageCopy CreatePageCopy()      
	{
		if (null == m_UIData.RoomPageCopy || null == m_UIData.RoomListGrid)
		{
			return null;
		}

		GameObject go = NGUITools.AddCloneChild(m_UIData.RoomListGrid.gameObject, m_UIData.RoomPageCopy, false);
		if (null == go)
		{
			return null;
		}
		
		OneMoneyDetailPageCopy copy = new OneMoneyDetailPageCopy();		
		go.SetActive(true);
		copy.Init(go);
		
		return copy;
	}
	
	// 添加项	
	public CommonListItemCopy CreateItemCopy(CommonListPageCopy pParentPage, string szName)
	{
		// The explicit cast throws unless the parent is an OneMoneyDetailPageCopy, which is what
		// CreatePageCopy produces.
		OneMoneyDetailPageCopy parentPage = (OneMoneyDetailPageCopy)pParentPage;
		if (null == m_UIData.detailItemTemplate || null == parentPage || null == parentPage.RoomPageGrid)
		{
			return null;
		}

		// Each row is cloned from the detail template under the page's own grid. The row is named
		// szName so the list can identify it.
		GameObject item = NGUITools.AddCloneChild(parentPage.RoomPageGrid.gameObject, m_UIData.detailItemTemplate, false);
		if (null == item)
		{
			return null;
		}
		
		item.SetActive(true);
		item.name = szName;
		DetailItem_UIData copy = new DetailItem_UIData();
		copy.Init(item);
		
		return copy;
	}

	// 页面变动后，刷新页数信息
	void RefrshPageLabel()
	{	
		// Writes "current / total", for example "2 / 5". This runs as the page-move callback and
		// after each page of data arrives.
		m_UIData.pageCountLabel_Text = m_UIData.RoomListGrid.GetCurPageIndex(false).ToString() + " / " + OneMoneyMgr.GetInstance().pageCount;
	}  
	void OnRecvPageData(object obj)
	{
		
		if (obj == null)
		{
			return;
		}
		// A non-null object of another type makes this cast throw, so only the detail message may
		// be raised with this event.
		SCDeposerDetailsMsg roomInfo_msg = (SCDeposerDetailsMsg)obj;
		if(roomInfo_msg == null)
			return;
		
		// Passes the page's ids, or null when the message has no page info, to the list for this
		// pool. The pool's list must already exist from InitlistListPage, because the dictionary
		// indexer throws on a missing key.
		m_listListPage[roomInfo_msg.Postion].OnRecvPageData(roomInfo_msg.DeposerDetailPageInfos == null? null: roomInfo_msg.DeposerDetailPageInfos.PageIds, roomInfo_msg.QueryType);
		RefrshPageLabel();

		if(m_UIData.betDetailDesc != null)
		{
			// Replaces the 0 placeholder written by OnClickDetail with the real participant count.
			m_UIData.betDetailDesc.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_DETAIL_DESC, roomInfo_msg.PlayerNumber);	
		}
		//清除多余页
		m_listListPage[roomInfo_msg.Postion].ClearSurplusPage();
	}
	void OnUpdateDetailInfos(object obj)
	{
		// Rows for a pool refresh their details once the by-ids reply for that pool's Index
		// arrives.
		SCDeposerDetailByIdsResponse msg = (SCDeposerDetailByIdsResponse)obj;
		m_listListPage[msg.Index].UpdateItemDetailInfos();
	}
	
	#endregion
	#region 基类函数
	//显示主界面
	public override void OnInitMainUI()
	{
		// Binds widgets before anything else. Every later line here writes through m_UIData.
		m_UIData.Init(m_UIObject);
		OneMoneyMgr.GetInstance().BNeedReposition = true;
		//重新初始化详情页面
		IsInit = false;
		m_UIData.updateMoney(null);

		//默认都关闭
		m_UIData.awardTipGo_Active = false;
		m_UIData.OneMoneyBuyPanel_Active = false;
		m_UIData.OneMoneyRankPanel_Active = false;		
		m_UIData.OneMoneyTipPanel_Active = false;
		m_UIData.detailPanel_Active = false;
		m_UIData.waitingGroup_Active = false;
		m_UIData.ResultPanel_Active = false;
		m_UIData.tipItemTemplate_Active = false;
		m_UIData.ResultItemTemplate_Active = false;
		m_UIData.detailItemTemplate_Active = false;
		m_UIData.AwardItemTemplate_Active = false;
		m_UIData.RoomPageCopy_Active = false;
		m_UIData.OneMoneyRankItemTemplate_Active = false;

		// Drops a countdown left over from an earlier opening before a new one is registered in
		// OnUpdateOneMoneyAllInfos.
		if(_timerTag > 0)
		{
			TimeMgr.Instance.unRegister(_timerTag);
			_timerTag = 0;
		}

		// Each of these eleven subscriptions is removed in OnDestroyUI. Adding one here needs a
		// matching removal there.
		EventMgr.Instance.RegisterEvent(EEventType.Refresh_VIPLEVEL, OnVipLvUp);
		EventMgr.Instance.RegisterEvent(EEventType.UpdateMoney, m_UIData.updateMoney);
		EventMgr.Instance.RegisterEvent(EEventType.OneMoneyUpdateMainPanelInfo, OnUpdateOneMoneyAllInfos);
		EventMgr.Instance.RegisterEvent(EEventType.OneMoneyUpdateLuckInfo, OnUpdateOneMoneyLuckInfos);
		EventMgr.Instance.RegisterEvent(EEventType.OneMoneyUpdateResultInfo, OnUpdateBuyResult);
		EventMgr.Instance.RegisterEvent(EEventType.OneMoneyDetail_UpdateSpringList , OnUpdateDetailInfos);	//监听详情页更新轮数据
		
		EventMgr.Instance.RegisterEvent(EEventType.OneMoneyDetail_RecvPageData , OnRecvPageData);		
		EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch , CheckSystemSwitch);			
		EventMgr.Instance.RegisterEvent(EEventType.UpdateActivityBtn, CheckActivityBtn);
		EventMgr.Instance.RegisterEvent(EEventType.OneMoneyActivityEnd, OneActivityEnd);
		EventMgr.Instance.RegisterEvent(EEventType.BecomeFrien, OnBecomeFriend);
		//重置活动界面
		OneMoneyMgr.GetInstance().BHasNewMsg = false;
		OneMoneyMgr.GetInstance().BNeedClearOldMsg = false;
		OneMoneyMgr.GetInstance().CurScroller = null;
	}

	private void OnVipLvUp(System.Object objParam)
	{
		// Asks the server for the activity info again after a VIP level change. The shown
		// per-player limits are worded by VIP level.
		OneMoneyMgr.GetInstance().Send_CSGetOneMoneyWinInfo();     
	}
	/// <summary>
	/// Marks every rank row whose player has this character id as a friend by calling showInfo with
	/// true. It walks the manager list and uses the same index into _luckList.
	/// </summary>
	private void RefreshOnAddFriend(long charId)
	{
		for( int i=0;i<OneMoneyMgr.GetInstance().luckRankList.Count; i++)
		{
			if(OneMoneyMgr.GetInstance().luckRankList[i].Playerinfo.CharId == charId)
			{
				_luckList[i].showInfo(OneMoneyMgr.GetInstance().luckRankList[i],true);      
			}
		}
	}
	/// <summary>
	/// Returns early when either rank list is empty or null, or when the event carries no card.
	/// This avoids indexing rows that do not exist.
	/// </summary>
	private void OnBecomeFriend(System.Object objParam)
	{
		if(_luckList == null)
			return;
		if(_luckList.Count <= 0)
			return;
		if(OneMoneyMgr.GetInstance().luckRankList == null)
			return;
		if(OneMoneyMgr.GetInstance().luckRankList.Count <= 0)
			return;

		SimpleBusinessCardInfo charInfo = (SimpleBusinessCardInfo)objParam;
		if(charInfo == null)
			return;
		RefreshOnAddFriend(charInfo.CharId);
	}
	private void OneActivityEnd(System.Object objParam)
	{
		// Tells the player the activity is over, then leaves the screen without waiting for the
		// box to be dismissed.
		MessageBox.Instance.CreateMsgBoxOnlyBtn(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ONEMONEY_ACTIVITY_END),null,null);	
		OnCloseActivity(null);	
	}
	//显示界面资源后的回调
	public override void OnInitMainUIResources()
	{
		// The first info request is sent only once the UI resources exist, so its reply can fill
		// the bound widgets.
		OneMoneyMgr.GetInstance().Send_CSGetOneMoneyWinInfo();    
	}

	public void InitlistListPage(List<DeposerInfo> deposerInfo)
	{
		// Runs only once per opening. Later calls with new pool info do not add lists for new
		// pools until OnInitMainUI clears the flag.
		if(IsInit)
		{
			return;
		}
		IsInit = true;
		
		if(m_listListPage == null)
		{
			m_listListPage = new Dictionary<int, CommonListPage>();
		}
		// Dictionary.Add throws on a repeated Index, so each pool in deposerInfo must have a
		// distinct Index.
		m_listListPage.Clear();
		for(int i=0;i<deposerInfo.Count;i++)
		{
			DeposerInfo info = deposerInfo[i];
			// Every list shares the same drag panel, grids and callbacks, and gets its own data
			// cache per pool. Only one list is meant to be filled at a time; OnClickDetail deletes
			// the others.
			m_listListPage.Add(info.Index,new CommonListPage(CommonDataCache.GetOneMoneyDetailInstance(info.Index) , m_UIData.RoomPageDragPanel
			                                                      , m_UIData.RoomPagePanel, m_UIData.RoomListCenter, m_UIData.RoomListGrid, m_UIData.RoomPageGrid
			                                                      , new CommonListPage.GetPageKeyFunc(GetPageKey), new CommonListPage.CreatePageCopyFunc(CreatePageCopy), new CommonListPage.CreateItemCopyFunc(CreateItemCopy), null, new CommonListPage.OnPagemoveFinish(RefrshPageLabel), Constants.PAGE_SIZE_ONEMONEY_WIN_DETAIL)
			                  );
		}
	}
	
	//关闭按钮回退
	public override bool OnSystemKeyReturn()
	{
		// Back while the buy dialog is open closes only that dialog. Otherwise the whole screen
		// closes. Both paths report the key as handled.
		if(m_UIData.OneMoneyBuyPanel_Active)
		{
			OnCloseAward(null);
			return true;
		}

		OnCloseActivity(null);
		return true;
	}
	
	//UI销毁
	public override void OnDestroyUI ()
	{
		//脚本消息推送的释放
		ScrollTextCtrl ctrl = m_UIData.scrollTxt;
		// Swaps in a no-op callback so a ticker that finishes scrolling after teardown does not
		// call SetupScrollTxt on the destroyed view.
		ctrl.onScrollEndCallBack = () => { };

		EventMgr.Instance.UnRegisterEvent (EEventType.Refresh_VIPLEVEL, OnVipLvUp);
		EventMgr.Instance.UnRegisterEvent(EEventType.BecomeFrien, OnBecomeFriend);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdateMoney, m_UIData.updateMoney);
		EventMgr.Instance.UnRegisterEvent(EEventType.OneMoneyDetail_UpdateSpringList , OnUpdateDetailInfos);	//监听详情页更新轮数据
		EventMgr.Instance.UnRegisterEvent(EEventType.OneMoneyDetail_RecvPageData , OnRecvPageData);
		EventMgr.Instance.UnRegisterEvent(EEventType.OneMoneyUpdateMainPanelInfo, OnUpdateOneMoneyAllInfos);
		EventMgr.Instance.UnRegisterEvent(EEventType.OneMoneyUpdateLuckInfo, OnUpdateOneMoneyLuckInfos);
		EventMgr.Instance.UnRegisterEvent(EEventType.OneMoneyUpdateResultInfo, OnUpdateBuyResult);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch , CheckSystemSwitch);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdateActivityBtn, CheckActivityBtn);
		EventMgr.Instance.UnRegisterEvent(EEventType.OneMoneyActivityEnd, OneActivityEnd);
		
		clearHelpList();		
		clearResultList();
		
		clearLuckList();
		if (null != m_UIData)
		{
			m_UIData.ClearList();
		}
		
		if(_timerTag > 0)
		{
			TimeMgr.Instance.unRegister(_timerTag);
			_timerTag = 0;
		}

		//释放各项资源
		if(m_listListPage != null)
		{
			foreach(int key in m_listListPage.Keys)
			{
				// Null entries are skipped; each remaining list deletes its own pages and rows
				// before the dictionary is emptied.
				if(null == m_listListPage[key])
				{
					continue;
				}
				
				m_listListPage[key].Delete();
			}
			m_listListPage.Clear();
		}
	}
	private void CheckSystemSwitch(System.Object objParam)
	{
		// Closes the screen whenever the server turns this system's switch off.
		if(!ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.OneMoneyWin ))
		{
			OnCloseActivity(null);
		}
	}
	private void CheckActivityBtn(System.Object objParam)
	{
		if (null == objParam)
		{
			return;
		}
		
		SCActivityButtonStateMsg activityButtonState = (SCActivityButtonStateMsg)objParam;
		if (null == activityButtonState)
		{
			return;
		}
		
		// Closes only when the system switch is on but the LUCK_DEPOSER button is reported closed.
		// The switch-off case is left to CheckSystemSwitch.
		for (int i = 0; i < activityButtonState.ActivityButtonStateList.Count; i++)
		{
			ActivityButtonState buttonState = activityButtonState.ActivityButtonStateList[i];
			switch(buttonState.ButtonType)
			{
			case EActivityButtonType.LUCK_DEPOSER:
				if (ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.OneMoneyWin ) && !buttonState.IsOpen)
				{
					OnCloseActivity(null);
				}
				break;
			}
		}
	}
   
	#endregion

	#region WaitingGroup
	//显示or关闭loading中遮挡界面
	public void ShowWaiting(bool isShow)
	{
		// Shown while the activity is in PREPARE; see OnUpdateOneMoneyAllInfos.
		m_UIData.waitingGroup_Active = isShow;
	}
	#endregion
	#region 说明层处理
	//清除幸运排行表相关
	private void clearLuckList()
	{
		// Deletes each row's cloned object before emptying the list, so repeated rebuilds do not
		// pile up clones under the grid.
		for(int i=0, iMaxNum=_luckList.Count ; i < iMaxNum; i++)
		{
			OneMoneyRankItem_UIData saveViewData = _luckList[i];
			if(null == saveViewData)
			{
				continue;
			}
			
			saveViewData.Delete();
		}
		_luckList.Clear();
	}
	//设置幸运排行表
	private void showLuckList(List<DeposerLuckRank> pLuckList)
	{
		// A null list leaves the current rows in place. An empty list clears them and shows
		// nothing.
		if(null == pLuckList)
		{
			return;
		}
		
		if(null != m_UIData.dragPanel_helpBook && _luckList != null && _luckList.Count > 0)
		{
			// When rows from an earlier build exist, vertical bounds restriction on the rank drag
			// panel is turned off before the rows are replaced.
			m_UIData.dragPanelRank.RestrictWithoutBoundsV(false);
		}
		
		clearLuckList();
		//排行项滚动
		if(null == m_UIData.OneMoneyRankGrid || null == m_UIData.OneMoneyRankItemTemplate)
		{
			return;
		}
		
		// Rows are added to _luckList only when the entry is non-null and the clone has an
		// add-friend object. The grid is repositioned once after all rows exist.
		for(int i=0, iMaxNum=pLuckList.Count; i < iMaxNum; i++)
		{
			//产生记录项
			GameObject item = NGUITools.AddCloneChild(m_UIData.OneMoneyRankGrid.gameObject, m_UIData.OneMoneyRankItemTemplate, false);
			
			OneMoneyRankItem_UIData itemCopy = new OneMoneyRankItem_UIData();
			itemCopy.Init(item);
			DeposerLuckRank listInfo = pLuckList[i];
			if(null == listInfo || null == itemCopy.addFriendGo)
			{
				continue;
			}
			itemCopy.showInfo(listInfo,false);
			_luckList.Add(itemCopy);
		}
		m_UIData.OneMoneyRankGrid.Reposition();
	}
	//帮助TIP相关
	private void clearHelpList()
	{
		for(int i=0, iMaxNum=m_helpItemList.Count ; i < iMaxNum; i++)
		{
			OneMoneyTipItem_UIData saveViewData = m_helpItemList[i];
			if(null == saveViewData)
			{
				continue;
			}
			
			saveViewData.Delete();
		}
		m_helpItemList.Clear();
	}
	/// <summary>
	/// Rebuilds the help rows from a list of strings. It follows the same clear, clone and
	/// reposition order as showLuckList; a row is tracked only when its string and text widget are
	/// present.
	/// </summary>
	private void showHelpList(List<string> pHelpList)
	{
		if(null == pHelpList)
		{
			return;
		}
		
		if(null != m_UIData.dragPanel_helpBook && m_helpItemList != null && m_helpItemList.Count > 0)
		{
			m_UIData.dragPanel_helpBook.RestrictWithoutBoundsV(false);
		}
		
		clearHelpList();
		//帮助项滚动
		if(null == m_UIData.grid_helpBook || null == m_UIData.tipItemTemplate)
		{
			return;
		}
		
		for(int i=0, iMaxNum=pHelpList.Count; i < iMaxNum; i++)
		{
			//产生记录项
			GameObject item = NGUITools.AddCloneChild(m_UIData.grid_helpBook.gameObject, m_UIData.tipItemTemplate, false);
			
			OneMoneyTipItem_UIData itemCopy = new OneMoneyTipItem_UIData();
			itemCopy.Init(item);
			string listInfo = pHelpList[i];
			if(null == listInfo || null == itemCopy.infoTxt)
			{
				continue;
			}
			itemCopy.showInfo(listInfo);
			m_helpItemList.Add(itemCopy);
		}	
		m_UIData.grid_helpBook.Reposition();
	}
	

	//购买道具信息
	private void ShowBuyPanel(DeposerInfo info,int bet = 1)
	{
		// A positive ItemTimeType shows the item's time limit as the label; otherwise the label
		// shows the item count.
		if(info.ItemTimeType > 0)
			m_UIData.buyPanelItem.Init(info.ItemId, GlobalFunction.GetTimeLimitStr(info.ItemTime),(UIItemContent.ItemCategory )info.ItemType);
		else
			m_UIData.buyPanelItem.Init(info.ItemId, info.ItemNumber.ToString(),(UIItemContent.ItemCategory )info.ItemType);
		UpdateBuyInfo(info,bet);
	}
	
	//刷新购买界面信息
	private void UpdateBuyInfo(DeposerInfo info,int bet = 1)
	{
		// Share counts are turned into diamond amounts by multiplying by UnitPrice. With UnitPrice
		// 2, BetingNum 30 and TotalBetNum 100, the status reads 60 of 200 and the bar fills to
		// 0.3.
		int unitPrice =info.UnitPrice;
		int buyNum = bet;
		int currBetNum = info.BetingNum * unitPrice;
		int totalBetNum = info.TotalBetNum * unitPrice;
		int deltaBetNum = totalBetNum - currBetNum;
		
		int curPlayerBetNum = (int)(info.PlayerBetNumber * unitPrice);
		// This is the player's remaining allowance, not their total. With PlayerBetNumber 3,
		// PlayerTotelBetNumber 10 and UnitPrice 2, it shows 6 spent and 14 left.
		int totalPlayerBetNum = (int)(info.UnitPrice * (info.PlayerTotelBetNumber - info.PlayerBetNumber));
		m_UIData.BetnowTxt.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_BET_ITEM_NUM, curPlayerBetNum);
		m_UIData.BettotalTxt.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_BET_ITEM_NUM, totalPlayerBetNum);
		
		m_UIData.diamondStatusTxt.text = StringFormat.Format(MESSAGE_ID.COURSE_DAILYTIMES, currBetNum, totalBetNum);
		
		m_UIData.progressSprite.fillAmount =currBetNum / (float)totalBetNum;
		// The price is shares chosen times unit price; for example, 4 shares at 2 costs 8.
		m_UIData.buyPriceLabel.text = (buyNum * unitPrice).ToString();
		m_UIData.diamondTxt.text = Bag.Instance.Diamond.ToString();

		m_UIData.BetnumTxt.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_BUY_BETNUM,bet);

	}
	//购买界面点减号
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnAddDecStep")]
	private void OnAddDecStep(MonoToScriptBase MonoParam)
	{
		DeposerInfo info = OneMoneyMgr.GetInstance()._currBuyInfo;
		if(info == null)
			return;
		// The count never drops below 1, so the dialog always prices at least one share.
		if(OneMoneyMgr.GetInstance()._currBuyCount <= 1)
			return;
		OneMoneyMgr.GetInstance()._currBuyCount = UnityEngine.Mathf.Max(OneMoneyMgr.GetInstance()._currBuyCount - 1,1);
		UpdateBuyInfo(info,OneMoneyMgr.GetInstance()._currBuyCount);
	}
	//购买界面点加号
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnAddInCrsStep")]
	private void OnAddInCrsStep(MonoToScriptBase MonoParam)
	{
		DeposerInfo info = OneMoneyMgr.GetInstance()._currBuyInfo;
		if(info == null)
			return;

		int playerBetNum = info.PlayerBetNumber + OneMoneyMgr.GetInstance()._currBuyCount;
		// Refuses to grow past the pool's space. With TotalBetNum 100 and BetingNum 98, a count of
		// 1 may become 2, but a count of 2 is refused because 98 + 2 reaches 100.
		if(info.BetingNum + OneMoneyMgr.GetInstance()._currBuyCount >= info.TotalBetNum)
		{
			string str = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ONEMONEY_BET_TRUE_MAX);
			MessageBox.Instance.CreateMsgBoxOnlyBtn(str, null, null);
			return;
		}


		int vip = PlayerControl.GetInstance().ControlPlayer.VipLvl;
		int maxVip = DataLoader.GetInstance().mVipPrevilegeMap.VVIPPrivilege.Count;
		string strMsg = string.Empty;
		// At or above the top VIP level, the plain maximum message is used. Otherwise the message
		// cites the next level, capped at the top level count.
		if(vip >= maxVip)
		{
			strMsg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ONEMONEY_BET_TRUE_MAX);
		}
		else
		{
			strMsg = StringFormat.Format(MESSAGE_ID.ONEMONEY_BET_MAX, playerBetNum, UnityEngine.Mathf.Min(vip + 1, maxVip));
		}
		


		
		// Refuses when the shares already held plus the current count reach the personal cap.
		if(playerBetNum >= info.PlayerTotelBetNumber)
		{
			MessageBox.Instance.CreateMsgBoxOnlyBtn(strMsg, null, null);
			return;
		}
		
		// Also clamps to the remaining personal allowance (PlayerTotelBetNumber minus
		// PlayerBetNumber).
		OneMoneyMgr.GetInstance()._currBuyCount = UnityEngine.Mathf.Min(OneMoneyMgr.GetInstance()._currBuyCount + 1 , (info.PlayerTotelBetNumber - info.PlayerBetNumber));

		UpdateBuyInfo(info,OneMoneyMgr.GetInstance()._currBuyCount);
	}
	#endregion
	#region 我的奖励
	private void clearResultList()
	{
		for(int i=0, iMaxNum=m_ResultItemList.Count ; i < iMaxNum; i++)
		{
			ResultItem_UIData saveViewData = m_ResultItemList[i];
			if(null == saveViewData)
			{
				continue;
			}
			
			saveViewData.Delete();
		}
		m_ResultItemList.Clear();
	}
	//设置奖励表
	private void showResult()
	{

		// Nothing is shown when the manager holds no rewards.
		List<DeposerResult> infoList = OneMoneyMgr.GetInstance()._rewardList;
		if(infoList == null)
			return;
		if(infoList.Count <= 0)
		{
			 return;
		}
		m_UIData.ResultPanel_Active = true;
		if(null != m_UIData.ResultDragPanel && m_ResultItemList != null && m_ResultItemList.Count > 0)
		{
			m_UIData.ResultDragPanel.RestrictWithoutBoundsV(false);
		}

		// The title is formatted from the last open date and round count kept by the manager.
		m_UIData.ResultPanelTitle.text = OneMoneyMgr.GetInstance().FormatOpenDate(OneMoneyMgr.GetInstance()._lastOpenDate,OneMoneyMgr.GetInstance()._lastTimes, MESSAGE_ID.ONEMONEY_RESULT_TITLE);
		
		//滚动
		clearResultList();
		if(null == m_UIData.ResultListGrid || null == m_UIData.tipItemTemplate)
		{
			return;
		}
		
		bool hasSucc = false;
		for(int i=0, iMaxNum=infoList.Count; i < iMaxNum; i++)
		{
			//产生记录项
			GameObject item = NGUITools.AddCloneChild(m_UIData.ResultListGrid.gameObject, m_UIData.ResultItemTemplate, false);
			
			ResultItem_UIData itemCopy = new ResultItem_UIData();
			itemCopy.Init(item);
			DeposerResult listInfo = infoList[i];
			// The success group shows when any reward has a PrizeState above 0; otherwise the fail
			// group shows.
			if(listInfo.PrizeState > 0)
			{
				hasSucc = true;
			}
			if(null == listInfo)
			{
				continue;
			}
			itemCopy.showInfo(listInfo);
			m_ResultItemList.Add(itemCopy);
		}
		m_UIData.resultSuccGroup_Active = hasSucc;
		m_UIData.resultFailGroup_Active = !hasSucc;
		m_UIData.ResultListGrid.Reposition();
		// The detail and buy panels are closed so the result panel is shown alone.
		OnCloseDetail(null);
		OnCloseAward(null);

	}

	#endregion
	#region 物品详情
	public void SetDetailInfo(DeposerInfo item)
	{
		if (null == item)
		{
			return;
		}

		string itemName = string.Empty;
		string tipsInfo = string.Empty;
		// Fills the name and tip text for the item id; only the tip text is used below.
		Item.GetItemInfo(item.ItemId, out itemName, out tipsInfo);
		
		if (null != m_UIData.TipInstructionTxt)
		{
			m_UIData.TipInstructionTxt.text = tipsInfo;
		}
		
		//物品文字
		if (null != m_UIData.itemDetailTip)
		{
			m_UIData.itemDetailTip.Init(item.ItemId, "0", PrizeTypeBase.ITEMPRIZE);
		}
		
		if (null != m_UIData.tipEvolutionGO)
		{
			bool isEvolveItem = false;
			// The evolution marker shows only for avatar items whose base data has EvoLevelMax
			// above 0.
			if (Item.IsAvatar(item.ItemId))
			{
				BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(item.ItemId);
				if (null != baseAvatar)
				{
					isEvolveItem = baseAvatar.EvoLevelMax > 0;
				}
			}
			
			m_UIData.tipEvolutionGO.SetActive(isEvolveItem);
		}
		
		//设置贺卡图片
		if (null != m_UIData.tipGiftTagGo)
		{
			// The gift tag is active when the mall state check for GIFT on the item's
			// AttributeFlag returns false.
			m_UIData.tipGiftTagGo.SetActive(!Mall.GetMallItemState(item.AttributeFlag, MallItemState.GIFT));
		}
		
		if (null != m_UIData.tipTagGrid)
		{
			// The tag grid is repositioned after toggling, so the visible tags close up.
			m_UIData.tipTagGrid.Reposition();
		}
		
		
	}
	#endregion
	
	#region 消息响应处理
	//UI语言信息的处理里
	private void OnUpdateOneMoneyAllInfos(System.Object objParam)
	{
		// The event carries a boxed bool that says whether to show the result panel. Any other
		// payload makes the unboxing throw.
		bool isWin = (bool)objParam;
		//界面
		if (OneMoneyMgr.GetInstance()._oneMoneyList.Count > 0)
		{
			m_UIData.UpdateView();
		}
		// When the activity is ENDING, the buy, rank, detail and item tip panels close. Help and
		// result panels are left as they are.
		if(OneMoneyMgr.GetInstance().ActivityState == DeposerActivityState.ENDING)
		{
			m_UIData.awardTipGo_Active = false;
			m_UIData.OneMoneyBuyPanel_Active = false;
			m_UIData.OneMoneyRankPanel_Active = false;
			m_UIData.detailPanel_Active = false;
		}
		ShowWaiting(OneMoneyMgr.GetInstance().ActivityState == DeposerActivityState.PREPARE);

		if(_timerTag > 0)
		{
			TimeMgr.Instance.unRegister(_timerTag);
			_timerTag = 0;
		}
		//刷新时间
		Debug.Log("register:" + (int)OneMoneyMgr.GetInstance()._leftTime);
		// Records the start time that timerUpdate measures against. The countdown is re-registered
		// on every refresh with the manager's remaining time and a 10-second interval.
		m_UIData.m_timeBegin = Time.realtimeSinceStartup;
		_timerTag = TimeMgr.Instance.register((int)OneMoneyMgr.GetInstance()._leftTime , 10f, m_UIData.timerUpdate, true);
		
		//滚动条
		SetupScrollTxt();
		if (isWin)
		{
			m_UIData.ResultPanel_Active = true;
			showResult();
		}
	}
	private void SetupScrollTxt()
	{
		// When the manager asks for old messages to be dropped, the flag is set for the first
		// added message and the request is consumed.
		if(OneMoneyMgr.GetInstance().BNeedClearOldMsg)
		{
			m_UIData.scrollTxt.breakWhenAddText = true;
			OneMoneyMgr.GetInstance().BNeedClearOldMsg = false;
			
		}
		m_UIData.scrollTxt.Clear();
		List<DeposerScroller> scrolllist = OneMoneyMgr.GetInstance()._scrollTxtList;
		if(scrolllist != null && scrolllist.Count >0)
		{
			// The flag is cleared after the first message, so only that one breaks into the
			// running text. When the ticker finishes, AfterScollEnd rebuilds it from the same
			// list, making it loop.
			for(int i=0;i < scrolllist.Count;i++)
			{
				AddOneScrollMsg(scrolllist[i]);
				m_UIData.scrollTxt.breakWhenAddText = false;
			}
			m_UIData.scrollTxt.onScrollEndCallBack = AfterScollEnd;
		}
		// Cleared again in case the list was empty and the loop never ran.
		m_UIData.scrollTxt.breakWhenAddText = false;
	}
	private void AfterScollEnd()
	{
		SetupScrollTxt();
	}
	private void AddOneScrollMsg(DeposerScroller s)
	{
		string itemName = UIItemContent.GetItemName(s.ItemId , (UIItemContent.ItemCategory )s.ItemType);
		
	    TopSystemNoticeFormatData broadcastNotice = new TopSystemNoticeFormatData();
		// The message ID depends on BNewMsg; either form takes the player name and the item name.
		// Each notice scrolls once.
		itemName = StringFormat.Format(OneMoneyMgr.GetInstance().BNewMsg ? MESSAGE_ID.ONEMONEY_WIN_SCROLL_NEW : MESSAGE_ID.ONEMONEY_WIN_SCROLL , s.PlayerName , itemName);

		broadcastNotice.Notice = itemName;
		broadcastNotice.repetCount = 1;
		m_UIData.scrollTxt.AddText(broadcastNotice);
		m_UIData.scrollTxt.Visible = true;
		
	}
	//购买结果回应界面
	private void OnUpdateBuyResult(System.Object objParam)
	{
		// A true payload shows the cost saved as _lastCost by OnClickBuy.
		bool bSuc = Convert.ToBoolean(objParam);
		if(bSuc)
		{
			string message = StringFormat.Format(MESSAGE_ID.ONEMONEY_SUCCESS_TEXT,OneMoneyMgr.GetInstance()._lastCost);
			MessageBox.Instance.CreateMsgBoxOnlyBtn(message, null, null);			
		}
		m_UIData.OneMoneyBuyPanel_Active = false;
		m_UIData.UpdateView();

		// When a new winner message is pending, the ticker is either rebuilt from the full list or
		// has the manager's current message appended. The pending flag is then consumed.
		if(OneMoneyMgr.GetInstance().BHasNewMsg)
		{
			if(OneMoneyMgr.GetInstance().BNeedClearOldMsg)
			{
				SetupScrollTxt();
			}
			else
			{
				AddOneScrollMsg(OneMoneyMgr.GetInstance().CurScroller);
			}
			OneMoneyMgr.GetInstance().BHasNewMsg = false;
		}
	}
	//更新幸运排行榜
	private void OnUpdateOneMoneyLuckInfos(System.Object objParam)
	{
		List<DeposerLuckRank> luckList = (List<DeposerLuckRank>)objParam;
		if(luckList == null)
		{
			return;
		}
		
		// An empty rank reply leaves the rank panel closed.
		if(luckList.Count <= 0)
		{
			return ;
		}
		
		m_UIData.OneMoneyRankPanel_Active = true;
		showLuckList(luckList);
	}
	#endregion
	
	#region 按钮响应处理
	//关闭活动 - END
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnCloseActivity")]
	public void OnCloseActivity(MonoToScriptBase pMonoParam)
	{
		// The countdown is cancelled before leaving, so timerUpdate stops writing to this screen.
		if(_timerTag > 0)
		{
			TimeMgr.Instance.unRegister(_timerTag);
			_timerTag = 0;
		}
		DynamicUI.GetInstance().ReturnToRootUI();
		// Returns to the root UI, then lets the auto-show queue open its next UI.
		AutoShowUIMgr.GetInstance().CheckAutoShowNextUI();
	}
	
	//关闭&&打开 说明层 
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnClickHelp")]
	private void OnClickHelp(MonoToScriptBase pMonoParam)
	{
		m_UIData.OneMoneyTipPanel_Active = true;
		showHelpList(HelpInfoMgr.GetInstance().GetOneMoneyHelpList());		
	}
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnCloseHelp")]
	private void OnCloseHelp(MonoToScriptBase pMonoParam)
	{
		clearHelpList();
		m_UIData.OneMoneyTipPanel_Active = false;
	}
	//点购买item 显示购买项
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnClickAward")]
	private void OnClickAward(MonoToScriptBase pMonoParam)
	{
		// Purchases open only while the activity is in GOING.
		if(OneMoneyMgr.GetInstance().ActivityState != DeposerActivityState.GOING)
		{
			return;
		}
		if (null == pMonoParam)
		{
			return;
		}

		int idx = pMonoParam.GetProgramParam1Int();
		m_curBuyIndex = idx;
		DeposerInfo info = OneMoneyMgr.GetInstance().GetWardInfoByIndexKey(idx);
		
		if(info == null)
			return;
		// A pool whose state is not the default value, or whose shares are all taken, is reported
		// as finished.
		if(info.State != default(ShowState) || info.BetingNum >= info.TotalBetNum)
		{
			MessageBox.Instance.CreateMsgBoxOnlyBtn(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ONEMONEY_IMTE_FINISH2), null, null);
			return;
		}
		// The personal cap is already reached. The message follows the same VIP wording rules as
		// OnAddInCrsStep.
		if(info.PlayerTotelBetNumber <= info.PlayerBetNumber)
		{
			int vip = PlayerControl.GetInstance().ControlPlayer.VipLvl;
			int maxVip = DataLoader.GetInstance().mVipPrevilegeMap.VVIPPrivilege.Count;
			string strMsg = string.Empty;
			if(vip >= maxVip)
			{
				strMsg = StringFormat.Format(MESSAGE_ID.ONEMONEY_BET_TRUE_MAX);
			}
			else
			{
				strMsg = StringFormat.Format(MESSAGE_ID.ONEMONEY_BET_MAX, info.PlayerBetNumber, UnityEngine.Mathf.Min(vip + 1, maxVip));
			}
			MessageBox.Instance.CreateMsgBoxOnlyBtn(strMsg, null, null);
			return;
		}
		
		// Loads this pool into the shared buy state and starts the dialog at one share.
		OneMoneyMgr.GetInstance()._currBuyInfo = info;
		m_UIData.OneMoneyBuyPanel_Active = true;
		m_UIData.inputTxt.text = "1";
		OneMoneyMgr.GetInstance()._currBuyCount = 1;		
		OneMoneyMgr.GetInstance()._currCheckBetIdx = idx;
		ShowBuyPanel(info,1);
		// These handlers capture this pool's info, so they keep acting on it until the next click
		// replaces them. Typed text is checked against GetCanBuyNum; when the allowance is 0, the
		// field is rewritten to "0".
		m_UIData.inputTxt.onTxtChanged = (string str)=>{
			if(info == null)
				return;
			int inPutNum = GlobalFunction.ParseInt(str);
			int canBet = GetCanBuyNum(info,inPutNum);
			if(canBet < 0)
				canBet = 1;
			if(canBet < 1)
				m_UIData.inputTxt.text = canBet.ToString();
		};
		m_UIData.inputTxt.onSubmit = (string strNum)=>{
			int outNum = 0;
			if(info == null)
			{
				Debug.Log("info is null !");
				return;
			}

			int num = GlobalFunction.ParseInt(strNum);
			int canBetNum = GetCanBuyNum(info,num);
			if(canBetNum < 0)
				canBetNum = 1;
			// Submitted counts are clamped to the allowance. With an allowance of 7, entering 12
			// stores 7 and rewrites the field, while entering 5 stores 5.
			if(num < canBetNum)
			{
				outNum = num;
				
			}						
			else
			{
				outNum = canBetNum;					
				m_UIData.inputTxt.text = canBetNum.ToString();
			}

			OneMoneyMgr.GetInstance()._currBuyCount = outNum;
			UpdateBuyInfo(info,OneMoneyMgr.GetInstance()._currBuyCount);

			
		};
		// Opening the keyboard resets the field to 1.
		m_UIData.inputTxt.onKeyboardShow = (UnityEngine.Rect rect)=>{
			m_UIData.inputTxt.text = "1";
		};
		
		
	}
	/// <summary>
	/// Allowance is the smaller of pool space and personal space. Example: TotalBetNum 100,
	/// BetingNum 30, PlayerBetNumber 3, PlayerTotelBetNumber 10 gives min(70, 7) = 7.
	/// </summary>
	private int GetCanBuyNum(DeposerInfo info,int buyNum)
	{
		int playerBetNum = info.PlayerBetNumber;	
		int canBetNum = System.Math.Min(info.TotalBetNum - info.BetingNum, info.PlayerTotelBetNumber - playerBetNum);
		return canBetNum;
	}
	//购买 关闭
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnCloseAward")]
	public void OnCloseAward(MonoToScriptBase pMonoParam)
	{
		// Puts the shared buy state back to one share and no checked pool, matching a fresh
		// dialog.
		m_UIData.inputTxt.text = "1";
		OneMoneyMgr.GetInstance()._currBuyCount = 1;
		
		OneMoneyMgr.GetInstance()._currCheckBetIdx = -1;

		m_UIData.OneMoneyBuyPanel_Active = false;
	}
	//确定购买
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnClickBuy")]
	private void OnClickBuy(MonoToScriptBase pMonoParam)
	{
		DeposerInfo info = OneMoneyMgr.GetInstance()._currBuyInfo;
		if(info == null)
			return;
		// Cost is count times unit price, for example 3 shares at 2 costs 6. Without enough
		// diamonds, a prompt offers the recharge screen.
		int needCost = OneMoneyMgr.GetInstance()._currBuyCount * info.UnitPrice;
		if(Bag.Instance.Diamond < needCost)
		{
			MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.ONEMONEY_DIAMOND_NOTENOUGH, GotoBuyDiamond);
			return;
		}
		// The cost is saved so OnUpdateBuyResult can quote it. The dialog stays open until that
		// reply arrives.
		OneMoneyMgr.GetInstance()._lastCost = needCost;		
		OneMoneyMgr.GetInstance().Send_CSOneMoneyBuy(OneMoneyMgr.GetInstance()._currBuyInfo.Index, OneMoneyMgr.GetInstance()._currBuyCount);
		
	}
	private void GotoBuyDiamond(bool bOK,System.Object param)
	{
		if (bOK)
		{
			//先关闭购买界面
			OnCloseAward (null);
			RechargeSystem.Instance.OpenRechargeUI (true, RechargeSystem.ExchargeFor.diamond);
		}
	}
	//点详情item 显示详情项
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnClickDetail")]
	private void OnClickDetail(MonoToScriptBase pMonoParam)
	{
		if (null == pMonoParam)
		{
			return;
		}
		
		int idx  = pMonoParam.GetProgramParam1Int();
		DeposerInfo info = OneMoneyMgr.GetInstance().GetWardInfoByIndexKey(idx);
		if(info == null)
			return;
		m_UIData.detailPanel_Active = true;
		OneMoneyMgr.GetInstance()._currCheckBetIdx = idx;//设置记录id
		if(info.ItemTimeType > 0)
			m_UIData.itemContentInfo.Init(info.ItemId, GlobalFunction.GetTimeLimitStr(info.ItemTime),(UIItemContent.ItemCategory )info.ItemType);
		else
			m_UIData.itemContentInfo.Init(info.ItemId, info.ItemNumber.ToString(),(UIItemContent.ItemCategory )info.ItemType);

		// Shows a participant count of 0 until OnRecvPageData writes the real count.
		m_UIData.betDetailDesc.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_DETAIL_DESC, 0);//显示参与人数
		
		//先删除其它
		foreach(int key in m_listListPage.Keys)
		{
			if(key == idx)
				continue;
			m_listListPage[key].Delete();	
		}

		//如果包含了 就更新列表
		if(m_listListPage.ContainsKey(idx))
		{
			if(m_listListPage[idx] != null)
				m_listListPage[idx].UpdateList(false);
		}
		
	}
	//关闭详情
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnCloseDetail")]
	private void OnCloseDetail(MonoToScriptBase pMonoParam)
	{
		m_UIData.detailPanel_Active = false;
		// Clears the checked pool so later page messages are not treated as belonging to it.
		OneMoneyMgr.GetInstance()._currCheckBetIdx = -1;//清除记录id
	}

	//点击幸运榜 -玩家排行
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnClickRank")]
	private void OnClickRank(MonoToScriptBase pMonoParam)
	{
		// Only sends the request. The panel opens when OneMoneyUpdateLuckInfo delivers a non-empty
		// list.
		OneMoneyMgr.GetInstance().Send_CSGetOneMoneyRank();
	}
	//关闭幸运榜
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnCloseRank")]
	private void OnCloseRank(MonoToScriptBase pMonoParam)
	{
		m_UIData.OneMoneyRankPanel_Active = false;
		// Rows are deleted on close; the next open rebuilds them from the server's reply.
		clearLuckList();		
	}

	//关闭我的奖励
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnCloseResult")]
	private void OnCloseResult(MonoToScriptBase MonoParam)
	{
		clearResultList();		
		m_UIData.ResultPanel_Active = false;
	}
	//关闭物品详情
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnHideAwardTip")]
	private void OnHideAwardTip(MonoToScriptBase MonoParam)
	{		
		m_UIData.awardTipGo_Active = false;
	}
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnShowAwardTip")]
	private void OnShowAwardTip(MonoToScriptBase MonoParam)
	{
		if(MonoParam == null)
		{
			return;
		}
		//显示物品详情
		int idx = MonoParam.GetProgramParam1Int();
		DeposerInfo info = OneMoneyMgr.GetInstance().GetWardInfoByIndexKey(idx);
		
		if(info == null)
			return;
		m_UIData.awardTipGo_Active = true;
		SetDetailInfo(info);
	}
	//跳转到邮件界面
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnGotoMail")]
	private void OnGotoMail(MonoToScriptBase MonoParam)
	{		
		//先关闭活动界面
		DynamicUI.GetInstance().ReturnToRootUI();
		MailLogic.Instance.OpenUI();
	}
    //显示玩家信息
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnShowPlayInfo")]
	private void OnShowPlayInfo(MonoToScriptBase pMonoParam)
	{
		if (null == pMonoParam)
		{
			return;
		}
		
		long CharID = pMonoParam.GetProgramParam1Long();		
		// The character id comes from the button's first program parameter.
		BusinessCardMgr.Instance.ShowBusinessCard(CharID,true);
	}
	//添加好友 - TIP层
	[MonoToScriptFunAttribute("GUIOneMoneyActivity.OnAddFriend")]
	private void OnAddFriend(MonoToScriptBase pMonoParam)
	{
		if (null == pMonoParam)
		{
			return;
		}
		
		long CharID = pMonoParam.GetProgramParam1Long();		
		// Sends the friend request and marks the matching rank rows at once, without waiting for
		// the BecomeFrien event.
		FriendLogicMain.Instance.Send_CSAddFriendMsg(CharID, EAddFriendUI.OneMoneyWin);
		RefreshOnAddFriend(CharID);
	}

	#endregion
	
}
