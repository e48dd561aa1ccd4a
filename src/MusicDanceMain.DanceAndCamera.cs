/*
 * Exposes the dance screen's timing, section, dance-step, camera and two-player burst/game state
 * as properties over backing fields, and drives dance steps, the song progress bar and the fixed
 * camera each time it is called. Section counts, section end times and dance steps come from
 * DynamicLogicMain's DynData or TraditionMode's TrdtData, whichever style DanceMode matches, with
 * dynamic checked first. UpdateDance moves the DanceIndex cursor forward at most one step per
 * call, once the music time passes that step's offset, and hands the step and its successor to
 * MatchRoom.ToNextBeat. UpdateCamera either plays the high-device camera on every call or, for a
 * fixed camera, calls PlayLowDeviceCam only when the section type differs from LastSectionState.
 */
using System;
using System.Runtime.CompilerServices;
using IxbeLix;
using UnityEngine;

public partial class MusicDanceMain
{

    #region 静态属性
    /// <summary>
    /// 每拍的时间，单位秒
    /// </summary>
    public float BeatTime
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_fPerBeatTime; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_fPerBeatTime = value; }
    }
    public float FrameTime
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_fPerFrameTime; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_fPerFrameTime = value; }
    }
    /// <summary>
    /// Index into the current mode's vSection array. GetSectionEndTime returns 0 for negative or
    /// out-of-range values instead of throwing, and PlayLowDeviceCam relies on this when it asks
    /// for SectionIndex - 1.
    /// </summary>
    public int SectionIndex
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iSectionIndex; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iSectionIndex = value; }
    }

    /// <summary>
    /// UpdateCamera compares this value with the current section's type and skips the fixed camera
    /// when they are equal. Nothing in this file assigns it, so if it is left stale,
    /// PlayLowDeviceCam runs on every UpdateCamera call.
    /// </summary>
    public ESectionType LastSectionState
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_eLastSectionState; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_eLastSectionState = value; }
    }
    /// <summary>
    /// Of the section-started flags in this group, only ShowTimeSectionStarted is read in this
    /// file, where it picks the camera follow target outside two-player mode.
    /// </summary>
    private bool InputSectionStarted
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_bInputSectionStarted; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_bInputSectionStarted = value; }
    }
    public bool ShowTimeSectionStarted
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_bShowTimeSectionStarted; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_bShowTimeSectionStarted = value; }
    }
    private bool RestTimeSectionStarted
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_bRestTimeSectionStarted; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_bRestTimeSectionStarted = value; }
    }
    private bool GameSectionStarted
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_bGameSectionStarted; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_bGameSectionStarted = value; }
    }
    public bool PhotoSectionStarted
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_bPhotoSectionStarted; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_bPhotoSectionStarted = value; }
    }

    public float SpecialMuiscTime
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Starts at zero and adds MusicCurTime, so the result is exactly the current music
            // time. UpdateDance compares it with step offsets, and the progress bar displays it.
            float fTime = 0.0f;
            fTime += MusicCurTime;
            return fTime;
        }
    }

    /// <summary>
    /// 获取环节数量
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int GetSectionLength()
    {
        // If DanceMode satisfies both style checks, the dynamic data wins. Missing data, a missing
        // section array or an unknown mode all give 0.
        if (IsDynamicStyleMode(DanceMode, true))
        {
            if (null == DynamicLogicMain.Instance.DynData || null == DynamicLogicMain.Instance.DynData.vSection)
            {
                return 0;
            }
            return DynamicLogicMain.Instance.DynData.vSection.Length;
        }
        if (IsTraditionalStyleMode(DanceMode, true))
        {
            if (null == TraditionMode.Instance.TrdtData || null == TraditionMode.Instance.TrdtData.vSection)
            {
                return 0;
            }
            return TraditionMode.Instance.TrdtData.vSection.Length;
        }
        return 0;
    }

    /// <summary>
    /// 获取环节的结束时间
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int GetSectionEndTime(int iSecIndex)
    {
        int iEndTime = 0;
        // A negative index returns 0 before any data is touched, so callers may safely pass
        // SectionIndex - 1 while on the first section.
        if (iSecIndex < 0)
        {
            return iEndTime;
        }
        else if (IsDynamicStyleMode(DanceMode, true))
        {
            // An index at or past the array end also leaves the result at 0.
            if (null != DynamicLogicMain.Instance.DynData 
                && null != DynamicLogicMain.Instance.DynData.vSection
                && iSecIndex < DynamicLogicMain.Instance.DynData.vSection.Length
                )
            {
                iEndTime = DynamicLogicMain.Instance.DynData.vSection[iSecIndex].nEndTime;
            }	
        }
        else if (IsTraditionalStyleMode(DanceMode, true))
        {
            if (null != TraditionMode.Instance.TrdtData 
                && null != TraditionMode.Instance.TrdtData.vSection
                && iSecIndex < TraditionMode.Instance.TrdtData.vSection.Length
                )
            {
                iEndTime = TraditionMode.Instance.TrdtData.vSection[iSecIndex].nEndTime;
            }
        }
        return iEndTime;
    }
    #endregion

    #region 舞蹈逻辑相关
    /// <summary>
    /// 当前的舞蹈ID
    /// </summary>
    public int DanceIndex
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iDanceIndex; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iDanceIndex = value; }
    }
	#endregion

    #region 镜头逻辑相关
    /// <summary>
    /// 当前的镜头ID
    /// </summary>
    public int CameraIndex
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iCameraIndex; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iCameraIndex = value; }
    }
    #endregion

    #region 双人街舞逻辑相关
    /// <summary>
    /// 多人街舞初始化消息
    /// </summary>
    public SCLoversModeInitMsg LoversModeInit
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_LoversModeInit; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_LoversModeInit = value; }
    }
    /// <summary>
    /// 爆点消息
    /// </summary>
    public SCDanceBurstMsg LoversModeBurst
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_LoversModeBurst; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_LoversModeBurst = value; }
    }

    /// <summary>
    /// 动态加能量百分比
    /// </summary>
    public int DynGasPercentValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iDynGasPercentValue; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iDynGasPercentValue = value; }
    }

    public int LastGasPercent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iLastGasPercent; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iLastGasPercent = value; }
    }

    public int PlayGasFlyTimes
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iPlayGasFlyTimes; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iPlayGasFlyTimes = value; }
    }

    /// <summary>
    /// 双人街舞 Game 状态轮
    /// </summary>
    public SCLoversGameMsg LoversModeGameMsg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_LoversModeGameMsg; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_LoversModeGameMsg = value; }
    }

    /// <summary>
    /// 双人街舞 Game 当前 Index 轮
    /// </summary>
    public int LoversIndexGameIndex
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iLoversIndexGameIndex; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iLoversIndexGameIndex = value; }
    }
    public int LastSendGameReqIndex
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iLastSendGameReqIndex; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iLastSendGameReqIndex = value; }
    }

    /// <summary>
    /// 是否进入双人街舞爆发状态
    /// </summary>
    public bool BurstTime
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_bBurstTime; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_bBurstTime = value; }
    }
    /// <summary>
    /// 是否播放了爆点特效
    /// </summary>
    public bool IsPlayBurstEff
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_bIsPlayBurstEff; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_bIsPlayBurstEff = value; }
    }

    /// <summary>
    /// 加能量特效包Id
    /// </summary>
    public int AddGasEffUniqueId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iAddGasEffUniqueId; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iAddGasEffUniqueId = value; }
    }

    /// <summary>
    /// 加能量特效对象
    /// </summary>
    public GameObject AddGasEffObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_AddGasEffObj; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_AddGasEffObj = value; }
    }

    /// <summary>
    /// 加能量飞行特效包Id
    /// </summary>
    public int AddGasFlyEffUniqueId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_AddGasFlyEffUniqueId; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_AddGasFlyEffUniqueId = value; }
    }

    /// <summary>
    /// 爆头特效对象
    /// </summary>
    public GameObject BurstEffObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_BurstEffObj; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_BurstEffObj = value; }
    }

    /// <summary>
    /// 记录上一次触发爆点的队内编号
    /// </summary>
    public byte TouchHeartLastPartenerIndex
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_bTouchHeartLastPartenerIndex; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_bTouchHeartLastPartenerIndex = value; }
    }

    /// <summary>
    /// 爆点地面特效包Id
    /// </summary>
    public int BurstFootEffUniqueId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iBurstFootEffUniqueId; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iBurstFootEffUniqueId = value; }
    }

    /// <summary>
    /// 爆头的那个字体特效包Id
    /// </summary>
    public int BurstFontEffUniqueId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iBurstFontEffUniqueId; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iBurstFontEffUniqueId = value; }
    }

    /// <summary>
    /// 爆点时候，音乐节奏的射灯特效包Id
    /// </summary>
    public int BurstLightEffUniqueId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iBurstLightEffUniqueId; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iBurstLightEffUniqueId = value; }
    }
    /// <summary>
    /// 爆头特效包Id
    /// </summary>
    public int BurstEffUniqueId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_iBurstEffUniqueId; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_iBurstEffUniqueId = value; }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsLoversModeHeartNode()
    {
        // The mode check runs first, so LoverMode is never asked about burst heart outside
        // two-player mode.
        if (IsLoversMode() && LoverMode.GetInstance().LoverIsBurstHeart())
        {
            return true;
        }
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsLoversModeBurstNode(int iIndex)
    {
        if (LoversModeBurst != null)
        {
            // The node must be non-negative and inside the inclusive range
            // BeginNodeIndex..EndNodeIndex. For example, Begin 10 and End 14 give true for 10
            // through 14 and false for 15. With no burst message, every index gives false.
            if (iIndex >= 0 && iIndex >= LoversModeBurst.BeginNodeIndex && iIndex <= LoversModeBurst.EndNodeIndex)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 获取当前 Game 数据
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LoversGame GetAthleticsGame()
    {
        if (LoversModeInit == null || LoversModeInit.GameList == null)
        {
            return null;
        }

        // Only the upper bound is checked here, so callers must keep LoversIndexGameIndex at zero
        // or above. An index at or past the end gives null, meaning there is no further game.
        if (LoversIndexGameIndex >= LoversModeInit.GameList.Count)
        {
            return null;
        }

        return LoversModeInit.GameList[LoversIndexGameIndex];
    }

    /// <summary>
    /// 更新分数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateGameScore()
    {
        if (m_DynamicUI.AthleticsPublicUI != null && null != m_DynamicUI.AthleticsPublicUI.GameScoreLab)
        {
            // Shows GetGameValue as text, and does nothing when the athletics UI or its score
            // label is absent.
            m_DynamicUI.AthleticsPublicUI.GameScoreLab.text = GetGameValue().ToString();
        }
    }


    #endregion

    #region 接口实现

	[MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateSongProgressBar()
    {
        // Updates stop once the music time reaches the total, so the bar keeps its last value
        // instead of going past the end.
        if (m_DynamicUI.AthleticsPublicUI != null && MusicCurTime < MusicTotalTime)
        {
            m_DynamicUI.AthleticsPublicUI.SetSongTime(MusicTotalTime, SpecialMuiscTime);
        }
    }


    /// <summary>
    /// 更新角色动作
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateDance()
    {
        // Returns early when there is no step data or DanceIndex has already passed the last step.
        ActiveDance[] DanceData = GetDanceData();

        //是否到最后一个了
        if (DanceData == null || DanceData.Length <= DanceIndex) return;

        ActiveDance oTempDanceData = DanceData[DanceIndex];
        // A null entry is skipped by moving DanceIndex forward, and the following step is examined
        // on the next call.
        if (null == oTempDanceData)
        {
            ++DanceIndex;
            return;
        };

        //是否已到点
        if (SpecialMuiscTime < oTempDanceData.nOffset * 0.001f) return;


        // nOffset and nTime are scaled by 0.001f before use. For example, nOffset 2500 fires once
        // the music time reaches 2.5, and nTime 800 is passed on as 0.8.
        int iNextId = 0;
        int iNextBlend = 0;
        int iTempDanceID = 0;
        // The break makes this loop run at most once, so each call sends at most one step even
        // when several are overdue.
        while (DanceIndex < DanceData.Length)
        {
            // The second out value is the next step's nBlendingTime. It lands in iTempDanceID and
            // is passed as the last argument of ToNextBeat.
            GetNextDanceStepID(DanceIndex, out iNextId, out iTempDanceID);
            float fTimeSeconds = oTempDanceData.nTime * 0.001f;
            MatchRoom.Instance.ToNextBeat(
                fTimeSeconds,
                oTempDanceData.nId,
                iNextId,
                oTempDanceData.nBlendingTime,
                iTempDanceID);
            // DanceIndex is advanced only after the lookahead above, so GetNextDanceStepID still
            // read the step that follows the one just sent.
            ++DanceIndex;
            break;
        }
    }
    /// <summary>
    /// 获取舞步数据
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private ActiveDance[] GetDanceData()
    {

        // Returns the mode data's array itself, which may be null. A missing data object or an
        // unknown mode also gives null.
        if (IsDynamicStyleMode(DanceMode, true))
        {
            if (DynamicLogicMain.Instance.DynData == null)
            {
                return null;
            }
            return DynamicLogicMain.Instance.DynData.vDanceData;
        }
        else if (IsTraditionalStyleMode(DanceMode, true))
        {
            if (TraditionMode.Instance.TrdtData == null)
            {
                return null;
            }
            return TraditionMode.Instance.TrdtData.vDanceData;
        }
        return null;
    }

    /// <summary>
    /// 获取下一个舞步ID
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GetNextDanceStepID(int nDanceIndex, out int nNextDanceID, out int nNextBlendTime)
    {
        // These defaults stand when there is no data, no later step, or a null later step.
        nNextDanceID = 1001;
        nNextBlendTime = 0;

        ActiveDance[] DanceData = GetDanceData();
        if (DanceData == null) return;
        // The lookahead uses the DanceIndex property, not the parameter. For example, with
        // DanceIndex 3 it reads entry 4, and if the array holds only 4 entries the defaults are
        // returned.
        int nSrc = DanceIndex + 1;
        if (nSrc < DanceData.Length)
        {
            if (DanceData[nSrc] == null)
            {
                return;
            }
            nNextDanceID = DanceData[nSrc].nId;
            nNextBlendTime = DanceData[nSrc].nBlendingTime;

            // 音游里面配置了 -1
            if (nNextDanceID == -1)
            {
                // 如果是双人模式的话的取 Waiting 里面的
                NewBaseCfg newBaseCfg = null;
                if (IsLoversMode())
                {
                    newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();                    
                }

                // Outside two-player mode newBaseCfg stays null, so a -1 becomes 1001. The same
                // happens in two-player mode when any level of the lover config is missing.
                if (newBaseCfg != null && 
                    null != newBaseCfg.LoverModeCfg &&
                    null != newBaseCfg.LoverModeCfg.LoverModeActionCfg)
                {
                    nNextDanceID = newBaseCfg.LoverModeCfg.LoverModeActionCfg.LoverModeDanceAnimWaitingServerEndID;
                }
                else
                {
                    nNextDanceID = 1001;
                } 
            }
        }
    }
    /// <summary>
    /// 更新镜头
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateCamera()
    {
        // An unfixed camera goes through PlayHighDeviceCam on every call. A fixed camera replays
        // only when the section type has changed.
        if (!FixedCam)
        {
            PlayHighDeviceCam(true);
            return;
        }
        if (LastSectionState == GetSectionType(SectionIndex))
        {
            return;
        }

        PlayLowDeviceCam();
    }

    /// <summary>
    /// 播放低品质环境下的镜头
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayLowDeviceCam()
    {
        // iIndex is the camera id to play. iTime stays 0 unless a show-time section follows a
        // section whose end time is positive.
        int iIndex = 0;
        int iTime = 0;

        //如果是没有额外的镜头播放，则播放普通镜头
        if (!m_bPlayingExtraCamera)
        {
            // The base config is fetched on each call. Without it, or without its CameraCfg, no
            // camera is played.
            NewBaseCfg newBaseCfg = null;
            newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
            if (null != newBaseCfg && null != newBaseCfg.CameraCfg)
            {
                if (GetSectionType(SectionIndex) == ESectionType.ESectionType_ShowTime) //看戏
                {
                    iIndex = newBaseCfg.CameraCfg.IPhone4ShowTimeCamera;
                    // The show-time length is this section's end minus the previous section's end.
                    // For example, a previous end of 30000 and a current end of 45000 give 15000.
                    // On the first section the previous end is 0, so iTime stays 0.
                    int iLastEndTime = GetSectionEndTime(SectionIndex - 1);
                    if (iLastEndTime > 0)
                    {
                        iTime = GetSectionEndTime(SectionIndex) - iLastEndTime;
                    }
                }
                else
                {
                    iIndex = newBaseCfg.CameraCfg.IPhone4InputCamera;
                }

                // In two-player mode the iPhone4 camera indices chosen above are replaced by the
                // lover-mode fixed cameras. Nothing plays during the choose state or a single
                // show, or when the lover camera config is missing.
                if (IsLoversMode())
                {
                    if (LoverMode.GetInstance().IsInChooseState())
                    {
                        return;
                    }

                    if (!LoverMode.GetInstance().IsInShowSingle())
                    {
                        if (newBaseCfg.CameraCfg != null && newBaseCfg.CameraCfg.LoverModeCameraCfg != null)
                        {
                            if (GetSectionType(SectionIndex) == ESectionType.ESectionType_ShowTime)
                            {
                                iIndex = newBaseCfg.CameraCfg.LoverModeCameraCfg.LvModeShowtimeFixedCamera;
                            }
                            else
                            {
                                iIndex = newBaseCfg.CameraCfg.LoverModeCameraCfg.LvModeFixedCamera;
                            }
                            // The trail follows the camera target of the local player's team
                            // rather than the match room's follow target.
                            CameraTrailLogicMain.Instance.PlayTrail(
                                        TrailObjectType.Invalide,
                                        0,
                                        iIndex,
                                        iTime,
                                        LoverModeSpecialEffect.GetInstance().LoverModeTeamCameraTarget(LoverMode.GetInstance().GetLoverModeMyTeamID())
                                        );
                        }


                    }

                }
                else
                {
                    // Outside two-player mode the follow target depends on whether the show-time
                    // section has started. iTime still applies only to show-time sections.
                    CameraTrailLogicMain.Instance.PlayTrail(
                                    TrailObjectType.Invalide,
                                    0,
                                    iIndex,
                                    iTime,
                                    MatchRoom.Instance.GetCameraFollowTarget(ShowTimeSectionStarted)
                                    );
                }
            }
        }//低端机镜头结束

    }
    #endregion
}
