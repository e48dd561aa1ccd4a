/*
 * Runs player actions in a ground room: spring idle poses, single and paired emote actions, action
 * and finger-guess invites, and room password changes. PlaySingleAction and ChangeSpringState look
 * up the room player, refuse if it has no DancePlayer or is already busy, load the animations, set
 * an action status, play the animations and, for the controlled player, send a network message.
 * RoomActionFinishCallback undoes a room action: it resets the action, re-enables movement, clears
 * the pair link and, for self, sends a clear-status request. Finger-guess results reuse
 * PlayDoubleAction with FingerResultAnimFinishCallback, which fires Ground_FingerAnimEnd.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public partial class GroundRoom
{
	/// <summary>
	/// Clears the local avatar-changing flag before telling MatchRoom that self closed the
	/// wardrobe; if m_SelfRoomInfo is null the flag is skipped but the message is still sent.
	/// </summary>
	public void SelfCloseWardrobe()
	{
		if (m_SelfRoomInfo != null)
		{
			m_SelfRoomInfo.isChangingAvt = false;
		}
		MatchRoom.Instance.SendWardrobeOperMsg(AvatarWardrobe.WardrobeOper.ActionSelfCloseWardrobe);
	}

	/// <summary>
	/// Puts a player into a spring idle pose. Returns false if the player or its DancePlayer is
	/// missing, if it is already doing an action (the tip is shown only to self), or if stateId has
	/// no spring config. The server request goes out only when needSendReq is true and iCharId is
	/// the controlled player.
	/// </summary>
	public bool ChangeSpringState(long iCharId, int stateId, bool needSendReq)
	{
        GroundRoomPlayer info = GetRoomPlayerInfo(iCharId);
		if (info == null || null == info.GetPlayer())
        {
            return false;
        }
        if (info.IsDoingAction())
        {
            if (info.IsSelf())
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_SELF_DOING_ACTION, 2f);
            }

            return false;
        }

        SpringIdleAction springActCfg = DataLoader.GetInstance().GetSpringActionConf(stateId);
        if (springActCfg == null)
        {
            return false;
        }

        DancePlayer player = info.GetPlayer();
        // A missing down-cross clip is loaded and played at once; whether or not that happened, it
        // is played again below, chained into the idle clip.
        if (!player.HaveThisAnimation(springActCfg.DownCrossActionId))
        {
            player.LoadPlayerAnim(springActCfg.DownCrossActionId, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
            player.PlayAnimation(springActCfg.DownCrossActionId, player.GetCrossFadeTime(), null);
        }
        if (!player.HaveThisAnimation(springActCfg.IdleActionId))
        {
            player.LoadPlayerAnim(springActCfg.IdleActionId, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
        }
        info.SetActionStatus(GroundActionStatus.ActionInSpring);
        player.SetShowRideWingType(
		DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI,6));
        player.PlayAnimation(springActCfg.DownCrossActionId, 
            springActCfg.IdleActionId, player.GetCrossFadeTime());
        // springStateId records the active spring config; the request below sends the same id as
        // ObjParam with the ActionInSpring status byte.
        info.springStateId = stateId;
        
        if (needSendReq && PlayerControl.GetInstance().IsControlPlayer(iCharId))
        {
			CSEnterGroundActionStatus actionReq = new CSEnterGroundActionStatus();
			actionReq.ActionStatus = (byte)GroundActionStatus.ActionInSpring;
            actionReq.ObjParam = stateId;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(actionReq);
        }	

		return true;
	}

	/// <summary>
	/// Sends a status request with GroundActionStatus.None and no ObjParam, which clears the ground
	/// action status on the server after an action ends.
	/// </summary>
	public void Send_ClearGroundActionStatusReq()
	{
		CSEnterGroundActionStatus actionReq = new CSEnterGroundActionStatus();
		actionReq.ActionStatus = (byte)GroundActionStatus.None;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(actionReq);
	}
	
    /// <summary>
    /// Plays a one-off room action for one player, with the same guards as ChangeSpringState. A
    /// config whose MainAction is 0 counts as having no animation, and the method returns false.
    /// </summary>
    public bool PlaySingleAction(long iCharId, int iDataId)
    {
        GroundRoomPlayer info = GetRoomPlayerInfo(iCharId);
        if (info == null || null == info.GetPlayer())
        {
            return false;
        }
        if (info.IsDoingAction())
        {
            if (info.IsSelf())
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_SELF_DOING_ACTION, 2f);
            }

            return false;
        }

        RoomAction actionCfg = DataLoader.GetInstance().GetRoomAction(iDataId);
        if (actionCfg == null || actionCfg.MainAction == 0)
        {
            return false;
        }

        info.GetPlayer().SetShowRideWingType(
            DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI, 2));
        List<DancePlayer.AnimPlayInfo> animPlayList = new List<DancePlayer.AnimPlayInfo>();
        DancePlayer player = info.GetPlayer();
        DancePlayer.AnimPlayInfo animPlayInfo = new DancePlayer.AnimPlayInfo();

        animPlayInfo.iAnimId = actionCfg.MainAction;
        // Only the main entry gets a finish callback; the idle entry queued after it has none, so
        // RoomActionFinishCallback is tied to the main action alone.
        animPlayInfo.FinishCall = new DancePlayer.AnimPlayFinishCallBack(RoomActionFinishCallback);
        animPlayList.Add(animPlayInfo);
        animPlayList.Add(new DancePlayer.AnimPlayInfo(player.GetIdleAnimation()));

        player.CheckLoadRoomAction(animPlayInfo.iAnimId);
        // Movement is locked and the player info saved before the status change;
        // RoomActionFinishCallback later unlocks movement with the same second flag, true.
        EnableOrDisablePlayerMove(player, false, true);
        info.SavePlayerInfo();
        info.SetActionStatus(GroundActionStatus.ActionPlayer);

        player.PlayAnimation(animPlayList);
        // CSRoomActionMsg is sent only for the controlled player; other characters' actions are
        // played locally without a message.
        if (PlayerControl.GetInstance().IsControlPlayer(iCharId))
        {
            CSRoomActionMsg actionReq = new CSRoomActionMsg();
            actionReq.ActionId = iDataId;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(actionReq);
        }
        if (actionCfg.ActionMessage != 0)
        {
            string textFormat = DataLoader.GetInstance().GetMessageTxt(actionCfg.ActionMessage);
            textFormat = StringFormat.Format(textFormat, player.PlayerName);
        }
        return true;
    }
    
    /// <summary>
    /// Plays a paired action: the source plays MainAction and the target plays TargetAction, each
    /// followed by its own idle. Unlike PlaySingleAction, it does not check IsDoingAction and sends
    /// no network message. If ForOtherUsed is given, it replaces RoomActionFinishCallback on both
    /// main entries and the action status is left unchanged; PlayFingerResultAnim uses it this way.
    /// </summary>
    public bool PlayDoubleAction(long iSrcCharId, long iTargetCharId, int iDataId, DancePlayer.AnimPlayFinishCallBack ForOtherUsed = null)
    {
        GroundRoomPlayer pSrcPlayer = GetRoomPlayerInfo(iSrcCharId);
        GroundRoomPlayer pTargetPlayer = GetRoomPlayerInfo(iTargetCharId);

        if (pSrcPlayer == null || null == pSrcPlayer.GetPlayer()
            || pTargetPlayer == null || null == pTargetPlayer.GetPlayer())
        {
            return false;
        }
        // Each side stores the other's char id; RoomActionFinishCallback resets it to 0 for each
        // player.
        pSrcPlayer.doublePlayerActionTargetCharId = iTargetCharId;
        pTargetPlayer.doublePlayerActionTargetCharId = iSrcCharId;

        DataLoader DataLoaderSingleton = DataLoader.GetInstance();
        DancePlayer pSrcDancePlayer = pSrcPlayer.GetPlayer();
        DancePlayer pTargetDancePlayer = pTargetPlayer.GetPlayer();
        RoomAction actionCfg = DataLoaderSingleton.GetRoomAction(iDataId);

        if (actionCfg == null || actionCfg.MainAction == 0)
        {
            return false;
        }

        if (actionCfg.TargetAction == 0)
        {
            return false;
        }
		
		pSrcDancePlayer.SetShowRideWingType(
			DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI,2));
		
		pTargetDancePlayer.SetShowRideWingType(
			DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI,2));

        List<DancePlayer.AnimPlayInfo> SrcActionList = new List<DancePlayer.AnimPlayInfo>();
        List<DancePlayer.AnimPlayInfo> TargetActionList = new List<DancePlayer.AnimPlayInfo>();
        DancePlayer.AnimPlayInfo animPlayInfo;

        animPlayInfo = new DancePlayer.AnimPlayInfo();
        animPlayInfo.iAnimId = actionCfg.MainAction;
        animPlayInfo.FinishCall = ForOtherUsed == null ?
         new DancePlayer.AnimPlayFinishCallBack(RoomActionFinishCallback) : ForOtherUsed;
        // Each main entry gets a next cross-fade time of zero; the idle entries keep the
        // AnimPlayInfo default.
        animPlayInfo.mNextCrossFadeTime = 0f;
        SrcActionList.Add(animPlayInfo);
        SrcActionList.Add(new DancePlayer.AnimPlayInfo(pSrcDancePlayer.GetIdleAnimation()));

        animPlayInfo = new DancePlayer.AnimPlayInfo();
        animPlayInfo.iAnimId = actionCfg.TargetAction;
        animPlayInfo.FinishCall = ForOtherUsed == null ?
        new DancePlayer.AnimPlayFinishCallBack(RoomActionFinishCallback) : ForOtherUsed;
        animPlayInfo.mNextCrossFadeTime = 0f;
        TargetActionList.Add(animPlayInfo);
        TargetActionList.Add(new DancePlayer.AnimPlayInfo(pTargetDancePlayer.GetIdleAnimation()));

        EnableOrDisablePlayerMove(pSrcDancePlayer, false, true);
        EnableOrDisablePlayerMove(pTargetDancePlayer, false, true);
        pSrcPlayer.SavePlayerInfo();
        pTargetPlayer.SavePlayerInfo();
        if (ForOtherUsed == null)
        {
            pSrcPlayer.SetActionStatus(GroundActionStatus.ActionPlayer);
            pTargetPlayer.SetActionStatus(GroundActionStatus.ActionPlayer);
        }

        
        // The target is snapped to the source's position and rotation so both clips start from one
        // spot; the mesh rotation is copied only when both players have a mesh transform.
        Transform pSrcTransform = pSrcDancePlayer.transform;
        Transform pTargetTransform = pTargetDancePlayer.transform;
        pTargetTransform.rotation = pSrcTransform.rotation;
        pTargetTransform.position = pSrcTransform.position;
        if (null != pSrcDancePlayer.PlayerMeshTrans && null != pTargetDancePlayer.PlayerMeshTrans)
        {
            pTargetDancePlayer.PlayerMeshTrans.rotation = pSrcDancePlayer.PlayerMeshTrans.rotation;        
        }
        
        // Each side loads only the clip it will play.
        pSrcDancePlayer.CheckLoadRoomAction(actionCfg.MainAction);
        
        pTargetDancePlayer.CheckLoadRoomAction(actionCfg.TargetAction);
        
        pSrcDancePlayer.PlayAnimation(SrcActionList);
        pTargetDancePlayer.PlayAnimation(TargetActionList);
        
        if (actionCfg.ActionMessage != 0)
        {
            string textFormat = DataLoader.GetInstance().GetMessageTxt(actionCfg.ActionMessage);
            textFormat = StringFormat.Format(textFormat, pSrcDancePlayer.PlayerName, pTargetDancePlayer.PlayerName);
        }

        return true;
    }
	
    /// <summary>
    /// Called with the finished player, whether or not bPlayBreak is set, since the flag is not
    /// read. Restores the free-state ride/wing display, resets the action, unlocks movement and
    /// clears the pair link. Only self sends the clear-status request.
    /// </summary>
    public void RoomActionFinishCallback(DancePlayer pPlayer, bool bPlayBreak)
    {
        GroundRoomPlayer pRoomPlayer = GetRoomPlayerInfo(pPlayer.CharId);
        if (pRoomPlayer == null)
        {
            return;
        }
		
		SetShowRideWingTypeInFree(pRoomPlayer);
		
		pRoomPlayer.ResetPlayerAction(true);
		
		EnableOrDisablePlayerMove(pRoomPlayer.GetPlayer(), true, true);
		
		pRoomPlayer.doublePlayerActionTargetCharId = 0;
		
		if (pRoomPlayer.IsSelf())
		{
			Send_ClearGroundActionStatusReq();
		}
    }

	/// <summary>
	/// Checks whether self may invite the selected player. Both must exist and share the same
	/// player status, self must be idle unless it owns a multi-ride, and the target must be idle.
	/// Tips appear only when bShowTip is true.
	/// </summary>
	public bool CanInviteOtherPlayer(bool bShowTip, bool bIsInviteRide=false)
	{
		GroundRoomPlayer selectedPlayer = GetRoomPlayerInfo(m_iSelectedCharId);
		if (selectedPlayer == null ||	m_SelfRoomInfo == null)
		{
			return false;
		}
		
		if (selectedPlayer.GetPlayerStatus() != m_SelfRoomInfo.GetPlayerStatus())
		{
			if (bShowTip)
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Ground_Not_Same_Area, 2f);
			}
			
			return false;
		}
		
		if (m_SelfRoomInfo.IsDoingAction())
		{
			if (!IsSelfMultiRideOwner())
			{
				if (bShowTip)
				{
					// The boolean passed to GetActionStatusMessageId is true for self's status
					// here and false for the selected player's status below.
					MessageBox.Instance.CreateTipIdBox(
						GetActionStatusMessageId(m_SelfRoomInfo.GetActionStatus(), true), 2f);
				}
				return false;
			}
		}
		
		if (selectedPlayer.IsDoingAction())
		{
			if (bShowTip)
			{
				MessageBox.Instance.CreateTipIdBox(
					GetActionStatusMessageId(selectedPlayer.GetActionStatus(), false), 2f);
			}
			return false;
		}
		
		return true;
	}
	
    /// <summary>
    /// Asks the server to invite the selected player to paired action iDataId, which must be
    /// positive. A true result means the request was sent and the sent tip shown.
    /// </summary>
    public bool Send_RequestRoomActionMsg(int iDataId)
    {
        if (iDataId <= 0)
        {
            return false;
        }

        if (m_SelfRoomInfo == null)
        {
            return false;
        }

        if (GetRoomPlayerInfo(m_iSelectedCharId) == null)
        {
            return false;
        }

        if (!CanInviteOtherPlayer(true, false))
        {
            return false;
        }

        CSRequestRoomActionMsg actionReq = new CSRequestRoomActionMsg();        
        actionReq.ActionId = iDataId;
        actionReq.TargetCharId = m_iSelectedCharId;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(actionReq, 2f, true);

        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_ACTION_SEND_TIP, 2f);
        return true;
    }
	
	/// <summary>
	/// Answers a paired-action invite. param must be the SCBeRequestedRoomActionMsg; its source and
	/// action ids are echoed back with Result 1 for accept or 0 for decline.
	/// </summary>
	void InviteRoomActionCallback(bool bOK, object param)
	{
		if (param == null)
		{
			return;
		}
		
		SCBeRequestedRoomActionMsg beRequestActionMsg = (SCBeRequestedRoomActionMsg)param;
		CSResponseRoomActionMsg rspActionMsg = new CSResponseRoomActionMsg();
		rspActionMsg.SrcCharId = beRequestActionMsg.SrcCharId;
		rspActionMsg.ActionId = beRequestActionMsg.ActionId;
		rspActionMsg.Result = bOK ? (byte)1 : (byte)0;
		
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(rspActionMsg);		

		// Only a BeinvitedAction status is cleared; any other status self holds is left unchanged.
		if (m_SelfRoomInfo != null && m_SelfRoomInfo.GetActionStatus() == GroundActionStatus.BeinvitedAction)
		{
			m_SelfRoomInfo.SetActionStatus(GroundActionStatus.None);
		}
	}

	/// <summary>
	/// Answers a finger-guess invite in the same way, but here param is the inviter's char id boxed
	/// as a long, and IsAgreed carries the answer as a bool.
	/// </summary>
	void InviteFingerGuessCallback(bool bOK, object param)
	{
		if (param == null)
		{
			return;
		}
		
		CSRespInviteFingerGuess rspInvite = new CSRespInviteFingerGuess();
		
		rspInvite.SrcCharId = (long)param;
		rspInvite.IsAgreed = bOK;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(rspInvite);

		if (m_SelfRoomInfo != null && m_SelfRoomInfo.GetActionStatus() == GroundActionStatus.BeinvitedAction)
		{
			m_SelfRoomInfo.SetActionStatus(GroundActionStatus.None);
		}
	}

	/// <summary>
	/// m_bSendedReqAction lets this request go out at most once while the flag stays true; nothing
	/// here resets it.
	/// </summary>
	public void Send_ReqGroundActionOpenInfo()
	{
		if (!m_bSendedReqAction)
		{
			m_bSendedReqAction = true;
			CSReqGroundActionOpenInfo req = new CSReqGroundActionOpenInfo();
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req);
		}
	}

	public void SendChangeRoomPassword(int iPsw)
	{
		CSDanceRoomLockOperMsg req = new CSDanceRoomLockOperMsg();
		// Zero means no password and is sent as an empty string; any other value is sent as its
		// decimal text, e.g. 1234 becomes "1234".
		if (iPsw == 0)
		{
			req.Password = string.Empty;
		}
		else
		{
			req.Password = iPsw.ToString();
		}
		
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req, 2f, true);
	}
	
	public void Send_InviteFingerGuess()
	{
		if (GetRoomPlayerInfo(m_iSelectedCharId) == null)
		{
			return;
		}
		CSInviteFingerGuess req = new CSInviteFingerGuess();
		req.TargetCharId = m_iSelectedCharId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req);
	}
	
	public void Send_FingerGuessChoice(int iChoice)
	{
		CSFingerGuessChoice choiceMsg = new CSFingerGuessChoice();
		// The choice is cast to a byte, so values above 255 wrap in the default unchecked context,
		// e.g. 257 is sent as 1.
		choiceMsg.Choice = (byte)iChoice;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(choiceMsg);
	}

	/// <summary>
	/// Restores self's avatar, resets the action and unlocks movement locally; the clear-status
	/// request is sent even when m_SelfRoomInfo is null.
	/// </summary>
	public void Send_EndFingerGuess()
	{
		if (m_SelfRoomInfo != null)
		{
			m_SelfRoomInfo.ResetAvatarAtQuitFingerGuess();
			m_SelfRoomInfo.ResetPlayerAction(true);
			EnableOrDisablePlayerMove(m_SelfRoomInfo.GetPlayer(), true, true);
		}
		Send_ClearGroundActionStatusReq();
	}

	/// <summary>
	/// Plays the finger-guess result as a paired action between self and m_iFingerGuessCharId. A
	/// Result of 2, a missing dice config or an ActionID of 0 fires Ground_FingerAnimEnd at once
	/// instead.
	/// </summary>
	public void PlayFingerResultAnim()
	{
		if (m_FingerGuessResult == null)
		{
			return;
		}

		if (m_SelfRoomInfo == null)
		{
			return;
		}

		DiceCfg pCfg = DataLoader.GetInstance().GetDiceCfg(m_FingerGuessResult.ActionIndex);
		if (m_FingerGuessResult.Result == 2 || pCfg == null || pCfg.ActionID == 0)
		{
			EventMgr.Instance.FireEvent(EEventType.Ground_FingerAnimEnd, null);
			return;
		}

		long iSrcCharId = m_SelfRoomInfo.GetCharId();
		long iDstCharId = m_iFingerGuessCharId;
		
		// Result 0 swaps the roles so the opponent becomes the source, e.g. self 10 and opponent
		// 20 gives PlayDoubleAction(20, 10, ...).
		if (m_FingerGuessResult.Result == 0)
		{
			long iTemp = iSrcCharId;
			iSrcCharId = iDstCharId;
			iDstCharId = iTemp;
		}
		
		bool bPlayRet = PlayDoubleAction(iSrcCharId, iDstCharId, pCfg.ActionID, FingerResultAnimFinishCallback);
		// A failed play also fires the end event, so listeners are told even when no animation
		// started.
		if (!bPlayRet)
		{
			EventMgr.Instance.FireEvent(EEventType.Ground_FingerAnimEnd, null);
		}
	}

	/// <summary>
	/// Runs for each player whose result clip ends. Unlike RoomActionFinishCallback, it passes
	/// false to ResetPlayerAction, does not unlock movement and sends no clear request; those steps
	/// are in Send_EndFingerGuess.
	/// </summary>
	public void FingerResultAnimFinishCallback(DancePlayer pPlayer, bool bPlayBreak)
	{
		GroundRoomPlayer pRoomPlayer = GetRoomPlayerInfo(pPlayer.CharId);
		if (pRoomPlayer == null)
		{
			return;
		}
		
		pRoomPlayer.ResetAvatarAtQuitFingerGuess();
		
		pRoomPlayer.ResetPlayerAction(false);
		// Only self fires the end event, so each client raises it once even though both players'
		// clips call this callback.
		if (pRoomPlayer.IsSelf())
		{
			EventMgr.Instance.FireEvent(EEventType.Ground_FingerAnimEnd, null);
		}
	}

}
