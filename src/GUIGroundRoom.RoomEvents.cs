/*
 * Event handlers for the ground room screen. When the player enters or leaves the dance area or
 * hot spring, they switch timed money and experience bars on or off and show tips. They also take
 * counter values from events, refresh lock icons on single and double action buttons, keep the
 * player list entries in step with the room, and set up the operate menu for a clicked player. The
 * money flow shares m_canCalMoney, m_calMoneyLeftTime and m_addMoneyValue, and the experience flow
 * shares m_bCalculateExp, m_fCalExpLeftTime and m_iAddExp. An enter step resets each counter, the
 * OnSet handlers fill it, and the leave step reports it.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class GUIGroundRoom : GUIBase
{
	/// <summary>
	/// obj is a boxed bool: true on entering the dance area, false on leaving. With no
	/// GroundRoomCfg loaded nothing happens, not even hiding the bar.
	/// </summary>
	private void OnShowDanceAreaExp(object obj)
	{
		GroundRoomCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;
		if (!(null == newBaseCfg))
		{
			ShowAddMoneyBar((bool)obj, MESSAGE_ID.Ground_Enter_DanceArea_Exp_Tips, MESSAGE_ID.Ground_Leave_DanceArea_Exp_Tips, newBaseCfg.DanceAreaAddCoinTime, newBaseCfg.DanceAreaAddCoinValue, m_groundMgr.danceAreaExpLeftTime);
		}
	}

	/// <summary>
	/// On leaving while counting, a leave tip reports the whole minutes elapsed and the money
	/// gathered through OnSetMoneyValue. On entering, the counter is reset and an enter tip shows
	/// the remaining minutes and the rate per interval. If the manager has no time left on entry,
	/// an end tip replaces this and counting stays off.
	/// </summary>
	private void ShowAddMoneyBar(bool isShow, MESSAGE_ID enterTipsMsgID, MESSAGE_ID leaveTipsMsgId, float addMoneyTime, float addMoneyValue, float addMoneyLeftTotalTime)
	{
		m_UIData.danceMoneyGO_Active = isShow;
		// m_calMoneyLeftTime is cleared below, so a second leave event in a row shows no second
		// tip.
		if (m_canCalMoney && !isShow && m_calMoneyLeftTime > 0f)
		{
			// The cast happens before the division, so whole seconds are divided by 60. For
			// example, a total of 1800 with 1200 left gives 600 / 60 = 10 minutes.
			int passedMinutes = (int)(addMoneyLeftTotalTime - m_calMoneyLeftTime) / 60;
			string leaveTips = StringFormat.Format(leaveTipsMsgId, passedMinutes, m_addMoneyValue);
			MessageBox.Instance.CreateTipBox(leaveTips);
			m_calMoneyLeftTime = 0f;
		}
		// This is set before the check so that a leave event ends here with counting off, through
		// the early return below.
		m_canCalMoney = isShow;
		// The expiry test reads the manager's remaining time, not the addMoneyLeftTotalTime
		// argument.
		if (m_canCalMoney && m_groundMgr.danceAreaExpLeftTime <= 0f)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Ground_DanceAreaExpTimeEnd, 2f);
			m_canCalMoney = false;
			m_UIData.danceMoneyGO_Active = false;
		}
		else
		{
			if (!m_canCalMoney)
			{
				return;
			}
			m_addMoneyValue = 0;
			m_calMoneyLeftTime = addMoneyLeftTotalTime;
			// This truncates, so 125 seconds show as 2 minutes.
			int leftMinutes = (int)(m_calMoneyLeftTime / 60f);
			string enterTips = StringFormat.Format(enterTipsMsgID, leftMinutes, addMoneyTime, addMoneyValue);
			MessageBox.Instance.CreateTipBox(enterTips);
			m_UIData.danceMoneyLabel_Text = "0";
			m_UIData.danceTimeLabel_Text = MathUtility.Countdown((int)addMoneyLeftTotalTime, showDay: true);
		}
	}

	/// <summary>
	/// Same flow as ShowAddMoneyBar, but for hot spring experience.
	/// </summary>
	private void ShowAddExpBar(bool isShow, MESSAGE_ID enterTipsMsgID, MESSAGE_ID leaveTipsMsgId, float addExpTime, float addExpValue, float addExpLeftTotalTime)
	{
		m_UIData.SpringExp_Active = isShow;
		// Unlike the money bar, the sweet value display is turned off on any leave while counting,
		// even when no time remained for a tip.
		if (m_bCalculateExp && !isShow)
		{
			if (m_fCalExpLeftTime > 0f)
			{
				int passedMinutes = (int)(addExpLeftTotalTime - m_fCalExpLeftTime) / 60;
				string leaveTips = StringFormat.Format(leaveTipsMsgId, passedMinutes, m_iAddExp);
				MessageBox.Instance.CreateTipBox(leaveTips);
				m_fCalExpLeftTime = 0f;
			}
			OnShowSweetValue(false);
		}
		m_bCalculateExp = isShow;
		if (m_bCalculateExp && m_groundMgr.springExpLeftTime <= 0f)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Ground_SpringExpTimeEnd, 2f);
			m_bCalculateExp = false;
			m_UIData.SpringExp_Active = false;
		}
		else
		{
			if (!m_bCalculateExp)
			{
				return;
			}
			m_iAddExp = 0;
			m_fCalExpLeftTime = addExpLeftTotalTime;
			int leftMinutes = (int)(m_fCalExpLeftTime / 60f);
			string enterTips = StringFormat.Format(enterTipsMsgID, leftMinutes, addExpTime, addExpValue);
			MessageBox.Instance.CreateTipBox(enterTips);
			m_UIData.SpringExpLabel_Text = "0";
			m_UIData.SpringTimeLabel_Text = MathUtility.Countdown((int)addExpLeftTotalTime, showDay: true);
		}
	}

	/// <summary>
	/// obj must be a boxed int, or the unboxing throws. The stored value is what the leave tip in
	/// ShowAddExpBar reports.
	/// </summary>
	public void OnSetExpValue(object obj)
	{
		int value = (int)obj;
		m_iAddExp = value;
		m_UIData.SpringExpLabel_Text = value.ToString();
	}

	private void OnSetSweetValue(object obj)
	{
		m_addSweetValue = (int)obj;
		m_UIData.SweetValueLabel_Text = m_addSweetValue.ToString();
	}

	/// <summary>
	/// The stored amount is reported by the leave tip in ShowAddMoneyBar.
	/// </summary>
	private void OnSetMoneyValue(object obj)
	{
		int value = (int)obj;
		m_addMoneyValue = value;
		m_UIData.danceMoneyLabel_Text = value.ToString();
	}

	/// <summary>
	/// Each button's first program parameter holds an action id, which is looked up in DataLoader.
	/// The lock icon shows when GroundRoom reports the action as not unlocked. Buttons with no
	/// event component, or with an unknown action, keep their current icon.
	/// </summary>
	private void OnRefreshSingleAction(object obj)
	{
		if (m_listSingleActionList.Count < 1)
		{
			return;
		}
		GroundRoom instance = GroundRoom.GetInstance();
		DataLoader dataLoader = DataLoader.GetInstance();
		int i = 0;
		int count = m_listSingleActionList.Count;
		for (; i < count; i++)
		{
			GroundUISingleActCopy groundUISingleActCopy = m_listSingleActionList[i];
			if (null == groundUISingleActCopy.SingleActMonoEvent)
			{
				continue;
			}
			RoomAction roomAction = dataLoader.GetRoomAction(groundUISingleActCopy.SingleActMonoEvent.GetProgramParam1Int());
			if (roomAction != null)
			{
				bool isUnlock = instance.IsActionUnlock(roomAction.Id);
				groundUISingleActCopy.SingleActLock_Active = !isUnlock;
			}
		}
	}

	/// <summary>
	/// Only the first button whose parameter matches the unlocked id is changed; the loop stops
	/// there.
	/// </summary>
	private void OnUnlockSingleActionSuccess(object obj)
	{
		int actionId = (int)obj;
		int i = 0;
		int count = m_listSingleActionList.Count;
		for (; i < count; i++)
		{
			GroundUISingleActCopy groundUISingleActCopy = m_listSingleActionList[i];
			// The (bool) cast uses Unity's object truth test, which is false for a null or
			// destroyed component.
			if (groundUISingleActCopy != null && (bool)groundUISingleActCopy.SingleActMonoEvent && groundUISingleActCopy.SingleActMonoEvent.GetProgramParam1Int() == actionId)
			{
				groundUISingleActCopy.SingleActLock_Active = false;
				break;
			}
		}
	}

	/// <summary>
	/// Same recomputation as OnRefreshSingleAction, for the double action buttons.
	/// </summary>
	private void OnRefreshDoubleAction(object obj)
	{
		if (m_listDoubleActionList.Count < 1)
		{
			return;
		}
		GroundRoom instance = GroundRoom.GetInstance();
		DataLoader dataLoader = DataLoader.GetInstance();
		int i = 0;
		int count = m_listDoubleActionList.Count;
		for (; i < count; i++)
		{
			GroundUIDoubleActCopy groundUIDoubleActCopy = m_listDoubleActionList[i];
			if (null == groundUIDoubleActCopy.DoubleActMonoEvent)
			{
				continue;
			}
			RoomAction roomAction = dataLoader.GetRoomAction(groundUIDoubleActCopy.DoubleActMonoEvent.GetProgramParam1Int());
			if (roomAction != null)
			{
				bool isUnlock = instance.IsActionUnlock(roomAction.Id);
				groundUIDoubleActCopy.DoubleActLock_Active = !isUnlock;
			}
		}
	}

	private void OnUnlockDoubleActionSuccess(object obj)
	{
		int actionId = (int)obj;
		int i = 0;
		int count = m_listDoubleActionList.Count;
		for (; i < count; i++)
		{
			GroundUIDoubleActCopy groundUIDoubleActCopy = m_listDoubleActionList[i];
			if (groundUIDoubleActCopy != null && (bool)groundUIDoubleActCopy.DoubleActMonoEvent && groundUIDoubleActCopy.DoubleActMonoEvent.GetProgramParam1Int() == actionId)
			{
				groundUIDoubleActCopy.DoubleActLock_Active = false;
				break;
			}
		}
	}

	/// <summary>
	/// Ignored when obj is null or the label is missing; otherwise obj must be a string. The label
	/// is moved back to x and y zero, keeping its z.
	/// </summary>
	private void SetMusicName(object obj)
	{
		if (obj == null || null == m_UIData.songName)
		{
			return;
		}
		m_UIData.songName_Text = (string)obj;
		m_UIData.songName.transform.localPosition = new Vector3(0f, 0f, m_UIData.songName.transform.localPosition.z);
	}

	private void UpdateLockInfo(object obj)
	{
		bool isLocked = GroundRoom.GetInstance().IsRoomLocked();
	}

	/// <summary>
	/// Only entries whose click parameter equals the leader id get the icon, and every other entry
	/// is cleared. An entry without a click event always loses it.
	/// </summary>
	private void UpdateLeader(object obj)
	{
		long leaderCharId = GroundRoom.GetInstance().GetLeaderCharId();
		int i = 0;
		int count = m_listPlayerUI.Count;
		for (; i < count; i++)
		{
			GroundUIPlayerCopy groundUIPlayerCopy = m_listPlayerUI[i];
			if (null != groundUIPlayerCopy.PlayerClickEvent && groundUIPlayerCopy.PlayerClickEvent.GetProgramParam1Long() == leaderCharId)
			{
				groundUIPlayerCopy.LeaderIcon_Active = true;
			}
			else
			{
				groundUIPlayerCopy.LeaderIcon_Active = false;
			}
		}
	}

	/// <summary>
	/// An action status other than None wins and picks its own tag. Otherwise the player status
	/// decides: Free hides the icon, while HotSpring and DanceArea use the ActionInSpring and
	/// CupPoint tags. Any other non-free status shows the icon with its sprite name unchanged.
	/// </summary>
	private void UpdateState(object obj)
	{
		if (obj == null)
		{
			return;
		}
		// obj must be a boxed long; OnAddPlayer passes its long charId, which boxes as long.
		long charId = (long)obj;
		GroundUIPlayerCopy uIPlayerFromId = GetUIPlayerFromId(charId);
		if (uIPlayerFromId == null)
		{
			return;
		}
		GroundRoomPlayer roomPlayerInfo = GroundRoom.GetInstance().GetRoomPlayerInfo(charId);
		if (roomPlayerInfo == null)
		{
			return;
		}
		IxbeLix.GroundActionStatus actionStatus = roomPlayerInfo.GetActionStatus();
		if (actionStatus == IxbeLix.GroundActionStatus.None)
		{
			IxbeLix.GroundPlayerStatus playerStatus = roomPlayerInfo.GetPlayerStatus();
			if (playerStatus == IxbeLix.GroundPlayerStatus.Free)
			{
				uIPlayerFromId.PlayerState_Active = false;
			}
			else
			{
				uIPlayerFromId.PlayerState_Active = true;
				if (playerStatus == IxbeLix.GroundPlayerStatus.HotSpring)
				{
					uIPlayerFromId.PlayerState_spriteName = GlobalFunction.GetGroundPlayerActionTagName(IxbeLix.GroundActionStatus.ActionInSpring);
				}
				else if (playerStatus == IxbeLix.GroundPlayerStatus.DanceArea)
				{
					uIPlayerFromId.PlayerState_spriteName = GlobalFunction.GetGroundPlayerActionTagName(IxbeLix.GroundActionStatus.CupPoint);
				}
			}
		}
		else
		{
			uIPlayerFromId.PlayerState_Active = true;
			uIPlayerFromId.PlayerState_spriteName = GlobalFunction.GetGroundPlayerActionTagName(actionStatus);
		}
	}

	private void OnUpdatePerformance(object obj)
	{
		if (obj == null)
		{
			return;
		}
	}

	/// <summary>
	/// A char id that already has an entry is ignored, so each id gets at most one clone of
	/// PlayerCopy under PlayerGrid.
	/// </summary>
	private void OnAddPlayer(object obj)
	{
		if (obj == null)
		{
			return;
		}
		if (null == m_UIData.PlayerCopy || null == m_UIData.PlayerGrid)
		{
			return;
		}
		long charId = (long)obj;
		GroundUIPlayerCopy groundUIPlayerCopy = GetUIPlayerFromId(charId);
		if (groundUIPlayerCopy != null)
		{
			return;
		}
		groundUIPlayerCopy = new GroundUIPlayerCopy();
		GameObject gameObject = NGUITools.AddCloneChild(m_UIData.PlayerGrid.gameObject, m_UIData.PlayerCopy);
		gameObject.SetActive(true);
		groundUIPlayerCopy.Init(gameObject);
		m_listPlayerUI.Add(groundUIPlayerCopy);
		if (null != groundUIPlayerCopy.PlayerClickEvent)
		{
			// UpdateLeader matches entries by this parameter, so an entry without a click event
			// never shows the leader icon.
			groundUIPlayerCopy.PlayerClickEvent.SetProgramParam1(charId);
		}
		// The grid is repositioned and the tab refreshed so the new child is laid out and
		// included.
		m_UIData.PlayerGrid_Reposition();
		if (null != m_UIData.PlayerGridTab)
		{
			m_UIData.PlayerGridTab.RefreshChild();
		}
		GroundRoom instance = GroundRoom.GetInstance();
		DancePlayer roomPlayer = instance.GetRoomPlayer(charId);
		bool leaderIcon_Active = instance.GetLeaderCharId() == charId;
		groundUIPlayerCopy.LeaderIcon_Active = leaderIcon_Active;
		// Shown as current/max, for example 3/20. The count here comes from the room, while
		// OnDeletePlayer uses the size of the list.
		m_UIData.RoomPlayerCount_Text = instance.GetPlayerCount() + "/" + m_iMaxPlayerCount;
		m_UIData.playerCountLabel_Text = GroundRoom.GetInstance().GetPlayerCount().ToString();
		UpdateState(charId);
		if (null != roomPlayer && null != groundUIPlayerCopy.PlayerTitle)
		{
			groundUIPlayerCopy.PlayerTitle.ResetInfo(roomPlayer.PlayerName, roomPlayer.PlayerSex, roomPlayer.VipLvl, roomPlayer.TagID, roomPlayer.GuildName, -1);
		}
	}

	/// <summary>
	/// A null or unknown id does nothing. The counts are recomputed from the remaining entries, and
	/// the operate menu is closed if the removed player was the one selected.
	/// </summary>
	private void OnDeletePlayer(object obj)
	{
		if (obj != null)
		{
			long charId = (long)obj;
			GroundUIPlayerCopy uIPlayerFromId = GetUIPlayerFromId(charId);
			if (uIPlayerFromId == null)
			{
				return;
			}
			m_listPlayerUI.Remove(uIPlayerFromId);
			uIPlayerFromId.Delete();
			m_UIData.RoomPlayerCount_Text = m_listPlayerUI.Count + "/" + m_iMaxPlayerCount;
			m_UIData.playerCountLabel_Text = m_listPlayerUI.Count.ToString();
			m_UIData.PlayerGrid_Reposition();
			if (null != m_UIData.PlayerGridTab)
			{
				m_UIData.PlayerGridTab.RefreshChild();
			}
			if (GroundRoom.GetInstance().GetSelectedCharId() == charId)
			{
				HideOperateMenu();
			}
		}
	}

	private void HideOperateMenu()
	{
		m_UIData.OperateMenu_Active = false;
		// In hidden side bar mode, closing the menu also tweens the player list group back to its
		// initial state.
		if (m_isHideSideBar)
		{
			m_UIData.playerListGroupTweener_ResetToInit();
		}
	}

	/// <summary>
	/// The add-friend button is off for self, lovers, close friends and friends. Present, chat,
	/// follow and ride are off for self. The act button is off while the local player is doing an
	/// action. The game button is on only for others while the local player is in the spring area.
	/// </summary>
	private void ShowOperateMenu(object obj)
	{
		if (obj == null)
		{
			return;
		}
		if (null == m_UIData.OperateMenu)
		{
			return;
		}
		GroundRoom instance = GroundRoom.GetInstance();
		long charId = (long)obj;
		bool isSelf = PlayerControl.GetInstance().IsControlPlayer(charId);
		bool inSpringArea = instance.IsSelfInSpringArea();
		bool isLover = LoverLogicMain.Instance.IsLover(charId);
		bool closeFriend = CloseFriendLogicMain.Instance.HaveThisCloseFriend(charId);
		bool friend = FriendLogicMain.Instance.HaveThisFriend(charId);
		m_UIData.OperateMenu_Active = true;
		if (isSelf || isLover || closeFriend || friend)
		{
			ActiveOperateButton(m_OperateAddFriendCol, m_UIData.AddFriendLabelState, false);
		}
		else
		{
			ActiveOperateButton(m_OperateAddFriendCol, m_UIData.AddFriendLabelState, true);
		}
		if (isSelf)
		{
			ActiveOperateButton(m_OperatePresentCol, m_UIData.PresentLabelState, false);
		}
		else
		{
			ActiveOperateButton(m_OperatePresentCol, m_UIData.PresentLabelState, true);
		}
		ActiveOperateButton(m_OperateCardCol, m_UIData.CardLabelState, true);
		if (isSelf)
		{
			ActiveOperateButton(m_OperateChatCol, m_UIData.ChatLabelState, false);
		}
		else
		{
			ActiveOperateButton(m_OperateChatCol, m_UIData.ChatLabelState, true);
		}
		if (instance.IsSelfDoingAction())
		{
			ActiveOperateButton(m_OperateActCol, m_UIData.ActLabelState, false);
		}
		else
		{
			ActiveOperateButton(m_OperateActCol, m_UIData.ActLabelState, true);
		}
		ActiveOperateButton(m_OperateFollowCol, m_UIData.FollowLabelState, !isSelf);
		if (isSelf)
		{
			ActiveOperateButton(m_OperateGameCol, m_UIData.GameLabelState, false);
		}
		else if (inSpringArea)
		{
			ActiveOperateButton(m_OperateGameCol, m_UIData.GameLabelState, true);
		}
		else
		{
			ActiveOperateButton(m_OperateGameCol, m_UIData.GameLabelState, false);
		}
		// The label checks the room's selected player through IsSelectedPlayerOnMyRide, not the
		// charId argument. It reads as kick when that player rides with the local player.
		MESSAGE_ID message_id = MESSAGE_ID.Ground_InviteRide_Label;
		if (!isSelf && instance.IsSelectedPlayerOnMyRide())
		{
			message_id = MESSAGE_ID.Ground_KickRide_Label;
		}
		m_UIData.OperateRideLabel_Text = DataLoader.GetInstance().GetMessageTxt(message_id);
		if (isSelf)
		{
			ActiveOperateButton(m_OperateRideCol, m_UIData.RideLabelState, false);
		}
		else if (instance.CanInviteOtherRide() > 0)
		{
			ActiveOperateButton(m_OperateRideCol, m_UIData.RideLabelState, true);
		}
		else
		{
			ActiveOperateButton(m_OperateRideCol, m_UIData.RideLabelState, false);
		}
	}

	/// <summary>
	/// Turning the collider off blocks clicks, and the state contents get the inverse flag for the
	/// disabled look. Either one may be null, and a null one is skipped.
	/// </summary>
	private void ActiveOperateButton(Collider Col, UIStateContents StateCont, bool bActive)
	{
		if (null != Col)
		{
			Col.enabled = bActive;
		}
		if (null != StateCont)
		{
			StateCont.OnDisableState(!bActive);
		}
	}
}
