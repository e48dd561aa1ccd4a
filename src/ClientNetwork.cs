/*
 * Runs the client's single game-server connection inside Unity. It opens a SocketClient, drives
 * that client's connect state machine every frame, and hands each received Thrift message to a
 * handler looked up by message type in mNetWorkDic. Start must run before the first
 * ConnectToServer, because initRegister, called from there, binds handlers to the references Start
 * caches. Update keeps the link alive: it counts down a receive timer that every processed message
 * refills, sends client pings on a fixed period, closes the socket after a ping timeout or a long
 * loss of internet, and asks ClientLogin to reconnect while Recv_SystemInfo leaves auto reconnect
 * enabled. The handlers here update the bag, rooms, relationships, levels and system tips, and
 * several of them close or restart the connection.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using IxbeLix;
using Thrift.Protocol;
using LitJson;
using System.Net;
using System.Net.Sockets;


/// <summary>
/// All connection state lives in instance fields. Outbound traffic goes through ConnectToServer,
/// CloseConnect, Disconnect and the two StartSendMsg overloads, while inbound traffic arrives only
/// through Update and ProcessMsg.
/// </summary>
public class ClientNetwork : MonoBehaviour
{
	/// <summary>
	/// Null until the first ConnectToServer and again after CloseConnect. While it is null, Update
	/// only advances the version countdown, the status queries answer false or an empty string, and
	/// sends are dropped.
	/// </summary>
	private SocketClient 			m_SocketClient;			// socket client
	private MusicDanceMain 			m_MusicDemoMain;		// 本地主脚本
	private PlayerControl			m_PlayerControl;		// 玩家控制
	private ClientLogin			m_ClientLogin;			// 登录

	/// <summary>
	/// Seconds left before a ping timeout closes the socket. Every processed message and every
	/// server ping refill it to PING_DISCONNECT_TIME, and Update lowers it by frame time only while
	/// connected with m_CanPingCheck set.
	/// </summary>
	private float m_fRecvPingTime;							// recv server ping time
	/// <summary>
	/// An absolute realtimeSinceStartup value at which the next client ping is due, not a
	/// countdown. It is set to now plus SEND_PING_TIME when user info or a new-character message
	/// arrives.
	/// </summary>
	private float m_fSendPingTime;							// send client ping time
	/// <summary>
	/// Turned on by recvSC_USER_INFO and off after a ping timeout, so ping sending and timeout
	/// checks run only after login has completed.
	/// </summary>
	private bool m_CanPingCheck;							// whether ping check
	private DateTime m_LastRecvMsgTime;
 
	
	public bool			m_bLoad;
	/// <summary>
	/// An absolute time before which the timed-out reconnect branch in Update stays idle. It is
	/// reset to 0 while connected and pushed RECONNECT_TIME ahead after each retry from that
	/// branch.
	/// </summary>
	private float m_fAutoReconnectTime;
	/// <summary>
	/// A countdown that limits the disconnected-state checks in Update to one pass every
	/// CHECK_DISCONNECT_TIME seconds.
	/// </summary>
	private float m_fCheckDisconnectTime;						// check auto reconnect time
	/// <summary>
	/// Starts false, so no automatic reconnect happens until Recv_SystemInfo has run at least once.
	/// It is cleared by locked-account, forced-kick and maintenance tips and set by every other
	/// tip.
	/// </summary>
	private bool m_bCanAutoReconnect;							// can auto reconnect

	// server info
	private string m_strIPAddr;
	private string m_strServerPort;

	/// <summary>
	/// The absolute time of the next internet-reachability check. It stops advancing while the
	/// network is unreachable, which lets Update measure how long an outage has lasted.
	/// </summary>
	private float m_fTickNetTime;
	/// <summary>
	/// A tip queued for Update to show; any value other than NONE is shown once for 3 seconds and
	/// then cleared.
	/// </summary>
	private MESSAGE_ID m_eErrorMsgId;
	/// <summary>
	/// State of the restart countdown started by ShowVersionErrorMsg: the limit is the requested
	/// duration, the time left shrinks by frame time in CheckVersionErrorMsgUpdate, and the start
	/// flag gates that countdown.
	/// </summary>
	private float m_fCheckVersionLimitTime;
	private float m_fCheckVersionTimeLeft;
	private bool m_bCheckVersionStart;
	
	/// <summary>
	/// These five timings look like constants but are ordinary fields. ConnectToServer overwrites
	/// the first four from the Network section of the default ini on every call, using the current
	/// values as fallbacks, while NO_INTERNET_CLOSE_TIME always stays at 20 seconds.
	/// </summary>
	private float RECONNECT_TIME = 15f;						// auto reconnect time
	private float PING_DISCONNECT_TIME = 60f;					// recv ping disconnect time
	private float SEND_PING_TIME = 30f;						// send client ping time
	private float CHECK_DISCONNECT_TIME = 2f;						// check disconnect time
	private float NO_INTERNET_CLOSE_TIME = 20f;					// no internet close time

	/// <summary>
	/// Armed by SetReconnectTimeoutEnable. m_ReconnectTimeout holds the absolute
	/// realtimeSinceStartup deadline after which Update sends the player back to the login UI.
	/// </summary>
	private bool m_bReconnectTimeout;
	private float m_ReconnectTimeout;
	
	// 网络返回码
	public Dictionary<short, NetworkHandle> mNetWorkDic = new Dictionary<short, NetworkHandle>();
	/// <summary>
	/// Each handler receives the decoded message body as TBase and casts it to the concrete type it
	/// expects. The dictionary above keys handlers by the MessageType value narrowed to short,
	/// which is the form ProcessMsg gets from GetMsgType.
	/// </summary>
	public delegate void NetworkHandle(TBase objParam);

	/// <summary>
	/// Filled asynchronously by the GetOutNetIp coroutine that Start launches. Each field stays
	/// null until a response containing the matching field has been parsed.
	/// </summary>
	public string MyOutNetIP;
	public string MyCity;
	/// <summary>
	/// Set at the end of initRegister, so the handler table is built once per component even though
	/// ConnectToServer may create many SocketClient instances.
	/// </summary>
	private bool mInitRegisterKey;

	/// <summary>
	/// The setter ignores an empty string and keeps the previous address, so assigning an empty
	/// optional setting never clears a configured host.
	/// </summary>
	public string IPAddr
	{
		get { return m_strIPAddr; }
		set { if(value.Length > 0 ) m_strIPAddr = value; }
	}

	/// <summary>
	/// Follows the same rule as IPAddr. The port stays a string and is passed to SocketClient
	/// unchanged.
	/// </summary>
	public string ServerPort
	{
		get { return m_strServerPort; }
		set { if(value.Length > 0 ) m_strServerPort = value; }
	}

	// ---------------------------------------------------------------------------------
	// 重置链接超时
	public void SetReconnectTimeoutEnable(bool isOpen)
	{
		// Arming stores an absolute deadline: now plus the TimeOut/ReconnectTimeout ini value,
		// with 10 seconds as the fallback. For example, arming at realtimeSinceStartup 40 with no
		// ini entry makes Update return to login once the clock passes 50. Disarming leaves the
		// old deadline stored but unchecked, and Update checks it only while a SocketClient
		// exists.
		if (isOpen)
		{
			m_ReconnectTimeout = UnityEngine.Time.realtimeSinceStartup + DataLoader.GetInstance().GetDefaultIniFloat("TimeOut", "ReconnectTimeout", 10f);
		}
		m_bReconnectTimeout = isOpen;
	}

	// ---------------------------------------------------------------------------------
	// start
	private void Start()
	{
		// Caches the singletons that initRegister later binds many handlers to. They must be set
		// before the first ConnectToServer.
		m_PlayerControl = PlayerControl.GetInstance();
		m_MusicDemoMain = MusicDanceMain.GetInstance();
		// ClientLogin is looked up on the scene object at this fixed path. If the object is
		// missing, m_ClientLogin stays null, and reconnects, login resets and the
		// SC_BIND_USER_NAME registration all depend on it having been found.
		GameObject goClient = GameObject.Find("/CommonScript/ClientNetwork");
		if (null != goClient)
		{
			m_ClientLogin = goClient.GetComponent<ClientLogin>();
		}
		// Resets the version countdown so no restart happens until ShowVersionErrorMsg is called.
		m_fCheckVersionTimeLeft = m_fCheckVersionLimitTime;
		m_bCheckVersionStart = false;

		// Starts the public-IP lookup once per component, independently of the game connection.
		StartCoroutine(GetOutNetIp());
	}

	//  获取外网ip
	private System.Collections.IEnumerator GetOutNetIp() {
		// Issues a web request and suspends the coroutine until the response has finished.
		WWW www = new WWW("http://pv.sohu.com/cityjson?ie=utf-8");
		yield return www;

		string jsonStr = null;
		
		try
		{
			// 匹配IP
			int start = www.text.IndexOf("{"); 
			// Takes the span from the first '{' to the first '}', inclusive. For a body such as
			// x={"a":1}; start is 2, end is 8 and length is 7. A missing '{' gives a start of -1,
			// and a missing or earlier '}' gives a length of zero or less; the check below rejects
			// both.
			int end = www.text.IndexOf("}"); 
			int length = end - start + 1; 

			if (start != -1 && length > 0)
			{
				jsonStr = www.text.Substring(start, length);
				// Any parse or field-access exception falls into the catch below, which only logs
				// it and leaves MyOutNetIP and MyCity unchanged.
				JsonData js =  JsonMapper.ToObject(jsonStr);
				if (js["cip"] != null)
				{
					MyOutNetIP = js["cip"].ToString();
				}
				
				if (js["cname"] != null)
				{
					MyCity  = js["cname"].ToString(); 
				}
			}
		}
		catch(Exception e)
		{
			ClientLog.Instance.LogError(e.Message);
		}
	}

	// register server back handle
	private void register(MessageType _id, NetworkHandle _handle)
	{
		// Registration is first-wins: a second handler for the same type is logged and dropped.
		if(mNetWorkDic.ContainsKey((short)_id))
		{
			ClientLog.Instance.LogError("!!!!! repeat msg register:" + _id);
			return;
		}
		mNetWorkDic.Add((short) _id, _handle);
	}

	/// <summary>
	/// Called every frame from Update before the socket null check. This matters because
	/// ShowVersionErrorMsg closes and drops the socket, and the countdown must keep running without
	/// it.
	/// </summary>
	private void CheckVersionErrorMsgUpdate()
	{
		if(m_bCheckVersionStart == false) return;
		
		// Counts down in scaled frame time. With fTime 5 at 60 frames per second, the restart
		// fires on about the 300th frame.
		m_fCheckVersionTimeLeft -= Time.deltaTime;
		if(m_fCheckVersionTimeLeft <= 0)
		{
			// Restarts the application, then rearms the countdown values and stops the countdown
			// so it cannot fire again on later frames.
			PlatformControl.ReBootApplication();
			m_fCheckVersionTimeLeft = m_fCheckVersionLimitTime;
			m_bCheckVersionStart = false;
		}
	}

	/// <summary>
	/// Used when the server rejects this client's version or orders it to exit. It starts a restart
	/// countdown of fTime seconds, closes and discards the connection, and shows the tip for the
	/// same duration.
	/// </summary>
	public void ShowVersionErrorMsg(MESSAGE_ID MsgID, float fTime)
	{
		m_fCheckVersionLimitTime = fTime;
		m_fCheckVersionTimeLeft = m_fCheckVersionLimitTime;
		m_bCheckVersionStart = true;
		// After this call m_SocketClient is null, so the dispatch loop in Update stops at its next
		// null check and no further messages are handled.
		CloseConnect();//服务器主动关闭
		MessageBox.Instance.CreateTipIdBox(MsgID, fTime);
	}

	// can auto reconnect
	public bool CanAutoReconnect()
	{
		// Requires both the flag kept by Recv_SystemInfo and saved avatar data from an earlier
		// online session. SaveAvatarInfo marks that data through SetHasLastOnlineData before
		// writing it.
		return m_bCanAutoReconnect && OfflinePlay.GetInstance().IsHaveLastOnlineAvatarData();
	}

	/// <summary>
	/// Each frame runs these steps in order. First it advances the version countdown. With a client
	/// present, it steps the connect state machine. While disconnected, it makes a reconnect
	/// decision at most every CHECK_DISCONNECT_TIME seconds. While connected, it handles ping
	/// timeout, ping sending, the no-internet close and async receive. Finally it shows a queued
	/// tip, dispatches received messages and checks the reconnect deadline.
	/// </summary>
	void Update()
	{
		CheckVersionErrorMsgUpdate();
		if(m_SocketClient == null)
		{
			return;
		}

		// TryConnect starts an attempt the client has asked for, and UpdateTryConnect polls an
		// attempt already in progress; all other states pass through untouched.
		if(m_SocketClient.ClientConnectState == EClientConnectState.CONNECT_STATE_DO_TRY_CONNECT)
		{
			m_SocketClient.TryConnect();
		}
		else if(m_SocketClient.ClientConnectState == EClientConnectState.CONNECT_STATE_TRY_CONNECT)
		{
			m_SocketClient.UpdateTryConnect();
		}

		if(!m_SocketClient.IsConnected())
		{
			// With CHECK_DISCONNECT_TIME at 2, the counter drops below zero about two seconds
			// after a drop and is refilled to 2. One reconnect decision is made then, and the next
			// one two seconds later.
			m_fCheckDisconnectTime -= Time.deltaTime;
			if(m_fCheckDisconnectTime < 0)
			{
				m_fCheckDisconnectTime = CHECK_DISCONNECT_TIME;
				// First case: the client still reports CONNECTED and ClientLogin believes it is
				// logged in, yet the socket is down, as after a failed send. The reconnect is
				// requested at once, without the RECONNECT_TIME gate.
				if(m_SocketClient.ClientConnectState == EClientConnectState.CONNECT_STATE_CONNECTED && m_ClientLogin.IsConnected() &&
				   CanAutoReconnect())
				{
					// handle for send fail but disconnect
					m_ClientLogin.TryAutoReconnect();
				}
				// 自动断线重连
				else if((m_SocketClient.ClientConnectState == EClientConnectState.CONNECT_STATE_TIME_OUT) && CanAutoReconnect()
				        && (m_fAutoReconnectTime < Time.realtimeSinceStartup) && Application.internetReachability != NetworkReachability.NotReachable)
				{
					// Second case: a timed-out connect. The retry needs reachable internet and an
					// open gate, and the gate then moves RECONNECT_TIME ahead. Because the gate
					// was reset to 0 while connected, the first retry comes at the next check, and
					// later ones come at least 15 seconds apart with the default value.
					m_fAutoReconnectTime = Time.realtimeSinceStartup + RECONNECT_TIME;
					m_ClientLogin.TryAutoReconnect();
				}
			}
		}
		else
		{
			// Reopens the reconnect gate while the link is up, so the first retry after a later
			// drop is not delayed.
			m_fAutoReconnectTime = 0;
			{
				float fCurTime = Time.realtimeSinceStartup;
				// ping time out logic
				if(m_CanPingCheck)
				{
					// Counts down in frame time. With PING_DISCONNECT_TIME at 60, a link that
					// delivers no message for about 60 seconds is closed, and ping checks then
					// stay off until the next user info message.
					m_fRecvPingTime -= Time.deltaTime;
					if(m_fRecvPingTime <= 0)
					{
						m_SocketClient.Close();
						m_CanPingCheck = false;
						ClientLog.Instance.LogError("Ping timeout, Close network at time : " + GlobalValue.ServerSysTime);
					}

					// send ping logic
					if(m_fSendPingTime > 0 && fCurTime > m_fSendPingTime)
					{
						// A ping is sent only once m_fSendPingTime is positive and in the past,
						// and it is rescheduled before sending. User info arriving at t=100 with
						// SEND_PING_TIME 30 yields pings just after t=130, 160 and 190.
						m_fSendPingTime = (fCurTime + SEND_PING_TIME);
						CSClientPingMsg msg = new CSClientPingMsg();
						this.StartSendMsg(msg);
					}
				}

				// When the check time is reached and the network is reachable, the next check
				// moves one second ahead. While the network is unreachable the check time stays
				// put, so the socket closes once the outage outlasts NO_INTERNET_CLOSE_TIME. For
				// example, a last reachable check at t=50 means closing on the first frame after
				// t=70.
				if(fCurTime >= m_fTickNetTime)
				{
					if(Application.internetReachability == NetworkReachability.NotReachable)
					{
						if(fCurTime > m_fTickNetTime + NO_INTERNET_CLOSE_TIME)
						{
							m_SocketClient.Close();
							ClientLog.Instance.LogError("Close socket : No Internet !!!");
						}
					}
					else
					{
						// just check
						m_fTickNetTime = fCurTime + 1;
					}
				}

				// receive and handle logic list
				// using socket.async = false in iPone and win8 or win10
				m_SocketClient.ReceiveMsgUpdateOfAsyncSocketIOS();
			}
		}

		// The queued tip is shown even while disconnected, as long as a SocketClient object
		// exists.
		if(m_eErrorMsgId != MESSAGE_ID.NONE)
		{
			MessageBox.Instance.CreateTipIdBox(m_eErrorMsgId, 3f);
			m_eErrorMsgId = MESSAGE_ID.NONE;
		}
		
		float fTime = Time.realtimeSinceStartup;
		// HandleReceiveMsgs fills the handle queue. The loop then runs at most the count taken
		// here and also stops early if the queue yields null.
		m_SocketClient.HandleReceiveMsgs();
		int nHandleCount = m_SocketClient.GetHandleMsgCount();
		for (int i = 0; i < nHandleCount; i++)
		{
			// A handler can drop the connection, for example SC_EXIT_CLIENT through
			// ShowVersionErrorMsg and CloseConnect. The client is therefore re-checked before each
			// pop, and any messages left in the dropped client are no longer reached.
			if(m_SocketClient == null)
			{
				break;
			}
			ThriftSCMessage msg = m_SocketClient.PopHandleMsg();
			if(msg == null)
			{
				break;
			}
			ProcessMsg(msg);
		}
		// Only logs when the whole dispatch took more than five seconds of real time; nothing is
		// interrupted.
		if(Time.realtimeSinceStartup - fTime > 5f)
		{
			ClientLog.Instance.LogError("Process Msg Time > 5f");
		}

		// net slow
		if(m_bReconnectTimeout && m_ReconnectTimeout < Time.realtimeSinceStartup)
		{
			m_bReconnectTimeout = false;
			DynamicUI.GetInstance().ReturnToLoginUI();
		}
	}

	/// <summary>
	/// Builds the table from message type to handler. Each delegate captures the instance that
	/// GetInstance, Instance or a cached field returns at this moment, so a singleton replaced
	/// later is not seen. The flag limits the build to one pass.
	/// </summary>
	private void initRegister() {
		if (mInitRegisterKey)
		{
			return;
		}

		register(MessageType.SC_LOCAL_TOKEN, recvSC_LOCAL_TOKEN);
		register(MessageType.SC_USER_INFO, recvSC_USER_INFO);
		// MusicDanceMain.GetInstance here and the cached m_MusicDemoMain used below come from the
		// same accessor, which Start read earlier.
		register(MessageType.SC_SYNC_MARK_INFO, MusicDanceMain.GetInstance().Recv_SysMarkInfo);
		register(MessageType.SC_ASK_CAN_WATCH,RoomListMgrNew.Instance.RecvAskJoinWatchRoom);
		register(MessageType.SC_DANCE_INPUT_STATUS, MusicDanceMain.GetInstance().Recv_DanceInputStatusMsg);
		register(MessageType.SC_GENERATE_TRADITIONAL_INPUT, TraditionMode.Instance.Recv_TraInputs);
		// Generic operation results are decoded by Recv_OperResult, which can also start the
		// version restart countdown.
		register(MessageType.SC_OPER_RESULT, Recv_OperResult);
		register(MessageType.SC_START_DANCE, m_MusicDemoMain.Recv_StartDance);
		register(MessageType.SC_DANCE_STATUS, m_MusicDemoMain.Recv_DanceStatus);
		register(MessageType.SC_STATURE_MODIFY, recvSC_STATURE_MODIFY);
		register(MessageType.SC_CHAT, PlayerChat.Instance.Recv_ChatMsg);
		register(MessageType.SC_VIP_ENTER_NOTICE, PlayerChat.Instance.Recv_VipEnterNotice);
		register(MessageType.SC_WHISPER, PlayerChat.Instance.Recv_WhisperMsg);
		register(MessageType.SC_TARGET_MESSAGE_FULL, PlayerChat.Instance.Recv_SCTargetMessageFullMsg);
		register(MessageType.SC_RESTART_DANCE, m_MusicDemoMain.Recv_RestartDance);
		register(MessageType.SC_EXIT_ROOM, recvSC_EXIT_ROOM);
		// Server pings go to Recv_ServerPing, although ProcessMsg has already refilled the receive
		// timer for them like for any other message.
		register(MessageType.SC_SERVER_PING, Recv_ServerPing);
		register(MessageType.SC_REPLACE_LEADER, MatchRoom.Instance.RecvUpdateLeader);
		register(MessageType.SC_TRANSFER_ROOM_LEADER, MatchRoom.Instance.RecvSCTransferRoomLeader);
		register(MessageType.SC_SIT_DOWN, MatchRoom.Instance.RecvSitDown);
		register(MessageType.SC_STAND_UP, MatchRoom.Instance.RecvStandUp);
		register(MessageType.SC_CHANGE_ROOM_TITLE,MatchRoom.Instance.RecvSCChangeRoomTitleMsg);
		register(MessageType.SC_UPDATE_ROOM_READY_STATUS, MatchRoom.Instance.RecvSCUpdateRoomReadyStatus);
		register(MessageType.SC_INPUT_ROOM_PASSWORD,RoomListMgrNew.Instance.RecvInputPassword);
		register(MessageType.SC_DANCE_MARK_RESULT, m_MusicDemoMain.Recv_DanceMarkResult);
		register(MessageType.SC_SELL_ITEM_PRICE, Wardrobe.Instance.RecvSellItemPrice);

		// 随机匹配
		register(MessageType.SC_DANCE_LOVER_CHOOSE, LoverMode.GetInstance().RecvMsg_SelectLover);
		register(MessageType.SC_DANCE_LOVER_AGREE_CHOOSE, LoverMode.GetInstance().RecvMsg_AgreeLover);
		register(MessageType.SC_DANCE_LOVER_SOMEBODY_LIKE_YOU, LoverMode.GetInstance().RecvMsg_SelectStateOthersResult);
		register(MessageType.SC_DANCE_LOVER_AGREE_BROAD, LoverMode.GetInstance().RecvMsg_AgreeStateOthersResult);
		register(MessageType.SC_UPDATE_DANCE_LOVER_MATCH, LoverMode.GetInstance().RecvMsg_UpdateDanceLoverMatch);

		//恋人模式
		register(MessageType.SC_LOVERS_DANCE_BURST, LoverMode.GetInstance().RecvMsg_BurstHeart);
		register(MessageType.SC_LOVERS_DANCE_WING, LoverMode.GetInstance().RecvMsg_WingtHeart);
		register(MessageType.SC_LOVERS_PAIR_STEP_BEGIN, LoverMode.GetInstance().RecvMsg_BeginChoose);
		register(MessageType.SC_LOVERS_DANCE_SINGLE, LoverMode.GetInstance().RecvMsg_BreakChoose);

		register(MessageType.SC_RELATION_EFFECT_INFOS, Sington<LoverEffect>.Instance.Recv_SCRelationEffectInfos);
		register(MessageType.SC_QUERY_MARRY_CARD, BusinessCardMgr.Instance.Recv_SCQueryMarryCard);
		register(MessageType.SC_UPDATE_MARRY_CARD_ID_SUCC, BusinessCardMgr.Instance.Recv_SCUpdateMarryCardIdSucc);
		register(MessageType.SC_SYNC_DANCE_PROCESS, m_MusicDemoMain.RecvMusicTimeProcess);
		register(MessageType.SC_ROOM_COUNT_DOWN_PROCESS, RoomListMgrNew.Instance.RecvDanceCountDownProcess);
		register(MessageType.SC_POPULARITY_LEVEL_UP, recvSC_POPULARITY_LEVEL_UP);
		register(MessageType.SC_MALL_VERSION, CommonDataCache.GetMallInstance().Recv_MallVersionMsg);
		// Registered with a null handler: the type is known, but ProcessMsg logs an error each
		// time it arrives instead of calling anything.
		register(MessageType.SC_SYNC_DANCE_INFO, null);
		register(MessageType.SC_SYNC_BODY_AVATAR, Bag.Instance.RecvSyncBodyAvatar);
		register(MessageType.SC_START_PREPARE_DANCE, m_MusicDemoMain.Recv_StartPrepareDance);
		// 探索商铺
		register(MessageType.SC_MALL_ITEMS_INFO, CommonDataCache.GetMallInstance().Recv_MallItemsInfoMsg);
		register(MessageType.SC_BUY_LIMIT_MALL_ITEM_SUCC, CommonDataCache.GetMallInstance().LimitMallBuySuccess);
		register(MessageType.SC_CREATE_NEW_CHAR, recvSC_CREATE_NEW_CHAR);
		register(MessageType.SC_CREATE_CHAR_RESULT, CreatePlayerLogic.Instance.Recv_CreatePlayer);
		register(MessageType.SC_NEW_CHAR_RAND_NAME, CreatePlayerLogic.Instance.Recv_RandName);
		register(MessageType.SC_FIRST_RECHARGE_INFO, Sington<FirstRechargeMgr>.Instance.SC_RecvFirstRechargeInfo);
		register(MessageType.SC_GET_FIRST_RECHARGE_PRIZE_SUCC, Sington<FirstRechargeMgr>.Instance.SC_RecvGetAward);
		register(MessageType.SC_RECOMMEND_INFO, EntertainMgr.Instance.Recv_QueryRecommendInfo);
		register(MessageType.SC_RECOMMEND_SUCC, EntertainMgr.Instance.Recv_QueryRecommend);
		register(MessageType.SC_MY_RECOMMEND_PLAYER, EntertainMgr.Instance.Recv_QueryMyRecommendPlayer);
		register(MessageType.SC_RECOMMEND_RECEIVE_PRIZE_SUCC, EntertainMgr.Instance.Recv_QueryRecommendReceivePrizeSucc);
		register(MessageType.SC_RECOMMEND_SHARE, EntertainMgr.Instance.Recv_QueryRecommendShare);
		register(MessageType.SC_GET_ALL_ACTIVE_TIME, ActivityCalendarMgr.GetInstance().Recv_SCActivityCalendarMsg);
		register(MessageType.SC_GET_ACTIVE_TIME_DETAIL, ActivityCalendarMgr.GetInstance().Recv_SCGetActiveTimeDetailMsg);
		register(MessageType.SC_ACTIVITY_CALENDAR_RED_POINT, ActivityCalendarMgr.GetInstance().Recv_SCActivityCalendarRedPointMsg);
		register(MessageType.SC_LIMIT_SHOP, LimitRechargeMgr.GetInstance().Recv_SCLimitShopMsg);
		register(MessageType.SC_PICTURE_REPORT, ReportMgr.GetInstance().Recv_SCReportrMsg);
		// Static methods like this one bind without an instance, so they do not depend on when a
		// singleton is created.
		register(MessageType.SC_UPDATE_CHAR_PROPERTY, ControlPlayer.RecvUpdateCharProperty);
		register(MessageType.SC_ACTIVE_LEVEL_UP, recvSC_ACTIVE_LEVEL_UP);
		register(MessageType.SC_CHANGE_AVATAR, m_PlayerControl.RecvChangeAvatar);
		// System info tips decide reconnect permission and login flow through Recv_SystemInfo,
		// which is also public for direct local use.
		register(MessageType.SC_SYSTEM_INFO, recvSC_SYSTEM_INFO);
		register(MessageType.SC_APP_PURCHASE_INFOS, RechargeSystem.Instance.RecvGameServerAppPurchaseInfo);          //查询风云服务端道具成功，将道具加入可购买List
		register(MessageType.SC_GENERATE_ORDER, RechargeSystem.Instance.ZenvaLor_SC_OrderID);            //网易的SC_GENERATE_ORDER
		register(MessageType.SC_ADD_BAG_ITEMS, recvSC_ADD_BAG_ITEMS);
		register(MessageType.SC_BAG_ITEMS_INFO, recvSC_BAG_ITEMS_INFO);
		register(MessageType.SC_BODY_ITEMS_INFO, recvSC_BODY_ITEMS_INFO);
		register(MessageType.SC_DELETE_ITEM, recvSC_DELETE_ITEM);
		register(MessageType.SC_UPDATE_ITEM_INFO, recvSC_UPDATE_ITEM_INFO);
		register(MessageType.SC_FAVORITE_AVATARS_INFO, null);
		register(MessageType.SC_MUSIC_RECORD_INFO, null);
		register(MessageType.SC_SERVER_INFO, recvSC_SERVER_INFO);
		register(MessageType.SC_GAME_NOTICE, PlayerChat.Instance.Recv_GameNotice);

		//积分兑换
		register(MessageType.SC_SERVER_POINT_LIMIT, ScoreExchangeMgr.Instance.RecvExchangeLimit);
		register(MessageType.SC_EMAIL_CHECK_CODE, ScoreExchangeMgr.Instance.RecvMailCheckCodeResult);
		register(MessageType.SC_BIND_EMAIL, ScoreExchangeMgr.Instance.RecvBindMailResult);
		register(MessageType.SC_POINT_ORDER_ID, ScoreExchangeMgr.Instance.RecvExchangeCheckCodeResult);
		register(MessageType.SC_POINT_ORDER, ScoreExchangeMgr.Instance.RecvQueryOrderInfo);
		register(MessageType.SC_POINT_ORDER_APPEAL, ScoreExchangeMgr.Instance.RecvAppealOrder);
		register(MessageType.SC_POINT_ORDER_CHECK, ScoreExchangeMgr.Instance.RecvExchangeResult);

		//世界喇叭
		register(MessageType.SC_WORLD_NOTICE, PlayerChat.Instance.Recv_WorldNotice);

		// 中奖池
		register(MessageType.SC_USER_PRIZE_INFOS, AwardBagMgr.Instance.RecvMsg_UserPrizeInfos);

		// 排队机制
		register(MessageType.SC_WAIT_LOGIN, Sington<LoginWaitInLineMgr>.Instance.Recv_WaitInLineMsg);

		register(MessageType.SC_QUICK_MATCH_CHAR_LIST, RandMatchPlayer.Instance.RecvRandList);
		register(MessageType.SC_ROOM_ACTION, MatchRoom.Instance.RecvRoomAction);
		register(MessageType.SC_BEGIN_COUNT_DOWN, MatchRoom.Instance.RecvStartCountDown);
		register(MessageType.SC_UPDATE_ROOM_MUSIC, MatchRoom.Instance.RecvUpdateRoomMusicMsg);
		register(MessageType.SC_ADD_ROOM_MEMBER, recvSC_ADD_ROOM_MEMBER);
		register(MessageType.SC_DANCE_ROOM_NOTICE, MatchRoom.Instance.RecvNotice);
		register(MessageType.SC_DANCE_ROOM_INFOS, CommonDataCache.GetDanceRoomInstance().Recv_DanceRoomInfosMsg);
		register(MessageType.SC_QUERY_DANCE_ROOM_BY_IDS_RESPONSE, CommonDataCache.GetDanceRoomInstance().Recv_QueryDanceRoomByIdsResponse);
		register(MessageType.SC_JOIN_DANCE_ROOM, recvSC_JOIN_DANCE_ROOM);
		register(MessageType.SC_INVITE_PLAYER_INFOS, InvitePlayerMgr.Instance.RecvInviteList);
		register(MessageType.SC_INVITED_JOIN_DANCE_ROOM, InvitePlayerMgr.Instance.RecvInvite);
		register(MessageType.SC_SEARCH_INVITE_PLAYER_INFOS, InvitePlayerMgr.Instance.RecvSearchResult);
		register(MessageType.SC_FRIEND_CHAR_ID_LIST, FriendLogicMain.Instance.OnQueryFriendCharIdList);

		// Friend
		register(MessageType.SC_ONLINE_FRIEND_LIST, recvSC_ONLINE_FRIEND_LIST);
		register(MessageType.SC_FRIEND_LIST, FriendLogicMain.Instance.OnQueryFriendList);
		register(MessageType.SC_SHOW_PLAYER_APPEARANCE_INFO, BusinessCardMgr.Instance.Recv_SCShowPlayerAppearanceInfo);
		register(MessageType.SC_SHOW_BUSINESS_CARD_INFO_RESULT, BusinessCardMgr.Instance.RecvBusinessCardInfo);
		register(MessageType.SC_FRIEND_ONLINE_STATUS, FriendLogicMain.Instance.OnFriendOnlineState);

		// Search
		register(MessageType.SC_SEARCH_PLAYER, SearchPlayerMgr.GetInstance().Recv_SCSearchPlayerMsg);

		register(MessageType.SC_EXPAND_BAG_RESULT, Wardrobe.Instance.RecvExpandBag);
		register(MessageType.SC_USE_ITEM_RESULT, Bag.Instance.RecvUseItemResult);
		register(MessageType.SC_NEAR_CHARACTER, SearchPlayerMgr.GetInstance().RecvQueryNearCharacter);
		register(MessageType.SC_CLOSE_FRIEND_INFOS, CloseFriendLogicMain.Instance.OnQueryCloseFriend);
		register(MessageType.SC_ADD_CLOSE_FRIEND_RESULT, CloseFriendLogicMain.Instance.OnAddCloseFriend);
		register(MessageType.SC_ADD_CLOSE_FRIEND_REQUEST, CloseFriendLogicMain.Instance.RecvAddCloseFriendRequest);
		register(MessageType.SC_DELETE_CLOSE_FRIEND_RESULT, recvSC_DELETE_CLOSE_FRIEND_RESULT);
		register(MessageType.SC_DELETE_CLOSE_FRIEND_NOTIFY, recvSC_DELETE_CLOSE_FRIEND_NOTIFY);
		register(MessageType.SC_SAVE_RELATIONSHIP_RESULT, recvSC_SAVE_RELATIONSHIP_RESULT);
		register(MessageType.SC_SAVE_MOOD_MESSAGE_RESULT, recvSC_SAVE_MOOD_MESSAGE_RESULT);
		register(MessageType.SC_SAVE_POSE_RESULT, recvSC_SAVE_POSE_RESULT);
		register(MessageType.SC_LOVER_INFO, LoverLogicMain.Instance.OnQueryLover);
		register(MessageType.SC_BE_LOVERS_RESULT, LoverLogicMain.Instance.Recv_SCBeLoversResultMsg);
		register(MessageType.SC_BE_MY_LOVER_REQUEST, LoverLogicMain.Instance.RecvAddLoverRequest);
		register(MessageType.SC_SPECIAL_DAYS, LoverLogicMain.Instance.OnQuerySpecialDay);
		register(MessageType.SC_CURRENT_INTIMACY, recvSC_CURRENT_INTIMACY);
		register(MessageType.SC_TAKE_RING, LoverLogicMain.Instance.OnTakeWeddingRing);
		register(MessageType.SC_YEARS_OF_MARRIED, LoverLogicMain.Instance.OnQueryWeddingAge);
		register(MessageType.SC_WEDDING_THANK_SUCC, WeddingProcessLogic.Instance.Rec_SCWeddingThankSucc);
		register(MessageType.SC_NOTIFICATION_LIST, NoticeSystem.Instance.OnQueryDynamicList);
		register(MessageType.SC_ROOM_LOAD_MUSIC_PROCESS, MatchRoom.Instance.RecvMusicPrecess);
		register(MessageType.SC_BEGIN_LOAD_MUSIC, MatchRoom.Instance.RecvStart);
		register(MessageType.SC_EXIT_INVITE_ROOM, null);
		register(MessageType.SC_MUSIC_HIGH_SCORE, SelectMuscMgr.Instance.RecvHighestScore);
		register(MessageType.SC_UPDATE_ROOM_LOCK_STATE, MatchRoom.Instance.Recv_UpdateRoomLockStateMsg);
		register(MessageType.SC_PREPARE_DANCE_STATUS, MatchRoom.Instance.RecvStatue);
		// 好友
		register(MessageType.SC_BECOME_FRIEND, FriendLogicMain.Instance.Recv_BecomeFriendMsg);
		register(MessageType.SC_DELETE_FRIEND, FriendLogicMain.Instance.Recv_SCDeleteFriendMsg);
		register(MessageType.SC_INVITE_JOIN_ROOM_RESULT, InvitePlayerMgr.Instance.Recv_InviteResult);
		register(MessageType.SC_DELETED_BY_FRIEND, FriendLogicMain.Instance.Recv_SCDeletedByFriendMsg);
		register(MessageType.SC_RANDOM_CHARACTER, SearchPlayerMgr.GetInstance().OnRandomCharacterMsg);
		register(MessageType.SC_ADD_FRIEND_NOTIFY, FriendLogicMain.Instance.OnAddFriendNotify);
		register(MessageType.SC_FRIEND_CHANGE_NAME, FriendLogicMain.Instance.Recv_SCFriendChangeNameMsg);
		register(MessageType.SC_QUICK_DANCE_ENTER_INFO, RandMatchPlayer.Instance.RecvMsg_QuickDanceEnterInfo);
		register(MessageType.SC_GET_GM_ACTIVITY_PRIZE_RESULT, null);
		register(MessageType.SC_MALL_INFOS, CommonDataCache.GetMallInstance().Recv_MallInfosMsg);
		register(MessageType.SC_MUSIC_LOCK_INFO, SelectMuscMgr.Instance.Recv_QueryMusicLockInfo);
		register(MessageType.SC_UNLOCK_MUSIC, SelectMuscMgr.Instance.Recv_UnLockMusic);
		register(MessageType.SC_HOT_MUSIC_LIST, SelectMuscMgr.Instance.Recv_QueryHotMusicLst);
		register(MessageType.SC_SAVE_BUSINESS_CARD_INFO_OK, BusinessCardMgr.Instance.RecvSaveBusinessCardInfoOKMsg);
		register(MessageType.SC_RANK_LIST, RankingsLogic.Instance.RecvQueryRankingList);
		register(MessageType.SC_QUERY_MUSIC_ACTIVITY, RankingsLogic.Instance.RecvQueryMusicActivity);
		register(MessageType.SC_PICTURES, PhotoAlbumMgr.Instance.RecvQueryPhotoAlbum);
		register(MessageType.SC_PIC_ACTION_RESULT, PhotoAlbumMgr.Instance.RecvPhotoAction);
		register(MessageType.SC_PIC_UPLOAD_OK, PhotoAlbumMgr.Instance.RecvUploadPhoto);
		register(MessageType.SC_BIND_3RD_ACCOUNT_RESULT, null);
		register(MessageType.SC_SELF_BIND_3RD_INFO, null);
		register(MessageType.SC_QUERY_BIND_3RD_INFO_RESULT, null);
		register(MessageType.SC_WISH_LIST, WishingSystem.Instance.RecvQueryWishingMsg);
		register(MessageType.SC_MAKE_WISH_OK, WishingSystem.Instance.RecvMakeWishMsg);
		register(MessageType.SC_DEL_WISH_OK, WishingSystem.Instance.RecvDelWishingMsg);
		register(MessageType.SC_OVER_WISH_OK, WishingSystem.Instance.RecvAchieveWishing);
		register(MessageType.SC_DEL_MAIL_OK, MailLogic.Instance.RecvDeleteMailOK);
		register(MessageType.SC_NEW_MAIL, MailLogic.Instance.RecvNewMailMsg);
		register(MessageType.SC_RECIVE_MAIL, MailLogic.Instance.RecvMailListMsg);
		register(MessageType.SC_SHOW_MAIL_INFO, MailLogic.Instance.RecvShowMailInfoMsg);
		register(MessageType.SC_GET_REWARD_BY_MAIL_OK, MailLogic.Instance.RecvRewardMailMsg);
		register(MessageType.SC_DONATE_OK, PresentSystem.Instance.RecvSendPresentOk);
		register(MessageType.SC_MY_DONATES, PresentSystem.Instance.RecvMyDonatesMsg);
		register(MessageType.SC_MY_GIFTS, PresentSystem.Instance.RecvMyGiftsMsg);
		register(MessageType.SC_DONTE_GIFT, PresentSystem.Instance.RecvSendPresentEffect);
		register(MessageType.SC_LEVEL_UP, recvSC_LEVEL_UP);
		register(MessageType.SC_RECHARGE_RESULT, RechargeSystem.Instance.RecvRechageStatus);
		register(MessageType.SC_DELETE_IOS_CERTIFICATE, RechargeSystem.Instance.Recv_SC_DELETE_IOS_CERTIFICATE);
		register(MessageType.SC_RECHARGE_SUCC_ORDER_LIST, null);
		register(MessageType.SC_SET_COOKIE, ControlPlayer.Recv_SetCookie);
		// m_ClientLogin must already be set by Start here, because building a delegate over a null
		// instance throws.
		register(MessageType.SC_BIND_USER_NAME, m_ClientLogin.Recv_BindUserName);
		register(MessageType.SC_BUY_SINGLE_ITEM_SUCC, ShoppingCart.Instance.RecvBuySingleSucess);
		register(MessageType.SC_BEGIN_SHOW,m_MusicDemoMain.Recv_BeginShow);
		register(MessageType.SC_ACCEPT_COURSE_TASK, null);
		register(MessageType.SC_ACTIVE_COURSE_TASK_RESULT, null);
		register(MessageType.SC_COMPLETE_COURSE_TASK_RESULT, TaskManager.getInstance().Recv_SCCompleteCourseTaskResultMsg);
		register(MessageType.SC_SHELVE_COURSE_TASK_RESULT, null);
		register(MessageType.SC_REFRESH_DAILY_COURSE_TASK_RESULT, null);
		register(MessageType.SC_SYNC_COURSE_TASK_PROCESS, null);
		register(MessageType.SC_NEXT_COURSE, null);
		// Exit orders from the server close the connection and start the restart countdown through
		// ShowVersionErrorMsg.
		register(MessageType.SC_EXIT_CLIENT, recvSC_EXIT_CLIENT);
		register(MessageType.SC_REQ_CONSTELLATION_LOTTERY, ConstellationLotteryLogicMain.Instance.Recv_Lottery);
		register(MessageType.SC_CONSTELLATION_ITEMS, ConstellationSwapLogicMain.Instance.Recv_SwapItems);
		register(MessageType.SC_UPDATE_MUSIC_RANK_INFO, PlayStatLogic.Instance.Recv_UpdataMusicRank);
		register(MessageType.SC_ADD_ACTION_LIST, ChatContactInfoMgr.Instance.Recv_AddActionListMsg);
		register(MessageType.SC_CHECK_CLIENT_VERSION, ConfigUpdate.Instance.RecvCheckVerision);
		register(MessageType.SC_LOTTERY_RESULT, LotteryMgr.Instance.Recv_LotteryResultMsg);
		register(MessageType.SC_DEFAULT_LOTTERY_ID, LotteryMgr.Instance.ReceiveDefaultLottery);
		register(MessageType.SC_CAN_USE_LOTTERY_ITEMS, LotteryMgr.Instance.ReceiveCanUseLottery);
		register(MessageType.SC_LOTTERY_UPDATE_REST_TIMES, LotteryMgr.Instance.UpdateLotteryRestTimes);
		register(MessageType.SC_GET_CONSTELLATION_IDS, ConstellationLotteryLogicMain.Instance.Recv_GetConsOpen);
		register(MessageType.SC_VIP_LEVEL_PRIZE, VMIPMgr.Instance.Recv_QueryVipLvlPrizeInfo);
		register(MessageType.SC_VIP_GET_LEVEL_PRIZE, VMIPMgr.Instance.Recv_GetVipLvlPrizeInfo);
		register(MessageType.SC_VIP_LEVEL_UP, recvSC_VIP_LEVEL_UP);
		register(MessageType.SC_URL_INFO, PlatformToolsLogicMain.Instance.Recv_GetUrlMsg);
		register(MessageType.SC_VIP_PRIZE_UPDATE, VMIPMgr.Instance.Recv_VipPrizeUpdateMsg);
		register(MessageType.SC_GUILD_LIST_RESULT, CommonDataCache.GetGuildInstance().Recv_GuildListResultMsg);
		register(MessageType.SC_QUERY_GUILD_BY_IDS_RESPONSE, CommonDataCache.GetGuildInstance().Recv_QueryGuildByIdsResponse);
		register(MessageType.SC_MY_GUILD_INFO_RESULT, GuildLogicMain.Instance.Recv_SCMyGuildInfoResultMsg);
		register(MessageType.SC_GUILD_MEM_LIST_RESULT, GuildLogicMain.Instance.Recv_SCGuildMemListResultMsg);
		register(MessageType.SC_APPLY_LIST_RESULT, GuildLogicMain.Instance.Recv_SCApplyListResultMsg);
		register(MessageType.SC_GUILD_MEMBER_JOIN, GuildLogicMain.Instance.Recv_SCGuildMemberJoinMsg);
		register(MessageType.SC_GUILD_MEMBER_QUIT, GuildLogicMain.Instance.Recv_SCGuildMemberQuitMsg);
		register(MessageType.SC_GET_COLLECT_EXCHANGE_PRIZE_RESULT, recvSC_GET_COLLECT_EXCHANGE_PRIZE_RESULT);
		register(MessageType.SC_APPLY_GUILD_RESULT, GuildLogicMain.Instance.Recv_SCApplyGuildResultMsg);
		register(MessageType.SC_GUILD_TRANSFER_LEADER, GuildLogicMain.Instance.Recv_SCGuildTransferLeaderMsg);
		register(MessageType.SC_GUILD_UPDATE_MEMBER_STATUS, GuildLogicMain.Instance.Recv_SCGuildUpdateMemberStatusMsg);
		register(MessageType.SC_GUILD_SHOP, GuildLogicMain.Instance.Recv_SCGuildShopInfo);
		register(MessageType.SC_GUILD_BUY_ITEM_SUCC, GuildLogicMain.Instance.Recv_SCGuildBuyItemSucc);
		register(MessageType.SC_UPDATE_GUILD_DEGREE, GuildLogicMain.Instance.Recv_SCUpdateGuildDegree);
		register(MessageType.SC_GUILD_RED_POINT_NOTICE, GuildLogicMain.Instance.Receive_RedTipsState);
		register(MessageType.SC_UPDATE_PLAYER_GUILD_INFO, GuildLogicMain.Instance.Recv_SC_UPDATE_PLAYER_GUILD_INFO);

		register(MessageType.SC_GUILD_TASK_CONTRIB_RANK_PRIZES,Sington<GuildTaskManager>.Instance.Recv_SCGuildTaskContribRankPrizes);
		register(MessageType.SC_GET_GUILD_TASK_MEMBER_PRIZE_SUCC, Sington<GuildTaskManager>.Instance.Recv_SCGetGuildTaskMemberPrize);
		register(MessageType.SC_GUILD_TASK_TODAY_STATISTICS,Sington<GuildTaskManager>.Instance.Recv_SCGuildTaskTodayStatistics);
		register(MessageType.SC_GUILD_TASK_COMPLETE_INFO, Sington<GuildTaskManager>.Instance.Recv_SCGuildTaskCompleteInfo);
		register(MessageType.SC_GUILD_TASK_DOING_INFO, Sington<GuildTaskManager>.Instance.Recv_SCGuildTaskDoingInfo);
		register(MessageType.SC_GUILD_TASK_BEGIN_ACCEPT_INFO,Sington<GuildTaskManager>.Instance.Recv_SCGuildTaskBeginAcceptInfo);
		register(MessageType.SC_UPDATE_GUILD_TASK_PROCESS, Sington<GuildTaskManager>.Instance.Rec_SC_UPDATE_GUILD_TASK_PROCESS);
		register(MessageType.SC_GUILD_ONLINE_NUM, Sington<GuildTaskManager>.Instance.Rec_SCGuildOnLinePeopleCount);//军团人数
		register(MessageType.SC_GUILD_TASK_REFRESH_NOTICE, Sington<GuildTaskManager>.Instance.Rec_SC_GUILD_TASK_REFRESH_NOTICE);
		
		register(MessageType.SC_MAIL_PAGE_SIZE, null);
		// in group
		register(MessageType.SC_SYNC_TEAM_INFO, TeamMgr.Instace.Recv_SyncTeamInfo);
		register(MessageType.SC_LOVERS_MODE_INIT, m_MusicDemoMain.Recv_InitGameMode);
		register(MessageType.SC_LOVERS_GAME, m_MusicDemoMain.Recv_LoversGameMsg);
		register(MessageType.SC_SYNC_TOUCH_HEART_PROCESS, m_MusicDemoMain.Recv_SyncLoversGameTouchHeartMsg);
		register(MessageType.SC_DANCE_BURST, m_MusicDemoMain.Recv_DanceBurst);
		
		// 结婚消息
		register(MessageType.SC_ASK_WEDDING_WITNESS, WeddingProcessLogic.Instance.RevcShowAskWithnessMsg);      //对方的情侣同意邀请
		register(MessageType.SC_WEDDING_STEP, WeddingProcessLogic.Instance.recvSC_WEDDING_STEP);               //找证婚人
		
		// 情侣舞烟花
		register(MessageType.SC_WED_FIREWORKS, WeddingProcessLogic.Instance.Recv_SCWedFireworks);
		register(MessageType.SC_UPDATE_GUILD_PROPERTY, GuildLogicMain.Instance.Recv_SCUpdateGuildPropertyMsg);
		register(MessageType.SC_UPDATE_GUILD_BASE_INFO, GuildLogicMain.Instance.Recv_SCUpdateGuildBaseInfoMsg);
		register(MessageType.SC_GUILD_LEVEL_UP, GuildLogicMain.Instance.Recv_SCGuildLevelUpMsg);

		register(MessageType.SC_ADD_COUPLE_EFFECT, null);
		register(MessageType.SC_CANCEL_COUPLE_EFFECT, null);

		register(MessageType.SC_SLOT_PRIZE_POOL, FruitSlotsMgr.Instance.Recv_RefreshSlotPrizePoolMsg);	// 刷新奖池
		register(MessageType.SC_SLOT_DO_DRAW, FruitSlotsMgr.Instance.Recv_StartSlotMsg);	// 拉动摇杆后得到的结果
		register(MessageType.SC_USER_CHAR_LIST, SeverBandLogin.Instance.Rev_setCharList);
		register(MessageType.SC_BIND_USER_NAME_RES, SeverBandLogin.Instance.Binded);           // 服务器绑定服务器响应
		register(MessageType.SC_USE_ITEM_CONDITION,Wardrobe.Instance.Recv_SCUseItemConditionMsg);       //使用道具条件返回
		register(MessageType.SC_GET_TIMING_LOTTERY, TimeLimitLotteryActivityMgr.Instance.Recv_SCGetTimingLotteryMsg); //客户端发送获取限时抽奖的消息返回
		register(MessageType.SC_START_FREE_LOTTERY, TimeLimitLotteryActivityMgr.Instance.Recv_SCStartFreeLotteryMsg);//领取免费奖品的次数
		register(MessageType.SC_GET_FREE_LOTTERY_COUNT, TimeLimitLotteryActivityMgr.Instance.Recv_SCGetFreeLotteryCountMsg);//获取免费限时奖品的可领取次数
		register(MessageType.SC_TREA_BOX_RESULT, GiftBoxMgr.Instance.Recv_QueryGiftBoxAward);           // 新手宝箱奖励

		// 新课程系统任务
		register(MessageType.SC_ALL_COURSE_TASKS,TaskManager.getInstance().Recv_SCAllCourseTasksMsg);           // 课程系统任务列表
		register(MessageType.SC_UPDATE_COURSE_TASK,TaskManager.getInstance().Recv_SCUpdateCourseTaskMsg);        // 更新课程系统任务
		register(MessageType.SC_DEL_COURSE_TASK,TaskManager.getInstance().revDelTaskMsg);//要求客户端删除完成任务
		register(MessageType.SC_REFRESH_RAND_COURSE_TASK,null);//发该消息要求客户端自动弹出刷新任务界面

		// 剧情广播
		register(MessageType.SC_PLAY_STORY, StoryManager.GetInstance().PlayStoryByMsg);

		// 组队跳转FF 消息
		register(MessageType.SC_WAIT_TOUR_STORY_PLAY, StoryManager.GetInstance().WaitOtherInRoomStoryPlay);

		register(MessageType.SC_TOUR_CHAPTER_INFO, TourRaidMgr.GetInstance().Recv_ReqTourChapterInfo);
		register(MessageType.SC_UPDATE_TOUR_RAID, TourRaidMgr.GetInstance().Recv_UpdateTourRaid);
		register(MessageType.SC_TOUR_RAID_DETAIL, TourRaidMgr.GetInstance().Recv_TourRaidDetail);
		register(MessageType.SC_UPDATE_ROOM_TOUR_RAID, MatchRoom.Instance.Recv_UpdateTourRoomRaid);
		
		register(MessageType.SC_TOUR_DANCE_PASS_INFO, TourRaidMgr.GetInstance().Recv_TourDancePassInfo);
		register(MessageType.SC_SYNC_TOUR_DANCE_CHEER_INFO, TourRaidMgr.GetInstance().Recv_SyncTourDanceCheerInfo);
		register(MessageType.SC_UPDATE_ASSIST_TOUR_STATUS, TourRaidMgr.GetInstance().Recv_UpdateAssistTourStatus);
		
		//组队赚卡          
		register(MessageType.SC_ALL_ANNOUNCE_INFOS, AnnounceManager.getInstance().recvSC_ALL_ANNOUNCE_INFOS);
		register(MessageType.SC_ADD_ANNOUNCE_COST, AnnounceManager.getInstance().recvSC_ADD_ANNOUNCE_COST);
		register(MessageType.SC_REFRESH_ANNOUNCE_SUCC, AnnounceManager.getInstance().recvSC_REFRESH_ANNOUNCE_SUCC);
		register(MessageType.SC_ADD_ANNOUNCE_TIMES_SUCC, AnnounceManager.getInstance().recvSC_ADD_ANNOUNCE_TIMES_SUCC);
		register(MessageType.SC_ANNOUNCE_DANCE_EXTRA_INFOS, AnnounceManager.getInstance().recvSC_ANNOUNCE_DANCE_EXTRA_INFOS);
		register(MessageType.SC_SYNC_ANNOUNCE_CHEER_INFO,AnnounceManager.getInstance().recvSC_SYNC_ANNOUNCE_CHEER_INFO);
		register(MessageType.SC_UPDATE_ANNOUNCE_INFOS, AnnounceManager.getInstance().recvSC_UPDATE_ANNOUNCE_INFOS);
		register(MessageType.SC_CHANGE_ANNOUNCE_IN_ROOM, AnnounceManager.getInstance().recvSC_CHANGE_ANNOUNCE_TASK_IN_ROOM);
		register(MessageType.SC_REFRESH_ANNOUNCE_COST, AnnounceManager.getInstance().Recv_SCRefreshAnnounceCost);
		register(MessageType.SC_UPDATE_ANNOUNCE_FREE_CREATE_TIMES, AnnounceManager.getInstance().Recv_UpdateFreeCountsCreateRoom);
		register(MessageType.SC_QUICK_JOIN_ANNOUNCE_ROOM_FAIL, AnnounceManager.getInstance().RecvMsgQuickJionRoomFail);
		register(MessageType.SC_ANNOUNCE_REFRESH, AnnounceManager.getInstance().RecvMsgAnnounceChange);
        register(MessageType.SC_ANNOUNCE_SHOP_ITEMS, AnnounceShopManager.getInstance().recvSC_ANNOUNCE_SHOP_ITEMS);
        register(MessageType.SC_BUY_ANNOUNCE_ITEM_SUCC, AnnounceShopManager.getInstance().recvSC_BUY_ANNOUNCE_ITEM_SUCC);
        register(MessageType.SC_REFRESH_ANNOUNCE_SHOP_COST, AnnounceShopManager.getInstance().recvSC_REFRESH_ANNOUNCE_SHOP_COST);
        register(MessageType.SC_REFRESH_ANNOUNCE_SHOP_SUCC, AnnounceShopManager.getInstance().recvSC_REFRESH_ANNOUNCE_SHOP_SUCC);
		register(MessageType.SC_CHANGE_GAME_LINE, GUIChangeLine.Recv_ChangeGameLineMsg);

		register(MessageType.SC_ACHIEVE_PROCESS_INFO, AchievementMgr.GetInstance().Recv_SCAchieveProcessInfo);
		register(MessageType.SC_ACHIEVE_DETAIL_INFOS, AchievementMgr.GetInstance().Recv_SCAchieveDetailInfos);
		register(MessageType.SC_UPDATE_ACHIEVE_DETAIL_INFOS, AchievementMgr.GetInstance().Recv_SCUpdateAchieveDetailInfos);
		register(MessageType.SC_UPDATE_ACHIEVE_PRIZE_STATUS,AchievementMgr.GetInstance().Recv_SCUpdateAchievePrizeStatus);

		register(MessageType.SC_CLICK_MOVE,PlayerMove.GetInstance().Recv_ClickMoveMsg);
		register(MessageType.SC_STOP_MOVE,PlayerMove.GetInstance().Recv_SCStopMoveMsg);

		register(MessageType.SC_COMPOSE_CONDITION, SynthMgr.GetInstance().Recv_SCComposeCondition);
		register(MessageType.SC_ACTIVITY_COMPOSE_INFO, SynthMgr.GetInstance().Rec_SCActivityComposeInfo);
		register(MessageType.SC_COMPOSE_ITEM_SUCC, SynthMgr.GetInstance().Recv_SCComposeItemSucc);

		register(MessageType.SC_EVOLVE_ITEM_SUCC, EvolutionMgr.GetInstance().Recv_SCEvolveItemSucc);
		register(MessageType.SC_EVOLVE_COST_PRE_VIEW, EvolutionMgr.GetInstance().Recv_SCEvolveCostPreView);
		register(MessageType.SC_REQ_EVOLVE_RESET_PRE_VIEW, EvolutionMgr.GetInstance().Recv_SCReqEvolveResetPreView);
		register(MessageType.SC_EVOLVE_RESET_SUCC,EvolutionMgr.GetInstance().Recv_SCEvolveResetSucc);
		register(MessageType.SC_IMPROVISE_INFO,RandomTaskManager.getInstance().Recv_SCImproviseInfoMsg);//测试即兴能量信息返回
		register(MessageType.SC_UPDATE_IMPROVISE_TASK_STATE,RandomTaskManager.getInstance().Recv_SCUpdateImproviseTaskState);
		register(MessageType.SC_IMPROVISE_RAND_TASKS,RandomTaskManager.getInstance().Recv_SCImproviseRandTasks);
		register(MessageType.SC_BUY_IMPROVISE_PLAY_COUNT_INFO,RandomTaskManager.getInstance().Recv_SCBuyImprovisePlayCountInfo);
		register(MessageType.SC_QUICK_PASS_IMPROVISE_TASK_SUCC, RandomTaskManager.getInstance().Recv_SCQuickPassImproviseTaskSucc);
		register(MessageType.SC_IMPROVISE_SHOP, RandomTaskShopManager.getInstance().Recv_SCImproviseShop);
		register(MessageType.SC_BUY_IMPROVISE_SHOP_ITEM_SUCC, RandomTaskShopManager.getInstance().Recv_SCBuyImproviseShopItemSucc);
		register(MessageType.SC_RESET_IMPROVISE_SHOP_COST, RandomTaskShopManager.getInstance().Recv_SCResetImproviseShopCost);
		register(MessageType.SC_RESET_IMPROVISE_SHOP_SUCC, RandomTaskShopManager.getInstance().Recv_SCResetImproviseShopSucc);
		register(MessageType.SC_BADGE_BAG_INFO,BadgeMgr.GetInstance().Rec_SCBadgeBagInfo);
		register(MessageType.SC_UPDATE_BADGE_INFO,BadgeMgr.GetInstance().Rec_SCUpdateBadgeInfo);
		register(MessageType.SC_ADD_BADGE_INFO,BadgeMgr.GetInstance().Rec_SCAddBadgeInfo);
		register(MessageType.SC_BADGE_UNLOCK_INFO,BadgeMgr.GetInstance().Rec_SCBadgeUnlockInfo);
		register(MessageType.SC_UPDATE_TOUR_STAR_PRIZE_STATUS,TourRaidMgr.GetInstance().Recv_UpdateTourStarPrizeStatus);
		register(MessageType.SC_TOUR_STAR_PRIZE_STATUS, TourRaidMgr.GetInstance().Recv_TourStarPrizeStatus);
		register(MessageType.SC_UPDATE_TOUR_PROP, TourRaidMgr.GetInstance().Recv_SCUpdateTourProp);
		
		register(MessageType.SC_TRAIN_INFO, TrainingMgr.GetInstance().Rec_SCTrainInfo);
		register(MessageType.SC_UPDATE_TRAIN_COUNT_INFO, TrainingMgr.GetInstance().Rec_SCUpdateTrainCountInfo);
		register(MessageType.SC_TRAIN_RESULT, TrainingMgr.GetInstance().Rec_SCTrainResultMsg);

		register(MessageType.SC_SHOW_BUSINESS_CARD_DETAIL, BusinessCardMgr.Instance.Recv_SCShowBusinessCardDetailMsg);
		register(MessageType.SC_ON_RANK_INFO, BusinessCardMgr.Instance.Recv_SCOnRankInfoMsg);
		register(MessageType.SC_UPDATE_MOOD_MESSAGE, BusinessCardMgr.Instance.Recv_SCUpdateMoodMessage);
		register(MessageType.SC_TOUCH_RESULT, TouchBodyMgr.GetInstance().Recv_SCTouchResultMsg);

		register(MessageType.SC_GAME_LINE_INFO, GUIChangeLine.Recv_GameLineInfo);

		register(MessageType.SC_BE_REQUESTED_ROOM_ACTION, GroundRoom.GetInstance().Recv_BeRequestedRoomActionMsg);//当期广场自己的邀约动作创建
		register(MessageType.SC_REQ_ROOM_ACTION_BE_REFUSED, GroundRoom.GetInstance().Recv_ReqRoomActionBeRefused);
		register(MessageType.SC_REFRESH_SPRING, GroundRoom.GetInstance().Recv_RefreshSpring);
		register(MessageType.SC_UPDATE_SPRING_REWARD, GroundRoom.GetInstance().Recv_UpdateSpringReward);
		register(MessageType.SC_UPDATE_GROUND_AREA, GroundRoom.GetInstance().Recv_UpdateGroundArea);
		register(MessageType.SC_ENTER_GROUND_ACTION_STATUS, GroundRoom.GetInstance().Recv_EnterGroundActionStatus);
		register(MessageType.SC_UPDATE_GROUND_ACTION_INFO, GroundRoom.GetInstance().Recv_UpdateGroundActionInfo);
		register(MessageType.SC_BE_INVITED_FINGER_GUESS, GroundRoom.GetInstance().Recv_BeInvitedFingerGuess);
		register(MessageType.SC_START_FINGER_GUESS, GroundRoom.GetInstance().Recv_StartFingerGuess);
		register(MessageType.SC_FINGER_GUESS_RESULT, GroundRoom.GetInstance().Recv_FingerGuessResult);
		register(MessageType.SC_FINGER_GUESS_FINISH, GroundRoom.GetInstance().Recv_FingerGuessFinish);
		register(MessageType.SC_REQ_UNLOCK_ACTION_SUCC, GroundRoom.GetInstance().Recv_SCReqUnlockActionSucc);
		register(MessageType.SC_SPRING_LEFT_TIMES, GroundRoom.GetInstance().Recv_SCSpringLeftTimes);
		register(MessageType.SC_UPDATE_SPRING_LOVER, GroundRoom.GetInstance().Recv_SCUpdateSpringLover);
		register(MessageType.SC_LIGHT_FIRE_WORKS_SUCC, GroundRoom.GetInstance().Recv_SCLightFireWorksSucc);
		register(MessageType.SC_GROUND_ROOM_INFOS, CommonDataCache.GetGroundRoomInstance().Recv_GroundRoomInfos);
		register(MessageType.SC_QUERY_GROUND_ROOM_BY_IDS_RESPONSE, CommonDataCache.GetGroundRoomInstance().Recv_QueryGroundRoomByIdsResponse);

		register(MessageType.SC_ADD_GROUND_MUSIC, GroundRoom.GetInstance().Recv_SCAddGroundMusic);
		register(MessageType.SC_TOP_GROUND_MUSIC, GroundRoom.GetInstance().Recv_SCTopGroundMusic);

		//广场游戏
		register(MessageType.SC_PLAY_MUSIC, GroundRoom.GetInstance().Recv_SCPlayMusic);
		register(MessageType.SC_GET_CHOOSE_MUSIC_COUNT, GroundRoom.GetInstance().Recv_SCGetChooseMusicCount);
		register(MessageType.SC_KICK_OUT_CHAIR, GroundRoom.GetInstance().Recv_SCkickOutChair);
		register(MessageType.SC_OPEN_BOX_BROADCAST, GroundRoom.GetInstance().Recv_SCOpenBoxBroadcast);
		register(MessageType.SC_OPEN_BOX_RESULT, GroundRoom.GetInstance().Recv_SCOpenBoxResult);
		register(MessageType.SC_REFRESH_BOX_BROADCAST, GroundRoom.GetInstance().Recv_SCRefreshBoxBroadcast);
		register(MessageType.SC_CAN_OPEN_BOX,GroundRoom.GetInstance().Recv_SCCanOpenBox);
		register(MessageType.SC_DELETE_BOX_BROADCAST, GroundRoom.GetInstance().Recv_SCDeleteBoxBroadcast);
		register(MessageType.SC_OPEN_BOX_FINISH_BROADCAST, GroundRoom.GetInstance().Recv_SCOpenBoxFinishBroadcast);
		register(MessageType.SC_BE_INVITED_RIDE_TOGETHER, GroundRoom.GetInstance().Recv_SCBeInvitedRideTogether);
		register(MessageType.SC_EXIT_RIDE_STATUS, GroundRoom.GetInstance().Recv_SCExitRideStatus);
		register(MessageType.SC_UPDATE_RIDE_TOGETHER_INFO, GroundRoom.GetInstance().Recv_SCUpdateRideTogetherInfo);
		register(MessageType.SC_FASHION_BAG_INFO, FashionCenterMgr.GetInstance().Recv_FASHION_BAG_INFO);
		register(MessageType.SC_APPLY_FASHION_INFO_SUCC, FashionCenterMgr.GetInstance().Recv_APPLY_FASHION_INFO_SUCC);
		register(MessageType.SC_ADD_FASHION_INFO, FashionCenterMgr.GetInstance().Recv_SCAddFashionInfo);
		register(MessageType.SC_WARDROBE_OPER_IN_ROOM, MatchRoom.Instance.RecvWardrobeOperInRoom);
		register(MessageType.SC_UPDATE_PLAYER_EVENT_NOTICE, GameMainUILogic.Recv_UpdatePlayerEventNotice);
		register(MessageType.SC_BROADCAST_BADGE_UPDATE_INFO, Recv_SCBroadcastBadgeUpdateInfo);
		register(MessageType.SC_WORSHIP_ON_RANK_INFOS, RankingsLogic.Instance.Recv_WorshipOnRankInfo);
		register(MessageType.SC_WORSHIP_ON_RANK_SUCC, RankingsLogic.Instance.Recv_WorshipOnRankSucc);
		register(MessageType.SC_TOP_ONE_RANKS, RankingsLogic.Instance.Recv_TopOneRanksMsg);
		register(MessageType.SC_DIY_AVATAR, ColorDIYManager.GetInstance().Recv_SCDiyAvatarMsg);
		register(MessageType.SC_DEL_FASHION_SUCC, FashionCenterMgr.GetInstance().Recv_SCDelFashionSucc);
		register(MessageType.SC_RENEW_FASHION_SUCC, FashionCenterMgr.GetInstance().Recv_SCRenewFashionSucc);
		register(MessageType.SC_UPDATE_ROOM_SCENE, MatchRoom.Instance.Recv_SCUpdateRoomScene);
		register(MessageType.SC_GUILD_TASK_CONTRIB_RANKS, CommonDataCache.GetGuildTaskRankInstance().Recv_QueryGuildTaskProcessRanks);
		register(MessageType.SC_WEDDING_NOTICES, CommonDataCache.GetSweetInstance().Recv_SweetRoomInfosMsg);
		register(MessageType.SC_NEWLY_WEDS_INFO, SweetChurchMgr.instance.Recv_SCNewlyWedsInfo);
		register(MessageType.SC_WEDDING_ROOM_INFOS, CommonDataCache.GetWeddingInstance().Recv_WeddingRoomInfosMsg);
		register(MessageType.SC_REQ_WEDDING_SUCC, SweetChurchMgr.instance.Recv_SC_REQ_WEDDING_SUCC);
		register(MessageType.SC_LOVER_PROPOSAL, SweetChurchMgr.instance.Recv_SC_LOVER_PROPOSAL);
		register(MessageType.SC_TOP_SELF_WEDDING_NOTICE_SUCC, SweetChurchMgr.instance.Recv_SC_TOP_SELF_WEDDING_NOTICE_SUCC);
		register(MessageType.SC_DYNAMIC_WEDDING_BLESS_SUCC, SweetChurchMgr.instance.Recv_SC_WEDING_BLESS_SUCC);
		register(MessageType.SC_WEDDING_BLESS_SUCC, WeddingProcessLogic.Instance.Resv_setWeddingWishCount);
		register(MessageType.SC_LOVER_GIFT_INFOS, LoverLogicMain.Instance.Recv_SCLoverGiftInfos);
		register(MessageType.SC_GET_LOVER_GIFT_SUCC, LoverLogicMain.Instance.Recv_SCGetLoverGiftSucc);
		register(MessageType.SC_CLOSE_FRIEND_GIFT_INFOS, CloseFriendLogicMain.Instance.Recv_SCCloseFriendGiftInfos);
		register(MessageType.SC_GET_CLOSE_FRIEND_GIFT_SUCC, CloseFriendLogicMain.Instance.Recv_SCGetCloseFriendGiftSucc);
		register(MessageType.SC_CLOSE_FRIEND_INFO, CloseFriendLogicMain.Instance.Recv_SCCloseFriendInfoMsg);
		register(MessageType.SC_USE_RELATIONSHIP_RESULT, Recv_SCUseRelationshipResultMsg);
		register(MessageType.SC_SIGN_IN_INFO, SignInMgr.GetInstance().Recv_SCSignInInfoMsg);
		register(MessageType.SC_SIGN_IN_SUCC, SignInMgr.GetInstance().Recv_SCSignInSucc);
		register(MessageType.SC_GET_POP_LEVEL_PRIZE_RESULT, PopularityLogic.Instance.Recv_SCGetPopLevelPrizeResult);
		register(MessageType.SC_POP_LEVEL_PRIZED_STATUS, PopularityLogic.Instance.Recv_SCPopLevelPrizedStatus);
		register(MessageType.SC_FIRST_LUCKY_MONEY_INFO, RedPacketMgr.instance.Recv_SCFirstLuckyMoneyInfo);
		register(MessageType.SC_LUCKY_MONEY_DETIAL_INFO, RedPacketMgr.instance.Recv_SCLuckyMoneyDetialInfo);
		register(MessageType.SC_UPDATE_LUCKY_MONEY_PROP, RedPacketMgr.instance.Recv_RedPackInfo);
		register(MessageType.SC_UPDATE_LUCKY_MONEY_COUNT, RedPacketMgr.instance.Recv_RedPackInfoCount);
		register(MessageType.SC_RECEIVE_LUCKY_MONEY, RedPacketMgr.instance.Recv_RedPackInfoNew);
		register(MessageType.SC_GET_LUCKY_MONEY_RESULT, RedPacketMgr.instance.Recv_openRedPacket);
		register(MessageType.SC_SEND_LUCKY_MONEY_BASIC_INFO, RedPacketMgr.instance.Recv_SCSendLuckyMoneyBasicInfo);
		register(MessageType.SC_RECEIVE_LUCKY_MONEY_BASIC_INFO, RedPacketMgr.instance.Recv_SCReceiveLuckyMoneyBasicInfo);
		register(MessageType.SC_SEND_LUCKY_MONEY_RESULT, RedPacketMgr.instance.Recevie_ScLuckySendRedPacketResult);
		register(MessageType.SC_UPDATE_FREEIB_BUY_COUNT_INFOS, Mall.Instance.Receive_SCMallItemFreeibBuyRemainCount);
		register(MessageType.SC_CURRENT_NOVICE_GUIDE, NoviceGuideMgr.instance.Recv_SCCurrentNoviceGuide);
		register(MessageType.SC_AVATAR_SUIT, SuitMgr.GetInstance().Recv_SCAvatarSuitMsg);
		register(MessageType.SC_SAVE_AVATAR_SUIT_SUCC, SuitMgr.GetInstance().Recv_SCSaveAvatarSuitSucc);
		register(MessageType.SC_UPDATE_USING_AVATAR_SUIT, SuitMgr.GetInstance().Recv_SCUpdateUsingAvatarSuit);
		register(MessageType.SC_AVATAR_SUIT_UNLOCK, SuitMgr.GetInstance().Recv_SCAvatarSuitUnlock);
		register(MessageType.SC_DROP_AVATAR_SUIT_SUCC, SuitMgr.GetInstance().Recv_SCDropAvatarSuitSucc);
		register(MessageType.SC_GENERATE_DYNAMIC_INPUT,PhotoModeLogic.GetInstance().Recv_Generate_Dynamic_Input);
		register(MessageType.SC_ACTIVITY_LIST, ActivityMgr.GetInstance().Recv_SCActivityListMsg);
		register(MessageType.SC_ACTIVITY_DETAIL, ActivityMgr.GetInstance().Recv_SCActivityDetailMsg);
		register(MessageType.SC_UPDATE_ACTIVITY_DETAIL_STATE, ActivityMgr.GetInstance().Recv_SCUpdateActivityDetailMsg);
		register(MessageType.SC_GET_ACTIVITY_TARGET_PRIZE_SUCC, ActivityMgr.GetInstance().Recv_SCGetActivityTargetPrizeSucc);
		register(MessageType.SC_UPDATE_ACTIVITY_PROCESS_INFOS, ActivityMgr.GetInstance().Recv_SCUpdateActivityProcessInfos);
		
		// ActiveGift
		register(MessageType.SC_ACTIVE_USE_CODE_RESULT, ActivityMgr.GetInstance().Recv_SCActiveUseCodeResultMsg);
		register(MessageType.SC_ACTIVITY_BUTTON_STATE, ActivityMgr.GetInstance().Recv_SCActivityButtonStateMsg);

		register(MessageType.SC_GET_ALL_PUZZLE_INFO, JigsawMgr.GetInstance().Recv_SCGetAllPuzzleInfoMsg);
		register(MessageType.SC_GET_PUZZLE_REWARD, JigsawMgr.GetInstance().Recv_SCGetPuzzleRewardMsg);
		register(MessageType.SC_PUZZLE_REWARD_INFO, JigsawMgr.GetInstance().Recv_SCPuzzleRewardInfoMsg);
		register(MessageType.SC_CHANGE_ACCOUNT_SUCC, ZenvaLorChannelLogic.Instance.Recv_SCChangeAccountSucc);

		// GM
		register(MessageType.SC_ACCOUNT_TYPE, GMMgr.Instance.Recv_SCAccountTypeMsg);
		// Chat
		register(MessageType.SC_RETRIEVE_WORDS, PlayerChat.Instance.Recv_RetrieveWordsMsg);

		// 网易相册
		register(MessageType.SC_PICTURE_TOKEN, HttpZenvalorFilePicker.GetInstance().Recv_SCPictureTokenMsg);
		register(MessageType.SC_PICTURE_DELETE_TOKEN, HttpZenvalorFilePicker.GetInstance().Recv_SCPictureDeleteTokenMsg);

        // 网易token
        register(MessageType.SC_TOKEN, ZenvaLorChannelLogic.Instance.Recv_SCTokenMsg);
		// 绑定手机
		register(MessageType.SC_PHONE_BIND, GUIBindPhone.Recv_PhoneBind);
		register(MessageType.SC_PHONE_BIND_RESULT, GUIBindPhone.Rec_SCPhoneBindResultMsg);

		// Preset
		register(MessageType.SC_DONATE_ITEM_COUNT, PresentSystem.Instance.Recv_SCDonateItemCountMsg);

		// Chat
		register(MessageType.SC_GAMEING_EXPRESSION, PlayerChat.Instance.Recv_SCGameingExpressionMsg);

		// VIP
		register(MessageType.SC_VIP_ONLINE_TIME_UPDATE, Sington<GUIRechargeVIPLevelAward>.Instance.Rece_UpdateOnLineTime);
		register(MessageType.SC_UPDATE_VIP_ONLINE_PACKAGE_STATUS, Sington<GUIRechargeVIPLevelAward>.Instance.Rece_UpdateOnLineStaut);
		register(MessageType.SC_VIP_DAY_PACKAGE, Sington<GUIRechargeVIPLevelAward>.Instance.Rece_DayAward);
		register(MessageType.SC_UPDATE_VIP_DAY_PACKAGE_STATUS, Sington<GUIRechargeVIPLevelAward>.Instance.Rece_UpdateDayStaut);
		register(MessageType.SC_VIP_ONLINE_PACKAGE, Sington<GUIRechargeVIPLevelAward>.Instance.Rece_OnLineTimtAward);
		
		// CPGuess
		register(MessageType.SC_RANK_PRIZE, RankingAwardInfoPanel.ReceiveAwardInfo);

		// 竞彩相关
		register(MessageType.SC_DEPOSER_ACTIVITY_END, OneMoneyMgr.GetInstance().Reve_SCActivityEnd);
		register(MessageType.SC_DEPOSER_ALL_INFO, OneMoneyMgr.GetInstance().Recv_SCOneMoneyListMsg);
		register(MessageType.SC_DEPOSER_RESULT, OneMoneyMgr.GetInstance().Recv_SCOneMonyBuyResult);
		register(MessageType.SC_DEPOSER_DETAILS, CommonDataCache.Recv_OneMoneyWinInfosBefore);
		register(MessageType.SC_DEPOSER_DETAIL_BY_IDS_RESPONSE, CommonDataCache.Recv_QueryOneMoneyWinDetailByIdsResponseBefore);
		register(MessageType.SC_DEPOSER_LUCK_RANK, OneMoneyMgr.GetInstance().Revc_SCOneMoneyRank);
		
		// 实名会员
		register(MessageType.SC_SUPER_STAR_PRIZE, StarPlanMgr.Instance.Rece_SuperStarPrize);
		register(MessageType.SC_SUPER_STAR_RECIEVE_PRIZE_SUCC, StarPlanMgr.Instance.Rece_RecievePrizeOK);
		register(MessageType.SC_SUPER_STAR_HIDE, StarPlanMgr.Instance.Rece_SCSuperStarHide);
		register(MessageType.SC_SUPER_STAR_PRIZE_STATUS, StarPlanMgr.Instance.Rece_SCSuperStarPrizeStatus);

		// 资源更新
		register(MessageType.SC_RESOURCE_DOWNLOAD_PRIZEINFO, MiniVersionManager.Instance.Rece_Prizeinfo);
		register(MessageType.SC_CLIENT_RESOURCE_DOWNLOAD_FINISH, MiniVersionManager.Instance.Rece_DownloadFinish);

		// 军团信息
		register(MessageType.SC_QUERY_GUILD_INFO_RESULT, QueryGuildInfoMrg.Instance.Rece_RecieveGuildInfo);

		// 消息编码
		register(MessageType.SC_MESSAGE_KEY, MessageCode.GetInstance().Recv_MessageKeyMsg);

		register(MessageType.SC_GET_DECOMPOSE_ITEMS, DeComposeMgr.GetInstance().Recv_SCGetDecomposeItems);
		register(MessageType.SC_DECOMPOSE_ITEMS, DeComposeMgr.GetInstance().Recv_ScDecomposeItems);

		//摇钱树
		register(MessageType.SC_LUCK_CAT_INFO,CatMgr.GetInstance().Recv_SCLuckCatInfoMsg);
		register(MessageType.SC_DRAW_MONEY_RESULT,CatMgr.GetInstance().Recv_SCDrawMoneyResultMsg);
		register(MessageType.SC_LUCK_CAT_END,CatMgr.GetInstance().Recv_SCLuckCatEndMsg);

		register(MessageType.SC_GET_CHANGE_ITEM_LIST, AwardExchangMgr.GetInstance().Recv_SCGetChangeItemListMsg);
		register(MessageType.SC_CHANGE_ITEM_CHANGE, AwardExchangMgr.GetInstance().Recv_SCChangeItemChangeMsg);

		//循环活动icon
		register(MessageType.SC_ACTIVITY_ICON_STATE_LIST, MainBtnStateMgr.Instance.Recv_SCBtnStateMsg);

		register(MessageType.SC_RALVILOR_TRIGGER_SHARE, ShareManager.m_Instance.Recveive_RalvilorShareTriggerEvent);
		register(MessageType.SC_FB_FRIEND_RANK_INFO, CommonDataCache.GetFBRankListCacheInst().Recv_FBRankList);
		register(MessageType.SC_FB_FRIEND_PAGE_LIST, FBGiftLogic.Instance.Recv_FBGiftList);
		register(MessageType.SC_FB_PRESEND_GIFT, FBMgr.GetInstance().RecvUpdateSendGift);
		register(MessageType.SC_FB_DRAW_FRIENDS_NUMBER_AWARD, FBMgr.GetInstance().RecvAward);
		register(MessageType.SC_DRAW_FB_SHARED_AWARD, FBMgr.GetInstance().OnReciveShare);
		register(MessageType.SC_FB_DIFF_PRIZE_INFO, FBMgr.GetInstance().OnShareAward);
		register(MessageType.SC_VIETNAM_FB_DIFF_PRIZE_INFO, FBMgr.GetInstance().Rec_AwardInfo);
		register(MessageType.SC_FB_GET_GIFT_SUCC, FBMgr.GetInstance().RecvUpdateRecvGift);
		register(MessageType.SC_VIETNAM_AWARD_TIP, FBMgr.GetInstance().RecvUpdateRedPoint);
		register(MessageType.SC_FB_RESET_PRESEND_ACCEPT_GIFT,FBMgr.GetInstance().RecvUpdateAcceptGift);
		register(MessageType.SC_FB_FRIEND_GIFT_LIST,FBMgr.GetInstance().RecvQueryGiftList);
		register(MessageType.SC_RECEIVE_FB_INVITE_AWARD_EVERY_DAY, FBMgr.GetInstance().Recv_GetInviteDailyAward);
		register(MessageType.SC_FB_FRIEND_NUMBER_INFO, FBMgr.GetInstance().Recv_FBFriendInvite);
		register(MessageType.SC_VIETNAM_FB_INVITE_INFO, FBMgr.GetInstance().Recv_FBInviteAward);
		register(MessageType.SC_FB_FRIEND_RECALL_INFO, FBCallbackLogic.Instance.Recv_CallbackFriendInfo);
		register(MessageType.SC_ALL_RECALL_FRIEND_FB_IDS, FBCallbackLogic.Instance.Recv_GetAllCallbackFriends);
		register(MessageType.SC_RECEIVE_RECALL_AWARD_EVERY_DAY, FBCallbackLogic.Instance.Recv_GetCallbackDailyAward);
		register(MessageType.SC_SEARCH_FRIEND_RANK_INFO, FBRankLogic.Instance.RecvSearchByName);
		register(MessageType.SC_VIETNAM_FORBID_AUTHORIZE, FBMgr.GetInstance().Recv_FBAuthorizeCheckResult);

		// Set only after every registration has run. Were a later call to repeat the table, each
		// existing type would just log a duplicate and keep its first handler.
		mInitRegisterKey = true;
		ClientLog.Instance.LogEx("init register success");
	}

	// connect server
	public void ConnectToServer()
	{
		DataLoader data = DataLoader.GetInstance();
		// Reloads the timing fields on each call, with the current values as fallbacks, then
		// restarts the disconnect-check countdown and the reconnect gate.
		RECONNECT_TIME = data.GetDefaultIniFloat("Network", "ReconnectTime", RECONNECT_TIME);
		PING_DISCONNECT_TIME = data.GetDefaultIniFloat("Network", "PingDisconnectTime", PING_DISCONNECT_TIME);
		SEND_PING_TIME = data.GetDefaultIniFloat("Network", "SendPingTime", SEND_PING_TIME);
		CHECK_DISCONNECT_TIME = data.GetDefaultIniFloat("Network", "CheckDisconnectTime", CHECK_DISCONNECT_TIME);
		m_fCheckDisconnectTime = CHECK_DISCONNECT_TIME;
		m_fAutoReconnectTime = RECONNECT_TIME;
		
		string localIp = IPAddr;
		// In the build type this check selects, IPAddr may be a host name. It is resolved through
		// DNS and the first returned address is used.
		if (CommonDefines.IsVersionOfDepartmentVersion())
		{
			IPHostEntry hostinfo = System.Net.Dns.GetHostEntry(localIp);
			if (hostinfo != null) {
				localIp = hostinfo.AddressList[0].ToString();
			}
		}
		
		// The first connection creates the client and builds the handler table. Later calls close
		// the old client and replace it, keeping the table.
		if(m_SocketClient == null)
		{
			m_SocketClient = new SocketClient(localIp, ServerPort);
			initRegister();
		}
		else
		{
			m_SocketClient.Close();
			m_SocketClient = new SocketClient(localIp, ServerPort);
		}

		// A new client is normally not yet connected, so its address list is reset and an attempt
		// is started. Update then advances the attempt through the connect states each frame.
		if(!m_SocketClient.IsConnected())
		{
			// 多个IP直接尝试
			m_SocketClient.ResetServerAddressStatus(); 
			m_SocketClient.TryConnect(); 
		}
	}

	/// <summary>
	/// Closes the socket and drops the client. Update's reconnect logic then stops, and every
	/// status query reports disconnected until ConnectToServer runs again. bFromEditorDestroy is
	/// forwarded to Close.
	/// </summary>
	public void CloseConnect(bool bFromEditorDestroy = false)
	{
		if (m_SocketClient != null)
        {
			m_SocketClient.Close(bFromEditorDestroy);
			m_SocketClient = null;
		}
	}
	
	/// <summary>
	/// Unlike CloseConnect, keeps the client object, so Update still drives its state machine and
	/// may reconnect automatically.
	/// </summary>
	public void Disconnect()
	{
		if (m_SocketClient != null)
			m_SocketClient.Close();
	}

	/// <summary>
	/// This and the two queries below all answer false when no client exists.
	/// </summary>
	public bool CanTryConnect()
	{
		if(null == m_SocketClient)
		{
			return false;
		}
		return m_SocketClient.CanTryConnect();
	}
	
	public bool IsConnected()
	{	
		if(null == m_SocketClient)
		{
			return false;
		}
		return m_SocketClient.IsConnected();
	}

	public bool IsConnectStateTimeout()
	{
		if( null == m_SocketClient )
		{
			return false;
		}
		// True only for the TIME_OUT state, the same state that Update's gated reconnect branch
		// waits for.
		return m_SocketClient.ClientConnectState == EClientConnectState.CONNECT_STATE_TIME_OUT;
	}

	/// <summary>
	/// The send does nothing when there is no connected client, and the caller gets no feedback. In
	/// dev or internal test builds, every message except client pings is logged with the server
	/// time.
	/// </summary>
	public void StartSendMsg(TBase msgContent)
	{
		if(m_SocketClient != null && m_SocketClient.IsConnected())
		{
			if(CommonDefines.IsDevVersion() || ExDefines.IsOurTestVersion())
			{
				if(msgContent.GetType() != typeof(CSClientPingMsg))
				{
					ClientLog.Instance.LogEx("send msg at time " + GlobalValue.ServerSysDateTime.ToString("HHmmss") + " : " + msgContent.ToString());
				}
			}
			m_SocketClient.SendMessage(msgContent);
		}
	}

	/// <summary>
	/// Throttled send: CommonHeader.CheckSendMsg decides, per message type, whether CheckSendTime
	/// has passed since the last send. On refusal it can show a 1-second too-frequent tip and
	/// returns false. True means only that a send was attempted, since the inner overload drops
	/// messages while disconnected.
	/// </summary>
	public bool StartSendMsg(TBase msgContent, float CheckSendTime, bool bShowMsg)
	{
		if(CommonHeader.CheckSendMsg(CSMessageHelper.getMessageType(msgContent.GetType()), CheckSendTime))
		{
			StartSendMsg(msgContent);
			return true;
		}
		else
		{
			if(bShowMsg)
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OPERATION_TOO_FREQUENCY, 1f);
			}
			ClientLog.Instance.LogWarningEx("Check Send Msg, Less Than CheckSendTime, Not Send. " + GlobalValue.ServerSysDateTime.ToString("HHmmss") + " : " + msgContent.ToString());
			return false;
		}
	}
	// handle server message
	private void ProcessMsg(IxbeLix.ThriftSCMessage msg)
	{
		// A message without content is dropped before it can refill the ping timer.
		TBase content = msg.getContent();
		if(content == null)
		{
			return;
		}
		// Any processed message shows the link is alive, so the ping timeout is refilled here
		// before the handler runs.
		m_fRecvPingTime = PING_DISCONNECT_TIME;

		if(CommonDefines.IsDevVersion())
		{
			// debug
			m_LastRecvMsgTime = System.DateTime.Now;
		}

		if(CommonDefines.IsDevVersion() || ExDefines.IsOurTestVersion())
		{
			// Countdown-progress and local-token messages are left out of the debug log.
			if (msg.GetMsgType() != (short)MessageType.SC_ROOM_COUNT_DOWN_PROCESS && !(content is SCLocalTokenMsg))
			{
				ClientLog.Instance.LogEx("Recv msg at time " + GlobalValue.ServerSysDateTime.ToString("HHmmss") + " : " + content.ToString());
			}
		}

		// A registered non-null handler is called with the content. A type registered with null,
		// or never registered, is logged as an error and skipped. An exception thrown by a handler
		// propagates out of Update.
		if(mNetWorkDic.ContainsKey(msg.GetMsgType()))
		{
			if(mNetWorkDic[msg.GetMsgType()] != null)
			{
                mNetWorkDic[msg.GetMsgType()](content);
			}
			else
			{
				ClientLog.Instance.LogErrorEx("/************************no find msg : " + msg.GetMsgType() + "**********************/");
			}
		}
		else
		{
			ClientLog.Instance.LogErrorEx("/*******************no find msg : "+ msg.GetMsgType()+"*******************/");
		}
	}

	/// <summary>
	/// Asks the client to drop the messages it still holds; this has no effect without a client.
	/// </summary>
	public void ClearReceivedMsg()
	{
		if(m_SocketClient != null)
		{
			m_SocketClient.ClearReceivedMsg();
		}
	}

	private void recvSC_LOCAL_TOKEN(TBase _msg)
	{
		SCLocalTokenMsg msg = (SCLocalTokenMsg)_msg;

		// Outside the Android channel build tested here, the token message is ignored after the
		// cast.
		if (!CommonDefines.isZenvalorAndroidVersion())
		{
			return;
		}

		// Fields the server left unset become empty strings, so older values are not kept.
		ZenvaLorChannelLogic.Instance.ClientSecret = msg.__isset.clientSecret ? msg.ClientSecret : string.Empty;
		ClientLog.Instance.LogErrorEx("recvSC_LOCAL_TOKEN:" + ZenvalorLog.instance.GetAcountID());
		ZenvaLorChannelLogic.Instance.SetToken(msg.__isset.token ? msg.Token : string.Empty);
	}

	private void recvSC_USER_INFO(TBase _msg)
	{
		// Login has completed, so the pending reconnect deadline is disarmed through the global
		// network instance.
		if (GlobalScriptInstanceMgr.Instance._NetWork != null)
		{
			GlobalScriptInstanceMgr.Instance._NetWork.SetReconnectTimeoutEnable(false);
		}

		SCUserInfoMsg msg = (SCUserInfoMsg)_msg;
		DynamicUI.GetInstance().isOnLoginUI = false;
		ClientLog.Instance.LogWarning("Recv User Info, Name = " + msg.Name + ", LocalTime = " + DateTime.Now.ToString());
		Sington<SysHighLvSettingMgr>.Instance.AnalysisLongToAllSwitchState(msg.Options);
		Sington<SysHighLvSettingMgr>.Instance.AnalysisLongToAllSwitchIsShow(msg.OptionsSwitch);
		MessageCode.GetInstance().Recv_MessageKeyMsg(msg.MsgKeyMsg);
		m_ClientLogin.SynchroAccAndPsw();
		// Ping sending starts SEND_PING_TIME seconds from now, and timeout checks begin.
		// ProcessMsg has already refilled the receive timer for this message.
		m_fSendPingTime = Time.realtimeSinceStartup + SEND_PING_TIME;
		m_CanPingCheck = true;
		CommonHeader.NEED_UPDATE_VERSION = msg.NewClientVersion;

		if (msg != null)
		{
			// A page size of 0 from the server falls back to 50 mails per page.
			MailLogic.Instance.MailPageMaxCount = msg.MailPageSize;
			if (MailLogic.Instance.MailPageMaxCount == 0)
			{
				MailLogic.Instance.MailPageMaxCount = 50;
			}
		}

		GlobalValue.RoleCreateTime = msg.PlayerCreateTime;
		ControlPlayer.OnRecvUserInfo(msg);
		GUIChangeLine.SetGameLine(msg.GameServerId, msg.GameServerName);
		WeddingProcessLogic.Instance.loadWeddingCfgData();
		BadgeMgr.GetInstance().nowBadgeInfoList = msg.PutOnBadges;

		// Copies the used-fashion map's values into a list. A missing map yields an empty list, so
		// FashionCenterMgr always receives a list.
		List<int> fashionIds = new List<int>();
		if (msg.UsedFashionIds != null)
		{
			foreach (int fashionId in msg.UsedFashionIds.Values)
			{
				fashionIds.Add(fashionId);
			}
		}
		FashionCenterMgr.GetInstance().handHeroFashionData(fashionIds);

		// A running story is exited unless the novice guide is playing.
		if (!NoviceGuideMgr.instance.IsPlayingGuide())
		{
			StoryManager.GetInstance().ExitStory(false);
		}
		OfflinePlay.GetInstance().ShowReconnectLoading(1);
		AutoShowUIMgr.GetInstance().ClearAllAutoShowUIInfo();
		if (MailLogic.Instance != null)
		{
			MailLogic.Instance.ClearMailInfo();
		}
		Sington<ChooseItemMgr>.Instance.Init();
		PopupActivity.GetInstance().DownloadActivityConfig();

		SignInMgr.GetInstance().hasSigninToday = msg.HasSign;
		// If the player has not signed in today, the sign-in UI is queued to open automatically.
		if (!msg.HasSign)
		{
			AutoShowUIMgr.GetInstance().AddAutoShowFlag(GUIDefines.UI_ASSET_ID.Active_SignIn);
		}

		ActivityMgr.GetInstance().SetActivityUIStatus(msg.ActivityUIStatus);
		GlobalValue.IsGameStart = true;

		// Ends by querying game lines, throttled to one request per 2 seconds, with a tip shown
		// when a request is refused.
		CSQueryGameLineInfo lineMsg = new CSQueryGameLineInfo();
		lineMsg.Version = GUIChangeLine.GetQueryVersion();
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(lineMsg, 2f, true);
	}

	private void recvSC_EXIT_ROOM(TBase _msg)
	{
		SCExitRoomMsg msg = (SCExitRoomMsg)_msg;

		Sington<InviteCooldown>.Instance.ClearData();
		// Ground rooms and invite rooms handle exits separately. In any other room only the
		// cooldown reset above and the wedding check below apply.
		if (GroundRoom.GetInstance().IsInGroundRoom())
		{
			GroundRoom.GetInstance().Recv_ExitRoomMsg(_msg);
		}
		else if (MatchRoom.Instance.InInviteRoom)
		{
			m_MusicDemoMain.Recv_ExitRoom(_msg);
			WeddingProcessLogic.Instance.DelWeddingLoversEffect(msg.CharId);
		}

		// When the local player is the one leaving while a wedding is running, the wedding data is
		// reset.
		if (WeddingProcessLogic.Instance.bStart && msg != null && msg.CharId == PlayerControl.GetInstance().ControlPlayer.CharId)
		{
			WeddingData.GetInstance.ResetData();
		}
	}

	/// <summary>
	/// Routes badge broadcasts to whichever room type the player is currently in.
	/// </summary>
	private void Recv_SCBroadcastBadgeUpdateInfo(TBase _msg)
	{
		if (GroundRoom.GetInstance().IsInGroundRoom())
		{
			GroundRoom.GetInstance().Recv_SCBroadcastBadgeUpdateInfo(_msg);
		}
		else
		{
			MatchRoom.Instance.Rec_SCBroadcastBadgeUpdateInfo(_msg);
		}
	}

	private void recvSC_CREATE_NEW_CHAR(TBase _msg)
	{
		CreatePlayerLogic.Instance.ShowUI();
		// Schedules the first client ping, but it is only sent after user info has enabled ping
		// checks.
		m_fSendPingTime = Time.realtimeSinceStartup + SEND_PING_TIME;
	}

	private void recvSC_ACTIVE_LEVEL_UP(TBase _msg)
	{
		SCActiveLevelUpMsg msg = (SCActiveLevelUpMsg)_msg;

		// 活跃条件升级
		m_PlayerControl.ControlPlayer.VipLivenessLvl = msg.CurrentLevel;

		{
			// Records the new liveness level on the player, then queues a level-up entry for
			// display.
			LevUpMgr.Instance.AddItem(ELevKind.VipLiveness, msg);
		}
	}

	public void recvSC_SYSTEM_INFO(TBase _msg)
	{
		SCSystemInfoMsg msg = (SCSystemInfoMsg)_msg;

		if(msg == null)
		{
			return;
		}

		// A missing argument list is passed on as null, which MakeSystemInfo2 treats as "no
		// formatting".
		Recv_SystemInfo(msg.TipId, msg.Argv == null ? null : msg.Argv.ToArray());
	}


	private void recvSC_ADD_BAG_ITEMS(TBase _msg)
	{
		SCAddBagItemsMsg msg = (SCAddBagItemsMsg)_msg;

		// A missing list is replaced by an empty one, so the events at the end still fire.
		if(msg.BaseItems == null)
		{
			msg.BaseItems = new List<BaseItemInfo>();
		}

		string szInfo = string.Empty;
		List<AvatarItemInfo> avatarList = new List<AvatarItemInfo>();
		for (int i = 0; i < msg.BaseItems.Count; i++)
		{
			if (null == msg.BaseItems[i])
			{
				continue;
			}
			szInfo += " " + msg.BaseItems[i].InstanceId;

			// Props are added only when their template exists locally. Avatars with unknown
			// templates are skipped; known ones are copied into AvatarItemInfo, added to the bag
			// and collected for the Item_Store event.
			if (msg.BaseItems[i].Type == ITEM_CATEGORY.ITEM_CATEGORY_PROP)
			{
				BaseItem item = DataLoader.GetInstance().GetBaseItem(msg.BaseItems[i].TemplateId);
				if (null != item)
				{
					Bag.Instance.AddProps(msg.BaseItems[i]);
				}
			}
			else if (msg.BaseItems[i].Type == ITEM_CATEGORY.ITEM_CATEGORY_AVATAR)
			{
				BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(msg.BaseItems[i].TemplateId);
				if (null == avatar)
				{
					continue;
				}
				AvatarItemInfo info = new AvatarItemInfo();
				info.TemplateId = msg.BaseItems[i].TemplateId;
				info.InstanceId = msg.BaseItems[i].InstanceId;
				info.DiyAreas = msg.BaseItems[i].DiyAreas;
				info.DiyEffects = msg.BaseItems[i].SpecialEffects;
				info.ValidTime = msg.BaseItems[i].ValidTime;
				info.Bind = msg.BaseItems[i].Bind;
				info.Count = msg.BaseItems[i].Count;
				Bag.Instance.AddAvatar(info);
				avatarList.Add(info);
				Wardrobe.Instance.SetShowGetNewAvatarTipsState(true);
			}
		}
		GUIInputNumberUI.isRecv_SCAddBagItemsMsg = true;

		// Item_Add is suppressed while a multi-item use is in progress. Item_Store always fires
		// with the collected avatars, even when the list is empty.
		if(!GUIInputNumberUI.isUseMoreItem)
		{
			EventMgr.Instance.FireEvent(EEventType.Item_Add, null);
		}
		
		EventMgr.Instance.FireEvent(EEventType.Item_Store, avatarList);
		ClientLog.Instance.LogErrorEx("AddBagItem : " + szInfo);
		// After the additions, the default equipment is evaluated again.
		Bag.Instance.InitDefaultEquip();
	}

	private void recvSC_BAG_ITEMS_INFO(TBase _msg)
	{
		SCBagItemsInfoMsg msg = (SCBagItemsInfoMsg)_msg;

		ClientLog.Instance.LogErrorEx("BagItemInfo " + msg.MaxBagCount + "," + msg.BagCount);
		// Capacity and cell counts are applied before the item list is checked, so they update
		// even when the list is missing.
		Bag.Instance.MaxCellCount = msg.MaxBagCount;
		Bag.Instance.CellCount = msg.BagCount;
		BaseCfg pBaseCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
		if(pBaseCfg != null && pBaseCfg.Pkg != null)
		{
			Bag.Instance.UnlockCost = pBaseCfg.Pkg.UnlockCost;
		}
		
		// Without an item list, the bag keeps its current contents, because the return comes
		// before the clears below.
		if(msg.Items == null)
		{
			ClientLog.Instance.LogErrorEx("BagItemInfo 1" + msg.MaxBagCount + "," + msg.BagCount);
			return;
		}

		// Otherwise props and avatars are cleared and rebuilt from the snapshot. Entries whose
		// template is unknown locally are dropped, and null entries are skipped.
		Bag.Instance.ClearProps();
		Bag.Instance.ClearAvatars();

		string szInfo = string.Empty;
		for (int i = 0; i < msg.Items.Count; i++)
		{
			if (null == msg.Items[i])
			{
				continue;
			}			
			szInfo += " " + msg.Items[i].InstanceId + "+" + msg.Items[i].TemplateId;
			if (msg.Items[i].Type == ITEM_CATEGORY.ITEM_CATEGORY_PROP)
			{
				BaseItem packBaseItem = DataLoader.GetInstance().GetBaseItem(msg.Items[i].TemplateId);				
				if(packBaseItem != null)
				{
					szInfo += packBaseItem.SzName + ",";
					Bag.Instance.AddProps(msg.Items[i]);
				}
				continue;
			}
			else if (msg.Items[i].Type == ITEM_CATEGORY.ITEM_CATEGORY_AVATAR)
			{
				BaseAvatar packBaseAvatar = DataLoader.GetInstance().GetBaseAvatar(msg.Items[i].TemplateId);
				if (null == packBaseAvatar) continue;

				{
					szInfo += packBaseAvatar.SzName + ",";						
					AvatarItemInfo info = new AvatarItemInfo();
					
					info.TemplateId = msg.Items[i].TemplateId;
					info.InstanceId = msg.Items[i].InstanceId;
					info.Count = msg.Items[i].Count;
					info.DiyAreas = msg.Items[i].DiyAreas;
					info.DiyEffects = msg.Items[i].SpecialEffects;
					info.ValidTime = msg.Items[i].ValidTime;
					info.Bind = msg.Items[i].Bind;
					Bag.Instance.AddAvatar(info);
				}
			}
		}
		ClientLog.Instance.LogErrorEx("BagItemInfo " + szInfo);
	}

	/// <summary>
	/// Rebuilds the VIP avatar slots and the worn equipment, then creates the controlled player,
	/// notifies ClientLogin and saves avatar data. SaveAvatarInfo reads the equipment filled just
	/// before it, so it must stay last.
	/// </summary>
	private void recvSC_BODY_ITEMS_INFO(TBase _msg)
	{
		SCBodyItemsInfoMsg msg = (SCBodyItemsInfoMsg)_msg;

		if(msg.AvatarItems == null)
		{
			msg.AvatarItems = new List<AvatarItemInfo>();
		}

		Bag.Instance.ClearVipAvatar();
		if(null != msg.VipAvatarInfoList)
		{
			for(int vipclothid = 0; vipclothid < msg.VipAvatarInfoList.Count; vipclothid++)
			{
				// VIP entries whose avatar template is unknown locally are skipped.
				BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(msg.VipAvatarInfoList[vipclothid].TemplateId);
				if(baseAvatar == null)
				{
					continue;
				}
				Bag.Instance.SetVipAvatarByPart(baseAvatar.ePart, msg.VipAvatarInfoList[vipclothid].TemplateId);
			}
		}
		
		Bag.Instance.ClearEquips();
		for (int i = 0; i < msg.AvatarItems.Count; i++)
		{
			if(null == msg.AvatarItems[i])
			{
				continue;
			}
			BaseAvatar pBaseItem = DataLoader.GetInstance().GetBaseAvatar(msg.AvatarItems[i].TemplateId);
			if(pBaseItem != null)
			{
				// Worn items are added only when their avatar template exists; any others are
				// logged and left out.
				Bag.Instance.AddPlayerEquip(msg.AvatarItems[i]);	
			}
			else
			{
				ClientLog.Instance.LogErrorEx("body null");
			}
		}

		if(null != m_PlayerControl)
		{
			m_PlayerControl.CreateControlPlayer();
		}
		if(null != m_ClientLogin)
		{
			m_ClientLogin.OnRecv_UserInfo();
		}

		SaveAvatarInfo();
	}

	private void recvSC_DELETE_ITEM(TBase _msg)
	{
		SCDeleteItemMsg msg = (SCDeleteItemMsg)_msg;

		// Wardrobe is notified first, then UpdateDeleteItem fires with the deleted instance id.
		Wardrobe.Instance.RecvDelItemScuess(msg);
		if(msg != null)
		{
			EventMgr.Instance.FireEvent(EEventType.UpdateDeleteItem, msg.InstanceId);
		}
	}

	private void recvSC_UPDATE_ITEM_INFO(TBase _msg)
	{
		SCUpdateItemInfoMsg msg = (SCUpdateItemInfoMsg)_msg;

		// At most one extra tip is shown: the last non-zero, explicitly set one among the updated
		// items, after all items are processed. For example, tips 0, 12 and 7 show 7.
		int nExtraTipId = 0;
		for (int i = 0; i < msg.UpdateItems.Count; i++)
		{
			if(null == msg.UpdateItems[i])
			{
				continue;
			}
			UpdateItemInfo ui = msg.UpdateItems[i];
			if (ui.__isset.extraTipId && ui.ExtraTipId != 0)
			{
				nExtraTipId = ui.ExtraTipId;
			}

			Bag.Instance.UpdateItem(ui);
			// A per-item count event fires for each item, followed by one Wardrobe_UpdateItemNew
			// event carrying the whole message.
			EventMgr.Instance.FireEvent(EEventType.UpdateItemCount, ui.InstanceId);
		}
		
		// 用于PlayerEquip.UpdateItemCount
		EventMgr.Instance.FireEvent(EEventType.Wardrobe_UpdateItemNew, msg);
		if (0 != nExtraTipId)
		{
			MessageBox.Instance.CreateMessageIdBoxOnlyOk(nExtraTipId, null, null);
		}
	}
	
	private void recvSC_SERVER_INFO(TBase _msg)
	{
		SCServerInfoMsg msg = (SCServerInfoMsg)_msg;
		// Server info is forwarded unchanged to ServerInfoMgr.
		ServerInfoMgr.Instance.Recv_ServerInfo(msg);
	}

	private void recvSC_ADD_ROOM_MEMBER(TBase _msg)
	{
		// Ground rooms handle member additions themselves and skip the lovers' effect check.
		if (GroundRoom.GetInstance().IsInGroundRoom())
		{
			GroundRoom.GetInstance().Recv_AddRoomMemberMsg(_msg);
			return;
		}

		SCAddRoomMemberMsg msg = (SCAddRoomMemberMsg)_msg;

		MatchRoom.Instance.RecvAddMember(msg);
		
		// 用于处理夫妻动画
		WeddingProcessLogic.Instance.DealCanPlayLoversEffect();
	}

	private void recvSC_JOIN_DANCE_ROOM(TBase _msg)
	{
		SCJoinDanceRoomMsg msg = (SCJoinDanceRoomMsg)_msg;

		// 推送过来了，则重置状态
		if (msg != null && msg.Channel != RoomChannel.TOUR)
		{
			// Any join outside the tour channel clears the current tour raid detail.
			TourRaidMgr.GetInstance().currentTourRaidDetail = null;
		}

		// Ground-room joins are handed off. Other rooms go to MatchRoom and then trigger the
		// wedding data and lovers' effect checks.
		if (msg.RoomType == CreateRoomType.GROUND)
		{
			GroundRoom.GetInstance().Recv_JoinDanceRoomMsg(_msg);
			return;
		}
		MatchRoom.Instance.RecvJoinRoomMsg(msg);
		// 用于处理夫妻动画
		WeddingProcessLogic.Instance.QueryDownLoadDataFinish();
		WeddingProcessLogic.Instance.DealCanPlayLoversEffect();
	}


	private void recvSC_ONLINE_FRIEND_LIST(TBase _msg)
	{
		// Passes the raw message to subscribers of RecvOnlineIdList without decoding it.
		EventMgr.Instance.FireEvent(EEventType.RecvOnlineIdList, _msg);
	}

	private void recvSC_DELETE_CLOSE_FRIEND_RESULT(TBase _msg)
	{
		SCDeleteCloseFriendResultMsg msg = (SCDeleteCloseFriendResultMsg)_msg;
		if (null == msg)
		{
			return;
		}

		// Routed to the lover logic when the other character is the current lover, otherwise to
		// the close-friend logic. The notify, relationship, nickname, mood and pose handlers below
		// use the same lover-first routing.
		if (LoverLogicMain.Instance.IsLover(msg.CharId))
		{
			LoverLogicMain.Instance.OnDelLover(msg);
		}
		else
		{
			CloseFriendLogicMain.Instance.OnDelCloseFriend(msg);
		}
	}


	private void recvSC_DELETE_CLOSE_FRIEND_NOTIFY(TBase _msg)
	{
		SCDeleteCloseFriendNotifyMsg msg = (SCDeleteCloseFriendNotifyMsg)_msg;

		if (null == msg)
		{
			return;
		}

		if (LoverLogicMain.Instance.IsLover(msg.CharId))
		{
			LoverLogicMain.Instance.OnDelLoverNotify(msg);
		}
		else
		{
			CloseFriendLogicMain.Instance.OnDelCloseFriendNotify(msg);
		}
	}

	private void recvSC_SAVE_RELATIONSHIP_RESULT(TBase _msg)
	{
		SCSaveRelationshipResultMsg msg = (SCSaveRelationshipResultMsg)_msg;
		if (null == msg)
		{
			return;
		}
		if (LoverLogicMain.Instance.IsLover(msg.ToCharId))
		{
			LoverLogicMain.Instance.OnSaveRelationship(msg);
		}
		else
		{
			CloseFriendLogicMain.Instance.OnSaveRelationship(msg);
		}
	}

	private void Recv_SCUseRelationshipResultMsg(TBase _msg)
	{
		SCUseRelationshipResultMsg msg = (SCUseRelationshipResultMsg)_msg;
		if (null == msg)
		{
			return;
		}
		if (LoverLogicMain.Instance.IsLover(msg.ToCharId))
		{
			LoverLogicMain.Instance.OnUseLevelNickName(msg);
		}
		else
		{
			CloseFriendLogicMain.Instance.OnUseLevelNickName(msg);
		}
	}

	private void recvSC_SAVE_MOOD_MESSAGE_RESULT(TBase _msg)
	{
		SCSaveMoodMessageResultMsg msg = (SCSaveMoodMessageResultMsg)_msg;
		if (null == msg)
		{
			return;
		}
		if (LoverLogicMain.Instance.IsLover(msg.ToCharId))
		{
			LoverLogicMain.Instance.OnSaveMoodWordsMsg(msg);
		}
		else
		{
			CloseFriendLogicMain.Instance.OnSaveMoodWordsMsg(msg);
		}
	}

	private void recvSC_SAVE_POSE_RESULT(TBase _msg)
	{
		SCSavePoseResultMsg msg = (SCSavePoseResultMsg)_msg;
		if (null == msg)
		{
			return;
		}
		
		if (LoverLogicMain.Instance.IsLover(msg.TargetCharId))
		{
			LoverLogicMain.Instance.OnSavePose(msg);
		}
		else
		{
			CloseFriendLogicMain.Instance.OnSavePose(msg);
		}
	}

	private void recvSC_CURRENT_INTIMACY(TBase _msg)
	{
		SCCurrentIntimacyMsg msg = (SCCurrentIntimacyMsg)_msg;
		if (null == msg)
		{
			return;
		}

		// Unlike the handlers above, the three checks are independent, so a character in several
		// lists has its intimacy updated in every matching list.
		if (LoverLogicMain.Instance.IsLover(msg.CharId))
		{
			LoverLogicMain.Instance.OnCurrentIntimacy(msg.Intimacy,msg.CharId);
		}
		
		if (CloseFriendLogicMain.Instance.HaveThisCloseFriend(msg.CharId))
		{
			CloseFriendLogicMain.Instance.OnCurrentIntimacy(msg.Intimacy,msg.CharId);
		}
		
		if (FriendLogicMain.Instance.HaveThisFriend(msg.CharId))
		{
			FriendLogicMain.Instance.OnCurrentIntimacy(msg.Intimacy, msg.CharId);
		}
	}
	
	private void recvSC_LEVEL_UP(TBase _msg)
	{
		// Ignored until the controlled player exists. Otherwise it updates the level on the player
		// and its business card, fires both refresh events, queues the level-up UI and runs the
		// push check.
		if (null != m_PlayerControl.ControlPlayer)
		{
			SCLevelUpMsg msg = (SCLevelUpMsg)_msg;

			m_PlayerControl.ControlPlayer.Level = msg.CurrentLevel;
			m_PlayerControl.ControlPlayer.selfBusinessCardInfo.Level = msg.CurrentLevel;
			EventMgr.Instance.FireEvent(EEventType.Refresh_LEVEL, msg.CurrentLevel);
			EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_UpdateBusinessCardInfo, m_PlayerControl.ControlPlayer.selfBusinessCardInfo);
			LevUpWithUIMgr.Instance.AddItem(ELevKind.Lev, msg);
			LevelUpLogic.Instance.DealLevelUp();

			//推送、 用获得任务提示、推送升级、现在去弹出
			PushGradeManager.GetInstance.CheckForPushGrade<SCLevelUpMsg>(PushGradeType.PlayerLevel, msg);
		}
	}

	private void recvSC_EXIT_CLIENT(TBase _msg)
	{
		SCExitClientMsg msg = (SCExitClientMsg)_msg;
		// The server's tip id and remaining seconds drive the restart countdown and the tip's
		// display time.
		ShowVersionErrorMsg((MESSAGE_ID)msg.TipId, msg.RemainTimes);
	}
    
    private void recvSC_VIP_LEVEL_UP(TBase _msg)
    {
        // Ignored until the controlled player exists. Otherwise it stores the VIP level, queues
        // its level-up entry and reinitialises the liveness tick task.
        if (null != m_PlayerControl.ControlPlayer)
        {
			SCVipLevelUpMsg msg = (SCVipLevelUpMsg)_msg;
			m_PlayerControl.ControlPlayer.VipLvl = msg.CurrentLevel;

			LevUpWithUIMgr.Instance.AddItem(ELevKind.VipLvl, msg); // 内部有vip等级判断

			VMIPMgr.Instance.InitLivenessTickTask();
        }
    }
    
	private void recvSC_STATURE_MODIFY(TBase _msg)
	{
		// Forwarded only when both the player control and its controlled player exist; the
		// popularity handler below uses the same guard.
		if(null == m_PlayerControl)
		{	
			return;
		}

		if(null != m_PlayerControl.ControlPlayer)
		{
			m_PlayerControl.ControlPlayer.RecvStatureModify(_msg);
		}
	}
	
	// 新版的人气提示只用于部分特殊界面, 注意需要赋值显示新图片
	private void recvSC_POPULARITY_LEVEL_UP(TBase _msg)
	{
		if(null == m_PlayerControl)
		{	
			return;
		}

		if(null != m_PlayerControl.ControlPlayer)
		{
			m_PlayerControl.ControlPlayer.RecvPopularLev(_msg);
		}
	}


	private void recvSC_GET_COLLECT_EXCHANGE_PRIZE_RESULT(TBase _msg)
	{
		SCGetCollectExchangePrizeResultMsg msg = (SCGetCollectExchangePrizeResultMsg)_msg;
	}

	public void Recv_SystemInfo(int tipid, string[] args)
	{
		// Makes three passes over the same tip id. The first decides whether auto reconnect is
		// allowed. The second runs any connection, login or feature action and may return early
		// without a tip. The third handles tips that need a refresh or no tip at all, and then the
		// localized text is shown.
		bool bSwitchServer = false;
		string szInfo = string.Empty;

		switch ((LangType)tipid)
		{
			// Account lock, forced kick and maintenance forbid auto reconnect; any other tip, even
			// an unrelated feature message, allows it again.
			case LangType.ERR_ACCOUNT_LOCKED:
			case LangType.ERR_FORCE_KICKOF:
			case LangType.ERR_SERVER_MAINTENANCE:
			{
				// 禁止重连
				m_bCanAutoReconnect = false;
			}
				break;
			default:
			{
				m_bCanAutoReconnect = true;
			}
				break;
		}

		switch ((LangType)tipid)
		{
        // Connection timeout and illegal user reset the connection and return to the login UI,
        // while the next group only resets the connection and stays on the current screen.
        case LangType.ERR_CONN_TIMEOUT:
		case LangType.ERR_ILEGAL_USER:
		{
			m_ClientLogin.ResetClientConnect();
			DynamicUI.GetInstance().ReturnToLoginUI();
		}
			break;
		case LangType.ERR_PASSWD_INVALID:
		case LangType.ERR_SERVER_NOT_OPEN:
		case LangType.ERR_PLAYER_FULL:
		case LangType.ERR_ACCOUNT_LOCKED:
		{
			m_ClientLogin.ResetClientConnect();
		}
			break;
		// A network-delay tip closes the socket but keeps the client, and it reconnects at once
		// unless this is the first login. The third switch then returns, so no tip is shown.
		case LangType.ERR_NETWORK_DELAY:
		{
			m_SocketClient.Close();
			if (!ClientLogin.FirstLogin)
			{
				m_ClientLogin.TryAutoReconnect();
			}
		}
			break;
		case LangType.ERR_CANT_LOGIN:
		case LangType.ERR_ILLEGAL_INFO:
		case LangType.ERR_FORCE_KICKOF:
		case LangType.CLOSE_CONNECT_FOR_IDEL_TOO_LONG:
		{
			m_ClientLogin.ResetClientConnect();
			DynamicUI.GetInstance().ReturnToLoginUI();
		}
			break;
		// Maintenance shows a message box whose OK button quits the application, and it returns
		// before the generic tip.
		case LangType.ERR_SERVER_MAINTENANCE:
		{
			// 服务器正在维护
			MessageBox.Instance.CreateMessageIdBoxOnlyOk(1021, new MessageBox.MsgBoxCallback(ServerMaintenanceOK), null);
			return;
		}
		case LangType.ACCOUNT_NOT_ACTIVATE:
		{
			// 账户未成功激活, 快速登陆需要传激活码
			ZenvaLorChannelLogic.Instance.OpenNoActiveUser();
			return;
		}
        // The first argument, when present and numeric, names the character to mark offline;
        // otherwise charId stays 0.
        case LangType.ERR_CANT_CHAT_CANT_FIND_TARGET:
		{
			long charId = 0;
			if (args != null && args.Length > 0)
			{
				long.TryParse(args[0], out charId);
			}
			// 頂掉 PlayerOnlineState
			EventMgr.Instance.FireEvent(EEventType.UpdatePlayerOnlineState, new PlayerOnlineState(charId, false));
		}
			break;
		case LangType.ERR_MUSIC_NOT_EXIST:
			PlayWait.Instance.Destroy();
			break;
		// Lover-mode tips appear in the lover-mode UI, and after the break they are shown again as
		// a generic tip at the end of this method.
		case LangType.LOVERS_DANCE_MATCH_TEAM_BY_SYSTEM:
        case LangType.LOVERS_DANCER_AGREE_NONE:
        case LangType.LOVERS_DANCER_AGREE:
        {
            // 另一人队员选择了其他舞者
			MessageTxt loverData = null;
            szInfo = MakeSystemInfo2(tipid, args, ref loverData);
            if (!string.IsNullOrEmpty(szInfo))
            {
                LoverMode.GetInstance().ShowLoverModeTips(szInfo,ELoverModeTipsType.TYPE_SERVER);
            }
        }
			break;
        case LangType.WEDDING_ROOM_NOT_EXIST:
        {
            // 婚礼已经结束了
            SweetChurchMgr.instance.RefrshWeddingRoomInfo();
		}
			break;
		case LangType.WEDDING_NOTICE_NOT_EXIST:
		{
		        SweetChurchMgr.instance.ProcessorNotHasBlessTarget();
		}
			break;
		case LangType.ERR_LOGIN_TOKEN_TIMEOUT:
		{
			DynamicUI.GetInstance().ReturnToLoginUI();
		}
			break;
		case LangType.CANT_JOIN_NO_DANCE_ROOM:
		{
			RoomListMgrNew.Instance.RefreshCurr();
		}
			break;
		// These two return right after firing their events, so no generic tip follows.
		case LangType.VIP_LEVEL_LACK:
		{
			EventMgr.Instance.FireEvent(EEventType.CatNoVip, null);
			return;
		}
		case LangType.VIP_IB_LACK:
		{
			EventMgr.Instance.FireEvent(EEventType.CatNoMoney, null);
			return;
		}
		}

		switch ((LangType)tipid)
		{
			case LangType.ERR_NETWORK_DELAY:
				return;
			// These betting tips request fresh win info, and the slow tip also closes an open
			// award display; the generic tip is still shown afterwards.
			case LangType.DEPOSER_SLOW:
			case LangType.DEPOSER_END_CAN_BET:
			case LangType.DEPOSER_BET_NUM_FULL:
			{
				// 竞猜赔率场监测，避免动画结束，竞猜仍旧有效
				OneMoneyMgr.GetInstance().Send_CSGetOneMoneyWinInfo();
				if (tipid == (int)LangType.DEPOSER_SLOW && null != DynamicUI.GetInstance().OneMoneyActivity)
				{
					DynamicUI.GetInstance().OneMoneyActivity.OnCloseAward(null);
				}
			}
				break;
		}

		// for localization
		MessageTxt data = null;
		// Builds the localized text from the tip table. An empty result, such as an id with no
		// entry, shows nothing.
		szInfo = !bSwitchServer ? MakeSystemInfo2(tipid, args, ref data) : szInfo;
		if(string.IsNullOrEmpty(szInfo)) return;
		
		MessageBox.Instance.CreateTipBox(szInfo, data);
	}

	/// <summary>
	/// Looks up client-side text by MESSAGE_ID unless the caller already supplies data. It formats
	/// with any non-null args, even an empty array, and returns an empty string when no entry
	/// exists.
	/// </summary>
	public static string MakeClientInfo(int tipid, string[] args, ref MessageTxt data)
	{
		string szInfo = string.Empty;
		if (data == null)
		{
			data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData((MESSAGE_ID)tipid);
		}
			
		if (data != null)
		{
			szInfo = data.SzMessage;
		}

		// 本地消息
		if(null != args && null != szInfo)
		{
			szInfo = StringFormat.Format(szInfo, args);
		}
		return szInfo;
	}

	public static string MakeSystemInfo(int tipid, System.Collections.Generic.List<string> listargs, ref MessageTxt data)
	{
		// An empty list is treated like null, so no formatting is attempted.
		string[] args = (null == listargs || listargs.Count <= 0) ? null : listargs.ToArray();
		return MakeSystemInfo2(tipid, args, ref data);
	}

	/// <summary>
	/// Works like MakeClientInfo but looks up by plain int id and formats only when there is at
	/// least one argument. data is passed by ref so the caller receives the entry for its tip box.
	/// </summary>
	public static string MakeSystemInfo2(int tipid, string[] args, ref MessageTxt data)
	{
		string szInfo = string.Empty;
		if (data == null)
		{
			data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(tipid);
		}
		if (data != null)
		{
			szInfo = data.SzMessage;
		}
		
		// 本地消息
		if(null != args && args.Length > 0 && null != szInfo)
		{
			szInfo = StringFormat.Format(szInfo, args);
		}

		return szInfo;
	}

	// 服务器维护，强制退出游戏
	void ServerMaintenanceOK(bool bOK, System.Object param)
	{
		// Quits the application whichever button result is passed.
		Application.Quit();
	}
	
	private void Recv_ServerPing(TBase Msg)
	{
		SCServerPingMsg msg = (SCServerPingMsg)Msg;
		// Refills the receive timer again and lets OfflinePlay react to the ping.
		m_fRecvPingTime = PING_DISCONNECT_TIME; 

		OfflinePlay.GetInstance().OnRecv_ServerPingMsg();
	}
	
	private void Recv_OperResult(TBase Msg)
	{
		SCOperResultMsg msg = (SCOperResultMsg)Msg;

		// Dispatches by operation type. In every branch that checks it, a Result of 0 means
		// failure, and operation types not listed here are ignored.
		switch ((ResultOperType)msg.OperType)
		{
		    case ResultOperType.SAVE_FAVORITES:
		    {
				if(0 == msg.Result)
		        {
		            ClientLog.Instance.LogEx("save my favaite suit failed");
		            break;
		        }
		        else
		        {
		            ClientLog.Instance.LogEx("save my favaite suit scuess");
		        }
		        break;
		    }
		        
		    case ResultOperType.GET_GM_PRIZE:
		    {
		        break;
		    }

		    case ResultOperType.QUERY_IAP:
		    {
		        if (0 == msg.Result)
		        {
		            RechargeSystem.Instance.RecvGameServerReqProductResult(msg.LangId);
		        }
		        break;
		    }
		    
		    case ResultOperType.RECHARGE:
		    {
				if(0 == msg.Result)
		        {
		            RechargeSystem.Instance.RecvGameServerRechageResult(false, msg.LangId);
		        }
		        else
		        {
		            RechargeSystem.Instance.RecvGameServerRechageResult(true);
		        }
		        break;
		    }
		    
		    case ResultOperType.CHECK_RESOURCEVERSION:
		    {
		        ShowVersionErrorMsg(MESSAGE_ID.VERSION_ERROR, 5.0f);
		        break;
		    }

		    case ResultOperType.BUY_ITEM_FAILED:
		    {
		        Recv_SystemInfo(msg.LangId, null);
		        EventMgr.Instance.FireEvent(EEventType.MatchRoom_VisiablePropLoading, false);
		        break;
		    }

		    case ResultOperType.CREATE_ROOM:
		    {
		        break;
		    }
		            
		    case ResultOperType.CHANGE_NAME:
		    {
				// Failure shows the server's tip. Success is reported only for a Result of exactly
				// 1, so a value such as 2 shows no tip and still reports failure; the guild rename
				// below follows the same rule.
				if(0 == msg.Result)
		        {
		            MessageTxt data = null;
		            string szInfo = MakeSystemInfo2(msg.LangId, null, ref data);
		            if (!string.IsNullOrEmpty(szInfo))
		            {
		                MessageBox.Instance.CreateTipBox(szInfo, data);
		            }
		        }
		        // quick login搜不到
		        CreatePlayerLogic.Instance.Recv_ChangeName(msg.Result == 1 ? true : false);
		        break;
		    }

			case ResultOperType.CHANGE_GUILD_NAME:
			{
				if(msg.Result == 0)
				{
					MessageTxt data = null;
					string szInfo = MakeSystemInfo2(msg.LangId, null, ref data);
					if(!string.IsNullOrEmpty(szInfo))
					{
						MessageBox.Instance.CreateTipBox(szInfo, data);
					}
				}
				GuildLogicMain.Instance.Recv_ChangeName(msg.Result == 1 ? true : false);
				break;
			}

		    case ResultOperType.BUY_FROM_CART:
		    {
				if(0 == msg.Result)
		        {
		            ClientLog.Instance.LogWarningEx("buy items from shopping cart failed");
		        }
		        else
		        {
		            // A successful cart purchase resets the cart and, in the regional build
		            // checked here, records a consumption event.
		            ClientLog.Instance.LogWarningEx("buy items from shopping cart scuess");
		            //购物车结算
		            ShoppingCart.Instance.Reset(true);
					if (CommonDefines.IsRALVILORVersion())
					{
						RalvilorEventTrackMgr.Instance.CommitConsumptionEvent(false, false);
					}
		        }
		        break;
		    }
		        
		    case ResultOperType.PUT_FAVORITES:
		    {
				//用我最爱的套装进行换装，客户端进行换装，失败进行提示
				if(0 == msg.Result)
				{
					ClientLog.Instance.LogEx("use my favaite suit failed");
				}
				else
				{
					ClientLog.Instance.LogEx("use my favaite suit scuess");
				}
		        break;
		    }

		    case ResultOperType.OTHER_REASON:
		    {
		        // OTHER_REASON, like CHECK_RESOURCEVERSION above, starts the 5-second restart with
		        // the version error tip.
		        ShowVersionErrorMsg(MESSAGE_ID.VERSION_ERROR, 5.0f);
		        break;
		    }

		    case ResultOperType.UPDATE_AVATAR:
		    {
				if(0 == msg.Result)
		        {
		            ClientLog.Instance.LogWarningEx("Change Avatar Faild!");
		        }
		        else
		        {
		            SaveAvatarInfo();
		            ClientLog.Instance.LogWarningEx("Change Avatar Success!");
		        }
		        break;
		    }
		        
		    case ResultOperType.ADJUST_AVATAR:
		    {
				if(0 == msg.Result)
		        {
		            break;
		        }
		        break;
		    }

		    case ResultOperType.CHECK_VERSION:
		    {
		        // A failed version check restarts only when ConfigUpdate does not show its own
		        // update UI.
		        if (msg.Result == 0 && !ConfigUpdate.Instance.ShowVersionUpdate())
		        {
		            ShowVersionErrorMsg(MESSAGE_ID.VERSION_ERROR, 5.0f);
		        }
		        break;
		    }
		}
	}

	private void SaveAvatarInfo()
	{
		// Builds a comma-terminated list of ItemTableID values for equipped items with a positive
		// ID; for example, two items with table ids 1001 and 2002 give "1001,2002,". It then marks
		// offline data as present and saves the list with the account, selected sex and model id.
		// Nothing is saved without a controlled player or any equipment.
		string szAvatarIds = string.Empty;

		if (null == m_PlayerControl || null == m_PlayerControl.ControlPlayer)
		{
			return;
		}

		AvatarItem[] avatars = Bag.Instance.EquipsAvatar;
		if (null == avatars || Bag.Instance.EquipCount <= 0)
		{
			return;
		}

		szAvatarIds = string.Empty;
		for (int i = 0; i < avatars.Length; i++)
		{
			AvatarItem avatarItem = avatars[i];
			if (null == avatarItem)
			{
				continue;
			}
			if (avatarItem.ID <= 0)
			{
				continue;
			}
			szAvatarIds += avatarItem.ItemTableID + ",";
		}

		OfflinePlay.GetInstance().SetHasLastOnlineData();
		ConfigDB.SaveLastAvatarDataString(RRM_SAVEDATA.RRM_SAVEDATA_AVATAR, ControlPlayer.PlayerAccountId,
			MusicDanceMain.GetInstance().SELECTED_SEX, (byte)m_PlayerControl.ControlPlayer.ModelId, szAvatarIds);
    }
	
	public ClientLogin GetClientLogin()
	{
		return m_ClientLogin;
	}

	// 获取本机ip
	public string GetLocalNetIP()
	{
		if(null != m_SocketClient)
		{
			// The local address comes from the current client. The remote address below is static
			// on SocketClient, so it can be read even when no client exists.
			return m_SocketClient.NetLocalIP;
		}
		return string.Empty;
	}
	
	// 获取服务器ip
	public string GetRemoteNetIP()
	{
		return SocketClient.NetRemoteIP;
	}
	
	private void ConnectCallback(string error)
	{
		// connect success or connect fail or connect time out
		if (m_SocketClient != null)
		{
			// The error text is not examined; the client's ConnectCallbackLogic decides the
			// outcome from its own socket.
			m_SocketClient.ConnectCallbackLogic(null, m_SocketClient.GetSocketClient());
		}
	}
}
