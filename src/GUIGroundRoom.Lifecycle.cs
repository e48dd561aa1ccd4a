/*
 * Drives the ground room screen for the whole life of the UI. A timer callback counts down the
 * room's remaining valid time. The single-player and two-player action panels build their icons
 * lazily. Server system switches set which buttons are visible, and a chat message is shown above
 * its sender's head. Each frame, the Update pass advances counters and the lover effects. Shared
 * state is the m_UIData view, the icon lists, the timer id and the GroundRoom singleton.
 * OnDestroyUI undoes the registrations and can report the local player's exit when the room it was
 * opened for is still current.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using ProtoBuf;
using IxbeLix;

public partial class GUIGroundRoom : GUIBase
{

    #region 房间计时
    /// <summary>
    /// Timer callback; each call takes one second off ValidTime on the GroundRoom singleton, so the
    /// countdown lives there and not in this UI. When the value drops below zero, the timer is
    /// removed and the label is left at the last value written. Example: at 0 the label was written
    /// as 0:0:0, the next tick makes it -1, and that tick returns without writing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void UpdateTimeLabel(object objParam)
	{
        //有效时间减1
        GroundRoom.GetInstance().ValidTime -= 1;

        // A negative value ends the countdown; zero still goes to the label once before the timer
        // stops.
        if (GroundRoom.GetInstance().ValidTime < 0)
        {
            // Stops further ticks so ValidTime is not decremented past -1.
            UnRegisterTimer();
            return;
        }

        SetTimeBySeconds(GroundRoom.GetInstance().ValidTime);
	}

    /// <summary>
    /// m_TimerID of zero means no timer is registered, so calling this twice (for example from the
    /// countdown end and then from OnDestroyUI) unregisters only once.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void UnRegisterTimer()
    {
        if (m_TimerID != 0)
        {
            TimeMgr.Instance.unRegister(m_TimerID);
        }
        m_TimerID = 0;
    }

    /// <summary>
    /// Splits a second count into hours, minutes and seconds; hours are not capped at 24. Example:
    /// 3725 gives hour 3725/3600 = 1, minute (3725/60)%60 = 62%60 = 2, second 3725%60 = 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void SetTimeBySeconds(int validTime)
    {
        int hour, minute, second;
        hour = validTime / 60 / 60;
        minute = validTime / 60 % 60;
        second = validTime % 60;

        // The pattern has no width or padding, so each part is written with however many digits it
        // has.
        m_UIData.GuildTaskTimeDown_Text = StringFormat.Format("{0}:{1}:{2}",hour, minute, second);
    }

    /// <summary>
    /// Event callback; the parameter must be a boxed bool, and the cast throws on any other type or
    /// null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void RefreshActivitBtnPrizeStatus(object param)
    {
        m_UIData.ActivityTips_Active = (bool)param;
    }

    #endregion


    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnInitMainUIResources()
    {
        // Shows the player count tag before the choose-song resources are set up.
        SetPlayerCountTagVisible(true);

        InitChooseSongUIResources();
    }

    /// <summary>
    /// The count text is read from GroundRoom only when the tag is made visible; hiding the tag
    /// leaves the old text in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetPlayerCountTagVisible(bool isVisible)
    {
        m_UIData.playerCountTag_Active = isVisible;

        if (isVisible)
        {
            m_UIData.playerCountLabel_Text = GroundRoom.GetInstance().GetPlayerCount().ToString();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static void HideTips() 
    { 
        // The saved hide setting is stored as an int and cast to EHideType; only the HideWing
        // value produces a tip, shown for 3 seconds.
        EHideType hideType = (EHideType)ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_GroundRoom_HideType);  
        if (hideType == EHideType.HideWing) 
        { 
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.HIDE_WING_TIPS, 3.0f); 
        } 
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	void ShareBtnControl(object param)
	{
		// Copies the share manager's current flag to the new share button each time the event
		// fires.
		m_UIData.shareBtnNew_Active = ShareManager.m_Instance.IsOpenShareFunc;
	}

    // 在广场收到角色聊天消息
    [MethodImpl(MethodImplOptions.NoInlining)]
    void ShowChatMsgInGroundRoom(object _obj)
    {
        // The parameter must be a PlayerChat.ChatMsgParam. World-channel messages are dropped
        // unless the server switch for showing them overhead is on, and the switch defaults to
        // off. Other channels always pass. A sender who is not in this room is ignored.
        var param = (PlayerChat.ChatMsgParam)_obj;

        if (param.channel == ECHAT_CHANNEL.CHAT_CHANNEL_WORLD && !ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.WorldChatChannelUponHead, false))
        {
            return;
        }

        var dancePlayer = GroundRoom.GetInstance().GetRoomPlayer(param.msg.fromCharId);

        if (null != dancePlayer)
        {
            dancePlayer.ShowMatchRoomChatMsg(param.msg, DancePlayer.ChatMsgHeightByRoomType.GroundRoom);
        }
    }

    /// <summary>
    /// Teardown first stops music and timers and removes event callbacks. It then resets the
    /// per-session flags and state, and re-enables both camera drag axes. The cloned action and
    /// player icons are deleted before their lists are cleared, so the lists never hold deleted
    /// entries. Last, the local exit is handled.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnDestroyUI() 
	{
        int i, count;

        SoundTools.StopMusic();    
        UnRegisterTimer();
        Frame.Instance.RemoveEventCallBack<GuildTaskStateUpdateEvent>(Recv_GuildTaskNotice);
        Frame.Instance.RemoveEventCallBack<EventSettingRefreshRedTips>(Recv_SettingNotice);
        m_bCalculateExp = false;
        m_canCalMoney = false;
        m_canCalSweetValue = false;
        m_FingerGuessResult = null;
        m_fwActEvt = null;
        m_FingerGuessState = FingerGuessState.None;
        m_interactiveObjUID = 0;

        m_isHideSideBar = false;
        m_hasOpenedWardrobe = false;

		// Timer ids in this list are unregistered, but the list itself is not cleared here.
		if (m_timerUidList != null)
		{
			for (i = 0, count = m_timerUidList.Count; i < count; ++i)
			{
				TimeMgr.Instance.unRegister(m_timerUidList[i]);
			}
		}

		if (null != m_CameraTouchRot)
		{
			m_CameraTouchRot.SetVerticalMoveEnabled(true);
			m_CameraTouchRot.SetHorizontalMoveEnabled(true);
		}

        // 退出广场 删除烟花
        ClearFireworksBar();
        // 退出广场 删除春夏秋冬
        ClearSpringStateBar();

        DestroyChooseSongData();

        PlayerControl.GetInstance().DeleteSimpleMeshMask();
        PlayerMove.GetInstance().SetNGUITransfrom(null, null, null, null);
        PlayerMove.GetInstance().EnableOrDisableMove(false, false, false);

        // The icon lists are emptied below, so the next Open*ActionPanel call sees a count of zero
        // and builds the icons again.
        for (i = 0, count = m_listDoubleActionList.Count; i < count; i++)
        {
            m_listDoubleActionList[i].Delete();
        }

        for (i = 0, count = m_listSingleActionList.Count; i < count; i++)
        {
            m_listSingleActionList[i].Delete();
        }

        if (m_listPlayerUI != null)
        {
            for (i = 0, count = m_listPlayerUI.Count; i < count; i++)
            {
                m_listPlayerUI[i].Delete();
            }
        }

        m_listDoubleActionList.Clear();
        m_listSingleActionList.Clear();

        m_listPlayerUI.Clear();
        RemoveEvent();
        ShareManager.m_Instance.UnRegisterAction(DisPoseScreenButtonUIState);
        Sington<LoverEffect>.Instance.DestoryAllEffect();

        //退出广场，游戏上报
        if (GroundRoom.GetInstance().IsInGroundRoom()
            && GroundRoom.GetInstance().GetRoomId() == m_RoomId)
        {
            SCExitRoomMsg msg = new SCExitRoomMsg();
            msg.CharId = PlayerControl.GetInstance().GetControlPlayerCharId();
            GroundRoom.GetInstance().Recv_ExitRoomMsg(msg);
        }
        // Clearing the stored id means a second OnDestroyUI does not repeat the exit.
        m_RoomId = 0;
    }

    /// <summary>
    /// Each button follows its server switch, and every switch defaults to off when unknown. The
    /// red packet button needs both the lucky money switch and the ground lucky money switch.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CheckSystemSwitch(object objParam)
    {
        if (m_UIData == null)
            return;

        m_UIData.helpFairyBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Help,false);
        m_UIData.shopBtnBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Market, false);
        m_UIData.guildBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Guild, false);
        m_UIData.ScaleRedPacket_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoney, false) && ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyGround, false);
        m_UIData.ScaleMailBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Mail, false);
        m_UIData.ScaleNoticeBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Notice, false);
        
        m_UIData.BillboradBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.GameNotice, false);
        m_UIData.systemSettingBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.SystemSettings, false);
        // Repositions the right button grid after its buttons are turned on or off.
        m_UIData.rightBtnGroupGrid_Reposition();
        m_UIData.TaskBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Task, false);
        
        // The red packet object is only ever forced off here; it is never turned back on.
        if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoney, false))
        {
            m_UIData.RedBtnObj_Active = false;
        }


        // If the ground feature itself is switched off, the screen leaves the room as if return
        // had been clicked.
        if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Ground, false))
            OnClickReturn(null);

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetThisUIShareEvent(object param)
    {
        // A null parameter leaves the share setup unchanged; any other value must be a boxed bool.
        if (param == null)
            return;

        bool isPhoto = (bool)param;
        // A true value sends screen shares through the ground share type and registers the
        // screen-button callback. A false value removes the callback and falls back to the friend
        // share type.
        if (isPhoto)
        {
            ShareManager.m_Instance.RegisterAction(DisPoseScreenButtonUIState);
            ShareManager.m_Instance.SetShareType(ShareType.Ground);
        }
        else
        {
            ShareManager.m_Instance.UnRegisterAction(DisPoseScreenButtonUIState);
            ShareManager.m_Instance.SetShareType(ShareType.Friend);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool OnSystemKeyReturn() 
	{
        // The back key closes the innermost open panel first, single action before double action.
        // Only when neither is open does it leave the room. Every path returns true.
        if (m_UIData.SingleActPanel_Active)
        {
            OpenSingleActionPanel(false);
            return true;
        }
        else if (m_UIData.DoubleActPanel_Active)
        {
            OpenDoubleActionPanel(false);
            return true;
        }
        else
        {
            OnClickReturn(null);
        }
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnFocus(object obj)
    {
        // Movement is turned back on only when a stage object exists and the local player is not
        // in the middle of an action.
        if (null != StageMgr.Instance.StageObject && !GroundRoom.GetInstance().IsSelfDoingAction())
        {
            GroundRoom.GetInstance().EnableOrDisablePlayerMove(GUIBase.m_PlayerControl.ControlPlayer,true,true);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int OnPreLoadUI(string strAsset)
    {
        // Preloading enters the ground stage with the given asset name and always reports 0.
        GroundRoom.GetInstance().EnterGroundStage(strAsset);
        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Update() 
	{
        // Runs every frame; each step below checks its own flags, so the order only decides which
        // runs first within a frame.
        UpdateExpShow();
        UpdateMoneyShow();
        UpdateSweetValueShow();
        UpdateFingerGuessGame();
        UpdateFireworksCDTime();
        UpdateChangeSpringStateCDTime();
        UpdatePlayerLoverEffect();
    }

    /// <summary>
    /// Throttled by accumulating frame time: at 60 fps the body runs about every 12 frames. The
    /// timer resets before the list checks, so an empty list still waits another 0.2 s.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdatePlayerLoverEffect()
    {
        curTime += Time.deltaTime;
        if (curTime < 0.2f)//每0.2秒更新一次情侣特效
        {
            return;
        }
        curTime = 0.0f;
        List<GroundRoomPlayer> roomPlayers = GroundRoom.GetInstance().GetRoomPlayerList();

        if (Sington<LoverEffect>.Instance.relationEffectList == null)
        {
            return;
        }

        if (Sington<LoverEffect>.Instance.relationEffectList.Count <= 0)
        {
            return;
        }
        foreach (var item in Sington<LoverEffect>.Instance.relationEffectList)
        {
            if (item == null)
            {
                continue;
            }
            // Entries without a template id have no avatar data and are skipped.
            if (!item.__isset.templateId)
            {
                continue;
            }
            var playera = roomPlayers.Find(targetPlayer =>
            {
                return targetPlayer.GetPlayer().CharId == item.PlayerACharId;
            });
            var playerb = roomPlayers.Find(targetPlayer =>
            {
                return targetPlayer.GetPlayer().CharId == item.PlayerBCharId;
            });
            var avatar = DataLoader.GetInstance().GetLoversAvatarDataByID(item.TemplateId);

            // If either partner is not in the room or the avatar data is missing, the pair is
            // skipped and any effect already shown stays as it is.
            if (playera == null || playerb == null || avatar == null)
            {
                continue;
            }

            // Within the avatar's allowed distance the effect is shown; otherwise the pair's
            // effect is destroyed by both char ids.
            if (Sington<LoverEffect>.Instance.CheckPlayerDistance(playera.GetPlayer(), playerb.GetPlayer(), avatar))
            {
                Sington<LoverEffect>.Instance.Show3DLoverEffect(item.SpecialId, avatar, playera.GetPlayer(), playerb.GetPlayer());
            }
            else
            {
                Sington<LoverEffect>.Instance.DestoryEffectByOwnerKey(item.PlayerACharId, item.PlayerBCharId);
            }
        }

    }

    /// <summary>
    /// Linear search that matches a char id against the first long parameter stored on each player
    /// icon's click event. Returns the first match, or null when no icon carries that id.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private GroundUIPlayerCopy GetUIPlayerFromId(long iCharId)
    {
        int i, count;
        for (i = 0, count = m_listPlayerUI.Count; i < count; i++)
        {
            var player = m_listPlayerUI[i];
            if (null != player.PlayerClickEvent)
            {
                // 根据角色id，查找对应的player(icon)
                if (player.PlayerClickEvent.GetProgramParam1Long(0) == iCharId)
                {
                    return player;
                }
            }
        }
        return null;
    }







    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateTaskState(object _obj)
    {
        // The parameter must be a boxed int; any positive count shows the task warning sign.
        int state = (int)_obj;
        m_UIData.mTaskButtionWarningSign_Active = state > 0;
    }



    /// <summary>
    /// Opening sets the invite text with the selected player's name. The icons are built only on
    /// the first open, when the list is empty and both the template and the grid exist. Later opens
    /// refresh the existing icons instead. If the action data is empty, nothing is added and the
    /// next open tries to build again.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OpenDoubleActionPanel(bool bOpen) {
        m_UIData.DoubleActPanel_Active = bOpen;

        if (bOpen)
        {
            GroundRoom ground = GroundRoom.GetInstance();

            string strInviteInfo = DataLoader.GetInstance().GetMessageTxt(49520);
            strInviteInfo = StringFormat.Format(strInviteInfo, ground.GetSelectedPlayerName());
            m_UIData.DoubleActInviteInfo_Text = strInviteInfo;

            // 双人玩法界面动作图标 Copy
            if (m_listDoubleActionList.Count < 1 && null != m_UIData.DoubleActCopyObject && null != m_UIData.DoubleActGroupGrid)
            {
                // 双人玩法
                List<RoomAction> lstActionData = DataLoader.GetInstance().GetRoomActionList(false,PlayerControl.GetInstance().GetControlPlayerSex());
                if (null != lstActionData && lstActionData.Count > 0)
                {
                    GameObject DoubleActGroupGridGameObject = m_UIData.DoubleActGroupGrid.gameObject;
                    GameObject DoubleActCopyGameObject = m_UIData.DoubleActCopyObject;
                    // 为每个动作创建一个图标
                    for (int i = 0, count = lstActionData.Count; i < count; ++i)
                    {
                        RoomAction actionData = lstActionData[i];

                        // A failed clone skips that action, so the list can end up with fewer
                        // icons than there are actions.
                        GameObject tempPlayerUIGameObject = NGUITools.AddCloneChild(DoubleActGroupGridGameObject, DoubleActCopyGameObject, true);
                        if (null == tempPlayerUIGameObject)
                            continue;
                        
                        bool bActionUnlock = ground.IsActionUnlock(actionData.Id);

                        GroundUIDoubleActCopy UIPlayer = new GroundUIDoubleActCopy();
                        UIPlayer.Init(tempPlayerUIGameObject);
                        UIPlayer.DoubleActIcon_spriteName = actionData.ActionIconPkg;
                        UIPlayer.DoubleActLabelName_Text = actionData.ActionName;

                        // Both click events carry the action id, so a click on either part of the
                        // icon identifies the same action.
                        if (null != UIPlayer.DoubleActMonoEvent)
                        {
                            UIPlayer.DoubleActMonoEvent.SetProgramParam1(actionData.Id);
                        }

                        if (null != UIPlayer.DoubleActMonoEvent2)
                        {
                            UIPlayer.DoubleActMonoEvent2.SetProgramParam1(actionData.Id);
                        }

                        // The lock overlay shows for each action the room reports as not unlocked.
                        UIPlayer.DoubleActLock_Active = !bActionUnlock;

                        m_listDoubleActionList.Add(UIPlayer);
                    }
                    // 双人互动
                    m_UIData.DoubleActGroupGrid_Reposition();
                }
            }
            else
            {
                OnRefreshDoubleAction(null);
            }
        }
    }

    /// <summary>
    /// Mirrors the two-player panel, without the invite text. It asks for the single-action list
    /// for the controlled player's sex, and builds once and refreshes on later opens.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OpenSingleActionPanel(bool bOpen) {
        m_UIData.SingleActPanel_Active = bOpen;

        if (bOpen)
        {
            GroundRoom ground = GroundRoom.GetInstance();

            // 单人玩法界面动作图标 Copy
            if (m_listSingleActionList.Count < 1 && null != m_UIData.SingleActCopyObject && null != m_UIData.SingleActGroupGrid)
            {
                // 单人玩法房间动作
                List<RoomAction> lstActionData = DataLoader.GetInstance().GetRoomActionList(true,PlayerControl.GetInstance().GetControlPlayerSex());
                if (null != lstActionData && lstActionData.Count > 0)
                {
                    GameObject SingleActGroupGridGameObject = m_UIData.SingleActGroupGrid.gameObject;
                    GameObject SingleActCopyGameObject = m_UIData.SingleActCopyObject;
                    // 为每个动作创建一个图标
                    for (int i = 0, count = lstActionData.Count; i < count; ++i)
                    {
                        RoomAction actionData = lstActionData[i];

                        GameObject tempPlayerUIGameObject = NGUITools.AddCloneChild(SingleActGroupGridGameObject, SingleActCopyGameObject, true);
                        if (null == tempPlayerUIGameObject)
                            continue;

                        bool bActionUnlock = ground.IsActionUnlock(actionData.Id);    

                        GroundUISingleActCopy UIPlayer = new GroundUISingleActCopy();
                        UIPlayer.Init(tempPlayerUIGameObject);
                        UIPlayer.SingleActIcon_spriteName = actionData.ActionIconPkg;
                        UIPlayer.SingleActLabelName_Text = actionData.ActionName;

                        if (null != UIPlayer.SingleActMonoEvent)
                        {
                            UIPlayer.SingleActMonoEvent.SetProgramParam1(actionData.Id);
                        }

                        if (null != UIPlayer.SingleActMonoEvent2)
                        {
                            UIPlayer.SingleActMonoEvent2.SetProgramParam1(actionData.Id);
                        }

                        UIPlayer.SingleActLock_Active = !bActionUnlock;

                        m_listSingleActionList.Add(UIPlayer);
                    }

                    //单人互动
                    m_UIData.SingleActGroupGrid_Reposition();
                }
            }
            else
            {
                OnRefreshSingleAction(null);
            }
        }
    }






    /// <summary>
    /// Counts m_calMoneyLeftTime down by frame time while the flag is set. At zero it clamps and
    /// clears the flag, so one final label update can still happen in that frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateMoneyShow()
    {
        if(m_canCalMoney)
        {
            float dt = Time.deltaTime;
            m_calMoneyLeftTime -= dt;
            if(m_calMoneyLeftTime <= 0f)
            {
                m_canCalMoney = false;
                m_calMoneyLeftTime = 0f;
            }
            // The label is rewritten only when the whole second changes. Example: 3.9 s and 3.1 s
            // both truncate to 3, so only the first of those frames updates the text.
            int intMoney = (int)m_calMoneyLeftTime;
            if(m_lastDisplayMoneyTime != intMoney)
            {
                m_lastDisplayMoneyTime = intMoney;

                m_UIData.danceTimeLabel_Text = MathUtility.Countdown(m_lastDisplayMoneyTime, true, false);
            }
        }
    }
}
