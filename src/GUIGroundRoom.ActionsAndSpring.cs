/*
 * Partial class of the ground-room screen that handles its button clicks and scene messages. It
 * covers the player list, room exit and password, the single and double action panels, and the
 * spring-state bar with its cooldown. Most handlers check local UI flags and then call the
 * GroundRoom singleton or MessageBox, updating m_UIData afterwards. The spring flow keeps its
 * state in m_springStateBarHasShow, m_isSpringStateCDTime and m_springStateCDTime; a successful
 * state change closes the bar and starts the cooldown, and UpdateChangeSpringStateCDTime then
 * drains that cooldown call by call.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;

public partial class GUIGroundRoom : GUIBase
{
    /// <summary>
    /// One generator shared by every instance of this screen; CreateRoomPassword locks on it, so
    /// concurrent password requests draw bytes one at a time.
    /// </summary>
    private static readonly System.Security.Cryptography.RandomNumberGenerator s_RoomPasswordRng = new System.Security.Cryptography.RNGCryptoServiceProvider();

    #region 纯UI控制部分
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSceneSelPlayer(System.Object obj)
    {
        // The payload is unboxed to a long character id further down, so a null message is dropped
        // here.
        if (null == obj)
        {
            return;
        }

        //玩家列表收起的话
        if (!m_PlayerListExpand)
        {
            //变更标志
            m_PlayerListExpand = true;
            //让玩家列表展开
            m_UIData.PlayerListTweener_PlayAndReset(false);
        }

        // Matching uses each entry's first long parameter, which is the same character id that
        // OnClickPlayerListObject reads. Only the first matching entry gets the simulated grid
        // click.
        if (null != m_UIData.PlayerGridTab)
        {
            long CharId = (long)obj;
            //选择玩家头像
            for (int i = 0, Count = m_listPlayerUI.Count; i < Count; i++)
            {
                MonoToScriptNoParamEvent PlayerClickMessageEvent = m_listPlayerUI[i].PlayerClickEvent;
                if (null != PlayerClickMessageEvent)
                {
                    if (PlayerClickMessageEvent.GetProgramParam1Long(0) == CharId)
                    {
                        m_UIData.PlayerGridTab.PerformClickByObject(PlayerClickMessageEvent.gameObject, true, false);
                        break;
                    }
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnStartMove(System.Object obj)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnNoviceGuideInitUI(System.Object objParam)
    {
        SendFadeInMessage();
        // ToggleShowButton is only called while the show-button tween is in its forward state.
        if (m_ShowBtnTweenForward)
        {
            ToggleShowButton();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRideToOtherPlayer(System.Object objParam)
    {
        if (null == objParam)
        {
            return;
        }

        // The message payload is unboxed as a bool and passed as the second argument, so a payload
        // of any other type throws here.
        SetUseLeaveBtnVisible(false, (bool)objParam);
    }

    //响应回门禁按钮被点击
    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickReturn")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickReturn(MonoToScriptBase MonoParam)
    {
        GroundRoom.GetInstance().ClickExitGroundRoom();
    }

    //响应演出设置按钮被点击
    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickPerformance")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickPerformance(MonoToScriptBase MonoParam)
    {
        //增加隐藏类型
        GroundRoom.GetInstance().AddHideType();
    }

    //响应密码设置按钮被点击
    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickRoomPassword")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickRoomPassword(MonoToScriptBase MonoParam)
    {
        // The starting value of 0 is only sent when the local player is leader and the room is
        // already locked. A new password is generated only for an unlocked room.
        int PassWord = 0;
        if (GroundRoom.GetInstance().IsSelfLeader())
        {
            if (GroundRoom.GetInstance().IsRoomLocked())
            {
                PassWord = 0;
            }
            else
            {
                PassWord = CreateRoomPassword();
            }
        }
        // Players who are not leader never reach the server call; they only get the settings tip.
        if (GroundRoom.GetInstance().IsSelfLeader())
        {
            GroundRoom.GetInstance().SendChangeRoomPassword(PassWord);
        }
        else
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_CLICK_SETTING_TIP, 2);
        }
    }

    //生成1000到9998之间的房间密码
    private static int CreateRoomPassword()
    {
        // Four random bytes are read as a UInt32, and taking it modulo 8999 gives 0 to 8998, so
        // the result is 1000 to 9998. For example, a raw value of 9000 gives 9000 % 8999 = 1,
        // which returns 1001.
        byte[] bytes = new byte[4];
        lock (s_RoomPasswordRng)
        {
            s_RoomPasswordRng.GetBytes(bytes);
        }
        return 1000 + (int)(BitConverter.ToUInt32(bytes, 0) % 8999u);
    }

    //响应玩家列表的展开或者收起按钮点击
    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickPlayerListShow")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickPlayerListShow(MonoToScriptBase MonoParam)
    {
        // The flag is flipped before branching, so the branch below runs for the new state.
        m_PlayerListExpand = !m_PlayerListExpand;

        if (m_PlayerListExpand)
        {
            m_UIData.PlayerListTweener_PlayAndReset(false);

            // Opening the list re-sorts it and hides the count tag. Closing it first hides the
            // operate menu so that no menu stays over a collapsed list.
            InitSortRoomPlayerList();

            //隐藏玩家数量展现
            SetPlayerCountTagVisible(false);
        }
        else
        {
            HideOperateMenu();

            m_UIData.PlayerListTweener_PlayAndReset(true);

            SetPlayerCountTagVisible(true);
        }
    }

    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickCancelOperate")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickCancelOperate(MonoToScriptBase MonoParam)
    {
        HideOperateMenu();
    }

    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickPlayerListObject")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickPlayerListObject(MonoToScriptBase MonoParam)
    {
        if (null != MonoParam)
        {
            long SelectCharId = MonoParam.GetProgramParam1Long(0);

            // The operate menu only opens when GroundRoom accepts the selection. While the side
            // bar is hidden, the list group tween is reset first so the menu is visible.
            if (GroundRoom.GetInstance().ClickPlayerByCharId(SelectCharId))
            {
                if (m_isHideSideBar)
                {
                    m_UIData.playerListGroupTweener_ResetToInit(true);
                }

                ShowOperateMenu(SelectCharId);
            }
        }
    }

    #endregion

    #region 双人邀请动作的响应

    //单人动作
    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickSingleAction")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickSingleAction(MonoToScriptBase MonoParam)
    {
        OpenSingleActionPanel(true);
    }

    //多人互动
    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickDoubleAction")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickDoubleAction(MonoToScriptBase MonoParam)
    {
        // If the selected player is the local player, a double action makes no sense, so the
        // single action panel opens instead.
        if (GroundRoom.GetInstance().IsSelectedSelf())
        {
            OpenSingleActionPanel(true);
        }
        else
        {
            // When the invite check fails, the method returns before HideOperateMenu, so the
            // operate menu stays open.
            if (!GroundRoom.GetInstance().CanInviteOtherPlayer(true, false))
            {
                return;
            }

            OpenDoubleActionPanel(true);
        }

        HideOperateMenu();
    }

    //关闭单人动作panel
    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickCloseSingleActionPanel")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickCloseSingleActionPanel(MonoToScriptBase MonoParam)
    {
        OpenSingleActionPanel(false);
    }

    //关闭
    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickCloseDoubleActionPanel")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickCloseDoubleActionPanel(MonoToScriptBase MonoParam)
    {
        OpenDoubleActionPanel(false);
    }


    //播放单人动作 动作未解锁需要解锁
    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickPlaySingleAction")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickPlaySingleAction(MonoToScriptBase MonoParam)
    {
        // The action id comes from the clicked item's first int parameter and is looked up in the
        // loaded action table; ids that are not in the table are ignored.
        int actionId = MonoParam.GetProgramParam1Int(0);

        RoomAction action = DataLoader.GetInstance().GetRoomAction(actionId);
        if (action == null)
        {
            return;
        }

        if (GroundRoom.GetInstance().IsActionUnlock(actionId))
        {
            // The panel only closes if playback for the controlled player succeeds, so after a
            // failed play the panel stays open.
            if (!GroundRoom.GetInstance().PlaySingleAction(PlayerControl.GetInstance().GetControlPlayerCharId(), actionId))
            {
                return;
            }

            OpenSingleActionPanel(false);
        }
        else
        {
            // An UnlockType of 0 means the action can be bought, so a cost box is shown with the
            // action as the callback parameter. Any other type shows only the unlock message.
            if (action.UnlockType == 0)
            {
                MessageBox.Instance.CreateMoneyCostMsgBox(action.UnlockMessage, (IxbeLix.NumberType)action.MoneyType, action.MoneyCost, unlockActionCallBack, null, null, action);
            }
            else
            {
                MessageBox.Instance.CreateMsgBoxOnlyBtn(action.UnlockMessage, null, null);
            }
        }
    }

    /// <summary>
    /// Callback of the cost box that both the single and double action handlers show. It gets back
    /// the RoomAction passed as the box parameter. Cancelling does nothing, and confirming with too
    /// little gold shows a tip instead of sending the unlock request.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void unlockActionCallBack(bool bOK, object param)
    {
        if (bOK)
        {
            RoomAction action = (RoomAction)param;
            if (action == null)
            {
                return;
            }
            if (Bag.Instance.Gold < action.MoneyCost)
            {
                MessageBox.Instance.CreateTipBox(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.TRAINING_NO_MONEY));
                return;
            }
            GroundRoom.GetInstance().Send_CSReqUnlockAction(action.Id);
        }
    }
    #endregion

    #region 双人邀请动作部分的响应
    //双人邀请，点击响应
    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickPlayDoubleAction")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickPlayDoubleAction(MonoToScriptBase MonoParam)
    {
        int ActionId = MonoParam.GetProgramParam1Int(0);

        RoomAction action = DataLoader.GetInstance().GetRoomAction(ActionId);
        if (action == null)
        {
            return;
        }
        // Same branching as the single action handler, except that an unlocked action is sent as a
        // request to the other player instead of being played locally.
        if (GroundRoom.GetInstance().IsActionUnlock(ActionId))
        {

            if (!GroundRoom.GetInstance().Send_RequestRoomActionMsg(ActionId))
            {
                return;
            }

            OpenDoubleActionPanel(false);
        }
        else
        {
            if (action.UnlockType != 0)
            {
                MessageBox.Instance.CreateMsgBoxOnlyBtn(action.UnlockMessage, null, null);
                return;
            }
            MessageBox.Instance.CreateMoneyCostMsgBox(action.UnlockMessage, (IxbeLix.NumberType)action.MoneyType, action.MoneyCost, unlockActionCallBack, null, null, action);
        }
    }
    #endregion

    #region spring区域
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StartEntrySpring()
    {
        // Only makes the spring bar visible; it is filled by InitSpringStateBar.
        m_UIData.springActionBarGO_Active = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitSpringStateBar()
    {
        // Builds one SpringActionItem per entry in the spring idle action map under
        // springActionBar_UIGrid, then repositions the grid once after all items exist. Items are
        // appended to m_springActionList, so ClearSpringStateBar has to run before a second init,
        // or the items will be duplicated. Whether or not the map exists, the cooldown is turned
        // off and the bar goes back to its hidden position.
        var map = DataLoader.GetInstance().m_springActionMap.VSpringIdleAction;

        if (null != map)
        {
            SpringActionItem tempItem;
            foreach (var key in map.Keys)
            {
                tempItem = new SpringActionItem();
                tempItem.InitUI(m_UIData.springActionItemGO, m_UIData.springActionBar_UIGrid.gameObject, true);
                tempItem.Update(map[key]);
                m_springActionList.Add(tempItem);
            }
            m_UIData.springActionBar_UIGrid_Reposition();
        }
        SetChangeSpringStateCDState(false);
        ResetSpringStateBarPos();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearSpringStateBar()
    {
        // Destroys every non-null item and then empties the list; null entries are skipped but
        // still removed by Clear.
        if (null != m_springActionList)
        {
            SpringActionItem tempItem;
            for (int index = 0, count = m_springActionList.Count; index < count; index++)
            {
                tempItem = m_springActionList[index];
                if (null == tempItem)
                {
                    continue;
                }
                tempItem.Destroy();
                
            }
            m_springActionList.Clear();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickSpringStateBtn(MonoToScriptBase MonoParam)
    {
        // Clicks during the cooldown are ignored completely, so neither the bar nor the show
        // button moves.
        if (m_isSpringStateCDTime)
        {
            return;
        }
        else
        {
            m_springStateBarHasShow = !m_springStateBarHasShow;
        }

        m_UIData.springActionBar_UIAnim_Play(m_springStateBarHasShow);
        // Opening or closing the bar also collapses the show-button tween if it is forward, so the
        // two never stay expanded together.
        if (m_ShowBtnTweenForward == true)
        {
            m_ShowBtnTweenForward = !m_ShowBtnTweenForward;
            if (null != m_UIData.ScaleBtnMover)
            {
                m_UIData.ScaleBtnMover.Play(m_ShowBtnTweenForward);
            }
        }
    }

    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickInvite")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickInvite(MonoToScriptBase MonoParam)
    {
        MatchRoom.Instance.Invite();
    }


    [MonoToScriptFunAttribute("GUIGroundRoom.OnHideSideBtnClick")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnHideSideBtnClick(MonoToScriptBase MonoParam)
    {
        // Hiding the side bar also hides the chat window and detaches the joystick by passing null
        // transforms. Showing it again reattaches the same four joystick objects and sends the
        // fade-in message.
        m_isHideSideBar = !m_isHideSideBar;
        GUIChatMain chatUI = DynamicUI.GetInstance().ChatUI;
        if (chatUI != null && chatUI.GetUIObject() != null)
        {
            chatUI.GetUIObject().SetActive(!m_isHideSideBar);
        }
        SetHideSideBarBtnState();

        if (m_isHideSideBar)
        {
            PlayerMove.GetInstance().SetNGUITransfrom(null, null, null, null);
        }
        else
        {
            PlayerMove.GetInstance().SetNGUITransfrom
                (
                    m_UIData.JoystickObject,
                    m_UIData.JoystickMoveArea,
                    m_UIData.JoystickMoveTouch,
                    m_UIData.JoystickMoveCenter
               );
            SendFadeInMessage();
        }

        PlayerMove.GetInstance().SetJoystickEnabled(!m_isHideSideBar);
        //点击侧边栏按钮、打开和关闭侧边栏的时候都直接将虚拟摇杆的panel直接隐藏起来，不让它漏出来
        m_UIData.JoystickObject_Active = !m_isHideSideBar;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetHideSideBarBtnState()
    {
        if (null != m_UIData.HideSideBarTabContent)
        {
            // The tab shows its selected look while the side bar is visible and its normal look
            // while it is hidden.
            if (!m_isHideSideBar)
            {
                m_UIData.HideSideBarTabContent.OnSelectedState();
            }
            else
            {
                m_UIData.HideSideBarTabContent.OnNormalState();
            }
        }
    }

    [MonoToScriptFunAttribute("GUIGroundRoom.OnSelectSpringState")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSelectSpringState(MonoToScriptBase MonoParam)
    {
        int selectedSpringId = MonoParam.GetProgramParam1Int(0);

        GroundRoomPlayer targetPlayer = GroundRoom.GetInstance().GetRoomPlayerInfo(PlayerControl.GetInstance().GetControlPlayerCharId());
        if (null == targetPlayer)
        {
            return;
        }

        // Picking the state the controlled player already has does nothing, so no request is sent
        // and no cooldown starts.
        if (selectedSpringId == targetPlayer.springStateId)
        {
            return;

        }

        SpringIdleAction newSpringAction = DataLoader.GetInstance().GetSpringActionConf(selectedSpringId);
        if (null == newSpringAction)
        {
            return;
        }
        // The icon is updated from the config before the change request, so it already shows the
        // new state when ChangeSpringState returns false.
        m_UIData.springStateIcon_spriteName = newSpringAction.Icon;

        if (!GroundRoom.GetInstance().ChangeSpringState(
               PlayerControl.GetInstance().GetControlPlayerCharId(),
               selectedSpringId
               , true))
        {
            return;
        }
        // The bar must be closed before the cooldown starts: OnClickSpringStateBtn returns early
        // while m_isSpringStateCDTime is true, so the reverse order would leave the bar open.
        OnClickSpringStateBtn(null);
        SetChangeSpringStateCDState(true);

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateChangeSpringStateCDTime()
    {
        if (!m_isSpringStateCDTime)
        {
            return;
        }
        // Each call subtracts the frame time and shows the remaining fraction as the sprite fill.
        // For example, with a default of 3 seconds and 1.5 left, the fill is 0.5.
        m_springStateCDTime = m_springStateCDTime - Time.deltaTime;
        float springStateDefaultCDTimeRate = m_springStateCDTime / m_springStateDefaultCDTime;
        // Once the time runs out, SetChangeSpringStateCDState(false) resets the fill to 1 and
        // hides the sprite, so the 0 written just before it is overwritten at once.
        if (springStateDefaultCDTimeRate <= 0)
        {
            springStateDefaultCDTimeRate = 0;
            m_UIData.springStateCDSprite_fillAmount = springStateDefaultCDTimeRate;
            SetChangeSpringStateCDState(false);
            return;
        }
        else
        {
            m_UIData.springStateCDSprite_fillAmount = springStateDefaultCDTimeRate;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetChangeSpringStateCDState(bool startCD)
    {
        // Both starting and stopping reset the fill and the remaining time to full; only the
        // sprite visibility and the cooldown flag follow the argument.
        m_UIData.springStateCDSprite_fillAmount = 1;
        m_springStateCDTime = m_springStateDefaultCDTime;
        m_UIData.springStateCDSprite_Active = startCD;
        m_isSpringStateCDTime = startCD;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSpringStateBtnEnable(bool isEnable)
    {
        if (m_UIData != null && m_UIData.springStateBtn != null)
        {
            // Turning the BoxCollider off blocks clicks on the button without hiding it.
            BoxCollider btnBoxCollider = m_UIData.springStateBtn.GetComponent<BoxCollider>();
            if (btnBoxCollider != null)
            {
                btnBoxCollider.enabled = isEnable;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ResetSpringStateBarPos()
    {
        // Puts the bar back at its tween start position and marks it hidden, so the next button
        // click opens it.
        m_springStateBarHasShow = false;
        if (null != m_UIData.springActionBar_UIAnim)
        {
            m_UIData.springActionBar_UIAnim.transform.localPosition = m_UIData.springActionBar_UIAnim.fromParam;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCameraDownLimit(bool isInDanceArea)
    {
        if (null != m_CameraTouchRot)
        {
            if (isInDanceArea)
            {
                // The dance area uses its own downward angle limit; everywhere else the initial
                // limit is restored.
                m_CameraTouchRot.AngleDownLimit = m_danceAreaCameraDownLimit;
            }
            else
            {
                m_CameraTouchRot.AngleDownLimit = m_initCameraDownLimit;
            }
        }
    }

    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool CheckSpringboxAction(MonoToScriptBase MonoParam)
    {
        // The clicked object's first parameter is converted to a MonoToScriptParam2Event. If the
        // conversion yields nothing, nothing is sent and the method returns false.
        var springStateBtnEvent = this.GetTypeofObject<MonoToScriptParam2Event>(MonoParam.GetProgramParam1());
        if (springStateBtnEvent != null)
        {
            // After the open-box request is sent, the room's main buttons are hidden with the same
            // call that OnRideToOtherPlayer uses.
            GroundRoom.GetInstance().SendBeginOpenBox(springStateBtnEvent);

            //禁用房间主面板上的按钮
            SetUseLeaveBtnVisible(false, false);
            return true;
        }
        return false;
    }
}
