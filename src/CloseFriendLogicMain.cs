/*
 * Keeps the local player's close-friend state in one lazily created singleton and exchanges the
 * matching network messages. Request methods build a CS message and send it, and the server's SC
 * replies arrive in the On/Recv handlers. Those handlers update three shared dictionaries (the
 * player's own list, the list of the player being viewed, and a per-friend detail cache) and then
 * fire EventMgr events or call the CloseFriendPanel. Edit replies such as nickname, mood words,
 * pose and intimacy only change cache entries that an earlier info reply created, so the list
 * query must run before them. Incoming add requests are queued and shown one dialog at a time.
 */
using System.Collections.Generic;
using IxbeLix;
using Thrift.Protocol;
using UnityEngine;

public class CloseFriendLogicMain
{
	private static CloseFriendLogicMain mInstance;

	private long currShowCharId;

	/// <summary>
	/// Pending incoming add requests in arrival order; index 0 is the one being shown or shown
	/// next.
	/// </summary>
	private List<SCAddCloseFriendRequestMsg> listAddFriendRequest = new List<SCAddCloseFriendRequestMsg>();

	/// <summary>
	/// True while a dialog for listAddFriendRequest[0] is open, so a new arrival cannot open a
	/// second dialog.
	/// </summary>
	private bool bPostAddCloseFriendRequest;

	/// <summary>
	/// The local player's own close friends keyed by CharId; null until the first own-list reply,
	/// an accepted add or AddCloseFriendDic.
	/// </summary>
	private Dictionary<long, PlayerBaseInfo> m_myCFriendBaseInfoDic;

	/// <summary>
	/// The list of the player currently viewed; after an own-list reply it is the same object as
	/// m_myCFriendBaseInfoDic, so later adds and deletes on that dictionary also show here.
	/// </summary>
	private Dictionary<long, PlayerBaseInfo> m_curCFriendIdDic;

	/// <summary>
	/// Detailed info per friend CharId, filled by info replies and accepted adds; the edit handlers
	/// below change these objects in place.
	/// </summary>
	private Dictionary<long, CloseFriendInfo> m_cFriendInfoCacheDic = new Dictionary<long, CloseFriendInfo>();

	/// <summary>
	/// Maps friend CharId to the realtimeSinceStartup time before which Send_CSGetCloseFriendInfo
	/// serves the cached info instead of asking again.
	/// </summary>
	private Dictionary<long, float> m_reqDic = new Dictionary<long, float>();

	/// <summary>
	/// Read once from FriendLogicMain when the singleton is built; changes made there later do not
	/// reach this field.
	/// </summary>
	private float m_reqInterval = FriendLogicMain.Instance.RefreshAttentionListTimeOffSet;

	private CloseFriendPanel m_panelUI = new CloseFriendPanel();

	public CloseFriendInfo currentShowInfo;

	public bool m_isShowUI;

	public bool m_isHaveCanGetAward;

	/// <summary>
	/// Lets QueryCloseFriendOnLineState send its per-friend requests only for the first non-empty
	/// list.
	/// </summary>
	private bool isFirstQueryOnlineState = true;

	public static CloseFriendLogicMain Instance
	{
		get
		{
			if (mInstance == null)
			{
				mInstance = new CloseFriendLogicMain();
			}
			return mInstance;
		}
	}

	/// <summary>
	/// Compares the viewed CharId with the local player's; returns false when the local card is not
	/// loaded yet, so the self-only UI refreshes below are skipped.
	/// </summary>
	public bool IsSelf
	{
		get
		{
			BusinessCardInfo selfBusinessCardInfo = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
			if (selfBusinessCardInfo == null)
			{
				return false;
			}
			return selfBusinessCardInfo.CharId == currShowCharId;
		}
	}

	public long CurrShowCharId
	{
		get
		{
			return currShowCharId;
		}
	}

	public BusinessCardInfo CurrBusinessCardInfo
	{
		get
		{
			// Uses the local player's own card when viewing oneself, otherwise the card currently
			// held by BusinessCardMgr.
			return (!IsSelf) ? BusinessCardMgr.Instance.CurrBusinessCardInfo : PlayerControl.GetInstance().GetSelfBusinessCardInfo();
		}
	}

	public int MyCloseFreiendCount
	{
		get
		{
			return (m_myCFriendBaseInfoDic == null) ? 0 : m_myCFriendBaseInfoDic.Count;
		}
	}

	public int CloseFreiendCount
	{
		get
		{
			return (m_curCFriendIdDic == null) ? 0 : m_curCFriendIdDic.Count;
		}
	}

	public bool HaveThisCloseFriend(long charId)
	{
		return m_myCFriendBaseInfoDic != null && m_myCFriendBaseInfoDic.ContainsKey(charId);
	}

	public bool IsOnline(long charId)
	{
		// A friend with no cached info counts as offline.
		CloseFriendInfo closeFriendCacheInfo = GetCloseFriendCacheInfo(charId);
		bool result;
		if (closeFriendCacheInfo == null)
		{
			result = false;
		}
		else
		{
			result = closeFriendCacheInfo.IsOnline;
		}
		return result;
	}

	public CloseFriendInfo GetCloseFriendCacheInfo(long charId)
	{
		if (m_cFriendInfoCacheDic == null)
		{
			return null;
		}
		if (m_cFriendInfoCacheDic.ContainsKey(charId))
		{
			return m_cFriendInfoCacheDic[charId];
		}
		return null;
	}

	public void InitUI(GameObject panelGO)
	{
		if (!(panelGO == null))
		{
			m_panelUI.InitView(panelGO);
		}
	}

	public void ShowUI(long charId)
	{
		// The target is stored before the query goes out, so IsSelf already refers to it when the
		// reply arrives.
		currShowCharId = charId;
		QueryCloseFriend(charId, 100);
	}

	public void CloseUI()
	{
		if (m_panelUI != null)
		{
			m_panelUI.Close();
		}
	}

	public void OnUIDestroy()
	{
		// After this, IsSelf compares against 0, so replies that arrive late no longer refresh the
		// self-view UI.
		currShowCharId = 0L;
		currentShowInfo = null;
		m_panelUI.Destroy();
	}

	/// <summary>
	/// Empties the request throttle, the pending add-request queue and all three dictionaries;
	/// isFirstQueryOnlineState and bPostAddCloseFriendRequest keep their values.
	/// </summary>
	public void Dispose()
	{
		m_reqDic.Clear();
		if (listAddFriendRequest != null)
		{
			listAddFriendRequest.Clear();
		}
		if (m_myCFriendBaseInfoDic != null)
		{
			m_myCFriendBaseInfoDic.Clear();
		}
		if (m_curCFriendIdDic != null)
		{
			m_curCFriendIdDic.Clear();
		}
		if (m_cFriendInfoCacheDic != null)
		{
			m_cFriendInfoCacheDic.Clear();
		}
	}

	public void ShowNickNamePanel()
	{
		if (m_panelUI != null)
		{
			m_panelUI.ShowNickName();
		}
	}

	public CloseFriendInfo GetCurCloseFriendInfo()
	{
		if (m_panelUI != null)
		{
			return m_panelUI.curFriendInfo;
		}
		return null;
	}

	/// <summary>
	/// Asks for the local player's own list; does nothing while the local card is unavailable.
	/// </summary>
	public void QueryCloseFriend()
	{
		BusinessCardInfo selfBusinessCardInfo = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
		if (selfBusinessCardInfo == null)
		{
			return;
		}
		QueryCloseFriend(selfBusinessCardInfo.CharId, 300);
	}

	public void QueryCloseFriend(long charId, int count)
	{
		CSGetCloseFriendInfos cSGetCloseFriendInfos = new CSGetCloseFriendInfos();
		cSGetCloseFriendInfos.CharId = charId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSGetCloseFriendInfos);
	}

	/// <summary>
	/// Handles a list reply for any player. It stores the list as the viewed list (and also as the
	/// own list when the CharId is the local player's), caches the first friend's details and
	/// selects that friend's tab, then starts the one-time online-state queries.
	/// </summary>
	public void OnQueryCloseFriend(TBase _msg)
	{
		SCCloseFriendInfos sCCloseFriendInfos = (SCCloseFriendInfos)(object)_msg;
		if (sCCloseFriendInfos == null)
		{
			return;
		}
		// A reply that carries only the first friend gets a one-item list built from it, so the
		// online-state query at the end still covers that friend.
		if (sCCloseFriendInfos.CloseFriendBaseInfos == null && sCCloseFriendInfos.FirstCloseFriendInfo != null)
		{
			sCCloseFriendInfos.CloseFriendBaseInfos = new List<PlayerBaseInfo>();
			sCCloseFriendInfos.CloseFriendBaseInfos.Add(sCCloseFriendInfos.FirstCloseFriendInfo.PlayerBaseInfo);
		}
		BusinessCardInfo selfBusinessCardInfo = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
		if (selfBusinessCardInfo == null)
		{
			return;
		}
		if (sCCloseFriendInfos.__isset.closeFriendBaseInfos)
		{
			// Own list: both fields are set to the same new dictionary, so the viewed list follows
			// edits to the own list.
			if (selfBusinessCardInfo.CharId == sCCloseFriendInfos.CharId)
			{
				m_myCFriendBaseInfoDic = new Dictionary<long, PlayerBaseInfo>();
				List<PlayerBaseInfo> closeFriendBaseInfos = sCCloseFriendInfos.CloseFriendBaseInfos;
				m_myCFriendBaseInfoDic = FormOneListGetADicTionary(closeFriendBaseInfos);
				m_curCFriendIdDic = m_myCFriendBaseInfoDic;
			}
			else
			{
				m_curCFriendIdDic = new Dictionary<long, PlayerBaseInfo>();
				List<PlayerBaseInfo> closeFriendBaseInfos = sCCloseFriendInfos.CloseFriendBaseInfos;
				m_curCFriendIdDic = FormOneListGetADicTionary(closeFriendBaseInfos);
			}
			// The refresh event is fired only while ChatContactInfoMgr exists.
			if (ChatContactInfoMgr.Instance != null)
			{
				EventMgr.Instance.FireEvent(EEventType.CloseFriend_RefreshFriendList, m_curCFriendIdDic);
			}
		}
		if (sCCloseFriendInfos.__isset.firstCloseFriendInfo)
		{
			// Caches the first friend by CharId, replacing any older entry, before the UI event
			// and tab selection use it.
			m_cFriendInfoCacheDic[sCCloseFriendInfos.FirstCloseFriendInfo.PlayerBaseInfo.CharId] = sCCloseFriendInfos.FirstCloseFriendInfo;
			EventMgr.Instance.FireEvent(EEventType.CloseFriend_UpdateFriendInfo, sCCloseFriendInfos.FirstCloseFriendInfo);
			PlayerBaseInfo playerBaseInfo = sCCloseFriendInfos.FirstCloseFriendInfo.PlayerBaseInfo;
			if (playerBaseInfo != null)
			{
				RedPacketMgr.instance.setPersonInfo(playerBaseInfo.CharId, playerBaseInfo.Name);
			}
			if (m_panelUI != null)
			{
				m_panelUI.SetDefaultTabSelect(sCCloseFriendInfos.FirstCloseFriendInfo.PlayerBaseInfo.Name);
			}
		}
		QueryCloseFriendOnLineState(sCCloseFriendInfos.CloseFriendBaseInfos);
	}

	/// <summary>
	/// Sends one info request per friend, from the last list entry to the first. An empty or null
	/// list returns before the flag is cleared, so the requests go out with the first list that has
	/// entries.
	/// </summary>
	private void QueryCloseFriendOnLineState(List<PlayerBaseInfo> closeFriends)
	{
		if (isFirstQueryOnlineState)
		{
			if (closeFriends == null || closeFriends.Count == 0)
			{
				return;
			}
			BusinessCardInfo businessCardInfo = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
			for (int i = closeFriends.Count - 1; i >= 0; i--)
			{
				PlayerBaseInfo playerBaseInfo = closeFriends[i];
				if (playerBaseInfo == null)
				{
					continue;
				}
				Send_CSGetCloseFriendInfo(businessCardInfo.CharId, playerBaseInfo.CharId);
			}
			isFirstQueryOnlineState = false;
		}
	}

	/// <summary>
	/// Throttles detail requests per friend. The cached info is re-fired only when all three hold:
	/// a deadline exists, it has not passed, and the cache has an entry. Example with m_reqInterval
	/// 30: a request at t=100 stores 130, and a call at t=120 fires the cached info without
	/// sending.
	/// </summary>
	public void Send_CSGetCloseFriendInfo(long myCharId, long friendCharId)
	{
		if (m_reqDic.ContainsKey(friendCharId) && m_reqDic[friendCharId] > Time.realtimeSinceStartup && m_cFriendInfoCacheDic.ContainsKey(friendCharId))
		{
			EventMgr.Instance.FireEvent(EEventType.CloseFriend_UpdateFriendInfo, m_cFriendInfoCacheDic[friendCharId]);
		}
		else
		{
			// The deadline is set when the request is sent, so a reply that never arrives still
			// keeps the friend throttled until the deadline if a cache entry exists.
			m_reqDic[friendCharId] = Time.realtimeSinceStartup + m_reqInterval;
			CSGetCloseFriendInfo cSGetCloseFriendInfo = new CSGetCloseFriendInfo();
			cSGetCloseFriendInfo.CharId = myCharId;
			cSGetCloseFriendInfo.CloseFriendCharId = friendCharId;
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSGetCloseFriendInfo);
		}
	}

	/// <summary>
	/// Caches the pushed detail info, notifies listeners and updates the chat contact online mark
	/// for that friend.
	/// </summary>
	public void Recv_SCCloseFriendInfoMsg(TBase _msg)
	{
		SCCloseFriendInfoMsg sCCloseFriendInfoMsg = (SCCloseFriendInfoMsg)(object)_msg;
		if (sCCloseFriendInfoMsg.__isset.closeFriendInfo)
		{
			m_cFriendInfoCacheDic[sCCloseFriendInfoMsg.CloseFriendInfo.PlayerBaseInfo.CharId] = sCCloseFriendInfoMsg.CloseFriendInfo;
			EventMgr.Instance.FireEvent(EEventType.CloseFriend_UpdateFriendInfo, sCCloseFriendInfoMsg.CloseFriendInfo);
			if (sCCloseFriendInfoMsg.CloseFriendInfo.PlayerBaseInfo != null)
			{
				ChatContactInfoMgr.Instance.RefreshOneFriendsOnLineState(ERelationType.CloseFriend, sCCloseFriendInfoMsg.CloseFriendInfo.PlayerBaseInfo.CharId, sCCloseFriendInfoMsg.CloseFriendInfo.IsOnline);
			}
		}
	}

	/// <summary>
	/// Checks in this order: positive id, not already a close friend, not the local player, friend
	/// config loaded. At the cap, it shows either the max tip or a hint about the VIP level that
	/// raises the cap. Below the cap, it sends the add request.
	/// </summary>
	public void AddCloseFriend(long friendCharId, string friendName)
	{
		VIPPrivilege vIPPrivilege = null;
		CSAddCloseFriendMsg cSAddCloseFriendMsg = null;
		int vipLevel = 0;
		if (!(friendCharId <= 0 || HaveThisCloseFriend(friendCharId)))
		{
			if (friendCharId != PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo.CharId)
			{
				BestFriendCfg bestFriendCfg = DataLoader.GetInstance().GetNewBaseCfg().BestFriendCfg;
				if (bestFriendCfg != null)
				{
					// The configured BestFriendMax is only the default; the player's own limit
					// overrides it when ControlPlayer exists.
					int maxCount = bestFriendCfg.BestFriendMax;
					if (PlayerControl.GetInstance().ControlPlayer != null)
					{
						maxCount = PlayerControl.GetInstance().ControlPlayer.GetMaxCloseFriendCount();
					}
					if (MyCloseFreiendCount >= maxCount)
					{
						vipLevel = PlayerControl.GetInstance().ControlPlayer.VipLvl;
						// At or above the top VIP level no upgrade can raise the cap, so only the
						// max tip is shown.
						if (vipLevel >= FriendLogicMain.Instance.MaxVIPLv)
						{
							MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Friend_Max_CloseFriend, 2f);
						}
						else
						{
							vIPPrivilege = GetNextCanAddCloseFriendVip(MyCloseFreiendCount);
							if (vIPPrivilege != null)
							{
								string tipText = StringFormat.Format(MESSAGE_ID.VIP_CloseFriend_Tip, vIPPrivilege.Level.ToString(), vIPPrivilege.TotalCloseFriend);
								MessageBox.Instance.CreateTipBox(tipText, null);
							}
							else
							{
								MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Friend_Max_CloseFriend, 2f);
							}
						}
					}
					else
					{
						cSAddCloseFriendMsg = new CSAddCloseFriendMsg();
						cSAddCloseFriendMsg.FriendCharId = friendCharId;
						cSAddCloseFriendMsg.FriendName = friendName;
						GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSAddCloseFriendMsg);
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the lowest VIP level from 1 to the max whose TotalCloseFriend exceeds the current
	/// count. Example: count 5 with totals 5, 5, 8 for levels 1 to 3 returns level 3. It returns
	/// null when no level exceeds the count.
	/// </summary>
	private VIPPrivilege GetNextCanAddCloseFriendVip(int nowCloseFriendCount)
	{
		int maxVipLevel = RechargeSystem.Instance.getVipMaxLv();
		for (int i = 0; i < maxVipLevel; i++)
		{
			VIPPrivilege vIPRight = DataLoader.GetInstance().GetVIPRight(i + 1);
			if (vIPRight != null && vIPRight.TotalCloseFriend > nowCloseFriendCount)
			{
				return vIPRight;
			}
		}
		return null;
	}

	/// <summary>
	/// Each request is queued even when a dialog is open; TryPostAddCloseFriendRequest shows it
	/// later.
	/// </summary>
	public void RecvAddCloseFriendRequest(TBase _msg)
	{
		SCAddCloseFriendRequestMsg sCAddCloseFriendRequestMsg = (SCAddCloseFriendRequestMsg)(object)_msg;
		if (sCAddCloseFriendRequestMsg != null)
		{
			listAddFriendRequest.Add(sCAddCloseFriendRequestMsg);
			TryPostAddCloseFriendRequest();
		}
	}

	/// <summary>
	/// Shows the head of the queue when no dialog is open, the queue has entries and the player is
	/// outside the dance room. Requests queued in the dance room wait until another request arrives
	/// or a dialog closes.
	/// </summary>
	private void TryPostAddCloseFriendRequest()
	{
		if (!bPostAddCloseFriendRequest)
		{
			if (listAddFriendRequest.Count > 0)
			{
				if (!MusicDanceMain.GetInstance().InDanceRoom)
				{
					bPostAddCloseFriendRequest = true;
					string messageTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.CLOSE_FRIEND_ADD_REQUEST);
					// The head's CharId is passed to the box and comes back as obj in the
					// callback.
					MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.CLOSE_FRIEND_ADD_REQUEST, TryPostAddCloseFriendRequestCallBack, listAddFriendRequest[0].CharId, listAddFriendRequest[0].Name);
				}
			}
		}
	}

	/// <summary>
	/// The cast requires obj to be a boxed long. The flag is cleared and the head is removed before
	/// the next dialog is tried, so each request is answered once.
	/// </summary>
	private void TryPostAddCloseFriendRequestCallBack(bool bOK, object obj)
	{
		long charId = (long)obj;
		bPostAddCloseFriendRequest = false;
		AgreeCloseFriend(charId, bOK);
		if (listAddFriendRequest.Count > 0)
		{
			listAddFriendRequest.RemoveAt(0);
		}
		TryPostAddCloseFriendRequest();
	}

	/// <summary>
	/// Sends both acceptance and refusal, but only when the requester is not already a close
	/// friend.
	/// </summary>
	public void AgreeCloseFriend(long charId, bool agree)
	{
		if (!HaveThisCloseFriend(charId))
		{
			CSAcceptCloseFriendMsg cSAcceptCloseFriendMsg = new CSAcceptCloseFriendMsg();
			cSAcceptCloseFriendMsg.CharId = charId;
			cSAcceptCloseFriendMsg.Agreed = agree;
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSAcceptCloseFriendMsg);
		}
	}

	/// <summary>
	/// On success the friend is removed from the normal friend list and stored in both the own list
	/// and the detail cache, and its pending add notice is deleted. A zero Result or missing info
	/// shows the refusal tip with the returned name.
	/// </summary>
	public void OnAddCloseFriend(TBase _msg)
	{
		SCAddCloseFriendResultMsg sCAddCloseFriendResultMsg = (SCAddCloseFriendResultMsg)(object)_msg;
		if (sCAddCloseFriendResultMsg == null)
		{
			return;
		}
		if (sCAddCloseFriendResultMsg.Info == null || sCAddCloseFriendResultMsg.Info.PlayerBaseInfo == null || sCAddCloseFriendResultMsg.Result == 0)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CLOSE_FRIEND_ADD_REFUSE, 2f, sCAddCloseFriendResultMsg.Name);
			return;
		}
		long friendCharId = sCAddCloseFriendResultMsg.Info.PlayerBaseInfo.CharId;
		FriendLogicMain.Instance.DeleteFriendByCharId(friendCharId);
		EventMgr.Instance.FireEvent(EEventType.AddOneCloseFriend, sCAddCloseFriendResultMsg.Info.PlayerBaseInfo);
		if (m_myCFriendBaseInfoDic == null)
		{
			m_myCFriendBaseInfoDic = new Dictionary<long, PlayerBaseInfo>();
		}
		// Remove-then-Add replaces an existing entry instead of throwing on the duplicate key.
		if (m_myCFriendBaseInfoDic.ContainsKey(friendCharId))
		{
			m_myCFriendBaseInfoDic.Remove(friendCharId);
		}
		m_myCFriendBaseInfoDic.Add(friendCharId, sCAddCloseFriendResultMsg.Info.PlayerBaseInfo);
		m_cFriendInfoCacheDic[friendCharId] = sCAddCloseFriendResultMsg.Info;
		if (sCAddCloseFriendResultMsg.Info != null)
		{
			NoticeSystem.Instance.DeleteDynamic(friendCharId, NotificationType.ADD_CLOSE_FRIEND);
		}
		if (FriendLogicMain.Instance.CurrentFriendType == ERelationType.CloseFriend && m_panelUI != null)
		{
			FriendLogicMain.Instance.ShowCloseFriendPage();
		}
	}

	public void Send_CSReqDeleteCloseFriend(long charId)
	{
		if (HaveThisCloseFriend(charId))
		{
			CSReqDeleteCloseFriend cSReqDeleteCloseFriend = new CSReqDeleteCloseFriend();
			cSReqDeleteCloseFriend.CharId = charId;
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSReqDeleteCloseFriend);
		}
	}

	/// <summary>
	/// The result of our own delete request and the server's delete notice both go through the same
	/// removal.
	/// </summary>
	public void OnDelCloseFriend(SCDeleteCloseFriendResultMsg msg)
	{
		if (msg != null)
		{
			DeleteCloseFriendByCharId(msg.CharId);
		}
	}

	public void OnDelCloseFriendNotify(SCDeleteCloseFriendNotifyMsg msg)
	{
		if (msg != null)
		{
			DeleteCloseFriendByCharId(msg.CharId);
		}
	}

	/// <summary>
	/// Removes the friend, then refreshes the list. When friends remain and the close-friend tab is
	/// open, it selects the first one. When none remain, it closes the panel and fires the
	/// empty-list events. Nothing happens while the own list is still null.
	/// </summary>
	public void DeleteCloseFriendByCharId(long charId)
	{
		if (m_myCFriendBaseInfoDic == null)
		{
			return;
		}
		if (m_myCFriendBaseInfoDic.ContainsKey(charId))
		{
			m_myCFriendBaseInfoDic.Remove(charId);
		}
		EventMgr.Instance.FireEvent(EEventType.CloseFriend_RefreshFriendList, m_myCFriendBaseInfoDic);
		if (m_myCFriendBaseInfoDic.Count > 0)
		{
			if (FriendLogicMain.Instance.CurrentFriendType == ERelationType.CloseFriend)
			{
				PlayerBaseInfo firstPlayerBaseInfo = GetFirstPlayerBaseInfo();
				if (firstPlayerBaseInfo != null)
				{
					if (m_cFriendInfoCacheDic != null && m_cFriendInfoCacheDic.ContainsKey(firstPlayerBaseInfo.CharId))
					{
						EventMgr.Instance.FireEvent(EEventType.CloseFriend_UpdateFriendInfo, m_cFriendInfoCacheDic[firstPlayerBaseInfo.CharId]);
					}
					if (m_panelUI != null)
					{
						m_panelUI.SetDefaultTabSelect(firstPlayerBaseInfo.Name);
					}
				}
			}
		}
		else
		{
			CloseUI();
			if (FriendLogicMain.Instance.CurrentFriendType == ERelationType.CloseFriend)
			{
				EventMgr.Instance.FireEvent(EEventType.CloseFriend_Delete_Success, null);
				EventMgr.Instance.FireEvent(EEventType.Friend_ShowNoInfoTip, true);
			}
		}
		NoticeSystem.Instance.DeleteDynamic(charId, NotificationType.ADD_CLOSE_FRIEND);
	}

	private PlayerBaseInfo GetFirstPlayerBaseInfo()
	{
		if (m_myCFriendBaseInfoDic == null || m_myCFriendBaseInfoDic.Count <= 0)
		{
			return null;
		}
		// Returns whichever entry the dictionary enumerates first.
		foreach (long charId in m_myCFriendBaseInfoDic.Keys)
		{
			return m_myCFriendBaseInfoDic[charId];
		}
		return null;
	}

	public void Send_CSSaveRelationshipMsg(long charId, string message)
	{
		CSSaveRelationshipMsg cSSaveRelationshipMsg = new CSSaveRelationshipMsg();
		cSSaveRelationshipMsg.ToCharId = charId;
		cSSaveRelationshipMsg.Relationship = message;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSSaveRelationshipMsg);
	}

	/// <summary>
	/// msg.IsSelf chooses which side's custom nickname changed. The event fires only when viewing
	/// one's own page, though the cache is updated either way.
	/// </summary>
	public void OnSaveRelationship(SCSaveRelationshipResultMsg msg)
	{
		if (msg == null)
		{
			return;
		}
		CloseFriendInfo closeFriendCacheInfo = GetCloseFriendCacheInfo(msg.ToCharId);
		if (closeFriendCacheInfo == null)
		{
			return;
		}
		if (msg.IsSelf)
		{
			closeFriendCacheInfo.RelationshipSelf = msg.NewNickName;
			closeFriendCacheInfo.IsFirstTimeChangeNick = false;
		}
		else
		{
			closeFriendCacheInfo.RelationshipFriend = msg.NewNickName;
		}
		if (IsSelf)
		{
			EventMgr.Instance.FireEvent(EEventType.CloseFriend_UseCustomNickName, closeFriendCacheInfo);
		}
	}

	/// <summary>
	/// Switching to a level-based nickname sets the stored level and clears that side's custom
	/// nickname.
	/// </summary>
	public void OnUseLevelNickName(SCUseRelationshipResultMsg msg)
	{
		CloseFriendInfo closeFriendCacheInfo = GetCloseFriendCacheInfo(msg.ToCharId);
		if (closeFriendCacheInfo != null)
		{
			if (msg.IsSelf)
			{
				closeFriendCacheInfo.UseLvlRelationShipSelf = msg.RelationshipLvl;
				closeFriendCacheInfo.RelationshipSelf = null;
			}
			else
			{
				closeFriendCacheInfo.UseLvlRelationShipFriend = msg.RelationshipLvl;
				closeFriendCacheInfo.RelationshipFriend = null;
			}
			if (IsSelf)
			{
				EventMgr.Instance.FireEvent(EEventType.CloseFriend_UseLevelNickName, closeFriendCacheInfo);
			}
		}
	}

	/// <summary>
	/// Empty or null text and sound are not assigned, so the message carries only the parts given.
	/// </summary>
	public void SaveMoodWordsMsg(long charId, string text, string soundKey = null)
	{
		CSSaveMoodWordsMsg cSSaveMoodWordsMsg = new CSSaveMoodWordsMsg();
		cSSaveMoodWordsMsg.ToCharId = charId;
		if (!string.IsNullOrEmpty(text))
		{
			cSSaveMoodWordsMsg.TextWords = text;
		}
		if (!string.IsNullOrEmpty(soundKey))
		{
			cSSaveMoodWordsMsg.SoundId = soundKey;
		}
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSSaveMoodWordsMsg);
	}

	/// <summary>
	/// Only fields present in the reply overwrite the cached ones, so a text-only save keeps the
	/// old voice message. The panel updates only when viewing one's own page.
	/// </summary>
	public void OnSaveMoodWordsMsg(SCSaveMoodMessageResultMsg msg)
	{
		CloseFriendInfo closeFriendInfo = null;
		if (msg != null)
		{
			closeFriendInfo = GetCloseFriendCacheInfo(msg.ToCharId);
			if (closeFriendInfo != null)
			{
				if (msg.IsSelf)
				{
					if (msg.__isset.textWords)
					{
						closeFriendInfo.MoodMessageSelf = msg.TextWords;
					}
					if (msg.__isset.soundId)
					{
						closeFriendInfo.VoiceMessageSelf = msg.SoundId;
					}
				}
				else
				{
					if (msg.__isset.textWords)
					{
						closeFriendInfo.MoodMessageFriend = msg.TextWords;
					}
					if (msg.__isset.soundId)
					{
						closeFriendInfo.VoiceMessageFriend = msg.SoundId;
					}
				}
				if (IsSelf && m_panelUI != null)
				{
					m_panelUI.SetMoodWords(closeFriendInfo, msg);
					return;
				}
			}
		}
	}

	/// <summary>
	/// The pose is saved for the friend whose info the panel currently shows.
	/// </summary>
	public void SavePose(int poseId)
	{
		if (m_panelUI == null)
		{
			return;
		}
		CSSavePoseMsg cSSavePoseMsg = new CSSavePoseMsg();
		cSSavePoseMsg.ToCharId = m_panelUI.curFriendInfo.PlayerBaseInfo.CharId;
		cSSavePoseMsg.PoseId = poseId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSSavePoseMsg);
	}

	public void OnSavePose(SCSavePoseResultMsg msg)
	{
		if (msg == null)
		{
			return;
		}
		CloseFriendInfo closeFriendCacheInfo = GetCloseFriendCacheInfo(msg.TargetCharId);
		if (closeFriendCacheInfo != null)
		{
			closeFriendCacheInfo.PoseId = msg.PoseId;
			if (IsSelf)
			{
				// The first-time pose flag is cleared only when the change was made from one's own
				// page.
				closeFriendCacheInfo.IsFirstTimeChangePos = false;
			}
		}
	}

	public void TryGetCloseFriendGift(long charId)
	{
		CSGetCloseFriendGiftMsg cSGetCloseFriendGiftMsg = new CSGetCloseFriendGiftMsg();
		cSGetCloseFriendGiftMsg.CharId = charId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSGetCloseFriendGiftMsg);
	}

	/// <summary>
	/// Updates intimacy only for a cached friend, then broadcasts the charId and value.
	/// </summary>
	public void OnCurrentIntimacy(int val, long charId)
	{
		CloseFriendInfo closeFriendCacheInfo = GetCloseFriendCacheInfo(charId);
		if (closeFriendCacheInfo != null)
		{
			closeFriendCacheInfo.IntimacyVal = val;
			EventMgr.Instance.FireEvent(EEventType.UpdatePlayerIntimacy, new PlayerIntimacy(charId, val));
		}
	}

	/// <summary>
	/// Stores isShowUI so that the reply handler knows whether to show the award panel.
	/// </summary>
	public void Send_CSReqCloseFriendGiftInfos(long charId, bool isShowUI)
	{
		m_isShowUI = isShowUI;
		CSReqCloseFriendGiftInfos cSReqCloseFriendGiftInfos = new CSReqCloseFriendGiftInfos();
		cSReqCloseFriendGiftInfos.CharId = charId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSReqCloseFriendGiftInfos);
	}

	/// <summary>
	/// Replies without LvlPrizes are ignored. Otherwise the panel's current level and the prizes go
	/// to the award panel, and its return value is stored as whether an award can be claimed.
	/// </summary>
	public void Recv_SCCloseFriendGiftInfos(TBase _msg)
	{
		SCCloseFriendGiftInfos sCCloseFriendGiftInfos = (SCCloseFriendGiftInfos)(object)_msg;
		if (!sCCloseFriendGiftInfos.__isset.LvlPrizes)
		{
			return;
		}
		if (m_panelUI == null)
		{
			return;
		}
		m_isHaveCanGetAward = LoverLogicMain.Instance.ShowAwardsPanel(m_panelUI.curCloseLevel, sCCloseFriendGiftInfos.LvlPrizes, PublicAwardPanel.AwardsType.CloseFriendLevelAwards, m_isShowUI);
	}

	public void Send_CSGetCloseFriendGiftMsg(long charId, byte closeLv)
	{
		CSGetCloseFriendGiftMsg cSGetCloseFriendGiftMsg = new CSGetCloseFriendGiftMsg();
		cSGetCloseFriendGiftMsg.CharId = charId;
		cSGetCloseFriendGiftMsg.CloseLvl = closeLv;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSGetCloseFriendGiftMsg);
	}

	/// <summary>
	/// After a claim, the gift list for the shown friend is requested again with isShowUI false,
	/// which refreshes m_isHaveCanGetAward without opening the panel.
	/// </summary>
	public void Recv_SCGetCloseFriendGiftSucc(TBase _msg)
	{
		SCGetCloseFriendGiftSucc sCGetCloseFriendGiftSucc = (SCGetCloseFriendGiftSucc)(object)_msg;
		MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CloseFriend_GetAwards_Success_Tips, 2f);
		if (currentShowInfo != null)
		{
			if (currentShowInfo.PlayerBaseInfo != null)
			{
				Send_CSReqCloseFriendGiftInfos(currentShowInfo.PlayerBaseInfo.CharId, false);
			}
		}
	}

	/// <summary>
	/// Merges into the own list: null entries are skipped and an existing CharId is replaced by the
	/// newer info.
	/// </summary>
	public void AddCloseFriendDic(List<PlayerBaseInfo> friendInfos)
	{
		if (friendInfos == null || friendInfos.Count == 0)
		{
			return;
		}
		if (m_myCFriendBaseInfoDic == null)
		{
			m_myCFriendBaseInfoDic = new Dictionary<long, PlayerBaseInfo>();
		}
		for (int i = 0; i < friendInfos.Count; i++)
		{
			PlayerBaseInfo playerBaseInfo = friendInfos[i];
			if (playerBaseInfo == null)
			{
				continue;
			}
			long charId = playerBaseInfo.CharId;
			if (m_myCFriendBaseInfoDic.ContainsKey(charId))
			{
				m_myCFriendBaseInfoDic.Remove(charId);
			}
			m_myCFriendBaseInfoDic.Add(charId, playerBaseInfo);
		}
	}

	/// <summary>
	/// Builds a new dictionary keyed by CharId and skips null entries. Dictionary.Add throws on a
	/// repeated key, so each CharId must appear once in the list.
	/// </summary>
	private Dictionary<long, PlayerBaseInfo> FormOneListGetADicTionary(List<PlayerBaseInfo> infos)
	{
		Dictionary<long, PlayerBaseInfo> dictionary = new Dictionary<long, PlayerBaseInfo>();
		if (infos != null && infos.Count >= 1)
		{
			for (int i = 0; i < infos.Count; i++)
			{
				if (infos[i] == null)
				{
					continue;
				}
				dictionary.Add(infos[i].CharId, infos[i]);
			}
		}
		return dictionary;
	}

	/// <summary>
	/// Acts only after the own list has loaded. The offline-show event goes out only for the friend
	/// currently shown, while the chat contact mark is updated for any friend.
	/// </summary>
	public void CloseFriendOnLineOrOffLineShow(SCFriendOnlineStatusMsg msg)
	{
		if (msg != null)
		{
			if (m_myCFriendBaseInfoDic != null)
			{
				EventMgr.Instance.FireEvent(EEventType.CloseFriend_GetCurrentPanelInfo, null);
				if (currentShowInfo != null && currentShowInfo.PlayerBaseInfo != null && msg.FriendCharId == currentShowInfo.PlayerBaseInfo.CharId)
				{
					EventMgr.Instance.FireEvent(EEventType.CloseFriend_OffLineShow, msg.Online);
				}
				ChatContactInfoMgr.Instance.RefreshOneFriendsOnLineState(ERelationType.CloseFriend, msg.FriendCharId, msg.Online);
			}
		}
	}
}
