/*
 * Handles the ground room's server messages for the finger guess (stone, scissors, cloth) game,
 * the spring timers, the sweet value, fireworks, badge updates and the choose-song count request.
 * A finger guess start looks up both players, then SetFingerGuessPlayerPos places the invited
 * player facing the inviter on open ground, then both are frozen and marked as in the FingerGuess
 * status. A finish message first replays the start logic if either player is not yet in that
 * status, then picks each side's choice and result animations and records the outcome in
 * m_listFingerGuessFinish. The class keeps running totals and timers (m_iTotalAddSpringExp, the
 * left-time fields) across messages and reports changes through EventMgr events.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;
using UnityEngine;

public partial class GroundRoom
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_StartFingerGuess(TBase _BaseMsg)
    {
        IxbeLix.SCStartFingerGuess _msg = _BaseMsg as IxbeLix.SCStartFingerGuess;

        GroundRoomPlayer pSrcInfo = null;
        GroundRoomPlayer pTarInfo = null;
        // Both refs are filled by the lookup even when the helper returns early, so the checks
        // below test the same players the helper saw; if either is missing nothing is moved or
        // frozen.
        SetFingerGuessPlayerPos(_msg.InviterCharId, _msg.BeInvitedCharId, ref pSrcInfo, ref pTarInfo);

        if (pSrcInfo == null || pTarInfo == null || null == pSrcInfo.GetPlayer())
        {
            return;
        }
        if (null == pTarInfo.GetPlayer())
        {
            return;
        }

        bool bInviteOrBeInvitedIsSelf = pSrcInfo.IsSelf() || pTarInfo.IsSelf();
        DancePlayer pSrcPlayer = pSrcInfo.GetPlayer();
        DancePlayer pTarPlayer = pTarInfo.GetPlayer();

        // Both players get the same ride and wing show type, read from the GroundRoomUI asset
        // entry for the FingerGuess play type.
        pSrcPlayer.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI,
                                                                        (int)DataDefines.GroundActionPlayType.FingerGuess));
        pTarPlayer.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI,
                                                                        (int)DataDefines.GroundActionPlayType.FingerGuess));

        // Movement is disabled before the status is set, for the inviter and then the invited
        // player, so neither can walk away from the spot just chosen.
        EnableOrDisablePlayerMove(pSrcPlayer, false);
        pSrcInfo.SetActionStatus(IxbeLix.GroundActionStatus.FingerGuess);
        EnableOrDisablePlayerMove(pTarPlayer, false);
        pTarInfo.SetActionStatus(IxbeLix.GroundActionStatus.FingerGuess);
        // The local player's UI and event only change when the local player takes part; onlookers
        // just see the ready pose played on both players.
        if (bInviteOrBeInvitedIsSelf)
        {
            GUIGroundRoom guiGroundRoom = DynamicUI.GetInstance().GroundRoomUI;
            if (guiGroundRoom != null)
            {
                guiGroundRoom.SetUseLeaveBtnVisible(false);
                guiGroundRoom.SetHideSideBarBtnVisible(false);
            }
            // Stores the other participant's id: if the inviter is not the local player it is the
            // inviter, otherwise the invited player.
            m_iFingerGuessCharId = (false == pSrcInfo.IsSelf()) ? pSrcInfo.GetCharId() : pTarInfo.GetCharId();
            EventMgr.Instance.FireEvent(EEventType.Ground_StartFingerGuess);
        }
        else
        {
            GroundRoomCfg pGroundRoomCfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;
            // A ready action id of 0 in the config means no ready animation is played.
            if (pGroundRoomCfg.GetReadyActionID == 0)
            {
                //无准备动作
            }
            else
            {
                //做准备动作
                pSrcPlayer.PlayAnimation(pGroundRoomCfg.GetReadyActionID, pSrcPlayer.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
                pTarPlayer.PlayAnimation(pGroundRoomCfg.GetReadyActionID, pTarPlayer.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetFingerGuessPlayerPos(long inviterCharId, long beInvitedCharId, ref GroundRoomPlayer pSrcInfo, ref GroundRoomPlayer pTarInfo)
    {
        // Before the players are moved, their spring action is reset and their state is saved
        // through SavePlayerInfo.
        pSrcInfo = GetRoomPlayerInfo(inviterCharId);
        pTarInfo = GetRoomPlayerInfo(beInvitedCharId);
        if (pSrcInfo == null || pTarInfo == null || null == pSrcInfo.GetPlayer())
        {
            return;
        }
        if (null == pTarInfo.GetPlayer())
        {
            return;
        }
        DancePlayer pSrcPlayer = pSrcInfo.GetPlayer();
        DancePlayer pTarPlayer = pTarInfo.GetPlayer();

        pSrcInfo.ResetSpringStateAction();
        pTarInfo.ResetSpringStateAction();
        pSrcInfo.SavePlayerInfo();
        pTarInfo.SavePlayerInfo();

        //射线在对方前方找一空地, 射线长度为 两玩家间的距离
        Vector3 fromPos = pSrcPlayer.PlayerWorldPos;
        // The ray starts at the inviter and points along the inviter's mesh rotation (or its
        // transform rotation if there is no mesh), applied to Vector3.back.
        Vector3 forward = Vector3.back;//由x=1指向x=0时 为 forward方向
        Quaternion quat = pSrcPlayer.transform.rotation;//正对相机
        if (null != pSrcPlayer.PlayerMeshTrans)
        {
            quat = pSrcPlayer.PlayerMeshTrans.rotation;
        }
        // Turns the direction 30 degrees at a time until a ray of length m_fFingerGuessDist hits
        // nothing, at most 12 tries. For example, starting at yaw 90 with a blocked ray, the next
        // try is yaw 120; if that is clear the loop stops there. If all 12 are blocked, the loop
        // ends after a full turn, back at the start direction.
        for (float angle = 0f; angle < 360f; )
        {
            if (false == Physics.Raycast(fromPos, quat * forward, m_fFingerGuessDist))
            {
                break;
            }

            Vector3 rot = quat.eulerAngles;
            //尝试每30度的间隔
            rot.y += 30f;
            angle += 30f;
            quat = Quaternion.Euler(rot);
        }

        if (null != pSrcPlayer.PlayerMeshTrans)
        {
            // The inviter's mesh is turned to face the free direction that was found.
            pSrcPlayer.PlayerMeshTrans.rotation = quat;
        }

        //射线找的地方为 猜拳时对方的位置
        Vector3 toPos = fromPos + quat * forward * m_fFingerGuessDist;

        // The invited player stands at the end of the chosen ray, m_fFingerGuessDist away from the
        // inviter.
        pTarPlayer.PlayerWorldPos = toPos;

        if (null != pTarPlayer.PlayerMeshTrans && null != pSrcPlayer.PlayerMeshTrans)
        {
            Quaternion rot = pSrcPlayer.PlayerMeshTrans.localRotation;
            Vector3 vecRot = rot.eulerAngles;
            // Adding 180 degrees of yaw to the inviter's local rotation makes the invited player
            // face back toward the inviter.
            vecRot.y += 180.0f;
            pTarPlayer.PlayerMeshTrans.localRotation = Quaternion.Euler(vecRot);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_FingerGuessResult(TBase _BaseMsg)
    {
        IxbeLix.SCFingerGuessResult _msg = _BaseMsg as IxbeLix.SCFingerGuessResult;
        // The latest result message is kept, and its AwardExp is added to the running total.
        m_FingerGuessResult = _msg;
        m_iTotalAddSpringExp += _msg.AwardExp;
        // The total is clamped at zero: a total of 5 with AwardExp -8 gives -3, which becomes 0.
        if (m_iTotalAddSpringExp < 0)
        {
            m_iTotalAddSpringExp = 0;
        }
        EventMgr.Instance.FireEvent(EEventType.Ground_FingerGuessResult, _msg);
        EventMgr.Instance.FireEvent(EEventType.Ground_SetSpringExp, m_iTotalAddSpringExp);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_FingerGuessFinish(TBase _BaseMsg)
    {
        IxbeLix.SCFingerGuessFinish _msg = _BaseMsg as IxbeLix.SCFingerGuessFinish;

        //保存邀请者id到邀请列表
        if (!m_otherFingerGuessInviteCharIdList.Contains(_msg.InviterCharId))
        {
            m_otherFingerGuessInviteCharIdList.Add(_msg.InviterCharId);
        }

        GroundRoomPlayer pInviteInfo = null;
        GroundRoomPlayer pBeInvitedInfo = null;

        pInviteInfo = GetRoomPlayerInfo(_msg.InviterCharId);
        pBeInvitedInfo = GetRoomPlayerInfo(_msg.BeInvitedCharId);
        if (pInviteInfo == null || pBeInvitedInfo == null)
        {
            return;
        }
        if (null == pInviteInfo.GetPlayer() || null == pBeInvitedInfo.GetPlayer())
        {
            return;
        }

        //如果邀请者或者被邀请者不在猜拳状态, 则重新处理一下开始猜拳消息
        if ((pInviteInfo.GetActionStatus() != IxbeLix.GroundActionStatus.FingerGuess)
            || (pBeInvitedInfo.GetActionStatus() != IxbeLix.GroundActionStatus.FingerGuess))
        {
            // Builds a start message with the two ids and runs the start handler, so that
            // positions, frozen movement and status are set before the result animations play.
            IxbeLix.SCStartFingerGuess pStartMsg = new IxbeLix.SCStartFingerGuess();
            pStartMsg.InviterCharId = _msg.InviterCharId;
            pStartMsg.BeInvitedCharId = _msg.BeInvitedCharId;
            Recv_StartFingerGuess(pStartMsg);
        }

        DancePlayer pInvitePlayer = pInviteInfo.GetPlayer();
        DancePlayer pBeInvitedPlayer = pBeInvitedInfo.GetPlayer();
        GroundRoomCfg pGroundRoomCfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;
        int iInviteActionID = 0;
        int iBeInvitedActionID = 0;
        int iWinActionID = 0;
        int iLoseActionID = 0;
        bool bIsInviteWin = false;
        // Only the inviter's win is worked out: stone beats scissors, scissors beats cloth, cloth
        // beats stone. Any choice value that is neither stone nor scissors is treated as cloth,
        // here and for the invited player.
        if (_msg.InviterChoice == (byte)DataDefines.GroundRoomFingerGuessType.Stone)//邀请者 石头
        {
            iInviteActionID = pGroundRoomCfg.StoneActionID;
            if (_msg.BeInvitedChoice == (byte)DataDefines.GroundRoomFingerGuessType.Scissors)
            {
                bIsInviteWin = true;
            }
        }
        else if (_msg.InviterChoice == (byte)DataDefines.GroundRoomFingerGuessType.Scissors)//邀请者 剪刀
        {
            iInviteActionID = pGroundRoomCfg.ScissorsActionID;
            if (_msg.BeInvitedChoice == (byte)DataDefines.GroundRoomFingerGuessType.Cloth)
            {
                bIsInviteWin = true;
            }
        }
        else
        {
            iInviteActionID = pGroundRoomCfg.ClothActionID;
            if (_msg.BeInvitedChoice == (byte)DataDefines.GroundRoomFingerGuessType.Stone)
            {
                bIsInviteWin = true;
            }
        }
        if (_msg.BeInvitedChoice == (byte)DataDefines.GroundRoomFingerGuessType.Stone)//被邀请者 石头
        {
            iBeInvitedActionID = pGroundRoomCfg.StoneActionID;
        }
        else if (_msg.BeInvitedChoice == (byte)DataDefines.GroundRoomFingerGuessType.Scissors)//被邀请者 剪刀
        {
            iBeInvitedActionID = pGroundRoomCfg.ScissorsActionID;
        }
        else
        {
            iBeInvitedActionID = pGroundRoomCfg.ClothActionID;
        }
        // iWinActionID is the inviter's result action and iLoseActionID the invited player's. When
        // the inviter does not win, the winner and loser ids are swapped, so the invited player
        // gets the winner action.
        if (bIsInviteWin)
        {
            iWinActionID = pGroundRoomCfg.WinerActionID;
            iLoseActionID = pGroundRoomCfg.LoserActionID;
        }
        else
        {
            iWinActionID = pGroundRoomCfg.LoserActionID;
            iLoseActionID = pGroundRoomCfg.WinerActionID;
        }
        // On a draw, each player plays only their choice action, with the ready action id passed
        // along; no finish record is kept.
        if (_msg.InviterChoice == _msg.BeInvitedChoice)
        {
            if (iInviteActionID != 0)
            {
                pInvitePlayer.PlayAnimation(iInviteActionID, pGroundRoomCfg.GetReadyActionID, pInvitePlayer.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
            }
            if (iBeInvitedActionID != 0)
            {
                pBeInvitedPlayer.PlayAnimation(iBeInvitedActionID, pGroundRoomCfg.GetReadyActionID, pBeInvitedPlayer.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
            }
        }
        else
        {
            //保存猜拳动作执行情况
            int iLength = m_listFingerGuessFinish.Count;
            // Removes only the first stored record that shares either player with this game, on
            // either side.
            for (int i = 0; i < iLength; ++i)
            {
                IxbeLix.SCFingerGuessFinish pSCFingerGuessInfo = m_listFingerGuessFinish[i];
                if (pSCFingerGuessInfo.InviterCharId == _msg.InviterCharId
                    || pSCFingerGuessInfo.InviterCharId == _msg.BeInvitedCharId
                    || pSCFingerGuessInfo.BeInvitedCharId == _msg.InviterCharId
                    || pSCFingerGuessInfo.BeInvitedCharId == _msg.BeInvitedCharId)
                {
                    m_listFingerGuessFinish.RemoveAt(i);
                    break;
                }
            }
            // The record keeps only the outcome: the inviter's choice is set to Stone, and the
            // invited player's to Scissors if the inviter won, otherwise to Stone. This changes
            // the received message object itself before it is stored.
            _msg.InviterChoice = (byte)DataDefines.GroundRoomFingerGuessType.Stone;
            _msg.BeInvitedChoice = (bIsInviteWin == false) ? (byte)DataDefines.GroundRoomFingerGuessType.Stone : (byte)DataDefines.GroundRoomFingerGuessType.Scissors;
            m_listFingerGuessFinish.Add(_msg);

            List<DancePlayer.AnimPlayInfo> pInviteList = new List<DancePlayer.AnimPlayInfo>();
            List<DancePlayer.AnimPlayInfo> pBeInvitedList = new List<DancePlayer.AnimPlayInfo>();
            if (iInviteActionID != 0)
            {
                // The choice animation is queued first, then the result animation if it is
                // configured. The finish callback goes on whichever of these plays last.
                DancePlayer.AnimPlayInfo pInviteInfoPayAnim = new DancePlayer.AnimPlayInfo(iInviteActionID);
                pInviteList.Add(pInviteInfoPayAnim);
                if (iWinActionID == 0)
                {
                    pInviteInfoPayAnim.FinishCall = OtherFingerGuessChoiceAnimFinishCall;
                }
                else
                {
                    DancePlayer.AnimPlayInfo pInviteResultPayAnim = new DancePlayer.AnimPlayInfo(iWinActionID);
                    pInviteResultPayAnim.FinishCall = OtherFingerGuessChoiceAnimFinishCall;
                    pInviteList.Add(pInviteResultPayAnim);
                }
            }
            else
            {
                // With no choice animation configured, the finish callback runs at once with
                // false, so that player's end of game is still handled.
                OtherFingerGuessChoiceAnimFinishCall(pInvitePlayer, false);
            }
            if (iBeInvitedActionID != 0)
            {
                DancePlayer.AnimPlayInfo pBeInvitedInfoPayAnim = new DancePlayer.AnimPlayInfo(iBeInvitedActionID);
                pBeInvitedList.Add(pBeInvitedInfoPayAnim);
                if (iLoseActionID == 0)
                {
                    pBeInvitedInfoPayAnim.FinishCall = OtherFingerGuessChoiceAnimFinishCall;
                }
                else
                {
                    DancePlayer.AnimPlayInfo pBeInvitedResultPayAnim = new DancePlayer.AnimPlayInfo(iLoseActionID);
                    pBeInvitedResultPayAnim.FinishCall = OtherFingerGuessChoiceAnimFinishCall;
                    pBeInvitedList.Add(pBeInvitedResultPayAnim);
                }
            }
            else
            {
                OtherFingerGuessChoiceAnimFinishCall(pBeInvitedPlayer, false);
            }
            // Queues are played only when they hold at least one animation, so a player who is not
            // animated is not asked to play an empty list.
            if (pInviteList.Count > 0)
            {
                pInvitePlayer.PlayAnimation(pInviteList);
            }
            if (pBeInvitedList.Count > 0)
            {
                pBeInvitedPlayer.PlayAnimation(pBeInvitedList);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_SCSpringLeftTimes(TBase _msg)
    {
        IxbeLix.SCSpringLeftTimes pMsg = _msg as IxbeLix.SCSpringLeftTimes;

        if (pMsg.__isset.expLeftTime)
        {
            // The server sends minutes and the timers count seconds: a value of 3 becomes 180.
            springExpLeftTime = pMsg.ExpLeftTime * 60f;  // sec
            EventMgr.Instance.FireEvent(EEventType.Ground_ShowSpringExp, true);
        }

        if (pMsg.__isset.sweetLeftTime)
        {
            sweetValueLeftTime = pMsg.SweetLeftTime * 60f;   // sec
            // Setting JOIN shows the sweet value only if the time just stored is above zero.
            SetSweetValueState(IxbeLix.LoverSpringStatus.JOIN);
        }

        if(pMsg.__isset.coinLeftTime)
        {

            danceAreaExpLeftTime = pMsg.CoinLeftTime * 60f; //sec
            EventMgr.Instance.FireEvent(EEventType.Ground_ShowDanceAreaExp, true);
        }

    }

    // 更新缘情状态
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_SCUpdateSpringLover(TBase _msg)
    {
        IxbeLix.SCUpdateSpringLover pMsg = _msg as IxbeLix.SCUpdateSpringLover;
        if (pMsg.__isset.sweetLeftTime)
        {
            // The time is updated before the status is applied, so a JOIN status is checked
            // against the new time.
            sweetValueLeftTime = pMsg.SweetLeftTime * 60f;   // sec
        }
        SetSweetValueState(pMsg.Status);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSweetValueState(IxbeLix.LoverSpringStatus sweetState)
    {
        switch (sweetState)
        {
            case IxbeLix.LoverSpringStatus.JOIN:
                {
                    // With the JOIN status, the sweet value is shown only while time is left. Every
                    // other status hides it.
                    if (sweetValueLeftTime > 0)
                        EventMgr.Instance.FireEvent(EEventType.Ground_ShowSweetValue, true);
                }
                break;
            default:
                {
                    EventMgr.Instance.FireEvent(EEventType.Ground_ShowSweetValue, false); 
                }
                break;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_CSReqLightFireWorks(int fwId, int posIndex)
    {
        IxbeLix.CSReqLightFireWorks msg = new IxbeLix.CSReqLightFireWorks();
        msg.ItemId = fwId;
        // The position index is cast to byte, so values above 255 wrap around: 300 is sent as 44.
        msg.Location = (byte)posIndex;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_SCLightFireWorksSucc(TBase _msg)
    {
        IxbeLix.SCLightFireWorksSucc pMsg = _msg as IxbeLix.SCLightFireWorksSucc;

        GUIGroundRoom ui = DynamicUI.GetInstance().GroundRoomUI;
        // Without the ground room UI nothing is done for this message, not even the effect.
        if (ui == null)
        {
            return;
        }

        Firework fw = DataLoader.GetInstance().GetFireworkConf(pMsg.FireworkItemId);
        GroundRoomPlayer pPlayer = null;
        if (fw != null)
        {
            // The sender is looked up only when the firework has a config entry; the seat
            // animations and the notice need both the config and the sender.
            pPlayer = GetRoomPlayerInfo(pMsg.Sender);
        }

        if (fw != null && pPlayer != null)
        {
            SceneObjectInteractive pInteractive = pPlayer.GetInteractiveEvent();

            // The other seat is the first other interactive event under the same parent as the
            // sender's seat.
            SceneObjectInteractive f = GetOtherActiveEvtAtTheSameRoot(pInteractive);
            GroundRoomPlayer playerPartner = null;

            if(pInteractive != null && f != null)
            {
                // Finds the room player whose current interactive event has the same UniqueId as
                // the other seat, if any.
                for (int i = 0, iLength = m_listRoomPlayer.Count; i < iLength; ++i)
                {
                    GroundRoomPlayer candidate = m_listRoomPlayer[i];
                    if (candidate != null && candidate.GetInteractiveEvent() != null && null != candidate.GetInteractiveEvent() && candidate.GetInteractiveEvent().UniqueId.Equals(f.UniqueId))
                    {
                        playerPartner = candidate;
                        break;
                    }
                }

                bool isPartnerWithFireworks = false;
                if(f.MountPoints[0] != null)
                {
                    // The other seat counts as having fireworks when its first mount point has at
                    // least one child transform.
                    isPartnerWithFireworks = (f.MountPoints[0].transform.childCount > 0);
                }

                //点燃当前座位的烟花、播放动画
                pPlayer.SetAndPlayFireworksAnim(isPartnerWithFireworks, fw.Type);

                //点燃对面座位的烟花、播放动画
                if(playerPartner != null)
                {
                    //对面座位上存储了点烟花的玩家信息
                    pPlayer.fwPartner = playerPartner;
                    // The partner is linked to the sender through fwPartner and plays the same
                    // fireworks animation, with the same flag and firework type.
                    playerPartner.SetAndPlayFireworksAnim(isPartnerWithFireworks, fw.Type);
                }
            }

            //为广播做一个全服通知
            MessageTxt mtxt = DataLoader.GetInstance().GetMessageTxtData(MESSAGE_ID.Ground_Use_Fireworks);
            if (mtxt != null)
            {
                // The notice text is filled with the sender's name and the firework's name, then
                // shown as a tip box and added to chat as a system message.
                string cur = StringFormat.Format(mtxt.SzMessage, pPlayer.GetPlayerName(), fw.Name);
                MessageBox.Instance.CreateTipBox(cur, mtxt);
                PlayerChat.Instance.AddSystemMsg(cur);
            }
        }

        // The pad effect plays whenever the UI exists, even if the config or the sender was not
        // found. The last argument tells whether the sender is the local player.
        GameObject tranFireworks = GetFireworksPad(pMsg.Location);
        ui.PlayFireworksEffect(pMsg.FireworkItemId, tranFireworks, PlayerControl.GetInstance().IsControlPlayer(pMsg.Sender));
    }

    /// <summary>
    /// 收到徽章更新广播协议
    /// </summary>
    /// <param name="_msg"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_SCBroadcastBadgeUpdateInfo(TBase _msg) 
    {
        IxbeLix.SCBroadcastBadgeUpdateInfo msg = _msg as IxbeLix.SCBroadcastBadgeUpdateInfo;
        // The badge is changed only for players found in the room; the message's id and position
        // are copied into a new BadgeInfo.
        DancePlayer player = GetRoomPlayer(msg.CharId);
        if (player != null)
        {
            IxbeLix.BadgeInfo info = new IxbeLix.BadgeInfo();
            info.BadgeId = msg.BadgeId;
            info.Position = msg.Position;
            BadgeMgr.GetInstance().ChangeThePlayerBadge(player,info);
        }
    }

    /// <summary>
    /// 获取所在的根节点下也处于活跃状态的SceneObjectInteractive事件
    /// </summary>
    /// <param name="srcEvent"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private SceneObjectInteractive GetOtherActiveEvtAtTheSameRoot(SceneObjectInteractive srcEvent)
    {
        // GetComponentsInChildren on the parent also returns the parent's own components and skips
        // inactive objects. The first one that is not the source is returned, or null when there
        // is none or the source is null.
        if (srcEvent == null)
            return null;

        SceneObjectInteractive[] evtList = srcEvent.transform.parent.GetComponentsInChildren<SceneObjectInteractive>();
        if (evtList == null)
            return null;

        int count = evtList.Length;
        for (int i = 0; i < count; i++)
        {
            if (evtList[i] != srcEvent)
                return evtList[i];
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ReqChooseSongCount(long charId) 
    {
        // With no ground room UI nothing happens. Otherwise the present info is updated first, and
        // then a count request is sent for a spouse (only while the local player is married), a
        // close friend or a friend. For anyone else a message box is shown instead.
        GUIGroundRoom self = DynamicUI.GetInstance().GroundRoomUI;
        if (self != null) 
        {
            self.UpdateChoosedSongPresentInfo(charId);
            //mate
            if (PlayerControl.GetInstance().ControlPlayer.isMarryed && LoverLogicMain.Instance.IsLover(charId)) 
            {
                Send_CSGetChooseMusicCount(charId);
            }
            //闺蜜
            else if (CloseFriendLogicMain.Instance.HaveThisCloseFriend(charId))
            {
                Send_CSGetChooseMusicCount(charId);
            }
            //好友
            else if (FriendLogicMain.Instance.HaveThisFriend(charId)) 
            {
                Send_CSGetChooseMusicCount(charId);
            }
            //otherwise
            else 
            {
                ShowChoosePresentSongMsgBox(charId);
            }
        }
    }
}
