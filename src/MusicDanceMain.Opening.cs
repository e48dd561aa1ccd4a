/*
 * Drives the opening of a dance match one frame at a time: Update waits until the match is playing
 * and resources have finished loading, then passes one real-time clock value to the handler for
 * the current athletics state. Each opening handler runs its setup once behind its own m_bBegin*
 * flag, then checks the clock every frame against the shared deadline m_fEndTime. When the
 * deadline passes, it moves to the next state and sets a new deadline. The PART2 steps loop over
 * the room players through the shared m_iBeginPart2_CurrIndex, two at a time in battle mode, with
 * an extra slot for a boss NPC. After that loop the flow goes to the boss step or straight to
 * PART3. PlayBeginIdleAnim and EndTickCallback are helpers that the opening and the end of the
 * match call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MusicDanceMain
{
    /// <summary>
    /// Returns early while the match is not playing or resource loading has not reached Complete,
    /// so no state handler runs and no deadline is checked during loading.
    /// </summary>
    public void Update()
    {
        if (!m_bIsPlaying)
        {
            return;
        }

        if (m_eLoadResState != EGAMEPLAY_LOADRES_STATE.Complete)
        {
            return;
        }

        // Read once per frame so that every handler compares against the same value that the
        // m_fEndTime deadlines are built from; realtimeSinceStartup is not affected by
        // Time.timeScale.
        float time = Time.realtimeSinceStartup;

        switch (GetAthleticsState())
        {
            case EAthleticsState.END_STATE_WAIT:
                UpdateState_END_STATE_WAIT(time);
                break;
            case EAthleticsState.BEGIN_STATE_PART1:
                UpdateState_BEGIN_STATE_PART1(time);
                break;
            case EAthleticsState.BEGIN_STATE_PART2_STEP1:
                UpdateState_BEGIN_STATE_PART2_STEP1(time);
                break;
            case EAthleticsState.BEGIN_STATE_PART2_STEP2:
                UpdateState_BEGIN_STATE_PART2_STEP2(time);
                break;
            case EAthleticsState.BEGIN_STATE_PART2_STEP3:
                UpdateState_BEGIN_STATE_PART2_STEP3(time);
                break;
            case EAthleticsState.BEGIN_STATE_BOSS_STEP1:
                UpdateState_BEGIN_STATE_BOSS_STEP1(time);
                break;
            case EAthleticsState.BEGIN_STATE_PART3_STEP1:
                UpdateState_BEGIN_STATE_PART3_STEP1(time);
                break;
            case EAthleticsState.BEGIN_STATE_PART3_STEP2:
                UpdateState_BEGIN_STATE_PART3_STEP2(time);
                break;
            case EAthleticsState.BEGIN_STATE_PART3_STEP3:
                UpdateState_BEGIN_STATE_PART3_STEP3(time);
                break;
            case EAthleticsState.BEGIN_STATE_PART3_STEP4:
                UpdateState_BEGIN_STATE_PART3_STEP4(time);
                break;
            case EAthleticsState.BEGIN_STATE_LOVER:
                // The lover state is handed to the LoverMode singleton instead of a handler in
                // this class.
                LoverMode.GetInstance().Update(time);
                break;
            case EAthleticsState.BEGIN_STATE_SHOWNOW:
                if (m_bIsPlaying)
                {
                    UpdateState_BEGIN_STATE_SHOWNOW(time);
                }
                break;
            case EAthleticsState.BEGIN_STATE_COUNTDOWN:
                UpdateState_BEGIN_STATE_COUNTDOWN(time);
                break;
            // All section states share UpdateMode and get the same time value.
            case EAthleticsState.SECTION_INPUT_INIT:
            case EAthleticsState.SECTION_INPUT_MIDDLE:
            case EAthleticsState.SECTION_INPUT_END:
            case EAthleticsState.SECTION_REST_PART1:
            case EAthleticsState.SECTION_REST_PART2:
            case EAthleticsState.SECTION_SHOWTIME_PART1:
            case EAthleticsState.SECTION_SHOWTIME_PART2:
            case EAthleticsState.SECTION_SHOWTIME_PART3:
            case EAthleticsState.SECTION_SHOWTIME_PART4:
            case EAthleticsState.SECTION_GAME_INIT:
            case EAthleticsState.SECTION_GAME_MIDDLE:
            case EAthleticsState.SECTION_GAME_END:
            case EAthleticsState.SECTION_PHOTO_INIT:
            case EAthleticsState.SECTION_PHOTO_MIDDLE:
            case EAthleticsState.SECTION_PHOTO_END:
            case EAthleticsState.SECTION_EMPTY_WAIT:
            case EAthleticsState.SECTION_PHOTO_ACTION:
                UpdateMode(time);
                break;
            case EAthleticsState.END_STATE_WAIT_RESULT:
                UpdateState_END_STATE_WAIT_RESULT(time);
                break;
            case EAthleticsState.END_STATE_RESULT:
                UpdateState_END_STATE_RESULT(time);
                break;
            case EAthleticsState.END_STATE_CURTAINCALL:
                UpdateState_END_STATE_CURTAINCALL(time);
                break;
            case EAthleticsState.END_STATE_CROSSCARD:
                UpdateState_END_STATE_CROSSCARD(time);
                break;
            case EAthleticsState.END_STATE_RESULT_UI:
                UpdateState_END_STATE_RESULT_UI(time);
                break;
            case EAthleticsState.END_STATE_END:
                UpdateState_END_STATE_END(time);
                break;
        }

        // Runs after the state handler on every frame that passes the playing and loading checks,
        // whatever the state.
        LoverModeSpecialEffect.GetInstance().Update();
    }

    /// <summary>
    /// Acts only when bOK is true and does nothing otherwise. It hides the main playing UI, then
    /// calls the END_STATE_END handler directly with a time of 0 instead of waiting for Update to
    /// dispatch it, and then reports the return click to PlayStatLogic.
    /// </summary>
    private void EndTickCallback(bool bOK, object param)
    {
        if (bOK)
        {
            ShowPlayingMainUI(false);

            UpdateState_END_STATE_END(0.0f);

            PlayStatLogic.Instance.OnReturnClick();
        }
    }

    /// <summary>
    /// Picks a list of animation IDs. Photo mode uses the configured BeginAnimIDs when both levels
    /// are non-null. Outside photo mode, a list with a single 2000 is built only when the version
    /// check passes and there is no boss NPC. In every other case li stays null and no animation
    /// plays.
    /// </summary>
    private void PlayBeginIdleAnim()
    {
        List<int> li = null;

        if (IsPhotoMode(DanceMode))
        {
            PhotoCfg pcfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
            if (pcfg.BeginAnimList != null && pcfg.BeginAnimList.BeginAnimIDs != null)
            {
                li = pcfg.BeginAnimList.BeginAnimIDs;
            }
        }
        else
        {
            if (CommonDefines.IsRALVILORVersion())
            {
                MatchRoom room = MatchRoom.Instance;
                if (null == room.GetBossNPC())
                {
                    li = new List<int>();
                    li.Add(2000);
                }
            }
        }

        // A null list and an empty list both skip the loop, so Random.Range is never called with
        // an empty range.
        if (null != li)
        {
            if (li.Count > 0)
            {
                MatchRoom room = MatchRoom.Instance;
                int iCount = room.GetRoomPlayerCount();
                for (int i = 0; i < iCount; i++)
                {
                    DancePlayer player = room.GetRoomPlayerByIndex(i);
                    if (null != player)
                    {
                        // The integer Random.Range excludes its upper bound, so with 3 IDs the
                        // index is 0, 1 or 2. Each player draws on their own and can get a
                        // different animation. An ID of 0 means that player plays nothing.
                        int Index = li[UnityEngine.Random.Range(0, li.Count)];
                        if (Index != 0)
                            player.PlayAnimation(Index, player.GetCrossFadeTime(-1, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
                    }
                }
            }
        }
    }

    //----------------------------------------------------------------------------
    // 状态更新
    //----------------------------------------------------------------------------
    // 下一节舞台
    private void UpdateState_BEGIN_STATE_PART1(float fCurrTime)
    {
        // The setup below runs once, guarded by m_bBeginPart1. The deadline check at the end runs
        // on every frame, including the frame of the setup.
        StageCfg pStageCfg = StageMgr.Instance.CurStage;
        List<CameraItem> li = null;

        //LoverMode
        if (IsLoversMode())
        {
            // This sits outside the one-shot guard, so the lover state is set again on every frame
            // spent in PART1.
            LoverMode.GetInstance().SetLoverAthleticState(LoverMode.LoverModeAthleticsState.STATE_LOVER_MODE_GAME_BEGIN);
        }

        if (!m_bBeginPart1)
        {
            m_bBeginPart1 = true;

            // 音乐
            SoundTools.PlayGameMusic(SOUND_ID.MUSIC_ID_BACKGROUND_PROLP121, 0.0f, false, SoundTools.EMusicPlayType.Athletics);

            // 镜头
            if (IsPhotoMode(DanceMode))
            {
                if(pStageCfg!=null)
                {
                    // CameraList2 replaces CameraList1 whenever a boss NPC is present. If the
                    // chosen list is null, no camera plays and m_fEndTime is left unchanged.
                    li = pStageCfg.CameraList1;
                    if (null != MatchRoom.Instance.GetBossNPC())
                    {
                        li = pStageCfg.CameraList2;
                    }

                    if (li != null)
                    {
                        CameraTrailLogicMain.Instance.PlayGroupCamera(li, MatchRoom.Instance.GetCameraFollowTarget(false));
                        // The group time is scaled by 0.001, so it is read as milliseconds. For
                        // example, 4000 gives a deadline 4 seconds from now. Mathf.Max only lets
                        // the camera group lengthen the existing deadline, never shorten it.
                        float fCameraEndTime = Time.realtimeSinceStartup + pStageCfg.GetCameraGroupTime(li) * 0.001f;
                        m_fEndTime = Mathf.Max(fCameraEndTime, m_fEndTime);
                    }
                }
            }
            else
            {
                // Outside photo mode a single trail ID comes from the camera config, chosen by
                // dynamic or traditional style. With no config or neither style, iTrail stays 0
                // and no trail plays. This branch never extends m_fEndTime.
                int iTrail = 0;

                CameraCfg ccfg = DataLoader.GetInstance().GetNewBaseCfg().CameraCfg;
                if (ccfg != null)
                {
                    if (IsDynamicStyleMode(DanceMode, true))
                    {
                        iTrail = ccfg.DynEnterBeforeCamera;
                    }
                    else if (IsTraditionalStyleMode(DanceMode, true))
                    {
                        iTrail = ccfg.TraEnterBeforeCamera;
                    }
                }
                if (iTrail != 0)
                {
                    CameraTrailLogicMain.Instance.PlayTrail(iTrail, 0, MatchRoom.Instance.GetCameraFollowTarget(false));
                }
            }

            MatchRoom pMatch = MatchRoom.Instance;

            // player初始化
            if (null == pMatch.GetBossNPC())
            {
                // Without a boss, players are moved to start points around the middle player. With
                // a boss, the boss variant positions everyone.
                ChangePlayerPos(DanceMode, EPointType.EPointType_Start, 0.0f, 0.0f, pMatch.GetMiddlePlayer(false), false, false);
            }
            else
            {
                ChangePlayerPos_Boss(EPointType.EPointType_Start, false);
            }

            // Called after positioning so the idle animations start from the start points.
            PlayBeginIdleAnim();

            int iPlayerCnt = pMatch.GetRoomPlayerCount();
            // Dynamic lighting is turned on for every player here. PART2_STEP2 turns it off again
            // for each actor as they make their entrance.
            for (int i = 0; i < iPlayerCnt; i++)
            {
                DancePlayer player = pMatch.GetRoomPlayerByIndex(i);
                if (null != player)
                {
                    player.SetUseDynamicLight(true);
                }
            }

            // 变装
            for (int i = 0; i < iPlayerCnt; i++)
            {
                DancePlayer player = pMatch.GetRoomPlayerByIndex(i);
                if (player != null)
                {
                    DancePlayerData dancePlayerData = GetDancePlayerDataByCharId(player.CharId);
                    if (dancePlayerData != null && dancePlayerData.mFashionCenterHandEff != null)
                    {
                        // The hand effect appears only when TriggerLimitType is 0. The foot effect
                        // below has no such condition and shows whenever its data exists.
                        if (dancePlayerData.mFashionCenterHandEff.TriggerLimitType == 0)
                        {
                            FashionCenterMgr.GetInstance().ShowPlayerHandEffect(player, dancePlayerData.mFashionCenterHandEff.Resource, ELayer.Player);
                        }
                    }

                    if (dancePlayerData != null && dancePlayerData.mFashionCenterFootEff != null)
                    {
                        FashionCenterMgr.GetInstance().ShowPlayerFootEffect(player, dancePlayerData.mFashionCenterFootEff.Resource, ELayer.Player);
                    }
                }
            }

            // Turns on the lovers effects for all players; it sits inside the one-shot guard, so
            // it runs once.
            WeddingProcessLogic.Instance.visbleLoversEffectAllWhenDancing(true);
        }

        // 音乐、镜头固定一定的时间后，就切换到下一个状态
        if (fCurrTime >= m_fEndTime)
        {
            SetAthleticsState(EAthleticsState.BEGIN_STATE_PART2_STEP1);
            m_fEndTime = fCurrTime + 0.5f;
        }
    }

    // 顺序出现玩家（or 出现BOSS）
    private void UpdateState_BEGIN_STATE_PART2_STEP1(float fCurrTime)
    {
        // Chooses which actor the camera frames for the current index. With a boss, indices below
        // the player count pick that player and the player-opening camera, and the next index
        // picks the boss. For example, with 3 players the indices 0, 1 and 2 are players and 3 is
        // the boss. Photo mode uses the photo variants of both cameras.
        if (m_bBeginPart2_Step1 == false)
        {
            m_bBeginPart2_Step1 = true;

            int iID = 0;
            DancePlayer pDPlayer = null;
            MatchRoom pMatch = MatchRoom.Instance;
            CameraCfg ccfg = DataLoader.GetInstance().GetNewBaseCfg().CameraCfg;

            if (null != pMatch.GetBossNPC())
            {
                if (m_iBeginPart2_CurrIndex < pMatch.GetRoomPlayerCount())
                {
                    pDPlayer = pMatch.GetRoomPlayerByIndex(m_iBeginPart2_CurrIndex);

                    iID = (!IsPhotoMode(DanceMode)) ? ccfg.PlayerOpeningCamera : ccfg.PhotoBossPlayerOpeningCamera;
                }
                else
                {
                    pDPlayer = pMatch.GetBossNPC();
                    iID = (!IsPhotoMode(DanceMode)) ? ccfg.BossOpeningCamera : ccfg.PhotoBossBossOpeningCamera;
                }
            }
            else
            {
                // Without a boss, the camera ID depends on style only. If neither style matches,
                // iID stays 0.
                pDPlayer = MatchRoom.Instance.GetRoomPlayerByIndex(m_iBeginPart2_CurrIndex);

                if (IsDynamicStyleMode(DanceMode, true))
                {
                    iID = ccfg.DynEnterCamera;
                }
                else if (IsTraditionalStyleMode(DanceMode, true))
                {
                    iID = ccfg.TraEnterCamera;
                }
            }


            if (iID != 0)
            {
                // An ID of 0 skips the trail. A missing player still plays the trail, with a null
                // target.
                CameraTrailLogicMain.Instance.PlayTrail(iID, 0, (null != pDPlayer) ? pDPlayer.gameObject : null);
            }
        }

        // This step lasts only as long as the 0.5 seconds set by whichever state led here.
        if (fCurrTime >= m_fEndTime)
        {
            SetAthleticsState(EAthleticsState.BEGIN_STATE_PART2_STEP2);
            m_fEndTime = fCurrTime + 0.5f;
        }
    }
    // 角色出场特效/上链舞台特效和动画
    private void UpdateState_BEGIN_STATE_PART2_STEP2(float fCurrTime)
    {
        // 3.5 is given to every EffLoadParam below and has no link to this step's deadline, which
        // the previous state set.
        float fDuration = 3.5f;

        // 播放特效
        if (m_bBeginPart2_Step2 == false)
        {
            m_bBeginPart2_Step2 = true;

            DancePlayer pBoss = null;
            MatchRoom pMatch = MatchRoom.Instance;

            // Battle mode is checked first, so even with a boss it handles the pair at index and
            // index + 1. A missing member of the pair is skipped with continue.
            if (DanceMode == EDanceMode.DANCE_MODE_BATTLE)
            {
                for (int i = 0; i < 2; i++)
                {
                    DancePlayer pDPlayer = pMatch.GetRoomPlayerByIndex(m_iBeginPart2_CurrIndex + i);
                    if (null != pDPlayer)
                    {
                        pDPlayer.SetUseDynamicLight(false);
                    }
                    else
                        continue;

                    pDPlayer.EnableNameBoard(true);
                    pDPlayer.SetNameBoardColor();

                    if (m_iEnterEffLst != null)
                    {
                        // Every ID in m_iEnterEffLst is cast to EFFECT_ID and played on the actor.
                        // A null list plays nothing.
                        for (int idx = 0; idx < m_iEnterEffLst.Count; idx++)
                        {
                            EffLoadParam Param = new EffLoadParam(fDuration, false, pDPlayer.transform, Vector3.one, Vector3.zero);
                            EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)m_iEnterEffLst[idx], Param);
                        }
                    }
                }
            }
            else if (m_iBeginPart2_CurrIndex >= pMatch.GetRoomPlayerCount()
                && null != pMatch.GetBossNPC())
            {
                // The boss gets the NoxEffect sound whenever soundCfg exists. A player gets it
                // only when their DancePlayerData is also found.
                pBoss = pMatch.GetBossNPC();
                pBoss.SetUseDynamicLight(false);
                pBoss.EnableNameBoard(true);
                pBoss.SetNameBoardColor();

                if (m_iEnterEffLst != null)
                {
                    for (int idx = 0; idx < m_iEnterEffLst.Count; idx++)
                    {
                        EffLoadParam Param = new EffLoadParam(fDuration, false, pBoss.transform, Vector3.one, Vector3.zero);
                        EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)m_iEnterEffLst[idx], Param);
                    }
                }

                if (m_ClientDataLoader.soundCfg != null)
                {
                    SoundTools.PlaySound(m_ClientDataLoader.soundCfg.NoxEffect, 1.0f, false);
                }
            }
            else
            {
                DancePlayer pDPlayer = pMatch.GetRoomPlayerByIndex(m_iBeginPart2_CurrIndex);
                if (null != pDPlayer)
                {
                    pDPlayer.SetUseDynamicLight(false);
                    pDPlayer.EnableNameBoard(true);
                    pDPlayer.SetNameBoardColor();

                    DancePlayerData data = GetDancePlayerDataByCharId(pDPlayer.CharId);
                    // A player with a fashion center show effect gets that one effect instead of
                    // the whole enter list.
                    if (data != null && data.mFashionCenterShowEff != null)
                    {
                        EffLoadParam Param = new EffLoadParam(fDuration, false, pDPlayer.transform, Vector3.one, Vector3.zero);
                        EffectTools.Instance.AutoPlayAndDel(FashionCenterMgr.GetInstance().GetFashionDataEffect(data.mFashionCenterShowEff.ID), Param);
                    }
                    else if (m_iEnterEffLst != null)
                    {
                        for (int idx = 0; idx < m_iEnterEffLst.Count; idx++)
                        {
                            EffLoadParam Param = new EffLoadParam(fDuration, false, pDPlayer.transform, Vector3.one, Vector3.zero);
                            EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)m_iEnterEffLst[idx], Param);
                        }
                    }

                    if (data != null && m_ClientDataLoader.soundCfg != null)
                    {
                        SoundTools.PlaySound(m_ClientDataLoader.soundCfg.NoxEffect, 1.0f, false);
                    }
                }
            }

            // ActionShow plays once for each entrance, whichever branch ran above.
            if (m_ClientDataLoader.soundCfg != null)
            {
                SoundTools.PlaySound(m_ClientDataLoader.soundCfg.ActionShow, 1.0f, false);
            }
        }

        // 动画表现时间结束后，就切换到下一个状态
        if (fCurrTime >= m_fEndTime)
        {
            // The show animations in STEP3 are given 3 seconds before the index moves on.
            SetAthleticsState(EAthleticsState.BEGIN_STATE_PART2_STEP3);
            // 设置上链表演时间
            m_fEndTime = fCurrTime + 3.0f;
        }
    }

    // 顺序出现玩家特效/上链舞台特效和动画
    private void UpdateState_BEGIN_STATE_PART2_STEP3(float fCurrTime)
    {
        // Plays the entrance animation once for each pass. In battle mode both players of the pair
        // use animation 0. With a boss, the boss and each player use the tour boss animation, and
        // the player's index selects theirs. Without a boss, a player plays 0 unless the version
        // check passes, in which case nothing plays.
        if (m_bBeginPart2_Step3 == false)
        {
            m_bBeginPart2_Step3 = true;

            MatchRoom pMatch = MatchRoom.Instance;

            bool bBoss = (null != pMatch.GetBossNPC());

            if (DanceMode == EDanceMode.DANCE_MODE_BATTLE)
            {
                DancePlayer player0 = pMatch.GetRoomPlayerByIndex(m_iBeginPart2_CurrIndex);
                DancePlayer player1 = pMatch.GetRoomPlayerByIndex(m_iBeginPart2_CurrIndex + 1);
                if (null != player0)
                {
                    player0.PlayBeginShowGroupAnim(0);
                }
                if (null != player1)
                {
                    player1.PlayBeginShowGroupAnim(0);
                }
            }
            else if (m_iBeginPart2_CurrIndex >= pMatch.GetRoomPlayerCount() && bBoss)
            {
                DancePlayer pBossActor = pMatch.GetBossNPC();
                pBossActor.PlayBeginShowGroupAnim(pMatch.GetTourBossBeginShowAnim(false, 0));
            }
            else
            {
                DancePlayer pDPlayer = pMatch.GetRoomPlayerByIndex(m_iBeginPart2_CurrIndex);
                if (null != pDPlayer)
                {
                    if (bBoss)
                    {
                        pDPlayer.PlayBeginShowGroupAnim(pMatch.GetTourBossBeginShowAnim(true, m_iBeginPart2_CurrIndex));
                    }
                    else
                    {
                        if (!CommonDefines.IsRALVILORVersion())
                        {
                            pDPlayer.PlayBeginShowGroupAnim(0);
                        }
                    }
                }
            }
        }

        // 动画表现时间结束后，就切换到下一个状态
        if (fCurrTime >= m_fEndTime)
        {
            MatchRoom pMatch = MatchRoom.Instance;

            // Only the actor at the current index has the effect on their foot transform
            // destroyed. In battle mode the second player of the pair is not covered here.
            DancePlayer pDPlayer = pMatch.GetRoomPlayerByIndex(m_iBeginPart2_CurrIndex);
            if (null != pDPlayer)
            {
				FashionCenterMgr.GetInstance().DestroyBisnessRoleEffect(pDPlayer.FootTrans);
            }

            if (DanceMode == EDanceMode.DANCE_MODE_BATTLE)
            {
                // Battle mode consumes two players per pass. For example, with 4 players the index
                // goes 0, 2, 4, and at 4 the loop ends.
                m_iBeginPart2_CurrIndex += 2;
            }
            else
            {
                m_iBeginPart2_CurrIndex += 1;
            }

            // The boss counts as one extra slot. With 3 players and a boss, iCount is 4, so index
            // 3 is the boss's pass and index 4 ends the loop.
            int iCount = pMatch.GetRoomPlayerCount();
            if (null != pMatch.GetBossNPC())
            {
                ++iCount;
            }

            if (m_iBeginPart2_CurrIndex >= iCount)
            {
                if (null != pMatch.GetBossNPC())
                {
                    SetAthleticsState(EAthleticsState.BEGIN_STATE_BOSS_STEP1);
                    // The boss step's length comes from CommonHeader; without a boss, PART3 starts
                    // after 0.5 seconds.
                    m_fEndTime = fCurrTime + CommonHeader.BEGIN_STATE_BOSS_STEP1_TIME;
                }
                else
                {
                    SetAthleticsState(EAthleticsState.BEGIN_STATE_PART3_STEP1);
                    m_fEndTime = fCurrTime + 0.5f;
                }
            }
            else
            {
                // Clearing the three step flags lets each step's one-shot setup run again for the
                // next actor. If they stayed set, later actors would get no camera, effects or
                // animation. m_bBeginPart1 is not cleared, so PART1 is not repeated.
                m_bBeginPart2_Step1 = false;
                m_bBeginPart2_Step2 = false;
                m_bBeginPart2_Step3 = false;

                SetAthleticsState(EAthleticsState.BEGIN_STATE_PART2_STEP1);
                m_fEndTime = fCurrTime + 0.5f;
            }
        }
    }

    // Boss表演状态开始
    private void UpdateState_BEGIN_STATE_BOSS_STEP1(float fCurrTime)
    {
        // Fires ShowBattleInfo once on entry. It then waits out the boss time set by STEP3, and
        // fires ShowBossBattle once at the moment it hands over to PART3_STEP1 with 0.5 seconds.
        if (m_bBeginBoss_Step1 == false)
        {
            m_bBeginBoss_Step1 = true;

            EventMgr.Instance.FireEvent(EEventType.Athletics_ShowBattleInfo);
        }


        if (fCurrTime >= m_fEndTime)
        {
            SetAthleticsState(EAthleticsState.BEGIN_STATE_PART3_STEP1);
            m_fEndTime = fCurrTime + 0.5f;

            EventMgr.Instance.FireEvent(EEventType.Athletics_ShowBossBattle);
        }
    }
}
