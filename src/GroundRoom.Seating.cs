/*
 * Manages seating and area changes for players in the ground room. PlayerBeginInteractive parents
 * a player under a seat's mount point and plays a single or paired sit animation.
 * PlayerEndInteractive stands the player up again and releases any seat partner. The two methods
 * share state through the player record (interactive event, action status, partner char id) and
 * through the transform hierarchy, where the players on one seat are siblings under the same
 * parent. SelfBeginEntry teleports the local player into or out of the hot-spring and dance areas
 * and reports the new status to the server. DoExitGroundRoom tears the room down, deleting the
 * controlled player's extra clips that DoLoadInteractiveAnim recorded in m_listExtraAnim.
 */
using UnityEngine;

using IxbeLix;


using Object = UnityEngine.Object;

public partial class GroundRoom
{
    private void PlayerBeginInteractive(GroundRoomPlayer pInfo, GroundActionStatus ActStatus, SceneObjectInteractive pEvent)
    {
        if ( pInfo == null )
            return;

        if ( null == pEvent )
            return;

        if ( null == pInfo.GetPlayer() )
            return;

        // A moving player is stopped before being reparented onto the seat.
        if ( pInfo.IsMoving() )
            pInfo.StopMove(true);

        // The UI is told before the mount point lookup, so it is notified even if the method then
        // returns for lack of a mount point.
        if ( pInfo.IsSelf() )
        {
            GUIGroundRoom UI = DynamicUI.GetInstance().GroundRoomUI;
            if ( null != UI )
                UI.OnSelfSitting(true);
        }

        // The returned mount point may already hold a player as its first child; that child
        // becomes the seat partner for the paired animations below.
        Transform trInteractiveParent = pEvent.GetEmptyMountPoint();
        if ( null == trInteractiveParent )
            return;

        DancePlayer pDoublePlayer = null;
        if ( trInteractiveParent.childCount > 0 )
        {
            Transform tr = trInteractiveParent.GetChild(0);
            if ( null != tr )
                pDoublePlayer = GetRoomPlayer(tr.gameObject);
        }

        // Player info is saved before the event and action status are overwritten;
        // PlayerEndInteractive later reads the event back through GetInteractiveEvent.
        pInfo.SavePlayerInfo();
        pInfo.SetInteractiveEvent(pEvent);
        pInfo.SetActionStatus(ActStatus);

        DancePlayer pPlayer = pInfo.GetPlayer();

        Transform trPlayer = pPlayer.transform;
        // Reparenting with zero local position and identity rotation snaps the player exactly onto
        // the mount point. The zeroed ModelHigh is restored by ReCalcModelHigh when the player
        // stands up.
        trPlayer.parent = trInteractiveParent;
        trPlayer.localPosition = Vector3.zero;
        trPlayer.localRotation = Quaternion.identity;

        pPlayer.ModelHigh = 0.0f;

        if ( null != pPlayer.PlayerMeshTrans )
            pPlayer.PlayerMeshTrans.localRotation = Quaternion.identity;

        // Movement stays off until PlayerEndInteractive or StandUpFinishCallBack re-enables it.
        EnableOrDisablePlayerMove(pPlayer, false, false);
        
        // All seven clip ids of the seat are loaded before any is played; zero ids are skipped by
        // DoLoadInteractiveAnim.
        LoadInteractiveAnim(pPlayer, pEvent);

        /**
            播放互动动作
        */
        if ( null != pDoublePlayer )
        {
            // Partner links are set in both directions and cleared on both records when either
            // player stands up.
            pInfo.chairDoublePlayerTargetCharId = pDoublePlayer.CharId;

            GroundRoomPlayer pDoubleInfo = GetRoomPlayerInfo(pDoublePlayer.CharId);
            if ( pDoubleInfo != null )
                pDoubleInfo.chairDoublePlayerTargetCharId = pInfo.GetCharId();

            // Without a second-position sit-down clip, both players jump straight into their
            // sitting loops with no crossfade. Sit index 1 takes the first-position loop and the
            // partner takes the second; any other index swaps them. For example, a newcomer with
            // index 1 gets Double_1_SittingId and the partner gets Double_2_SittingId.
            if ( pEvent.Double_2_SitDownId == 0 )
            {
                if ( pInfo.GetSitIndex() == 1 )
                {
                    pPlayer.PlayAnimation(pEvent.Double_1_SittingId, 0.0f, null);
                    pDoublePlayer.PlayAnimation(pEvent.Double_2_SittingId, 0.0f, null);
                }
                else
                {
                    pDoublePlayer.PlayAnimation(pEvent.Double_1_SittingId, 0.0f, null);
                    pPlayer.PlayAnimation(pEvent.Double_2_SittingId, 0.0f, null);
                }
            }
            else
            {
                // Here the second-position player is given the Double_2 sit-down and sitting ids,
                // as the single-seat case pairs SitDownId with SittingId. The first-position
                // player crossfades into Double_1_SittingId using the partner's body-layer
                // crossfade time in both branches.
                if ( pInfo.GetSitIndex() == 1 )
                {
                    pPlayer.PlayAnimation(pEvent.Double_1_SittingId, pDoublePlayer.GetCrossFadeTime(-1.0f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
                    pDoublePlayer.PlayAnimation(pEvent.Double_2_SitDownId, pEvent.Double_2_SittingId, 0.0f);
                }
                else
                {
                    pDoublePlayer.PlayAnimation(pEvent.Double_1_SittingId, pDoublePlayer.GetCrossFadeTime(-1.0f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
                    pPlayer.PlayAnimation(pEvent.Double_2_SitDownId, pEvent.Double_2_SittingId, 0.0f);
                }
            }
        }
        else
        {
            // A lone player gets the sit-down clip paired with the sitting id when one is
            // configured, otherwise the sitting loop directly.
            if ( pEvent.SitDownId != 0 )
                pPlayer.PlayAnimation(pEvent.SitDownId, pEvent.SittingId, 0.0f);
            else
                pPlayer.PlayAnimation(pEvent.SittingId, 0.0f, null);
        }
    }

    private void PlayerEndInteractive(GroundRoomPlayer pInfo)
    {
        if ( null == pInfo )
            return;

        if ( null == pInfo.GetPlayer() )
            return;

        DancePlayer pPlayer = pInfo.GetPlayer();

        SceneObjectInteractive pInteractive = pInfo.GetInteractiveEvent();

        // This undoes the ModelHigh of zero set when sitting down.
        pPlayer.ReCalcModelHigh();
        SetShowRideWingTypeInFree(pInfo);

        DancePlayer pDoublePlayer = null;
        Transform trParent = pPlayer.transform.parent;
        // The partner is the first sibling under the current parent other than this player, so a
        // search is made only when the parent holds at least two children. The remaining partner
        // switches to the single-seat SittingId loop, crossfading with the leaving player's
        // body-layer time.
        if ( null != trParent && trParent.childCount > 1 )
        {
            int iCount = trParent.childCount;
            for ( int i = 0; i < iCount; ++i )
            {
                Transform tr = trParent.GetChild(i);
                if ( null != tr && tr != pPlayer.transform )
                {
                    pDoublePlayer = GetRoomPlayer(tr.gameObject);
                    break;
                }
            }

            if (pDoublePlayer != null)
            {
                pDoublePlayer.PlayAnimation(pInteractive.SittingId, pPlayer.GetCrossFadeTime(-1.0f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
            }
        }

        /**
            播放角色站立动作
        */
        int iStandUpActionId = 0;
        // The stand-up clip is StandUpId unless the player is playing the second-position sitting
        // loop, in which case it is Double_2_StandUpId. For example, if the second-position player
        // leaves and Double_2_StandUpId is 0, the immediate reset below runs even when StandUpId
        // is non-zero.
        if ( null != pInteractive )
        {
            iStandUpActionId = pInteractive.StandUpId;
            if ( pPlayer.IsPlayingAnim(pInteractive.Double_2_SittingId) )
                iStandUpActionId = pInteractive.Double_2_StandUpId;
        }

        // With a stand-up clip, movement and action reset wait for StandUpFinishCallBack; in the
        // dance area the clip is skipped and nothing is reset here. The partner links are still
        // cleared before returning.
        if ( null != pInteractive && iStandUpActionId != 0 )
        {
            if (pInfo.GetPlayerStatus() != GroundPlayerStatus.DanceArea)
                pPlayer.PlayAnimation(iStandUpActionId, pPlayer.GetCrossFadeTime(-1.0f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), StandUpFinishCallBack);
            pInfo.chairDoublePlayerTargetCharId = 0;
            if (pDoublePlayer != null)
            {
                GroundRoomPlayer pDoubleInfo = GetRoomPlayerInfo(pDoublePlayer.CharId);
                if (pDoubleInfo != null)
                    pDoubleInfo.chairDoublePlayerTargetCharId = 0;
            }
            return;
        }

        /**
            恢复角色的站立状态
        */
        pInfo.ResetPlayerAction(true);
        // These are the same reset and move arguments that StandUpFinishCallBack uses, so both
        // stand-up paths end in the same state.
        EnableOrDisablePlayerMove(pPlayer, true, true);

        /*
         * 处理同一张沙发上有两个人的情况，如果自己离开了，把沙发另一个人也设置为不在互动状态
        */
        pInfo.chairDoublePlayerTargetCharId = 0;
        if (pDoublePlayer != null)
        {
            GroundRoomPlayer pDoubleInfo = GetRoomPlayerInfo(pDoublePlayer.CharId);
            if (pDoubleInfo != null)
            {
                pDoubleInfo.chairDoublePlayerTargetCharId = 0;
            }
        }
    }

    public void SelfBeginEntry( GroundRoomEntry pEvent )
    {
        GUIGroundRoom UI = DynamicUI.GetInstance().GroundRoomUI;
        // Requires the room UI, an entry with a target and a type other than None, and a self
        // record.
        if ( UI == null || null == pEvent )
            return;

        if ( null == pEvent.EntryTarget || pEvent.EntryType == EGroundEntryType.None || m_SelfRoomInfo == null )
            return;

        // While self is doing an action the entry is refused, unless self owns a multi-ride.
        if ( m_SelfRoomInfo.IsDoingAction() && !IsSelfMultiRideOwner())
            return;

        if ( m_SelfRoomInfo.IsMoving() )
            m_SelfRoomInfo.StopMove(true);

        // The teleport is bracketed by a trigger exit on the entry's collider here and a trigger
        // enter on the target's collider after the move.
        Collider comClz = pEvent.GetComponent<Collider>();
        if ( null != comClz)
            PlayerControl.GetInstance().ControlPlayer.OnTriggerExit(comClz);

        m_curEntryType = pEvent.EntryType;

        // The session totals are reset on every area transition, whether entering or leaving.
        m_iTotalAddSpringExp = 0;
        m_totalAddSweetValue = 0;
        m_totalAddMoney = 0;

        // The camera down limit is cleared on every transition and set again only when entering
        // the dance area.
        UI.SetCameraDownLimit(false);

        if ( pEvent.EntryType == EGroundEntryType.EnterSpringArea )
        {
            m_SelfRoomInfo.SetPlayerStatus(GroundPlayerStatus.HotSpring);

            UI.StartEntrySpring();
        }
        else if ( pEvent.EntryType == EGroundEntryType.EnterDanceArea )
        {
            UI.SetCameraDownLimit(true);

            m_SelfRoomInfo.SetPlayerStatus(GroundPlayerStatus.DanceArea);
            CheckIsInDanceArea(m_SelfRoomInfo);

            EventMgr.Instance.FireEvent(EEventType.Ground_EnterDanceArea, true);
        }
        else if ( pEvent.EntryType == EGroundEntryType.LeaveSpringArea )
        {
            // Leaving the spring with a positive spring state asks the server to clear the action
            // status before the status drops to Free.
            if ( m_SelfRoomInfo.springStateId > 0)
            {
                Send_ClearGroundActionStatusReq();
            }

            m_SelfRoomInfo.SetPlayerStatus(GroundPlayerStatus.Free);

            EventMgr.Instance.FireEvent(EEventType.Ground_ShowSpringExp, false);
        }
        else if ( pEvent.EntryType == EGroundEntryType.LeaveDanceArea )
        {
            m_SelfRoomInfo.SetPlayerStatus(GroundPlayerStatus.Free);
            CheckIsInDanceArea(m_SelfRoomInfo);

            EventMgr.Instance.FireEvent(EEventType.Ground_EnterDanceArea, false);
        }

        DancePlayer pPlayer = m_SelfRoomInfo.GetPlayer();

        // The ride and wing display is refreshed for the new status.
        SetShowRideWingTypeInFree(m_SelfRoomInfo);

        Vector3 vTargetPos = pEvent.EntryTarget.transform.position;
        pPlayer.PlayerWorldPos = vTargetPos;
        pPlayer.PlayIdleAnimation();

        Collider pv = pEvent.EntryTarget.GetComponent<Collider>();

        if ( null != pv)
            PlayerControl.GetInstance().ControlPlayer.OnTriggerEnter(pv);

        // The request carries the status set above, cast to a byte, together with the target
        // position the player was just moved to.
        IxbeLix.CSChangeGroundArea pChangeReq = new IxbeLix.CSChangeGroundArea();

        pChangeReq.TargetGroundStatus = (byte)m_SelfRoomInfo.GetPlayerStatus();
        pChangeReq.PosX = vTargetPos.x;
        pChangeReq.PosY = vTargetPos.y;
        pChangeReq.PosZ = vTargetPos.z;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pChangeReq);
    }

    /// <summary>
    /// Called after the status changes. Dance area status loads the current song's dance clips; any
    /// other status deletes all of the player's ground room dance clips.
    /// </summary>
    private void CheckIsInDanceArea(GroundRoomPlayer pInfo)
    {
        if ( pInfo == null )
            return;

        if ( pInfo.GetPlayer() == null )
            return;

        if (pInfo.GetPlayerStatus() == GroundPlayerStatus.DanceArea )
        {
            LoadChooseSongAnimAsset( pInfo.GetPlayer(), m_curSongId, false );
        }
        else
        {
            pInfo.GetPlayer().DeleteGroundRoomAllDanceAnim();
        }
    }

    /// <summary>
    /// Runs whether or not the stand-up clip was interrupted, because bPlayBreak is not checked.
    /// Nothing happens if the char id no longer has a room record.
    /// </summary>
    private void StandUpFinishCallBack(DancePlayer pPlayer, bool bPlayBreak)
    {   
        GroundRoomPlayer pInfo = GetRoomPlayerInfo(pPlayer.CharId);
        if ( null != pInfo )
        {
            pInfo.ResetPlayerAction(true);
            EnableOrDisablePlayerMove(pPlayer, true, true);
        }
    }

    /// <summary>
    /// Loads every clip the seat may use, for single or paired sitting, so later PlayAnimation
    /// calls find them.
    /// </summary>
    private void LoadInteractiveAnim(DancePlayer pPlayer, SceneObjectInteractive pEvent)
    {
        if ( null == pPlayer )
            return;

        if ( null == pEvent )
            return;

        DoLoadInteractiveAnim(pPlayer, pEvent.SitDownId);
        DoLoadInteractiveAnim(pPlayer, pEvent.StandUpId);
        DoLoadInteractiveAnim(pPlayer, pEvent.SittingId);
        DoLoadInteractiveAnim(pPlayer, pEvent.Double_1_SittingId);
        DoLoadInteractiveAnim(pPlayer, pEvent.Double_2_SitDownId);
        DoLoadInteractiveAnim(pPlayer, pEvent.Double_2_SittingId);
        DoLoadInteractiveAnim(pPlayer, pEvent.Double_2_StandUpId);
    }

    private void DoLoadInteractiveAnim(DancePlayer pPlayer, int iId)
    {
        // Id 0 means the clip is not configured. A clip the player already has is neither reloaded
        // nor recorded, so DoExitGroundRoom will not delete it.
        if ( iId == 0 || pPlayer.HaveThisAnimation(iId) )
            return;

        bool bIsSelfPlayer = pPlayer.IsControlPlayer();
        pPlayer.LoadPlayerAnim(iId, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);

        // Only the controlled player's new clips are recorded, each id once, for deletion on room
        // exit.
        if ( bIsSelfPlayer && !m_listExtraAnim.Contains(iId) )
            m_listExtraAnim.Add(iId);
    }

    /// <summary>
    /// Acts as an animation filter. It allows everything unless the player is the current model of
    /// a seated room record. A seated player may play only the seat's clips and relax lists, the
    /// fireworks clips under FireWorksArea status, or any clip under the four point statuses. For
    /// example, a seated player with another status asking for a dance clip gets false.
    /// </summary>
    public bool CanPlayTheAnim(string szAnimName, DancePlayer pPlayer)
    {
        if ( null == pPlayer )
            return true;

        GroundRoomPlayer pInfo = GetRoomPlayerInfo(pPlayer.CharId);
        if ( null == pInfo )
            return true;

        // A model that is not the record's current one for this char id is allowed everything.
        if ( pInfo.GetPlayer() != pPlayer )
            return true;

        SceneObjectInteractive pInteractive = pInfo.GetInteractiveEvent();
        if ( null == pInteractive )
            return true;

        if ( DancePlayer.IsAnimNameMatch(szAnimName, pInteractive.SitDownId, pPlayer) )
            return true;

        if ( DancePlayer.IsAnimNameMatch(szAnimName, pInteractive.SittingId, pPlayer) )
            return true;

        if ( DancePlayer.IsAnimNameMatch(szAnimName, pInteractive.StandUpId, pPlayer) )
            return true;

        if ( DancePlayer.IsAnimNameMatch(szAnimName, pInteractive.Double_1_SittingId, pPlayer) )
            return true;

        if ( DancePlayer.IsAnimNameMatch(szAnimName, pInteractive.Double_2_SitDownId, pPlayer) )
            return true;

        if ( DancePlayer.IsAnimNameMatch(szAnimName, pInteractive.Double_2_SittingId, pPlayer) )
            return true;

        if ( DancePlayer.IsAnimNameMatch(szAnimName, pInteractive.Double_2_StandUpId, pPlayer) )
            return true;

        if ( pInteractive.RelaxId != null && pInteractive.RelaxId.Length > 0 )
        {
            for ( int i = 0; i < pInteractive.RelaxId.Length; ++i )
            {
                if ( DancePlayer.IsAnimNameMatch(szAnimName, pInteractive.RelaxId[i], pPlayer) )
                    return true;
            }
        }

        if ( pInteractive.Double_1_RelaxId != null && pInteractive.Double_1_RelaxId.Length > 0 )
        {
            for ( int i = 0; i < pInteractive.Double_1_RelaxId.Length; ++i )
            {
                if ( DancePlayer.IsAnimNameMatch(szAnimName, pInteractive.Double_1_RelaxId[i], pPlayer) )
                    return true;
            }
        }

        if ( pInteractive.Double_2_RelaxId != null && pInteractive.Double_2_RelaxId.Length > 0 )
        {
            for ( int i = 0; i < pInteractive.Double_2_RelaxId.Length; ++i )
            {
                if ( DancePlayer.IsAnimNameMatch(szAnimName, pInteractive.Double_2_RelaxId[i], pPlayer) )
                    return true;
            }
        }

        // This check runs only while seated, because a null interactive event has already returned
        // true.
        if (pInfo.GetActionStatus() == GroundActionStatus.FireWorksArea)
        {
            FireworksCfg fws = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg.FireworksCfg;
            if (fws != null)
            {
                if (DancePlayer.IsAnimNameMatch(szAnimName, fws.FireworkLeftAnimID, pPlayer))
                    return true;

                if (DancePlayer.IsAnimNameMatch(szAnimName, fws.Firework2LeftAnimID, pPlayer))
                    return true;

                if (DancePlayer.IsAnimNameMatch(szAnimName, fws.FireworkRightAnimID, pPlayer))
                    return true;

                if (DancePlayer.IsAnimNameMatch(szAnimName, fws.Firework2RightAnimID, pPlayer))
                    return true;
            }
        }

        // Under these point statuses a seated player may play any clip name.
        if ( pInfo.GetActionStatus() == GroundActionStatus.CupPoint         ||
             pInfo.GetActionStatus() == GroundActionStatus.LevelPoint       ||
             pInfo.GetActionStatus() == GroundActionStatus.RichPoint        ||
             pInfo.GetActionStatus() == GroundActionStatus.PopularityPoint )
            return true;

        return false;
    }

    public void EnterGroundStage(string szPerAsset)
    {
        // Nothing happens if the stage id has no config. Otherwise szPerAsset is forwarded as the
        // pre-load asset with the default light map.
        StageCfg pCfg = DataLoader.GetInstance().GetStageCfg(m_iStageId);
        if ( null != pCfg )
        {
            ParamData pData;

            pData = new ParamData(new LoadStageParam(EStageType.GroundRoom, eTIME_ID.TIME_ID_SHUIDI));
            pData.szPreAsset = szPerAsset;

            StageMgr.Instance.EnterStage(m_iStageId, pCfg.DefaultLightMapId, pData);
        }
    }

    public void OpenGroundRoomUI(bool bForceOpen = false)
    {
        DynamicUI pDynUI = DynamicUI.GetInstance();

        bool bHaveCreate = pDynUI.IsUICreated(GUIDefines.UI_ASSET_ID.GroundRoomUI);
        // A forced open rebuilds an existing UI from scratch.
        if( bHaveCreate && bForceOpen)
        {
            pDynUI.DestroyUIAsset(GUIDefines.UI_ASSET_ID.GroundRoomUI);
            pDynUI.CreateUI(GUIDefines.UI_ASSET_ID.GroundRoomUI, GUIBase.EUIShowType.Main);
            return;
        }

        // An existing UI only fades in again, and only when its side bar is not hidden.
        if ( bHaveCreate )
        {
            GUIGroundRoom pUI = DynamicUI.GetInstance().GroundRoomUI;
            if ( null != pUI )
            {
                if (!pUI.GetIsHideSideBar())
                    pDynUI.GroundRoomUI.SendFadeInMessage();
            }
        }
        else
        {
            pDynUI.CreateUI(GUIDefines.UI_ASSET_ID.GroundRoomUI, GUIBase.EUIShowType.Main);
        }
    }
    
    private void Send_ExitRoomMsg()
    {
        CSExitRoomMsg msg = new CSExitRoomMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    
    /// <summary>
    /// The exit message is sent and local teardown runs at once, without waiting for any reply.
    /// </summary>
    public void ClickExitGroundRoom()
    {
        Send_ExitRoomMsg();
        DoExitGroundRoom();
    }

    public void DoExitGroundRoom()
    {
        // The hide type is saved before being reset to None and applied, so the preference
        // persists while the room is left with nothing hidden.
        ConfigDB.SaveDataInt( RRM_SAVEDATA.RRM_GroundRoom_HideType, (int)m_eHideType );

        m_eHideType = EHideType.None;
        ApplyPerformance();
        PlayerMove.GetInstance().EnableOrDisableMove(false, true, true );
        ClearRoom(false);

        ControlPlayer pCP = null;

        pCP = PlayerControl.GetInstance().ControlPlayer;
        if ( pCP != null )
        {
            // The recorded extra clips are deleted and the list emptied, so the next entry starts
            // recording afresh.
            for ( int i = 0; i < m_listExtraAnim.Count; ++i )
                pCP.DeletePlayerAnim(m_listExtraAnim[i]);

            m_listExtraAnim.Clear();

            pCP.DeleteGroundRoomAnim();
            pCP.PlayIdleAnimation();

            // Detaches the controlled player from any seat mount point it may still be parented
            // to.
            pCP.transform.parent = null;

            DeleteFollowArrow();
            m_isFollowing = false;

            PlayerEasyTouchEvent pMoveEvent = pCP.GetControlPlayerMoveEvent();
            if ( null != pMoveEvent )
                pMoveEvent.SetClickGroundEffectPrefab(null);
        }

        // The click effect object is destroyed and its particle asset released, and both fields
        // are reset so a later entry finds no leftover effect.
        if ( null != m_ClickEffectObj )
            Object.DestroyImmediate(m_ClickEffectObj);

        if ( !string.IsNullOrEmpty(m_ClickEffectAsset) )
            ParticleAssetMgr.DeleteAsset(m_ClickEffectAsset, true);

        m_ClickEffectObj = null;
        m_ClickEffectAsset = string.Empty;

        PlayerChat.Instance.ClearRoomMsg();
        DynamicUI.GetInstance().EnterGameMainScene();
    }

    public void SelfOpenWardrobe()
    {
        if ( m_SelfRoomInfo == null )
            return;

        // The record is flagged as changing avatar before the wardrobe message is sent; without a
        // self record, nothing is sent.
        m_SelfRoomInfo.isChangingAvt = true;

        MatchRoom.Instance.SendWardrobeOperMsg( (int)EHideMeshType.WardrobeEffect );
    }
}
