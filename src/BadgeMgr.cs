/*
 * Keeps the client's copies of the worn badges and the bag badges. It sits between the badge
 * screen, the confirmation boxes and the server messages, and it is reached through a lazily
 * created single instance. Put-on and put-off actions are checked locally, may ask the player to
 * confirm a money cost, and then send slot positions to the server. Rec_ handlers replace or patch
 * the two caches and push them to GUIBadge and to the player objects. The full bag is fetched
 * once, and Send_CSReqBadgeBagInfo serves the caches after that. Badge art is loaded
 * asynchronously onto player bones, and each callback is matched to its pending entry by badge id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;
using System.Runtime.CompilerServices;

public partial class BadgeMgr{

	/// <summary>
	/// Created on the first GetInstance call. The null check and the creation are not guarded by a
	/// lock.
	/// </summary>
	private static BadgeMgr m_instance;

	#region /*data*/
	
	/// <summary>
	/// Unlock tip text per slot position, filled from SCBadgeUnlockInfo replies. A second tap on
	/// the same locked slot shows the stored text and sends no request.
	/// </summary>
	private Dictionary<int, string> m_unlockMsgDic = new Dictionary<int, string>();
	/// <summary>
	/// Worn badges by slot position. Rec_SCBadgeBagInfo takes the server's list reference as is,
	/// and the same list object is handed to the player's business card info and badgeList.
	/// </summary>
	private List<IxbeLix.BadgeInfo> m_nowBadgeListCache;
	/// <summary>
	/// Bag badges. An entry is removed when an update for its position carries BadgeId 0.
	/// </summary>
	private List<IxbeLix.BadgeInfo> m_bagBadgeListCache;
	/// <summary>
	/// Ids of badges that arrive before the first full bag fetch. Rec_SCBadgeBagInfo uses them to
	/// set IsNew on matching bag entries, then clears the list.
	/// </summary>
	private List<int> m_newBadgesList = new List<int>();

	/// <summary>
	/// Set by the first SCBadgeBagInfo reply and cleared by Dispose. It decides whether
	/// Send_CSReqBadgeBagInfo asks the server or only refreshes the UI.
	/// </summary>
	private bool m_hasInitData;
	/// <summary>
	/// Set each time SCAddBadgeInfo delivers a badge. Only SetHasGetNewBadgeState clears it.
	/// </summary>
	private bool m_hasGetNewBadge;
	
	#endregion
	
	
	#region /*export*/
	
	public static BadgeMgr GetInstance()
	{
		if (m_instance == null)
		{
			m_instance = new BadgeMgr();
		}
		
		return m_instance;
	}
	
	public void SetHasGetNewBadgeState( bool hasGet )
	{
		m_hasGetNewBadge = hasGet;
	}
	
	public bool GetHasGetNewBadgeState()
	{
		return m_hasGetNewBadge;
	}
	
	public List<IxbeLix.BadgeInfo> nowBadgeInfoList
	{
		get{ return m_nowBadgeListCache; }
		// This replaces the cache reference only. Holders of the old list, such as the player's
		// business card info, keep the old list until they are assigned again.
		set{ m_nowBadgeListCache = value; }
	}
	
	public List<IxbeLix.BadgeInfo> bagBadgeInfoList
	{
		get{ return m_bagBadgeListCache; }
	}
	
	/// <summary>
	/// Returns the worn slot selected in the open badge screen, or null when that screen is not
	/// open.
	/// </summary>
	private UIBadgeItem GetSelectNowBadge()
	{
		GUIBadge theBadgeUI = DynamicUI.GetInstance().BadgeUI;
		if( theBadgeUI != null )
		{
			return theBadgeUI.selectNowBadge;
		}
		return null;
	}

	public void ShowUI()
	{
		// Every other dynamic UI is destroyed first, so the badge screen opens as the only Main
		// view.
		DynamicUI.GetInstance().DestroyAllUI();
		DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.BadgeUI, GUIBase.EUIShowType.Main);
	}
	
	public void ValidPutOnBadge( List<IxbeLix.BadgeInfo> infoList )
	{
		// One entry, or an empty list, goes to ValidOneBadge, which shows a tip when there is no
		// badge.
		if( infoList.Count > 1 )
		{
			ValidMoreBadge(infoList);
		}
		else
		{
			ValidOneBadge(infoList);
		}
	}
	
	private void ValidMoreBadge( List<IxbeLix.BadgeInfo> infoList )
	{
		List<short> posList = new List<short>();
		List<IxbeLix.BadgeInfo> costInfoList = new List<IxbeLix.BadgeInfo>();
		// Entries with HasPutOn are paid and count toward the cost. Every non-null entry adds its
		// position. Example: 3 entries, 2 paid costing 50 and 30, give a message formatted with
		// (3, 2, 80).
		for( int i = 0, icount = infoList.Count; i < icount; ++i )
		{
			IxbeLix.BadgeInfo theInfo = infoList[i];
			if( theInfo != null )
			{
				if( theInfo.HasPutOn )
				{
					costInfoList.Add(theInfo);
				}
				posList.Add(theInfo.Position);
			}
		}
		if( costInfoList.Count > 0 )
		{
			string theTipTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.BADGE_PUTON_MORE_COST_CONFIRM);
			int allCost = GetPutOnCost(costInfoList);
			string theMsg = StringFormat.Format(theTipTxt, infoList.Count, costInfoList.Count, allCost);
			// The original infoList is passed as the callback parameter, and PutOnConfirmCallBack
			// rebuilds the position list from it.
			MessageBox.Instance.CreateMsgBox( theMsg, PutOnConfirmCallBack, infoList, MessageBox.MessageBoxType.None);
		}
		else
		{
			// When no entry is paid, no confirmation appears: a free-use tip shows and the
			// positions go straight to the server.
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Badge_FirstUse_Free, 2f);
			Send_CSPutOnBadge(posList);
		}
	}
	
	/// <summary>
	/// Adds up PutOnMoneyCost from each badge's config. Null entries and ids with no config add 0.
	/// </summary>
	private int GetPutOnCost( List<IxbeLix.BadgeInfo> costList )
	{
		int cost = 0;
		for( int i = 0, icount = costList.Count; i < icount; ++i )
		{
			IxbeLix.BadgeInfo theInfo = costList[i];
			if( theInfo != null )
			{
				Badge theBadge = DataLoader.GetInstance().GetBadge(theInfo.BadgeId);
				if( theBadge != null )
				{
					cost += theBadge.PutOnMoneyCost;
				}
			}
		}
		return cost;
	}

	private void ValidOneBadge( List<IxbeLix.BadgeInfo> infoList )
	{
		IxbeLix.BadgeInfo theInfo = null;
		if( infoList.Count > 0 )
		{
			theInfo = infoList[0];
		}

		// Covers both an empty list and a null first entry.
		if( theInfo == null )
		{
			MessageBox.Instance.CreateTipBox(MESSAGE_ID.BADGE_PUTON_TIPS1);
			return;
		}
		if( theInfo.HasPutOn )
		{
			Badge theBadge = DataLoader.GetInstance().GetBadge(theInfo.BadgeId);
			// When the badge has no config entry, nothing is shown and nothing is sent.
			if( theBadge != null )
			{
				string theTipTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.BADGE_PUTON_COST_CONFIRM);
				string theMsg = StringFormat.Format(theTipTxt, theBadge.PutOnMoneyCost);
				MessageBox.Instance.CreateMsgBox( theMsg, PutOnConfirmCallBack, infoList, MessageBox.MessageBoxType.None);
			}
		}
		else
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Badge_FirstUse_Free, 2f);
			List<short> posList = new List<short>();
			posList.Add(theInfo.Position);
			Send_CSPutOnBadge(posList);
		}
	}
	
	/// <summary>
	/// Cancel does nothing. On OK, each entry whose time has run out empties the worn slot at the
	/// same position in the local cache (BadgeId and ValidTime set to 0). Every non-null position
	/// is still sent.
	/// </summary>
	private void PutOnConfirmCallBack(bool bOK, object param)
    {
		if (!bOK)
		{
			return;
		}
		// param is the same list that ValidMoreBadge or ValidOneBadge passed to CreateMsgBox.
		List<IxbeLix.BadgeInfo> allInfoList = param as List<IxbeLix.BadgeInfo>;
		List<short> posList = new List<short>();
		for( int i = 0, icount = allInfoList.Count; i < icount; ++i )
		{
			IxbeLix.BadgeInfo curInfo = allInfoList[i];
			if( curInfo != null )
			{
				if( VerifyBadgeExpire(curInfo) )
				{
					IxbeLix.BadgeInfo theInfo = m_nowBadgeListCache.Find(info =>
					{
						return  info.Position == curInfo.Position;
					});
					if( theInfo != null )
					{
						theInfo.BadgeId = 0;
						theInfo.ValidTime = 0;
					}
				}
				posList.Add(curInfo.Position);
			}
		}
		Send_CSPutOnBadge(posList);
	}

	public void ValidPutOffBadge()
	{
		// The checks run in order: a worn slot is selected, the bag has room, the bag holds no
		// badge with the same id, and then the PutOffMoneyCost is confirmed.
		UIBadgeItem nowBadge = GetSelectNowBadge();
		if( nowBadge == null || nowBadge.badgeInfo == null )
		{
			MessageBox.Instance.CreateTipBox(MESSAGE_ID.BADGE_PUTOFF_TIPS1);
			return;
		}

		// HasEmptyPostion shows its own tip when the bag is full.
		if( !HasEmptyPostion() )
		{
			return;
		}

		bool hasSameBadge = m_bagBadgeListCache.Exists(info =>
		{
			return info.BadgeId == nowBadge.badgeInfo.BadgeId;
		});

		if( hasSameBadge )
		{
			MessageBox.Instance.CreateTipBox(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.BADGE_PUTOFF_TIPS2));
			return;
		}

		Badge theBadge = DataLoader.GetInstance().GetBadge(nowBadge.badgeInfo.BadgeId);
		if( theBadge != null )
		{
			string theTipTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.BADGE_PUTOFF_COST_CONFIRM);
			string theMsg = StringFormat.Format(theTipTxt, theBadge.PutOffMoneyCost);
			MessageBox.Instance.CreateMsgBox( theMsg, PutOffConfirmCallBack, nowBadge, MessageBox.MessageBoxType.None);
		}
	}
	
	private void PutOffConfirmCallBack(bool bOK, object param)
    {
		if (!bOK)
		{
			return;
		}
		// param is the UIBadgeItem that ValidPutOffBadge handed to CreateMsgBox.
		UIBadgeItem nowBadge = (UIBadgeItem)param;
		// If the worn badge's time has run out, no request is sent. Instead the bag entry at the
		// worn badge's position is emptied locally and the slot item is redrawn from it.
		if( nowBadge != null && VerifyBadgeExpire(nowBadge.badgeInfo) )
		{
			IxbeLix.BadgeInfo bagBadgeInfo = m_bagBadgeListCache.Find(info =>
			{
				return info.Position == nowBadge.badgeInfo.Position;
			});
			if( bagBadgeInfo != null )
			{
				bagBadgeInfo.BadgeId = 0;
				bagBadgeInfo.ValidTime = 0;
				nowBadge.Clear();
				nowBadge.Update(bagBadgeInfo);
			}
		}
		else
		{
			// Sends the slot position held by the UI item, then clears the bag selection.
			Send_CSPutOffBadge( nowBadge.pos );
			GUIBadge theBadgeUI = DynamicUI.GetInstance().BadgeUI;
			if( theBadgeUI != null )
			{
				theBadgeUI.ClearBagBadgeSelectedState();
			}
		}
	}

	private bool HasEmptyPostion()
	{
		GUIBadge theBadgeUI = DynamicUI.GetInstance().BadgeUI;
		if( theBadgeUI == null ) return false;

		// There is room when the bag count is below the capacity the UI reports. Example: 19
		// entries with a capacity of 20 gives true. With the UI closed the method returns false
		// and shows no tip.
		bool hasEmpty = m_bagBadgeListCache.Count < theBadgeUI.GetBadgeBagCount();
		if( !hasEmpty )
		{
			MessageBox.Instance.CreateTipBox(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.BADGE_CANNOT_PUTOFF));
		}
		else
		{
			theBadgeUI.CheckBagListCount();
		}

		return hasEmpty;
	}

	public void CheckUnlockPostion( int pos )
	{
		// Only a server reply with a lock message fills the cache, so an unlocked slot is asked
		// about again each time.
		if (m_unlockMsgDic.ContainsKey(pos))
		{
			MessageBox.Instance.CreateTipBox(m_unlockMsgDic[pos]);
		}
		else
		{
			Send_CSReqBadgeUnlockInfo(pos);
		}
	}

	public void CheckAllBadgeTimeValidity()
	{
		RemoveTheExpireBadge(m_nowBadgeListCache);
		RemoveTheExpireBadge(m_bagBadgeListCache);
	}

	private void RemoveTheExpireBadge( List<IxbeLix.BadgeInfo> list )
	{
		// The loop runs backwards so that RemoveAt does not shift entries that are still to be
		// visited.
		for( int i = list.Count - 1; i >= 0; --i )
		{
			IxbeLix.BadgeInfo info = list[i];
			if( info.ValidTime > 0 && VerifyBadgeExpire(info) )
			{
				list.RemoveAt(i);
			}
		}
	}

	private bool VerifyBadgeExpire( IxbeLix.BadgeInfo info )
	{
		// A ValidTime of 0 or less means the badge never expires.
		if( info.ValidTime <= 0 )
		{
			return false;
		}

		int curTimeStamp = MathUtility.GetTimeStamp();

		// The badge counts as expired from the exact timestamp onward. Example: ValidTime 1000 at
		// time 1000 returns true. ValidTime and GetTimeStamp are compared directly, so they must
		// use the same scale.
		return curTimeStamp >= info.ValidTime;
	}

	public void SetAllBadgeIsnotNew()
	{
		// Does nothing until the bag data has arrived.
		if( m_bagBadgeListCache == null ) return;

		for( int i = 0, iCount = m_bagBadgeListCache.Count; i < iCount; ++i )
		{
			IxbeLix.BadgeInfo theInfo = m_bagBadgeListCache[i];
			if( theInfo != null && theInfo.IsNew )
			{
				theInfo.IsNew = false;
			}
		}
	}
	
	/// <summary>
	/// The caches are cleared in place, so a list shared with the player becomes empty there as
	/// well.
	/// </summary>
	public void Dispose()
	{
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.BadgeUI);
		
		if( m_unlockMsgDic != null )
		{
			m_unlockMsgDic.Clear();
		}
		if( m_nowBadgeListCache != null )
		{
			m_nowBadgeListCache.Clear();
		}
		if( m_bagBadgeListCache != null )
		{
			m_bagBadgeListCache.Clear();
		}
		if( m_newBadgesList != null )
		{
			m_newBadgesList.Clear();
		}
		
		// The next Send_CSReqBadgeBagInfo will fetch from the server again.
		m_hasInitData = false;
	}
	
	private void SetBadgeList()
	{
		// Refreshes both the worn lists and the bag lists, but only when the badge screen is open.
		GUIBadge theBadgeUI = DynamicUI.GetInstance().BadgeUI;
		if( theBadgeUI != null )
		{
			theBadgeUI.UpdateNowBadgeList(m_nowBadgeListCache);
			theBadgeUI.UpdateBagBadgeList(m_bagBadgeListCache);
		}
	}
	
	//-----send------
	
	public void Send_CSReqBadgeBagInfo()
	{
		// Once data has been received, the screen is filled from the caches with no network round
		// trip.
		if (m_hasInitData)
		{
			SetBadgeList();
		}
		else
		{
			IxbeLix.CSReqBadgeBagInfo sendMsg = new IxbeLix.CSReqBadgeBagInfo();
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(sendMsg);
		}
	}
	
	//-----rec-------
	
	public void Rec_SCBadgeBagInfo( Thrift.Protocol.TBase _msg  )
	{
		ControlPlayer controlPlayer = PlayerControl.GetInstance().ControlPlayer;
		// The reply is dropped when there is no local player, which leaves m_hasInitData false so
		// a later request fetches again.
		if(controlPlayer == null) return;
		
		IxbeLix.SCBadgeBagInfo rMsg = (IxbeLix.SCBadgeBagInfo)_msg;
		m_nowBadgeListCache = rMsg.PutOnBadgeInfos;
		m_bagBadgeListCache = rMsg.SavedBadgeInfos;
		controlPlayer.selfBusinessCardInfo.PutOnBadges = m_nowBadgeListCache;
		
		if( m_newBadgesList != null && m_newBadgesList.Count > 0 )
		{
			// Every bag entry whose id matches any pending id is flagged, so duplicate copies of
			// one badge are all marked new.
			for( int i = 0; i < m_newBadgesList.Count; ++i )
			{
				for( int j = 0; j < m_bagBadgeListCache.Count; ++j )
				{
					IxbeLix.BadgeInfo theBadge = m_bagBadgeListCache[j];
					if( theBadge != null && theBadge.BadgeId == m_newBadgesList[i] )
					{
						theBadge.IsNew = true;
					}
				}
			}
			m_newBadgesList.Clear();
		}
		
		m_hasInitData = true;
		
		SetBadgeList();
	}
	
	public void Send_CSPutOnBadge( List<short> posList )
	{
		// A null or empty list sends nothing and leaves the selection untouched.
		if( posList == null || posList.Count <= 0 ) return;

		GUIBadge theBadgeUI = DynamicUI.GetInstance().BadgeUI;
		if( theBadgeUI != null )
		{
			theBadgeUI.ClearBagBadgeSelectedState();
		}

		CSPutOnBadge sendMsg = new CSPutOnBadge();
		sendMsg.Positions = posList;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(sendMsg, 1f, false);
	}
	
	public void Send_CSPutOffBadge( int pos )
	{
		IxbeLix.CSPutOffBadge sendMsg = new IxbeLix.CSPutOffBadge();
		sendMsg.Position = (byte)pos;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(sendMsg, 1f, false);
	}
	
	public void Rec_SCUpdateBadgeInfo( Thrift.Protocol.TBase _msg )
	{
		IxbeLix.SCUpdateBadgeInfo rMsg = (IxbeLix.SCUpdateBadgeInfo)_msg;
		GUIBadge theBadgeUI = DynamicUI.GetInstance().BadgeUI;
		// The caches are patched only while the badge screen is open. Otherwise only the
		// push-grade check below runs, on the unchanged worn cache.
		if(theBadgeUI != null)
		{
			if( rMsg.__isset.putOnBadgeInfos )
			{
				ControlPlayer controlPlayer = PlayerControl.GetInstance().ControlPlayer;
				if(controlPlayer == null) return;
				
				for( int i = 0, icount = rMsg.PutOnBadgeInfos.Count; i < icount; ++i )
				{
					IxbeLix.BadgeInfo info = rMsg.PutOnBadgeInfos[i];
					if( info != null )
					{
						// Each changed slot is redrawn on the screen's preview avatar, when one
						// exists, and on the controlled player.
						if( theBadgeUI.GetAvtPlayer() != null )
						{
							ChangeThePlayerBadge(theBadgeUI.GetAvtPlayer(), info);
						}
						ChangeThePlayerBadge(controlPlayer, info);
					}
				}
				
				// The cache is patched with the changed slots only, while the UI gets just the
				// delta list.
				UpdateBadgeNowCacheData(rMsg.PutOnBadgeInfos, m_nowBadgeListCache);
				
				theBadgeUI.UpdateNowBadgeList(rMsg.PutOnBadgeInfos);
				controlPlayer.selfBusinessCardInfo.PutOnBadges = m_nowBadgeListCache;
				controlPlayer.badgeList = m_nowBadgeListCache;
			}
			if( rMsg.__isset.savedBadgeInfos )
			{
				UpdateBadgeBagCacheData(rMsg.SavedBadgeInfos, m_bagBadgeListCache);
				theBadgeUI.UpdateBagBadgeList(rMsg.SavedBadgeInfos);
			}
		}

		// Runs whether or not the badge screen is open.
		PushGradeManager.GetInstance.CheckForPushGrade(PushGradeType.EquipmentBadgeCount, m_nowBadgeListCache);
	}
	
	private void UpdateBadgeNowCacheData(List<IxbeLix.BadgeInfo> newDataList, List<IxbeLix.BadgeInfo> cacheDataList)
	{
		// Replaces cache entries matched by position. Positions not in the cache are ignored, so
		// worn slots are added only through Rec_SCBadgeUnlockInfo.
		foreach( IxbeLix.BadgeInfo newInfo in newDataList )
		{
			for( int i = 0, icount = cacheDataList.Count; i < icount; ++i )
			{
				if( cacheDataList[i].Position == newInfo.Position )
				{
					cacheDataList[i] = newInfo;
					break;
				}
			}
		}
	}
	
	private void UpdateBadgeBagCacheData(List<IxbeLix.BadgeInfo> newDataList, List<IxbeLix.BadgeInfo> cacheDataList)
	{
		// Updates by position, adds unknown positions, and removes a position whose BadgeId is 0.
		// Example: a cache with positions [1,2] and an update {pos 2 id 0, pos 5 id 9} ends as
		// [1,5].
		foreach( IxbeLix.BadgeInfo newInfo in newDataList )
		{
			bool hasAdd = false;
			for( int i = 0, icount = cacheDataList.Count; i < icount; ++i )
			{
				IxbeLix.BadgeInfo curInfo = cacheDataList[i];
				if( newInfo.Position == curInfo.Position )
				{
					if( newInfo.BadgeId == 0 )
					{
						// The loop breaks right after RemoveAt, so the index shift never reaches a
						// later iteration.
						cacheDataList.RemoveAt(i);
					}
					else
					{
						cacheDataList[i] = newInfo;
					}
					hasAdd = true;
					break;
				}
			}
			if( !hasAdd )
			{
				cacheDataList.Add(newInfo);
			}
		}
	}

	public void Send_CSReqBadgeUnlockInfo( int pos )
	{
		IxbeLix.CSReqBadgeUnlockInfo sendMsg = new IxbeLix.CSReqBadgeUnlockInfo();
		sendMsg.Position = (short)pos;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(sendMsg, 1f, false);
	}
	
	public void Rec_SCBadgeUnlockInfo( Thrift.Protocol.TBase _msg )
	{
		IxbeLix.SCBadgeUnlockInfo rMsg = (IxbeLix.SCBadgeUnlockInfo)_msg;
		
		// A message id above 0 means the slot is still locked: the tip text is stored and shown.
		if( rMsg.UnlockMsgId > 0 )
		{
			m_unlockMsgDic[rMsg.Position] = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString((MESSAGE_ID)rMsg.UnlockMsgId);
			MessageBox.Instance.CreateTipBox(m_unlockMsgDic[rMsg.Position]);
			return;
		}
		
		GUIBadge theBadgeUI = DynamicUI.GetInstance().BadgeUI;
		if( theBadgeUI == null ) return;
		// The slot is now unlocked and starts as an empty worn entry. This step is skipped
		// entirely when the badge screen is closed.
		IxbeLix.BadgeInfo theInfo = new IxbeLix.BadgeInfo();
		theInfo.Position = rMsg.Position;
		m_nowBadgeListCache.Add(theInfo);
		theBadgeUI.UnlockNewPostion(rMsg.Position);
	}
	
	public void Rec_SCAddBadgeInfo( Thrift.Protocol.TBase _msg )
	{
		IxbeLix.SCAddBadgeInfo rMsg = (IxbeLix.SCAddBadgeInfo)_msg;

		GUIBadge theBadgeUI = DynamicUI.GetInstance().BadgeUI;
		if( rMsg.__isset.badgeInfos)
		{
			for( int i = 0, icount = rMsg.BadgeInfos.Count; i < icount; ++i)
			{
				IxbeLix.BadgeInfo theGetBadge = rMsg.BadgeInfos[i];
				if( theGetBadge == null ) continue;
				// Each badge goes into the bag cache. Before the first full fetch its id is also
				// queued, so it gets marked new later.
				m_bagBadgeListCache.Add(theGetBadge);
				if( !m_hasInitData )
				{
					m_newBadgesList.Add(theGetBadge.BadgeId);				
				}
							
				if( theBadgeUI != null )
				{
					theBadgeUI.AddNewBadge(rMsg.BadgeInfos[i]);
				}
				
				m_hasGetNewBadge = true;
			}
		}
	}
	
	public void LoadThePlayerBadge(DancePlayer thePlayer)
	{
		if (thePlayer == null)
			return;
		
		// The head badge transform is made visible even when the player has no badges.
		thePlayer.SetHeadBadgeTransVisible(true);
		
		if (thePlayer.badgeList == null || thePlayer.badgeList.Count <=0)
			return;
		
		DataLoader theDataLoader = DataLoader.GetInstance();
		List<int> positionList = new List<int>();
		int curCount = 0;
		
		BadgeAssetLoadParam theLoadParam = new BadgeAssetLoadParam(thePlayer);
		
		int badgeCount = thePlayer.badgeList.Count;
		for (curCount = 0; curCount < badgeCount; ++curCount)
		{
			IxbeLix.BadgeInfo info = thePlayer.badgeList[curCount];
			Badge theBadge = theDataLoader.GetBadge(info.BadgeId);
			if(theBadge == null)
				continue;
			// Only one badge is loaded per config Position. The bone is chosen by the slot's
			// info.Position, which is 1-based, so slot 1 maps to bone index 0.
			if(positionList.Contains(theBadge.Position))
				continue;
			positionList.Add(theBadge.Position);
			
			Transform theParentTrans = thePlayer.GetBadgeBoneParent(info.Position - 1);
			
			LoadBadgeAsset(info, theParentTrans, theLoadParam);
		}
	}
	
	public void ChangeThePlayerBadge(DancePlayer thePlayer, IxbeLix.BadgeInfo info)
	{
		if(info == null || thePlayer == null) return;
		// The slot is cleared first, so a BadgeId of 0 or less simply leaves it empty.
		thePlayer.clearTheBadgeByPosition(info.Position);
		if (info == null || info.BadgeId <= 0)
		{
			return;
		}
		
		BadgeAssetLoadParam theLoadParam = new BadgeAssetLoadParam(thePlayer);
		
		Transform theParentTrans = thePlayer.GetBadgeBoneParent(info.Position - 1);
		
		LoadBadgeAsset(info, theParentTrans, theLoadParam);
	}
	
	private void LoadBadgeAsset(IxbeLix.BadgeInfo info, Transform parentTrans, BadgeAssetLoadParam loadParam)
	{
		if (info == null || info.BadgeId <= 0 || parentTrans == null)
		{
			return;
		}
		if (null == loadParam.dancePlayer)
		{
			return;
		}
		Badge theBadge = DataLoader.GetInstance().GetBadge(info.BadgeId);
		if(theBadge == null) return;
		BadgeAssetBase theAsset = new BadgeAssetBase();
		theAsset.badgeConf = theBadge;
		theAsset.parentTrans = parentTrans;
		// The entry is registered before the asynchronous load so that the callback can find it by
		// the badge id passed in ParamData.
		loadParam.badgeAssetDataList.Add(theAsset);
		
		ParamData theParam = new ParamData(info.BadgeId, loadParam);
		UIAssetManager.GetInstance().LoadExtUIAsset(theBadge.HeadIcon,
					LoadBadgeAssetCallback, null, theParam);
	}
	
	private void LoadBadgeAssetCallback(AssetInfo pInfo, ParamData paramData)
	{
		if(null == pInfo || null == pInfo.ResObject )
		{
			return;
		}
		
		BadgeAssetLoadParam theLoadParam = (BadgeAssetLoadParam)paramData.LoadParam;
		
		if (theLoadParam == null)
		{
			UIAssetManager.GetInstance().DeleteAsset(paramData.szAssetName, true);
			return;
		}
		
		if (null == theLoadParam.dancePlayer)
		{
			UIAssetManager.GetInstance().DeleteAsset(paramData.szAssetName, true);
			return;
		}
		// Only the first pending entry with a matching BadgeID receives the loaded object. With no
		// match, or no player, the loaded asset is deleted.
		bool bvalid = false;
		for (int i = 0, icount = theLoadParam.badgeAssetDataList.Count; i < icount; ++i)
		{
			BadgeAssetBase theAsset = theLoadParam.badgeAssetDataList[i];
			if (theAsset == null || theAsset.badgeConf == null)
				continue;
			if (paramData.iParam != theAsset.badgeConf.BadgeID)
				continue;
			bvalid = true;
			theAsset.SetAssetBundle(pInfo);
			theLoadParam.dancePlayer.addBadgeAsset(theAsset);
			break;
		}
		
		if(!bvalid)
		{
			UIAssetManager.GetInstance().DeleteAsset(paramData.szAssetName, true);
			return;
		}
	}
	
	public partial class BadgeAssetLoadParam : BaseLoadParam
	{
		/// <summary>
		/// The player that receives the loaded badges. Both LoadBadgeAsset and the callback check
		/// it.
		/// </summary>
		public DancePlayer dancePlayer;
		/// <summary>
		/// Shared by every load started with this parameter object. The callback searches it by
		/// badgeConf.BadgeID.
		/// </summary>
		public List<BadgeAssetBase> badgeAssetDataList;

		public BadgeAssetLoadParam(DancePlayer player)
		{
			dancePlayer = player;
			badgeAssetDataList = new List<BadgeAssetBase>();
		}
	}
	
	public class BadgeAssetBase
	{
		public Badge badgeConf;
		public string szAssetName;
		public GameObject objClone;
		public Transform parentTrans;
		
		public void SetAssetBundle(AssetInfo pInfo)
		{
			if(null == pInfo || null == pInfo.ResObject )
			{
				return;
			}
			
			szAssetName = pInfo.szName;
			// The clone is parented to the bone and reset to the bone's origin with unit scale and
			// no rotation. It then takes the parent's layer.
			objClone = UnityEngine.Object.Instantiate(pInfo.ResObject) as GameObject;
			objClone.transform.parent = parentTrans;
			
			objClone.transform.localScale = Vector3.one;
			objClone.transform.localPosition = Vector3.zero;
			objClone.transform.localRotation = Quaternion.identity;
			if( null != parentTrans )
			{
				NGUITools.SetLayer(objClone, parentTrans.gameObject.layer);
			}
		}
	}
	
	#endregion
}
