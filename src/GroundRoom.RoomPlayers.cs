/*
 * Keeps track of the players in a ground room. It finds them by character id, GameObject or
 * interactive event, adds and removes them, and places their avatars from member info. It also
 * swaps outfits in the hot spring, turns movement control on and off, and runs a frame update that
 * switches avatars between the full and simple mesh for performance. AddRoomPlayer creates a
 * GroundRoomPlayer, appends it to m_listRoomPlayer and positions it through PlacePlayer, while
 * RemoveRoomPlayer tears an entry down. The lookups that scan m_listRoomPlayer return the first
 * match or null. Update can re-sort m_listRoomPlayer with SortByShowRule, so list indices are not
 * stable from frame to frame.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class GroundRoom
{
    #region Method
    [MethodImpl(MethodImplOptions.NoInlining)]
    public IxbeLix.RoomMemberInfo GetRoomMemberInfo(long iCharId)
    {
        // A missing entry gives null; otherwise the entry's own member info is returned as it is.
        GroundRoomPlayer info = GetRoomPlayerInfo(iCharId);
        if (null != info)
        {
            return info.GetMemberInfo();
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetRoomPlayer(long iCharId)
    {
        // An entry can exist before its avatar is created (PlacePlayer creates it on demand), so a
        // found entry may still give null here.
        GroundRoomPlayer info = GetRoomPlayerInfo(iCharId);
        if (null != info)
        {
            return info.GetPlayer();
        }

        return null;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetRoomPlayer(UnityEngine.GameObject PlayerObj)
    {
        // Linear scan that compares each avatar's GameObject by reference; entries without an
        // avatar are skipped and the first match wins.
        for (int iter = 0, iterEnd = m_listRoomPlayer.Count; iter < iterEnd; ++iter)
        {
            GroundRoomPlayer roomPlayer = m_listRoomPlayer[iter];
            if (null != roomPlayer.GetPlayer() && roomPlayer.GetPlayer().gameObject == PlayerObj)
            {
                return roomPlayer.GetPlayer();
            }
        }

        return null;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GroundRoomPlayer GetRoomPlayerByObj(UnityEngine.GameObject PlayerObj)
    {
        // Same scan as GetRoomPlayer(GameObject), but it returns the room entry so the caller gets
        // the room-side state as well as the avatar.
        for (int iter = 0, iterEnd = m_listRoomPlayer.Count; iter < iterEnd; ++iter)
        {
            GroundRoomPlayer roomPlayer = m_listRoomPlayer[iter];
            if (null != roomPlayer.GetPlayer() && roomPlayer.GetPlayer().gameObject == PlayerObj)
            {
                return roomPlayer;
            }
        }

        return null;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GroundRoomPlayer GetRoomPlayerInfoFromEvent(SceneObjectInteractive pEvent)
    {
        // Without this check a null event would match the first entry whose interactive event is
        // also null.
        if (null == pEvent)
        {
            return null;
        }

        for (int iter = 0, iterEnd = m_listRoomPlayer.Count; iter < iterEnd; ++iter)
        {
            GroundRoomPlayer pInfo = m_listRoomPlayer[iter];
            if (pInfo.GetInteractiveEvent() == pEvent)
            {
                return pInfo;
            }
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetSelectedPlayerName()
    {
        // Zero means nothing is selected; ClickPlayerByCharId stores a nonzero id once that id has
        // an avatar.
        if (0 == m_iSelectedCharId)
        {
            return string.Empty;
        }

        // RemoveRoomPlayer does not reset m_iSelectedCharId, so the id can outlive its player; the
        // lookup then fails and an empty name is returned.
        DancePlayer pSelectedPlayer = GetRoomPlayer(m_iSelectedCharId);

        if (null == pSelectedPlayer)
        {
            return string.Empty;
        }

        return pSelectedPlayer.PlayerName;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public AvatarEquip[] CheckAndChangeSwimSuit(DancePlayer player, AvatarEquip[] Equips)
    {
        // Null inputs come back unchanged, so callers can always use the return value in place of
        // the array they passed.
        if (null == player)
        {
            return Equips;
        }

        if (null == Equips)
        {
            return Equips;
        }

        GroundRoomPlayer roomPlayerInfo = GetRoomPlayerInfo(player.CharId);
        // The swap needs all three: the room is active, the character has an entry, and that entry
        // reports being in the hot spring.
        if (IsInGroundRoom() && null != roomPlayerInfo && roomPlayerInfo.IsInHotSpring())
        {
            DancePlayer roomPlayer = roomPlayerInfo.GetPlayer();
            // Only the entry's own avatar object is dressed; a different DancePlayer with the same
            // CharId keeps its equipment, while an entry with no avatar yet does not block the
            // swap.
            if (roomPlayer != null && player != roomPlayer)
            {
                return Equips;
            }

            // The result is a new array built from new AvatarEquip objects, so SetSwimSuitToEquip
            // never writes into the caller's entries; the field holds the most recent swapped set.
            m_swimSuitEquips = AvatarEquip.CreateInstance(Equips.Length);
            for (int iter = 0, iterEnd = Equips.Length; iter < iterEnd; ++iter)
            {
                var equip = Equips[iter];
                if (null == equip)
                {
                    continue;
                }

                // Each call fills a new array whose slots all start empty, so a slot whose source
                // entry is null stays empty and an array returned earlier is left as it was.
                m_swimSuitEquips[iter] = new AvatarEquip(equip.nAvatarID, equip.colorDiyData, equip.evolutionData);
            }

            // The player's sex selects which spring outfit row is applied to the copy.
            SetSwimSuitToEquip(m_swimSuitEquips, player.PlayerSex);

            return m_swimSuitEquips;
        }

        return Equips;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void SetSwimSuitToEquip(AvatarEquip[] Equips, byte PlayerSex)
    {
        NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        // If the config, its ground room section or the spring list is missing, the equipment is
        // left as copied.
        if (null != newBaseCfg && null != newBaseCfg.GroundRoomCfg && newBaseCfg.GroundRoomCfg.SpringPlayerAvatarCfgs != null)
        {
            List<SpringPlayerAvatarCfg> springPlayerCfgs = newBaseCfg.GroundRoomCfg.SpringPlayerAvatarCfgs;

            SpringPlayerAvatarCfg cfg = null;

            // The first row whose SpringPlayerSex matches is used and the break ignores any later
            // rows with the same sex; with no match nothing changes.
            for (int iter = 0, iterEnd = springPlayerCfgs.Count; iter < iterEnd; ++iter)
            {
                cfg = springPlayerCfgs[iter];
                if (null != cfg && cfg.SpringPlayerSex == PlayerSex)
                {
                    //泳衣ID
                    Equips[4].colorDiyData = null;
                    // Slots are written by fixed index, so the array needs at least nine entries
                    // and objects in slots 4, 6, 7 and 8. The colour data is cleared along with
                    // each ID so data from the replaced item does not carry over.
                    Equips[4].nAvatarID = cfg.SpringPlayerClothesID;
                    //泳裤ID
                    Equips[6].colorDiyData = null;
                    Equips[6].nAvatarID = cfg.SpringPlayerLegsID;
                    //鞋子ID
                    Equips[8].colorDiyData = null;
                    Equips[8].nAvatarID = cfg.SpringPlayerShoesID;
                    //眼睛ID
                    Equips[7].nAvatarID = 0;
                    Equips[7].colorDiyData = null;
                    break;
                }
            }

        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsActionUnlock(int actionId)
    {
        // An action counts as unlocked only when the dictionary exists, contains the id and maps
        // it to true; a null dictionary or missing key means locked.
        return m_actionLockDic != null && m_actionLockDic.ContainsKey(actionId) && m_actionLockDic[actionId];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ClickPlayerByCharId(long iCharId)
    {
        // The selection changes only for an id that has an avatar; otherwise the previous
        // selection stays and false is returned.
        if (null != GetRoomPlayer(iCharId))
        {
            m_iSelectedCharId = iCharId;
            return true;
        }

        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void RemoveRoomPlayer(long iCharId)
    {
        // Teardown order: the follow arrow goes if this avatar is the follow target, then ride
        // links, then Ground_DelPlayer fires while the entry is still in the list and lookups
        // still find it, then Clear, the dance-area check and finally removal from the list.
        GroundRoomPlayer info = GetRoomPlayerInfo(iCharId);
        if (null != info)
        {
            if (null != m_followTargetPlayer && info.GetPlayer() == m_followTargetPlayer)
            {
                RemoveFollowArrow();
            }

            RemoveMultiRide(info);
            EventMgr.Instance.FireEvent(EEventType.Ground_DelPlayer, iCharId);
            info.Clear(true);
            CheckIsInDanceArea(info);
            m_listRoomPlayer.Remove(info);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    GroundRoomPlayer AddRoomPlayer(IxbeLix.RoomMemberInfo MemberInfo, bool isAdd)
    {
        // A repeated add logs an error and returns the existing entry unchanged, so the newer
        // MemberInfo is not applied.
        GroundRoomPlayer TheGroundPlayerInfo = GetRoomPlayerInfo(MemberInfo.PlayerBaseInfo.CharId);
        if (null != TheGroundPlayerInfo)
        {
            ClientLog.Instance.LogErrorEx("==>GroundRoom AddRoomPlayer, Player Already In List, CharId : " + MemberInfo.PlayerBaseInfo.CharId.ToString());
            return TheGroundPlayerInfo;
        }

        TheGroundPlayerInfo = new GroundRoomPlayer();
        TheGroundPlayerInfo.SetIsAddRoomPlayer(isAdd);
        // The entry joins the list before its info is set and before PlacePlayer runs, so lookups
        // made during placement already find it.
        m_listRoomPlayer.Add(TheGroundPlayerInfo);
        TheGroundPlayerInfo.SetMemberInfo(MemberInfo);
        // The status codes are cast straight to the enums with no range check.
        TheGroundPlayerInfo.SetPlayerStatus((IxbeLix.GroundPlayerStatus)MemberInfo.TargetGroundStatus);
        TheGroundPlayerInfo.SetActionStatus((IxbeLix.GroundActionStatus)MemberInfo.ActionStatus);

        PlacePlayer(TheGroundPlayerInfo);

        // Players who arrive already in the dance area are checked against it right after
        // placement.
        if (TheGroundPlayerInfo.GetPlayerStatus() == IxbeLix.GroundPlayerStatus.DanceArea)
        {
            CheckIsInDanceArea(TheGroundPlayerInfo);
        }

        if (null != TheGroundPlayerInfo.GetPlayer())
        {
            // The wardrobe effect follows IsChangingAvatar and is cleared when the flag is false;
            // this is skipped when no avatar could be created.
            if (MemberInfo.IsChangingAvatar)
            {
                TheGroundPlayerInfo.GetPlayer().ShowWardrobeOperEffect();
            }

            else
            {
                TheGroundPlayerInfo.GetPlayer().ClearWardrobeOperEffect();
            }
        }

        // The self caches are set here; m_selfPlayer can be null if avatar creation failed.
        if (TheGroundPlayerInfo.IsSelf())
        {
            m_SelfRoomInfo = TheGroundPlayerInfo;
            m_selfPlayer = TheGroundPlayerInfo.GetPlayer();
        }

        // Ground_AddPlayer fires last, after placement and the self caches, so handlers see a
        // fully set-up entry.
        EventMgr.Instance.FireEvent(EEventType.Ground_AddPlayer, TheGroundPlayerInfo.GetCharId());

        return TheGroundPlayerInfo;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void PlacePlayer(GroundRoomPlayer pInfo)
    {
        // Entries without member info cannot be placed. If avatar creation fails, the method
        // returns and the entry stays in the list without an avatar.
        if (null == pInfo)
        {
            return;
        }

        if (null == pInfo.GetMemberInfo())
        {
            return;
        }
        DancePlayer pPlayer = pInfo.GetPlayer();
        if (null == pPlayer)
        {
            pInfo.CreatePlayer();
            pPlayer = pInfo.GetPlayer();

            if (null == pPlayer)
            {
                return;
            }
        }

        pPlayer.EnableNameBoard(true, false, string.Empty, false, ELoverChooseBtnState.STATE_NONE);

        IxbeLix.GroundActionStatus actionType = pInfo.GetActionStatus();

        IxbeLix.RoomMemberInfo rmInfo = pInfo.GetMemberInfo();

        // The raw member position is applied first; the action branches below may move the avatar
        // again from it.
        pPlayer.PlayerWorldPos = new Vector3(rmInfo.PositionX, rmInfo.PositionY, rmInfo.PositionZ);

        if (pInfo.IsDoingAction())
        {
            // Acting players use the GroundRoomUI display type with key 3; idle players get 1, 7
            // or 4 by status in SetShowRideWingTypeInFree.
            pPlayer.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI, 3));

            switch (actionType)
            {
                case IxbeLix.GroundActionStatus.SitSpringPoint:
                    SetPlayerPosBySitSpringPoint(pInfo.GetMemberInfo().ObjId, pInfo.GetMemberInfo().ObjParam, pInfo);
                    break;
                case IxbeLix.GroundActionStatus.FingerGuess:
                    // Only the seat 0 player runs SetFingerGuessPlayerPos with its target's char
                    // id; players in other seats just save their info.
                    if (pInfo.GetMemberInfo().SeatId == 0)
                    {
                        GroundRoomPlayer pFirstGuesser = null;
                        SetFingerGuessPlayerPos(pInfo.GetCharId(), pInfo.GetMemberInfo().GroundActionTargetCharId, ref pInfo, ref pFirstGuesser);
                    }
                    else
                    {
                        pInfo.SavePlayerInfo();
                    }
                    break;
                default:
                    // Other actions attach the player to the scene object found by ObjId and
                    // ObjParam, and only if it has a mount point; otherwise the avatar keeps the
                    // raw position.
                    SceneObjectInteractive pEvent = GetInteractiveEvent(pInfo.GetMemberInfo().ObjId,pInfo.GetMemberInfo().ObjParam);
                    if (null != pEvent && pEvent.MountPoints.Count > 0)
                    {
                        PlayerBeginInteractive(pInfo, actionType, pEvent);
                    }
                    break;
            }
        }
        else
        {
            //设置角色状态和是否能交互
            EnableOrDisablePlayerMove(pPlayer, true);
            // The display type is chosen by status after movement is re-enabled for the idle
            // player.
            SetShowRideWingTypeInFree(pInfo);

            if (pInfo.GetPlayerStatus() == IxbeLix.GroundPlayerStatus.HotSpring)
            {
                // A hot-spring player in a spring action has its state reset, then restored from
                // ObjParam before ChangeSpringState. Hot-spring players get no idle animation
                // here, unlike players elsewhere.
                if (actionType == IxbeLix.GroundActionStatus.ActionInSpring)
                {
                    pInfo.ResetSpringStateAction();
                    pInfo.springStateId = pInfo.GetMemberInfo().ObjParam;
                    ChangeSpringState(pInfo.GetCharId(), pInfo.GetMemberInfo().ObjId, false);
                }
            }
            else
            {
                pPlayer.PlayIdleAnimation();
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlaceAllPlayerPos()
    {
        GroundRoomPlayer pInfo;
        // Re-runs full placement for every entry, which also creates any avatars not built yet.
        for (int iter = 0, iterEnd = m_listRoomPlayer.Count; iter < iterEnd; ++iter)
        {
            pInfo = m_listRoomPlayer[iter];
            PlacePlayer(pInfo);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void EnableOrDisableAllPlayerMove(bool bEnable)
    {
        for (int iter = 0, iterEnd = m_listRoomPlayer.Count; iter < iterEnd; ++iter)
        {
            GroundRoomPlayer info = m_listRoomPlayer[iter];

            if (null == info || null == info.GetPlayer())
                continue;

            // Enabling skips players who are doing an action so their action keeps control off;
            // disabling applies to everyone.
            if (bEnable && info.IsDoingAction())
            {
                continue;
            }

            EnableOrDisablePlayerMove(info.GetPlayer(), bEnable);
        }
    }

    /// <summary>
    /// 设置角色是否可以控制
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void EnableOrDisablePlayerMove(DancePlayer ThePlayer, bool bEnable, bool canPlayIdle = true)
    {
        if (null == ThePlayer)
        {
            return;
        }

        bool isMoving = false;

        // The locally controlled character uses the touch move component and is stopped only if
        // moving; others have their move component stopped every time.
        if (PlayerControl.GetInstance().IsControlPlayer(ThePlayer.CharId))
        {
            // 控制玩家角色
            PlayerEasyTouchEvent pPlayer = ThePlayer.GetControlPlayerMoveEvent();
            if (null != pPlayer)
            {
                isMoving = pPlayer.IsMoving();
                if (isMoving)
                {
                    pPlayer.StopMove(false);
                }

                pPlayer.enabled = bEnable;
            }
        }
        else
        {
            // 除了玩家角色外的所有其他角色
            PlayerMoveEvent pPlayer = ThePlayer.GetPlayerMoveEvent();
            if (null != pPlayer)
            {
                isMoving = pPlayer.IsMoving();
                pPlayer.StopMove(false);
                pPlayer.enabled = bEnable;
            }
        }

        // Enabling resets rotation to identity. Disabling plays the idle animation only if the
        // character was moving, canPlayIdle is true and its room entry is not doing an action.
        if (bEnable)
        {
            ThePlayer.gameObject.transform.rotation = Quaternion.identity;
        }
        else if (canPlayIdle && isMoving)
        {
            // 关闭角色控制的时候强制切换到待机动作
            GroundRoomPlayer curPlayer = GetRoomPlayerInfo(ThePlayer.CharId);
            // 如果是做动作的情况下不调用（做动作时会自动关闭角色控制）
            bool isDoingAction = curPlayer != null && curPlayer.IsDoingAction();
            if (!isDoingAction)
            {
                ThePlayer.PlayIdleAnimation();
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StopMoveWhenOpenOtherUI(long iCharId)
    {
        GroundRoomPlayer pInfo = GetRoomPlayerInfo(iCharId);
        if (null == pInfo)
        {
            return;
        }

        bool bPlayIdle = true;  //使用简单移动交互的会由点击交互结点action来过渡动作
        // For example, a hot-spring player who is standing still stops without an idle request,
        // while a moving one, or any player outside the spring, stops with idle.
        if (pInfo.GetPlayerStatus() == IxbeLix.GroundPlayerStatus.HotSpring && !pInfo.IsMoving())
        {
            bPlayIdle = false;
        }

        pInfo.StopMove(bPlayIdle);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void SetShowRideWingTypeInFree(GroundRoomPlayer pPlayerInfo)
    {
        if (null == pPlayerInfo)
        {
            return;
        }

        if (null == pPlayerInfo.GetPlayer())
        {
            return;
        }

        // Statuses other than Free, DanceArea and HotSpring leave the display type unchanged.
        if (pPlayerInfo.GetPlayerStatus() == IxbeLix.GroundPlayerStatus.Free)
        {
            pPlayerInfo.GetPlayer().SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI, 1));
        }
        else if (pPlayerInfo.GetPlayerStatus() == IxbeLix.GroundPlayerStatus.DanceArea)
        {
            pPlayerInfo.GetPlayer().SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI, 7));
        }
        else if (pPlayerInfo.GetPlayerStatus() == IxbeLix.GroundPlayerStatus.HotSpring)
        {
            pPlayerInfo.GetPlayer().SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GroundRoomUI, 4));
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
        if (!IsInGroundRoom())
        {
            return;
        }

        // The realtime clock and the frame delta both feed the dance-area animation; the delta
        // alone advances the song time and the performance timer.
        float fTime = Time.realtimeSinceStartup;
        float deltaTime = Time.deltaTime;

        m_curSongPlayingTime += deltaTime;

        UpdateDanceAreaPlayerAnim(fTime, deltaTime);
        CheckSpringAreaPlayerAnim();
        UpdateChests();

        m_fPerformanceTime -= deltaTime;
        // The mesh check runs when the timer drops below zero and a simple mesh mask texture
        // exists, then re-arms with m_fPerformanceCheckTime.
        if ((m_fPerformanceTime < 0) && (null != PlayerControl.GetInstance().GetSimpleMeshMaskTexture()))
        {
            m_fPerformanceTime = m_fPerformanceCheckTime;

            float fFPS = DisplayFPS.GetRealTimeFPS();

            DancePlayer pForceCloseUI = null;
            float fForceCloseScr = 0f;

            bool bPerformanceLow = Performance.Instance.IsLowPerformance();
            bool bPerformanceMiddle = Performance.Instance.IsMiddlePerformance();

            bool bHighGraphicsQuality = SysSettingsLogic.Instance.IsHighGraphicsQuality();
            int nPerformanceGroundShowCount = SysSettingsLogic.Instance.GroundShowCount();

            // 计算实际显示个数
            int nRealLowShowCountMin = 0;

            // The distance of every avatar is measured from the locally controlled character.
            Vector3 playerPos = PlayerControl.GetInstance().ControlPlayer.PlayerWorldPos;
            for (int iter = 0, iterEnd = m_listRoomPlayer.Count; iter < iterEnd; ++iter)
            {
                GroundRoomPlayer pPlayerInfo = m_listRoomPlayer[iter];
                DancePlayer pPlayer = pPlayerInfo.GetPlayer();
                // Players without an avatar or that cannot be hidden still count as shown and are
                // never simplified.
                if (null == pPlayer || !pPlayerInfo.CanHidePerformance())
                {
                    ++nRealLowShowCountMin;
                    continue;
                }

                Vector3 v = pPlayer.PlayerWorldPos - playerPos;
                float fDist = v.magnitude;
                pPlayerInfo.SetDist(fDist);
                //模型距离大于阙值认为已经显示为AVATAR_KEY_MESH_COUNT个mesh
                if (fDist > m_fHeightHideDist || (bPerformanceLow && fDist > m_fLowHideDist) || (bPerformanceMiddle && fDist > m_fMidHideDist))
                {
                    pPlayer.ToggleShowSimpleMesh(true);
                }
                else if ((bHighGraphicsQuality && fDist < m_fHeightHideDist - m_fHeightBufferDist)
                    || (bPerformanceLow && fDist < m_fLowHideDist - m_fLowBufferDist)
                    || (bPerformanceMiddle && fDist < m_fMidHideDist - m_fMidBufferDist))
                {
                    // Without the low or middle flag the avatar is restored at once. On those
                    // tiers at most one avatar is chosen per check: the farthest full-mesh one
                    // when FPS is below m_fMinFPS_Min, the nearest simplified one when above
                    // m_fMinFPS_Max.
                    if (!bPerformanceLow && !bPerformanceMiddle)
                    {
                        pPlayer.ToggleShowSimpleMesh(false);
                    }
                    else if (fFPS < m_fMinFPS_Min && !pPlayer.IsShowingSimpleMesh())
                    {
                        //最远的一个人简化并直接累加
                        if (null == pForceCloseUI || fForceCloseScr < fDist)
                        {
                            pForceCloseUI = pPlayer;
                            fForceCloseScr = fDist;
                        }
                    }
                    else if (fFPS > m_fMinFPS_Max && pPlayer.IsShowingSimpleMesh())
                    {
                        //最接近自己的恢复显示，稍微放宽
                        if (null == pForceCloseUI || fForceCloseScr > fDist)
                        {
                            pForceCloseUI = pPlayer;
                            fForceCloseScr = fDist;
                        }
                    }
                }

                // The count reflects the mesh state after any direct toggle made in this pass.
                if (!pPlayer.IsShowingSimpleMesh())
                {
                    ++nRealLowShowCountMin;
                }
            }

            // The single chosen avatar is switched here and the count is adjusted to match.
            if (null != pForceCloseUI)
            {
                if (fFPS < m_fMinFPS_Min)
                {
                    pForceCloseUI.ToggleShowSimpleMesh(true);
                    --nRealLowShowCountMin;
                }
                else if (fFPS > m_fMinFPS_Max)
                {
                    pForceCloseUI.ToggleShowSimpleMesh(false);
                    ++nRealLowShowCountMin;
                }
            }

            // Too many full meshes remain, so the list is sorted and entries from index
            // nPerformanceGroundShowCount up to the count are simplified. For example, with a
            // limit of 10 and a count of 13, indices 10 to 12 are simplified, except entries that
            // cannot be hidden.
            if (nRealLowShowCountMin > nPerformanceGroundShowCount)
            {
                m_listRoomPlayer.Sort(new System.Comparison<GroundRoomPlayer>(SortByShowRule));

                for (int iter = nPerformanceGroundShowCount, iterEnd = nRealLowShowCountMin; iter < iterEnd; ++iter)
                {
                    GroundRoomPlayer ipInfo = m_listRoomPlayer[iter];
                    if (null == ipInfo)
                    {
                        continue;
                    }
                    DancePlayer pPlayer = ipInfo.GetPlayer();
                    if (pPlayer == null)
                    {
                        continue;
                    }

                    if (!ipInfo.CanHidePerformance())
                    {
                        continue;
                    }

                    pPlayer.ToggleShowSimpleMesh(true);
                }
            }
        }

        // The follow arrow direction is updated every frame in the room, whether or not the
        // performance check ran.
        UpdateFollowArrowDir();
    }
    #endregion
}
