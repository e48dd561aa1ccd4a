/*
 * Handles server messages for a ground room. Each Recv_ method casts the incoming Thrift base
 * message to its concrete type. It then updates state kept on the partial GroundRoom class: the
 * leader id, per-player info, spring point instances, the action lock dictionary and the reward
 * totals. Other listeners and the room UI react through EventMgr events or direct calls on
 * GUIGroundRoom and the player models. Send_CSReqUnlockAction sends the request whose success
 * reply is handled by Recv_SCReqUnlockActionSucc. Handlers look players up by char id and return
 * without action when the player or its model is absent.
 */
using UnityEngine;
using IxbeLix;

///////////////////////////////////////////////////////////////////////////
// 处理服务端返回的消息
///////////////////////////////////////////////////////////////////////////
public partial class GroundRoom
{
    //通知房间的主人换了
    public void Recv_ReplaceLeaderMsg(Thrift.Protocol.TBase _BaseMsg)
    {
        // The new id is stored before Ground_UpdateLeader fires, so listeners that read
        // m_iLeaderId during the event see the new leader.
        IxbeLix.SCReplaceLeaderMsg msg = (IxbeLix.SCReplaceLeaderMsg)_BaseMsg;
        m_iLeaderId = msg.NewLeaderCharId;

        EventMgr.Instance.FireEvent(EEventType.Ground_UpdateLeader);
    }

    /// <summary>
    /// Handles a leader transfer exactly like Recv_ReplaceLeaderMsg; only the message type differs.
    /// </summary>
    public void Recv_TransferRoomLeader(Thrift.Protocol.TBase _BaseMsg)
    {
        IxbeLix.SCTransferRoomLeader msg = (IxbeLix.SCTransferRoomLeader)_BaseMsg;
        m_iLeaderId = msg.NewLeaderCharId;

        EventMgr.Instance.FireEvent(EEventType.Ground_UpdateLeader);
    }

    // 更新玩家所在的地面位置
    public void Recv_UpdateGroundArea(Thrift.Protocol.TBase _BaseMsg)
    {
        IxbeLix.SCUpdateGroundArea msg = (IxbeLix.SCUpdateGroundArea)_BaseMsg;

        // Char ids that have no entry in the room player list are ignored.
        GroundRoomPlayer pInfo = GetRoomPlayerInfo(msg.CharId);
        if (pInfo == null) return;

        // 如果是自己已经自动赶过去了，则不做任何处理
        if (pInfo.IsSelf())
            return;

        // A running move is stopped before the server's status and position replace the local
        // ones.
        if (pInfo.IsMoving())
            pInfo.StopMove(true);

        // The raw status integer from the server is cast straight to GroundPlayerStatus with no
        // range check.
        pInfo.SetPlayerStatus((IxbeLix.GroundPlayerStatus)msg.GroundStatus);

        CheckIsInDanceArea(pInfo);

        // If the model is not loaded, the status change is still kept but the ride/wing display,
        // idle animation and position snap are skipped. The position is the message's coordinates
        // cast to float.
        if (null != pInfo.GetPlayer())
        {
            SetShowRideWingTypeInFree(pInfo);
            pInfo.GetPlayer().PlayIdleAnimation();
            pInfo.GetPlayer().PlayerWorldPos = new Vector3((float)msg.PosX, (float)msg.PosY, (float)msg.PosZ);
        }
    }

    // 进入互动状态
    public void Recv_EnterGroundActionStatus(Thrift.Protocol.TBase _BaseMsg)
    {
        // The explicit cast throws on a wrong message type rather than yielding null, so this
        // check only catches a null message.
        IxbeLix.SCEnterGroundActionStatus msg = (IxbeLix.SCEnterGroundActionStatus)_BaseMsg;
        if (msg == null)
            return;

        // Both the room UI and the player entry must exist, otherwise the message is dropped.
        GUIGroundRoom UI = DynamicUI.GetInstance().GroundRoomUI;
        GroundRoomPlayer pInfo = GetRoomPlayerInfo(msg.CharId);
        if (pInfo == null)
            return;
        if (UI == null)
            return;

        // None means the player leaves interaction. For the local player, CurStatus is read before
        // PlayerEndInteractive is called, so the cleanup below matches the status being left.
        GroundActionStatus EnterStatus = (GroundActionStatus)msg.ActionStatus;
        if (EnterStatus == GroundActionStatus.None)
        {
            if (pInfo.IsSelf())
            {
                GroundActionStatus CurStatus = pInfo.GetActionStatus();
                if (CurStatus == GroundActionStatus.FingerGuess)
                {
                    EventMgr.Instance.FireEvent(EEventType.Ground_EndFingerGuess);
                }
                else if (CurStatus == GroundActionStatus.RichPoint
                    || CurStatus == GroundActionStatus.PopularityPoint
                    || CurStatus == GroundActionStatus.CupPoint
                    || CurStatus == GroundActionStatus.LevelPoint)
                {
                    UI.OnSelfSitting(false);
                }
                else if (CurStatus == GroundActionStatus.SitObject
                    || CurStatus == GroundActionStatus.FireWorksArea)
                {
                    // When leaving a seat or the fireworks area, the server's ObjParam is stored
                    // as the sit index again.
                    pInfo.SetSitIndex(msg.ObjParam);
                    if (CurStatus == GroundActionStatus.FireWorksArea)
                    {
                        UI.StopFireworksAction();
                    }
                }
            }

            // 如果已经处于某个互动状态，则先退出
            PlayerEndInteractive(pInfo);

            // After leaving, the local player's interactive button state is rechecked against the
            // object id in the message; pEvent may be null if no event matches that id.
            if (pInfo.IsSelf())
            {
                SceneObjectInteractive pEvent = GetInteractiveEvent(msg.ObjId);
                UI.OnCheckInteractiveBtnState(pEvent);
            }
        }
        else if (EnterStatus == GroundActionStatus.RichPoint
            || EnterStatus == GroundActionStatus.PopularityPoint
            || EnterStatus == GroundActionStatus.CupPoint
            || EnterStatus == GroundActionStatus.LevelPoint)
        {
            if (null != pInfo.GetPlayer())
            {
                pInfo.GetPlayer().SetShowRideWingType(DataLoader.GetInstance().
                    GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI, 8));
            }

            //启动互动事件
            SceneObjectInteractive pEvent = GetInteractiveEvent(msg.ObjId);
            // If no interactive object matches ObjId, no interaction starts, but the ride/wing
            // display change above has already been applied.
            if (null != pEvent)
            {
                PlayerBeginInteractive(pInfo, EnterStatus, pEvent);
            }
        }
        else if (EnterStatus == GroundActionStatus.SitObject
            || EnterStatus == GroundActionStatus.FireWorksArea)
        {
            // The sit index is stored before the event lookup, so it is kept even when no event
            // matches.
            pInfo.SetSitIndex(msg.ObjParam);    // 保存位置参数

            if (null != pInfo.GetPlayer())
            {
                // FireWorksArea uses the same ride/wing display key as SitObject.
                pInfo.GetPlayer().SetShowRideWingType(DataLoader.GetInstance().
                    GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI, (int)GroundActionStatus.SitObject));
            }

            SceneObjectInteractive pEvent = GetInteractiveEvent(msg.ObjId);
            if (null != pEvent)
            {
                PlayerBeginInteractive(pInfo, EnterStatus, pEvent);
                // 开始使用烟花机
                if (pInfo.IsSelf() && EnterStatus == GroundActionStatus.FireWorksArea)
                {
                    // The fireworks controls open only when the local player enters a fireworks
                    // area with a matching event.
                    UI.StartUseFireworks(pEvent);
                    UI.SetFireworksBarVisible(true);
                }
            }
        }
        else if (EnterStatus == GroundActionStatus.SitSpringPoint)
        {
            if (null != pInfo.GetPlayer())
            {
                pInfo.GetPlayer().SetShowRideWingType(DataLoader.GetInstance().
                    GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI, (int)GroundActionStatus.SitObject));
            }

            // Spring seats are found by spring id plus the seat index within that spring. These
            // are the same two values that Recv_RefreshSpring writes into each interactive object.
            SetPlayerPosBySitSpringPoint(msg.ObjId, msg.ObjParam, pInfo);
        }
        else if (EnterStatus == GroundActionStatus.ActionInSpring && !pInfo.IsSelf())
        {
            // Only other players are handled here; an ActionInSpring message for the local player
            // matches no branch and does nothing.
            if (null != pInfo.GetPlayer())
                pInfo.GetPlayer().SetShowRideWingType(DataLoader.GetInstance().
                    GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI, (int)GroundActionStatus.ActionInSpring));

            // The old spring action is reset before the new state id is stored and applied.
            pInfo.ResetSpringStateAction();
            pInfo.springStateId = msg.ObjParam;
            ChangeSpringState(msg.CharId, msg.ObjParam, false);
        }
    }

    // 根据sitSpring，设定人物的位置
    private void SetPlayerPosBySitSpringPoint(int springId, int springParam, GroundRoomPlayer pInfo)
    {
        // If the spring instance or its seat event cannot be found, the player is left where it
        // is.
        SpringPoint pSpringPoint = GetSpringPointInst(springId);
        if (pSpringPoint == null)
            return;

        SceneObjectInteractive pEvent = pSpringPoint.GetSpringPointInteractiveEvent(springParam);
        if (null != pEvent)
        {
            PlayerBeginInteractive(pInfo, GroundActionStatus.SitSpringPoint, pEvent);
        }
    }

    // 更换了形象
    public void Recv_WardrobeOperInRoomMsg(Thrift.Protocol.TBase _BaseMsg)
    {
        IxbeLix.SCWardrobeOperInRoomMsg msg = (IxbeLix.SCWardrobeOperInRoomMsg)_BaseMsg;
        // The locally controlled player's own wardrobe change is ignored here.
        if (PlayerControl.GetInstance().IsControlPlayer(msg.OperCharId))
            return;

        GroundRoomPlayer pInfo = GetRoomPlayerInfo(msg.OperCharId);
        if (pInfo == null || null == pInfo.GetPlayer())
            return;
        DancePlayer player = pInfo.GetPlayer();

        // Status 0 ends the change by clearing the effect and flag; any other value starts it.
        if (msg.Status == 0)
        {
            player.ClearWardrobeOperEffect();
            pInfo.isChangingAvt = false;
        }
        else
        {
            pInfo.isChangingAvt = true;
            player.ShowWardrobeOperEffect();
        }

        // The action is reset only when the player is not doing an action, so a running room
        // action is not interrupted.
        if( !pInfo.IsDoingAction() )
            pInfo.ResetPlayerAction();
    }

    public void Recv_RefreshSpring(Thrift.Protocol.TBase _BaseMsg)
    {
        int iSpringId;
        // m_InitSpringPoint is compared by reference: any message other than the cached one clears
        // the cache.
        if (m_InitSpringPoint != (IxbeLix.SCRefreshSpring)_BaseMsg)
        {
            m_InitSpringPoint = null;
        }

        IxbeLix.SCRefreshSpring msg = (IxbeLix.SCRefreshSpring)_BaseMsg;
        iSpringId = msg.SpringId;
        // ShowOrHide 0 deletes the spring and stops. Any other value builds a new instance, and
        // nothing here checks whether the id is already listed.
        if (msg.ShowOrHide == 0)
        {
            DeleteSpringPoint(iSpringId);
            return;
        }
		
        SpringCfg pCfg = DataLoader.GetInstance().GetSpringCfg(iSpringId);
        if (pCfg == null)
            return;

        // Both the config entry and the template object must exist; if either is missing, no
        // instance is created.
        GameObject pSpringCopy = GetSpringPointCopy(pCfg.SpringResourceName);
        if (null == pSpringCopy)
            return;

        SpringPoint pNew = new SpringPoint();

        // The clone is parented under the stage object, activated, then moved to the configured
        // coordinates.
        GameObject pObj = NGUITools.AddCloneChild(StageMgr.Instance.StageObject, pSpringCopy, true);
        pObj.SetActive(true);

        SceneObjectInteractive[] Bases = pObj.GetComponentsInChildren<SceneObjectInteractive>();
		
		pObj.transform.position = new Vector3(pCfg.XCoordinate, pCfg.YCoordinate, pCfg.ZCoordinate);
        pNew.ObjInst = pObj;
        pNew.iId = iSpringId;
        if (Bases != null)
        {
            // Each child interactive becomes a SitSpring with param1 set to the spring id and
            // param2 set to its child index. For example, the third child of spring 5 gets (5, 2),
            // which is how SetPlayerPosBySitSpringPoint later finds the seat.
            for (int i = 0; i < Bases.Length; i++)
            {
                SceneObjectInteractive pEvent = Bases[i];
                pEvent.SetInteractiveType(EInteractiveType.SitSpring);
                pEvent.SetIntParam1(iSpringId);
                pEvent.SetIntParam2(i);
                pNew.listEvent.Add(pEvent);
            }
        }
        m_listSpringInst.Add(pNew);
    }

    public void Recv_UpdateSpringReward(Thrift.Protocol.TBase _BaseMsg)
    {
        IxbeLix.SCUpdateSpringReward msg = (IxbeLix.SCUpdateSpringReward)_BaseMsg;
        // Only fields whose Thrift __isset flag is set are applied. Each value replaces the stored
        // total rather than being added to it, and each fires its own event.
        if (msg.__isset.rewardExp)
        {
            m_iTotalAddSpringExp = msg.RewardExp;
            EventMgr.Instance.FireEvent(EEventType.Ground_SetSpringExp, m_iTotalAddSpringExp);
        }

        if (msg.__isset.rewardSweet)
        {
            m_totalAddSweetValue = msg.RewardSweet;
            EventMgr.Instance.FireEvent(EEventType.Ground_SetSweetValue, m_totalAddSweetValue);
        }

        if (msg.__isset.rewardCoin)
        {
            m_totalAddMoney = msg.RewardCoin;
            EventMgr.Instance.FireEvent(EEventType.Ground_SetMoneyValue, m_totalAddMoney);
        }
    }

    public void Recv_UpdateGroundActionInfo(Thrift.Protocol.TBase _BaseMsg)
    {
        IxbeLix.SCUpdateGroundActionInfo msg = (IxbeLix.SCUpdateGroundActionInfo)_BaseMsg;
        // A null or empty list changes nothing and fires no events.
        if (msg.ActionOpenInfos == null || msg.ActionOpenInfos.Count < 1)
            return;

        for (int i = 0; i < msg.ActionOpenInfos.Count; i++)
        {
            IxbeLix.GroundRoomAction info = msg.ActionOpenInfos[i];
            // The indexer adds ids it has not seen and overwrites known ones, so one message can
            // both add and update lock states.
            m_actionLockDic[info.Id] = info.IsOpen;
        }
        // Both single and double action panels are refreshed, since one list can hold both kinds.
        EventMgr.Instance.FireEvent(EEventType.Ground_Refresh_Single_Action);
        EventMgr.Instance.FireEvent(EEventType.Ground_Refresh_Double_Action);
    }

    //申请解锁动作
    public void Send_CSReqUnlockAction(int actionId)
    {
        IxbeLix.CSReqUnlockAction msg = new IxbeLix.CSReqUnlockAction();
        msg.ActionId = actionId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //解锁动作成功返回
    public void Recv_SCReqUnlockActionSucc(Thrift.Protocol.TBase _msg)
    {
        IxbeLix.SCReqUnlockActionSucc msg = (IxbeLix.SCReqUnlockActionSucc)_msg;

        RoomAction m_RoomActionCfg = null;
        // Only ids already present in m_actionLockDic, filled by Recv_UpdateGroundActionInfo, are
        // handled. The config lookup result is used without a null check.
        if (m_actionLockDic.ContainsKey(msg.ActionId))
        {
            m_RoomActionCfg = DataLoader.GetInstance().GetRoomAction(msg.ActionId);
            string str = StringFormat.Format(MESSAGE_ID.Ground_UnlockSuccess, m_RoomActionCfg.ActionName);
            MessageBox.Instance.CreateTipBox(str);
            m_actionLockDic[msg.ActionId] = true;

            // ActionType 0 fires the single-action event and 1 the double-action event. Other
            // types are still marked unlocked but fire neither event.
            if (m_RoomActionCfg.ActionType == 0)
            {
                EventMgr.Instance.FireEvent(EEventType.Ground_UnlockSingleActionSuccess, msg.ActionId);
            }
            else if (m_RoomActionCfg.ActionType == 1)
            {
                EventMgr.Instance.FireEvent(EEventType.Ground_UnlockDoubleActionSuccess, msg.ActionId);
            }
        }
    }

    //接收动作消息
    public void Recv_RoomActionMsg(Thrift.Protocol.TBase _msg)
    {
        IxbeLix.SCRoomActionMsg msg = (IxbeLix.SCRoomActionMsg)_msg;
        // If either id is 0, the action is treated as single and played by CharId; the locally
        // controlled player is skipped. Otherwise both players play the double action.
        if (msg.TargetCharId == 0 || msg.CharId == 0)
        {
            if (PlayerControl.GetInstance().IsControlPlayer(msg.CharId))
                return;
            
            PlaySingleAction(msg.CharId, msg.ActionId);
        }
        else
        {
            PlayDoubleAction(msg.CharId, msg.TargetCharId, msg.ActionId);
        }
    }

    // 返回被请求动作消息
    public void Recv_BeRequestedRoomActionMsg(Thrift.Protocol.TBase _BaseMsg)
    {
        IxbeLix.SCBeRequestedRoomActionMsg msg = (IxbeLix.SCBeRequestedRoomActionMsg)_BaseMsg;

        GroundRoomPlayer info = GetRoomPlayerInfo(msg.SrcCharId);
        if (info == null || null == info.GetPlayer())
            return;
        if (null == m_SelfRoomInfo)
            return;

        // A busy local player refuses automatically through the same callback the dialog uses,
        // passing false.
        if (m_SelfRoomInfo.IsDoingAction())
        {
            //当前玩家正在互动中，自动拒绝
            InviteRoomActionCallback(false, msg);
            return;
        }
        //记录下请求者信息
        m_SelfRoomInfo.SetActionStatus(GroundActionStatus.BeinvitedAction);

        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.ROOM_ACTION_INVITE_YOU, new MessageBox.MsgBoxCallback(InviteRoomActionCallback), msg, info.GetPlayer().PlayerName);
        return;
    }

    public void Recv_ReqRoomActionBeRefused(Thrift.Protocol.TBase _BaseMsg)
    {
        IxbeLix.SCReqRoomActionBeRefused msg = (IxbeLix.SCReqRoomActionBeRefused)_BaseMsg;

        DancePlayer player = GetRoomPlayer(msg.TargetCharId);
        if (null != player)
        {
            // A target status of None shows a plain refusal naming the target; any other status
            // shows that status's tip for two seconds.
            if (msg.TargetActionStatus == (int)GroundActionStatus.None)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_ACTION_REFUSE, 2f, player.PlayerName);
            }
            else
            {
                MESSAGE_ID id = GetActionStatusMessageId((GroundActionStatus)msg.TargetActionStatus, false);
                MessageBox.Instance.CreateTipIdBox(id, 2f);
            }
        }
    }

    public void Recv_BeInvitedFingerGuess(Thrift.Protocol.TBase _BaseMsg)
    {
        IxbeLix.SCBeInvitedFingerGuess msg = (IxbeLix.SCBeInvitedFingerGuess)_BaseMsg;

        GroundRoomPlayer pPlayer = GetRoomPlayerInfo(msg.SrcCharId);
        // The inviter, its model and the local player's room info must all exist, otherwise the
        // invitation is dropped.
        if (pPlayer == null || pPlayer.GetPlayer() == null || null == m_SelfRoomInfo)
            return;

        if (m_SelfRoomInfo.IsDoingAction())
        {
            //当前玩家正在互动中，自动拒绝
            InviteFingerGuessCallback(false, msg.SrcCharId);
            return;
        }

        //记录下请求者信息
        m_SelfRoomInfo.SetActionStatus(GroundActionStatus.BeinvitedAction);

        // Unlike the room action invite, the callback data here is only the inviter's char id.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.Ground_BeInvited_Finger, new MessageBox.MsgBoxCallback(InviteFingerGuessCallback), msg.SrcCharId, pPlayer.GetPlayer().PlayerName);
    }

}
