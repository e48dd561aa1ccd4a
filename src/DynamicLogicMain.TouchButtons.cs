/*
 * Handles touch input and note spawning for the dynamic level. OnTouchBtn finds the active note
 * that owns the touched object and calls CalculateScore. CalculateScore uses CalTouchJudgeResult,
 * which uses CalTouchTimeDelta to turn timing error into a judgement, and then applies base,
 * judgement and combo multipliers. Judgement totals and combo counters live on m_MusicDemoMain and
 * are updated as a side effect. CreateTouchBtn walks the current section's input array from
 * m_NoteIndex and spawns each entry whose start time the music has reached. The note surface
 * fields carry over from one spawned entry to the next.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

//动感关卡逻辑类
public partial class DynamicLogicMain {

    //是否可用
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsCanTouch(BaseNote Note)
    {
        if (null == Note || null == m_MusicDemoMain)
        {
            return false;
        }
        // -1 is a sentinel meaning not touchable. Only the branches below can replace it with a
        // non-negative value.
        float fDis = -1;
        switch (Note.eType)
        {
            //点击类
            case EActiveInputType.EAIT_Click:
            case EActiveInputType.EAIT_Press:
            case EActiveInputType.EAIT_Slide:
            {
                // Only the sign matters here. After Mathf.Abs the value is never negative, so
                // click, press and slide notes pass however far off the timing is.
                fDis = Mathf.Abs(CalTouchTimeDelta( m_MusicDemoMain.SpecialMuiscTime, Note.fCreateTime));
                break;
            }
            //转盘类
            case EActiveInputType.EAIT_DJ:
            {
                // A DJ note is touchable whenever the master-perfect window is non-negative.
                fDis = m_fTouchMasPerTime;
                break;
            }
            //连打类
            case EActiveInputType.EAIT_ConsecutiveHits:
            {
                ConsecutiveHitsNote OriginalNote = (ConsecutiveHitsNote)Note;
                // Once every hit has been consumed (bTouchIndex has reached bMaxCombo), fDis stays
                // -1 and the note is no longer touchable.
                if (OriginalNote.bTouchIndex < OriginalNote.bMaxCombo)
                {
                    fDis = Mathf.Abs(m_MusicDemoMain.SpecialMuiscTime - OriginalNote.fTouchPerfectTime[OriginalNote.bTouchIndex]);
                }
                break;
            }
            default:
            {
                // Types not listed above are touchable without any timing check.
                return true;
            }
        }

        return fDis >= 0;
    }

    //计算按钮判定结果
    [MethodImpl(MethodImplOptions.NoInlining)]
    private float CalTouchTimeDelta(float fTouchTime, float fCreateTime)
    {
        // Shifts creation time by the fly, scale and centre durations to get the perfect-hit
        // moment. Positive means late and negative means early. Example: created at 10.0 with
        // durations 1.0, 0.2 and 0.3 gives a perfect hit at 11.5. A touch at 11.55 gives 0.05, and
        // a touch at 11.4 gives -0.1.
        float fHitTime = fTouchTime - fCreateTime - m_fDynBtnFlyDurationTime - m_fDynBtnActiveScaleTime - m_fDynBtnActiveCenterTime;
        return fHitTime;
    }

    //检查判定
    [MethodImpl(MethodImplOptions.NoInlining)]
    public EInputResult CalTouchJudgeResult(BaseNote Note)
    {
        // None is returned only on null input. Every other path produces a real judgement.
        EInputResult JudgeResult = EInputResult.EInputResult_None;
        if (null == Note || null == m_MusicDemoMain)
        {
            return JudgeResult;
        }
        float fDis = -1;

        //计算按钮点击误差
        switch (Note.eType)
        {
            //点击类
            case EActiveInputType.EAIT_Click:
            case EActiveInputType.EAIT_Press:
            case EActiveInputType.EAIT_Slide:
            {
                // Uses the touch time stored on the note, not the current music time that
                // IsCanTouch reads.
                fDis = Mathf.Abs(CalTouchTimeDelta(Note.fTouchTime, Note.fCreateTime));
                break;
            }
            //转盘类
            case EActiveInputType.EAIT_DJ:
            {
                // The distance equals the master-perfect window, so a DJ note lands in the
                // MasterPerfect band whenever that window is non-negative.
                fDis = m_fTouchMasPerTime;
                break;
            }
            //连打类（这里需要特殊处理一下）
            case EActiveInputType.EAIT_ConsecutiveHits:
            {
                ConsecutiveHitsNote OriginalNote = (ConsecutiveHitsNote)Note;
                if (OriginalNote.bTouchIndex < OriginalNote.bMaxCombo)
                {
                    // In photo-dynamic mode the stored perfect time is treated like a creation
                    // time and shifted by the fly durations. In other modes it is compared with
                    // music time directly.
                    if (MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_PHOTO_DYNAMIC)
                    {
                        fDis = Mathf.Abs(CalTouchTimeDelta(m_MusicDemoMain.SpecialMuiscTime, OriginalNote.fTouchPerfectTime[OriginalNote.bTouchIndex]));
                    }
                    else
                    {
                        fDis = Mathf.Abs(m_MusicDemoMain.SpecialMuiscTime - OriginalNote.fTouchPerfectTime[OriginalNote.bTouchIndex]);
                    }
                    // Each call grades exactly one hit and then advances the index. This mutates
                    // the note, so every call here consumes a hit. OnTouchBtn later reads this
                    // index to decide whether to keep the note.
                    OriginalNote.bTouchIndex++;
                }
                break;
            }
            default:
            {
                break;
            }
        }

        // Only the -1 sentinel reaches this branch, from unlisted types or exhausted consecutive
        // hits. A Mathf.Abs result never does.
        if (fDis <= -1f)
        {
            JudgeResult = EInputResult.EInputResult_Miss;
        }
        else if (fDis <= m_fTouchMasPerTime)
        {
            JudgeResult = EInputResult.EInputResult_MasterPerfect;
        }
        else if (fDis <= m_fTouchPerTime)
        {
            JudgeResult = EInputResult.EInputResult_Perfect;
        }
        else if (fDis <= m_fTouchGreatTime)
        {
            JudgeResult = EInputResult.EInputResult_Great;
        }
        else if (fDis <= m_fTouchGoodTime)
        {
            JudgeResult = EInputResult.EInputResult_Good;
        }
        else
        {
            JudgeResult = EInputResult.EInputResult_Good;
        }

        return JudgeResult;
    }

    //计算分数
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int CalculateScore(BaseNote Note, ref EInputResult eType, EInputResult Imperfect = EInputResult.EInputResult_None)
    {
        int iScore = 0;
        //基础分数
        float fBase = 0;
        //判定倍数
        int iStageMult = 0;
        //连击加成倍数
        int ibuff = 0;
        //完美连击倍数
        int iTimes = 0;
        float fExactMulti = 0;
        if (null == Note || null == m_ScoreData)
        {
            return iScore;
        }

        if (null != m_ScoreData.DYNInputBase)
        {
            // DYNInputBase is indexed by the input type's value minus one. A type outside the list
            // leaves fBase at 0, which makes every unit score 0.
            int iIndex = (int)Note.eType - 1;
            if (iIndex >= 0 && iIndex < m_ScoreData.DYNInputBase.Count)
            {
                fBase = m_ScoreData.DYNInputBase[iIndex];
            }
        }

        // A caller-supplied result replaces timing judgement entirely. CalTouchJudgeResult is not
        // called, so a consecutive-hits index is not advanced on this path.
        if (EInputResult.EInputResult_None != Imperfect)
        {
            eType = Imperfect;
        }
        else
        {
            eType = CalTouchJudgeResult(Note);
        }

        // Fever notes accept only Perfect or MasterPerfect. A Good or Great on a fever note
        // becomes a Miss.
        if (Note.bFever && (eType != EInputResult.EInputResult_Perfect && eType != EInputResult.EInputResult_MasterPerfect))
        {
            eType = EInputResult.EInputResult_Miss;
        }

        //计算判定
        switch (eType)
        {
            // A Miss breaks the combo, reports failure, scores 0 and skips the combo loop.
            case EInputResult.EInputResult_Miss:
                {
                    //重置连击
                    OnComboBreak(Note, false);
                    m_MusicDemoMain.SelfInputFail();
                    return iScore;
                }
            case EInputResult.EInputResult_Good:
                {
                    if (null != m_ScoreData.DYNJudgePower && m_ScoreData.DYNJudgePower.Count > 0)
                    {
                        iStageMult = m_ScoreData.DYNJudgePower[0];
                    }
                    // Totals grow by bMaxCombo, so a multi-unit note counts as that many
                    // judgements. Good and Great reset the perfect combo.
                    m_MusicDemoMain.GoodTotal += Note.bMaxCombo;
                    m_MusicDemoMain.PerfectCombo = 0;
                    m_MusicDemoMain.SelfInputSuccess();
                    break;
                }
            case EInputResult.EInputResult_Great:
                {
                    if (null != m_ScoreData.DYNJudgePower && m_ScoreData.DYNJudgePower.Count > 1)
                    {
                        iStageMult = m_ScoreData.DYNJudgePower[1];
                    }
                    m_MusicDemoMain.GreatTotal += Note.bMaxCombo;
                    m_MusicDemoMain.PerfectCombo = 0;
                    m_MusicDemoMain.SelfInputSuccess();
                    break;
                }
            case EInputResult.EInputResult_Perfect:
                {
                    if (null != m_ScoreData.DYNJudgePower && m_ScoreData.DYNJudgePower.Count > 2)
                    {
                        iStageMult = m_ScoreData.DYNJudgePower[2];
                    }
                    m_MusicDemoMain.PerfectTotal += Note.bMaxCombo;

                    if (Note.eType == EActiveInputType.EAIT_ConsecutiveHits)
                    {
                        // Consecutive hits add one per touch because each touch grades one hit.
                        // Other types add their whole bMaxCombo.
                        m_MusicDemoMain.PerfectCombo++;
                    }
                    else
                    {
                        m_MusicDemoMain.PerfectCombo += Note.bMaxCombo;
                    }
                    m_MusicDemoMain.AddTotalPerfectCounter();
                    if (m_MusicDemoMain.PerfectCombo > m_MusicDemoMain.PerfectMaxCombo)
                    {
                        m_MusicDemoMain.PerfectMaxCombo = m_MusicDemoMain.PerfectCombo;
                    }
                    m_MusicDemoMain.SelfInputSuccess();
                    break;
                }
            // MasterPerfect is counted in both MasterPerfectTotal and PerfectTotal and uses the
            // same judgement power as Perfect. It also enables the exact-perfect bonus multiplier.
            case EInputResult.EInputResult_MasterPerfect:
                {
                    m_MusicDemoMain.MasterPerfectTotal += Note.bMaxCombo;
                    if (null != m_ScoreData.DYNJudgePower && m_ScoreData.DYNJudgePower.Count > 2)
                    {
                        iStageMult = m_ScoreData.DYNJudgePower[2];
                    }
                    m_MusicDemoMain.PerfectTotal += Note.bMaxCombo;
                    if (Note.eType == EActiveInputType.EAIT_ConsecutiveHits)
                    {
                        m_MusicDemoMain.PerfectCombo++;
                    }
                    else
                    {
                        m_MusicDemoMain.PerfectCombo += Note.bMaxCombo;
                    }
                    m_MusicDemoMain.AddTotalPerfectCounter();
                    if (m_MusicDemoMain.PerfectCombo > m_MusicDemoMain.PerfectMaxCombo)
                    {
                        m_MusicDemoMain.PerfectMaxCombo = m_MusicDemoMain.PerfectCombo;
                    }
                    m_MusicDemoMain.SelfInputSuccess();
                    fExactMulti = (float)m_ScoreData.DYNExactPerfectBonus;
                    break;
                }
            default:
                {
                    // None and any other result return 0 without touching counters.
                    return iScore;
                }
        }

        //连击加分
        for (int iTemp = Note.bMaxCombo - 1; iTemp >= 0; --iTemp)
        {
            if (null != m_ScoreData.DYNComboPower)
            {
                // Scans ranks from last to first and takes the first range [RankMin, RankMax]
                // containing the position. If no range matches, ibuff keeps the previous unit's
                // value, which starts at 0.
                for (int iTimesRank = m_ScoreData.DYNComboPower.Count - 1; iTimesRank >= 0; iTimesRank--)
                {
                    if (null != m_ScoreData.DYNComboPower[iTimesRank] && m_MusicDemoMain.ComboCount - iTemp >= m_ScoreData.DYNComboPower[iTimesRank].RankMin && m_MusicDemoMain.ComboCount - iTemp <= m_ScoreData.DYNComboPower[iTimesRank].RankMax)
                    {
                        ibuff = m_ScoreData.DYNComboPower[iTimesRank].Value;
                        break;
                    }
                }
            }
            //完美连击加成
            if (null != m_ScoreData.DYNPerfectComboPower)
            {
                for (int i = m_ScoreData.DYNPerfectComboPower.Count - 1; i >= 0; --i)
                {
                    // Same lookup against PerfectCombo. iTimes likewise carries over when no range
                    // matches.
                    if (null != m_ScoreData.DYNPerfectComboPower[i] && m_MusicDemoMain.PerfectCombo - iTemp >= m_ScoreData.DYNPerfectComboPower[i].RankMin)
                    {
                        if (m_MusicDemoMain.PerfectCombo - iTemp <= m_ScoreData.DYNPerfectComboPower[i].RankMax)
                        {
                            iTimes = m_ScoreData.DYNPerfectComboPower[i].Value;
                            break;
                        }
                    }
                }
            }

            //判定分数
            int iScoreMultiJudge = (int)(fBase * iStageMult * 0.001f * (1000 + ibuff + iTimes) * 0.001f);
            //精准完美分数
            int iScoreMultiExact = (int)(iScoreMultiJudge * fExactMulti);
            iScore += iScoreMultiJudge + iScoreMultiExact;
            // The exact-perfect part is also accumulated separately on the controller.
            m_MusicDemoMain.MasterPerfectScore += iScoreMultiExact;
        }

        return iScore;
    }

    //触控按钮
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnTouchBtn(GameObject Obj, EInputResult Imperfect = EInputResult.EInputResult_None)
    {
        BaseNote FindedNote = null;
        int iScore = 0;
        EInputResult eType = EInputResult.EInputResult_None;
        if (null == Obj)
        {
            return;
        }
        if (null == m_DynNoteList || null == m_MusicDemoMain)
        {
            return;
        }

        // Takes the first note whose object matches. If that note is not active, the touch is
        // ignored and nothing is scored.
        foreach (BaseNote Note in m_DynNoteList)
        {
            if (Note.Obj != Obj)
            {
                continue;
            }
            if (Note.iState != DYN_NOTE_STATE.DYN_NOTE_STATE_ACTIVE)
            {
                return;
            }
            FindedNote = Note;
            break;
        }

        if (null == FindedNote)
        {
            return;
        }

        iScore = 0;
        eType = EInputResult.EInputResult_None;
        EDanceMode eMode = MusicDanceMain.GetInstance().DanceMode;
        // eType comes back through ref and already reflects the Imperfect override and the fever
        // downgrade.
        iScore = CalculateScore(FindedNote, ref eType, Imperfect);

        // This check reads the global instance's dance mode, while the effect choice below reads
        // the controller's mode.
        if ((MusicDanceMain.IsPhotoMode(eMode) || MusicDanceMain.IsTShowMode(eMode)) && EInputResult.EInputResult_Miss != eType && AthleticsPublicManager.getInstance().isOpen())
        {
            AthleticsPublicManager.getInstance().WeekFlashLight();
        }

        if (MusicDanceMain.IsPhotoMode(m_MusicDemoMain.DanceMode) || MusicDanceMain.IsTShowMode(m_MusicDemoMain.DanceMode))
        {
            PlayCameraEffectAndSound(FindedNote, eType);
        }
        else
        {
            PlayTouchSound(FindedNote, eType);
            PlayTouchBtnEffect(FindedNote, eType);
        }

        // The result is recorded with the note's unit count, matching how CalculateScore grows the
        // totals.
        m_MusicDemoMain.AddDynInputResult(FindedNote.eType, eType, FindedNote.bMaxCombo);

        PlayFeedBack(eType, FindedNote, iScore);
        UpdateComboShow();
        // The score is added to the game value only in dynamic style mode. Otherwise it only feeds
        // the feedback display.
        if (MusicDanceMain.IsDynamicStyleMode(m_MusicDemoMain.DanceMode, false))
        {
            m_MusicDemoMain.IncGameValue(iScore);
            m_MusicDemoMain.UpdateGameScore();
        }

        //转盘和连打未全部完成时保留音符
        bool completed = true;
        // DJ and consecutive-hits notes stay in the list until their index reaches bMaxCombo.
        // Energy and removal happen only on the final hit.
        if (FindedNote.eType == EActiveInputType.EAIT_DJ && ((DJNote)FindedNote).bCurrScoringIndex < FindedNote.bMaxCombo)
        {
            completed = false;
        }
        if (FindedNote.eType == EActiveInputType.EAIT_ConsecutiveHits && ((ConsecutiveHitsNote)FindedNote).bTouchIndex < FindedNote.bMaxCombo)
        {
            completed = false;
        }
        if (!completed)
        {
            return;
        }

        // Energy is granted only to completed notes that were neither None nor Miss and are
        // flagged bIncEnergy.
        if (EInputResult.EInputResult_None != eType && EInputResult.EInputResult_Miss != eType)
        {
            if (FindedNote.bIncEnergy)
            {
                IncEnergy(1);
            }
        }

        // The note is removed from the list before being destroyed, so a later touch on the same
        // object finds no match.
        m_DynNoteList.Remove(FindedNote);
        FindedNote.Destroy(0f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnTouchBomb(BaseNote NoteData)
    {
        // Marks the touch as failed, sends the trap message over the network, notifies the boss
        // manager, then plays the bomb effect.
        Instance.TouchFaild(NoteData);
        IxbeLix.CSStepInTourTrap StepInTourTrap = new IxbeLix.CSStepInTourTrap();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(StepInTourTrap);
        BossManager.GetInstance().OnSelfTouchBomb();
        PlayTouchBombEffect(NoteData);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CreateTouchBtn()
    {
        // Any missing dependency aborts spawning without moving m_NoteIndex, so the next call
        // retries from the same entry.
        if (null == m_DynNoteList || null == m_MusicDemoMain || null == m_DynamicUI || null == MusicPlayUIRoot || null == m_CurSectionData || null == m_CurSectionData.vInput || null == DataLoader.GetInstance().GetNewBaseCfg() || null == DataLoader.GetInstance().GetNewBaseCfg().ComboSettingCfg)
        {
            return;
        }

        EDanceMode eModel = m_MusicDemoMain.DanceMode;
        bool bIsPhoto = MusicDanceMain.IsPhotoMode(eModel) || MusicDanceMain.IsTShowMode(eModel);
        bool bFever = BossManager.GetInstance().IsPlaying_FEVER();
        ComboSettingCfg OriginalCfg = DataLoader.GetInstance().GetNewBaseCfg().ComboSettingCfg;

        //根据爆发节点的设置确定生成怎样的音符
        for (int iirep = m_NoteIndex; iirep < m_CurSectionData.vInput.Length; iirep++)
        {
            ActiveNoteInputData NoteData = m_CurSectionData.vInput[iirep];
            if (NoteData == null)
            {
                m_NoteIndex++;
                m_iNoteIndexOfTotal++;
                continue;
            }

            float fFlyBeginTime = 0;
            if (bIsPhoto)
            {
                // nOffset is in milliseconds. In photo and T-show modes the note starts at its
                // offset.
                fFlyBeginTime = NoteData.nOffset * 0.001f;
            }
            else
            {
                // In other modes the note starts early by the total fly time. Example: offset 5000
                // with durations 1.0, 0.2 and 0.3 starts flying at 3.5.
                fFlyBeginTime = NoteData.nOffset * 0.001f - m_fDynBtnFlyDurationTime - m_fDynBtnActiveScaleTime - m_fDynBtnActiveCenterTime;
            }

            // Stops at the first entry that is not yet due. Later entries are not checked, so
            // entries are spawned strictly in array order.
            if (m_MusicDemoMain.SpecialMuiscTime < fFlyBeginTime)
            {
                //time not enough
                return;
            }

            // Burst state is decided per entry from its position in the whole song.
            m_MusicDemoMain.BurstTime = m_MusicDemoMain.IsLoversModeBurstNode(m_iNoteIndexOfTotal);
            bool bHeart = m_MusicDemoMain.IsLoversModeHeartNode();

            //毒弹
            bool bIsTrap = NoteData.eStyle == EActiveInputType.EAIT_Click && BossManager.GetInstance().IsNoteToTrap();

            // Surface priority is fever, then trap, then burst, then heart, then the combo tiers,
            // then normal.
            if (bFever)
            {
                m_eNormalNoteSurface = DYN_NORMALNOTE_SURFACETYPE.Burst;
                m_eHoldNoteSurface = DYN_HOLDNOTE_SURFACETYPE.Burst;
                m_eConNoteSurface = DYN_CONSECUTIVEHITS_SURFACETYPE.Burst;
            }
            else if (bIsTrap)
            {
                m_eNormalNoteSurface = DYN_NORMALNOTE_SURFACETYPE.Bomb;
                m_eHoldNoteSurface = DYN_HOLDNOTE_SURFACETYPE.Bomb;
                m_eConNoteSurface = DYN_CONSECUTIVEHITS_SURFACETYPE.Bomb;
            }
            else if (m_MusicDemoMain.BurstTime)
            {
                m_eNormalNoteSurface = DYN_NORMALNOTE_SURFACETYPE.Burst;
                m_eHoldNoteSurface = DYN_HOLDNOTE_SURFACETYPE.Burst;
                m_eConNoteSurface = DYN_CONSECUTIVEHITS_SURFACETYPE.Burst;
            }
            else if (bHeart)
            {
                m_eNormalNoteSurface = DYN_NORMALNOTE_SURFACETYPE.Heart;
                m_eHoldNoteSurface = DYN_HOLDNOTE_SURFACETYPE.Heart;
                m_eConNoteSurface = DYN_CONSECUTIVEHITS_SURFACETYPE.Heart;
            }
            else if (ComboCount >= OriginalCfg.DynamicCombo1 && ComboCount < OriginalCfg.DynamicCombo2)
            {
                m_eNormalNoteSurface = DYN_NORMALNOTE_SURFACETYPE.Combo50;
                m_eHoldNoteSurface = DYN_HOLDNOTE_SURFACETYPE.Combo50;
                m_eConNoteSurface = DYN_CONSECUTIVEHITS_SURFACETYPE.Combo50;
            }
            else if (ComboCount >= OriginalCfg.DynamicCombo2)
            {
                m_eNormalNoteSurface = DYN_NORMALNOTE_SURFACETYPE.Combo100;
                m_eHoldNoteSurface = DYN_HOLDNOTE_SURFACETYPE.Combo100;
                m_eConNoteSurface = DYN_CONSECUTIVEHITS_SURFACETYPE.Combo100;
            }
            else
            {
                m_eHoldNoteSurface = DYN_HOLDNOTE_SURFACETYPE.Normal;
                // For an entry with nID 1 whose offset differs from the previous entry, the normal
                // and consecutive surfaces step forward by one, clamped at Normal0. Entries
                // sharing an offset keep the same surface.
                if (NoteData.nID == 1)
                {
                    ActiveNoteInputData LastNoteData = null;
                    if ((iirep - 1) >= 0)
                    {
                        LastNoteData = m_CurSectionData.vInput[iirep - 1];
                    }

                    if (null != LastNoteData)
                    {
                        if (LastNoteData.nOffset != NoteData.nOffset)
                        {
                            m_eNormalNoteSurface++;
                            if (m_eNormalNoteSurface >= DYN_NORMALNOTE_SURFACETYPE.Normal0)
                            {
                                m_eNormalNoteSurface = DYN_NORMALNOTE_SURFACETYPE.Normal0;
                            }

                            m_eConNoteSurface++;
                            if (m_eConNoteSurface >= DYN_CONSECUTIVEHITS_SURFACETYPE.Normal0)
                            {
                                m_eConNoteSurface = DYN_CONSECUTIVEHITS_SURFACETYPE.Normal0;
                            }
                        }
                    }
                }
                else
                {
                    // Entries with any other nID reset the normal and consecutive surfaces to
                    // Normal0.
                    m_eNormalNoteSurface = DYN_NORMALNOTE_SURFACETYPE.Normal0;
                    m_eConNoteSurface = DYN_CONSECUTIVEHITS_SURFACETYPE.Normal0;
                }
            }

            // The burst effect is switched on or off for every spawned entry, following this
            // entry's burst state.
            if (m_MusicDemoMain.BurstTime)
            {
                m_MusicDemoMain.PlayBurstEff();
            }
            else
            {
                m_MusicDemoMain.DelBurstEff();
            }

            //实际生成音符操作
            BaseNote CreateNote = null;
            switch (NoteData.eStyle)
            {
                case EActiveInputType.EAIT_Click:
                    {
                        CreateNote = CreateHit(NoteData, m_MusicDemoMain.BurstTime, bHeart, bIsTrap, bFever);
                        break;
                    }
                case EActiveInputType.EAIT_Press:
                    {
                        CreateNote = CreateHold(NoteData, m_MusicDemoMain.BurstTime, bHeart, bIsTrap, bFever);
                        break;
                    }
                case EActiveInputType.EAIT_Slide:
                    {
                        CreateNote = CreateSlider(NoteData, m_MusicDemoMain.BurstTime, bHeart, bIsTrap, bFever);
                        break;
                    }
                case EActiveInputType.EAIT_DJ:
                    {
                        // DJ notes get no surface, burst, heart or fever flags.
                        CreateNote = CreateDJ(NoteData);
                        break;
                    }
                case EActiveInputType.EAIT_ConsecutiveHits:
                    {
                        CreateNote = CreateConsecutiveHits(NoteData, m_MusicDemoMain.BurstTime, bHeart, bFever);
                        break;
                    }
                default:
                    {
                        // Unknown styles are consumed without creating a note or spending energy.
                        m_NoteIndex++;
                        m_iNoteIndexOfTotal++;
                        continue;
                    }
            }

            m_NoteIndex++;
            m_iNoteIndexOfTotal++;

            // During an energy eruption, each spawned entry costs one energy, even if creation
            // returned null.
            if (m_bEnergyErupt)
            {
                DecEnergy(1);
            }
            // A null result is not listed, so OnTouchBtn can never match it.
            if (null != CreateNote)
            {
                m_DynNoteList.Add(CreateNote);
            }
        }
    }
}
