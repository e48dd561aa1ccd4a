/*
 * Handles per-member room actions and how members are shown. It finds a free observer slot, shows
 * DJ desks, and drives breath and beat animations for room players, plus m_TourBossNPC and
 * m_NudeBipPlayer on beats. It opens the room UI and sends kick, transfer and exit messages. It
 * routes the selected member to chat, business card, friend and present systems. It also handles
 * server messages for leader changes and ready status. Most member commands act on
 * GetCurrentSelectCharId and do nothing when GetMemberInfoFromRoomOrObserver finds no such member.
 * Leader-change handlers hand the message to GroundRoom when in a ground room; otherwise they set
 * LeaderID and call CheckShowPosEffect before updating the new leader and firing
 * MatchRoom_UpdateLeaderRight.
 */
using UnityEngine;
using System.Collections.Generic;
using Thrift.Protocol;
using DataTable;
using IxbeLix;
using GUIDefines;

/// <summary>
/// 比赛室。
/// </summary>
public partial class MatchRoom
{
	#region methods

	/// <summary>
	/// 查找空的观察员位置。
	/// </summary>
	/// <returns>The empty observer position.</returns>
	int GetEmptyObserverPos(RoomPlayerInfo pSelfInfo)
	{
		// Collects every other observer's position, skipping the caller's own entry so its current
		// slot counts as free.
		List<int> nUsedPos = new List<int>();
		for (int i = 0; i < m_listObserverPlayer.Count; i++)
		{
			if (m_listObserverPlayer[i] == pSelfInfo)
				continue;

			nUsedPos.Add(m_listObserverPlayer[i].GetObserverPos());
		}

		if (nUsedPos.Count > 0)
			nUsedPos.Sort();

		var nEmptyPos = 0;
		// Walks the sorted positions while they equal 0, 1, 2 and so on, and returns the first
		// gap. For example, used {2,0,1,4} sorts to {0,1,2,4} and gives 3. With no other observers
		// it returns 0, and with a full run {0,1,2} it returns 3.
		for (int i = 0; i < nUsedPos.Count; i++)
		{
			if (nUsedPos[i] != nEmptyPos)
				break;
			nEmptyPos += 1;
		}
		return nEmptyPos;
	}

	/// <summary>
	/// 更新廣場玩家的DJ桌。
	/// </summary>
	/// <param name="pInfo"></param>
	void ShowPlayerDJDesk(RoomPlayerInfo pInfo)
	{
		// Returns without changing anything when the member has no player, no member info or no
		// dance fashion entries, so an existing desk stays on in those cases.
		if (pInfo == null || null == pInfo.Player || null == pInfo.MemInfo || null == pInfo.MemInfo.DanceFashionIds || pInfo.MemInfo.DanceFashionIds.Count < 1)
			return;

		// In a wedding room a member passing CheckIsGuest never keeps a DJ desk, whatever fashion
		// they own.
		if (IsWeddingRoom() && WeddingProcessLogic.Instance.CheckIsGuest(pInfo))
		{
			//结婚的房间，对结婚玩家，强制下掉自己的DJ桌
			m_PlayerControl.TakeOffAvatar(pInfo.Player, EAvatarParts.DJ_Desk);
			return;
		}

		// If the char id is not found by GetRoomPlayerByCharId, any DJ desk on the model is
		// removed.
		var matchRoomLead = GetRoomPlayerByCharId(pInfo.GetCharId());
		if (matchRoomLead == null)
		{
			m_PlayerControl.TakeOffAvatar(pInfo.Player, EAvatarParts.DJ_Desk);
			return;
		}

		// Only the DJDesk entry of DanceFashionIds matters here; a member without one keeps
		// whatever desk is already on.
		byte djFashionType = (byte)KindEnum.EDanceFashionType.DJDesk;
		if (!pInfo.MemInfo.DanceFashionIds.ContainsKey(djFashionType))
			return;

		int nAvatarFashionId = pInfo.MemInfo.DanceFashionIds[djFashionType];
		var fc = DataLoader.GetInstance().GetFashionCenter(nAvatarFashionId);
		if (fc == null)
			return;

		if (string.IsNullOrEmpty(fc.Resource))
			return;

		// The fashion's Resource string is parsed as the avatar id to put on; an unparsable value
		// that yields 0 puts nothing on.
		var parseId = GlobalFunction.ParseInt(fc.Resource);
		if (parseId == 0)
			return;

		m_PlayerControl.PutOnAvatar(pInfo.Player, parseId);
	}


	/// <summary>
	/// 其他玩家更新DjDesk状态。
	/// </summary>
	public void UpDatePlayerDjDesk(RoomPlayerInfo pInfo)
	{
		// Public entry point that other code calls when a member's DJ desk state changes; it
		// applies the same rules as ShowPlayerDJDesk.
		ShowPlayerDJDesk(pInfo);
	}

	/// <summary>
	/// 轮流播放房间玩家的呼吸动作。
	/// </summary>
	public void PlayBreathAction()
	{
		// Starts the local Breath animation on each room player that has a loaded model; observers
		// are not included.
		for (int i = 0; i < m_listRoomPlayerInfo.Count; ++i)
		{
			RoomPlayerInfo pTmp = m_listRoomPlayerInfo[i];
			if (null == pTmp.Player)
				continue;

			PlayLocalAnimation(pTmp.Player.CharId, ERoomLocalAction.Breath);
		}
	}

	/// <summary>
	/// 玩家姿势切换到下一节拍。
	/// </summary>
	/// <param name="iCurAnimId"></param>
	/// <param name="iNextAnimId"></param>
	public void ToNextBeat(float fBeatTime, int iCurAnimId, int iNextAnimId, int nCurDanceBlendingTime, int nNextDanceBlendingTime)
	{
		// Lovers mode is checked once per beat. In that mode each player's animation table comes
		// from LoverMode rather than from the player itself.
		bool isLoverMode = MusicDanceMain.GetInstance().IsLoversMode();
		for (int i = 0; i < m_listRoomPlayerInfo.Count; ++i)
		{
			RoomPlayerInfo pTmpPlayerInfo = m_listRoomPlayerInfo[i];
			if (null == pTmpPlayerInfo.Player)
				continue;

			ANIM_TAB_TYPE animType = isLoverMode ? LoverMode.GetInstance().GetLoverAniType(pTmpPlayerInfo.Player) : pTmpPlayerInfo.Player.GetAnimTabType();
			pTmpPlayerInfo.Player.ToNextBeat(animType, fBeatTime, iCurAnimId, iNextAnimId, nCurDanceBlendingTime, nNextDanceBlendingTime);
		}

		// m_TourBossNPC and m_NudeBipPlayer, when present, get the same beat and blending values,
		// each using its own animation table.
		if (null != m_TourBossNPC)
		{
			m_TourBossNPC.ToNextBeat(m_TourBossNPC.GetAnimTabType(), fBeatTime, iCurAnimId, iNextAnimId, nCurDanceBlendingTime, nNextDanceBlendingTime);
		}
		if (null != m_NudeBipPlayer)
		{
			m_NudeBipPlayer.ToNextBeat(m_NudeBipPlayer.GetAnimTabType(), fBeatTime, iCurAnimId, iNextAnimId, nCurDanceBlendingTime, nNextDanceBlendingTime);
		}
	}


	public void OpenMatchRoomUI(bool bForceOpen = false)
	{
		DynamicUI pDynamicUI = DynamicUI.GetInstance();
		bool bIsCreated = pDynamicUI.IsUICreated(UI_ASSET_ID.MatchRoom);
		// Three cases: create the room UI if it is absent; destroy and recreate it when bForceOpen
		// is set; otherwise only send a fade-in to the existing UI.
		if (!bIsCreated)
		{
			pDynamicUI.CreateUI(UI_ASSET_ID.MatchRoom, GUIBase.EUIShowType.Main);
		}
		else
		{
			if (bForceOpen)
			{
				pDynamicUI.DestroyUIAsset(UI_ASSET_ID.MatchRoom);
				pDynamicUI.CreateUI(UI_ASSET_ID.MatchRoom, GUIBase.EUIShowType.Main);
			}
			else
			{
				pDynamicUI.MatchRoomUI.SendFadeInMessage();
			}
		}
		// Runs in all three cases, so the shared public UI's return action is reset to
		// InviteRoomEvent.OnReturn each time the room UI is opened.
		PublicUIMgr.Instance.SetPublicUIParam(new PublicUIMgr.Return(InviteRoomEvent.OnReturn));
	}
	
	void CloseAllOtherUI()
	{
		DynamicUI.GetInstance().DestroyAllUI();
	}
	
	
	//踢人
	public void KickPlayerById()
	{
		// The local player cannot kick themselves; this case only logs an error.
		if (GetCurrentSelectCharId() == m_PlayerControl.GetControlPlayerCharId())
		{
			ClientLog.Instance.LogErrorEx("wrong , wrong");
			return;
		}
		
		// The kick request is sent only when the selected id belongs to a room member or an
		// observer; the server message carries just the char id.
		RoomMemberInfo pRoomMemberInfo = GetMemberInfoFromRoomOrObserver(GetCurrentSelectCharId());
		if (pRoomMemberInfo != null)
		{
			CSKickOutRoomMemberMsg msg = new CSKickOutRoomMemberMsg();
			msg.MemberCharId = GetCurrentSelectCharId();
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
		}
	}
	// 玩家私聊
	public void ChatById()
	{
		RoomMemberInfo pRoomMemberInfo = GetMemberInfoFromRoomOrObserver(GetCurrentSelectCharId());
		if (pRoomMemberInfo != null)
		{
			// Name and char id come from the member's base info, so this works for observers that
			// have no spawned model.
			PlayerChat.Instance.ChatTo(pRoomMemberInfo.PlayerBaseInfo.CharId, pRoomMemberInfo.PlayerBaseInfo.Name);
		}
	}
	
	// 玩家名片
	public void BussCardById()
	{
		RoomMemberInfo pRoomMemberInfo = GetMemberInfoFromRoomOrObserver(GetCurrentSelectCharId());
		if (pRoomMemberInfo != null)
		{
			BusinessCardMgr.Instance.ShowBusinessCard(GetCurrentSelectCharId());
		}
	}

	// 队长名片
	public void BussCardLeader()
	{
		// Looks up the leader's model by LeaderID and silently does nothing if the leader has no
		// model in the room.
		var leader =GetRoomPlayerFromId(LeaderID);
		
		if (null == leader)
		{
			return;
		}
		
		BusinessCardMgr.Instance.ShowBusinessCard(leader.CharId);
	}


	// 玩家添加好友
	public void AddFriendById()
	{
		RoomMemberInfo pRoomMemberInfo = GetMemberInfoFromRoomOrObserver(GetCurrentSelectCharId());
		if (null == pRoomMemberInfo)
		{
			return;
		}

		FriendLogicMain.Instance.Send_CSAddFriendMsg(GetCurrentSelectCharId());
	}

	/// <summary>
	/// 房主转让
	/// </summary>
	public void TransferById()
	{
		// Sends only the request; LeaderID changes later, when RecvSCTransferRoomLeader handles
		// the server's reply.
		RoomMemberInfo pRoomMemberInfo = GetMemberInfoFromRoomOrObserver(GetCurrentSelectCharId());
		if (null == pRoomMemberInfo)
		{
			return;
		}

		CSTransferRoomLeader pMsg = new CSTransferRoomLeader();
		pMsg.MemberCharId = GetCurrentSelectCharId();
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);
	}

	public void RecvSCTransferRoomLeader(TBase _msg)
	{
		if (GroundRoom.GetInstance().IsInGroundRoom())
		{
			GroundRoom.GetInstance().Recv_TransferRoomLeader(_msg);
			return;
		}
		var msg=(SCTransferRoomLeader)_msg;
		if(msg==null){
			return;
		}
		// LeaderID must be set before CheckShowPosEffect and IsSelfLeader, because both are called
		// after it and run with the new leader.
		LeaderID = msg.NewLeaderCharId;
		CheckShowPosEffect();
		RoomPlayerInfo pInfo = GetRoomPlayerInfoFromId(LeaderID);
		if (null == pInfo || null == pInfo.MemInfo)
			return;

		// The new leader is marked ready locally before listeners hear about the leader right
		// change.
		pInfo.MemInfo.IsReady = true;
		EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateLeaderRight, IsSelfLeader());
		MessageBox.Instance.CreateTipIdBox (MESSAGE_ID.MATCH_ROOM_SOMEONE_BELEADER, 2f, pInfo.GetName ());
    }

	#endregion

	public void PresentTo()
	{
		// Presents to whichever member is currently selected.
		PresentToById(GetCurrentSelectCharId());
	}
	
	public void PresentToById(long iCharId)
	{
		// Gifting to the local player is ignored, as is an id not found in the room or observer
		// lists.
		if (iCharId == m_PlayerControl.GetControlPlayerCharId())
			return;
		
		RoomMemberInfo pRoomMemberInfo = GetMemberInfoFromRoomOrObserver(iCharId);
		if (pRoomMemberInfo == null)
			return;
		
		List<AvatarEquip> avatarList = null;
		DancePlayer pPlayer = GetRoomPlayerFromId(iCharId);
		if (null != pPlayer)
		{
			// A spawned model supplies its shown equipment. Otherwise the list is rebuilt from the
			// member's AvatarInfos, skipping null entries, and is left empty when AvatarInfos is
			// null.
			avatarList = pPlayer.GetShowAvatarEquipList();
		}
		else
		{
			avatarList = new List<AvatarEquip>();
			if(pRoomMemberInfo.AvatarInfos != null)
			{
				for (int i = 0; i < pRoomMemberInfo.AvatarInfos.Count; ++i)
				{
					AvatarInfo pAvatarInfo = pRoomMemberInfo.AvatarInfos[i];
					if (null == pAvatarInfo)
						continue;
					avatarList.Add(new AvatarEquip(pAvatarInfo.TemplateId, pAvatarInfo.DiyAreas, pAvatarInfo.DiyEffects));
				}
			}
		}
		PresentSystem.Instance.ShowBeginSendPresentUI(pRoomMemberInfo.PlayerBaseInfo.CharId, pRoomMemberInfo.PlayerBaseInfo.GuildId,
		                                              pRoomMemberInfo.PlayerBaseInfo.Name, pRoomMemberInfo.PlayerBaseInfo.Sex,
		                                              pRoomMemberInfo.ModelId, pRoomMemberInfo.PlayerBaseInfo.HeadIcon, avatarList, null, pRoomMemberInfo.PutOnBadges);
	}

	/// <summary>
	/// 显示玩家离开房间的提示。
	/// </summary>
	/// <param name="iCharId"></param>
	/// <param name="bKickOut"></param>
	public void ShowPlayerQuitTip(long iCharId, bool bKickOut, string name)
	{
		// Only kicks produce a tip; an ordinary quit returns early in both branches.
		if (m_PlayerControl.IsControlPlayer(iCharId))
		{
			if (!bKickOut)
				return;

			// The name argument picks the message: empty gives the plain self-kick tip, and
			// non-empty gives VipKickPlayerTips formatted with that name.
			if (string.IsNullOrEmpty(name))
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_SELF_KICK_OUT, 3f);
			}
			else
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.VipKickPlayerTips, 3f, name);
			}
		}
		else
		{
			if (!bKickOut)
				return;

			string strPlayerName = string.Empty;
			// The leaving player's name is taken from the spawned model if there is one, otherwise
			// from the observer records.
			DancePlayer pDancePlayer = GetRoomPlayerFromId(iCharId);
			if (null != pDancePlayer)
			{
				strPlayerName = pDancePlayer.PlayerName;
			}
			else
			{
				strPlayerName = GetObserverPlayerName(iCharId);
			}

			if (!string.IsNullOrEmpty(strPlayerName))
			{
				string strTips = string.Empty;
				if (string.IsNullOrEmpty(name))
				{
					strTips = StringFormat.Format(27325, strPlayerName);
				}
				else
				{
					strTips = StringFormat.Format(27348, strPlayerName, name);
                }
			}
		}
	}

	/// <summary>
	/// 接收公告。
	/// </summary>
	/// <param name="_msg"></param>
	public void RecvNotice(TBase _msg)
	{
		SCDanceRoomNoticeMsg msg = (SCDanceRoomNoticeMsg)_msg;
	}

	/// <summary>
	/// 接收准备状态。
	/// </summary>
	public void RecvStatue(TBase _msg)
	{
		var msg = (SCPrepareDanceStatusMsg)_msg;
		ClientLog.Instance.LogEx("============================================RecvStatue " + msg.CharId + "   " + msg.Status);
		if (msg == null)
			return;
		var info = GetRoomPlayerInfoFromId(msg.CharId);
		if (info == null || info.MemInfo == null)
			return;
		
		// Status 1 means ready; every other value, including unknown ones, sets Waiting.
		if (msg.Status == 1)
		{
			info.SetStatus(RoomPlayerInfo.ERoomPlayerStatus.ReadyOK);
		}else
		{
			info.SetStatus(RoomPlayerInfo.ERoomPlayerStatus.Waiting);
		}
		
		// Listeners receive info.Player, which may be null for a member without a spawned model.
		EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdatePlayerStatus, info.Player);
	}

	/// <summary>
	/// 发送退出房间。
	/// </summary>
	public void SendExitRoom()
	{
		CSExitRoomMsg pMsg = new CSExitRoomMsg();
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);
	}

	/// <summary>
	/// 更新队长权限。
	/// </summary>
	/// <param name="_msg"></param>
	public void RecvUpdateLeader(TBase _msg)
	{
		if (GroundRoom.GetInstance().IsInGroundRoom())
		{
			GroundRoom.GetInstance().Recv_ReplaceLeaderMsg(_msg);
			return;
		}
		// Same flow as RecvSCTransferRoomLeader, except that the new leader gets SetReadyBtn(true)
		// instead of having IsReady set.
		var msg = (SCReplaceLeaderMsg)_msg;
		if (msg == null)
			return;
        LeaderID = msg.NewLeaderCharId;
        CheckShowPosEffect();
        var currLeaderInfo = GetRoomPlayerInfoFromId(LeaderID);
		if(currLeaderInfo != null)
		{
			currLeaderInfo.SetReadyBtn(true);
		}
		EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateLeaderRight, IsSelfLeader());
		if (currLeaderInfo != null)
		{
			string strTips = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.MATCH_ROOM_SOMEONE_BELEADER);
			strTips = StringFormat.Format(strTips, currLeaderInfo.GetName());
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.MATCH_ROOM_SOMEONE_BELEADER, 2f, currLeaderInfo.GetName());
        }
    }
    
    public void UpdateLeaderIcon()
    {
	    var roomMemInfoCount = m_listRoomPlayerInfo.Count;
	    for (var i = 0; i < roomMemInfoCount; ++i)
	    {
		    var tmp = m_listRoomPlayerInfo[i];
		    if (tmp == null)
			    continue;
		    if (null == tmp.Player || tmp.MemInfo == null)
			    continue;
		    // The leader flag is shown only on the room player whose char id equals LeaderID;
		    // entries without a model or member info are skipped.
		    tmp.Player.SetMatchRoomLeaderFlagVisible(tmp.GetCharId() == LeaderID);
	    }
	    var obInfoCount = m_listObserverPlayer.Count;
	    for (var i = 0; i < obInfoCount; ++i)
	    {
		    var tmp = m_listObserverPlayer[i];
		    if (tmp == null)
			    continue;
		    if (null == tmp.Player || tmp.MemInfo == null)
			    continue;
		    // Observers never show the leader flag, even when LeaderID matches one of them.
		    tmp.Player.SetMatchRoomLeaderFlagVisible(false);
	    }
    }

    /// <summary>
    /// 显示或隐藏准备状态。
    /// </summary>
    /// <param name="bVisible"></param>
    public void UpdateReadyOrWaittingOrHide(bool bVisible = true)
    {
	    // 婚礼会上，隐藏UI
	    if (IsWeddingRoom())
	    {
		    // Wedding rooms use their own hide routine and return early, so leader flags are not
		    // refreshed here.
		    HideReadyAndWaitingAtWeddingRoom();
		    return;
	    }

	    int nInfoCount = m_listRoomPlayerInfo.Count;
	    for (int i = 0; i < nInfoCount; ++i)
	    {
		    RoomPlayerInfo pTmp = m_listRoomPlayerInfo[i];
		    if (pTmp == null)
			    continue;
		    if (null == pTmp.Player || pTmp.MemInfo == null)
			    continue;
		    // Also refreshes the leader flag, so a call here covers what UpdateLeaderIcon does for
		    // room players.
		    pTmp.Player.SetMatchRoomLeaderFlagVisible(pTmp.GetCharId() == LeaderID);

		    if (bVisible)
		    {
			    // State codes passed on: 0 when the member is ready, 1 when not ready, and 2
			    // (below) to hide the marker.
			    var nState = pTmp.MemInfo.IsReady ? 0 : 1;
			    pTmp.Player.SetMatchRoomReadyOrWaittingOrHide(nState);
		    }
		    else
		    {
			    //隐藏所有玩家的架势状态
			    pTmp.Player.SetMatchRoomReadyOrWaittingOrHide(2);
		    }
	    }

	    // Observers always get state 2, so they never show a ready or waiting marker.
	    int nObserverCount = m_listObserverPlayer.Count;
	    for (int i = 0; i < nObserverCount; ++i)
	    {
		    RoomPlayerInfo pTmp = m_listObserverPlayer[i];
		    if (pTmp == null || null == pTmp.Player || pTmp.MemInfo == null)
			    continue;

		    //隐藏所有玩家的架势状态
		    pTmp.Player.SetMatchRoomReadyOrWaittingOrHide(2);
	    }
    }
}
