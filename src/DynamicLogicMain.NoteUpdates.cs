/*
 * Drives the dynamic notes of a song from creation to their end: it builds consecutive-hit notes
 * and the link line drawn between two notes with the same offset, and it advances every live note
 * once per call of UpdateTouchBtn. Each note records its creation music time, and UpdateTouchBtn
 * hands the elapsed time to a per-type update method. That method moves the note from FLYING to
 * ACTIVE once the fly duration has passed. It then steps through timed phases (shrink, center
 * effect, fade) and finally resolves the note as a hit or a miss. Notes whose update returns
 * false, or whose object is gone, are dropped from m_DynNoteList.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

public partial class DynamicLogicMain
{
    #region ConsecutiveHitsNote
    [MethodImpl(MethodImplOptions.NoInlining)]
    private ConsecutiveHitsNote CreateConsecutiveHits(ActiveNoteInputData Note, bool bBurst, bool bHeart, bool bFever)
    {
        // Returns null unless the note has at least two input points and a first point; a
        // single-point note is not built as a consecutive-hit note.
        if (Note == null || m_DynamicUI == null || m_DynamicUI.DynamicMainUI == null || null == Note.vInputPoint || null == Note.vInputPoint[0] || 1 >= Note.vInputPoint.Length)
        {
            return null;
        }
        //先实例
        KeyValuePair<PoolID, GameObject> PooledPair = NotePoolMgr.Instance.PickNote(NOTE_POOL_TYPE.Dyn_ConsecutiveHits, (int)m_eConNoteSurface);
        GameObject GoTar = NotePoolMgr.IsPool ? PooledPair.Value : m_DynamicUI.DynamicMainUI.GetDynConsecutiveHits((int)m_eConNoteSurface);
        

        if (GoTar == null)
        {
            return null;
        }

        if (null == MusicPlayUIRoot)
        {
            return null;
        }
        // fCreateTime is the reference that UpdateTouchBtn subtracts from the current music time
        // to get each frame's elapsed time.
        ConsecutiveHitsNote _TempNoteData = new ConsecutiveHitsNote();
        _TempNoteData.fCreateTime = m_MusicDemoMain.SpecialMuiscTime;
        // The point count is stored as a byte, so it is taken modulo 256 (300 points would give
        // 44).
        _TempNoteData.bMaxCombo = (byte)Note.vInputPoint.Length;

        // The note sits at the first point's position, and m_fNoteOffsetZ is post-incremented, so
        // each note created gets a z one unit past the previous one.
        Vector3 LocalPosition = new Vector3(Note.vInputPoint[0].nPosX, Note.vInputPoint[0].nPosY, m_fNoteOffsetZ++);

        GoTar.transform.parent = MusicPlayUIRoot.transform;
        GoTar.transform.localPosition = LocalPosition;
        // Starts at quarter size; the TweenScale near the end of this method grows it to full size
        // over the fly duration.
        GoTar.transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);

        UIGrid PointGrid = null;
        // Sized to the maximum slot count, not to this note's point count, so entries past the
        // grid's children stay null.
        Transform[] PointTF = new Transform[m_ConsecutiveHisCountMax];

        // Passing true also searches inactive children, so a hidden ComboGrid is still found.
        UIGrid[] oGrids = GoTar.GetComponentsInChildren<UIGrid>(true);

        for (int i = 0; i < oGrids.Length; ++i)
        {
            if (oGrids[i].name == "ComboGrid")
            {
                PointGrid = oGrids[i];
                for (int j = 0; j < m_ConsecutiveHisCountMax; j++)
                {
                    // Slot names are "Combo0" plus the 1-based index, e.g. j = 2 looks up
                    // "Combo03".
                    PointTF[j] = oGrids[i].transform.FindChild("Combo0" + (j + 1).ToString());

                    // Hides the slots this note does not use, e.g. 3 points with a maximum of 5
                    // hides Combo04 and Combo05; slots below the count are not re-activated here.
                    if (PointTF[j] != null && j >= (byte)Note.vInputPoint.Length)
                    {
                        PointTF[j].gameObject.SetActive(false);
                    }
                }
                break;
            }
        }

        if (PointGrid != null)
        {
            // Reposition runs after the extra slots are hidden, so the grid lays out only the
            // visible ones.
            PointGrid.Reposition();
        }
        else
        {
            ClientLog.Instance.LogErrorEx("---   Not find gameObject 'ComboGrid' in ConsecutiveHis UI");
        }

        _TempNoteData.bBomb = false;
        _TempNoteData.bBurst = bBurst;
        _TempNoteData.bFever = bFever;
        _TempNoteData.bHeart = bHeart;
        _TempNoteData.ObjPoolID = PooledPair.Key;

        // Every per-point array is sized to the point count, and the loop below fills index i for
        // point i.
        _TempNoteData.PointScaleObj = new GameObject[_TempNoteData.bMaxCombo];
        _TempNoteData.PointScaleObjPoolID = new PoolID[_TempNoteData.bMaxCombo];
        _TempNoteData.fEndTime = new float[_TempNoteData.bMaxCombo];
        _TempNoteData.fTouchPerfectTime = new float[_TempNoteData.bMaxCombo];
        _TempNoteData.fScaleTime = new float[_TempNoteData.bMaxCombo];
        _TempNoteData.TSScale = new TweenScale[_TempNoteData.bMaxCombo];
        // Three running clocks advance by each point's nTime (milliseconds to seconds). fEndTime
        // starts at the fade end time and fTouchPerfectTime at the note offset. Each entry takes
        // the clock before point i's own time is added; e.g. nOffset 2000 and nTime 500 for every
        // point gives perfect times 2.0, 2.5, 3.0.
        float endtime = m_fActiveOutAlphaEndTime;
        float PointScaleTouchTime = (Note.nOffset * 0.001f);
        // Unlike the other two clocks, this one advances only inside the branch below, when the
        // point's object exists.
        float NoteDurTime = m_fDynBtnFlyDurationTime;
        for (int i = 0; i < _TempNoteData.bMaxCombo; i++)
        {
            _TempNoteData.fEndTime[i] = endtime;
            endtime += Note.vInputPoint[i].nTime * 0.001f;
            _TempNoteData.fTouchPerfectTime[i] = PointScaleTouchTime;
            PointScaleTouchTime += Note.vInputPoint[i].nTime * 0.001f;

            _TempNoteData.fScaleTime[i] = NoteDurTime;

            var PointPooledPair = NotePoolMgr.Instance.PickNote(NOTE_POOL_TYPE.Dyn_PointScale, (int)m_eConNoteSurface);
            _TempNoteData.PointScaleObj[i] = NotePoolMgr.IsPool ? PointPooledPair.Value : m_DynamicUI.DynamicMainUI.GetDynPointScale((int)m_eConNoteSurface);
            _TempNoteData.PointScaleObjPoolID[i] = PointPooledPair.Key;
            // Uses Unity's object truth test, so a missing or destroyed object skips all setup for
            // this point while its times are still recorded.
            if ((bool)_TempNoteData.PointScaleObj[i])
            {
                _TempNoteData.PointScaleObj[i].transform.parent = MusicPlayUIRoot.transform;
                // Each point is stacked 10 units further along z than the one before, all at the
                // note's x and y.
                _TempNoteData.PointScaleObj[i].transform.localPosition = new Vector3(LocalPosition.x, LocalPosition.y, LocalPosition.z + i * 10);
                _TempNoteData.TSScale[i] = _TempNoteData.PointScaleObj[i].GetComponent<TweenScale>();
                if (null != _TempNoteData.TSScale[i])
                {
                    // This multiplies the tween's start scale in place. A pooled object's tween gets
                    // its first start scale back when it is recycled (PoolComponentList.ResetParam),
                    // so each use starts 1.1 times larger.
                    _TempNoteData.TSScale[i].from *= 1.1f;
                    // Applies the start scale at once, so the object does not show at its previous
                    // size before its tween runs.
                    _TempNoteData.PointScaleObj[i].transform.localScale = _TempNoteData.TSScale[i].from;
                }
                NoteDurTime += Note.vInputPoint[i].nTime * 0.001f;

                //播删除特效
                TweenColor[] TIColor = _TempNoteData.PointScaleObj[i].GetComponentsInChildren<TweenColor>();
                if (TIColor != null && TIColor.Length > 0)
                {
                    // Group-0 color tweens always play over the fly duration. Group-1 tweens play
                    // only while the boss hide is playing; they last half a beat and wait for the
                    // fly duration to end.
                    bool bBossHiding = BossManager.GetInstance().IsPlaying_HIDE();
                    float _Duration = m_MusicDemoMain.BeatTime * 0.5f;
                    int _Length = TIColor.Length;
                    for (int a = 0; a < _Length; ++a)
                    {
                        TweenColor _TmpTC = TIColor[a];
                        if (_TmpTC.tweenGroup == 0)
                        {
                            _TmpTC.duration = m_fDynBtnFlyDurationTime;
                            _TmpTC.Play(true);
                        }
                        else if (_TmpTC.tweenGroup == 1)
                        {
                            if (bBossHiding)
                            {
                                _TmpTC.duration = _Duration;
                                _TmpTC.delay = m_fDynBtnFlyDurationTime;
                                _TmpTC.Play(true);
                            }
                        }
                    }
                }

                // Only the last point receives the erupt effect.
                if (_TempNoteData.bMaxCombo - 1 == i)
                {
                    CreateEruptEffect(_TempNoteData, _TempNoteData.PointScaleObj[i].transform);
                }
            }
        }

        // Flying notes get the false flag; the update methods below pass true once a note reaches
        // ACTIVE.
        ActiveBtnMsg(GoTar, EActiveInputType.EAIT_ConsecutiveHits, false);
        // Fades the note in from 0.3 to full alpha while it flies.
        ChangeBtnAlpha(GoTar, m_fDynBtnFlyDurationTime, 0.3f, 1f);
        TweenScale.Begin(GoTar, m_fDynBtnFlyDurationTime, new Vector3(1f, 1f, 1f)).method = UITweener.Method.EaseInOut;

        _TempNoteData.eType = EActiveInputType.EAIT_ConsecutiveHits;
        _TempNoteData.Obj = GoTar;
        _TempNoteData.Id = (byte)Note.nID;
        // Every consecutive-hit note starts FLYING, with scale and touch indices at 0 and a combo
        // count of 1.
        _TempNoteData.iState = DYN_NOTE_STATE.DYN_NOTE_STATE_FLYING;
        _TempNoteData.vFirstPos = LocalPosition;
        _TempNoteData.PointGrid = PointGrid;
        _TempNoteData.HitPoints = PointTF;
        _TempNoteData.PointCount = (byte)Note.vInputPoint.Length;
        _TempNoteData.bScaleIndex = 0;
        _TempNoteData.bTouchIndex = 0;
        // While an energy erupt is active, hits on this note do not add energy.
        _TempNoteData.bIncEnergy = !m_bEnergyErupt;
        _TempNoteData.iComboCount = 1;
        return _TempNoteData;
    }
    #endregion

    #region 创建连击线
    /// <summary>
    /// 创建连击线
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CreateLinkLine()
    {
        if (m_CurSectionData == null)
        {
            return;
        }

        if (m_CurSectionData.vInput == null)
        {
            return;
        }

        if (m_DynamicUI == null)
        {
            return;
        }

        // A link line needs a following note in the current section.
        if (m_NoteIndex + 1 >= m_CurSectionData.vInput.Length)
        {
            return;
        }

        ActiveNoteInputData curNoteData = m_CurSectionData.vInput[m_NoteIndex];
        ActiveNoteInputData nextNoteData = m_CurSectionData.vInput[m_NoteIndex + 1];

        // Only two adjacent notes with the same offset (played at the same moment) are linked.
        if (nextNoteData == null || nextNoteData.nOffset != curNoteData.nOffset)
        {
            return;
        }

        if (curNoteData.vInputPoint == null || curNoteData.vInputPoint[0] == null)
        {
            return;
        }

        if (nextNoteData.vInputPoint == null || nextNoteData.vInputPoint[0] == null)
        {
            return;
        }

        // Link lines come straight from the UI, not from the pool, and are destroyed at the end of
        // this method rather than recycled.
        GameObject ObjTar = m_DynamicUI.GetDynLinkLine();

        if (!ObjTar)
        {
            return;
        }

        // The line is centered on the midpoint of the two notes' first points.
        float NoteOffsetX = (nextNoteData.vInputPoint[0].nPosX + curNoteData.vInputPoint[0].nPosX) * 0.5f;
        float NoteOffsetY = (nextNoteData.vInputPoint[0].nPosY + curNoteData.vInputPoint[0].nPosY) * 0.5f;
        //连击线长度
        float Length = Mathf.Sqrt(Mathf.Pow((nextNoteData.vInputPoint[0].nPosX - curNoteData.vInputPoint[0].nPosX), 2) + Mathf.Pow((nextNoteData.vInputPoint[0].nPosY - curNoteData.vInputPoint[0].nPosY), 2));
        //连击线X轴长度
        float LengthX = Mathf.Abs(nextNoteData.vInputPoint[0].nPosY - curNoteData.vInputPoint[0].nPosY);
        //超宽
        float HeightY = ObjTar.transform.localScale.y;
        // LengthX holds the absolute vertical difference, so this is the line's angle from
        // horizontal, 0 to 90 degrees; e.g. points (0,0) and (100,100) give a length of about
        // 141.4 and an angle of 45.
        float Sin = Mathf.Asin(LengthX / Length);
        float Angle = Sin * 180 / Mathf.PI;

        ObjTar.transform.parent = MusicPlayUIRoot.transform;
        ObjTar.transform.localPosition = new Vector3(NoteOffsetX, NoteOffsetY, 0);
        ObjTar.transform.localScale = Vector3.zero;
        // The sign of the rotation depends on whether the current note lies below y = 0, not on
        // the direction toward the next note.
        if (curNoteData.vInputPoint[0].nPosY < 0)
        {
            Angle = -Angle;
        }
        ObjTar.transform.Rotate(new Vector3(0, 0, -Angle));

        // Grows from zero to the distance minus 120 in x over the fly duration, so the line
        // appears while the notes fly in.
        TweenScale.Begin(ObjTar, m_fDynBtnFlyDurationTime, new Vector3(Length - 120f, HeightY, 1f));

        // The line lives for the fly time plus the active shrink time.
        UnityEngine.Object.Destroy(ObjTar, m_fDynBtnFlyDurationTime + m_fDynBtnActiveScaleTime);
    }
    #endregion

    #region 爆气特效
    //爆气特效
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CreateEruptEffect(BaseNote Note, Transform Parent)
    {
    }
    #endregion

    #region 开始长音符的状态更新
    /// <summary>
    /// Walks m_DynNoteList and calls the update method for each note's type. i advances only when a
    /// note is kept, because removing an entry shifts the next one into slot i. The whole pass
    /// stops at once for an observer, or if m_MusicDemoMain is missing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateTouchBtn()
    {
        if (m_DynNoteList == null)
            return;
        int i = 0;
        // 有球，动音符
        for (i = 0; i < m_DynNoteList.size;)
        {
            if (m_MusicDemoMain == null)
                return;
            if (MatchRoom.Instance.IsSelfObserver())
                return;
            BaseNote BasenoteData = m_DynNoteList[i];
            if (BasenoteData == null || null == BasenoteData.Obj)
            {
                m_DynNoteList.Remove(BasenoteData);
                continue;
            }

            float fDeltaTime = m_MusicDemoMain.SpecialMuiscTime - BasenoteData.fCreateTime;
            // A negative elapsed time, which happens for a note created ahead of the current music
            // time, is replaced by 100 seconds before the type update sees it.
            if (fDeltaTime < 0)
            {
                fDeltaTime = 100f;
            }
            bool NextUpdate = false;
            switch (BasenoteData.eType)
            {
                case EActiveInputType.EAIT_Slide:
                {
                    SliderNote SliderNoteData = (SliderNote) BasenoteData;
                    NextUpdate = UpdateSlider(fDeltaTime, SliderNoteData);
                }
                    break;
                case EActiveInputType.EAIT_DJ:
                {
                    DJNote DJNoteData = (DJNote) BasenoteData;
                    NextUpdate = UpdateDJ(fDeltaTime, DJNoteData);
                }
                    break;
                case EActiveInputType.EAIT_Click:
                {
                    HitNote HitNoteData = (HitNote) BasenoteData;
                    NextUpdate = UpdateHit(fDeltaTime, HitNoteData);
                }
                    break;
                case EActiveInputType.EAIT_Press:
                {
                    HoldNote HoldNoteData = (HoldNote) BasenoteData;
                    NextUpdate = UpdateHold(fDeltaTime, HoldNoteData);
                }
                    break;
                case (EActiveInputType.EAIT_ConsecutiveHits):
                {
                    ConsecutiveHitsNote ConsecutiveHisData = (ConsecutiveHitsNote) BasenoteData;
                    NextUpdate = UpdateConsecutiveHis(fDeltaTime, ConsecutiveHisData);
                }
                    break;
                // An unknown type leaves NextUpdate false, so that note is removed this frame.
                default:
                    break;
            }

            if (NextUpdate)
            {
                ++i;
            }
            else
            {
                m_DynNoteList.Remove(BasenoteData);
            }
        }
    }

    #region 点击按钮的音符
    /// <summary>
    /// Returns false only for a null note; in every other case the note stays listed. A note leaves
    /// the list through the object check in UpdateTouchBtn once its object is gone. While ACTIVE,
    /// the elapsed time picks one phase: shrink, then center effect, then fade, then resolve. Each
    /// effect is guarded by a flag, so it starts only once across frames.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool UpdateHit(float fDeltaTime, HitNote NoteData)
    {
        if (NoteData == null)
        {
            return false;
        }

        // A stopped note is kept in the list but its state no longer advances.
        if (NoteData.bIsStop)
        {
            return true;
        }

        DYN_NOTE_STATE _NowNoteState = NoteData.iState;
        if (_NowNoteState == DYN_NOTE_STATE.DYN_NOTE_STATE_FLYING)
        {
            // 球在飞，等待
            if (fDeltaTime >= m_fDynBtnFlyDurationTime)
            {
                ActiveBtnMsg(NoteData.Obj, NoteData.eType, true);
                NoteData.iState = DYN_NOTE_STATE.DYN_NOTE_STATE_ACTIVE;
            }
        }
        else if (_NowNoteState == DYN_NOTE_STATE.DYN_NOTE_STATE_ACTIVE)
        {
            if (fDeltaTime < m_fActiveScaleEndTime)
            {
                // 音符可以按压了，动画缩小
                if (null != NoteData.ScaleObj && !NoteData.bIsPlayedBtnScaleEffct)
                {
                    NoteData.bIsPlayedBtnScaleEffct = true;
                    if (null != NoteData.ScaleObjTs)
                    {
                        // The shrink tween runs from the current scale to the TweenScale's target
                        // over the active shrink time.
                        TweenScale.Begin(NoteData.ScaleObj, m_fDynBtnActiveScaleTime, NoteData.ScaleObjTs.to).method = UITweener.Method.Linear;
                    }

                    if (NoteData.bHeart == false)
                    {
                        TweenRotation.Begin(NoteData.ScaleObj, m_fDynBtnActiveScaleTime, new Quaternion(0, 0, -180, 1f)).method = UITweener.Method.Linear;
                    }
                }

                if (null != NoteData.ScaleObjTs && null != NoteData.EruptParticle)
                {
                    // EruptLifeTime is the fraction of the shrink phase that has passed; e.g. fly
                    // 1.0, shrink 0.5 and elapsed 1.25 give 0.5.
                    float EruptLifeTime = (fDeltaTime - m_fDynBtnFlyDurationTime) / m_fDynBtnActiveScaleTime;
                    // 爆气从大到小
                    float ParCells = NoteData.EruptParOldSize - NoteData.EruptParOldSize * NoteData.ScaleObjTs.to.x / NoteData.ScaleObjTs.from.x;
                    // The particle size shrinks in step with the button's x scale; e.g. old size
                    // 2, to.x 0.5 and from.x 1 give ParCells 1, so the size is 1.5 at half time
                    // and 1 at the end.
                    NoteData.EruptParticle.startSize = NoteData.EruptParOldSize - EruptLifeTime * ParCells;
                }
            }
            else if (fDeltaTime < m_fActiveCenterEndTime)     // 亮度的显示延时较短
            {
                // 中点的时候，播放新手引导中光圈的显示
                if (!NoteData.bNewPlayerEff)
                {
                    NoteData.bNewPlayerEff = true;
                    PlayScaleEff(NoteData, NEWPLAYER_EFF_DURTIME);
                }
            }
            else if (fDeltaTime < m_fActiveOutAlphaEndTime)
            {
                // 再大的时候，透明度改变
                if (!NoteData.bIsPlayedBtnAlphaEnd)
                {
                    NoteData.bIsPlayedBtnAlphaEnd = true;
                    ChangeBtnAlpha(NoteData.Obj, m_fDynBtnActiveScaleTime, 1f, 0.2f);
                    ChangeBtnAlpha(NoteData.ScaleObj, m_fDynBtnActiveScaleTime, 1f, 0.2f);
                }
            }
            else
            {
                // After the fade phase, a bomb note counts as a Perfect hit, and any other
                // unresolved note is a miss.
                if (NoteData.bBomb)
                {
                    OnTouchBtn(NoteData.Obj, EInputResult.EInputResult_Perfect);
                }
                else
                {
                    TouchFaild(NoteData);
                }
            }
        }

        return true;
    }
    #endregion

    #region 长按按钮的音符
    /// <summary>
    /// Follows the same FLYING/ACTIVE timeline as UpdateHit, with the state held in a switch; any
    /// other state is left untouched and the note is kept.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool UpdateHold(float fDeltaTime, HoldNote NoteData)
    {
        if (NoteData == null)
        {
            return false;
        }

        if (NoteData.bIsStop)
        {
            return true;
        }
        DYN_NOTE_STATE _NowNoteState = NoteData.iState;
        switch (_NowNoteState)
        {
        case DYN_NOTE_STATE.DYN_NOTE_STATE_FLYING:
            {                
                // 球在飞，等待
                if (fDeltaTime >= m_fDynBtnFlyDurationTime)
                {
                    ActiveBtnMsg(NoteData.Obj, NoteData.eType, true);
                    NoteData.iState = DYN_NOTE_STATE.DYN_NOTE_STATE_ACTIVE;
                }
            }
            break;
        case DYN_NOTE_STATE.DYN_NOTE_STATE_ACTIVE:
            {
                if (fDeltaTime < m_fActiveScaleEndTime)
                {
                    // 音符可以按压了，动画缩小
                    if ((null != NoteData.ScaleObj) && !NoteData.bIsPlayedBtnScaleEffct)
                    {
                        NoteData.bIsPlayedBtnScaleEffct = true;
                        if (null != NoteData.ScaleObjTs)
                        {
                            TweenScale.Begin(NoteData.ScaleObj, m_fDynBtnActiveScaleTime, NoteData.ScaleObjTs.to).method = UITweener.Method.Linear;
                        }

                        if (NoteData.bHeart == false)
                        {
                            TweenRotation.Begin(NoteData.ScaleObj, m_fDynBtnActiveScaleTime, new Quaternion(0, 0, -180, 1f)).method = UITweener.Method.Linear;
                        }
                    }

                    if (null != NoteData.ScaleObjTs && null != NoteData.EruptParticle)
                    {
                        float EruptLifeTime = (fDeltaTime - m_fDynBtnFlyDurationTime) / m_fDynBtnActiveScaleTime;
                        // 爆气从大到小
                        float ParCells = NoteData.EruptParOldSize - NoteData.EruptParOldSize * NoteData.ScaleObjTs.to.x / NoteData.ScaleObjTs.from.x;
                        NoteData.EruptParticle.startSize = NoteData.EruptParOldSize - EruptLifeTime * ParCells;
                    }
                }
                else if (fDeltaTime < m_fActiveCenterEndTime)     // 亮度的显示延时较短
                {
                    if (!NoteData.bNewPlayerEff)
                    {
                        // 中点的时候，播放新手引导中光圈的显示
                        NoteData.bNewPlayerEff = true;
                        PlayScaleEff(NoteData, NEWPLAYER_EFF_DURTIME);
                    }
                }
                else if (fDeltaTime < m_fActiveOutAlphaEndTime)
                {
                    // 再大的时候，透明度改变
                    if (!NoteData.bIsPlayedBtnAlphaEnd)
                    {
                        NoteData.bIsPlayedBtnAlphaEnd = true;
                        ChangeBtnAlpha(NoteData.Obj, m_fDynBtnActiveScaleTime, 1f, 0.2f);
                        ChangeBtnAlpha(NoteData.ScaleObj, m_fDynBtnActiveScaleTime, 1f, 0.2f);
                    }
                }
                else
                {
                    if (NoteData.bBomb)
                    {
                        OnTouchBtn(NoteData.Obj, EInputResult.EInputResult_Perfect);
                    }
                    else
                    {
                        TouchFaild(NoteData);
                    }
                }
            }
            break;
        default:
            break;
        }

        return true;
    }
    #endregion

    #region 滑动的音符
    /// <summary>
    /// Follows the same timeline as UpdateHit but without the stopped-note early return, so a
    /// stopped slider still runs through its phases. Its stop is judged only at the end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool UpdateSlider(float fDeltaTime, SliderNote NoteData)
    {
        if (NoteData == null)
        {
            return false;
        }
        DYN_NOTE_STATE _NowNoteState = NoteData.iState;
        switch (_NowNoteState)
        {
        case DYN_NOTE_STATE.DYN_NOTE_STATE_FLYING:
            {
                if (fDeltaTime >= m_fDynBtnFlyDurationTime)
                {
                    ActiveBtnMsg(NoteData.Obj, NoteData.eType, true);
                    NoteData.iState = DYN_NOTE_STATE.DYN_NOTE_STATE_ACTIVE;
                }
            }
            break;
        case DYN_NOTE_STATE.DYN_NOTE_STATE_ACTIVE:
            {
                if (fDeltaTime < m_fActiveScaleEndTime)
                {
                    // 音符可以按压了，动画缩小
                    if ((null != NoteData.ScaleObj) && !NoteData.bIsPlayedBtnScaleEffct)
                    {
                        NoteData.bIsPlayedBtnScaleEffct = true;
                        if (null != NoteData.ScaleObjTs)
                        {
                            TweenScale.Begin(NoteData.ScaleObj, m_fDynBtnActiveScaleTime, NoteData.ScaleObjTs.to).method = UITweener.Method.Linear;
                        }

                        if (NoteData.bHeart == false)
                        {
                            TweenRotation.Begin(NoteData.ScaleObj, m_fDynBtnActiveScaleTime, new Quaternion(0, 0, -180, 1f)).method = UITweener.Method.Linear;
                        }
                    }

                    if (null != NoteData.ScaleObjTs && null != NoteData.EruptParticle)
                    {
                        float EruptLifeTime = (fDeltaTime - m_fDynBtnFlyDurationTime) / m_fDynBtnActiveScaleTime;
                        // 爆气从大到小
                        float ParCells = NoteData.EruptParOldSize - NoteData.EruptParOldSize * NoteData.ScaleObjTs.to.x / NoteData.ScaleObjTs.from.x;
                        NoteData.EruptParticle.startSize = NoteData.EruptParOldSize - EruptLifeTime * ParCells;
                    }
                }
                else if (fDeltaTime < m_fActiveCenterEndTime)     // 亮度的显示延时较短
                {
                    // 中点的时候，播放新手引导中光圈的显示
                    if (!NoteData.bNewPlayerEff)
                    {
                        NoteData.bNewPlayerEff = true;
                        PlayScaleEff(NoteData, NEWPLAYER_EFF_DURTIME);
                    }
                }
                else if (fDeltaTime < m_fActiveOutAlphaEndTime)
                {
                    // 再大的时候，透明度改变
                    if (!NoteData.bIsPlayedBtnAlphaEnd)
                    {
                        NoteData.bIsPlayedBtnAlphaEnd = true;
                        ChangeBtnAlpha(NoteData.Obj, m_fDynBtnActiveScaleTime, 1f, 0.2f);
                        ChangeBtnAlpha(NoteData.ScaleObj, m_fDynBtnActiveScaleTime, 1f, 0.2f);
                        // The fade phase also fades every arrow sprite, skipping null entries.
                        SliderNote _TempSlide = NoteData;
                        if (_TempSlide.ArrowSpr != null)
                        {
                            for (int a = 0; a < _TempSlide.ArrowSpr.Length; ++a)
                            {
                                if (null != _TempSlide.ArrowSpr[a])
                                {
                                    ChangeBtnAlpha(_TempSlide.ArrowSpr[a], m_fDynBtnActiveScaleTime, 1f, 0.2f);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // At the end, a bomb slider scores Perfect, a stopped slider scores Good, and
                    // any other slider is a miss.
                    if (NoteData.bBomb)
                    {
                        OnTouchBtn(NoteData.Obj, EInputResult.EInputResult_Perfect);
                    }
                    //停在啦？
                    else if (NoteData.bIsStop)
                    {
                        OnTouchBtn(NoteData.Obj, EInputResult.EInputResult_Good);
                    }
                    else
                    {
                        TouchFaild(NoteData);
                    }
                }
            }
            break;
        default:
            break;
        }
        return true;
    }
    #endregion 滑动的音符
    #endregion 全部长音符状态更新
}
