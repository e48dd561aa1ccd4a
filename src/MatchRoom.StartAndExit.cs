/*
 * Handles the local client's side of a match room around starting and leaving a dance. It sends
 * start, ready-status, music, stage and title requests to the server, and applies the server's
 * replies by moving RoomState to StartReady and then CountDown. It also tears the room down on
 * exit. Seated players are kept in m_listRoomPlayerInfo and observers in m_listObserverPlayer, and
 * several methods walk both lists. Changes reach the UI through EventMgr events, and each Update
 * call ticks every player entry and the invite manager.
 */
using UnityEngine;

public partial class MatchRoom
{
	/// <summary>
	/// Passes 2 to the ready/waiting/hide setter of every seated and observing player, skipping
	/// null entries and entries that have no Player object.
	/// </summary>
	public void HideReadyAndWaitingAtWeddingRoom()
	{
		for (int i = 0; i < m_listRoomPlayerInfo.Count; ++i)
		{
			RoomPlayerInfo kInfo = m_listRoomPlayerInfo[i];

			if (null != kInfo && null != kInfo.Player)
			{
				kInfo.Player.SetMatchRoomReadyOrWaittingOrHide(2);
			}
		}

		for (int i = 0; i < m_listObserverPlayer.Count; ++i)
		{
			RoomPlayerInfo kInfo = m_listObserverPlayer[i];

			if (null != kInfo && null != kInfo.Player)
			{
				kInfo.Player.SetMatchRoomReadyOrWaittingOrHide(2);
			}
		}
	}
	/// <summary>
	/// If the leaving character is the locally controlled one, the whole room is torn down.
	/// Otherwise any operate menu open on that character is cancelled through the script bridge,
	/// and removal is tried on both the seat list and the observer list.
	/// </summary>
	public void OnPlayerExitRoom(long iCharId)
	{
		if (m_PlayerControl.IsControlPlayer(iCharId))
		{
			ExitRoomToMainUI();
		}
		else
		{
			if (iCharId == GetCurrentSelectCharId())
				MonoToScript.GetInstance().CallFunctionNoParam("GUIMatchRoom.ClickCancelOperate", null);

			RemoveRoomPlayer(iCharId, true);
			RemoveObserver(iCharId, true);
		}
	}
	/// <summary>
	/// HideType is saved only after RefreshHide(EHideType.None) has run, so the stored value is
	/// whatever that call leaves in HideType.
	/// </summary>
	public void ExitRoomToMainUI()
	{
		RefreshHide(EHideType.None);

		ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_InviteRoom_HideType, (int)HideType);

		RoomState = ERoomState.Max;

		ClearRoom();

		DancePlayer kControlPlayer = m_PlayerControl.ControlPlayer;

		if (null != kControlPlayer)
		{
			kControlPlayer.OnExitDanceRoom();
			kControlPlayer.DeleteMatchRoomAni();

			m_PlayerControl.TakeOffAvatar(kControlPlayer, EAvatarParts.DJ_Desk);
			kControlPlayer.PlayIdleAnimation();
		}

		PlayerChat.Instance.ClearRoomMsg();

		WeddingProcessLogic.Instance.DelWeddingLoversEffectAsset();

		WeddingProcessLogic.Instance.clearWeddingLoversEffectLst();

		StageMgr.Instance.DeleteStage();

		DynamicUI.GetInstance().EnterGameMainScene();

		// RoomID is read after ClearRoom, so listeners receive whatever value ClearRoom leaves in
		// it.
		EventMgr.Instance.FireEvent(EEventType.RoomList_ExitRoom, RoomID);
	}
	public void ExitFromDanceToRoom()
	{
		// Returns the room to InRoom after a dance, and sets m_bLastReturnFromDance to record that
		// the room was re-entered from a dance.
		RoomState = ERoomState.InRoom;

		m_bLastReturnFromDance = true;

		for (int i = 0, iCount= m_listRoomPlayerInfo.Count; i < iCount; ++i)
		{
			RoomPlayerInfo kInfo = m_listRoomPlayerInfo[i];

			if (null != kInfo.Player)
				kInfo.Player.OnExitDanceRoom();
		}

		RemoveTourBossNpc();

		// Update positions fail animations against m_NudeBipPlayer only while it is non-null, so
		// deleting it and nulling the field stops that step.
		if (null != m_NudeBipPlayer)
		{
			m_PlayerControl.DeletePlayerObject(m_NudeBipPlayer);
			m_NudeBipPlayer = null;
		}

		GUIChatMain.ResetToInitShow();
	}

	/// <summary>
	/// Does nothing when there is no boss NPC. Effects are cleared by the boss data's NpcID before
	/// the object is deleted; if the boss manager returns no data, only the object is deleted.
	/// </summary>
	void RemoveTourBossNpc()
	{
		if (null != m_TourBossNPC)
		{
			TourBoss kTourBoss = BossManager.GetInstance().GetBossData();

			if (null != kTourBoss)
			{
				PlayerControl.GetInstance().ClearNpcAvtEvoEffectByNpcId(kTourBoss.NpcID);
			}

			m_PlayerControl.DeletePlayerObject(m_TourBossNPC);
			m_TourBossNPC = null;
		}
	}

	public void Start()
	{
		// Each failing gate returns without sending the start request. Announce rooms need
		// remaining times (otherwise a cost request is sent) and must be out of cooldown. Tour
		// raid rooms stop when CheckTourLeftTimes returns true.
		if (IsAnnounceRoom())
		{
			if (AnnounceManager.getInstance().GetAnnounceLeftTimes() <= 0)
			{
				AnnounceManager.getInstance().sendCSAddAnnounceCost();
				return;
			}

			if (AnnounceManager.getInstance().InCDTime())
			{
				return;
			}
		}

		if (IsTourRaidRoom())
		{
			if (TourRaidMgr.GetInstance().CheckTourLeftTimes())
			{
				return;
			}

			// A rank of 3 on this chapter and raid shows a 2-second tip and blocks the start.
			if (TourRaidMgr.GetInstance().GetChapterLevelRank(GetTourChapterId(), GetTourRaidId()) == 3)
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.TOUR_CURRENT_RAID_IS_3S, 2f);
				return;
			}
		}

		// Example: after a match that ended at 100.0 s realtime, a click at 105.0 s gives 5.0 <=
		// 8, so the ROOM_READYING tip appears; starting is possible again after 108.0 s.
		if (Time.realtimeSinceStartup - MatchEndTime <= 8f)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_READYING, 1.5f);
			return;
		}
		else if (Instance.IsWeddingRoom())	//婚姻跳转
		{
			Wedding_FSM.GetInstance.ClickNextBtn();
			return;
		}

		// RoomState is not changed here; RecvStart and RecvStartCountDown change it when their
		// messages arrive.
		IxbeLix.CSReqStartRoomDanceMsg msg = new IxbeLix.CSReqStartRoomDanceMsg();

		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);

		// While a novice guide is playing, listeners get a countdown value of 100 instead of the 5
		// that RecvStartCountDown sends.
		if (NoviceGuideMgr.instance.IsPlayingGuide())
		{
			EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateCountDown, 100);
		}
	}
	public void Invite()
	{
		InvitePlayerMgr.Instance.OpenInviteUI();
	}
	/// <summary>
	/// Observers send no status. For other players the value is cast to a byte, so only its low 8
	/// bits are sent.
	/// </summary>
	public void SendPreStatue(int statue)
	{
		if(!IsSelfObserver())
		{
			ClientLog.Instance.LogEx("============================================SendStatue " + statue);
			IxbeLix.CSPrepareDanceStatusMsg msg = new IxbeLix.CSPrepareDanceStatusMsg();
			msg.Status = (byte)(statue);

			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
		}
	}

	public void RecvStart(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCBeginLoadMusicMsg msg = (IxbeLix.SCBeginLoadMusicMsg)_msg;

		// Music info is refreshed only if the room was not already Dancing; after that, the state
		// always moves to StartReady.
		if (RoomState != ERoomState.Dancing)
		{
			UpdateMusicInfo(true, false);
		}

		RoomState = ERoomState.StartReady;

		AddDancingList();

		EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateLeaderRight, IsSelfLeader());
	}

	/// <summary>
	/// Adds one Partner contact for each seated player that has a Player object, then saves the
	/// Partner list once after the loop.
	/// </summary>
	private void AddDancingList()
	{
		for (int i = 0; i < m_listRoomPlayerInfo.Count; i++)
		{
			RoomPlayerInfo rpi = m_listRoomPlayerInfo[i];

			if (null == rpi.Player) continue;

			//这个值可能会空的【坑爹啊】
			int fashionId = 0;
			// fashionId stays 0 when MemInfo or DanceFashionIds is null, or when the map has no
			// NAME_COLOR entry.
			if (rpi.MemInfo != null &&
				rpi.MemInfo.DanceFashionIds != null &&
				rpi.MemInfo.DanceFashionIds.TryGetValue((byte)IxbeLix.FashionSubType.NAME_COLOR, out fashionId) == false)
			{
				fashionId = 0;
			}

			long guildId = 0;
			// guildId falls back to 0 when the member info or its base info is missing.
			if (rpi.MemInfo != null && rpi.MemInfo.PlayerBaseInfo != null)
				guildId = rpi.MemInfo.PlayerBaseInfo.GuildId;

			ChatContactInfoMgr.Instance.AddContactInfo(ERelationType.Partner, rpi.Player.CharId, rpi.Player.PlayerSex,
					rpi.Player.PlayerName, rpi.Player.HeadIconId,
					DiamondMemberMgr.Instance.GetVipDecalId(rpi.Player, IxbeLix.FashionSubType.HEAD_ICON_FRAME),
					DiamondMemberMgr.Instance.GetVipDecalId(rpi.Player, IxbeLix.FashionSubType.NAME_COLOR),
					rpi.Player.VipLvl,
					rpi.Player.TagID,
					rpi.Player.GuildName,
					fashionId,
					string.Empty,
					guildId);
		}
		ChatContactInfoMgr.Instance.SaveContactInfo(ERelationType.Partner);
	}

	public void RecvStartCountDown(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCBeginCountDownMsg msg = (IxbeLix.SCBeginCountDownMsg)_msg;

		RoomState = ERoomState.CountDown;

		// Records the countdown start as realtime seconds and tells listeners the countdown value
		// is 5.
		m_fCountDownTime = Time.realtimeSinceStartup;

		EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateCountDown, 5);

		UpdateReadyOrWaittingOrHide(false);
	}
	public void Update()
	{
		for (int i = 0, iCount = m_listRoomPlayerInfo.Count; i < iCount; ++i)
		{
			RoomPlayerInfo kInfo = m_listRoomPlayerInfo[i];

			if (null == kInfo) continue;

			kInfo.Update();
		}

		for (int i = 0, iCount = m_listObserverPlayer.Count; i < iCount; ++i)
		{
			RoomPlayerInfo kInfo = m_listObserverPlayer[i];

			if (null == kInfo) continue;

			kInfo.Update();
		}

		InvitePlayerMgr.Instance.Update();

		// Fail-animation positions are updated only while m_NudeBipPlayer exists and either a
		// dance is running or the local player is an observer.
		if (null != m_NudeBipPlayer && (MusicDanceMain.GetInstance().isDancing || IsSelfObserver()))
		{
			for (int i = 0, iCount = m_listRoomPlayerInfo.Count; i < iCount; ++i)
			{
				RoomPlayerInfo kInfo = m_listRoomPlayerInfo[i];

				if (null != kInfo.Player)
					kInfo.Player.UpdateFailAnimPlayerPos(m_NudeBipPlayer);
			}
		}
	}
	/// <summary>
	/// The selection is stored only for a seated player with a Player object or for an observer,
	/// but the operate-menu event fires for any id.
	/// </summary>
	public void ClickPlayerById(long iCharId)
	{
		RoomPlayerInfo kInfo = GetRoomPlayerInfoFromId(iCharId);

		if (null != kInfo && null != kInfo.Player)
		{
			m_iCurrentSelectCharId = iCharId;
		}
		else if (null != GetObserverInfo(iCharId))
		{
			m_iCurrentSelectCharId = iCharId;
		}

		EventMgr.Instance.FireEvent(EEventType.MatchRoom_OpenOperateMenu, iCharId);
	}
	public void ClickPlayerPos(int iSeatId)
	{
		// Ignored while dancing. An occupied seat opens that player's menu, and an empty seat asks
		// to seat the local character there.
		if (IsDancing) return;

		DancePlayer p = GetRoomPlayerFromSeatId(iSeatId);

		if (null != p)
		{
			ClickPlayerById(p.CharId);
		}
		else
		{
			SitDownById(GetSelfCharId(), iSeatId);
		}
	}
	public void ClickObserverPos(int iPosId)
	{
		// Unlike an empty seat, an empty observer position does nothing.
		if (IsDancing) return;

		DancePlayer p = GetObserverPlayerFromPosId(iPosId);

		if (null != p)
		{
			ClickPlayerById(p.CharId);
		}
	}
	/// <summary>
	/// 激活隐藏所有的玩家特效
	/// </summary>
	/// <param name="bActive"></param>
	public void ActiveAllPlayerAttachAndParticle(bool bActive)
	{
		for (int i = 0; i < m_listRoomPlayerInfo.Count; ++i)
		{
			RoomPlayerInfo kInfo = m_listRoomPlayerInfo[i];

			if (null != kInfo.Player)
			{
				kInfo.Player.ActiveAttachAndParticle(bActive);
			}
		}

		for (int i = 0; i < m_listObserverPlayer.Count; ++i)
		{
			RoomPlayerInfo kInfo = m_listObserverPlayer[i];

			if (null != kInfo.Player)
			{
				kInfo.Player.ActiveAttachAndParticle(bActive);
			}
		}
	}
	public void Recv_UpdateRoomLockStateMsg(Thrift.Protocol.TBase _msg)
	{
		if (GroundRoom.GetInstance().IsInGroundRoom())
		{
			GroundRoom.GetInstance().Recv_UpdateRoomLockStateMsg(_msg);
			return;
		}

		IxbeLix.SCUpdateRoomLockStateMsg msg =
			(IxbeLix.SCUpdateRoomLockStateMsg)(_msg);

		// A null message casts to null and is ignored here.
		if (msg == null)
			return;

		IsLock = msg.LockState;

		SetWatch(msg.Watch);

		SetAthliceStageID(msg.StageId);

		// An IsLock of 0 clears the stored password; any nonzero value takes msg.Pswd.
		if (IsLock == 0)
		{
			SetRoomPassword(string.Empty);
		}
		else
		{
			SetRoomPassword(msg.Pswd);
		}

		EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateLockInfo, null);
	}
	public string GetMusicName()
	{
		MusicListTabLine data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(MusicID);

		// Returns an empty string when MusicID has no loader entry.
		if (null != data)
		{
			return data.M_szName;
		}
		else
		{
			return string.Empty;
		}
	}
	public bool HasMusicData(int nMode)
	{
		// nMode and MusicLev are cast straight to their enums, with no range check.
		if (MusicDanceMain.GetInstance().HasMusicData((EDanceMode)nMode, MusicID, (EMusicLevel)MusicLev))
		{
			return true;
		}

		return false;
	}

	public void SendCSChangeRoomTitleMsg(string szRoomTitle)
	{
		if (string.IsNullOrEmpty(szRoomTitle))
			return;

		IxbeLix.CSChangeRoomTitleMsg msg = new IxbeLix.CSChangeRoomTitleMsg();
		msg.RoomTitle = szRoomTitle;

		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}

	/// <summary>
	/// Only a reply with roomTitle set and non-empty renames the room; in every other case RoomName
	/// is unchanged and no event fires.
	/// </summary>
	public void RecvSCChangeRoomTitleMsg(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCChangeRoomTitleMsg msg = (IxbeLix.SCChangeRoomTitleMsg)_msg;

		if (msg != null)
		{
			if (msg.__isset.roomTitle == true)
			{
				if (string.IsNullOrEmpty(msg.RoomTitle) == false)
				{
					// 修改房间名成功
					RoomName = msg.RoomTitle;

					EventMgr.Instance.FireEvent(EEventType.MatchRoom_ChangeRoomName, null);
				}
			}
		}
	}

	/// <summary>
	/// A request is sent only when the song, level, mode or a nonzero stage differs from the
	/// current values. Either way the local values are updated, Ready status and progress 1.0 are
	/// sent, and both update events fire. Example: with MusicID 12, calling with 12 and the same
	/// level, mode and stage 0 sends no CSSetRoomMusicMsg but still sends the ready status.
	/// </summary>
	public void SendMusicID(int _MusicID, int _MusicLev, EDanceMode _MusicMode, int _StageId = 0)
	{
        bool stageIdSame = true;
        // A stage id of 0 means keep the current stage, so it never counts as a change.
        if (_StageId != 0)
        {
            stageIdSame = GetAthliceStageID() == _StageId;
        }

        if (MusicID != _MusicID
            || MusicLev != _MusicLev
            || m_eDanceMode != _MusicMode
            || false == stageIdSame)
        {
            IxbeLix.CSSetRoomMusicMsg msg = new IxbeLix.CSSetRoomMusicMsg();
            // The song id is narrowed to a short, and the level and mode to bytes, for the
            // message.
            msg.SongId = (short)_MusicID;
            msg.SongLvl = (byte)_MusicLev;
            msg.Mode = (byte)_MusicMode;
            msg.Pswd = GetRoomPassword();
            if (0 == _StageId)
            {
                msg.StageId = GetAthliceStageID();
            }
            else
            {
                msg.StageId = _StageId;
            }
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }

        SetMusicIdModeLv(_MusicID, _MusicMode, _MusicLev);
        if (0 != _StageId)
        {
            SetAthliceStageID(_StageId);
        }

        SendPreStatue((int)EDanceState.EDS_Ready);
        SendMusicProcess(1.0f);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateMode, null);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateMusicInfo, null);

        ClientLog.Instance.LogEx("send change invite room music id " + MusicID);
	}


	public void SendChangeAthliceStage(int iId)
	{
		// An id of 0 is ignored, and an id equal to the current stage sends nothing. Otherwise
		// SendMusicID is called with the current song, level and mode, so only the stage differs.
		if(iId == 0) 
		{
			return;
		}

		if(GetAthliceStageID() != iId)
		{
			SendMusicID(MusicID, MusicLev, m_eDanceMode, iId);
		}
	}
}
