/*
 * Keeps the combo and perfect-combo counts, spawns the hit-feedback effects, loads the judgement
 * settings and fires boss skills for the rhythm-game logic. The combo counts are stored on
 * m_MusicDemoMain and passed through by properties: when it is null, the getters return 0 and the
 * setters drop the value. OnComboBreak zeroes both counts, records a miss and then calls
 * UpdateComboShow. UpdateComboShow fires the milestone effects, raises the max-combo mark and
 * shows or hides the combo label. PlayFeedBack clones a judgement prefab at the note's position
 * under MusicPlayUIRoot and destroys it after 0.8 seconds. GetResultTimeFromCfg fills the
 * judgement windows and slider limits that the slider getters return, and UpdateBossSkill fires
 * boss skills as song time reaches each warning-adjusted trigger time.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;

//音游逻辑管理器
public partial class DynamicLogicMain
{
      
    // 渐变按钮透明度
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void ChangeBtnAlpha(GameObject Obj, float fDuration, float fFromAlpha, float fToAlpha)
    {
        // A null object gets no alpha reset and no tween.
        if (null == Obj)
        {
            return;
        }

        // Each widget type is checked on its own, so an object carrying several of them has all of
        // them set to the starting alpha before the tween begins.
        UISlicedSprite sprit = Obj.GetComponent<UISlicedSprite>();
        if (null != sprit)
        {
            sprit.alpha = fFromAlpha;
        }

        UISprite spriteUs = Obj.GetComponent<UISprite>();
        if (null != spriteUs)
        {
            spriteUs.alpha = fFromAlpha;
        }

        UILabel lable = Obj.GetComponent<UILabel>();
        if (null != lable)
        {
            lable.alpha = fFromAlpha;
        }

        // The target colour is white with fToAlpha, so the tween's end colour carries no tint,
        // only the alpha.
        TweenColor.Begin(Obj, fDuration, new Color(1.0f, 1.0f, 1.0f, fToAlpha));

        // Iterating a Transform visits only direct children. Grandchildren get no alpha reset and
        // no Begin call here, though the GetComponentsInChildren pass below still reconfigures any
        // TweenColor they already have.
        foreach (Transform trans in Obj.transform)
        {
            sprit = trans.GetComponent<UISlicedSprite>();

            if (null != sprit)
            {
                sprit.alpha = fFromAlpha;
            }

            spriteUs = trans.GetComponent<UISprite>();
            if (null != spriteUs)
            {
                spriteUs.alpha = fFromAlpha;
            }

            lable = trans.GetComponent<UILabel>();
            if (null != lable)
            {
                lable.alpha = fFromAlpha;
            }

            TweenColor.Begin(trans.gameObject, fDuration, new Color(1.0f, 1.0f, 1.0f, fToAlpha));
        }

        //更新一下所有TweenColor的控件
        TweenColor[] aryTweenColors = Obj.GetComponentsInChildren<TweenColor>();
        // GetComponentsInChildren returns Obj itself and active descendants at every depth. Each
        // tween is set again with explicit from and to colours and the same duration, then
        // replayed, so every tween in the hierarchy runs from fFromAlpha to fToAlpha together.
        if (aryTweenColors != null && aryTweenColors.Length > 0)
        {
            int iTweenColorCount = aryTweenColors.Length;
            TweenColor TweenColorObj;
            for (int iTweenColorIndex = 0; iTweenColorIndex < iTweenColorCount; ++iTweenColorIndex)
            {
                TweenColorObj = aryTweenColors[iTweenColorIndex];
                if (null != TweenColorObj)
                {
                    TweenColorObj.duration = fDuration;
                    TweenColorObj.from = new Color(1.0f, 1.0f, 1.0f, fFromAlpha);
                    TweenColorObj.to = new Color(1.0f, 1.0f, 1.0f, fToAlpha);
                    TweenColorObj.Play();
                }
            }
        }

        // This runs after the tweens have started: each DynChangeShaderEvent in the hierarchy
        // receives only the target alpha through BeforeTweenColorPlay.
        DynChangeShaderEvent[] aryDynChangeShaderEvents = Obj.GetComponentsInChildren<DynChangeShaderEvent>();
        if (aryDynChangeShaderEvents != null && aryDynChangeShaderEvents.Length > 0)
        {
            int iDynChangeShaderEventCount = aryDynChangeShaderEvents.Length;

            for (int iDynChangeShaderEventIndex = 0; iDynChangeShaderEventIndex < iDynChangeShaderEventCount; ++iDynChangeShaderEventIndex)
            {
                DynChangeShaderEvent DynChangeShaderEventObj = aryDynChangeShaderEvents[iDynChangeShaderEventIndex];
                if (null != DynChangeShaderEventObj)
                {
                    DynChangeShaderEventObj.BeforeTweenColorPlay(fToAlpha);
                }
            }
        }
    }
    
    //实时获取判定之前的补帧动画的实例ID
    public int PerfectComboPlayerEffectUniqueId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return m_iPerfectComboPlayerEffectUniqueId; }
    }
    
    
    //实时获取音游主界面NGUI根节点
    public GameObject MusicUIRoot
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this.MusicPlayUIRoot; }
    }
    
    //音游连击数
    public int ComboCount
    {
        //获取连击数
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // The count is stored on m_MusicDemoMain. Without it the getter reports 0, which
            // UpdateComboShow treats as a combo below 2.
            if(m_MusicDemoMain!=null)
            {
                return m_MusicDemoMain.ComboCount;
            }

            return 0;
        }

        //设置连击数
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // When m_MusicDemoMain is null the assignment is dropped without notice.
            if(m_MusicDemoMain!=null)
            {
                m_MusicDemoMain.ComboCount = value;
            }
        }
    }


    // PerfectCombo
    public int PerfectComboCount
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Follows the same pass-through rule as ComboCount: 0 when m_MusicDemoMain is missing.
            if (m_MusicDemoMain != null)
            {
                return m_MusicDemoMain.PerfectCombo;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (m_MusicDemoMain != null)
            {
                m_MusicDemoMain.PerfectCombo = value;
            }
        }
    }
    
    
    //读取和解析数据
    public DynInputData DynData
    {
        //获取临时数据
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return m_DynData; }

        //设置数据
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            // m_iNoteMaxCount is reset before summing, so assigning new data never adds onto the
            // old total. Example: sections with 3, null and 5 inputs give 8. Assigning null leaves
            // the total at 0, and 0 is still passed on.
            m_DynData = value;
            m_iNoteMaxCount = 0;
            if (m_DynData != null)
            {
                for (int i = 0; i < m_DynData.vSection.Length; ++i)
                {
                    if (m_DynData.vSection[i].vInput != null)
                    {
                        m_iNoteMaxCount += m_DynData.vSection[i].vInput.Length;
                    }
                }
            }
            if (m_MusicDemoMain != null)
            {
                // The recomputed note total is handed to m_MusicDemoMain whenever it exists,
                // including a total of 0.
                m_MusicDemoMain.SetSongTotalInputCount(this.m_iNoteMaxCount);
            }
        }
    }
    
    #region 连击显示


    //更新连续打击显示
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void UpdateComboShow()
    {
        if (m_MusicDemoMain == null)
        {
            return;
        }

        // Nothing is shown or played unless the dynamic UI, the base config and its combo settings
        // are all present.
        if(m_DynamicUI!=null&&DataLoader.GetInstance().GetNewBaseCfg()!=null

        &&DataLoader.GetInstance().GetNewBaseCfg().ComboSettingCfg!=null)
        {

            if (null != ComboLabelScript
			    && null != m_DynamicUI.DynamicMainUI.GetDynComboSprite() )//暂时通过 下方GameObject物体的显隐跳转
            {

                // Milestones match only by exact equality, so the effect and sound fire only on
                // the update where the count equals DynamicCombo1 or DynamicCombo2. If both are
                // set to the same value, only the Combo1 branch runs.
                if(DataLoader.GetInstance().GetNewBaseCfg().ComboSettingCfg.DynamicCombo1 == ComboCount)
                {
                    m_MusicDemoMain.PlayComboEffect( ECOMBO_STEP.Combo1);
                    //播放combo1语音
                    SoundTools.PlaySound( SOUND_ID.SOUND_ID_DYNAMIC_COMBO_1);
                }
                else if(DataLoader.GetInstance().GetNewBaseCfg().ComboSettingCfg.DynamicCombo2 == ComboCount)
                {
                    m_MusicDemoMain.PlayComboEffect( ECOMBO_STEP.Combo2);
                    //播放combo2语音
                    SoundTools.PlaySound( SOUND_ID.SOUND_ID_TOUR_SSS);
                }
             
                if (m_MusicDemoMain != null)
                {
                    // MaxTotal works as a high-water mark: it only grows, and it keeps its value
                    // when the combo drops to 0.
                    if (m_MusicDemoMain.MaxTotal < ComboCount)
                    {
                        m_MusicDemoMain.MaxTotal = ComboCount;
                    }
                }
                
                // A combo of 0 or 1 clears the combo effects and hides the label and sprite, for
                // example right after OnComboBreak sets the count to 0. From 2 upward both are
                // shown with the count as text.
                if (ComboCount < 2)
                {
                    m_MusicDemoMain.ClearComboEffect();
                    ComboLabelScript.gameObject.SetActive(false);
                    m_DynamicUI.DynamicMainUI.GetDynComboSprite().SetActive(false);
                }
                else
                {
                    ComboLabelScript.gameObject.SetActive(true);
                    m_DynamicUI.DynamicMainUI.GetDynComboSprite().SetActive(true);
                    ComboLabelScript.text = ComboCount.ToString();

                    #region 连击数值显示和进入下个连击段落
                    if (null != ComboLabelUsed)
                    {
                        if (ComboCount > 0)
                        {
                            // On each update the label and sprite snap to their template start
                            // scales and then tween to the end scales with the template's easing
                            // method, which gives one pop per refresh.
                            ComboLabelUsed.transform.localScale = ComboLabelScale.from;

                            TweenScale.Begin(ComboLabelUsed, ComboLabelScale.duration, ComboLabelScale.to).method = ComboLabelScale.method;

                            ComboSpriteUsed.transform.localScale = ComboSpriteScale.from;

                            TweenScale.Begin(ComboSpriteUsed, ComboSpriteScale.duration, ComboSpriteScale.to).method = ComboSpriteScale.method;
                        }
                        else
                        {
                            ComboLabelUsed.transform.localScale = ComboLabelScale.to;

                            ComboSpriteUsed.transform.localScale = ComboSpriteScale.to;
                        }
                    }
                    #endregion
                }
            }
        }
        
    }

    #endregion

    //dynamic临时能量条结构定义
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void InitEnergyData()
    {

    }
    
    //增加能量点
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void IncEnergy(short iIncNum)
    {

    }
    
    //减少能量点
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void DecEnergy(short iDec)
    {


    }

    //miss 
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void OnComboBreak(BaseNote NoteData, bool bPlaySound)
    {
        // The break sound plays only when both bPlaySound and m_ClientLoader are set; a destroyed
        // Unity object counts as false here.
        if (bPlaySound)
        {
            if (m_ClientLoader)
            {
                //播放combobreak语音
                SoundTools.PlaySound( SOUND_ID.SOUND_ID_ATHLETICS_COMMON_COMBO_BINGO);
            }
        }

        // The order here is to zero the combo through the property, add one to the miss total,
        // zero the perfect combo, then refresh the UI. The refresh sees a count of 0 and hides the
        // combo display.
        ComboCount = 0;

        m_MusicDemoMain.MissTotal += 1;
        m_MusicDemoMain.PerfectCombo = 0;

        // A null note still raises MissTotal but adds no miss result for any note type.
        if(NoteData != null)
        {
            m_MusicDemoMain.AddDynInputResult(NoteData.eType, EInputResult.EInputResult_Miss);
        }

        UpdateComboShow();
    }
    
    //数据清理
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void ResetData()
    {
        // Only cursors, energy values, timers, surface types and touch-time accumulators are reset
        // here. Combo counts, m_DynData, m_iNoteMaxCount and the config windows loaded by
        // GetResultTimeFromCfg are left unchanged.
        m_NoteIndex = 0;
        mIndex = 0;
        m_CurSectionData = null;

        m_eHoldNoteSurface = DynamicLogicMain.DYN_HOLDNOTE_SURFACETYPE.Normal;

        m_iEnergyValue = 0;
        m_iEnergyComboMax = 0;
        m_iEnergyEruptNumMax = 0;
        m_bEnergyErupt = false;

        m_fSendDanceInfoTime = 0.0f;
        m_fEndTime = 0.0f;

        m_iNoteIndexOfTotal = 0;

        m_eNormalNoteSurface = DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Normal0;

        m_fNoteOffsetZ = 0.0f;


        m_fTouchMasPerTime = 0.0f;
        m_fTouchPerTime = 0.0f;
        m_fTouchGreatTime = 0.0f;
        m_fTouchGoodTime = 0.0f;

    }
    
    //! 播放点击反馈特效，包括判定结果和分数的特效
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void PlayFeedBack(EInputResult eType, BaseNote NoteData, int iScore)
    {
        // m_DynamicUI is fetched again from the singleton on every call, and UpdateComboShow later
        // reads this same field.
        m_DynamicUI = DynamicUI.GetInstance();

        // With no note or no note object nothing is spawned, and the consecutive-hits counter at
        // the end is not reduced either.
        if (NoteData == null || null == NoteData.Obj)
        {
            return;
        }

        GameObject Obj = null;
        Vector3 ObjV3 = Vector3.zero;


        // Each judgement clones a template prefab and remembers the template's own localScale,
        // which is applied again after reparenting. If a Miss, Good or Great template is missing,
        // the method returns before the consecutive-hits step.
        switch (eType)
        {
            case EInputResult.EInputResult_Miss:
                if (null == m_DynamicUI.GetDynFeedMiss())
                {
                    return;
                }

                Obj = UnityEngine.Object.Instantiate(m_DynamicUI.GetDynFeedMiss()) as GameObject;
                ObjV3 = m_DynamicUI.GetDynFeedMiss().transform.localScale;
                break;
            case EInputResult.EInputResult_Good:
                if (null == m_DynamicUI.GetDynFeedGood())
                {
                    return;
                }

                Obj = UnityEngine.Object.Instantiate(m_DynamicUI.GetDynFeedGood()) as GameObject;
                ObjV3 = m_DynamicUI.GetDynFeedGood().transform.localScale;
                break;
            case EInputResult.EInputResult_Great:
                if (null == m_DynamicUI.GetDynFeedGreat())
                {
                    return;
                }

                Obj = UnityEngine.Object.Instantiate(m_DynamicUI.GetDynFeedGreat()) as GameObject;
                ObjV3 = m_DynamicUI.GetDynFeedGreat().transform.localScale;
                break;
            case EInputResult.EInputResult_Perfect:
#region dj 逻辑                
            // A DJ note on Perfect skips the usual feedback. It spawns a score popup centred on
            // the UI root, choosing the right template for an odd bCurrScoringIndex and the left
            // one for an even index, and then shows how many hits remain. Example: bMaxCombo 5 and
            // index 0 give a left popup, the index becomes 1 and the label reads 4.
            if (NoteData.eType == EActiveInputType.EAIT_DJ  )//DJ处理
            {
                DJNote ThisNote = (DJNote)NoteData;
                if(m_DynamicUI.DynamicMainUI!=null)
                {
                    GameObject obj = ThisNote.bCurrScoringIndex % 2 != 0 ? m_DynamicUI.DynamicMainUI.DJRScore : m_DynamicUI.DynamicMainUI.DJLScore;
                    if (null != obj)
                    {
                        GameObject temp = UnityEngine.Object.Instantiate(obj) as GameObject;
                        if (null != temp)
                        {
                            temp.transform.parent = MusicPlayUIRoot.transform;
                            temp.transform.localPosition = Vector3.zero;
                            temp.transform.localScale = Vector3.one;

                            UILabel _Score = temp.GetComponentInChildren<UILabel>();
                            if (null != _Score)
                            {                                
                                _Score.text = iScore.ToString();
                            }

                            UnityEngine.Object.Destroy(temp, 0.8f);
                        }
                    }
                }


                ThisNote.bCurrScoringIndex ++;
                if (null != ThisNote.TimesTextLab)
                {
                    ThisNote.TimesTextLab.text = (ThisNote.bMaxCombo - ThisNote.bCurrScoringIndex ).ToString();
                }

                // Returning here also skips the spawn placement and the consecutive-hits step
                // below.
                return;
            }
#endregion

                // A PerfectCombo below 3 uses the plain Perfect template. From 3 upward the combo
                // template is used, labelled "x" plus the count, so 4 reads "x4". If the plain
                // template is missing, Obj stays null and only the consecutive-hits step below
                // still runs.
                if (m_MusicDemoMain.PerfectCombo < 3)
                {
                    if (null != m_DynamicUI.GetDynFeedPerfect())
                    {
                        Obj = UnityEngine.Object.Instantiate(m_DynamicUI.GetDynFeedPerfect()) as GameObject;
                        ObjV3 = m_DynamicUI.GetDynFeedPerfect().transform.localScale;

                    }
                }
                else if (null != m_DynamicUI.GetDynFeedPerfectCombo())
                {
                    Obj = UnityEngine.Object.Instantiate(m_DynamicUI.GetDynFeedPerfectCombo()) as GameObject;
                    if (null != Obj)
                    {
                        UILabel _Score = Obj.transform.FindChild("Label").GetComponent<UILabel>();

                        if (null != _Score)
                        {                            
                            _Score.text = "x" + m_MusicDemoMain.PerfectCombo.ToString();
                        }
                    }

                    ObjV3 = m_DynamicUI.GetDynFeedPerfectCombo().transform.localScale;
                }

                break;
            // MasterPerfect uses the same threshold of 3, but its templates come from
            // DynamicMainUI rather than directly from DynamicUI.
            case EInputResult.EInputResult_MasterPerfect:
                if (m_MusicDemoMain.PerfectCombo < 3)
                {
                    if (null != m_DynamicUI.DynamicMainUI.GetDynFeedMasterPer())
                    { 
                        Obj = UnityEngine.Object.Instantiate(m_DynamicUI.DynamicMainUI.GetDynFeedMasterPer()) as GameObject;
                        ObjV3 = m_DynamicUI.DynamicMainUI.GetDynFeedMasterPer().transform.localScale;
                    }
                }
                else if (null != m_DynamicUI.DynamicMainUI.GetDynFeedMasterPerCombo())
                {
                    Obj = UnityEngine.Object.Instantiate(m_DynamicUI.DynamicMainUI.GetDynFeedMasterPerCombo()) as GameObject;
                    if (null != Obj)
                    {
                        UILabel _Score = Obj.transform.FindChild("Label").GetComponent<UILabel>();

                        if (null != _Score)
                        {                            
                            _Score.text = "x" + m_MusicDemoMain.PerfectCombo.ToString();
                        }
                    }

                    ObjV3 = m_DynamicUI.DynamicMainUI.GetDynFeedPerfectCombo().transform.localScale;
                }
                break;
            // Any other judgement value leaves without a spawn and without the consecutive-hits
            // step.
            default:
                return;
        }

        if (null != Obj
			&& null != MusicPlayUIRoot)
        {

            Obj.transform.parent = MusicPlayUIRoot.transform;
			// The effect takes the note's local coordinates under MusicPlayUIRoot, shifted by -100
			// on z from the note.
			Obj.transform.localPosition = new Vector3(NoteData.Obj.transform.localPosition.x, NoteData.Obj.transform.localPosition.y, NoteData.Obj.transform.localPosition.z-100);

			
            // The template scale is restored after parenting. The root's TweenScale and
            // TweenColor, if present, are restarted, and the clone is destroyed after 0.8 seconds.
            Obj.transform.localScale = ObjV3;
            TweenScale TS = Obj.GetComponent<TweenScale>();
            if ((bool)TS) TS.Play();
            TweenColor TC = Obj.GetComponent<TweenColor>();
            if ((bool)TC) TC.Play();

            UnityEngine.Object.Destroy(Obj, 0.8f);
        }

        //如果是ConsecutiveHitsNote需要出现后，让点击的次数少一
        if(NoteData.eType == EActiveInputType.EAIT_ConsecutiveHits)
        {
            // While touches remain and the grid and points exist, this hides the last visible hit
            // point and lowers PointCount. Because PointCount - 1 must be above 0, index 0 is
            // never hidden: with PointCount 3, HitPoints[2] is hidden and the count becomes 2,
            // then [1] and 1, then nothing more. The grid is repositioned even when nothing was
            // hidden.
            ConsecutiveHitsNote DynConNoteObj = (ConsecutiveHitsNote)NoteData;
            if(DynConNoteObj.bTouchIndex < DynConNoteObj.bMaxCombo && null != DynConNoteObj.PointGrid && null != DynConNoteObj.HitPoints)
            {
                //更新下连击节点的信息
                if(DynConNoteObj.PointCount - 1 < DynConNoteObj.HitPoints.Length && DynConNoteObj.PointCount - 1> 0)
                {
                    Transform trans = DynConNoteObj.HitPoints[DynConNoteObj.PointCount - 1];
                    if(null != trans)
                    {
                        trans.gameObject.SetActive(false);

                        DynConNoteObj.PointCount--;
                    }
                }

                DynConNoteObj.PointGrid.Reposition();

            }
        }
        
    }
    
    //播放两段文字的特效
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void PlayComboShow(int iComboCount)
    {
        if (m_DynamicUI == null)
        {
            return;
        }
    }
    
    //点击特效的缩放
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void PlayScaleEff(BaseNote Note, float fDurtime)
    {
        // The effect is spawned only for a non-null note, an existing m_MusicDemoMain, a SongLevel
        // of 0 and a positive effect id; any other case returns quietly.
        if (null == Note )
        {
            return;
        }

        if (m_MusicDemoMain == null)
        {
            return;
        }


        if (m_MusicDemoMain.SongLevel != 0)
        {
            return ;
        }
        

        if(m_iNewPlayerEffectUniqueId <= 0)
        {
            return ;
        }

        // The effect is created by id under the particle root at the note's local position with
        // unit scale, and destroyed after fDurtime seconds.
        GameObject pobj = EffectTools.Instance.CreateEffectObject(m_iNewPlayerEffectUniqueId);

        if (null != pobj)
        {
            pobj.transform.parent = MusicUIParticleRoot.transform;
            pobj.transform.localPosition = Note.Obj.transform.localPosition;
            pobj.transform.localScale = Vector3.one;

            UnityEngine.Object.Destroy(pobj, fDurtime);
        }
    }
    
    //从configure中获得结算结果对应的秒数
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void GetResultTimeFromCfg()
    {
        DataLoader cfgDLOader = DataLoader.GetInstance();

        if (cfgDLOader == null)
        {
            return;
        }

        MatchRoom room = MatchRoom.Instance;
        if (room == null)
        {
            return;
        }

        // The difficulty star comes from the room's music id, dance mode and level, and selects
        // the difficulty config. If no config is found, all fields keep their previous values.
        int difficultId = cfgDLOader.GetMusicDiffcultyStar(MatchRoom.Instance.MusicID, MatchRoom.Instance.DanceMode, (EMusicLevel)MatchRoom.Instance.MusicLev);
        Difficulty cfgDif = cfgDLOader.GetDifficultCfgByLevel(difficultId);

        if(cfgDif == null)
        {
            return;
        }

        // The judgement radii are copied as stored, with no change of unit.
        m_CfgPerTime = cfgDif.DYNPerfectRadius;
        m_CfgMasPerTime = cfgDif.DYNExactPerfectRadius;

        m_CfgGoodTime = cfgDif.DYNGoodRadius;
        m_CfgGreatTime = cfgDif.DYNGreatRadius;
        // BOSS SKILL TIME
        m_CfgBossSkillWarmingTime = DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.SkillWarningTime / 1000.0f;

        m_MaxSliderOffsetAngle = cfgDif.DYNSlideDirectionRadius;
        // The slide length is divided by 100, so 250 in config becomes 2.5.
        m_MaxSliderDistance = cfgDif.DYNSlideLength / 100f;

        m_SliderColliderOffset = cfgDLOader.GetNewBaseCfg().DYNGameCfg.DYNSlideClickRangeAdd;
    }
    
    //主循环中加入boss技能的相关逻辑
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void UpdateBossSkill()
    {
        MatchRoom room = MatchRoom.Instance;

        // Without a boss NPC no skill is considered in any dance mode.
        if (null == room.GetBossNPC())
        {
            return;
        }

        if (m_MusicDemoMain == null || m_DynData == null)
        {
            return;
        }

        // The base BPM from config is the fallback and is replaced by the first section's nBPM
        // when sections exist. The ratio of base BPM to song BPM goes to the trigger, so base 120
        // with a song at 240 gives 0.5.
        float fBpm = DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.BOSSSkillTimeBaseBPM;

        if (m_DynData.vSection != null && m_DynData.vSection.Length > 0)
        {
            fBpm = m_DynData.vSection[0].nBPM;
        }

        switch (m_MusicDemoMain.DanceMode)
        {
            case EDanceMode.DANCE_MODE_DYNAMIC:
                // Only the entry at CurBossSkillIndex is examined, so at most one skill fires per
                // call and later entries wait for it. Skill times are milliseconds: nTime 30000
                // with a 1.5 second warning fires once song time passes 28.5. The index then
                // advances, so each entry fires once.
                if (m_DynData.vBossSkill != null &&
                    CurBossSkillIndex < m_DynData.vBossSkill.Length &&
                    m_MusicDemoMain.SpecialMuiscTime > m_DynData.vBossSkill[CurBossSkillIndex].nTime * 0.001f - m_CfgBossSkillWarmingTime)
                {
                    BossManager.GetInstance().BossSkillTrigger(DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.BOSSSkillTimeBaseBPM/fBpm,false);
                    CurBossSkillIndex++;
                }
                break;
            case EDanceMode.DANCE_MODE_PHOTO_DYNAMIC:
                // Photo mode calls its trigger on every update with the BPM ratio, with no
                // skill-time check in this method.
                PhotoModeLogic.GetInstance().PhotoModeBossSkillTrigger(DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.BOSSSkillTimeBaseBPM / fBpm);
                break;
            default:
                break;
        }
       
    }
    
    //获得最大滑动块的滑动角度
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public int GetMaxSliderOffsetAngle()
    {
        // Returns the value loaded from DYNSlideDirectionRadius by GetResultTimeFromCfg. Before
        // that method runs, the field keeps whatever value it started with.
        return m_MaxSliderOffsetAngle;
    }
    
    //获得最大滑动块的滑动距离
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public float GetMaxSliderDistance()
    {
        // Returns the slide length already divided by 100 in GetResultTimeFromCfg.
        return m_MaxSliderDistance;
    }
	
}
