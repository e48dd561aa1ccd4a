/*
 * Button handlers for the ground room panel, each tagged with a string key in its
 * MonoToScriptFunAttribute. The enter, leave and kick handlers resolve the clicked object from the
 * click's first program parameter, either as a SceneObjectInteractive or as a GroundRoomEntry, and
 * forward the request to the GroundRoom singleton. Menu buttons open another UI and then call
 * StopMoveWhenOpenOtherUI for the controlled player. Operate-menu handlers act on the currently
 * selected player and then close that menu. OnSortPlayerList and FilterPlayerByType re-sort one
 * relation category of the player grid after a player changes.
 */
using UnityEngine;
using System;
using System.Xml;
using System.Collections.Generic;
using Thrift.Protocol;





//房间弹窗面板
public partial class GUIGroundRoom : GUIBase
{
#region 房间按键功能
	//进入游戏区域按键响应
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickEnterSceneAction")]
	void OnClickEnterSceneAction(MonoToScriptBase MonoParam)
	{
		// When CheckSpringboxAction reports true, the click ends here and no entry or interaction
		// starts.
		if (CheckSpringboxAction(MonoParam)) return;

		// The same parameter is looked up as both types; below, a non-null interactive takes
		// precedence over an entry.
		SceneObjectInteractive interactive = GetTypeofObject<SceneObjectInteractive>(
			MonoParam.GetProgramParam1());
		GroundRoomEntry entry = GetTypeofObject<GroundRoomEntry>(MonoParam.GetProgramParam1());
		// Only interactive objects are checked for a free mount point; entries skip this check and
		// the full-seat tip.
		if (null != interactive && null == interactive.GetEmptyMountPoint())
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Ground_Sit_Full, 2f);
			return;
		}
		// The leave button is hidden before any request goes out, even when the parameter resolves
		// to neither type.
		SetUseLeaveBtnVisible(false);

		if (null != interactive)
		{
			GroundRoom.GetInstance().SendBeginInteractive(interactive);
		}
		else if (null != entry)
		{
			GroundRoom.GetInstance().SelfBeginEntry(entry);
		}
	}

	// 离开游戏区域按键响应
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickLeaveSceneAction")]
	void OnClickLeaveSceneAction(MonoToScriptBase MonoParam)
	{
		SetUseLeaveBtnVisible(false);
		// While riding on another player, leaving only requests an exit from ride status and
		// ignores the clicked object.
		if(PlayerControl.GetInstance().ControlPlayer.IsRideToOther())
		{
			GroundRoom.GetInstance().Send_CSReqExitRideStatus(true);
			return;
		}

		SceneObjectInteractive interactive = GetTypeofObject<SceneObjectInteractive>(MonoParam.GetProgramParam1());

		if (null != interactive)
		{
			#region 烟花状态
			EInteractiveType interactiveType = interactive.GetInteractiveType();
			// Fireworks are stopped locally before the end of the interaction is sent.
			if (interactiveType == EInteractiveType.OnFireworksPoint )
			{
				StopFireworksAction();
			}
			#endregion
			GroundRoom.GetInstance().SendEndInteractive(interactive);
		}
		else
		{
			// With no interactive, the leave path calls the same SelfBeginEntry as the enter path.
			GroundRoomEntry entry = GetTypeofObject<GroundRoomEntry>(MonoParam.GetProgramParam1());
			if (null != entry)
			{
				GroundRoom.GetInstance().SelfBeginEntry(entry);
			}
		}
	}

	//踢人按键响应
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickKickAction")]
	void OnClickKickAction(MonoToScriptBase MonoParam)
	{
		SceneObjectInteractive interactive = GetTypeofObject<SceneObjectInteractive>(
			MonoParam.GetProgramParam1());
		// Returning here leaves the leave button visible, because it is only hidden once a valid
		// interactive is found.
		if (null == interactive)
		{
			return;
		}
		else
		{
			SetUseLeaveBtnVisible(false);
		}

		// For SitSpring objects the stored id comes from IntParam1; every other type stores
		// UniqueId.
		if(interactive.GetInteractiveType() == EInteractiveType.SitSpring)
		{
			m_interactiveObjUID = interactive.GetIntParam1();
		}
		else
		{
			m_interactiveObjUID = interactive.UniqueId;
		}
 
		Transform player1Transform = interactive.GetPosChildObj(0);
		GroundRoomPlayer charData = null;
		GroundRoomPlayer charData1 = null;

		if (null != player1Transform)
		{
			charData = m_groundMgr.GetRoomPlayerByObj(player1Transform.gameObject);
		}

		// No kick happens when the first seat has no transform, no matching room player, or a char
		// id of 0.
		if (charData == null || charData.GetCharId() == 0)
		{
			return;
		}

		// For a full seat that holds at least SitMaxCount players, the user picks which of the two
		// occupants to kick. charData1 stays null when the second seat transform is absent and is
		// still added to the list.
		if (interactive.CheckPosFull() && interactive.GetPosPlayerMax() >= SceneObjectInteractive.SitMaxCount)
		{
			//双人坐位
			Transform player2Transform = interactive.GetPosChildObj(1);
			if (null != player2Transform)
			{
				charData1 = m_groundMgr.GetRoomPlayerByObj(player2Transform.gameObject);
			}
			List<GroundRoomPlayer> playerDataList1 = new List<GroundRoomPlayer>();
			playerDataList1.Add(charData);
			playerDataList1.Add(charData1);
			ShowSelectTargetUI(playerDataList1, ESelectTargetType.GroundRoomInteractiveKick);
		}
		else
		{
			// Otherwise the first-seat player is kicked directly by char id.
			m_groundMgr.ReqCSkickOutChair(charData.GetCharId());
		}
	}

	void ToggleShowButton()
	{
		// The flag is flipped first, so the tween plays toward the new state.
		m_ShowBtnTweenForward = !m_ShowBtnTweenForward;

		if (null != m_UIData.ScaleBtnMover)
		{
			m_UIData.ScaleBtnMover.Play(m_ShowBtnTweenForward);
		}
		
		SOUND_ID soundID = SOUND_ID.SOUND_ID_NONE;
		// Random.Range with int bounds returns 0, 1 or 2, so each sound array needs at least three
		// entries. A false flag draws from m_OnRandomSoundID and a true flag draws from
		// m_OffRandomSoundID.
		if (!m_ShowBtnTweenForward)
		{
			soundID = m_OnRandomSoundID[UnityEngine.Random.Range(0, 3)];
		}
		else
		{
			soundID = m_OffRandomSoundID[UnityEngine.Random.Range(0, 3)];
		}
		SoundTools.PlaySound(soundID, 1.0f,false);

		//弹跳力MENU
		if (m_springStateBarHasShow)
		{
			// This step only ever closes the spring action bar. If the bar is shown, the flag
			// becomes false and the closing animation plays.
			m_springStateBarHasShow = !m_springStateBarHasShow;
			m_UIData.springActionBar_UIAnim_Play(m_springStateBarHasShow);
		}
		
	}

	//点击显示隐藏按钮
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickShowButton")]
	void OnClickShowButton(MonoToScriptBase MonoParam)
	{
		ToggleShowButton();
	}

	//点击任务按钮
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickTask")]
	void OnClickTask(MonoToScriptBase MonoParam)
	{
		TaskManager.getInstance().ShowUI();

		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
	}

	//商城
	bool ShopBtnClickCheck()
	{
		// Returns false and shows a busy tip while the player is doing an action. Otherwise it
		// returns true.
		if (GroundRoom.GetInstance().IsSelfDoingAction())
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Ground_Busy_No_Shop, 2f);
			return false;
		}
		return true;
	}

	//试衣间
	bool WardrobeBtnClickCheck()
	{
		// Same busy rule as the shop check, with the wardrobe-specific tip.
		if (GroundRoom.GetInstance().IsSelfDoingAction())
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Ground_Busy_No_Clothes, 2f);
			return false;
		}
		return true;
	}

	//点击试衣间
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickWardrobe")]
	void OnClickWardrobe(MonoToScriptBase MonoParam)
	{
		// All dynamic UI is destroyed before the wardrobe opens. SelfOpenWardrobe runs last, after
		// movement has been stopped.
		DynamicUI.GetInstance().DestroyAllUI();
		Wardrobe.Instance.open();
		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
		GroundRoom.GetInstance().SelfOpenWardrobe();
	}

	//点击好友系统
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickFriend")]
	void OnClickFriend(MonoToScriptBase MonoParam)
	{
		FriendLogicMain.Instance.OpenFriendUI(ERelationType.Friend);
		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
		m_hasOpenedWardrobe = true;
	}

	//商城
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickMall")]
	void OnClickMall(MonoToScriptBase MonoParam)
	{
		// As with the wardrobe, dynamic UI is cleared before the mall opens.
		DynamicUI.GetInstance().DestroyAllUI();
		Mall.Instance.OpenMallUI();
		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
	}

	//点击勋章按钮
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickBadge")]
	void OnClickBadge(MonoToScriptBase MonoParam)
	{
		BadgeMgr.GetInstance().ShowUI();
		// The public UI parameter is reset to null after the badge UI is shown; the guild and mail
		// handlers do the same.
		PublicUIMgr.Instance.SetPublicUIParam(null);
		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
	}

	//点击军团按钮
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickGuild")]
	void OnClickGuild(MonoToScriptBase MonoParam)
	{
		GuildLogicMain.Instance.OpenGuildMainUI();
		PublicUIMgr.Instance.SetPublicUIParam(null);
		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
	}

	//点击成就按钮
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickAchievement")]
	void OnClickAchievement(MonoToScriptBase MonoParam)
	{
		AchievementMgr.GetInstance().ShowAchievementUI();
		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
	}

	//点击邮箱按钮
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickMail")]
	void OnClickMail(MonoToScriptBase MonoParam)
	{
		//邮件
		MailLogic.Instance.OpenUI();
		PublicUIMgr.Instance.SetPublicUIParam(null);
		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
	}

	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickNotice")]
	void OnClickNotice(MonoToScriptBase MonoParam)
	{
		//公告按钮
		NoticeSystem.Instance.OpenUI();
		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
	}

	//系统菜单按钮
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickSystemSetting")]
	void OnClickSystemSetting(MonoToScriptBase MonoParam)
	{
		SysSettingsLogic.Instance.OpenSysUI();
		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
	}

	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickHelpFairyBtn")]
	void OnClickHelpFairyBtn(MonoToScriptBase MonoParam)
	{
		// Only the two channel versions act here; in any other build this button does nothing.
		if (CommonDefines.IsZenvalorVersion())
		{
			// The token message is sent first, then a customer-service click message over the
			// network.
			ZenvaLorChannelLogic.Instance.Send_CSTokenMsg(true);
			IxbeLix.CSClickCustomerServiceButtonMsg msg = new IxbeLix.CSClickCustomerServiceButtonMsg();
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
		}
		else if (CommonDefines.IsRALVILORVersion())
		{
			RalvilorChannelLogic.Instance.OpenCustomerService();
		}
	}

	//踢人
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickKick")]
	void OnClickKick(MonoToScriptBase MonoParam)
	{
	}

	//跟随
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickFollow")]
	void OnClickFollow(MonoToScriptBase MonoParam)
	{
		GroundRoom.GetInstance().FollowSelectedPlayer();
		HideOperateMenu();
	}

	//聊天
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickChat")]
	void OnClickChat(MonoToScriptBase MonoParam)
	{
		GroundRoom.GetInstance().ChatToSelectedPlayer();
		HideOperateMenu();
	}

	//查看名片
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickBussCard")]
	void OnClickBussCard(MonoToScriptBase MonoParam)
	{
		GroundRoom.GetInstance().ShowSelectedPlayerBussCard();
		HideOperateMenu();
		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
	}

	//添加好友
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickAddFriend")]
	void OnClickAddFriend(MonoToScriptBase MonoParam)
	{
		GroundRoom.GetInstance().AddSelectedPlayerFriend();
		HideOperateMenu();
	}

	//赠送东西
	[MonoToScriptFunAttribute("GUIGroundRoom.OnClickPresentTo")]
	void OnClickPresentTo(MonoToScriptBase MonoParam)
	{
		GroundRoom.GetInstance().PresentToSelectedPlayer();
		HideOperateMenu();
		GroundRoom.GetInstance().StopMoveWhenOpenOtherUI(m_PlayerControl.GetControlPlayerCharId());
	}	

	//比赛按钮
	[MonoToScriptFunAttribute("GUIGroundRoom.OnOperateClickGame")]
	void OnOperateClickGame(MonoToScriptBase MonoParam)
	{
		GroundRoom ins = GroundRoom.GetInstance();
		// When inviting is not allowed, the method returns without hiding the operate menu.
		if (!ins.CanInviteOtherPlayer(true))
		{
			return;
		}
		
		// The finger-guess invite is only sent inside the spring area, but the menu is hidden
		// either way.
		if (ins.IsSelfInSpringArea())
		{
			ins.Send_InviteFingerGuess();
		}

		HideOperateMenu();
	}

	[MonoToScriptFunAttribute("GUIGroundRoom.OnOperateClickRide")]
	void OnOperateClickRide(MonoToScriptBase MonoParam)
	{
		GroundRoom.GetInstance().OnClickInviteRide();
		HideOperateMenu();
	}

	//猜拳 退出猜拳
	[MonoToScriptFunAttribute("GUIGroundRoom.OnExitFingerGuess")]
	void OnExitFingerGuess(MonoToScriptBase MonoParam)
	{
		// The local finger-guess state is ended with a null argument before the end request is
		// sent.
		OnEndFingerGuess(null);
		GroundRoom.GetInstance().Send_EndFingerGuess();
	}

	//交友房间播放动画防越位
	//交友房间 好友、闺蜜 排序防越位
	void OnSortPlayerList(object obj)
	{
		int nType;
		List<GroundUIPlayerCopy> listData;
		// obj must be a boxed long; any other type throws InvalidCastException on this unbox.
		long roleId = (long)obj;

		// Only the category that the changed player belongs to is re-sorted. The other categories
		// keep their sort keys.
		if (LoverLogicMain.Instance.IsLover(roleId) == true)
		{
			//排除情侣,保持情侣的位置不变
			#region 排序情侣
			GroundUIPlayerCopy player = GetUIPlayerFromId(roleId);
			if (player != null && player.PlayerCopy != null)
			{
				// A lover gets a fixed object name instead of a category sort key.
				player.PlayerCopy.name = "002Player";
			}
			#endregion
		}
		else if (CloseFriendLogicMain.Instance.HaveThisCloseFriend(roleId) == true)
		{
			#region 排序闺蜜
			nType = SORT_CLOSEFRIEND_TYPE;
			listData = FilterPlayerByType(nType);
			// Sorting is skipped for lists of zero or one entries, but the sort keys are still
			// applied.
			if (listData.Count > 1)
			{
				listData.Sort(SortCloseFriends);
			}
			SetUIPlayerSortKey(nType, listData);
			#endregion
		}
		else if (FriendLogicMain.Instance.HaveThisFriend(roleId) == true)
		{
			#region 排序好友
			nType = SORT_FRIEND_TYPE;
			listData = FilterPlayerByType(nType);

			if (listData.Count > 1)
			{
				listData.Sort(SortFriends);
			}
			SetUIPlayerSortKey(nType, listData);
			#endregion
		}
		else
		{
			#region 排序其他玩家
			nType = SORT_OTHER_TYPE;
			listData = FilterPlayerByType(nType);
			if (listData.Count > 1)
			{
				//排序非好友->非闺蜜的玩家列表
				listData.Sort(SortOtherPlayers);
			}
			SetUIPlayerSortKey(nType, listData);

			#endregion
		}

		// The grid is repositioned after keys and names change. The tab, if present, then
		// refreshes its children.
		m_UIData.PlayerGrid_Reposition();
		if (null != m_UIData.PlayerGridTab)
		{
			m_UIData.PlayerGridTab.RefreshChild();
		}
	}

	//筛选房间玩家
	List<GroundUIPlayerCopy> FilterPlayerByType(int type)
	{
		// Builds a fresh list of UI copies for one relation category. An unknown type yields an
		// empty list.
		List<GroundUIPlayerCopy> listData = new List<GroundUIPlayerCopy>();

		for (int i = 0,length = m_listPlayerUI.Count; i < length; i++)
		{
			// Entries with a missing copy or click event are skipped, because the role id is read
			// from the click event.
			if (null == m_listPlayerUI[i] || null == m_listPlayerUI[i].PlayerCopy || null == m_listPlayerUI[i].PlayerClickEvent)
			{
				continue;
			}

			long roleId = m_listPlayerUI[i].PlayerClickEvent.GetProgramParam1Long(0);

			// The controlled player and lovers never appear in any category list.
			if ( PlayerControl.GetInstance().IsControlPlayer(roleId) == true || LoverLogicMain.Instance.IsLover(roleId) == true )
			{
				continue;
			}
			if (type == SORT_CLOSEFRIEND_TYPE)
			{
				if (CloseFriendLogicMain.Instance.HaveThisCloseFriend(roleId))
				{
					listData.Add(m_listPlayerUI[i]);
				}
			}
			else if (type == SORT_FRIEND_TYPE)
			{
				// A player who is both a friend and a close friend matches both the close-friend
				// and the friend filters. The "other" filter excludes anyone in either group.
				if (FriendLogicMain.Instance.HaveThisFriend(roleId))
				{
					listData.Add(m_listPlayerUI[i]);
				}
			}
			else if (type == SORT_OTHER_TYPE)
			{
				if (!CloseFriendLogicMain.Instance.HaveThisCloseFriend(roleId) && !FriendLogicMain.Instance.HaveThisFriend(roleId))
				{
					listData.Add(m_listPlayerUI[i]);
				}
			}
		}

		return listData;
	}
#endregion

}
