/*
 * Runs the photo game mode. It turns section layouts sent by the server into section lists, builds
 * input data for each song, chooses which animations to load and play, and drives camera and
 * freeze timing during play. Recv_Generate_Dynamic_Input or Generate_Special_Trad_Input fill the
 * section lists and then call InitDanceAnimData, which picks the animation pools.
 * GetPhotoDynInputData and GetPhotoTrdInputData then expand those lists into playable data, and
 * InitPlayerDanceIdData deals animation sequences to room players. At play time PlayPhotoFrame
 * looks one section ahead, freezes players, and registers per-frame MainLoopScript handlers that
 * remove themselves when their timers run out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public class PhotoModeLogic
{
    /// <summary>
    /// Lazily creates the single shared instance on first call. Every later call returns that same
    /// object, so all the lists and timers below are shared by every caller.
    /// </summary>
    public static PhotoModeLogic GetInstance()
    {
        if (s_Instance == null) {
            s_Instance = new PhotoModeLogic();
        }

        return s_Instance;
    }

    /// <summary>
    /// Returns the live list of distinct dynamic-mode music input ids, filled by
    /// Recv_Generate_Dynamic_Input. Callers get the list itself, so changing it changes this
    /// object's state.
    /// </summary>
    public List<int> GetInputMusicIdList()
    {
        return m_InputMusicIdList;
    }

    /// <summary>
    /// Returns the live list of traditional input ids, in the order Generate_Special_Trad_Input
    /// took them from the server message.
    /// </summary>
    public List<int> GetTradInputIdList()
    {
        return m_TradInputIdList;
    }

    /// <summary>
    /// Returns every animation id chosen by InitDanceAnimData: boss show-time, dance, idle and
    /// camera-change ids. The input-data builders turn each entry into one ActiveDance record.
    /// </summary>
    public List<int> GetLoadAnimIdList()
    {
        return m_LoadAnimIdList;
    }

    public List<PhotoDynSectionInfo> GetDynSectionInfoList()
    {
        return m_DynSectionInfoList;
    }

    public List<PhotoTradSectionInfo> GetTradSectionInfoList()
    {
        return m_TradSectionInfoList;
    }

    public bool IsCanPlayAction()
    {
        return m_bCanPlayAction;
    }

    public bool IsInBossShowTimeState()
    {
        return m_bBossShowTimeState;
    }

    /// <summary>
    /// Beats-per-count value taken from the first non-empty Input section of the source traditional
    /// data in GetPhotoTrdInputData. It is clamped to at least 1 and stays 1 until that method
    /// runs.
    /// </summary>
    public int GetDefaultBPC()
    {
        return m_iDefaultBPC;
    }

    /// <summary>
    /// Turning action off also stops any action already running, so clearing the flag takes effect
    /// at once and not only on the next attempt.
    /// </summary>
    public void SetCanPlayAction(bool bValue)
    {
        m_bCanPlayAction = bValue;
        if (!m_bCanPlayAction) {
            AthleticsPublicManager.getInstance().StopAction();
        }
    }

    public List<int> GetPhotoBossSkills()
    {
        return m_PhotoModeBossSkills;
    }

    /// <summary>
    /// Config values here are in milliseconds and are read fresh on every call. Callers such as
    /// PlayPhotoFrame multiply by 0.001 to get seconds.
    /// </summary>
    public int GetPhotoStopTime()
    {
        PhotoCfg scr_PhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
        return scr_PhotoCfg.PhotoAnimTime;
    }

    public int GetShowTimeTime()
    {
        PhotoCfg scr_PhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
        return scr_PhotoCfg.PhotoShowTime;
    }

    public int GetShowTimeStopTime()
    {
        PhotoCfg scr_PhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
        return scr_PhotoCfg.AnimLoopTime;
    }

    /// <summary>
    /// Lazily converts the configured cross-fade from milliseconds to seconds and caches it, using
    /// -1 as the "not loaded yet" marker. For example, a config value of 250 becomes 0.25. Once
    /// cached, later config changes are not picked up.
    /// </summary>
    public float GetIdleCrossFadeTime()
    {
        if (m_IdleCrossFadeTime < 0f) {
            PhotoCfg scr_PhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
            m_IdleCrossFadeTime = scr_PhotoCfg.PhotoCrossFadeTime * 0.001f;
        }

        return m_IdleCrossFadeTime;
    }

    /// <summary>
    /// Picks one camera-change animation id at random from the list built by InitDanceAnimData. It
    /// returns 0 when that list is empty.
    /// </summary>
    public int GetBossShowTimeChangeAnimId()
    {
        if (m_ChangeAnimIdList.Count > 0) {
            return m_ChangeAnimIdList[UnityEngine.Random.Range(0, m_ChangeAnimIdList.Count)];
        }

        return 0;
    }

    /// <summary>
    /// Cycles through the show-time ids in order, resetting the index to 0 when it runs off the
    /// end. With three ids, successive calls return entries 0, 1, 2, 0, 1 and so on. It returns 0
    /// when the list is empty.
    /// </summary>
    public int GetBossShowTimeAnimId()
    {
        if (m_ShowTimeAnimIdList.Count > 0) {
            if (m_iShowTimeAnimIndex < 0 || m_iShowTimeAnimIndex >= m_ShowTimeAnimIdList.Count) {
                m_iShowTimeAnimIndex = 0;
            }

            return m_ShowTimeAnimIdList[m_iShowTimeAnimIndex++];
        }

        return 0;
    }

    /// <summary>
    /// Handles a photo-frame trigger. A "boss" frame with a boss NPC present toggles the boss
    /// show-time state and plays the enter or exit camera trail. In that branch m_StopAllTime stays
    /// 0, so no freeze follows. Any other frame is ignored during show time. Otherwise it advances
    /// to the next section, takes its freeze length, and starts the camera sequence. A freeze
    /// longer than 1 ms pauses every player and frame effects until UpdateStopAction counts it
    /// down.
    /// </summary>
    public void PlayPhotoFrame(CameraFrame CamFrame, string szFrameParam1)
    {
        DancePlayer roomCameraTarget = MatchRoom.Instance.GetBossNPC();
        ESectionType eType = ESectionType.ESectionType_EmptyWait;
        m_CamFrame = CamFrame;
        // Reset before branching so that a boss toggle, or a skipped frame, cannot reuse the
        // freeze length left by an earlier call.
        m_StopAllTime = 0f;
        if (null != roomCameraTarget && szFrameParam1 == "boss") {
            if (!m_bBossShowTimeState) {
                m_bBossShowTimeState = true;
                PlayChangeBossShowTimeCamera(true);
                // Advances past the empty-wait section into the show-time section. Its returned
                // duration is ignored, because the boss camera trail controls timing here.
                PlayNextSection(out eType);
            }
            else {
                m_bBossShowTimeState = false;
                PlayChangeBossShowTimeCamera(false);
            }
        }
        else {
            if (m_bBossShowTimeState) {
                return;
            }

            m_StopAllTime = PlayNextSection(out eType);
            // A show-time section freezes for the configured loop time and not for what
            // PlayNextSection returned. For example, an AnimLoopTime of 3000 gives a 3-second
            // freeze.
            if (eType == ESectionType.ESectionType_ShowTime) {
                m_StopAllTime = GetShowTimeStopTime() * 0.001f;
            }

            PlayChangeCamera();
        }

        // Any freeze of 1 ms or less is treated as none, so no players are paused and no handler
        // is registered.
        if (m_StopAllTime > 0.001f) {
            // With a boss NPC in the room, the boss and every room player are frozen together.
            // Without one, only the locally controlled player is frozen.
            if (null != roomCameraTarget) {
                MatchRoom instance = MatchRoom.Instance;
                int roomPlayerCount = instance.GetRoomPlayerCount();
                roomCameraTarget.SetFrameStopDuration(m_StopAllTime);
                for (int i = 0; i < roomPlayerCount; i++) {
                    DancePlayer roomPlayerByIndex = instance.GetRoomPlayerByIndex(i);
                    if (null != roomPlayerByIndex) {
                        roomPlayerByIndex.SetFrameStopDuration(m_StopAllTime);
                    }
                }
            }
            else {
                PlayerControl.GetInstance().ControlPlayer.SetFrameStopDuration(m_StopAllTime);
            }

            // Pauses frame-bound effects for the freeze. UpdateStopAction resumes them with
            // ContinueEff when the countdown reaches zero.
            FrameBindManager.getInstance().StopEff();
            MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, UpdateStopAction);
        }
    }

    /// <summary>
    /// Starts the photo camera sequence for the current frame. State is set to 1 (first camera
    /// pending), and the key-stay time is clamped to at least 1 ms so UpdatePlayCameraAction always
    /// enters its waiting phase first. The move time stays in milliseconds because it is passed
    /// straight to the trail player.
    /// </summary>
    private void PlayChangeCamera()
    {
        if (m_CamFrame != null) {
            m_PlayCamId = m_CamFrame.GetPlayCameraId(0);
            m_PlayCamState = 1;
            PhotoCfg scr_PhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
            m_WaitPlayTime = Mathf.Max(0.001f, scr_PhotoCfg.PhotoCameraKeyStayTime * 0.001f);
            m_CamCrossFadeTime = scr_PhotoCfg.PhotoCameraMoveTime;
            MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, UpdatePlayCameraAction);
        }
    }

    /// <summary>
    /// Plays the camera trail that enters (camera 1) or leaves (camera 2) boss show time. The
    /// trail's length in milliseconds becomes seconds, and half of it is the moment when boss and
    /// players are swapped. For example, a 2000 ms trail swaps at 1 s and returns to the default
    /// camera at 2 s.
    /// </summary>
    private void PlayChangeBossShowTimeCamera(bool bEnter)
    {
        CameraCfg scr_CameraCfg = DataLoader.GetInstance().GetNewBaseCfg().CameraCfg;
        int iCameraId;
        if (bEnter) {
            iCameraId = scr_CameraCfg.PhotoBossBossTimeCamera1;
        }
        else {
            iCameraId = scr_CameraCfg.PhotoBossBossTimeCamera2;
        }

        m_fChangeShowTimeCamTime = (float)CameraTrailLogicMain.Instance.PlayTrail(iCameraId, 0, MatchRoom.Instance.GetCameraFollowTarget(false)) * 0.001f;
        m_fShowBossAndPlayerTime = m_fChangeShowTimeCamTime * 0.5f;
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, UpdateChangeShowTimeCamera);
    }

    /// <summary>
    /// Counts down the freeze started by PlayPhotoFrame. At zero it unfreezes the same set of
    /// players (boss and room players, or just the local player), removes itself, and resumes frame
    /// effects.
    /// </summary>
    private void UpdateStopAction(float _DeltaTime)
    {
        m_StopAllTime -= _DeltaTime;
        if (m_StopAllTime <= 0f) {
            DancePlayer roomCameraTarget = MatchRoom.Instance.GetBossNPC();
            if (roomCameraTarget != null) {
                MatchRoom instance = MatchRoom.Instance;
                int roomPlayerCount = instance.GetRoomPlayerCount();
                roomCameraTarget.SetFrameStopDuration(0f);
                for (int i = 0; i < roomPlayerCount; i++) {
                    DancePlayer roomPlayerByIndex = instance.GetRoomPlayerByIndex(i);
                    if (null != roomPlayerByIndex) {
                        roomPlayerByIndex.SetFrameStopDuration(0f);
                    }
                }
            }
            else {
                PlayerControl.GetInstance().ControlPlayer.SetFrameStopDuration(0f);
            }

            MainLoopScript.DelUpdateHandler(UpdateStopAction);
            FrameBindManager.getInstance().ContinueEff();
        }
    }

    /// <summary>
    /// Per-frame camera state machine. Phase one waits m_WaitPlayTime and then plays the first
    /// child camera. Phase two waits for that trail to end. In state 1 it may then play a second
    /// camera (state 2). Otherwise, or after state 2, it returns to the default camera and
    /// unregisters. m_PlayCamState 0 means the sequence is finished.
    /// </summary>
    private void UpdatePlayCameraAction(float _DeltaTime)
    {
        if (m_WaitPlayTime > 0f) {
            m_WaitPlayTime -= _DeltaTime;
            if (m_WaitPlayTime <= 0f) {
                int nDelayTime = 0;
                int nCameraCrossTime = m_CamCrossFadeTime;
                // Once the photo section has begun, the first camera is delayed by the freeze
                // length in milliseconds and cuts in without a cross-fade. For example, a 1.5 s
                // freeze gives a 1500 ms delay.
                if (MusicDanceMain.GetInstance().PhotoSectionStarted) {
                    nDelayTime = (int)(m_StopAllTime * 1000f);
                    nCameraCrossTime = 0;
                }

                GameObject controlPlayerObject = PlayerControl.GetInstance().GetControlPlayerObject();
                m_NextCamTime = (float)CameraTrailLogicMain.Instance.PlayTrailRandomCameraChild(m_PlayCamId, nDelayTime, controlPlayerObject, nCameraCrossTime) * 0.001f;
            }

            // Returning here keeps the first-camera trail from being counted down in the same
            // frame it was started.
            return;
        }

        if (m_NextCamTime > 0f) {
            m_NextCamTime -= _DeltaTime;
            if (m_NextCamTime <= 0f) {
                DancePlayer controlPlayer = PlayerControl.GetInstance().ControlPlayer;
                if (m_PlayCamState == 1) {
                    // A second camera is played only if enough time remains. Remaining time is the
                    // body animation's time left plus the freeze, compared in milliseconds with
                    // PhotoCameraChange. For example, 1.2 s plus 0.5 s gives 1700, which beats a
                    // threshold of 1500.
                    float remainTime = controlPlayer.GetCurrActionLeftTime(DancePlayer.EAnimLayer.ANIM_LAYER_BODY) + m_StopAllTime;
                    PhotoCfg scr_PhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
                    if (remainTime * 1000f > scr_PhotoCfg.PhotoCameraChange && m_CamFrame != null) {
                        m_PlayCamState = 2;
                        // The next camera id is asked for using the current id, so the CameraFrame
                        // chooses the follow-up for the camera just shown.
                        m_PlayCamId = m_CamFrame.GetPlayCameraId(m_PlayCamId);
                        m_NextCamTime = (float)CameraTrailLogicMain.Instance.PlayTrailRandomCameraChild(m_PlayCamId, 0, controlPlayer.gameObject, m_CamCrossFadeTime) * 0.001f;
                    }
                    else {
                        m_PlayCamState = 0;
                        PlayDefaultCamera(true);
                        MainLoopScript.DelUpdateHandler(UpdatePlayCameraAction);
                    }
                }
                else if (m_PlayCamState != 0) {
                    m_PlayCamState = 0;
                    PlayDefaultCamera(true);
                    MainLoopScript.DelUpdateHandler(UpdatePlayCameraAction);
                }
                else {
                    MainLoopScript.DelUpdateHandler(UpdatePlayCameraAction);
                }
            }
        }
        else {
            if (m_PlayCamState != 0) {
                m_PlayCamState = 0;
                PlayDefaultCamera(true);
            }

            MainLoopScript.DelUpdateHandler(UpdatePlayCameraAction);
        }
    }

    /// <summary>
    /// Runs the boss show-time transition. Halfway through the trail it shows or hides the tour
    /// boss and moves players to the show-time or start positions. When the whole trail has elapsed
    /// it restores the default camera without a cross-fade and unregisters.
    /// </summary>
    private void UpdateChangeShowTimeCamera(float fDelta)
    {
        m_fShowBossAndPlayerTime -= fDelta;
        if (m_fShowBossAndPlayerTime <= 0f) {
            MusicDanceMain instance = MusicDanceMain.GetInstance();
            // Setting the timer to float.MaxValue makes the halfway swap fire only once per
            // transition, even though the handler keeps running until the trail ends.
            m_fShowBossAndPlayerTime = float.MaxValue;
            if (m_bBossShowTimeState) {
                MatchRoom.Instance.ShowTourBossNpc(true);
                instance.ChangePlayerPos_Boss(EPointType.EPointType_ShowTime1, true);
            }
            else {
                MatchRoom.Instance.ShowTourBossNpc(false);
                instance.ChangePlayerPos(instance.DanceMode, EPointType.EPointType_Start, 0f, 0f, MatchRoom.Instance.GetMiddlePlayer(false), false, false);
            }
        }

        m_fChangeShowTimeCamTime -= fDelta;
        if (m_fChangeShowTimeCamTime <= 0f) {
            PlayDefaultCamera(false);
            MainLoopScript.DelUpdateHandler(UpdateChangeShowTimeCamera);
        }
    }

    /// <summary>
    /// Returns to the photo mode's resting camera. While the tour NPC is shown it uses the boss
    /// show-time variant. The cross-fade is either the configured back time in milliseconds or 0
    /// for a hard cut.
    /// </summary>
    public void PlayDefaultCamera(bool bCrossFade)
    {
        CameraCfg scr_CameraCfg = DataLoader.GetInstance().GetNewBaseCfg().CameraCfg;
        PhotoCfg scr_PhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
        int iCrossFadeTime = !bCrossFade ? 0 : scr_PhotoCfg.PhotoCameraBackTime;
        int iCameraId;
        if (MatchRoom.Instance.IsShowingTourNPC()) {
            iCameraId = scr_CameraCfg.PhotoBossShowTimeInitialCamera;
        }
        else {
            iCameraId = scr_CameraCfg.PhotoInitialCamera;
        }

        CameraTrailLogicMain.Instance.PlayTrailRandomCameraChild(iCameraId, 0, PlayerControl.GetInstance().GetControlPlayerObject(), iCrossFadeTime);
    }

    /// <summary>
    /// The camera is reset with a hard cut before the action starts, so the action never begins
    /// under a leftover photo camera.
    /// </summary>
    public void PlayAction()
    {
        PlayDefaultCamera(false);
        AthleticsPublicManager.getInstance().PlayAction();
    }

    /// <summary>
    /// Gives every present room player the same idle play-time entry at the start of the mode.
    /// Empty player slots are skipped.
    /// </summary>
    public void StartPhotoMode()
    {
        MatchRoom instance = MatchRoom.Instance;
        int roomPlayerCount = instance.GetRoomPlayerCount();
        for (int i = 0; i < roomPlayerCount; i++) {
            DancePlayer roomPlayerByIndex = instance.GetRoomPlayerByIndex(i);
            if (null != roomPlayerByIndex) {
                roomPlayerByIndex.InsertIdleAnimPlayTimeData(10, 0.1f, true);
            }
        }
    }

    /// <summary>
    /// Closes out the animation play-time data on every present room player, mirroring the loop in
    /// StartPhotoMode.
    /// </summary>
    public void FinishPlayerAnimPlayTimeData()
    {
        MatchRoom instance = MatchRoom.Instance;
        int roomPlayerCount = instance.GetRoomPlayerCount();
        for (int i = 0; i < roomPlayerCount; i++) {
            DancePlayer roomPlayerByIndex = instance.GetRoomPlayerByIndex(i);
            if (null != roomPlayerByIndex) {
                roomPlayerByIndex.FinishAnimPlayTimeData();
            }
        }
    }

    /// <summary>
    /// Rebuilds the per-round animation pools in photo modes only. First it resets the play state
    /// and the cached input data, so the next GetPhoto*InputData call rebuilds. The two full-range
    /// id pools are built from config only the first time and are reused afterwards. Each round
    /// then draws random ids without replacement into the dance, show-time, idle and camera-change
    /// lists. Every chosen id also goes into m_LoadAnimIdList.
    /// </summary>
    private void InitDanceAnimData()
    {
        if (!MusicDanceMain.IsPhotoMode(MatchRoom.Instance.DanceMode)) {
            return;
        }

        m_bCanPlayAction = false;
        m_iShowTimeAnimIndex = 0;
        m_bBossShowTimeState = false;
        m_DanceAnimIdList.Clear();
        m_ShowTimeAnimIdList.Clear();
        m_LoadAnimIdList.Clear();
        m_CrossAnimIdList.Clear();
        m_ChangeAnimIdList.Clear();
        m_SavePhotoInputData = null;
        m_SavePhotoTrdInputData = null;
        PhotoCfg scr_PhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
        // 动作输入ID
        if (m_AllInputAnimationId.Count < 1) {
            // The config range is inclusive, hence the +1. For example, a start of 5 and an end of
            // 8 add ids 5, 6, 7 and 8. An end below the start adds nothing and falls through to
            // the fallback below.
            int iStartId = scr_PhotoCfg.PhotoActionStartID;
            int iEndId = scr_PhotoCfg.PhotoActionEndID + 1;
            for (int iId = iStartId; iId < iEndId; ++iId) {
                m_AllInputAnimationId.Add(iId);
            }

            if (m_AllInputAnimationId.Count < 1) {
                m_AllInputAnimationId.Add(700);
                ClientLog.Instance.LogErrorEx("==> Announce Manager InitDanceIdData, Input Action Empty!");
            }
        }

        if (m_AllBossShowTimeAnimId.Count < 1) {
            int iShowTimeStartId = scr_PhotoCfg.BossShowTimeAnimStartID;
            int iShowTimeEndId = scr_PhotoCfg.BossShowTimeAnimEndID + 1;
            for (int iId = iShowTimeStartId; iId < iShowTimeEndId; ++iId) {
                m_AllBossShowTimeAnimId.Add(iId);
            }

            if (m_AllBossShowTimeAnimId.Count < 1) {
                m_AllBossShowTimeAnimId.Add(700);
                ClientLog.Instance.LogErrorEx("==> Announce Manager InitDanceIdData, ShowTime Action Empty!");
            }
        }

        int nBossActionNotRepeat = 0;
        // Boss show-time animations are chosen only when boss data exists. Up to
        // PhotoBossActionNotRepeat distinct ids are drawn from a copy of the pool, so the cached
        // pool is left whole.
        if (BossManager.GetInstance().GetBossData() != null) {
            nBossActionNotRepeat = scr_PhotoCfg.PhotoBossActionNotRepeat;
            List<int> tempAllBossShowTimeAnimId = new List<int>(m_AllBossShowTimeAnimId);
            for (int i = 0; i < nBossActionNotRepeat && tempAllBossShowTimeAnimId.Count > 0; ++i) {
                int rndShowTimeIndex = UnityEngine.Random.Range(0, tempAllBossShowTimeAnimId.Count);
                int bossShowTimeAnimId = tempAllBossShowTimeAnimId[rndShowTimeIndex];
                m_LoadAnimIdList.Add(bossShowTimeAnimId);
                m_ShowTimeAnimIdList.Add(bossShowTimeAnimId);
                tempAllBossShowTimeAnimId.RemoveAt(rndShowTimeIndex);
            }
        }

        int nActionNotRepeat = scr_PhotoCfg.PhotoActionNotRepeat;
        List<int> tempIdleLoadAnimIdList = new List<int>(m_AllInputAnimationId);
        int nAddedActionCount = 0;
        // Draws up to PhotoActionNotRepeat dance ids. An id already loaded as a boss animation is
        // skipped, but it is still removed from the temporary pool. Because every pass removes one
        // entry, the loop always ends even when the pools overlap heavily.
        while (nAddedActionCount < nActionNotRepeat && tempIdleLoadAnimIdList.Count > 0) {
            int rndIndex = UnityEngine.Random.Range(0, tempIdleLoadAnimIdList.Count);
            int _iAnimId = tempIdleLoadAnimIdList[rndIndex];
            if (!m_LoadAnimIdList.Contains(_iAnimId)) {
                nAddedActionCount++;
                m_LoadAnimIdList.Add(_iAnimId);
                m_DanceAnimIdList.Add(_iAnimId);
            }

            tempIdleLoadAnimIdList.RemoveAt(rndIndex);
        }

        // Idle animations are drawn only when the config supplies a non-empty idle list and a
        // positive count. They are stored separately in m_CrossAnimIdList, which
        // InitPlayerDanceIdData passes to each player.
        if (scr_PhotoCfg.PhotoIdleList != null && scr_PhotoCfg.PhotoIdleList.PhotoIdleAnimIDs != null && scr_PhotoCfg.PhotoIdleList.PhotoIdleAnimIDs.Count > 0 && scr_PhotoCfg.PhotoIdleNumber > 0) {
            int iPhotoIdleNumber = scr_PhotoCfg.PhotoIdleNumber;
            tempIdleLoadAnimIdList.Clear();
            tempIdleLoadAnimIdList.AddRange(scr_PhotoCfg.PhotoIdleList.PhotoIdleAnimIDs);
            for (int i = 0; i < iPhotoIdleNumber && tempIdleLoadAnimIdList.Count > 0; ++i) {
                int rndIndex = UnityEngine.Random.Range(0, tempIdleLoadAnimIdList.Count);
                int _iAnimId = tempIdleLoadAnimIdList[rndIndex];
                m_LoadAnimIdList.Add(_iAnimId);
                m_CrossAnimIdList.Add(_iAnimId);
                tempIdleLoadAnimIdList.RemoveAt(rndIndex);
            }
        }

        // Every configured camera-change animation not already loaded is added, with no random
        // choice. GetBossShowTimeChangeAnimId later picks from these.
        if (BossManager.GetInstance().GetBossData() != null && scr_PhotoCfg.PhotoBossCameraChangeAnimList.PhotoBossCameraChangeAnimIDs != null) {
            List<int> lstBossShowTimeChangeAnimId = scr_PhotoCfg.PhotoBossCameraChangeAnimList.PhotoBossCameraChangeAnimIDs;
            int bossCameraChangeCount = lstBossShowTimeChangeAnimId.Count;
            for (int ibossCameraChange = 0; ibossCameraChange < bossCameraChangeCount; ++ibossCameraChange) {
                int iShowTimeChangeAnimId = lstBossShowTimeChangeAnimId[ibossCameraChange];
                if (!m_LoadAnimIdList.Contains(iShowTimeChangeAnimId)) {
                    m_LoadAnimIdList.Add(iShowTimeChangeAnimId);
                    m_ChangeAnimIdList.Add(iShowTimeChangeAnimId);
                }
            }
        }
    }

    /// <summary>
    /// Deals each room player a long randomised sequence of dance ids, three per section, built
    /// from shuffled copies of m_DanceAnimIdList. The early return on an empty dance list matters,
    /// because appending an empty list would never grow the sequence and the while loop below would
    /// not end.
    /// </summary>
    public void InitPlayerDanceIdData(EDanceMode eMode)
    {
        if (!MusicDanceMain.IsPhotoMode(eMode)) {
            return;
        }

        if (m_DanceAnimIdList.Count <= 0) {
            return;
        }

        int aAnimCount = 0;
        if (MusicDanceMain.IsDynamicPhotoMode(eMode)) {
            aAnimCount = m_DynSectionInfoList.Count * 3;
        }
        else if (MusicDanceMain.IsTraditionalPhotoMode(eMode)) {
            aAnimCount = m_TradSectionInfoList.Count * 3;
        }

        MatchRoom instance = MatchRoom.Instance;
        int roomPlayerCount = instance.GetRoomPlayerCount();
        for (int i = 0; i < roomPlayerCount; i++) {
            DancePlayer roomPlayerByIndex = instance.GetRoomPlayerByIndex(i);
            if ((null != roomPlayerByIndex)) {
                m_TempSortIdList.Clear();

                // Blocks are appended until the target length is reached, so the sequence can be
                // longer than aAnimCount. For example, 4 ids and 5 sections (target 15) give four
                // blocks, 16 ids.
                while (m_TempSortIdList.Count < aAnimCount) {
                    int nStartIndex = m_TempSortIdList.Count;
                    m_TempSortIdList.AddRange(m_DanceAnimIdList);
                    int nEndIndex = m_TempSortIdList.Count;
                    // Shuffles only the newly appended block. Each element is taken out and
                    // reinserted at a random index within that block, so earlier blocks stay
                    // unchanged.
                    for (int j = nStartIndex; j < nEndIndex; ++j) {
                        int rndIndex = UnityEngine.Random.Range(nStartIndex, nEndIndex);
                        int iId = m_TempSortIdList[j];
                        m_TempSortIdList.RemoveAt(j);
                        m_TempSortIdList.Insert(rndIndex, iId);
                    }

                    // Stops the same id playing twice in a row across a block boundary. If the
                    // previous block's last id equals the new block's first, the previous block's
                    // last two entries are swapped. For example, ...4, 7 | 7, ... becomes ...7, 4
                    // | 7, .... The nStartIndex > 1 check keeps index nStartIndex - 2 valid.
                    if (nStartIndex > 1 && m_TempSortIdList[nStartIndex - 1] == m_TempSortIdList[nStartIndex]) {
                        int nTemp = m_TempSortIdList[nStartIndex - 2];
                        m_TempSortIdList[nStartIndex - 2] = m_TempSortIdList[nStartIndex - 1];
                        m_TempSortIdList[nStartIndex - 1] = nTemp;
                    }
                }

                roomPlayerByIndex.SetupAnimPlayTimeData(m_TempSortIdList, m_CrossAnimIdList);
            }
        }
    }

    /// <summary>
    /// Moves play into the next section when the current one is an empty wait and a following
    /// section exists. It returns the freeze length that the dynamic or traditional mode logic
    /// reports. Any other case returns 0. On return eType holds the last type looked up: the next
    /// section's type on success, or the type that blocked the advance otherwise.
    /// </summary>
    public float PlayNextSection(out ESectionType eType)
    {
        MusicDanceMain scrMusicDanceMain = MusicDanceMain.GetInstance();
        int nPlayTime;
        eType = ESectionType.ESectionType_EmptyWait;
        if (!GetSectionInfo(scrMusicDanceMain.SectionIndex, out eType, out nPlayTime)) {
            return 0f;
        }

        if (eType != ESectionType.ESectionType_EmptyWait) {
            return 0f;
        }

        if (!GetSectionInfo(scrMusicDanceMain.SectionIndex + 1, out eType, out nPlayTime)) {
            return 0f;
        }

        if (MusicDanceMain.IsDynamicPhotoMode(scrMusicDanceMain.DanceMode) || MusicDanceMain.IsDynamicTShowMode(scrMusicDanceMain.DanceMode)) {
            return DynamicLogicMain.Instance.PhotoModeShowNextSection();
        }

        if (MusicDanceMain.IsTraditionalPhotoMode(scrMusicDanceMain.DanceMode) || MusicDanceMain.IsTraditionalTShowMode(scrMusicDanceMain.DanceMode)) {
            return TraditionMode.Instance.PhotoModeShowNextSection();
        }

        return 0f;
    }

    /// <summary>
    /// Returns true only the first time a big-action section (end time 0) follows the current empty
    /// wait. Writing 1 into its end time marks it as used, so later calls for the same section
    /// return false.
    /// </summary>
    public bool PlayPhotoActionSection()
    {
        int nCurrSectionIndex = MusicDanceMain.GetInstance().SectionIndex;
        ESectionType eType = ESectionType.ESectionType_EmptyWait;
        int nSectionPlayTime = 0;
        int nNextSectionIndex;
        if (GetSectionInfo(nCurrSectionIndex, out eType, out nSectionPlayTime)) {
            if (eType != ESectionType.ESectionType_EmptyWait) {
                return false;
            }

            nNextSectionIndex = nCurrSectionIndex + 1;
            if (GetSectionInfo(nNextSectionIndex, out eType, out nSectionPlayTime)) {
                if (eType == ESectionType.ESectionType_PhotoAction && nSectionPlayTime == 0) {
                    SetSectionInfoTime(nNextSectionIndex, 1);
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Reports what follows the current empty-wait section when a boss NPC exists: 1 for a
    /// show-time section, 2 for a small action section (end time -1), and 0 for anything else,
    /// including no boss.
    /// </summary>
    public int NextSectionIsShowBoss()
    {
        if (null == MatchRoom.Instance.GetBossNPC()) {
            return 0;
        }

        int nCurrSectionIndex = MusicDanceMain.GetInstance().SectionIndex;
        ESectionType eType = ESectionType.ESectionType_EmptyWait;
        int nSectionPlayTime = 0;
        int nNextSectionIndex;
        if (GetSectionInfo(nCurrSectionIndex, out eType, out nSectionPlayTime)) {
            if (eType != ESectionType.ESectionType_EmptyWait) {
                return 0;
            }

            nNextSectionIndex = nCurrSectionIndex + 1;
            if (GetSectionInfo(nNextSectionIndex, out eType, out nSectionPlayTime)) {
                if (eType == ESectionType.ESectionType_ShowTime) {
                    return 1;
                }

                if (eType == ESectionType.ESectionType_PhotoAction && nSectionPlayTime == -1) {
                    return 2;
                }
            }
        }

        return 0;
    }

    /// <summary>
    /// Looks up a section in whichever mode logic owns the current dance mode. It returns false for
    /// other modes or a missing index, leaving the outputs at Input and 0. In this class the end
    /// time doubles as a marker on PhotoAction sections: 0 means a big action not yet used, 1 means
    /// used, -1 means a small action.
    /// </summary>
    public bool GetSectionInfo(int iSectionIndex, out ESectionType eNextType, out int iEndTime)
    {
        eNextType = ESectionType.ESectionType_Input;
        iEndTime = 0;
        EDanceMode eMode = MusicDanceMain.GetInstance().DanceMode;
        if (MusicDanceMain.IsDynamicPhotoMode(eMode) || MusicDanceMain.IsDynamicTShowMode(eMode)) {
            ActiveSectionInfo dynamicSectionInfo = DynamicLogicMain.Instance.GetSectionInfo(iSectionIndex);
            if (dynamicSectionInfo != null) {
                eNextType = dynamicSectionInfo.eType;
                iEndTime = dynamicSectionInfo.nEndTime;
                return true;
            }
        }
        else if (MusicDanceMain.IsTraditionalPhotoMode(eMode) || MusicDanceMain.IsTraditionalTShowMode(eMode)) {
            TradeSectionInfo traditionSectionInfo = TraditionMode.Instance.GetSectionInfo(iSectionIndex);
            if (traditionSectionInfo != null) {
                eNextType = traditionSectionInfo.eType;
                iEndTime = traditionSectionInfo.nEndTime;
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Writes the end time straight into the live section object held by the mode logic. A missing
    /// section or a non-photo mode leaves everything unchanged.
    /// </summary>
    public void SetSectionInfoTime(int iSectionIndex, int iEndTime)
    {
        EDanceMode eMode = MusicDanceMain.GetInstance().DanceMode;
        if (MusicDanceMain.IsDynamicPhotoMode(eMode) || MusicDanceMain.IsDynamicTShowMode(eMode)) {
            ActiveSectionInfo dynamicSectionInfo = DynamicLogicMain.Instance.GetSectionInfo(iSectionIndex);
            if (dynamicSectionInfo != null) {
                dynamicSectionInfo.nEndTime = iEndTime;
            }
        }
        else if (MusicDanceMain.IsTraditionalPhotoMode(eMode) || MusicDanceMain.IsTraditionalTShowMode(eMode)) {
            TradeSectionInfo traditionSectionInfo = TraditionMode.Instance.GetSectionInfo(iSectionIndex);
            if (traditionSectionInfo != null) {
                traditionSectionInfo.nEndTime = iEndTime;
            }
        }
    }

    /// <summary>
    /// Builds dynamic-mode play data from the source song data and the current photo section list.
    /// It returns the source unchanged if there are no input ids or sections, and null if any input
    /// id has no data. A cached result is reused when mode, song, level and the full input id list
    /// all match. Otherwise a new section array is built: an empty wait first, then each photo
    /// section, each followed by an empty wait except the last.
    /// </summary>
    public DynInputData GetPhotoDynInputData(DynInputData pMusicInputData, int iSongId, EMusicLevel nLevel, EDanceMode eMode)
    {
        if (pMusicInputData == null) {
            return null;
        }

        DataLoader scrDataLoader = DataLoader.GetInstance();
        List<int> lstMusicInputID = GetInputMusicIdList();
        List<PhotoDynSectionInfo> lstPhotoInfo = GetDynSectionInfoList();
        if (lstMusicInputID.Count < 1 || lstPhotoInfo.Count == 0) {
            return pMusicInputData;
        }

        int iOriginalMusicInputCount = lstMusicInputID.Count;
        for (int iInputIndex = 0; iInputIndex < iOriginalMusicInputCount; iInputIndex++) {
            DynInputData InputData = scrDataLoader.GetPhotoDynInputDataById(lstMusicInputID[iInputIndex]);
            if (InputData == null) {
                return null;
            }
        }

        // The cache check compares the id lists element by element and in order. The same ids in a
        // different order therefore produce a rebuild.
        if (m_SavePhotoInputData != null && m_eSavePhotoMode == eMode && m_iSavePhotoSongId == iSongId && m_eSavePhotoLevel == nLevel && lstMusicInputID.Count == m_listSavePhotoInputId.Count) {
            bool bNeedNewData = true;
            int iMusicInputCount = lstMusicInputID.Count;
            for (int i = 0; i < iMusicInputCount; i++) {
                if (lstMusicInputID[i] != m_listSavePhotoInputId[i]) {
                    bNeedNewData = false;
                    break;
                }
            }

            if (bNeedNewData) {
                return m_SavePhotoInputData;
            }
        }

        DynInputData pDynInputData = new DynInputData();
        pDynInputData.sMusicInfo = new ActiveMusicInfo();
        pDynInputData.sMusicInfo.nID = pMusicInputData.sMusicInfo.nID;
        pDynInputData.sMusicInfo.nLevel = pMusicInputData.sMusicInfo.nLevel;
        pDynInputData.sMusicInfo.nReady = pMusicInputData.sMusicInfo.nReady;
        pDynInputData.sMusicInfo.nGo = pMusicInputData.sMusicInfo.nGo;
        pDynInputData.sMusicInfo.nEndingIdle = pMusicInputData.sMusicInfo.nEndingIdle;
        pDynInputData.sMusicInfo.nStartOffset = pMusicInputData.sMusicInfo.nStartOffset;
        pDynInputData.sMusicInfo.nTimeLenMS = pMusicInputData.sMusicInfo.nTimeLenMS;
        pDynInputData.sMusicInfo.nPerfectScore = pMusicInputData.sMusicInfo.nPerfectScore;
        pDynInputData.sMusicInfo.InputCountMax = pMusicInputData.sMusicInfo.InputCountMax;
        PhotoCfg scr_PhotoCfg = scrDataLoader.GetNewBaseCfg().PhotoCfg;
        List<ActiveSectionInfo> listActiveSectionInfo = new List<ActiveSectionInfo>();
        // The BPM comes from the source's first section, defaults to 120 when there are no
        // sections, and is clamped to at least 1 so the division below cannot be by zero.
        int iInputBPM = Mathf.Max(1, (pMusicInputData.vSection == null || pMusicInputData.vSection.Length <= 0) ? 120 : (int)pMusicInputData.vSection[0].nBPM);
        // Milliseconds per beat. For example, 120 BPM gives (int)(0.5 * 1000) = 500 ms.
        int iPointInterval = (int)(60f / iInputBPM * 1000f);
        int iSpaceBit = scr_PhotoCfg.PhotoInputSpaceBeat;
        listActiveSectionInfo.Add(CreateDynEmptyWaitSection(ESectionType.ESectionType_EmptyWait, iInputBPM));
        ActiveSectionInfo pActiveSectionInfo;
        int nStartTime;
        int iDynSectionIndex = 0;
        int iPhotoSectionCount = lstPhotoInfo.Count;
        while (iDynSectionIndex < iPhotoSectionCount) {
            // Passing the current list length maps the section's position in the photo layout to
            // the runtime section index it is about to occupy. For example, photo section 1 after
            // EmptyWait, Input, EmptyWait gets runtime index 3.
            SetPhotoBossSkills(listActiveSectionInfo.Count, iDynSectionIndex);
            PhotoDynSectionInfo photoSectionInfo = lstPhotoInfo[iDynSectionIndex];
            switch (photoSectionInfo.m_eSectionType) {
                case ESectionType.ESectionType_Input: {
                    pActiveSectionInfo = new ActiveSectionInfo();
                    listActiveSectionInfo.Add(pActiveSectionInfo);
                    if (photoSectionInfo.m_InputMusicIdList != null) {
                        nStartTime = 0;
                        int iPhotoMusicCount = photoSectionInfo.m_InputMusicIdList.Count;
                        // Several input songs are packed into one section one after another. Each
                        // song starts where the last one's final input landed, plus
                        // PhotoInputSpaceBeat beats. For example, 500 ms beats and 2 spacer beats
                        // leave a 1000 ms gap.
                        for (int iPMusicInfo = 0; iPMusicInfo < iPhotoMusicCount; ++iPMusicInfo) {
                            DynInputData scrDynData = scrDataLoader.GetPhotoDynInputDataById(photoSectionInfo.m_InputMusicIdList[iPMusicInfo]);
                            if (scrDynData == null) {
                                continue;
                            }

                            nStartTime = CalcInputSectionInfo(pActiveSectionInfo, scrDynData, iInputBPM, nStartTime) + iPointInterval * iSpaceBit;
                        }
                    }

                    if (iDynSectionIndex < lstPhotoInfo.Count - 1) {
                        listActiveSectionInfo.Add(CreateDynEmptyWaitSection(ESectionType.ESectionType_EmptyWait, iInputBPM));
                    }

                    break;
                }

                case ESectionType.ESectionType_Photo:
                    listActiveSectionInfo.Add(CreateDynEmptyWaitSection(ESectionType.ESectionType_Photo, iInputBPM));
                    if (iDynSectionIndex < lstPhotoInfo.Count - 1) {
                        listActiveSectionInfo.Add(CreateDynEmptyWaitSection(ESectionType.ESectionType_EmptyWait, iInputBPM));
                    }

                    break;

                case ESectionType.ESectionType_ShowTime: {
                    pActiveSectionInfo = CreateDynEmptyWaitSection(ESectionType.ESectionType_ShowTime, iInputBPM);
                    listActiveSectionInfo.Add(pActiveSectionInfo);
                    if (iDynSectionIndex < lstPhotoInfo.Count - 1) {
                        listActiveSectionInfo.Add(CreateDynEmptyWaitSection(ESectionType.ESectionType_EmptyWait, iInputBPM));
                    }

                    break;
                }

                case ESectionType.ESectionType_PhotoAction: {
                    pActiveSectionInfo = CreateDynEmptyWaitSection(ESectionType.ESectionType_PhotoAction, iInputBPM);
                    // The end time marks the action size, as read by PlayPhotoActionSection and
                    // NextSectionIsShowBoss: 0 for a big action, -1 for a small one. The
                    // int.MaxValue default from CreateDynEmptyWaitSection is replaced here.
                    if (photoSectionInfo.m_bBigAction) {
                        pActiveSectionInfo.nEndTime = 0;
                    }
                    else {
                        pActiveSectionInfo.nEndTime = -1;
                    }

                    listActiveSectionInfo.Add(pActiveSectionInfo);
                    if (iDynSectionIndex < lstPhotoInfo.Count - 1) {
                        listActiveSectionInfo.Add(CreateDynEmptyWaitSection(ESectionType.ESectionType_EmptyWait, iInputBPM));
                    }

                    break;
                }
            }

            iDynSectionIndex++;
        }

        pDynInputData.sMusicInfo.nTimeLenMS = pMusicInputData.sMusicInfo.nTimeLenMS;
        pDynInputData.vSection = listActiveSectionInfo.ToArray();
        List<int> lstAnimIdList = GetLoadAnimIdList();
        // One ActiveDance per loaded animation id, each with an int.MaxValue offset, so every
        // chosen animation is registered for loading.
        pDynInputData.vDanceData = new ActiveDance[lstAnimIdList.Count];
        for (int i = 0; i < pDynInputData.vDanceData.Length; i++) {
            ActiveDance dance = new ActiveDance();
            pDynInputData.vDanceData[i] = dance;
            dance.nId = lstAnimIdList[i];
            dance.nOffset = int.MaxValue;
        }

        pDynInputData.vDanceFunc = pMusicInputData.vDanceFunc;
        pDynInputData.vEndingDance = pMusicInputData.vEndingDance;
        pDynInputData.vGlobalFunc = pMusicInputData.vGlobalFunc;
        pDynInputData.vCameraArray = null;
        // Stores the result together with its cache key. GetPhotoTrdInputData writes the same
        // mode, song, level and id-list fields.
        m_SavePhotoInputData = pDynInputData;
        m_eSavePhotoMode = eMode;
        m_iSavePhotoSongId = iSongId;
        m_eSavePhotoLevel = nLevel;
        m_listSavePhotoInputId.Clear();
        m_listSavePhotoInputId.AddRange(lstMusicInputID);
        return m_SavePhotoInputData;
    }

    /// <summary>
    /// Builds traditional-mode play data. It follows the same layout and caching as the dynamic
    /// version, but Input sections get evenly spaced points whose levels come from the section's
    /// m_InputLevels. The source is returned unchanged when there are no input ids or sections.
    /// </summary>
    public TrdInputData GetPhotoTrdInputData(TrdInputData pMusicInputData, int iSongId, EMusicLevel nLevel, EDanceMode eMode)
    {
        if (pMusicInputData == null) {
            return null;
        }

        DataLoader scrDataLoader = DataLoader.GetInstance();
        List<int> lstInputID = GetTradInputIdList();
        List<PhotoTradSectionInfo> lstPhotoInfo = GetTradSectionInfoList();
        if (lstInputID.Count == 0 || lstPhotoInfo.Count == 0) {
            return pMusicInputData;
        }

        if (m_SavePhotoTrdInputData != null && m_eSavePhotoMode == eMode && m_iSavePhotoSongId == iSongId && m_eSavePhotoLevel == nLevel) {
            if (lstInputID.Count == m_listSavePhotoInputId.Count) {
                bool bNeedNewData = true;
                int iInputIdCount = lstInputID.Count;
                for (int i = 0; i < iInputIdCount; i++) {
                    if (lstInputID[i] != m_listSavePhotoInputId[i]) {
                        bNeedNewData = false;
                        break;
                    }
                }

                if (bNeedNewData) {
                    return m_SavePhotoTrdInputData;
                }
            }
        }

        TrdInputData pTrdInputData = new TrdInputData();
        pTrdInputData.sMusicInfo = new TradeMusicInfo();
        pTrdInputData.sMusicInfo.nID = pMusicInputData.sMusicInfo.nID;
        pTrdInputData.sMusicInfo.nLevel = pMusicInputData.sMusicInfo.nLevel;
        pTrdInputData.sMusicInfo.nReady = pMusicInputData.sMusicInfo.nReady;
        pTrdInputData.sMusicInfo.nGo = pMusicInputData.sMusicInfo.nGo;
        pTrdInputData.sMusicInfo.nEndingIdle = pMusicInputData.sMusicInfo.nEndingIdle;
        pTrdInputData.sMusicInfo.nStartOffset = pMusicInputData.sMusicInfo.nStartOffset;
        pTrdInputData.sMusicInfo.nTimeLenMS = pMusicInputData.sMusicInfo.nTimeLenMS;
        pTrdInputData.sMusicInfo.nPerfectScore = pMusicInputData.sMusicInfo.nPerfectScore;
        pTrdInputData.vDanceFunc = pMusicInputData.vDanceFunc;
        pTrdInputData.vEndingDance = pMusicInputData.vEndingDance;
        pTrdInputData.vGlobalFunc = pMusicInputData.vGlobalFunc;
        pTrdInputData.vCameraArray = null;
        // The BPM and the default BPC come from the first source Input section that has inputs. If
        // there is none, the BPM stays 120 and m_iDefaultBPC keeps its earlier value.
        float iInputBPM = 120f;
        if (pMusicInputData.vSection.Length > 0) {
            int iOriginalMusicSectionCount = pMusicInputData.vSection.Length;
            for (int i = 0; i < iOriginalMusicSectionCount; ++i) {
                TradeSectionInfo pMusicSectionInfo = pMusicInputData.vSection[i];
                if (pMusicSectionInfo.eType == ESectionType.ESectionType_Input && pMusicSectionInfo.vInput != null && pMusicSectionInfo.vInput.Length > 0) {
                    iInputBPM = Mathf.Max(1f, pMusicSectionInfo.nBPM);
                    m_iDefaultBPC = Mathf.Max(1, pMusicSectionInfo.vInput[0].nBPC);
                    break;
                }
            }
        }

        PhotoCfg scr_PhotoCfg = scrDataLoader.GetNewBaseCfg().PhotoCfg;
        float iOneBeatTime = 60f / iInputBPM;
        // 每次input间隔真实时间ms
        int iPointInterval = (int)(m_iDefaultBPC * iOneBeatTime * 1000f);
        List<TradeSectionInfo> listActiveSectionInfo = new List<TradeSectionInfo>();
        listActiveSectionInfo.Add(CreateTradEmptyWaitSection(ESectionType.ESectionType_EmptyWait, iInputBPM));
        TradeSectionInfo pActiveSectionInfo;
        for (int iTradSectionIndex = 0, iPhotoSectionCount = lstPhotoInfo.Count; iTradSectionIndex < iPhotoSectionCount; ++iTradSectionIndex) {
            SetPhotoBossSkills(listActiveSectionInfo.Count, iTradSectionIndex);
            PhotoTradSectionInfo photoSectionInfo = lstPhotoInfo[iTradSectionIndex];
            switch (photoSectionInfo.m_eSectionType) {
                case ESectionType.ESectionType_Input: {
                    pActiveSectionInfo = CreateTradEmptyWaitSection(ESectionType.ESectionType_Input, iInputBPM);
                    listActiveSectionInfo.Add(pActiveSectionInfo);
                    List<TradeInputPoint> listInputPoint = new List<TradeInputPoint>();
                    if (photoSectionInfo.m_InputLevels != null) {
                        int iInputLevelCount = photoSectionInfo.m_InputLevels.Count;
                        for (int iInputIndex = 0; iInputIndex < iInputLevelCount; iInputIndex++) {
                            TradeInputPoint pInputPoint = new TradeInputPoint();
                            pInputPoint.nOffset = iPointInterval * iInputIndex;
                            pInputPoint.nBPC = m_iDefaultBPC;
                            pInputPoint.nLevel = photoSectionInfo.m_InputLevels[iInputIndex];
                            listInputPoint.Add(pInputPoint);
                        }
                    }

                    pActiveSectionInfo.vInput = listInputPoint.ToArray();
                    if (iTradSectionIndex < lstPhotoInfo.Count - 1) {
                        listActiveSectionInfo.Add(CreateTradEmptyWaitSection(ESectionType.ESectionType_EmptyWait, iInputBPM));
                    }

                    break;
                }

                case ESectionType.ESectionType_Photo:
                    listActiveSectionInfo.Add(CreateTradEmptyWaitSection(ESectionType.ESectionType_Photo, iInputBPM));
                    if (iTradSectionIndex < lstPhotoInfo.Count - 1) {
                        listActiveSectionInfo.Add(CreateTradEmptyWaitSection(ESectionType.ESectionType_EmptyWait, iInputBPM));
                    }

                    break;

                case ESectionType.ESectionType_ShowTime: {
                    pActiveSectionInfo = CreateTradEmptyWaitSection(ESectionType.ESectionType_ShowTime, iInputBPM);
                    listActiveSectionInfo.Add(pActiveSectionInfo);
                    if (iTradSectionIndex < lstPhotoInfo.Count - 1) {
                        listActiveSectionInfo.Add(CreateTradEmptyWaitSection(ESectionType.ESectionType_EmptyWait, iInputBPM));
                    }

                    break;
                }

                case ESectionType.ESectionType_PhotoAction: {
                    pActiveSectionInfo = CreateTradEmptyWaitSection(ESectionType.ESectionType_PhotoAction, iInputBPM);
                    if (photoSectionInfo.m_bBigAction) {
                        pActiveSectionInfo.nEndTime = 0;
                    }
                    else {
                        pActiveSectionInfo.nEndTime = -1;
                    }

                    listActiveSectionInfo.Add(pActiveSectionInfo);
                    if (iTradSectionIndex < lstPhotoInfo.Count - 1) {
                        listActiveSectionInfo.Add(CreateTradEmptyWaitSection(ESectionType.ESectionType_EmptyWait, iInputBPM));
                    }

                    break;
                }
            }
        }

        pTrdInputData.vSection = listActiveSectionInfo.ToArray();
        List<int> lstAnimIdList = GetLoadAnimIdList();
        pTrdInputData.vDanceData = new ActiveDance[lstAnimIdList.Count];
        for (int i = 0; i < pTrdInputData.vDanceData.Length; i++) {
            ActiveDance dance = new ActiveDance();
            pTrdInputData.vDanceData[i] = dance;
            dance.nId = lstAnimIdList[i];
            dance.nOffset = int.MaxValue;
        }

        m_SavePhotoTrdInputData = pTrdInputData;
        m_eSavePhotoMode = eMode;
        m_iSavePhotoSongId = iSongId;
        m_eSavePhotoLevel = nLevel;
        m_listSavePhotoInputId.Clear();
        m_listSavePhotoInputId.AddRange(lstInputID);
        return m_SavePhotoTrdInputData;
    }

    /// <summary>
    /// Copies every input of every section in the source song into one target section, with offsets
    /// rescaled by sourceBPM / iBPM and added to _startTime. For example, a source at 240 BPM and a
    /// target at 120 give a rate of 2, so an offset of 1000 becomes _startTime + 2000. It returns
    /// the absolute offset of the last input copied, which the caller uses to place the next song.
    /// </summary>
    private int CalcInputSectionInfo(ActiveSectionInfo _ActiveSectionInfo, DynInputData _dynInputData, int iBPM, int _startTime)
    {
        int nStartTime = _startTime;
        for (int iDynSectionIndex = 0, iSectionCount = _dynInputData.vSection.Length; iDynSectionIndex < iSectionCount; ++iDynSectionIndex) {
            float rate = _dynInputData.vSection[iDynSectionIndex].nBPM / iBPM;
            // The type, BPM and event are overwritten on every pass, so the target section ends up
            // with the last source section's type and event and always the target BPM.
            _ActiveSectionInfo.eType = _dynInputData.vSection[iDynSectionIndex].eType;
            _ActiveSectionInfo.nBPM = iBPM;
            _ActiveSectionInfo.nEvent = _dynInputData.vSection[iDynSectionIndex].nEvent;
            ActiveNoteInputData[] inputdata = _ActiveSectionInfo.vInput;
            if (_dynInputData.vSection[iDynSectionIndex].vInput == null) {
                ClientLog.Instance.LogErrorEx("---   PhotoMode input data is null!   ID = " + _dynInputData.sMusicInfo.nID);
                // A section without inputs ends the copy early. Sections already copied stay in
                // the target, and the offset reached so far is returned.
                return nStartTime;
            }

            ActiveNoteInputData[] packagedInputData = new ActiveNoteInputData[_dynInputData.vSection[iDynSectionIndex].vInput.Length];

            for (int iInputIndex = 0; iInputIndex < _dynInputData.vSection[iDynSectionIndex].vInput.Length; ++iInputIndex) {
                packagedInputData[iInputIndex] = new ActiveNoteInputData();
                ActiveNoteInputData pointinputdata = packagedInputData[iInputIndex];
                pointinputdata.nOffset = nStartTime = _startTime + (int)(_dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].nOffset * rate);
                pointinputdata.nID = _dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].nID;
                pointinputdata.eStyle = _dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].eStyle;
                pointinputdata.nPointNumber = _dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].nPointNumber;
                pointinputdata.vInputPoint = new ActiveInputPoint[_dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].vInputPoint.Length];

                for (int iInputPointIndex = 0; iInputPointIndex < _dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].vInputPoint.Length; ++iInputPointIndex) {
                    pointinputdata.vInputPoint[iInputPointIndex] = new ActiveInputPoint();
                    pointinputdata.vInputPoint[iInputPointIndex].x = _dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].vInputPoint[iInputPointIndex].x;
                    pointinputdata.vInputPoint[iInputPointIndex].y = _dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].vInputPoint[iInputPointIndex].y;
                    pointinputdata.vInputPoint[iInputPointIndex].nDirection = _dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].vInputPoint[iInputPointIndex].nDirection;
                    // Only consecutive-hit points are time-scaled, so their hold duration matches
                    // the new tempo. Other styles keep their original point time.
                    if (_dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].eStyle == EActiveInputType.EAIT_ConsecutiveHits) {
                        pointinputdata.vInputPoint[iInputPointIndex].nTime = _dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].vInputPoint[iInputPointIndex].nTime * rate;
                    }
                    else {
                        pointinputdata.vInputPoint[iInputPointIndex].nTime = _dynInputData.vSection[iDynSectionIndex].vInput[iInputIndex].vInputPoint[iInputPointIndex].nTime;
                    }
                }
            }

            // New inputs are appended after any already in the section. This lets
            // CalcInputSectionInfo be called once per song while filling the same section.
            if (inputdata != null) {
                _ActiveSectionInfo.vInput = new ActiveNoteInputData[inputdata.Length + packagedInputData.Length];
                inputdata.CopyTo(_ActiveSectionInfo.vInput, 0);
                packagedInputData.CopyTo(_ActiveSectionInfo.vInput, inputdata.Length);
            }
            else {
                _ActiveSectionInfo.vInput = new ActiveNoteInputData[packagedInputData.Length];
                packagedInputData.CopyTo(_ActiveSectionInfo.vInput, 0);
            }
        }

        return nStartTime;
    }

    /// <summary>
    /// Creates a section with no inputs and an int.MaxValue end time. The same helper also builds
    /// Photo, ShowTime and PhotoAction sections by passing their type.
    /// </summary>
    private ActiveSectionInfo CreateDynEmptyWaitSection(ESectionType _sectionType, int iBPM)
    {
        ActiveSectionInfo pEmptyWaitSection = new ActiveSectionInfo();
        pEmptyWaitSection.eType = _sectionType;
        pEmptyWaitSection.nBPM = iBPM;
        pEmptyWaitSection.nEndTime = int.MaxValue;
        pEmptyWaitSection.vInput = null;
        return pEmptyWaitSection;
    }

    /// <summary>
    /// Traditional counterpart of CreateDynEmptyWaitSection. It keeps the float BPM and sets the
    /// event to 0.
    /// </summary>
    private TradeSectionInfo CreateTradEmptyWaitSection(ESectionType _sectionType, float iBPM)
    {
        TradeSectionInfo pEmptyWaitSection = new TradeSectionInfo();
        pEmptyWaitSection.eType = _sectionType;
        pEmptyWaitSection.nEndTime = int.MaxValue;
        pEmptyWaitSection.nBPM = iBPM;
        pEmptyWaitSection.nEvent = 0;
        pEmptyWaitSection.vInput = null;
        return pEmptyWaitSection;
    }

    /// <summary>
    /// Handles the server's dynamic input message. It records the distinct music ids of all groups
    /// in first-seen order, then maps each value of the song's PhotoConstitute to a section: -1 big
    /// action, -2 small action, 0 photo, 1 show time, anything else input. Each input section takes
    /// the next music group in order. It finishes by rebuilding the animation pools and reporting
    /// the number of big actions as the round count.
    /// </summary>
    public void Recv_Generate_Dynamic_Input(Thrift.Protocol.TBase _Msg)
    {
        IxbeLix.SCGenerateDynamicInputMsg msg = (IxbeLix.SCGenerateDynamicInputMsg)_Msg;
        if (msg.InputMusicGroups == null || msg.InputMusicGroups.Count < 1) {
            ClientLog.Instance.LogErrorEx("==> Error : PhotoModeLogic Recv Dyn Segment Input List Empty!");
            return;
        }

        m_InputMusicIdList.Clear();
        int iMusicGroupCount = msg.InputMusicGroups.Count;
        for (int iInputGroupId = 0; iInputGroupId < iMusicGroupCount; ++iInputGroupId) {
            IxbeLix.DynamicSegmentInputs musicGroup = msg.InputMusicGroups[iInputGroupId];
            if (musicGroup.MusicIds == null) {
                continue;
            }

            int iMusicIdCount = musicGroup.MusicIds.Count;
            for (int iMusicIdIndex = 0; iMusicIdIndex < iMusicIdCount; ++iMusicIdIndex) {
                int iMusicId = musicGroup.MusicIds[iMusicIdIndex];
                if (!m_InputMusicIdList.Contains(iMusicId)) {
                    m_InputMusicIdList.Add(iMusicId);
                }
            }
        }

        int nBigActionCount = 0;
        int nSectionInitialIndex = 0;
        int nSectionCount = 0;
        int SectionTypeValue = 0;
        int SpecialInputCount = 0;
        PhotoDynSectionInfo pDynSectionInfo;
        MatchRoom instance = MatchRoom.Instance;
        int SongID = instance.MusicID;
        int SongLevel = instance.MusicLev;
        SpecialInputArray SectionModes = DataLoader.GetInstance().GetSpecialInputArray(SongID, SongLevel);
        if (SectionModes == null || SectionModes.PhotoConstitute == null || SectionModes.PhotoConstitute.Count < 1) {
            ClientLog.Instance.LogErrorEx("==> Error : PhotoModeLogic Dyn Input Data Empty! Music = " + SongID + "; Level = " + SongLevel);
            return;
        }

        m_DynSectionInfoList.Clear();
        nSectionCount = SectionModes.PhotoConstitute.Count;
        while (nSectionInitialIndex < nSectionCount) {
            pDynSectionInfo = new PhotoDynSectionInfo();
            SectionTypeValue = SectionModes.PhotoConstitute[nSectionInitialIndex];
            switch (SectionTypeValue) {
                case -1:
                    nBigActionCount++;
                    pDynSectionInfo.m_bBigAction = true;
                    pDynSectionInfo.m_eSectionType = ESectionType.ESectionType_PhotoAction;
                    break;

                case -2:
                    pDynSectionInfo.m_eSectionType = ESectionType.ESectionType_PhotoAction;
                    pDynSectionInfo.m_bBigAction = false;
                    break;

                case 0:
                    pDynSectionInfo.m_eSectionType = ESectionType.ESectionType_Photo;
                    break;

                case 1:
                    pDynSectionInfo.m_eSectionType = ESectionType.ESectionType_ShowTime;
                    break;

                default:
                    pDynSectionInfo.m_eSectionType = ESectionType.ESectionType_Input;
                    // Input sections beyond the number of groups get no music list, and
                    // GetPhotoDynInputData leaves such a section without inputs.
                    if (SpecialInputCount < msg.InputMusicGroups.Count) {
                        IxbeLix.DynamicSegmentInputs list = msg.InputMusicGroups[SpecialInputCount];
                        if (list.MusicIds != null && list.MusicIds.Count > 0) {
                            pDynSectionInfo.m_InputMusicIdList = new List<int>(list.MusicIds);
                        }

                        SpecialInputCount++;
                    }

                    break;
            }

            m_DynSectionInfoList.Add(pDynSectionInfo);
            ++nSectionInitialIndex;
        }

        InitDanceAnimData();
        AthleticsPublicManager.getInstance().SetTotalRoundNum(nBigActionCount);
    }

    /// <summary>
    /// Builds the traditional section list from the song's PhotoConstitute, with the same value
    /// mapping as the dynamic handler. Any other value is an id looked up with GetSpecialInputData.
    /// Its InputList count decides how many entries the section takes, in order, from the message's
    /// InputInfos. Each consumed id is recorded, and its level comes from note data or defaults to
    /// 1. An id with no special input data yields an input section with no levels.
    /// </summary>
    public void Generate_Special_Trad_Input(IxbeLix.SCGenerateTraditionalInputMsg Msg)
    {
        int Local_BigAction = 0, InputStartIndex = 0, InputCount = Msg.InputInfos.Count, initSectionCount;
        DataLoader scrDataLoader = DataLoader.GetInstance();
        MatchRoom instance = MatchRoom.Instance;
        int SongID = instance.MusicID;
        int SongLevel = instance.MusicLev;
        SpecialInputArray SectionModes = scrDataLoader.GetSpecialInputArray(SongID, SongLevel);
        if (SectionModes == null || SectionModes.PhotoConstitute == null || SectionModes.PhotoConstitute.Count < 1) {
            ClientLog.Instance.LogErrorEx("==> Error : PhotoModeLogic Trd Input Data Empty! Music = " + SongID + "; Level = " + SongLevel);
            return;
        }

        m_TradSectionInfoList.Clear();
        m_TradInputIdList.Clear();
        int iSectionCount = SectionModes.PhotoConstitute.Count;
        for (int iTradSectionIndex = 0; iTradSectionIndex < iSectionCount; ++iTradSectionIndex) {
            PhotoTradSectionInfo pTradSectionInfo = new PhotoTradSectionInfo();
            int iValue = SectionModes.PhotoConstitute[iTradSectionIndex];
            switch (iValue) {
                case 1:
                    pTradSectionInfo.m_eSectionType = ESectionType.ESectionType_ShowTime;
                    break;

                case -1:
                    Local_BigAction += 1;
                    pTradSectionInfo.m_eSectionType = ESectionType.ESectionType_PhotoAction;
                    pTradSectionInfo.m_bBigAction = true;
                    break;

                case -2:
                    pTradSectionInfo.m_eSectionType = ESectionType.ESectionType_PhotoAction;
                    pTradSectionInfo.m_bBigAction = false;
                    break;

                case 0:
                    pTradSectionInfo.m_eSectionType = ESectionType.ESectionType_Photo;
                    break;

                default: {
                    pTradSectionInfo.m_eSectionType = ESectionType.ESectionType_Input;
                    pTradSectionInfo.m_InputLevels = new List<int>();
                    SpecialInputData pSpecificSpecialInputData = scrDataLoader.GetSpecialInputData(iValue);
                    if (pSpecificSpecialInputData != null) {
                        initSectionCount = pSpecificSpecialInputData.InputList.Count;
                        while ((InputStartIndex < InputCount) && (pTradSectionInfo.m_InputLevels.Count < initSectionCount)) {
                            IxbeLix.TradSegmentInput inputInfo = Msg.InputInfos[InputStartIndex];
                            m_TradInputIdList.Add(inputInfo.InputId);
                            InputStartIndex++;
                            TraditionNoteData traditionNoteData = scrDataLoader.GetTraditionaNoteData(inputInfo.InputId);
                            if (traditionNoteData != null) {
                                pTradSectionInfo.m_InputLevels.Add(traditionNoteData.Level);
                            }
                            else {
                                pTradSectionInfo.m_InputLevels.Add(1);
                            }
                        }
                    }

                    break;
                }
            }

            m_TradSectionInfoList.Add(pTradSectionInfo);
        }

        InitDanceAnimData();
        AthleticsPublicManager.getInstance().SetTotalRoundNum(Local_BigAction);
    }

    /// <summary>
    /// Records the runtime section index once for each BOSSSkillPosition entry equal to the layout
    /// index. The Contains check keeps duplicates out when the input-data builders run again.
    /// </summary>
    public void SetPhotoBossSkills(int skillSectionIndex, int editorIndex)
    {
        SpecialInputArray SongInfo = DataLoader.GetInstance().GetSpecialInputArray(MatchRoom.Instance.MusicID, MatchRoom.Instance.MusicLev);
        if (SongInfo != null && SongInfo.BOSSSkillPosition != null) {
            for (int i = 0; i < SongInfo.BOSSSkillPosition.Count; ++i) {
                if (editorIndex == SongInfo.BOSSSkillPosition[i] && !m_PhotoModeBossSkills.Contains(skillSectionIndex)) {
                    m_PhotoModeBossSkills.Add(skillSectionIndex);
                }
            }
        }
    }

    /// <summary>
    /// Triggers the boss skill when play reaches a recorded section. The entry is then removed so
    /// it fires only once, and at most one skill fires per call.
    /// </summary>
    public void PhotoModeBossSkillTrigger(float bpmCoefficient)
    {
        int currentSectionIndex = MusicDanceMain.GetInstance().SectionIndex;
        for (int i = 0; i < m_PhotoModeBossSkills.Count; ++i) {
            if (currentSectionIndex == m_PhotoModeBossSkills[i]) {
                BossManager.GetInstance().BossSkillTrigger(bpmCoefficient, true);
                m_PhotoModeBossSkills.RemoveAt(i);
                return;
            }
        }
    }

    private static PhotoModeLogic s_Instance;
    private CameraFrame m_CamFrame;
    /// <summary>
    /// Freeze length in seconds set by PlayPhotoFrame and counted down by UpdateStopAction.
    /// UpdatePlayCameraAction also reads it.
    /// </summary>
    private float m_StopAllTime;
    private float m_WaitPlayTime;
    private float m_NextCamTime;
    private int m_CamCrossFadeTime;
    private int m_PlayCamId;
    /// <summary>
    /// Camera sequence state: 0 idle or finished, 1 first photo camera playing, 2 second camera
    /// playing.
    /// </summary>
    private int m_PlayCamState;
    /// <summary>
    /// -1 marks "not loaded yet" for the lazy cache in GetIdleCrossFadeTime.
    /// </summary>
    private float m_IdleCrossFadeTime = -1f;
    private bool m_bCanPlayAction = false;
    private int m_iDefaultBPC = 1;
    private int m_iShowTimeAnimIndex = 0;
    private bool m_bBossShowTimeState = false;
    private float m_fChangeShowTimeCamTime;
    private float m_fShowBossAndPlayerTime;
    private List<PhotoDynSectionInfo> m_DynSectionInfoList = new List<PhotoDynSectionInfo>();
    private List<PhotoTradSectionInfo> m_TradSectionInfoList = new List<PhotoTradSectionInfo>();
    private List<int> m_InputMusicIdList = new List<int>();
    private List<int> m_TradInputIdList = new List<int>();
    private List<int> m_DanceAnimIdList = new List<int>();
    private List<int> m_ShowTimeAnimIdList = new List<int>();
    private List<int> m_CrossAnimIdList = new List<int>();
    private List<int> m_ChangeAnimIdList = new List<int>();
    private List<int> m_LoadAnimIdList = new List<int>();
    /// <summary>
    /// Full-range id pools built from config on the first InitDanceAnimData call and reused
    /// afterwards. The per-round lists above are drawn from them.
    /// </summary>
    private List<int> m_AllInputAnimationId = new List<int>();
    private List<int> m_AllBossShowTimeAnimId = new List<int>();
    /// <summary>
    /// Scratch buffer reused for each player in InitPlayerDanceIdData and cleared before each
    /// player's sequence is built.
    /// </summary>
    private List<int> m_TempSortIdList = new List<int>();
    /// <summary>
    /// Cache key shared by both input-data builders: mode, song, level and the ordered input id
    /// list of the last build.
    /// </summary>
    private int m_iSavePhotoSongId = 0;
    private EDanceMode m_eSavePhotoMode = EDanceMode.DANCE_MODE_DEFAULT;
    private EMusicLevel m_eSavePhotoLevel = EMusicLevel.EMusicLevel_None;
    private List<int> m_listSavePhotoInputId = new List<int>();
    private DynInputData m_SavePhotoInputData = null;
    private TrdInputData m_SavePhotoTrdInputData = null;
    private List<int> m_PhotoModeBossSkills = new List<int>();
}
