/*
 * Represents one room member in the ground room. It pairs the server member record with the
 * DancePlayer model that shows that member, and it keeps the area status and action status in step
 * with the record, firing Ground_UpdateState after each change. CreatePlayer needs a record set
 * first; it reuses the controlled model or builds a new one and hooks the aspect-loaded event,
 * which Clear unhooks. PlayRandomSpringAction and PlayFireworksAnim subtract Time.deltaTime on
 * each call, so their callers drive the hot-spring idle actions and the repeated fireworks
 * animations frame by frame. The SortBy methods return keys where 0 ranks ahead of 1.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Clear drops the model, the record and the interactive object, and unhooks the aspect event, so
/// the instance stops reacting to model loads.
/// </summary>
public class GroundRoomPlayer
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetMemberInfo(IxbeLix.RoomMemberInfo Info)
    {
        // The record is held by reference, and the status, sit-index and avatar-change setters
        // write back into it. Whoever else holds the same record sees those writes.
        m_MemInfo = Info;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetInteractiveEvent(SceneObjectInteractive pEvent)
    {
        // The fireworks code reads seat animation ids and posIndex from this object;
        // ResetPlayerAction drops it again.
        m_InteractiveEvent = pEvent;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCanHidePerformance(bool bCan)
    {
        // Has no effect for the controlled player, because CanHidePerformance checks IsSelf first.
        m_bCanHidePerformance = bCan;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetDist(float mDist)
    {
        // Only SortByDist reads this back; nothing here computes it.
        m_Dist = mDist;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IxbeLix.GroundPlayerStatus GetPlayerStatus()
    {
        return m_PlayerStatus;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IxbeLix.GroundActionStatus GetActionStatus()
    {
        return m_ActionStatus;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public long GetCharId()
    {
        // Returns 0 without a record, so IsSelf and the friend and lover sort keys then ask about
        // id 0.
        if (m_MemInfo == null || m_MemInfo.PlayerBaseInfo == null)
        {
            return 0;
        }

        return m_MemInfo.PlayerBaseInfo.CharId;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetPlayerName()
    {
        if (m_MemInfo == null || m_MemInfo.PlayerBaseInfo == null)
        {
            return string.Empty;
        }

        return m_MemInfo.PlayerBaseInfo.Name;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetPlayer()
    {
        return m_Player;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IxbeLix.RoomMemberInfo GetMemberInfo()
    {
        return m_MemInfo;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SceneObjectInteractive GetInteractiveEvent()
    {
        return m_InteractiveEvent;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CanHidePerformance()
    {
        return !IsSelf() && m_bCanHidePerformance;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetOtherRideCount()
    {
        // Without a record or partner list the count is 0 rather than an error.
        if (m_MemInfo == null || m_MemInfo.RidePartnerCharIds == null)
        {
            return 0;
        }

        return m_MemInfo.RidePartnerCharIds.Count;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetIsAddRoomPlayer(bool isAdd)
    {
        // OnPlayerAspectLoadOK sets this back to false once this member's model finishes loading.
        m_isAddRoomPlayer = isAdd;
    }

    public long doublePlayerActionTargetCharId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // isActionOfSelf reads this as the partner for the ActionPlayer status.
            return m_doublePlayerActionTargetCharId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_doublePlayerActionTargetCharId = value;
        }
    }

    public long chairDoublePlayerTargetCharId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // isActionOfSelf reads this as the partner for the SitObject status.
            return m_chairDoublePlayerTargetCharId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_chairDoublePlayerTargetCharId = value;
        }
    }

    public Vector3 savePos
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // SavePlayerInfo writes it and ResetPlayerAction moves the model back to it.
            return m_SavePos;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_SavePos = value;
        }
    }

    public bool isChangingAvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The flag lives on the record, so without one reads give false and writes are
            // dropped.
            return m_MemInfo == null ? false : m_MemInfo.IsChangingAvatar;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (m_MemInfo != null)
            {
                m_MemInfo.IsChangingAvatar = value;
            }
        }
    }

    public int springStateId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_springStateId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Setting 0, as ClearSpringStateAction does, clears only the current id and keeps
            // m_lastSpringStateId. Spring code that sees 0 then falls back to that last state.
            this.m_springStateId = value;

            // A positive id starts a fresh state: it stops the auto countdown, remembers the id
            // and schedules the first idle action.
            if (value > 0)
            {
                this.m_lastSpringStateId = value;
                m_isStartAutoToSpringState = false;
                m_autoToSpringStateTime = 0f;
                springActionInterval = 0f;
                // This is cleared here, and then SetPlaySpringActionNextTime turns it back on
                // through springActionInterval when the config gives a positive wait. With no
                // config entry, counting stays off.
                this.m_canSpringCount = false;
                SetPlaySpringActionNextTime();
            }
        }
    }

    public float springActionInterval
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Assigning also arms or disarms the countdown: for example, 4.2 arms it, and 0 both
            // zeroes the wait and stops PlayRandomSpringAction from counting.
            this.m_springActionInverval = value;
            this.m_canSpringCount = value > 0f;
        }
    }

    public GroundRoomPlayer fwPartner
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // ResetFireworksStateData resets this partner's fireworks state and then forgets it.
            m_fwPartner = value;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetSwimSuitToEquip()
    {
        // m_Player must already exist, because its PlayerSex is read below without a check.
        NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();

        if (newBaseCfg == null || newBaseCfg.GroundRoomCfg == null)
        {
            return;
        }

        if (newBaseCfg.GroundRoomCfg.SpringPlayerAvatarCfgs == null)
        {
            return;
        }

        SpringPlayerAvatarCfg springAvatarCfg = null;
        List<SpringPlayerAvatarCfg> springAvatarCfgList = newBaseCfg.GroundRoomCfg.SpringPlayerAvatarCfgs;
        BaseAvatar baseAvatar = null;

        // Only the first entry whose sex matches the model is applied. Its clothes, legs and shoes
        // ids are each used only when above 0 and found as a base avatar.
        for (int iChgAvatar = 0, iCount = springAvatarCfgList.Count; iChgAvatar < iCount; ++iChgAvatar)
        {
            springAvatarCfg = springAvatarCfgList[iChgAvatar];

            if (springAvatarCfg == null || springAvatarCfg.SpringPlayerSex != m_Player.PlayerSex)
            {
                continue;
            }

            if (springAvatarCfg.SpringPlayerClothesID > 0)
            {
                baseAvatar = DataLoader.GetInstance().GetBaseAvatar(springAvatarCfg.SpringPlayerClothesID);

                if (baseAvatar != null)
                {
                    m_Player.ChangeShowAvatar(baseAvatar.ePart, baseAvatar.nId, null, null);
                }
            }

            if (springAvatarCfg.SpringPlayerLegsID > 0)
            {
                baseAvatar = DataLoader.GetInstance().GetBaseAvatar(springAvatarCfg.SpringPlayerLegsID);

                if (baseAvatar != null)
                {
                    m_Player.ChangeShowAvatar(baseAvatar.ePart, baseAvatar.nId, null, null);
                }
            }

            if (springAvatarCfg.SpringPlayerShoesID > 0)
            {
                baseAvatar = DataLoader.GetInstance().GetBaseAvatar(springAvatarCfg.SpringPlayerShoesID);

                if (baseAvatar != null)
                {
                    m_Player.ChangeShowAvatar(baseAvatar.ePart, baseAvatar.nId, null, null);
                }
            }

            // Stops after the first matching entry, even if none of its three ids led to a change.
            break;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetPlayerStatus(IxbeLix.GroundPlayerStatus eStatus)
    {
        // The old status is read before it is overwritten, so the branch below can tell leaving
        // the hot spring from entering it. For example, HotSpring to DanceArea resets the spring
        // state, DanceArea to HotSpring only re-enables movement and refreshes the aspect, and
        // HotSpring to HotSpring does neither.
        bool bWasInHotSpring = m_PlayerStatus == IxbeLix.GroundPlayerStatus.HotSpring;
        m_PlayerStatus = eStatus;

        if (bWasInHotSpring)
        {
            if (eStatus != IxbeLix.GroundPlayerStatus.HotSpring)
            {
                // This also sets the action status to None, which fires its own event, and
                // restarts the auto countdown.
                ResetSpringStateAction();
                GroundRoom.GetInstance().EnableOrDisablePlayerMove(m_Player, true, true);
                PlayerControl.GetInstance().ChangePlayerAllAspect(m_Player);
            }
        }
        else if (eStatus == IxbeLix.GroundPlayerStatus.HotSpring)
        {
            GroundRoom.GetInstance().EnableOrDisablePlayerMove(m_Player, true, true);
            PlayerControl.GetInstance().ChangePlayerAllAspect(m_Player);
        }

        if (m_MemInfo != null)
        {
            // Without a record the status still changes locally, but nothing is written back and
            // no event fires.
            m_MemInfo.TargetGroundStatus = (byte)eStatus;
            EventMgr.Instance.FireEvent(EEventType.Ground_UpdateState, GetCharId());
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetActionStatus(IxbeLix.GroundActionStatus eStatus)
    {
        m_ActionStatus = eStatus;

        if (m_MemInfo != null)
        {
            // Stored as a byte on the record, the same way as the area status, and the event
            // carries this member's char id.
            m_MemInfo.ActionStatus = (byte)eStatus;
            EventMgr.Instance.FireEvent(EEventType.Ground_UpdateState, GetCharId());
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsSelf()
    {
        // Goes through GetCharId, so a member without a record is checked as id 0.
        return PlayerControl.GetInstance().IsControlPlayer(GetCharId());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsDoingAction()
    {
        // ActionInSpring does not count as an action, so the hot-spring idle loop and the
        // dance-area checks still run during it.
        return m_ActionStatus != IxbeLix.GroundActionStatus.None &&
               m_ActionStatus != IxbeLix.GroundActionStatus.ActionInSpring;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsDanceLeader()
    {
        // These four statuses may keep playing dance-area animations even though IsDoingAction is
        // true for them.
        return m_ActionStatus == IxbeLix.GroundActionStatus.RichPoint ||
               m_ActionStatus == IxbeLix.GroundActionStatus.PopularityPoint ||
               m_ActionStatus == IxbeLix.GroundActionStatus.CupPoint ||
               m_ActionStatus == IxbeLix.GroundActionStatus.LevelPoint;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsInDanceArea()
    {
        return IxbeLix.GroundPlayerStatus.DanceArea == m_PlayerStatus;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsInHotSpring()
    {
        return IxbeLix.GroundPlayerStatus.HotSpring == m_PlayerStatus;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsMoving()
    {
        if (null == m_Player)
        {
            return false;
        }

        // The touch-driven event of the controlled model is checked first. When it exists, its
        // answer is final even if a server move event is also attached.
        PlayerEasyTouchEvent easyTouchEvent = m_Player.GetControlPlayerMoveEvent();

        if (null != easyTouchEvent)
        {
            return easyTouchEvent.IsMoving();
        }

        PlayerMoveEvent moveEvent = m_Player.GetPlayerMoveEvent();

        if (null != moveEvent)
        {
            return moveEvent.IsMoving();
        }

        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StopMove(bool isPlayIdle)
    {
        if (null == m_Player)
        {
            return;
        }

        PlayerEasyTouchEvent easyTouchEvent = m_Player.GetControlPlayerMoveEvent();

        // Uses the same priority as IsMoving, so only one of the two movers is stopped.
        if (null != easyTouchEvent)
        {
            easyTouchEvent.StopMove(isPlayIdle);
            return;
        }

        PlayerMoveEvent moveEvent = m_Player.GetPlayerMoveEvent();

        if (null != moveEvent)
        {
            moveEvent.StopMove(isPlayIdle);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetSitIndex()
    {
        if (m_MemInfo == null)
        {
            return 0;
        }

        // The sit index is kept in the record's ObjParam and reads 0 without a record.
        return m_MemInfo.ObjParam;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetSitIndex(int index)
    {
        if (m_MemInfo != null)
        {
            m_MemInfo.ObjParam = index;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CreatePlayer()
    {
        // Both early returns come before RegisterEvent, so repeat calls never hook the aspect
        // event twice.
        if (m_MemInfo == null)
        {
            return;
        }

        if (null != m_Player)
        {
            return;
        }

        // Hooked before the model exists so that its first load is caught. The handler ignores
        // loads of other members' models.
        EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerAspect, OnPlayerAspectLoadOK);

        // The controlled player walks by its touches (kept on it between rooms, switched by
        // PlayerMove), the others by the server's moves.
        if (IsSelf())
        {
            m_Player = PlayerControl.GetInstance().ControlPlayer;
            PlayerMove.GetInstance().Init();
            // The component is added only when missing, because the controlled model keeps it
            // between rooms.
            if (null == m_Player.GetControlPlayerMoveEvent())
                m_Player.SetControlPlayerMoveEvent(m_Player.gameObject.AddComponent<PlayerEasyTouchEvent>());
        }
        else
        {
            m_Player = PlayerControl.GetInstance().CreateRoomPlayer(m_MemInfo);
            // Each newly created model gets its own server-driven move component.
            m_Player.SetPlayerMoveEvent(m_Player.gameObject.AddComponent<PlayerMoveEvent>());
        }

        // Needs PlayerBaseInfo on the record; the board colour is taken from its base fashion ids.
        m_Player.SetNameBoardColor(m_MemInfo.PlayerBaseInfo.BaseFashionIds);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnPlayerAspectLoadOK(object obj)
    {
        LoadingPlayerParam loadingParam = obj as LoadingPlayerParam;

        // The event fires for any loaded player, and only the model this instance holds gets past
        // this check.
        if (loadingParam == null || null == loadingParam.CreatedPlayer || loadingParam.CreatedPlayer != m_Player)
        {
            return;
        }

        // The model is ready, so this member no longer counts as a pending add.
        m_isAddRoomPlayer = false;

        bool bIsShowPerformance = true;
        bool bIsMainRoleAndOwnerRoom = true;
        // Both flags start as true and keep that value unless GetPerformanceType overwrites them.
        // Only the second one is used here.
        GroundRoom.GetInstance().GetPerformanceType(ref bIsShowPerformance, ref bIsMainRoleAndOwnerRoom);

        if (GetPlayer() != null)
        {
            GetPlayer().ActiveAttachAndParticle(bIsMainRoleAndOwnerRoom);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayDanceAreaAnimation(int iAnimId)
    {
        if (iAnimId == 0)
        {
            return;
        }

        if (null == m_Player)
        {
            return;
        }

        if (IsInDanceArea() == false)
        {
            return;
        }

        // Members busy with an action are skipped unless the action is one of the leader statuses.
        if (IsDoingAction() && IsDanceLeader() == false)
        {
            return;
        }

        if (IsMoving())
        {
            return;
        }

        // Two clips stay loaded, the current one and the previous one, and the clip from two calls
        // back is deleted. With calls for 10, 20 and 30: after 10, last=0 and cur=10; after 20,
        // last=10 and cur=20; on 30, clip 10 is neither 20 nor 30, so it is deleted, leaving
        // last=20 and cur=30.
        if (m_iLastAnimId != 0 && m_iLastAnimId != m_iDanceAreaAnimId && m_iLastAnimId != iAnimId)
        {
            m_Player.DeletePlayerAnim(m_iLastAnimId);
        }

        m_iLastAnimId = m_iDanceAreaAnimId;
        m_iDanceAreaAnimId = iAnimId;

        // A missing clip is loaded on demand and then played in the same call with the body-layer
        // cross-fade.
        if (m_Player.HaveThisAnimation(iAnimId) == false)
        {
            m_Player.LoadPlayerAnim(iAnimId, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
        }

        m_Player.PlayAnimation(iAnimId, m_Player.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY),
            null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayDanceAreaAnimTime(int iAnimId, float fStartTime)
    {
        if (iAnimId == 0)
        {
            return;
        }

        if (null == m_Player || !IsInDanceArea())
        {
            return;
        }

        if (IsDoingAction() && IsDanceLeader() == false)
        {
            return;
        }

        if (IsMoving())
        {
            return;
        }

        // For a repeat of the current clip, it restarts only when the clip is loaded and not
        // already playing, and then jumps to fStartTime without any reload.
        if (m_iDanceAreaAnimId == iAnimId)
        {
            if (m_Player.IsPlayingAnim(iAnimId) || !m_Player.HaveThisAnimation(iAnimId))
            {
                return;
            }

            m_Player.PlayAnimation(iAnimId, m_Player.GetIdleAnimation(),
                m_Player.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
            m_Player.SetAnimationTime(iAnimId, fStartTime);
            return;
        }

        // A different clip replaces both tracked ones, so only the new clip stays loaded and there
        // is no previous clip afterwards.
        if (m_iDanceAreaAnimId != 0)
        {
            m_Player.DeletePlayerAnim(m_iDanceAreaAnimId);
        }

        if (m_iLastAnimId != 0)
        {
            m_Player.DeletePlayerAnim(m_iLastAnimId);
        }

        m_iLastAnimId = 0;
        m_iDanceAreaAnimId = iAnimId;

        // When the clip has to be loaded, this call only loads it and nothing plays. A later call
        // with the same id reaches the branch above and starts it at its start time.
        if (!m_Player.HaveThisAnimation(iAnimId))
        {
            m_Player.LoadPlayerAnim(iAnimId, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
            return;
        }

        m_Player.PlayAnimation(iAnimId, m_Player.GetIdleAnimation(),
            m_Player.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
        m_Player.SetAnimationTime(iAnimId, fStartTime);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayRandomSpringAction()
    {
        if (IsMoving())
        {
            return;
        }

        if (IsDoingAction())
        {
            return;
        }

        // When nothing is pending, counting is off and no state is chosen, a countdown to the
        // default state begins.
        if (!m_isStartAutoToSpringState && !m_canSpringCount && springStateId == 0)
        {
            StartAutoToSpringState();
        }

        // A state id of 0 falls back to the last positive id, which is 0 if none was ever set.
        int curSpringStateId = springStateId != 0 ? springStateId : m_lastSpringStateId;

        // For example, a SpringIdleActionDefaultTime of 3000 gives 3 seconds. The state change
        // happens on the first call after the countdown has reached zero or below.
        if (m_isStartAutoToSpringState)
        {
            if (m_autoToSpringStateTime > 0f)
            {
                m_autoToSpringStateTime -= Time.deltaTime;
            }
            else
            {
                m_isStartAutoToSpringState = false;
                m_autoToSpringStateTime = 0f;

                if (m_Player != null)
                {
                    GroundRoom.GetInstance().ChangeSpringState(m_Player.CharId, curSpringStateId, false);
                    SetPlaySpringActionNextTime();
                    // Forced on even when SetPlaySpringActionNextTime found no config, so the
                    // cooldown check below may pass at once.
                    m_canSpringCount = true;
                }
            }
        }

        if (!m_canSpringCount)
        {
            return;
        }

        // The wait comes from SetPlaySpringActionNextTime in seconds and drops by the frame time
        // on each call.
        if (m_springActionInverval > 0f) // 冷却
        {
            m_springActionInverval -= Time.deltaTime;
            return;
        }

        // Disarmed before playing, and RandomSpringActionFinishCall sets a new interval once the
        // action ends, which re-arms counting.
        m_canSpringCount = false;
        SpringIdleAction springStateData = DataLoader.GetInstance().GetSpringActionConf(curSpringStateId);

        if (m_Player == null || springStateData == null || springStateData.ActionList == null)
        {
            return;
        }

        // The integer Random.Range excludes its upper bound, so any index from 0 to Count-1 can be
        // picked.
        int randomActionId = springStateData.ActionList[UnityEngine.Random.Range(0, springStateData.ActionList.Count)];

        // Queue: the random action, which carries the finish callback, followed by the state's
        // idle action.
        List<DancePlayer.AnimPlayInfo> animPlayInfos = new List<DancePlayer.AnimPlayInfo>();
        DancePlayer.AnimPlayInfo springAnimInfo = new DancePlayer.AnimPlayInfo();
        springAnimInfo.iAnimId = randomActionId;
        springAnimInfo.FinishCall = RandomSpringActionFinishCall;
        animPlayInfos.Add(springAnimInfo);
        animPlayInfos.Add(new DancePlayer.AnimPlayInfo(springStateData.IdleActionId));

        if (!m_Player.HaveThisAnimation(springStateData.IdleActionId))
        {
            m_Player.LoadPlayerAnim(springStateData.IdleActionId, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
        }

        // When the random clip has to be loaded, it plays alone without the callback or the idle
        // follow-up, so the next wait is scheduled here directly.
        if (!m_Player.HaveThisAnimation(randomActionId))
        {
            m_Player.LoadPlayerAnim(randomActionId, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
            m_Player.PlayAnimation(randomActionId, m_Player.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
            SetPlaySpringActionNextTime();
            return;
        }

        m_Player.PlayAnimation(animPlayInfos);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RandomSpringActionFinishCall(DancePlayer pPlayer, bool bPlayBreak)
    {
        // Called when the random action ends; bPlayBreak is not read, so a broken action also
        // schedules the next one.
        if (null == pPlayer)
        {
            return;
        }

        SetPlaySpringActionNextTime();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetPlaySpringActionNextTime()
    {
        int actionId = springStateId != 0 ? springStateId : m_lastSpringStateId;
        SpringIdleAction springActionCfg = DataLoader.GetInstance().GetSpringActionConf(actionId);

        if (springActionCfg != null)
        {
            // MinTime and MaxTime are scaled by 0.001, so 5000 and 10000 give a random wait
            // between 5 and 10 seconds. Assigning through the property arms counting when the
            // result is above 0.
            springActionInterval =
                UnityEngine.Random.Range(springActionCfg.MinTime * 0.001f, springActionCfg.MaxTime * 0.001f);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetSpringStateAction()
    {
        // Order matters: clearing first zeroes the state id, SetActionStatus reports None, and the
        // countdown then leads back to m_lastSpringStateId.
        ClearSpringStateAction();
        SetActionStatus(IxbeLix.GroundActionStatus.None);
        StartAutoToSpringState();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearSpringStateAction()
    {
        // Assigning 0 through the property already turns counting off; the next line repeats it
        // directly.
        springActionInterval = 0f;
        m_canSpringCount = false;
        springStateId = 0;
        m_isStartAutoToSpringState = false;
        m_autoToSpringStateTime = 0f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void StartAutoToSpringState()
    {
        NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();

        if (newBaseCfg != null && newBaseCfg.GroundRoomCfg != null)
        {
            // Milliseconds become seconds. Without config the time keeps its current value, which
            // after ClearSpringStateAction is 0, so the countdown ends on the next call.
            m_autoToSpringStateTime = newBaseCfg.GroundRoomCfg.SpringIdleActionDefaultTime * 0.001f;
        }

        m_isStartAutoToSpringState = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetAndPlayFireworksAnim(bool isDoublePlayer, int fireworksType)
    {
        // Needs both the model and the interactive object, whose seat data picks the animations.
        if (m_Player == null)
        {
            return;
        }

        if (m_InteractiveEvent == null)
        {
            return;
        }

        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();

        if (baseCfg == null || baseCfg.GroundRoomCfg == null || baseCfg.GroundRoomCfg.FireworksCfg == null)
        {
            return;
        }

        FireworksCfg fwConfig = baseCfg.GroundRoomCfg.FireworksCfg;
        m_fwAnimCount = 0;
        m_fwAnimTotalCount = 0;

        // Types 1 to 5 choose how many plays happen. Any other value leaves the total at 0, so
        // FireworksAnimFinishCall stops after the first play (count 1 is at least 0).
        switch (fireworksType)
        {
            case 1:
                m_fwAnimTotalCount = fwConfig.Firework1AnimCount;
                break;
            case 2:
                m_fwAnimTotalCount = fwConfig.Firework2AnimCount;
                break;
            case 3:
                m_fwAnimTotalCount = fwConfig.Firework3AnimCount;
                break;
            case 4:
                m_fwAnimTotalCount = fwConfig.Firework4AnimCount;
                break;
            case 5:
                m_fwAnimTotalCount = fwConfig.Firework5AnimCount;
                break;
        }

        m_fwAnimId = 0;
        m_defaultAnimId = m_InteractiveEvent.SittingId;
        // An odd posIndex means the left side: for example, 3 picks the left animations and 4
        // picks the right ones.
        bool isLeftDir = m_InteractiveEvent.posIndex % 2 != 0;

        // Double seats use the Firework2 ids and a sitting pose per seat side. A single seat keeps
        // the object's SittingId as the pose to return to.
        if (isDoublePlayer)
        {
            m_fwAnimId = isLeftDir ? fwConfig.Firework2LeftAnimID : fwConfig.Firework2RightAnimID;

            m_defaultAnimId =
                isLeftDir ? m_InteractiveEvent.Double_1_SittingId : m_InteractiveEvent.Double_2_SittingId;
        }
        else
        {
            m_fwAnimId = isLeftDir ? fwConfig.FireworkLeftAnimID : fwConfig.FireworkRightAnimID;
        }

        // The configured interval is divided by 1000 and then counted down against frame seconds.
        m_fwAnimInterval = fwConfig.FireworkAnimInterval / 1000;

        // The first play also waits a full interval. The call below only starts the countdown
        // unless the interval is 0 or less, in which case it plays now.
        m_fwAnimTime = m_fwAnimInterval;
        m_canPlayFWAnim = true;
        PlayFireworksAnim();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayFireworksAnim()
    {
        if (!m_canPlayFWAnim || null == m_Player)
        {
            return;
        }

        if (m_fwAnimTime > 0f)
        {
            m_fwAnimTime -= Time.deltaTime;
            return;
        }

        // Disarmed until the finish callback runs, and the count includes this play.
        m_canPlayFWAnim = false;
        m_fwAnimCount++;

        if (!m_Player.HaveThisAnimation(m_fwAnimId))
        {
            m_Player.LoadPlayerAnim(m_fwAnimId, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
        }

        m_Player.PlayAnimation(m_fwAnimId, m_Player.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY),
            FireworksAnimFinishCall);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FireworksAnimFinishCall(DancePlayer pPlayer, bool bPlayBreak)
    {
        if (null == m_Player)
        {
            return;
        }

        // If the member has left the fireworks action, there is neither a return to the seat pose
        // nor another play.
        if (GetActionStatus() != IxbeLix.GroundActionStatus.FireWorksArea)
        {
            return;
        }

        if (m_defaultAnimId != 0)
        {
            m_Player.PlayAnimation(m_defaultAnimId,
                m_Player.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
        }

        // With a total of 3, plays 1 to 3 happen; after the third, the count is 3, so the member
        // only returns to the seat pose.
        if (m_fwAnimCount >= m_fwAnimTotalCount)
        {
            return;
        }

        // Re-armed with a full interval before the next play.
        m_fwAnimTime = m_fwAnimInterval;
        m_canPlayFWAnim = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ResetFireworksStateData()
    {
        m_canPlayFWAnim = false;
        m_fwAnimInterval = 0f;
        m_fwAnimTime = 0f;
        m_fwAnimId = 0;
        m_defaultAnimId = 0;
        m_fwAnimTotalCount = 0;
        m_fwAnimCount = 0;

        // The partner is reset only one level deep, because ResetFWPartnerStateData leaves its own
        // m_fwPartner alone, so two partners pointing at each other do not recurse.
        if (m_fwPartner != null)
        {
            m_fwPartner.ResetFWPartnerStateData();
            m_fwPartner = null;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ResetFWPartnerStateData()
    {
        // The partner returns to its seat pose only while it is still in the fireworks action.
        // m_defaultAnimId is kept, unlike in ResetFireworksStateData.
        if (GetActionStatus() != IxbeLix.GroundActionStatus.FireWorksArea)
        {
            return;
        }

        if (m_Player != null)
        {
            m_Player.PlayAnimation(m_defaultAnimId,
                m_Player.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
        }

        m_canPlayFWAnim = false;
        m_fwAnimInterval = 0f;
        m_fwAnimTime = 0f;
        m_fwAnimId = 0;
        m_fwAnimTotalCount = 0;
        m_fwAnimCount = 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear(bool bDeletePlayer)
    {
        // Runs while m_Player is still set, so leaving the hot spring re-enables movement for this
        // model before the references are dropped.
        SetPlayerStatus(IxbeLix.GroundPlayerStatus.Free);
        SetActionStatus(IxbeLix.GroundActionStatus.None);
        // Copied first because ResetFireworksStateData zeroes m_fwAnimId.
        int fwAnimId = m_fwAnimId;
        ResetFireworksStateData();
        ResetSpringStateAction();
        ResetAvatarAtQuitFingerGuess();

        if (null != m_Player)
        {
            if (fwAnimId != 0)
            {
                m_Player.DeletePlayerAnim(fwAnimId);
            }

            // The controlled model is kept between rooms, so only its dance clips are dropped and
            // its mesh rotation is reset. Other members' models are destroyed only when
            // bDeletePlayer is true.
            if (PlayerControl.GetInstance().IsControlPlayer(m_Player.CharId))
            {
                if (m_iDanceAreaAnimId != 0)
                {
                    m_Player.DeletePlayerAnim(m_iDanceAreaAnimId);
                }

                // Skips the previous clip when it equals the current one, so the same clip is not
                // deleted twice.
                if (m_iLastAnimId != 0 && m_iLastAnimId != m_iDanceAreaAnimId)
                {
                    m_Player.DeletePlayerAnim(m_iLastAnimId);
                }

                m_iDanceAreaAnimId = 0;
                m_iLastAnimId = 0;
                m_Player.PlayerMeshTrans.localRotation = Quaternion.identity;
            }
            else if (bDeletePlayer)
            {
                PlayerControl.GetInstance().DeletePlayerObject(m_Player);
            }
        }

        // These references are dropped in every case, so without bDeletePlayer another member's
        // model stays in the scene but is no longer tracked here.
        m_Player = null;
        m_MemInfo = null;
        m_InteractiveEvent = null;
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePlayerAspect, OnPlayerAspectLoadOK);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SavePlayerInfo()
    {
        if (null == m_Player)
        {
            return;
        }

        // Lets ResetPlayerAction restore the saved transform only once per save.
        m_bDoSave = true;
        Transform playerTrans = m_Player.transform;
        savePos = playerTrans.position;
        m_SaveRot = playerTrans.rotation;
        m_SaveScale = playerTrans.localScale;

        if (m_Player.PlayerMeshTrans != null)
        {
            m_SaveMeshRot = m_Player.PlayerMeshTrans.localRotation;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetPlayerAction(bool bResetActionState = true)
    {
        // Status None is reported even when there is no model.
        if (bResetActionState)
        {
            SetActionStatus(IxbeLix.GroundActionStatus.None);
        }

        if (null == m_Player)
        {
            return;
        }

        if (m_bDoSave)
        {
            m_bDoSave = false;

            Transform playerTrans = m_Player.transform;

            // Detached before restoring, so position and rotation are set in world space and the
            // saved local scale applies with no parent.
            playerTrans.parent = null;
            playerTrans.position = savePos;
            playerTrans.rotation = m_SaveRot;
            playerTrans.localScale = m_SaveScale;

            if (m_Player.PlayerMeshTrans != null)
            {
                m_Player.PlayerMeshTrans.localRotation = m_SaveMeshRot;
            }
        }

        // Dropped even when nothing was saved.
        m_InteractiveEvent = null;

        m_Player.PlayIdleAnimation();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetAvatarAtQuitFingerGuess()
    {
        if (m_Player == null)
        {
            return;
        }

        // Only the first entry's body part is taken off.
        List<int> AvatarChangePutOn = m_Player.GetAvatarChangePutOn();

        if (AvatarChangePutOn == null || AvatarChangePutOn.Count <= 0)
        {
            return;
        }

        BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(AvatarChangePutOn[0]);

        if (baseAvatar == null)
        {
            return;
        }

        PlayerControl.GetInstance().TakeOffAvatar(m_Player, baseAvatar.Part);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CheckToNextBeatWhenBreak()
    {
        if (null == m_Player)
        {
            return;
        }

        if (m_PlayerStatus != IxbeLix.GroundPlayerStatus.DanceArea)
        {
            return;
        }

        // The dance area's reference model sets which dance animation is playing and where it is.
        // This member is synced to its clip, speed and time.
        DancePlayer nudeBipPlayer = GroundRoom.GetInstance().GetDanceAreaNudeBipPlayer();

        if (null == nudeBipPlayer || null == nudeBipPlayer.PlayerAnimation)
        {
            return;
        }

        int curPlayingDanceAnimId = nudeBipPlayer.GetCurPlayingDanceAnimId();
        // Leaders may resync during their action, while other members may resync only with no
        // action.
        bool bLeaderOrCanPlay = IsDanceLeader() || !IsDoingAction();

        if (IsMoving())
        {
            return;
        }

        // A member already playing the reference clip is left alone, so only a dancer that broke
        // off gets restarted.
        if (bLeaderOrCanPlay == false || m_Player.IsPlayingAnim(curPlayingDanceAnimId))
        {
            return;
        }

        ANIM_TAB_TYPE animTabType = m_Player.GetAnimTabType();
        // The name is looked up with this model's tab type and then used to find the state on the
        // reference model's Animation.
        string animName = DataLoader.GetInstance().GetAnimName(animTabType, curPlayingDanceAnimId);

        if (string.IsNullOrEmpty(animName))
        {
            return;
        }

        AnimationState aniState = nudeBipPlayer.PlayerAnimation[animName];

        if (null == aniState)
        {
            return;
        }

        // The body layer is stopped and the mesh is turned to DanceDir before the clip restarts at
        // the reference speed and time.
        m_Player.StopPlayAnimation(DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
        DancerRotateToFoward();
        m_Player.PlayAnimation(curPlayingDanceAnimId, aniState.speed, 0f, animTabType, null, true);
        m_Player.SetAnimationTime(curPlayingDanceAnimId, aniState.time);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DancerRotateToFoward()
    {
        if (null == m_Player)
        {
            return;
        }

        // Only a direct child named Mesh is turned, and its world rotation becomes DanceDir (60
        // degrees about the vertical axis).
        Transform playerMesh = m_Player.transform.FindChild("Mesh");

        if (null != playerMesh)
        {
            playerMesh.rotation = Quaternion.Euler(DanceDir);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int SortByIsSelf()
    {
        // The controlled player sorts ahead of everyone else.
        if (IsSelf())
        {
            return 0;
        }

        return 1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int SortBySimpleMesh()
    {
        // return 0 代表执行顺序靠前
        DancePlayer player = GetPlayer();

        // Members without a model or showing the simple mesh sort after those showing the full
        // model.
        if (null == player)
        {
            return 1;
        }

        if (player.IsShowingSimpleMesh())
        {
            return 1;
        }

        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int SortByAct()
    {
        // Members paired in an action with the controlled player, or the controlled player itself,
        // sort first.
        if (isActionOfSelf())
        {
            return 0;
        }

        return 1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    bool isActionOfSelf()
    {
        // Each paired action takes the partner id from a different place: the two properties above
        // for ActionPlayer and SitObject, and the record for FingerGuess.
        if (m_ActionStatus == IxbeLix.GroundActionStatus.ActionPlayer)
        {
            return IsSelf() || PlayerControl.GetInstance().IsControlPlayer(m_doublePlayerActionTargetCharId);
        }

        if (m_ActionStatus == IxbeLix.GroundActionStatus.SitObject)
        {
            return IsSelf() || PlayerControl.GetInstance().IsControlPlayer(m_chairDoublePlayerTargetCharId);
        }

        if (m_ActionStatus == IxbeLix.GroundActionStatus.FingerGuess)
        {
            return IsSelf() || PlayerControl.GetInstance().IsControlPlayer(m_MemInfo.GroundActionTargetCharId);
        }

        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int SortByLover()
    {
        // Lovers sort first, looked up by this member's char id.
        if (LoverLogicMain.Instance.IsLover(GetCharId()))
        {
            return 0;
        }

        return 1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int SortByCloseFriend()
    {
        // Close friends sort first.
        if (CloseFriendLogicMain.Instance.HaveThisCloseFriend(GetCharId()))
        {
            return 0;
        }

        return 1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int SortByFriend()
    {
        // Friends sort first.
        if (FriendLogicMain.Instance.HaveThisFriend(GetCharId()))
        {
            return 0;
        }

        return 1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public float SortByDist()
    {
        // A smaller distance gives a smaller key.
        return m_Dist;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public long SortByCharId()
    {
        // Returns 0 for a member without a record.
        return GetCharId();
    }

    private IxbeLix.RoomMemberInfo m_MemInfo = null;
    private DancePlayer m_Player = null;
    /// <summary>
    /// Changed only through SetPlayerStatus, so entering and leaving the hot spring always goes
    /// through its transition handling.
    /// </summary>
    private IxbeLix.GroundPlayerStatus m_PlayerStatus;
    private IxbeLix.GroundActionStatus m_ActionStatus;

    private int m_iDanceAreaAnimId = 0; // 正在播放的舞曲动作
    private int m_iLastAnimId = 0; // 上一个舞曲动作
    private bool m_bCanHidePerformance = false;
    /// <summary>
    /// Set by SavePlayerInfo and cleared by the first ResetPlayerAction that restores the saved
    /// transform.
    /// </summary>
    private bool m_bDoSave = false;
    private Vector3 m_SavePos = new Vector3();
    private Vector3 m_SaveScale = new Vector3();
    private Quaternion m_SaveRot = new Quaternion();
    private Quaternion m_SaveMeshRot = new Quaternion();
    private SceneObjectInteractive m_InteractiveEvent = null;
    /// <summary>
    /// True while counting down to the automatic spring state change, with m_autoToSpringStateTime
    /// as the seconds left.
    /// </summary>
    bool m_isStartAutoToSpringState = false;
    float m_autoToSpringStateTime = 0.0f;
    int m_springStateId = 0;
    /// <summary>
    /// The last positive spring state id, which the spring code uses whenever the current id is 0.
    /// </summary>
    int m_lastSpringStateId = 0;
    float m_springActionInverval = 0.0f;
    /// <summary>
    /// Allows the idle-action cooldown to run; the springActionInterval setter and the spring flow
    /// turn it on and off.
    /// </summary>
    bool m_canSpringCount = false;
    bool m_hasChangedSwimSuit = false;
    bool m_isAddRoomPlayer = false;

    /// <summary>
    /// While true, PlayFireworksAnim counts m_fwAnimTime down and plays m_fwAnimId when it runs
    /// out.
    /// </summary>
    bool m_canPlayFWAnim = false;
    float m_fwAnimInterval = 0.0f;
    float m_fwAnimTime = 0.0f;
    int m_fwAnimId = 0;
    /// <summary>
    /// The seat pose the member returns to after each fireworks play.
    /// </summary>
    int m_defaultAnimId = 0;
    int m_fwAnimTotalCount = 0;
    int m_fwAnimCount = 0;
    GroundRoomPlayer m_fwPartner = null;

    /// <summary>
    /// Static and shared by every member, so changing it turns all dancers that
    /// DancerRotateToFoward rotates.
    /// </summary>
    public static Vector3 DanceDir = new Vector3(0.0f, 60.0f, 0.0f);
    private float m_Dist = 0.0f; // 与自己的距离
    long m_doublePlayerActionTargetCharId = 0; // 告白、偷亲 对象id
    long m_chairDoublePlayerTargetCharId = 0; // 双人就坐 对象id
}
