/*
 * Drives the finger-guess (stone, scissors, cloth) animations for the local player, their opponent
 * and other players in the ground room, and maps action statuses to UI messages. It also handles
 * the load callbacks for the click effect and follow-arrow assets, and runs the dance-area
 * animation. Each frame the dance area either cycles a default animation list on a timer or, once
 * a song is chosen, follows that song's dance and section data against the music play time.
 * Finger-guess results for other players arrive as records in m_listFingerGuessFinish and go
 * through two animation-finish callbacks: choice, then paired result action, then repositioning.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IxbeLix;


public partial class GroundRoom
{
    /// <summary>
    /// Animation-finish callback for another player's choice animation. It takes the first pending
    /// record in which this player is inviter or invited. If the record's InviterChoice is 0, it is
    /// set to 1 and the method returns to wait for the next finish. On a later call the record is
    /// removed and the paired result action is played, so each record produces one
    /// PlayDoubleAction.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OtherFingerGuessChoiceAnimFinishCall(DancePlayer pPlayer, bool bPlayBreak)
    {
        SCFingerGuessFinish tFinish = null;
        for (int i = 0; i < m_listFingerGuessFinish.Count; ++i)
        {
            SCFingerGuessFinish info = m_listFingerGuessFinish[i];
            if( pPlayer.CharId == info.InviterCharId ||
                pPlayer.CharId == info.BeInvitedCharId)
            {
                tFinish = info;
                break;
            }
        }
        // A player with no pending record, for example a finish that arrives after the record was
        // consumed, is ignored.
        if (tFinish == null)
            return;

        if (tFinish.InviterChoice == 0)
        {
            tFinish.InviterChoice = 1;
            return;
        }
        else
        {
            m_listFingerGuessFinish.Remove(tFinish);

            // The invited side's choice decides roles: with BeInvitedChoice 1 the inviter attacks
            // and the invited player stays; with any other value the roles are swapped.
            long attackChoiceCharId = (tFinish.BeInvitedChoice != 1) ? tFinish.BeInvitedCharId : tFinish.InviterCharId;
            long unchangeChoiceCharId = (tFinish.BeInvitedChoice != 1) ? tFinish.InviterCharId : tFinish.BeInvitedCharId;

            PlayDoubleAction(attackChoiceCharId, unchangeChoiceCharId,
                tFinish.ActionId, OtherFingerResultAnimFinishCall);
        }
    }

    /// <summary>
    /// Runs when the paired result action ends. It resets the player's avatar and action, then
    /// plays the configured ready animation if its id is nonzero. The ready animation plays even
    /// when the room player lookup fails; only the repositioning is skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OtherFingerResultAnimFinishCall(DancePlayer pPlayer, bool bPlayBreak)
    {
        GroundRoomPlayer roomPlayer = GetRoomPlayerInfo(pPlayer.CharId);
        if (roomPlayer != null)
        {
            roomPlayer.ResetAvatarAtQuitFingerGuess();
            roomPlayer.ResetPlayerAction(false);
        }

        GroundRoomCfg groundCfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;
        if (groundCfg.GetReadyActionID != 0)
            pPlayer.PlayAnimation(groundCfg.GetReadyActionID, pPlayer.GetCrossFadeTime(-1.0f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);

        if (roomPlayer == null)
            return;

        // By default the player's recorded action target attacks and this player is the one moved
        // to. If this player is in m_otherFingerGuessInviteCharIdList, the roles are reversed and
        // the entry is removed, so the swap applies once per invite.
        long attackCharId = roomPlayer.GetMemberInfo().GroundActionTargetCharId;
        long moveToTargetCharId = roomPlayer.GetCharId();
        if (m_otherFingerGuessInviteCharIdList.Contains(pPlayer.CharId))
        {
            m_otherFingerGuessInviteCharIdList.Remove(pPlayer.CharId);

            attackCharId = roomPlayer.GetCharId();
            moveToTargetCharId = roomPlayer.GetMemberInfo().GroundActionTargetCharId;
        }

        GroundRoomPlayer pAttackPlayer = null;
        GroundRoomPlayer pDefenderPlayer = null;
        // The attacker and defender returned through the refs are not used here; the call is made
        // only for its positioning effect.
        SetFingerGuessPlayerPos(attackCharId, moveToTargetCharId, ref pAttackPlayer, ref pDefenderPlayer);
    }

    /// <summary>
    /// Plays the ready animation on the local controlled player and the current opponent. It does
    /// nothing unless both players exist and the config gives a nonzero ready action id.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnStartFingerGuessRound()
    {
        DancePlayer myplayer = PlayerControl.GetInstance().ControlPlayer;
        if (myplayer != null)
        {
            DancePlayer finggerPlayer = GetRoomPlayer(m_iFingerGuessCharId);
            if (finggerPlayer != null)
            {
                GroundRoomCfg groundCfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;
                if (groundCfg != null && groundCfg.GetReadyActionID != 0)
                {
                    myplayer.PlayAnimation(groundCfg.GetReadyActionID, myplayer.GetCrossFadeTime(-1.0f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
                    finggerPlayer.PlayAnimation(groundCfg.GetReadyActionID, finggerPlayer.GetCrossFadeTime(-1.0f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
                }
            }
        }
    }

    /// <summary>
    /// Only runs while a finger-guess result is held. Choice 0 maps to the stone action, 1 to
    /// scissors, and any other value to cloth. An action id of 0 in config skips that side's
    /// animation, as does a missing opponent.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnPlayChoiceAnim(int iSelfChoice, int iOtherChoice)
    {
        if (m_FingerGuessResult == null)
            return;

        DancePlayer myplayer = PlayerControl.GetInstance().ControlPlayer;
        DancePlayer finggerPlayer = GetRoomPlayer(m_iFingerGuessCharId);
        GroundRoomCfg roomcfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;

        int selfAction = 0;
        int otherAction = 0;

        if (iSelfChoice == 0)
        {
            selfAction = roomcfg.StoneActionID;
        }
        else if (iSelfChoice == 1)
        {
            selfAction = roomcfg.ScissorsActionID;
        }
        else
        {
            selfAction = roomcfg.ClothActionID;
        }


        if (iOtherChoice == 0)
        {
            otherAction = roomcfg.StoneActionID;
        }
        else if (iOtherChoice == 1)
        {
            otherAction = roomcfg.ScissorsActionID;
        }
        else
        {
            otherAction = roomcfg.ClothActionID;
        }

        if (selfAction != 0)
            myplayer.PlayAnimation(selfAction, myplayer.GetCrossFadeTime(-1.0f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
        if (finggerPlayer != null && otherAction != 0)
            finggerPlayer.PlayAnimation(otherAction, finggerPlayer.GetCrossFadeTime(-1.0f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY), null);
    }

    /// <summary>
    /// Result 2 ends early. Any other nonzero result makes the local player the winner and the
    /// opponent the loser; 0 reverses that. Each side's win or lose animation is followed by its
    /// idle animation.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnPlayFingerGuessWinLose()
    {
        GroundRoomCfg roomcfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;
        if (m_FingerGuessResult != null)
        {
            if (m_FingerGuessResult.Result == 2)
                return;	// 平手
            DancePlayer inviter = PlayerControl.GetInstance().ControlPlayer;
            DancePlayer finggerPlayer = GetRoomPlayer(m_iFingerGuessCharId);

            // Example: Result 1 gives the local player WinerActionID and the opponent
            // LoserActionID; Result 0 gives the opposite.
            int inviterAction = (m_FingerGuessResult.Result != 0) ? roomcfg.WinerActionID : roomcfg.LoserActionID;
            int fingerAction = (m_FingerGuessResult.Result != 0) ? roomcfg.LoserActionID : roomcfg.WinerActionID;

            if (inviterAction != 0)
                inviter.PlayAnimation(inviterAction, inviter.GetIdleAnimation(), inviter.GetCrossFadeTime(-1.0f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
            if (finggerPlayer != null && fingerAction != 0)
                finggerPlayer.PlayAnimation(fingerAction, finggerPlayer.GetIdleAnimation(), finggerPlayer.GetCrossFadeTime(-1.0f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
        }
    }

    /// <summary>
    /// Requests the action open info and fires Ground_AddPlayer once for every player already in
    /// the room, so a freshly built UI can list players that joined before it existed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnGroundRoomUIInit()
    {
        Send_ReqGroundActionOpenInfo();
        for (int i=0; i < m_listRoomPlayer.Count; i++)
        {
            EventMgr.Instance.FireEvent(EEventType.Ground_AddPlayer, m_listRoomPlayer[i].GetCharId());
        }
    }

    /// <summary>
    /// The bSelf flag picks between the self and other message sets. Both sitting statuses share
    /// one message, and any status not listed falls through to a busy message.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MESSAGE_ID GetActionStatusMessageId(GroundActionStatus Status, bool bSelf)
    {
        if(bSelf)
        {
            switch (Status)
            {
                case GroundActionStatus.FingerGuess: return MESSAGE_ID.Ground_Other_FingerGuess;
                case GroundActionStatus.ActionPlayer: return MESSAGE_ID.Ground_Self_Action;
                case GroundActionStatus.ActionObject: return MESSAGE_ID.Ground_Self_ActObject;
                case GroundActionStatus.SitObject: return MESSAGE_ID.Ground_Self_Sitting;
                case GroundActionStatus.SitSpringPoint: return MESSAGE_ID.Ground_Self_Sitting;
                case GroundActionStatus.BeinvitedAction: return MESSAGE_ID.Ground_Self_Invited;
                default: return MESSAGE_ID.ROOM_ACTION_SELF_BUSY;
            }
        }
        else
        {
            switch (Status)
            {
                case GroundActionStatus.FingerGuess: return MESSAGE_ID.Ground_Other_FingerGuess;
                case GroundActionStatus.ActionPlayer: return MESSAGE_ID.Ground_Other_Action;
                case GroundActionStatus.ActionObject: return MESSAGE_ID.Ground_Other_ActObject;
                case GroundActionStatus.SitObject: return MESSAGE_ID.Ground_Other_Sitting;
                case GroundActionStatus.SitSpringPoint: return MESSAGE_ID.Ground_Other_Sitting;
                case GroundActionStatus.BeinvitedAction: return MESSAGE_ID.Ground_Other_Invited;
                default: return MESSAGE_ID.Ground_Other_Busy;
            }
        }
    }

    /// <summary>
    /// Asset load callback for the ground click effect. On a failed load it stores an empty Object
    /// so the field is no longer null, and returns without giving a prefab to the move handler.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadClickEffectCallback(AssetInfo pInfo, ParamData param)
    {
        if (null == pInfo || null == pInfo.ResObject)
        {
            m_ClickEffectObj = new UnityEngine.Object();
            return;
        }
        else
        {
            m_ClickEffectObj = pInfo.ResObject;
            m_ClickEffectAsset = pInfo.szName;
        }

        PlayerEasyTouchEvent ptet = PlayerControl.GetInstance().ControlPlayer.GetControlPlayerMoveEvent();
        // The cast with as gives null if the loaded object is not a GameObject, so the handler
        // then receives null.
        if (null != ptet)
            ptet.SetClickGroundEffectPrefab(m_ClickEffectObj as GameObject);
    }

    /// <summary>
    /// Asset load callback for the follow arrow. A failed load leaves an empty GameObject in
    /// m_followArrowGO and does not update the stored asset name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadFollowArrowAssetCall(AssetInfo pInfo, ParamData param)
    {
        if (null == pInfo || null == pInfo.ResObject)
        {
            m_followArrowGO = new UnityEngine.GameObject();
            return;
        }
        m_followArrowGO = pInfo.ResObject;
        m_followArrowAssetName = pInfo.szName;
    }

    /// <summary>
    /// Recreates the nude bip player. Any existing one is deleted first so only one is alive. Its
    /// bone positions are saved right after creation, before any beat is applied.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CreateDanceAreaNudeBipPlayer()
    {
        if (null != m_NudeBipPlayer)
        {
            PlayerControl.GetInstance().DeletePlayerObject(m_NudeBipPlayer);
            m_NudeBipPlayer = null;
        }
        m_NudeBipPlayer = PlayerControl.GetInstance().CreateNudeBip();
        m_NudeBipPlayer.SaveBonePosBeforeDance();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateDanceAreaPlayerAnim(float fCurrTime, float fDeltaTime)
    {
        // The check timer advances every frame in both modes. The default and chosen-song paths
        // reset it separately when their periodic check fires.
        m_fCurCheckAnimTime += fDeltaTime;

        if (haveChoosedSong)
        {
            UpdateSection(fCurrTime);
            UpdateChooseSongDance();
        }
        else
        {
            UpdateDanceAreaDefaultAnim(fDeltaTime);
        }
    }

    /// <summary>
    /// A negative m_iDanceAnimIndex turns the default cycle off. Otherwise the cycle loops through
    /// m_listDanceAreaAnim and wraps to 0 after the last entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateDanceAreaDefaultAnim(float fDeltaTime)
    {
        if (m_iDanceAnimIndex < 0)
        {
            return;
        }

        m_fDanceAnimTime += fDeltaTime;
        if (m_fDanceAnimTime >= m_fDanceAnimTimeMax)
        {
            m_iDanceAnimIndex++;
            if (m_iDanceAnimIndex >= m_listDanceAreaAnim.Count)
            {
                m_iDanceAnimIndex = 0;
            }
            // The new clip's elapsed time starts at the cross-fade time rather than 0, so the
            // blend counts toward the clip's duration.
            m_fDanceAnimTime = CommonHeader.CROSS_FADE_TIME;

            m_fDanceAnimTimeMax = m_listDanceAreaAnim[m_iDanceAnimIndex].Time;
            // Clip durations are clamped to at least half a second. For example, an entry with
            // Time 0.2 plays for 0.5 s before the next switch.
            if (m_fDanceAnimTimeMax < 0.5f)
            {
                m_fDanceAnimTimeMax = 0.5f;
            }

            ChangeDanceAreaPlayerAnim();
        }
        else if (m_fCurCheckAnimTime >= m_fCheckAnimTime)
        {
            m_fCurCheckAnimTime = 0.0f;
            CheckDanceAreaPlayerAnim();
        }
    }
    /// <summary>
    /// Section end times are in milliseconds: nEndTime 30000 ends the section at 30.0 s of music.
    /// At most one section advances per call. Past the last section, m_curSectionData keeps the
    /// final entry while m_sectionIndex goes on incrementing on each later call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateSection(float fCurrTime)
    {
        if (null == m_curDanceData)
        {
            return;
        }
        if (null == m_curSectionData)
        {
            return;
        }
        if(m_curDanceData.vSection == null)
        {
            return;
        }

        float phrasTime = SoundTools.GetMusicPlayTime();
        if ( phrasTime >= (m_curSectionData.nEndTime * 0.001f))
        {
            m_sectionIndex++;
            if (m_sectionIndex < m_curDanceData.vSection.Length)
            {
                m_curSectionData = m_curDanceData.vSection[m_sectionIndex];
            }
        }
    }

    /// <summary>
    /// Returns ESectionType_Max for a negative index, for non-dynamic-style modes, and when the
    /// section array, the index or the entry is missing. Only then does a real section type come
    /// back.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private ESectionType GetSectionType(int iSecIndex)
    {
        EDanceMode eDanceMode = GetChooseSongDandceMode();
        ESectionType pESectionType = ESectionType.ESectionType_Max;

        if (iSecIndex < 0)
        {
            return pESectionType;
        }

        if (MusicDanceMain.IsDynamicStyleMode(eDanceMode, true))
        {
            if (m_curDanceData != null && m_curDanceData.vSection != null)
            {
                if( iSecIndex < m_curDanceData.vSection.Length)
                {
                    ActiveSectionInfo pActiveSection = m_curDanceData.vSection[iSecIndex];
                    if (null != pActiveSection)
                        pESectionType = pActiveSection.eType;
                }
            }
        }

        return pESectionType;
    }

    /// <summary>
    /// Advances through the song's dance steps one at a time, starting each step once the music
    /// passes its offset. At most one step starts per call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateChooseSongDance()
    {
        ActiveDance[] vDanceDatas = GetCurDanceData();
        if (null == vDanceDatas || m_danceIndex >= vDanceDatas.Length)
        {
            return;
        }

        ActiveDance pActiveDance = vDanceDatas[m_danceIndex];
        if (null == pActiveDance)
        {
            // A null step is skipped by advancing the index, and the next call then moves on to
            // the following entry.
            m_danceIndex++;
            return;
        }

        float musicTime = SoundTools.GetMusicPlayTime();
        // Offsets are in milliseconds: nOffset 12000 starts the step at 12.0 s. While waiting,
        // dancers are periodically checked for a break using the shared check timer.
        if (musicTime < (pActiveDance.nOffset * 0.001f))
        {
            if(m_fCurCheckAnimTime >= m_fCheckAnimTime)
            {
                m_fCurCheckAnimTime = 0;
                CheckAllPlayerToNextBeatWhenBreak();
            }

            return;
        }

        int nNextDanceID = 0;
        int nNextDanceBlendingTime = 0;

        GetNextDanceStepID(m_danceIndex, out nNextDanceID, out nNextDanceBlendingTime);

        // The step's nTime in milliseconds becomes the beat duration in seconds, for example 1500
        // becomes 1.5.
        float nTotalBeats = pActiveDance.nTime * 0.001f;
        ToNextBeat(nTotalBeats, pActiveDance.nId, nNextDanceID, pActiveDance.nBlendingTime, nNextDanceBlendingTime);

        m_danceIndex++;
    }

    /// <summary>
    /// Pushes one beat to every dance-area player that has a DancePlayer, using each player's own
    /// animation table type. Each is turned forward first. The nude bip player gets the same beat,
    /// so its saved bones follow the dancers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ToNextBeat(float fBeatTime, int iCurAnimId, int iNextAnimId, int nCurDanceBlendingTime, int nNextDanceBlendingTime)
    {
        List<GroundRoomPlayer> pDanceAreaPlayerList = GetDanceAreaPlayerList();
        for (int i = 0; i < pDanceAreaPlayerList.Count; ++i)
        {
            GroundRoomPlayer areaPlayer = pDanceAreaPlayerList[i];
            if(null == areaPlayer || areaPlayer.GetPlayer() == null)
            {
                continue;
            }

            DancePlayer pPlayer = areaPlayer.GetPlayer();
            ANIM_TAB_TYPE eAnimType = pPlayer.GetAnimTabType();
            areaPlayer.DancerRotateToFoward();
            pPlayer.ToNextBeat( eAnimType, fBeatTime, iCurAnimId, iNextAnimId, nCurDanceBlendingTime, nNextDanceBlendingTime);
        }

        if (null != m_NudeBipPlayer)
        {
            m_NudeBipPlayer.ToNextBeat(m_NudeBipPlayer.GetAnimTabType(), fBeatTime, iCurAnimId, iNextAnimId, nCurDanceBlendingTime, nNextDanceBlendingTime);
        }

    }

    /// <summary>
    /// Asks each non-null dance-area player to check for a move to the next beat while the music is
    /// still before the current step's offset.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CheckAllPlayerToNextBeatWhenBreak()
    {
        List<GroundRoomPlayer> pDanceAreaPlayerList = GetDanceAreaPlayerList();
        for (int i = 0; i < pDanceAreaPlayerList.Count; ++i)
        {
            GroundRoomPlayer areaPlayer = pDanceAreaPlayerList[i];
            if(null != areaPlayer)
            {
               areaPlayer.CheckToNextBeatWhenBreak();
            }
        }
    }

    /// <summary>
    /// Returns the chosen song's dance step array, or null when no dance data or step array is
    /// loaded. The index-advancing callers rely on that null to stop.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ActiveDance[] GetCurDanceData()
    {
        if (null == m_curDanceData)
        {
            return null;
        }
        if (null == m_curDanceData.vDanceData)
        {
            return null;
        }

        int curDanceID = m_curDanceData.GetDanceAnimId(0, 0);

        return m_curDanceData.vDanceData;
    }

    /// <summary>
    /// Looks one step ahead of nDanceIndex, for example reading element 4 when given 3. The idle
    /// dance with blend 0 is the fallback when there is no data, no next step, or a null next
    /// entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GetNextDanceStepID(Int32 nDanceIndex, out int nNextDanceID, out int nNextBlendTime)
    {
        nNextDanceID = CommonHeader.IDLE_DANCE_ID;
        nNextBlendTime = 0;

        ActiveDance[] vDance = GetCurDanceData();
        if (null == vDance)
        {
            nNextDanceID = CommonHeader.IDLE_DANCE_ID;
            return;
        }

        Int32 iNextDanceIndex = nDanceIndex + 1;
        if (iNextDanceIndex >= vDance.Length)
        {
            nNextDanceID = CommonHeader.IDLE_DANCE_ID;
            return;
        }

        if (null == vDance[iNextDanceIndex])
        {
            return;
        }

        nNextDanceID = vDance[iNextDanceIndex].nId;
        nNextBlendTime = vDance[iNextDanceIndex].nBlendingTime;

        // A rest step is played as idle, but its own blend time is kept.
        if (nNextDanceID == CommonHeader.DANCE_REST_ID)
        {
            nNextDanceID = CommonHeader.IDLE_DANCE_ID;
        }
    }
}
