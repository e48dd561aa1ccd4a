/*
 * Drives the end of a dance round and the reset before the next one. A results-UI state waits for
 * an end time, swaps the playing UI for the stats UI, and hands off to a final state that clears
 * the playing flags. PlayEnd picks four animation IDs by mode (photo, announcement, lovers, else
 * solo defaults), decides each dancer's win or loss, then plays effects, animations and a result
 * sound. UpdateMode advances the active mode's logic using elapsed music time. MusicPlayBegin runs
 * ResetData and ClearGameStat before showing the playing UI, so every round starts from zeroed
 * fields.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Object = UnityEngine.Object;
using Animation = UnityEngine.Animation;

public partial class MusicDanceMain
{
    /// <summary>
    /// Polled with the current time while in the results-UI state; nothing happens until fCurrTime
    /// passes m_fEndTime, and then the whole switch runs once.
    /// </summary>
    private void UpdateState_END_STATE_RESULT_UI(float fCurrTime)
    {
        // Strictly greater, so at exactly m_fEndTime the state stays unchanged for one more poll.
        if (fCurrTime > m_fEndTime)
        {
            ShowPlayingMainUI(false);
            ShowStatUI(true);

            float timeOffset = 0;
            if (IsDynamicStyleMode(DanceMode, true) == true)
            {
                if (DynamicLogicMain.Instance.DynData != null
                    && DynamicLogicMain.Instance.DynData.sMusicInfo != null)
                {
                    // nStartOffset is scaled from milliseconds to seconds, e.g. 1500 becomes 1.5.
                    timeOffset = DynamicLogicMain.Instance.DynData.sMusicInfo.nStartOffset * 0.001f;
                }
            }
            else if (IsTraditionalStyleMode(DanceMode, true) == true)
            {
                if (TraditionMode.Instance.TrdtData != null
                    && TraditionMode.Instance.TrdtData.sMusicInfo != null)
                {
                    // Same millisecond-to-second scaling as the dynamic branch, read from the
                    // traditional mode's data.
                    timeOffset = TraditionMode.Instance.TrdtData.sMusicInfo.nStartOffset * 0.001f;
                }
            }

            MatchRoom.Instance.ShowAllRoomPlayerName(false, true);

            MatchRoom.Instance.UpdateReadyOrWaittingOrHide(false);

            if (m_PlayerControl.ControlPlayer != null)
            {
                m_PlayerControl.ControlPlayer.EnableHeadWord();
                m_PlayerControl.ControlPlayer.SetNameBoardColor();
            }

            // Moving to END_STATE_END before zeroing m_fEndTime means the next poll goes to the
            // end handler, not back through this check.
            SetAthleticsState(EAthleticsState.END_STATE_END);
            m_fEndTime = 0.0f;
        }
    }

    private void UpdateState_END_STATE_END(float fCurrTime)
    {
        // Final step of the end sequence: drops to STATE_NONE and clears the playing,
        // download-wait and cache-loaded flags so a new round can start loading.
        SetAthleticsState(EAthleticsState.STATE_NONE);

        m_bIsPlaying = false;

        WaitingDownloadMusicSS = false;
        m_bLoadMusicCacheOK = false;

        LoversModeInit = null;
    }

    /// <summary>
    /// Reads the current song's ID from whichever mode is active and looks up its name in the music
    /// list; musiceID stays -1 when neither mode matches.
    /// </summary>
    public string GetMusiceName()
    {
        try
        {
            int musiceID = -1;

            if(MusicDanceMain.IsDynamicStyleMode(DanceMode,true) == true)
            {
                musiceID = DynamicLogicMain.Instance.GetInputData.sMusicInfo.nID;
            }
            else if (MusicDanceMain.IsTraditionalStyleMode(DanceMode, true) == true)
            {
                musiceID = TraditionMode.Instance.GetTrdInputData.sMusicInfo.nID;
            }
            // If the music list or mode data is missing, or Find yields no entry, the resulting
            // exception is caught below and a fixed fallback text is returned.
            return DataLoader.GetInstance().GetMusicList().Find(delegate(MusicListTabLine x) { return x.M_wId == musiceID; }).M_szName;
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError(e);
            return "歌曲名获取错误";
        }
    }

    /// <summary>
    /// Per-frame update while playing; mode logic is driven by the music clock rather than the
    /// frame delta, so notes stay in step with the audio.
    /// </summary>
    private void UpdateMode(float fCurrTime)
    {
        // Returns before the music clock is read, so m_fMusicCurTime is not advanced while waiting
        // on the download.
        if (WaitingDownloadMusicSS == true)
        {
            return;
        }

        float fElapsed = 0;

        float fTime = SoundTools.GetMusicPlayTime();
        // Elapsed is the change in playback position since the last call, e.g. 10.016 minus 10.000
        // gives 0.016. After ResetData sets m_fMusicCurTime to 0, the first call gets the whole
        // current play time.
        fElapsed = fTime - m_fMusicCurTime;

        m_fMusicCurTime = fTime;

        if (IsDynamicStyleMode(DanceMode, true))
        {
            DynamicLogicMain.Instance.UpdateDynMode(fElapsed);
        }
        else if (IsTraditionalStyleMode(DanceMode, true))
        {
            TraditionMode.Instance.UpdateTraditionMode(fElapsed);
        }

        // The remaining updates run in this order after the mode logic has advanced for this
        // frame.
        UpdateCountDownEffect();

        ResetPhotoMusicTotalTime(true);

        UpdateSection(fCurrTime);

        UpdateDance();

        UpdateCamera();

        UpdateSongProgressBar();

        LoverMode.GetInstance().UpdateLoverModeDoubleAni(fCurrTime);
    }

    /// <summary>
    /// Plays the end-of-song outcome for every dancer. The first chain fills four animation IDs
    /// (win, win loop, lose, lose loop) by mode priority; the second chain decides who won and
    /// plays them.
    /// </summary>
    public void PlayEnd()
    {
        NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        BaseCfg baseCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
        IxbeLix.TourDancePassResult tourResult = GetTourResultData();
        MatchRoom matchRoom = MatchRoom.Instance;
        int playerCount = matchRoom.GetRoomPlayerCount();

        int nWinAnimID = 0;
        int nWinLoopAnimID = 0;
        int nLoseAnimID = 0;
        int nLoseLoopAnimID = 0;

        // Photo mode is checked first, so its animations win over announcement or lovers settings
        // when several apply.
        if (IsPhotoMode(DanceMode))
        {
            PhotoCfg photoCfg = newBaseCfg.PhotoCfg;

            nWinAnimID = photoCfg.PhotoWinAnim;
            nLoseAnimID = photoCfg.PhotoLoseAnim;
            nWinLoopAnimID = photoCfg.PhotoWinLoopAnim;
            nLoseLoopAnimID = photoCfg.PhotoLoseLoopAnim;
        }
        else if (AnnounceManager.getInstance().IsInAnnounce())
        {
            AnnouncementCfg annoucemnetCfg = newBaseCfg.AnnouncementCfg;

            nWinAnimID = annoucemnetCfg.AnnouncementWinAnim;
            nLoseAnimID = annoucemnetCfg.AnnouncementLoseAnim;
            nWinLoopAnimID = annoucemnetCfg.AnnouncementWinLoopAnim;
            nLoseLoopAnimID = annoucemnetCfg.AnnouncementLoseLoopAnim;
        }
        else if (IsLoversMode())
        {
            if (newBaseCfg != null && newBaseCfg.LoverModeCfg != null && newBaseCfg.LoverModeCfg.LoverModeActionCfg != null)
            {
                LoverModeActionCfg loverModeActionCfg = newBaseCfg.LoverModeCfg.LoverModeActionCfg;

                nWinAnimID = loverModeActionCfg.LoverModeFinishWinAnim;
                nWinLoopAnimID = loverModeActionCfg.LoverModeFinishWinLoopAnim;
                nLoseAnimID = loverModeActionCfg.LoverModeFinishLoseAnim;
                nLoseLoopAnimID = loverModeActionCfg.LoverModeFinishLoseLoopAnim;
            }
        }
        else
        {
            // If DanceSolo is missing, all four IDs stay 0.
            if (baseCfg.DanceSolo != null)
            {
                nWinAnimID = baseCfg.DanceSolo.DanceWinId;
                nWinLoopAnimID = baseCfg.DanceSolo.DanceIdleId;
                nLoseAnimID = baseCfg.DanceSolo.FailDismayId;
                nLoseLoopAnimID = baseCfg.DanceSolo.FailSlapId;
            }
        }

        bool bIsWin = false;

        // In announcements every dancer shares one outcome, taken from whether the announcement
        // was completed.
        if (AnnounceManager.getInstance().IsInAnnounce())
        {
            bIsWin = AnnounceManager.getInstance().IsAnnounceComplete();

            for (int index = 0; index < playerCount; index++)
            {
                DancePlayer currPlayer = matchRoom.GetRoomPlayerByIndex(index);
                if (null == currPlayer)
                    continue;

                if (m_PlayerControl.IsControlPlayer(currPlayer.CharId))
                {
                    // Only the locally controlled dancer triggers the result sound, so it plays at
                    // most once.
                    PlayResaultSound(bIsWin);
                }

                if (bIsWin)
                {
                    PlayWinEff(currPlayer.transform);
                    PlayWinUIEff(currPlayer.transform);
                    currPlayer.PlayAnimation(nWinAnimID, nWinLoopAnimID, currPlayer.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
                }
                else
                {
                    currPlayer.PlayAnimation(nLoseAnimID, nLoseLoopAnimID, currPlayer.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
                }
            }
        }
        else if (MatchRoom.Instance.IsTourRaidRoom())
        {
            for (int index = 0; index < playerCount; index++)
            {
                DancePlayer currPlayer = matchRoom.GetRoomPlayerByIndex(index);
                if (null == currPlayer)
                    continue;

                MusicDanceMain.DancePlayerData playData = GetDancePlayerDataByCharId(currPlayer.CharId);
                if (null == playData || playData.MarkInfo == null)
                    continue;

                bIsWin = false;

                // The controlled dancer wins only if the tour result says the tour can be passed;
                // a null result counts as a loss.
                if (m_PlayerControl.IsControlPlayer(currPlayer.CharId))
                {
                    if (tourResult != null && tourResult.CanPassTour)
                    {
                        bIsWin = true;
                    }

                    PlayResaultSound(bIsWin);
                }
                else
                {
                    // Other dancers default to a win and only lose when a cheer result with their
                    // CharId has a PassStatus other than 1.
                    bIsWin = true;

                    if (tourResult != null && tourResult.CheerValResults != null)
                    {
                        for (int cheerIndex = 0; cheerIndex < tourResult.CheerValResults.Count; cheerIndex++)
                        {
                            IxbeLix.DanceCheerValResult cheerResult = tourResult.CheerValResults[cheerIndex];
                            if (cheerResult.CharId == currPlayer.CharId)
                            {
                                bIsWin = cheerResult.PassStatus == 1;
                                break;
                            }
                        }
                    }
                }

                if (bIsWin)
                {
                    // Win effects are kept for rank 1; other winners only get the win animation.
                    if (playData.MarkInfo.Rank == 1)
                    {
                        PlayWinEff(currPlayer.transform);
                        PlayWinUIEff(currPlayer.transform);
                    }

                    currPlayer.PlayAnimation(nWinAnimID, nWinLoopAnimID, currPlayer.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));

                    DancePlayer boss = matchRoom.GetBossNPC();
                    // The boss reacts once per dancer, so with several dancers it ends in the pose
                    // set for the last one processed.
                    if (null != boss && nLoseAnimID != 0)
                    {
                        boss.PlayAnimation(nLoseAnimID, nLoseLoopAnimID, boss.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
                    }
                }
                else
                {
                    currPlayer.PlayAnimation(nLoseAnimID, nLoseLoopAnimID, currPlayer.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));

                    DancePlayer boss = matchRoom.GetBossNPC();
                    if (null != boss)
                    {
                        PlayWinEff(boss.transform);
                        PlayWinUIEff(boss.transform);
                        boss.PlayAnimation(nWinAnimID, nWinLoopAnimID, boss.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
                    }
                }
            }
        }
        else if (IsLoversMode())
        {
            // Lovers mode: each mark entry is one couple, and a rank of 0 marks the winning
            // couple.
            if (m_LoverMarkInfos != null)
            {
                for (int tempindex = 0; tempindex < m_LoverMarkInfos.Count; tempindex++)
                {
                    bIsWin = false;

                    if (m_LoverMarkInfos[tempindex].m_rank == 0)
                    {
                        bIsWin = true;
                    }

                    if (bIsWin == true)
                    {
                        GameObject objHit = LoverModeSpecialEffect.GetInstance().FootCenterObj(m_LoverMarkInfos[tempindex].m_teamID);
                        if (objHit != null)
                        {
                            LoverModePlayWinEffect(objHit.transform, m_LvLightEffect_Result);
                        }
                    }

                    // Both characters of the couple get the same two-step list, first the one-shot
                    // animation and then its loop.
                    List<int> _winList = new List<int>();
                    _winList.Add(nWinAnimID);
                    _winList.Add(nWinLoopAnimID);

                    List<int> _loseList = new List<int>();
                    _loseList.Add(nLoseAnimID);
                    _loseList.Add(nLoseLoopAnimID);

                    DancePlayer tempPlayer = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[tempindex].m_charID_1);

                    if (tempPlayer != null)
                    {
                        if (bIsWin == true)
                        {
                            tempPlayer.PlayLoverSpecialAniList(_winList, true);
                        }
                        else
                        {
                            tempPlayer.PlayLoverSpecialAniList(_loseList, true);
                        }
                    }

                    tempPlayer = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[tempindex].m_charID_2);

                    if (tempPlayer != null)
                    {
                        if (bIsWin == true)
                        {
                            tempPlayer.PlayLoverSpecialAniList(_winList, true);
                        }
                        else
                        {
                            tempPlayer.PlayLoverSpecialAniList(_loseList, true);
                        }
                    }
                }

                // Called once after the loop; in lovers mode PlayResaultSound ignores the flag and
                // plays the couple end sound.
                PlayResaultSound(bIsWin);
            }
        }
        else
        {
            // Default mode: rank 1 gets win effects and animation. bIsWin becomes true only when
            // the controlled dancer has rank 1, so the sound reflects the local player.
            for (int index = 0; index < playerCount; index++)
            {
                DancePlayer currPlayer = matchRoom.GetRoomPlayerByIndex(index);
                if (null == currPlayer)
                    continue;

                MusicDanceMain.DancePlayerData playData = GetDancePlayerDataByCharId(currPlayer.CharId);
                if (null == playData || playData.MarkInfo == null)
                    continue;

                if (playData.MarkInfo.Rank == 1)
                {
                    if (m_PlayerControl.IsControlPlayer(currPlayer.CharId))
                    {
                        bIsWin = true;
                    }

                    PlayWinEff(currPlayer.transform);
                    PlayWinUIEff(currPlayer.transform);
                    currPlayer.PlayAnimation(nWinAnimID, nWinLoopAnimID, currPlayer.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
                }
                else
                {
                    currPlayer.PlayAnimation(nLoseAnimID, nLoseLoopAnimID, currPlayer.GetCrossFadeTime(-1f, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
                }
            }

            PlayResaultSound(bIsWin);
        }


    }

    /// <summary>
    /// A sound ID of 0 or less means nothing is configured, and no sound is played.
    /// </summary>
    private void PlayResaultSound(bool isWin)
    {
        NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        int resultSoundID = 0;

        // Lovers mode uses a single couple end sound whatever the outcome, and stays 0 when any
        // config level is missing.
        if (IsLoversMode())
        {
            if (newBaseCfg != null
                && newBaseCfg.LoverModeCfg != null)
            {
                if (newBaseCfg.LoverModeCfg.LoverModeSoundCfg != null)
                {
                    resultSoundID = newBaseCfg.LoverModeCfg.LoverModeSoundCfg.LoverModeCoupleEndSoundID;
                }
            }
        }
        else
        {
            resultSoundID = isWin ? newBaseCfg.DanceCfg.WinSoundID : newBaseCfg.DanceCfg.LoseSoundID;
        }

        if (resultSoundID > 0)
        {
            SoundTools.PlaySound(resultSoundID, 1f, false, null);
        }
    }

    /// <summary>
    /// Returns all room dancers and the boss, if present, to idle after stopping their singing
    /// animation.
    /// </summary>
    public void PlayWaitEnd()
    {
        MatchRoom __matchRoom = MatchRoom.Instance;
        int cnt = __matchRoom.GetRoomPlayerCount();
        for (int index = 0; index < cnt; index++)
        {
            DancePlayer currPlayer = __matchRoom.GetRoomPlayerByIndex(index);
            if (null == currPlayer)
                continue;

            currPlayer.StopSingPlayerAnim(true);
            currPlayer.PlayIdleAnimation();
        }

        DancePlayer __boss = __matchRoom.GetBossNPC();

        if (null != __boss)
        {
            __boss.StopSingPlayerAnim(true);
            __boss.PlayIdleAnimation();
        }
    }

    public bool CanInput()
    {
        return m_bCanInput;
    }

    public Transform GetPos0PlayerRootBone()
    {
        if (null != m_PlayerControl.ControlPlayer)
        {
            return m_PlayerControl.ControlPlayer.RootBone;
        }
        return null;
    }

    /// <summary>
    /// Prepares the playing screen: sets the total song length from the active mode's music info,
    /// initializes that mode, then InitData, and marks resource loading complete.
    /// </summary>
    public void InitPlayingMainUI()
    {
        DancePartnerCfg bData = null;
        if (GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null)
        {
            bData = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner;
        }

        if (IsTraditionalStyleMode(DanceMode, true) == true)
        {
            if (TraditionMode.Instance.TrdtData != null
                && TraditionMode.Instance.TrdtData.sMusicInfo != null)
            {
                // nTimeLenMS is converted to seconds; without music info the previous total time
                // is kept.
                m_fMusicTotalTime = TraditionMode.Instance.TrdtData.sMusicInfo.nTimeLenMS * 0.001f;
            }

            TraditionMode.Instance.InitTrdtMode();
        }
        else if (IsDynamicStyleMode(DanceMode, true) == true)
        {
            if (DynamicLogicMain.Instance.DynData != null
                && DynamicLogicMain.Instance.DynData.sMusicInfo != null)
            {
                m_fMusicTotalTime = DynamicLogicMain.Instance.DynData.sMusicInfo.nTimeLenMS * 0.001f;
            }

            DynamicLogicMain.Instance.InitDynMode();
        }

        InitData();

        m_eLoadResState = EGAMEPLAY_LOADRES_STATE.Complete;

        // Readiness is reported only when no round is playing yet. A player sends at once; an
        // observer sends only when not waiting for the music download.
        if (m_bIsPlaying == false)
        {            
            if (MatchRoom.Instance.IsSelfObserver() == false)
            {
                Send_PrepareDanceFinish();
            }
            else
            {
                if (WaitingDownloadMusicSS == false)
                {
                    ScreenLog.Instance.AddLog("InitPlayingMainUI Send_PrepareDanceFinish");
                    Send_PrepareDanceFinish();
                }
            }
        }
    }

    /// <summary>
    /// Returns all per-round fields to their starting values. Called by MusicPlayBegin, so every
    /// round starts from these values.
    /// </summary>
    public void ResetData()
    {
        m_eLoadResState = EGAMEPLAY_LOADRES_STATE.None;

        m_bIsPlaying = false;
        m_bCanInput = false;
        m_iComboCount = 0;
        m_fMusicCurTime = 0;
        m_fMusicTotalTime = 0;
        ClearSyncInputLst();

        if (m_SyncScoreLst != null)
        {
            m_SyncScoreLst.Clear();
        }

        // Beat length comes from 60 divided by the tempo from TraditionMode, and is set here
        // whatever the dance mode.
        BeatTime = 60 / TraditionMode.Instance.GetNowBPM();
        FrameTime = 0;
        SectionIndex = 0;
        DanceIndex = 0;

        CameraIndex = 0;
        // ESectionType_Max is used as the starting last-section value, before any real section has
        // been entered.
        LastSectionState = ESectionType.ESectionType_Max;
        InputSectionStarted = false;
        ShowTimeSectionStarted = false;
        RestTimeSectionStarted = false;
        GameSectionStarted = false;

        LoversModeGameMsg = null;
        this.LoversIndexGameIndex = 0;
        LastSendGameReqIndex = -1;

        DynGasPercentValue = 0;
        LastGasPercent = 0;
        PlayGasFlyTimes = 0;

        LoversModeBurst = null;
        BurstTime = false;

        SetAthleticsState(EAthleticsState.STATE_NONE);
        m_fStarTime = 0;
        m_fEndTime = 0;
        m_bRecvRltMsg = false;

        m_fEndTickTime = 0;
        m_bBeginPart1 = false;
        m_iBeginPart2_CurrIndex = 0;
        m_bBeginPart2_Step1 = false;
        m_bBeginPart2_Step2 = false;
        m_bBeginPart2_Step3 = false;
        m_bBeginBoss_Step1 = false;

        m_bBeginPart3_Step1 = false;
        m_bBeginPart3_Step2 = false;
        m_bBeginPart3_Step3 = false;
        m_bBeginPart3_Step4 = false;

        m_bBeginShowNow = false;

        m_TourResultData = null;

        if (null != m_GameResultData)
        {
            m_GameResultData.ClearData();
        }

        m_fEndingDanceLastTime = 0;

        m_fSoloDanceTime = 0;

        // Only the active mode's own data is reset; the other mode's state is left as it is.
        if (IsDynamicStyleMode(DanceMode, true) == true)
        {
            DynamicLogicMain.Instance.ResetData();
        }
        else if (IsTraditionalStyleMode(DanceMode, true) == true)
        {
            TraditionMode.Instance.ResetData();
        }

        m_LoverInputIndex = 0;
        LoverMode.GetInstance().ClearData();

        if (m_LoverMarkInfos != null)
        {
            m_LoverMarkInfos.Clear();
        }
    }

    /// <summary>
    /// Order matters: per-round data and stats are cleared before the stats UI is hidden and the
    /// playing UI is shown, so the new screen starts from zeroed values.
    /// </summary>
    public void MusicPlayBegin()
    {
        ResetData();
        ClearGameStat();

        ShowStatUI(false);

        MusicPlayerMgr.Instance.Destory();

        ShowPlayingMainUI(true);
    }

    /// <summary>
    /// Zeroes the score state and per-judgement counters for a new round.
    /// </summary>
    private void ClearGameStat()
    {
        m_iGameValueDelta = 0;

        // The game value is set to 0 before refreshing the score and hearts, so both refreshes
        // read the zeroed value.
        SetGameValue(0);
        UpdateGameScore();
        UpdateLoversHeart();

        GoodTotal = 0;
        MissTotal = 0;
        MaxTotal = 0;
        PerfectCombo = 0;
        PerfectMaxCombo = 0;
        PerfectTotal = 0;
        GreatTotal = 0;

        m_iTotalPerfectCounter = 0;
    }
}
