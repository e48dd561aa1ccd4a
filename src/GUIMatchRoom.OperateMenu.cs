/*
 * Drives the match-room operate menu, the controls tied to leader rights, the room action panel
 * and the button click handlers. OpenOperateMenu takes a character id, places the menu above that
 * dancer and turns each button on or off from room state (wedding room, observer seat, leadership,
 * self, and friend, lover or close-friend ties). UpdateLeaderRight toggles leader-only and ready
 * controls, then refreshes leader icons and the bottom bar through UpdateLeaderIcon and
 * UpdateStartButton. Click handlers call MatchRoom.Instance with no arguments, and most of them
 * hide the menu afterwards. m_UIData, m_listRoomPlayer and m_listSingleAction are shared across
 * these methods.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class GUIMatchRoom : GUIBase 
{
	/// <summary>
	/// Expects a boxed long character id. It returns early on null, on a missing menu object, or
	/// when the id is not the current selection, so an event for a player who is no longer selected
	/// leaves the menu as it is.
	/// </summary>
	void OpenOperateMenu(object obj)
	{
		if (null == obj)
		{
			return;
		}

		if (null == m_OperateMenuObject)
		{
			return;
		}

		// This is an unboxing cast, so a boxed int or any other type throws InvalidCastException
		// instead of converting.
		long iCharId = (long)obj;
		
		if(iCharId!=MatchRoom.Instance.GetCurrentSelectCharId())
		{
			return;
		}

		bool bObserver = (null != MatchRoom.Instance.GetObserverPlayerFromCharId(iCharId));
		bool bRoomFull = MatchRoom.Instance.IsRoomPlayerFull();
		bool bObserverFull = MatchRoom.Instance.IsRoomObserveFull();
		bool bSelfLeader = MatchRoom.Instance.IsSelfLeader();
		bool bSelf = MatchRoom.Instance.IsSelf(iCharId);
		bool isPlayerFriend = FriendLogicMain.Instance.HaveThisFriend(iCharId);
		bool isPlayerLover = LoverLogicMain.Instance.IsLover(iCharId);
		bool isPlayerCloseFriend = CloseFriendLogicMain.Instance.HaveThisCloseFriend(iCharId);

		bool bKickEnable = false;
		bool bInWeddingRoom = MatchRoom.Instance.IsWeddingRoom();
		// bWeddingLover can only be true inside a wedding room, so outside one the kick rule below
		// reduces to "not leader and not self".
		bool bWeddingLover = isPlayerLover && bInWeddingRoom;

		bool bLeader = MatchRoom.Instance.IsLeader(iCharId);

        bool bWeddingSelf = MatchRoom.Instance.IsWeddingRoom() && MatchRoom.Instance.IsSelfWeddingBrideOrBridegroom();

		// Placement runs only when the id resolves to a dancer. If it does not, the menu is not
		// activated or tweened, but the button states below are still set.
		DancePlayer dancer = MatchRoom.Instance.GetPlayerFromRoomOrObserver(iCharId);
		if (null != dancer)
		{
			float fValue = 0.0f;
			// Height above the dancer comes from config and defaults to 0.8. For example, a dancer
			// at y = 1.0 gives an anchor at y = 1.8 before it is converted to UI space.
			fValue = DataLoader.GetInstance().GetDefaultIniFloat("MatchRoom", "operatemenu", 0.8f);
			
			Vector3 vPos = dancer.gameObject.transform.position;
			vPos.y += fValue;

			GlobalFunction.ScenePosToNGUIPos(vPos,m_OperateMenuObject.transform,false);

			float fOffsetY = 0.0f;
			if(MatchRoom.Instance.GetObserverPlayerInfo(iCharId)!=null || MatchRoom.Instance.IsWeddingRoom())
			{
				fOffsetY = -50f;
			}
			else
			{
				fOffsetY = 0f;
			}
			// Only y changes, and the offset is added after the scene-to-NGUI conversion. With the
			// -50 case, a converted y of 120 becomes 70.
			m_OperateMenuObject.transform.localPosition = new Vector3(m_OperateMenuObject.transform.localPosition.x, m_OperateMenuObject.transform.localPosition.y + fOffsetY, m_OperateMenuObject.transform.localPosition.z);

			m_OperateMenuObject.SetActive(true);

			m_bOprateOpen = true;
			
			if (null != m_OperateTweener)
			{
				m_OperateTweener.PlayAndReset(true);
			}
		}

		// Add friend is hidden for yourself and for anyone already a friend, lover or close
		// friend.
		if (isPlayerFriend || bSelf || isPlayerLover || isPlayerCloseFriend)
		{
			ActiveOperateButton(m_OperateAddFriendContent, false);
		}
		else
		{
			ActiveOperateButton(m_OperateAddFriendContent, true);
		}
		
		if (!bSelf)
		{
			ActiveOperateButton(m_OperatePresentContent, true);
		}
		else
		{
			ActiveOperateButton(m_OperatePresentContent, false);
		}
		
		if (!bSelf)
		{
			ActiveOperateButton(m_OperateChatContent, true);
		}
		else
		{
			ActiveOperateButton(m_OperateChatContent, false);
		}
		
		// The card button is shown for every target, including yourself.
		ActiveOperateButton(m_OperateCardContent, true);

		// In a wedding room only a bride or bridegroom gets kick, and never against the leader,
		// themselves or their lover. Elsewhere kick shows for any non-leader target other than
		// yourself, and the viewer's own leadership is not checked here.
		if (bInWeddingRoom)
		{
			if (bWeddingSelf)
			{
				if (!bLeader && !bSelf && !bWeddingLover)
				{
					bKickEnable = true;
				}
			}
		}
		else
		{
			if (!bLeader && !bSelf && !bWeddingLover)
			{
				bKickEnable = true;
			}
		}
		if (bKickEnable)
		{
			ActiveOperateButton(m_OperateKickContent, true);
		}
		else
		{
			ActiveOperateButton(m_OperateKickContent, false);
		}

		// Stand/sit is never offered in a wedding room. An observer target needs a free player
		// seat, and a seated target needs a free observer slot. You may move yourself, and a
		// leader may move others. For example, a leader opening the menu on a seated player while
		// observers are full sees no stand/sit.
		if (bObserver)
		{
			if (bInWeddingRoom)
			{
				ActiveOperateButton(m_OperateStandSitContent, false);
			}
			else
			{
				if (bSelf && !bRoomFull)
				{
					ActiveOperateButton(m_OperateStandSitContent, true);
				}
				else
				{
					if (!bSelf && bSelfLeader && !bRoomFull)
					{
						ActiveOperateButton(m_OperateStandSitContent, true);
					}
					else
					{
						ActiveOperateButton(m_OperateStandSitContent, false);
					}
				}
			}
		}
		else
		{
			if (bInWeddingRoom)
			{
				ActiveOperateButton(m_OperateStandSitContent, false);
			}
			else
			{
				if (bSelf && !bObserverFull)
				{
					ActiveOperateButton(m_OperateStandSitContent, true);
				}
				else
				{
					if (!bSelf && bSelfLeader && !bObserverFull)
					{
						ActiveOperateButton(m_OperateStandSitContent, true);
					}
					else
					{
						ActiveOperateButton(m_OperateStandSitContent, false);
					}
				}
			}
		}

		// Change team is offered only to the leader, on a seated player, in lovers rhythm mode (MatchRoom.ChangeTeamById
		// sends nothing in lovers traditional).
		if (bInWeddingRoom)
		{
			ActiveOperateButton(m_OperateChangeTeamContent, false);
		}
		else
		{
			EDanceMode eDanceMode = MatchRoom.Instance.DanceMode;
			if (bSelfLeader && !bObserver)
			{
				if (MusicDanceMain.IsDynamicLoversMode(eDanceMode))
				{
					ActiveOperateButton(m_OperateChangeTeamContent, true);
				}
				else
				{
					ActiveOperateButton(m_OperateChangeTeamContent, false);
				}
			}
			else
			{
				ActiveOperateButton(m_OperateChangeTeamContent, false);
			}
		}
		// Install is hidden for every target.
		ActiveOperateButton(m_OperateInstallContent, false);
		// Transferring ownership needs a leader looking at another, seated player outside a
		// wedding room.
		if (bSelfLeader && !bSelf && !bObserver && !bInWeddingRoom)
		{
			ActiveOperateButton(m_OperateOwnerContent, true);
		}
		else
		{
			ActiveOperateButton(m_OperateOwnerContent, false);
		}

		// The sprite name is read from the message text table instead of being hard-coded, and the
		// entry chosen depends on whether the target is an observer.
		if (null != m_OperateStandSitSprite)
		{
			if (bObserver)
			{
				m_OperateStandSitSprite.spriteName = DataLoader.GetInstance().GetMessageTxt(27201);
			}
			else
			{
				m_OperateStandSitSprite.spriteName = DataLoader.GetInstance().GetMessageTxt(27198);
			}
		}
	}

	/// <summary>
	/// Expects a boxed bool telling whether the local player holds leader rights; unboxing null
	/// throws NullReferenceException.
	/// </summary>
	void UpdateLeaderRight(object obj)
	{
		bool bLeaderRight = (bool)obj;

		MatchRoom matchRoom = MatchRoom.Instance;

		m_UIData.BtnGameGroupInfo_Active = !matchRoom.IsWeddingRoom();

		// The left and right buttons appear only for a leader in an ordinary room, meaning one
		// that is not an announce, wedding or tour raid room.
		if (!matchRoom.IsAnnounceRoom() && !matchRoom.IsWeddingRoom() && !matchRoom.IsTourRaidRoom() && bLeaderRight)
		{
			m_UIData.mLeftBtn_Active = true;
			m_UIData.mRightBtn_Active = true;
		}
		else
		{
			m_UIData.mLeftBtn_Active = false;
			m_UIData.mRightBtn_Active = false;
		}

		// Only announce rooms change the settings label with leadership; every other room uses the
		// SETTING text.
		if (matchRoom.IsAnnounceRoom())
		{
			if (bLeaderRight)
			{
				m_UIData.mSettingLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MATCH_ROOM_SETTING_SELECT);
			}
			else
			{
				m_UIData.mSettingLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MATCH_ROOM_SETTING_FIND);
			}
		}
		else
		{
			m_UIData.mSettingLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MATCH_ROOM_SETTING_SETTING);
		}
		
		UpdateLeaderIcon();
		
		matchRoom.UpdateLeaderIcon();
		matchRoom.UpdateReadyOrWaittingOrHide(true);
		
		UpdateStartButton();
		
		if (null != m_StartBtnObject)
		{
			m_StartBtnObject.SetActive(MatchRoom.Instance.IsWeddingRoom() ? false : bLeaderRight);
		}

		// Outside wedding rooms, settings and ready are mutually exclusive: the leader gets
		// settings, others get ready. In a wedding room both are hidden and the bless object is
		// shown.
		m_UIData.mCommonSettingBtn_Active = MatchRoom.Instance.IsWeddingRoom() ? false : bLeaderRight;
		m_UIData.WeddingBlessObj_Active = MatchRoom.Instance.IsWeddingRoom() ? true : false;
		m_UIData.mCommonReadyBtn_Active = MatchRoom.Instance.IsWeddingRoom() ? false : !bLeaderRight;

		// A seated player whose IsReadyBtn is true sees cancel, otherwise OK. An observer always
		// sees OK. If the self id is found in neither list, both buttons keep their previous
		// state.
		if (m_UIData.mCommonReadyBtn_Active && ((null != m_ReadyBtnOKObject) && (null != m_ReadyBtnCancelObject)))
		{
			RoomPlayerInfo info = matchRoom.GetRoomPlayerInfoFromId(matchRoom.GetSelfCharId());
			
			if(null!=info)
			{
				if (info.IsReadyBtn())
				{					
					m_ReadyBtnOKObject.SetActive(false);					
					m_ReadyBtnCancelObject.SetActive(true);					
				}
				else
				{					
					m_ReadyBtnOKObject.SetActive(true);
					m_ReadyBtnCancelObject.SetActive(false);					
				}
			}
			else
			{
				info = matchRoom.GetObserverPlayerInfo(matchRoom.GetSelfCharId());

				if (null != info)
				{
					m_ReadyBtnOKObject.SetActive(true);
					m_ReadyBtnCancelObject.SetActive(false);
				}
			}
		}

		// The wedding start object is only updated while the wedding process has not started.
		if (!WeddingProcessLogic.Instance.bStart)
		{
			bShowWeddingStartObj(bLeaderRight);
		}

		bShowWeddingBlessing(MatchRoom.Instance.IsWeddingRoom() && WeddingProcessLogic.Instance.bGuest());

		if (null != m_objWeddinger)
		{
			m_objWeddinger.SetActive(bLeaderRight && MatchRoom.Instance.IsWeddingRoom());
		}

        // In a wedding room a non-leader still gets invite when WeddingProcessLogic reports a
        // lovers player. The grid is repositioned afterwards so the bottom row lays out again
        // around whichever buttons are active.
        if(null!=m_InviteBtnObject && !WeddingProcessLogic.Instance.bStart)
        {
            if(MatchRoom.Instance.IsWeddingRoom())
            {
				if (bLeaderRight)
				{
					m_InviteBtnObject.SetActive(bLeaderRight);
				}
				else
				{
					m_InviteBtnObject.SetActive(WeddingProcessLogic.Instance.bLoversPlayer());
				}
            }
            else
            {
                m_InviteBtnObject.SetActive(bLeaderRight);
            }

			// 针对下方按钮的位置状态高度
			m_UIData.smallBtnGroupGrid_Reposition();
        }
	}
	
	/// <summary>
	/// Clears the leader mark on every room player entry, then sets it on the entry for LeaderID.
	/// If LeaderID has no entry, no icon is shown.
	/// </summary>
	void UpdateLeaderIcon()
	{
		int iFor = 0;
		int iCounts = 0;
		for (iFor = 0, iCounts = m_listRoomPlayer.Count;
			iFor < iCounts;
			iFor++)
		{
			m_listRoomPlayer[iFor].SetShowLeader(false);
		}

		RoomPlayerUIInfo finfo = GetPlayerUIInfoFromId(MatchRoom.Instance.LeaderID);

		if (null != finfo)
		{
			finfo.SetShowLeader(true);
		}
	}
	
	/// <summary>
	/// The bottom tween is reset with true for a leader or in any wedding room, and with false for
	/// everyone else.
	/// </summary>
	void UpdateStartButton()
	{
		if (null != m_BottomTweenPosition)
		{
			if (MatchRoom.Instance.IsSelfLeader())
			{
				m_BottomTweenPosition.ResetToInit(true, false);
			}
			else if (MatchRoom.Instance.IsWeddingRoom())
			{
				m_BottomTweenPosition.ResetToInit(true, false);
			}
			else
			{
				m_BottomTweenPosition.ResetToInit(false, false);
			}
		}
	}

	/// <summary>
	/// Even if the id has no UI entry, the start button is still refreshed.
	/// </summary>
	public void UpdateTourAssistUI(long iCharId, bool bAssist)
	{
		RoomPlayerUIInfo info = GetPlayerUIInfoFromId(iCharId);

		if (null != info)
		{
			info.SetShowTourAssit(bAssist);
		}

		UpdateStartButton();
	}

	/// <summary>
	/// Closing only hides the panel. Opening sets the title: a fixed message in single mode, or
	/// otherwise a message formatted with the selected seated player's name, left empty if the
	/// selection is not a room player.
	/// </summary>
	public void OpenActionPanel(bool bOpen, bool bSinglePlayer = false)
	{
		m_UIData.ActAreaPanel_Active = bOpen;

		if (!bOpen)
		{
			return;
		}

		if(bSinglePlayer)
		{
			m_UIData.ActPanelTitle_Text = DataLoader.GetInstance().GetMessageTxt(49322);
		}
		else
		{
			string szTitle = string.Empty;

			DancePlayer dancer = MatchRoom.Instance.GetRoomPlayerFromId(MatchRoom.Instance.GetCurrentSelectCharId());
			
			if(null!=dancer)
			{
				szTitle = DataLoader.GetInstance().GetMessageTxt(49323);
				szTitle = StringFormat.Format(szTitle,dancer.PlayerName);
			}

			m_UIData.ActPanelTitle_Text = szTitle;
		}

		// 当为单选时，数据复制一次
		if(    bSinglePlayer
			&& m_listSingleAction.Count < 1
			&& null != m_UIData.ActCopyObject
			&& null != m_UIData.ActGroupGrid)
		{
			// Clones are built once, guarded by m_listSingleAction.Count < 1, so later opens reuse
			// them. If the action list comes back empty, nothing is added and the next open tries
			// again. The list is requested with the single flag and the controlled player's sex.
			List<RoomAction> listAction = DataLoader.GetInstance().GetRoomActionList(bSinglePlayer, PlayerControl.GetInstance().GetControlPlayerSex());
			
			if(null != listAction && listAction.Count > 0)
			{
				GameObject objTemp = m_UIData.ActGroupGrid.gameObject;
				GameObject objActCopy = m_UIData.ActCopyObject;
				
				int iFor = 0;
				int iCounts = listAction.Count;
				
				for (iFor = 0;
					iFor < iCounts;
					iFor++)
				{
					RoomAction action = listAction[iFor];
					
					// Each action is cloned from the template under the grid, and a failed clone
					// is skipped. The action's Id is stored on the clone's event component as its
					// first program parameter.
					GameObject objCopy = NGUITools.AddCloneChild(objTemp, objActCopy, true);
					
					if (null != objCopy)
					{
						RoomUIActCopy actCopy  = new RoomUIActCopy();
						
						actCopy.Init(objCopy);
						actCopy.ActIcon_spriteName = action.ActionIconPkg;
						actCopy.ActLabelName_Text = action.ActionName;
						
						if (null != actCopy.ActMonoEvent)
						{
							actCopy.ActMonoEvent.SetProgramParam1(action.Id);
						}
						
						m_listSingleAction.Add(actCopy);
					}
				}

				// The grid is repositioned once, after every clone has been added.
				m_UIData.ActGroupGrid_Reposition();
			}
		}
	}

	void UpdateTourInfo(object obj)
	{
		if (!MatchRoom.Instance.IsTourRaidRoom())
		{
			return;
		}
	}

	/// <summary>
	/// Sets the performance sprite from the hide type. None and any unlisted value fall back to the
	/// 001 sprite, and a missing sprite is ignored.
	/// </summary>
	public void SetHideType(EHideType eType)
	{
		switch (eType)
		{
			case EHideType.HideStage:
				{
					if (null != m_PerformanceSprite)
					{
						m_PerformanceSprite.spriteName = "Common-Performance002";
					}
				}
				break;
			case EHideType.HideWing:
				{
					if (null != m_PerformanceSprite)
					{
						m_PerformanceSprite.spriteName = "Common-Performance003";
					}
				}
				break;
			case EHideType.None:
			default:
				{
					if (null != m_PerformanceSprite)
					{
						m_PerformanceSprite.spriteName = "Common-Performance001";
					}
				}
				break;
		}
	}

	/// <summary>
	/// Setting the count also forces the blessing object visible, even if UpdateLeaderRight hid it.
	/// </summary>
	public void setWeddingWishCount(int iCount)
	{
		m_UIData.WeddingBlessObj_Active = true;
		m_UIData.WeddingBlessCountLabel_Text = iCount.ToString();
	}

	public GameObject WeddingEffectPos
	{
		get{ return m_objWeddingEffectPos; }
	}

	/// <summary>
	/// Expects a boxed int stage id. A null argument or an unknown stage leaves the icon and scene
	/// name unchanged.
	/// </summary>
	void UpdateAthlicesStageIcon(object obj)
	{
		if (null == obj)
		{
			return;
		}

		int iStageID = (int)obj;

		StageCfg stageCfg = DataLoader.GetInstance().GetStageCfg(iStageID);

		if (null == stageCfg)
		{
			return;
		}

		m_SceneIconDisplay.SetIcon(stageCfg.Icon);
		m_UIData.SceneName_Text = stageCfg.Name;
	}

	/// <summary>
	/// Expects a boxed int. Any positive value shows the warning sign, and the task button is
	/// hidden once the wedding process has started.
	/// </summary>
	void UpdateTaskState(object _obj)
	{
		int taskState = (int)_obj;
		m_UIData.mTaskButtionWarningSign_Active = taskState > 0;
		m_UIData.TaskBtnObj_Active = !WeddingProcessLogic.Instance.bStart;
	}

	void ChangeRoomName(object _obj)
	{
		SetRoomName(MatchRoom.Instance.RoomName, MatchRoom.Instance.RoomID);
	}

	/// <summary>
	/// World-channel messages are dropped. A bubble appears only for a sender that
	/// GetRoomPlayerInfoFromId finds and that has a dancer object.
	/// </summary>
	void ShowChatMsgInMatchRoom(object _obj)
	{
		if (_obj == null)
			return;

		PlayerChat.ChatMsgParam param = (PlayerChat.ChatMsgParam)_obj;

		if (param.channel == ECHAT_CHANNEL.CHAT_CHANNEL_WORLD)
			return;

		MatchRoom room = MatchRoom.Instance;

		RoomPlayerInfo info = room.GetRoomPlayerInfoFromId(param.msg.fromCharId);
		if (info != null && null != info.Player)
		{
			info.Player.ShowMatchRoomChatMsg(param.msg, DancePlayer.ChatMsgHeightByRoomType.DanceRoom);
		}
	}

	/// <summary>
	/// In the music-edit build, a start-prepare message is built from current room state and passed
	/// straight to the receive handler, with fields narrowed to byte or short. In any other build,
	/// only the leader can trigger room.Start.
	/// </summary>
	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickStart")]
	void OnClickStart(MonoToScriptBase MonoParam)
	{
		HideOperateMenu();

		if (OpenMusicEdit.IsOpenMusicEditVersion())
		{
			IxbeLix.SCStartPrepareDanceMsg start = new IxbeLix.SCStartPrepareDanceMsg();

			MatchRoom room = MatchRoom.Instance;
			start.Mode = (byte)room.DanceMode;
			start.SongId = (short)room.MusicID;
			start.SongLevel = (byte)room.MusicLev;
			start.StageId = (byte)room.GetAthliceStageID();
			start.LightId = 0;

			MusicDanceMain.GetInstance().Recv_StartPrepareDance(start);
		}
		else
		{
			MatchRoom room = MatchRoom.Instance;
			if (room.IsSelfLeader())
			{
				room.Start();
			}
		}
	}

	/// <summary>
	/// Invite and compose leave the operate menu open, unlike the handlers below.
	/// </summary>
	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickInvite")]
	void OnClickInvite(MonoToScriptBase MonoParam)
	{
		MatchRoom.Instance.Invite();
	}

	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickCompose")]
	void OnClickCompose(MonoToScriptBase MonoParam)
	{
		MatchRoom.Instance.OpenSynth();
	}

	/// <summary>
	/// Each handler here calls MatchRoom with no target argument, then hides the menu.
	/// </summary>
	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickStandSit")]
	void OnClickStandSit(MonoToScriptBase MonoParam)
	{
		MatchRoom.Instance.OnStandSit();
		HideOperateMenu();
	}

	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickKick")]
	void OnClickKick(MonoToScriptBase MonoParam)
	{
		MatchRoom.Instance.KickPlayerById();
		HideOperateMenu();
	}

	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickChat")]
	void OnClickChat(MonoToScriptBase MonoParam)
	{
		MatchRoom.Instance.ChatById();
		HideOperateMenu();
	}

	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickBussCard")]
	void OnClickBussCard(MonoToScriptBase MonoParam)
	{
		MatchRoom.Instance.BussCardById();
		HideOperateMenu();
	}

	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickAddFriend")]
	void OnClickAddFriend(MonoToScriptBase MonoParam)
	{
		MatchRoom.Instance.AddFriendById();
		HideOperateMenu();
	}

	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickPresentTo")]
	void OnClickPresentTo(MonoToScriptBase MonoParam)
	{
		MatchRoom.Instance.PresentTo();
		HideOperateMenu();
	}

	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickChangeTeam")]
	void OnClickChangeTeam(MonoToScriptBase MonoParam)
	{
		MatchRoom.Instance.ChangeTeamById();
		HideOperateMenu();
	}

	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickOwner")]
	void OnClickOwner(MonoToScriptBase MonoParam)
	{
		MatchRoom.Instance.TransferById();
		HideOperateMenu();
	}

	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickInstall")]
	void OnClickInstall(MonoToScriptBase MonoParam)
	{
		MatchRoom.Instance.InstallOfById();
		HideOperateMenu();
	}

	/// <summary>
	/// Expects a boxed bool. The top system info is hidden while the bind-phone view is true, and
	/// its position is then rechecked.
	/// </summary>
	void OnResetTopSystemInfo(MonoToScriptBase MonoParam, object UIParam)
	{
		if (null == UIParam)
		{
			return;
		}

		bool bBindPhoneView = (bool)UIParam;

		if (null != m_UIData.TopSystemInfo)
		{
			m_UIData.TopSystemInfo.SetActive(!bBindPhoneView);

			CheckSystemInfoPos();
		}
	}
}
