/*
 * Runs the section timeline of a rhythm-play session. When a section starts, it turns the
 * section's BPM into beat-based judgement windows and note animation times. Each update it moves
 * to the next section once song time passes the current section's end, and ends the music after
 * the last one. Per-note updaters take DJ and consecutive-hit notes from flying to active, then
 * remove them or fail them using those timing fields. A photo-mode path rewrites the end times of
 * upcoming sections relative to the current song time. m_CurSectionData,
 * m_MusicDemoMain.SectionIndex and m_DynNoteList are shared by all of these, and InitSectionData
 * must set the timing fields before notes are updated.
 */
using System.Collections.Generic;
using UnityEngine;

#pragma warning disable 109

public partial class DynamicLogicMain
{
    #region 私有函数
    /// <summary>
    /// 电台按钮的更新(等待时间，达到触发时间，按键状态结果更新)
    /// </summary>
    /// <param name="fDeltaTime">运行时切换到小节时间(秒)</param>
    /// <param name="NoteData">按键数据</param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private bool UpdateDJ(float fDeltaTime, DJNote NoteData)
    {
        // A null note returns false and every other path returns true, so the result only tells
        // whether a note was given, not whether its state changed.
        if (null == NoteData)
        {
            return false;
        }

        // 按键飞行
        if (NoteData.iState == DYN_NOTE_STATE.DYN_NOTE_STATE_FLYING)
        {
            // 达到当前时间是否可以激活
            if (fDeltaTime >= m_fDynBtnFlyDurationTime)
            {
                // 激活按键个体
                ActiveBtnMsg(NoteData.Obj, NoteData.eType, true);
                // Once the state is ACTIVE the flying branch no longer runs, so activation happens
                // once. For example, with BeatTime 0.5 s and DYNStartTime 4, the fly time is 2.0 s
                // and the note activates on the first call where fDeltaTime is at least 2.0.
                NoteData.iState = DYN_NOTE_STATE.DYN_NOTE_STATE_ACTIVE;
            }
        }
        else if (NoteData.iState == DYN_NOTE_STATE.DYN_NOTE_STATE_ACTIVE)
        {
            // fEndTime is compared in the same time units as fDeltaTime; there is no touch
            // handling here, so reaching it simply retires the note.
            if (fDeltaTime >= NoteData.fEndTime)
            {
                // The note leaves the update list at once, so later updates skip it; Destroy is
                // given a 0.5 delay value.
                m_DynNoteList.Remove(NoteData);
                NoteData.Destroy(0.5f);
            }
        }
        return true;
    }

    /// <summary>
    /// 连击按键的更新(等待时间，达到触发点缩放时间刷新，达到触发时间，是否点击成功，按键状态结果更新)
    /// </summary>
    /// <param name="fDeltaTime">运行时切换到小节时间(秒)</param>
    /// <param name="NoteData">按键数据</param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private bool UpdateConsecutiveHis(float fDeltaTime, ConsecutiveHitsNote NoteData)
    {
        // Same contract as UpdateDJ: false only for a null note.
        if (null == NoteData)
        {
            return false;
        }

        // 按键飞行
        if (NoteData.iState == DYN_NOTE_STATE.DYN_NOTE_STATE_FLYING)
        {
            // 达到当前时间是否可以激活
            if (fDeltaTime >= m_fDynBtnFlyDurationTime)
            {
                // 激活按键个体
                ActiveBtnMsg(NoteData.Obj, NoteData.eType, true);
                NoteData.iState = DYN_NOTE_STATE.DYN_NOTE_STATE_ACTIVE;
            }
        }
        else if (NoteData.iState == DYN_NOTE_STATE.DYN_NOTE_STATE_ACTIVE)
        {
            // The last entry of fEndTime closes the whole combo window, so the array must hold at
            // least one entry; the indexed arrays are read at bScaleIndex and bTouchIndex, both
            // kept below bMaxCombo.
            if (fDeltaTime < NoteData.fEndTime[NoteData.fEndTime.Length - 1])
            {
                // 更新按键特效的缩放参数
                if (NoteData.bScaleIndex < NoteData.bMaxCombo && fDeltaTime >= NoteData.fScaleTime[NoteData.bScaleIndex])
                {
                    // TSScale slots may be null; the scale step still advances below, so a missing
                    // tween only skips the visual.
                    if (null != NoteData.TSScale[NoteData.bScaleIndex])
                    {
                        // The tween duration equals m_fDynBtnActiveScaleTime, which
                        // InitSectionData sets to the Good judgement window.
                        NoteData.TSScale[NoteData.bScaleIndex].duration = m_fDynBtnActiveScaleTime;
                        NoteData.TSScale[NoteData.bScaleIndex].Play(true);
                    }

                    // 外圆旋转缩放
                    if (null != NoteData.PointScaleObj[NoteData.bScaleIndex] && !NoteData.bHeart)
                    {
                        // The quaternion is built straight from x, y, z, w components and passed
                        // as the rotation target.
                        Quaternion q = new Quaternion(0f, 0f, -180f, 1);
                        TweenRotation.Begin(NoteData.PointScaleObj[NoteData.bScaleIndex], m_fDynBtnActiveScaleTime, q, false);
                    }
					
					// (新手引导的按键) 变大后幅度特效
					if (!NoteData.bNewPlayerEff)
					{
						// The flag is set before the call, so the effect plays only at the first
						// scale step of this note.
						NoteData.bNewPlayerEff = true;
						PlayScaleEff(NoteData, NEWPLAYER_EFF_DURTIME);
					}

                    // Advancing after the checks means each fScaleTime entry fires at most once,
                    // and at most one step is taken per call.
                    NoteData.bScaleIndex++;
                }

                //更新爆炸特效的大小
                if (NoteData.bScaleIndex == NoteData.bMaxCombo && null != NoteData.TSScale[NoteData.bMaxCombo - 1] && null != NoteData.EruptParticle)
                {
                    // Fraction of the scale time elapsed since the last scale step; e.g. last step
                    // at 3.0 s, scale time 0.2 s, fDeltaTime 3.1 gives 0.5.
                    float TimeProp = (fDeltaTime - NoteData.fScaleTime[NoteData.bMaxCombo - 1]) / m_fDynBtnActiveScaleTime;
                    // The amount the particle size drops if scaled by the last tween's to.x/from.x
                    // ratio; e.g. old size 2, to.x 0.5, from.x 1 gives DecreaseX 1, a target size
                    // of 1.
                    float DecreaseX = NoteData.EruptParOldSize - NoteData.EruptParOldSize * NoteData.TSScale[NoteData.bMaxCombo - 1].to.x / NoteData.TSScale[NoteData.bMaxCombo - 1].from.x;

                    // Shrinks linearly toward the target: with the numbers above, TimeProp 0.5
                    // sets startSize to 1.5. Once the size is at or below the target, it is left
                    // alone.
                    if (NoteData.EruptParticle.startSize > NoteData.EruptParOldSize - DecreaseX)
                    {
                        NoteData.EruptParticle.startSize = NoteData.EruptParOldSize - (TimeProp * DecreaseX);
                    }
                }
                // 超时未按提示
                if (NoteData.bTouchIndex < NoteData.bMaxCombo)
                {
                    // Each touch slot whose end time passes without being advanced elsewhere is
                    // reported as a Miss, one slot per call.
                    if (fDeltaTime >= NoteData.fEndTime[NoteData.bTouchIndex])
                    {
                        OnTouchBtn(NoteData.Obj, EInputResult.EInputResult_Miss);
                        NoteData.bTouchIndex++;
                    }
                }
            }
            else
            {
                // After the final end time a bombed note counts as Perfect, and the note is not
                // removed here; otherwise TouchFaild breaks the combo and removes it.
                if (NoteData.bBomb)     //  Boss技能提前引爆按钮
                {
                    OnTouchBtn(NoteData.Obj, EInputResult.EInputResult_Perfect);
                    return true;
                }
                else
                {
                    TouchFaild(NoteData);
                    return true;
                }
            }
        }
        return true;
    }

    // 行为测试,打断诶连击
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void TouchFaild(BaseNote NoteData)
    {
        // Order matters: combo break, input failure and Miss feedback all run while the note still
        // exists, and then it is destroyed and dropped from the update list.
        if (null == NoteData)
            return;

        OnComboBreak(NoteData, false);
        m_MusicDemoMain.SelfInputFail();
        PlayFeedBack(EInputResult.EInputResult_Miss, NoteData, 0);
        NoteData.Destroy(0.0f);
        m_DynNoteList.Remove(NoteData);
    }

    /// <summary>
    /// This and the three checks below return false until InitSectionData has set m_CurSectionData.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool IsInputSection()
    {
        if (null == m_CurSectionData)
        {
            return false;
        }
        return (m_CurSectionData.eType == ESectionType.ESectionType_Input);
    }

    // 是否是射击小节
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool IsShowTimeSection()
    {
        if (null == m_CurSectionData)
        {
            return false;
        }
        return (m_CurSectionData.eType == ESectionType.ESectionType_ShowTime);
    }

    // 是否是休息小节
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool IsRestSection()
    {
        if (null == m_CurSectionData)
        {
            return false;
        }
        return (m_CurSectionData.eType == ESectionType.ESectionType_Rest);
    }

    // 是否是游戏小节
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool IsGameSection()
    {
        if (null == m_CurSectionData)
        {
            return false;
        }
        return (m_CurSectionData.eType == ESectionType.ESectionType_Game);
    }

    /// <summary>
    /// 初始化小节数据
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitSectionData()
    {
        // Without the UI and its main UI, nothing is initialised and the timing fields keep their
        // previous values.
        if (m_DynamicUI != null && m_DynamicUI.DynamicMainUI != null) { }
        else { return; }

        // 判断是否能初始化小节
        if (m_DynData == null || m_DynData.vSection == null)
        {
            return;
        }

        if (null == m_ClientLoader || null == m_ScoreData)
        {
            return;
        }

        // An out-of-range index leaves m_CurSectionData unchanged, so the previous section stays
        // current.
        if (m_MusicDemoMain.SectionIndex < 0 || m_MusicDemoMain.SectionIndex >= m_DynData.vSection.Length)
        {
            return;
        }



        // 节拍时间
        m_MusicDemoMain.BeatTime = 60.0f / m_DynData.vSection[m_MusicDemoMain.SectionIndex].nBPM *
                        m_ClientLoader.GetContractTimeCoefficient((int)m_DynData.vSection[m_MusicDemoMain.SectionIndex].nBPM);
        // BeatTime is 60/BPM seconds times a loader coefficient; at 120 BPM with coefficient 1 it
        // is 0.5 s, and FrameTime spans eight beats, 4.0 s.
        m_MusicDemoMain.FrameTime = 8.0f * m_MusicDemoMain.BeatTime;

        // 判定大师PerfectGood区间时间(毫秒)
        m_fTouchMasPerTime = m_MusicDemoMain.BeatTime * m_CfgMasPerTime / 10000.0f;
        // Config windows are in ten-thousandths of a beat; e.g. a value of 2000 with BeatTime 0.5
        // gives a 0.1 s window.
        m_fTouchPerTime = m_MusicDemoMain.BeatTime * m_CfgPerTime / 10000.0f;
        m_fTouchGreatTime = m_MusicDemoMain.BeatTime * m_CfgGreatTime / 10000.0f;
        m_fTouchGoodTime = m_MusicDemoMain.BeatTime * m_CfgGoodTime / 10000.0f;

        // 动态音符飞行时间
        m_fDynBtnFlyDurationTime = m_MusicDemoMain.BeatTime * m_ScoreData.DYNStartTime;

        m_fDynBtnActiveScaleTime = m_fTouchGoodTime;     // 缩放时间保持与Good判定一致
        m_fDynBtnActiveCenterTime = m_fTouchPerTime;     // 维持时间时Perfect，就是可以结算Perfect以上的结果

        // Note timeline: fly, then scale, then a centre window of two Perfect widths, then fade
        // out. For example, fly 2.0, Good 0.2 and Perfect 0.1 give ends at 2.2, 2.4 and 2.6 s.
        m_fActiveScaleEndTime = m_fDynBtnFlyDurationTime + m_fDynBtnActiveScaleTime;
        m_fActiveCenterEndTime = m_fActiveScaleEndTime + m_fDynBtnActiveCenterTime * 2.0f;
        m_fActiveOutAlphaEndTime = m_fActiveCenterEndTime + m_fDynBtnActiveScaleTime;

        // 当前小节数据
        m_CurSectionData = m_DynData.vSection[m_MusicDemoMain.SectionIndex];
        // m_CurSectionData is assigned before InitSection and pool setup, which run with the new
        // section's type.
        m_MusicDemoMain.InitSection(m_CurSectionData.eType);
        NotePoolMgr.Instance.InitPool(m_DynData);
    }

    /// <summary>
    /// 更新小节数据
    /// </summary>
    /// <param name="fDeltaTime">运行时切换到小节时间(秒)</param>
    // 目前只针对自己的host在更新
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void UpdateSection(float fDeltaTime)
    {
        // Guards against running before the music objects or section data exist.
        if (m_MusicDemoMain == null)
        {
            return;
        }

        // 更新当前小节
        if (m_DynData == null || m_DynData.vSection == null || m_CurSectionData == null)
        {
            return;
        }

        // Note creation and dance-info sync run only for a non-observer player in an input
        // section.
        if (IsInputSection() && !MatchRoom.Instance.IsSelfObserver())
        {
            UpdateInputSection(fDeltaTime);
        }

        // From here fDeltaTime holds absolute song time in seconds, while nEndTime is in
        // milliseconds, hence the 0.001 factor.
        fDeltaTime = m_MusicDemoMain.SpecialMuiscTime;

        // 需要清除所有才能停掉歌曲
        if (fDeltaTime <= 0.0001f && m_MusicDemoMain.SectionIndex > 1)
        {
            // Song time near zero past the second section is treated as playback having stopped,
            // and the session ends.
            MusicEnd();
            return;
        }

        // 切换到下小节
        if (fDeltaTime >= m_CurSectionData.nEndTime * 0.001f)
        {
            // At most one section is advanced per call.
            m_MusicDemoMain.SectionIndex++;

            // Note surface styles reset to their defaults at every section change.
            m_eNormalNoteSurface = DYN_NORMALNOTE_SURFACETYPE.Normal0;
            m_eHoldNoteSurface = DYN_HOLDNOTE_SURFACETYPE.Normal;
            m_eConNoteSurface = DYN_CONSECUTIVEHITS_SURFACETYPE.Normal0;

            // 下一小节在播放
            if (m_MusicDemoMain.SectionIndex < m_DynData.vSection.Length && m_MusicDemoMain.SpecialMuiscTime < m_MusicDemoMain.MusicTotalTime)
            {
                // m_NoteIndex restarts so note creation begins at the new section's first entry.
                m_NoteIndex = 0;
                InitSectionData();
                return;
            }
            else    // 最后一个小节播放
            {
                // Reached when no sections remain or song time has reached the total music time.
                MusicEnd();

            }
            return;
        }
    }

    /// <summary>
    /// 获得指定小节数据
    /// </summary>
    /// <param name="iSectionIndex">小节下标</param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ActiveSectionInfo GetSectionInfo(int iSectionIndex)
    {
        // Returns null when no data exists or the index is past the end.
        if (null == m_DynData)
        {
            return null;
        }
        if (null == m_DynData.vSection)
        {
            return null;
        }
        if (iSectionIndex >= m_DynData.vSection.Length)
        {
            return null;
        }
        return m_DynData.vSection[iSectionIndex];
    }

    /// <summary>
    /// 跳转小节
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public float PhotoModeShowNextSection()
    {
        if (m_DynData == null) return 0;
        if (m_DynData.vSection == null) return 0;

        // Rewrites upcoming section end times relative to the current song time in ms and returns
        // how long the next shown section lasts, in seconds.
        int CurId = m_MusicDemoMain.SectionIndex;

        // Song seconds converted to whole milliseconds, truncated.
        int _TotalTime = (int)(m_MusicDemoMain.SpecialMuiscTime * 1000);
        int ShowTime = 0;

        int NextId = CurId + 1;
        ActiveSectionInfo NextInfo = GetSectionInfo(NextId);

        if (null == NextInfo)
        {
            return 0;
        }

        if (NextInfo.eType == ESectionType.ESectionType_PhotoAction)
        {
            // An end time of 0 returns 0 with nothing changed. An end time of 1 is replaced with
            // now+1 ms, so that section ends almost at once.
            if (NextInfo.nEndTime == 0)
            {
                return 0;
            }

            if (NextInfo.nEndTime == 1)
            {
                NextInfo.nEndTime = _TotalTime + 1;

                //下一个必须是等待
                NextId++;
                NextInfo = GetSectionInfo(NextId);
                // A following EmptyWait also gets now+1 and is skipped. Otherwise NextId stays on
                // that following section, which is handled by the switch below.
                if (null != NextInfo && NextInfo.eType == ESectionType.ESectionType_EmptyWait)
                {
                    NextId++;
                    NextInfo.nEndTime = _TotalTime + 1;
                }
            }
        }

        if (null != m_CurSectionData)
        {
            // Ending the current section now lets UpdateSection advance on its next check.
            m_CurSectionData.nEndTime = _TotalTime;
        }

        // Re-fetched because NextId may have moved past photo-action and wait sections.
        NextInfo = GetSectionInfo(NextId);

        if (NextInfo == null)
            return 0;

        switch (NextInfo.eType)
        {
            case ESectionType.ESectionType_ShowTime:
                // The returned stop time and the stored end offset come from separate getters and
                // may differ.
                ShowTime = PhotoModeLogic.GetInstance().GetShowTimeStopTime();
                NextInfo.nEndTime = _TotalTime + PhotoModeLogic.GetInstance().GetShowTimeTime();
                break;

            case ESectionType.ESectionType_Photo:
                ShowTime = PhotoModeLogic.GetInstance().GetPhotoStopTime();
                NextInfo.nEndTime = _TotalTime + ShowTime;
                break;

            // EmptyWait keeps its end time and the method returns 0.
            case ESectionType.ESectionType_EmptyWait:
                break;

            case ESectionType.ESectionType_PhotoAction:
                //插入文件
                NextInfo.nEndTime = _TotalTime + 1;
                break;

            case ESectionType.ESectionType_Input:
                {
                    if (NextInfo.vInput == null)
                        break;

                    // BPM转换对齐为节拍单位
                    int nBeat = (int)(60000f / Mathf.Max(1f, NextInfo.nBPM));
                    int nOffset = _TotalTime % nBeat;
                    // Rounds the start up to the next beat; _TotalTime 1234 with nBeat 500 gives
                    // offset 234, insert 266, start 1500.
                    int nInsert = nOffset == 0 ? 0 : nBeat - nOffset;

                    // 输入项拍子对齐
                    _TotalTime += nInsert;

                    // Longest input end, measured from the aligned start.
                    int iCountTime = 0;

                    //循环所有输入key 取个最长的时间为这个小结的终点

                    for (int i = 0; i < NextInfo.vInput.Length; i++)
                    {
                        ActiveNoteInputData info = NextInfo.vInput[i];
                        // nOffset is rewritten to absolute time inside the section data, so the
                        // relative value is kept for measuring the length.
                        int nOriginalOffset = info.nOffset;
                        info.nOffset = info.nOffset + _TotalTime;

                        if (null != info.vInputPoint)
                        {
                            for (int j = 0; j < info.vInputPoint.Length; j++)
                            {
                                ActiveInputPoint point = info.vInputPoint[j];

                                // 长按节拍
                                int nPointTime = nOriginalOffset;
                                switch (info.eStyle)
                                {
                                    // Consecutive hits last nPointNumber beats; e.g. 4 points at
                                    // 500 ms end at offset+2000. Click and slide last one beat.
                                    case EActiveInputType.EAIT_ConsecutiveHits: nPointTime += (info.nPointNumber * nBeat); break;
                                    case EActiveInputType.EAIT_Click:
                                    case EActiveInputType.EAIT_Slide: nPointTime += nBeat; break;
                                    // Press lasts point.nTime beats, never less than one.
                                    case EActiveInputType.EAIT_Press: nPointTime += (int)(Mathf.Max(1f, point.nTime) * nBeat); break;
                                }

                                if (nPointTime > iCountTime)
                                {
                                    iCountTime = nPointTime;
                                }
                            }
                        }

                    }
                    // Includes the alignment gap: insert 266 plus a longest end of 2500 gives 2766
                    // ms, so the method returns 2.766.
                    ShowTime = iCountTime + nInsert;
                    NextInfo.nEndTime = _TotalTime + iCountTime;
                    break;
                }

            default:
                break;
        }

        return ShowTime * 0.001f;
    }

    /// <summary>
    /// 乐曲结束
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void MusicEnd()
    {
        // Notes and UI are cleared before the state moves to END_STATE_WAIT.
        ClearDynData();
        m_MusicDemoMain.SetAthleticsState(EAthleticsState.END_STATE_WAIT);
    }

    /// <summary>
    /// 清除动态数据
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void ClearDynData()
    {
        ClearUIAndParticleRoot();
        if (null != m_DynNoteList)
        {
            // Null entries are skipped; every other note is destroyed, then the list is emptied.
            for (int i = 0; i < m_DynNoteList.size; i++)
            {
                if (null == m_DynNoteList[i]) continue;
                m_DynNoteList[i].Destroy(0.0f);
            }
            m_DynNoteList.Clear();
        }
        NotePoolMgr.Instance.ClearAllPool();
        // The boss skill counter restarts with the cleared state.
        CurBossSkillIndex = 0;
    }

    /// <summary>
    /// 跳到中间小节
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SetSectionIndex()
    {
        // Starts from the current SectionIndex, then skips every section whose end time the song
        // has already passed.
        InitSectionData();

        if (null == m_CurSectionData)
        {
            return;
        }
        while (m_MusicDemoMain.SpecialMuiscTime >= m_CurSectionData.nEndTime * 0.001f)
        {
            m_MusicDemoMain.SectionIndex++;

            if (m_MusicDemoMain.SectionIndex < m_DynData.vSection.Length)
            {
                m_CurSectionData = m_DynData.vSection[m_MusicDemoMain.SectionIndex];
            }
            else
            {
                // Past the last section, m_CurSectionData stays on the last one and the check
                // below does not reinitialise.
                break;
            }
        }

        // 下一小节在播放
        if (m_MusicDemoMain.SectionIndex < m_DynData.vSection.Length && m_MusicDemoMain.SpecialMuiscTime < m_MusicDemoMain.MusicTotalTime)
        {
            // Reinitialises for the section the loop landed on.
            m_NoteIndex = 0;
            InitSectionData();
        }
    }

    /// <summary>
    /// 更新放置按键
    /// </summary>
    /// <param name="fDeltaTime">记录切换时间</param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void UpdateInputSection(float fDeltaTime)
    {
        // 创建动态按钮
        CreateTouchBtn();

        // Accumulates time and subtracts the interval, keeping the remainder; interval 0.2 with
        // 0.25 accumulated sends once and keeps 0.05. Only one send happens per call.
        m_fSendDanceInfoTime += fDeltaTime;

        float fSendInterval = !MatchRoom.Instance.IsTourRaidRoom() ? SEND_DANCEINFO_TICKTIME : SEND_DANCEINFO_TICKTIME_TOUR;
        if (m_MusicDemoMain != null && MusicDanceMain.IsDynamicLoversMode(m_MusicDemoMain.DanceMode))
        {
            // Lovers mode uses its own interval in ms, converted to seconds, when its init data
            // exists.
            fSendInterval = m_MusicDemoMain.LoversModeInit != null ? m_MusicDemoMain.LoversModeInit.InputSyncSendMsgTime * 0.001f : fSendInterval;
        }

        if (m_fSendDanceInfoTime >= fSendInterval)
        {
            m_fSendDanceInfoTime -= fSendInterval;
            //纪录舞台数据
            m_MusicDemoMain.Send_SyncDanceInfo();
        }
    }

    // 清除ParitcleRoot根节点下的子节点（UI节点与粒子特效节点）
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ClearUIAndParticleRoot()
    {
        // 清除音乐UI根节点中特殊添加的节点
        if (null != MusicPlayUIRoot)
        {
            // Child 0 is taken each pass because detaching removes it from the list; the loop ends
            // when none remain.
            while (MusicPlayUIRoot.transform.childCount > 0)
            {
                Transform objChild = MusicPlayUIRoot.transform.GetChild(0);
                objChild.gameObject.transform.parent = null;
                Transform.DestroyImmediate(objChild.gameObject);
            }
        }

        // 清除音乐UI粒子特效根节点中所有的节点
        if (null != MusicUIParticleRoot)
        {
            while (MusicUIParticleRoot.transform.childCount > 0)
            {
                Transform objChild = MusicUIParticleRoot.transform.GetChild(0);
                objChild.gameObject.transform.parent = null;
                Transform.DestroyImmediate(objChild.gameObject);
            }
        }
    }


    /// <summary>
    /// Turns a note's input component on or off by input type: Press looks on the "Hold_Btn" child,
    /// the other types on the object itself. Types not listed change nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ActiveBtnMsg(GameObject Obj, EActiveInputType type, bool bActive)
    {
        if (null == Obj)
        {
            return;
        }

        switch (type)
        {
            case EActiveInputType.EAIT_Press:
                {
                    Transform HoldChild = Obj.transform.FindChild("Hold_Btn");
                    if (null != HoldChild)
                    {
                        DynHoldEvent HoldEvent = HoldChild.gameObject.GetComponent<DynHoldEvent>();
                        if (null != HoldEvent)
                        {
                            HoldEvent.enabled = bActive;
                        }
                    }
                    break;
                }
            case EActiveInputType.EAIT_Click:
            case EActiveInputType.EAIT_ConsecutiveHits:
                {
                    DynHitEvent HitEvent = Obj.GetComponent<DynHitEvent>();
                    if (null != HitEvent)
                    {
                        HitEvent.enabled = bActive;
                    }
                    break;
                }
            case EActiveInputType.EAIT_Slide:
                {
                    DynSliderEvent SliderEvent = Obj.GetComponent<DynSliderEvent>();
                    if (null != SliderEvent)
                    {
                        SliderEvent.enabled = bActive;
                    }
                    break;
                }
            // DJ notes also toggle their UIButtonScale along with the input handler.
            case EActiveInputType.EAIT_DJ:
                {
                    DynDJEvent DJEvent = Obj.GetComponent<DynDJEvent>();
                    if (null != DJEvent)
                    {
                        DJEvent.enabled = bActive;
                    }
                    UIButtonScale scale = Obj.GetComponent<UIButtonScale>();
                    if (null != scale)
                    {
                        scale.enabled = bActive;
                    }
                    break;
                }
        }
    }


    #endregion
}
