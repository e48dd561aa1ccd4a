/*
 * Runs the rhythm-note logic of the dynamic dance mode through one shared instance. InitDynMode
 * caches UI roots, combo widgets, score options and config timings, and then sets m_bIsInit. Only
 * after that does UpdateDynMode advance the boss skill and the sections; the touch buttons update
 * on every call. LoadCommonEffect turns effect-table rows into unique ids stored in fields. The
 * Play methods then use a hit note and its judgement to spawn a short-lived effect under
 * MusicUIParticleRoot and to play sounds, treating an id of zero as no effect. GetDynNote finds a
 * live note by its button object, and DynamicTimeOffset gives the lead time from a note's offset
 * to its hit.
 */
using System;
using UnityEngine;

public partial class DynamicLogicMain
{
    /// <summary>
    /// Must run before UpdateDynMode can do section work, because m_bIsInit becomes true only near
    /// the end. The scene lookups use absolute paths, so a renamed node leaves the matching root
    /// null.
    /// </summary>
    public void InitDynMode()
    {
        //初始化动态节奏模式资源文件
        this.m_DynamicUI = DynamicUI.GetInstance();
        this.m_MusicDemoMain = MusicDanceMain.GetInstance();
        // Every hit effect spawned by the Play methods is parented to this root, so those methods
        // depend on the lookup succeeding.
        MusicUIParticleRoot = GameObject.Find("/UI Root (2D)/UICamera/Anchor/UIRootPanel/MusicUIParticleRoot");
        MusicPlayUIRoot = GameObject.Find("/UI Root (2D)/UICamera/Anchor/UIRootPanel/MusicPlayUIRoot");
        GameObject gameObject = GameObject.Find("/CommonScript/GameLogic");
        // The loader and config reads happen only when the GameLogic object exists. Otherwise the
        // tick times and the new-player duration keep their current values, which are zero on a
        // fresh instance.
        if (null != gameObject)
        {
            m_ClientLoader = gameObject.GetComponent<ClientDataLoader>();
            DataLoader instance = DataLoader.GetInstance();
            this.m_ScoreData = instance.GetScoreOption();
            // 0.5f is passed as the default for each of the three Athletics keys.
            this.NEWPLAYER_EFF_DURTIME = instance.GetDefaultIniFloat("Athletics", "dynnewplayerefftime", 0.5f);
            this.SEND_DANCEINFO_TICKTIME = instance.GetDefaultIniFloat("Athletics", "dynsendsynctime", 0.5f);
            this.SEND_DANCEINFO_TICKTIME_TOUR = instance.GetDefaultIniFloat("Athletics", "dynsendsynctimetour", 0.5f);
        }
        if (this.m_DynamicUI != null)
        {
            this.ComboLabelUsed = this.m_DynamicUI.GetDynComboLabel();
            // Each component is fetched only when its object exists; otherwise the label, scale
            // and sprite fields stay as they were.
            if (null != this.ComboLabelUsed)
            {
                this.ComboLabelScript = this.ComboLabelUsed.GetComponent<UILabel>();
                this.ComboLabelScale = this.ComboLabelUsed.GetComponent<TweenScale>();
            }
            this.ComboSpriteUsed = this.m_DynamicUI.GetDynComboSprite();
            if (null != this.ComboSpriteUsed) {
                this.ComboSpriteScale = this.ComboSpriteUsed.GetComponent<TweenScale>();
            }
        }
        // These steps run after the combo widgets are cached above, so the combo refresh can use
        // them.
        this.GetResultTimeFromCfg();
        this.InitSectionData();
        this.InitEnergyData();
        this.UpdateComboShow();
        // The flag is raised first, then the note list is emptied so GetDynNote cannot return a
        // note created before this init.
        this.m_bIsInit = true;
        this.m_DynNoteList.Clear();
    }

    /// <summary>
    /// Takes the frame delta in seconds. The boss skill and sections wait for InitDynMode, while
    /// UpdateTouchBtn runs even before init.
    /// </summary>
    public void UpdateDynMode(float fDeltaTime)
    {
        if (this.m_bIsInit)
        {
            this.UpdateBossSkill();
            this.UpdateSection(fDeltaTime);
        }
        this.UpdateTouchBtn();
        
    }

    /// <summary>
    /// Each block fetches one effect-table row by id and stores the loaded asset's unique id in a
    /// field. A missing row leaves that field unchanged, which is zero if it was never loaded, and
    /// the Play methods skip an effect whose id is zero. mInitKey is set before any load.
    /// </summary>
    public void LoadCommonEffect()
    {
        EffectTools instance = EffectTools.Instance;
        // One variable is reused for every row id; it is cast to int for the lookup, while the
        // row's own M_wId is cast to EFFECT_ID for the load.
        uint effectID = 0;
        mInitKey = true;
        effectID = 5;
        EffectList effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Row 5 is the normal tap effect for Click and Slide notes on Normal1 and Combo50
            // surfaces.
            this.m_iTapEffectUniqueId1 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        effectID = 7;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Row 7 is the normal tap effect for Click and Slide notes on Normal0 and Bomb
            // surfaces.
            this.m_iTapEffectUniqueId2 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        //酒窝的初始化特效
        effectID = 2;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Row 2 is the normal tap effect for Click and Slide notes on the Combo100 surface.
            this.m_iTapEffectUniqueId3 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        //酒窝的长按动画
        effectID = 4;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Row 4 is the normal effect for consecutive-hit notes on Normal0, Normal1, Combo50
            // and Combo100.
            this.m_iTapEffectUniqueId4 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        effectID = 20;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            this.m_iTapEffectUniqueId5 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        effectID = 22;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Row 22 is the normal Heart-surface effect for click, slide, consecutive-hit and
            // press notes alike.
            this.m_iTapEffectUniqueId6 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        //按住节奏的动画
        effectID = 6;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Row 6 is the normal effect for press notes on the four plain surfaces.
            this.m_iHoldEffectUniqueId = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        //新人引导的特效
        effectID = 631;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            this.m_iNewPlayerEffectUniqueId = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        //心动的点击动画
        effectID = 15;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Rows 15 to 18 are the MasterPerfect counterparts of rows 5, 7, 2 and 4, in that
            // order.
            this.m_iTapMasPerEffUniqueId1 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        effectID = 16;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            this.m_iTapMasPerEffUniqueId2 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        effectID = 17;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            this.m_iTapMasPerEffUniqueId3 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        effectID = 18;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            this.m_iTapMasPerEffUniqueId4 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        //心动的长按动画
        effectID = 19;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Row 19 is the MasterPerfect effect for press notes on plain surfaces.
            this.m_iTapMasPerEffUniqueId5 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        effectID = 21;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Row 21 is the Burst-surface effect; PlayTouchBtnEffect uses it for every judgement,
            // not only MasterPerfect.
            this.m_iTapMasPerEffUniqueId6 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        effectID = 23;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Row 23 is the MasterPerfect Heart-surface effect.
            this.m_iTapMasPerEffUniqueId7 = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        //两种模式都有的
        effectID = 3053;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Used only by PlayTouchBombEffect.
            this.m_iTabBombEffectUniqueId = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        effectID = 24;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            // Used only by PlayCameraEffectAndSound.
            this.m_iTapFlashLightEffectUniqueId = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
        effectID = 25;
        effectList = DataLoader.GetInstance().GetEffectList((int)effectID);
        if (effectList != null)
        {
            this.m_iPerfectComboPlayerEffectUniqueId = instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, true);
        }
    }

    public void ClearCommonEffectUniqueId()
    {
        
    }

    /// <summary>
    /// The checks run in this order. Low-performance devices skip the effect unless the mode is
    /// photo or show. A hidden stage with HIDE_ATHLETICSEFF set also skips it, as does a null note.
    /// The judgement must lie strictly between Miss and Max, by the enum's declared order. An
    /// effect id is then chosen from the input type and the note surface, the effect is spawned,
    /// and the gas and energy effects follow.
    /// </summary>
    private void PlayTouchBtnEffect(DynamicLogicMain.BaseNote Note, EInputResult eType)
    {
        // Photo and show modes bypass the low-performance check, so their hit effects play on any
        // device.
        bool bPhotoPromote = MusicDanceMain.IsPhotoMode(this.m_MusicDemoMain.DanceMode) || MusicDanceMain.IsTShowMode(m_MusicDemoMain.DanceMode);
        if (!bPhotoPromote)
        {
            if (Performance.Instance.IsLowPerformance())
            {
                return;
            }
        }
        if (this.m_MusicDemoMain != null && this.m_MusicDemoMain.HideType >= EHideType.HideStage && CommonHeader.HIDE_ATHLETICSEFF)
        {
            return;
        }
        if (Note == null)
        {
            return;
        }
        if (eType <= EInputResult.EInputResult_Miss || eType >= EInputResult.EInputResult_Max)
        {
            return;
        }

        // Only MasterPerfect selects the MasPer ids; every other passing judgement uses the normal
        // tap ids.
        bool bMaxScore = eType == EInputResult.EInputResult_MasterPerfect;
        int usableEffectId = 0;
        // Example: a Click note on Combo100 judged MasterPerfect gets m_iTapMasPerEffUniqueId3,
        // and the same note with any other passing judgement gets m_iTapEffectUniqueId3.
        switch (Note.eType)
        {
            case EActiveInputType.EAIT_Click:
            case EActiveInputType.EAIT_Slide:
                switch (Note.eSurface)
                {
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Normal0:
                        usableEffectId = (bMaxScore ? this.m_iTapMasPerEffUniqueId2 : this.m_iTapEffectUniqueId2);
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Normal1:
                        usableEffectId = (bMaxScore ? this.m_iTapMasPerEffUniqueId1 : this.m_iTapEffectUniqueId1);
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Combo50:
                        usableEffectId = (bMaxScore ? this.m_iTapMasPerEffUniqueId1 : this.m_iTapEffectUniqueId1);
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Combo100:
                        if (bMaxScore)
                        {
                            usableEffectId = this.m_iTapMasPerEffUniqueId3;
                        }
                        else
                        {
                            usableEffectId = this.m_iTapEffectUniqueId3;
                        }
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Burst:
                        usableEffectId = (this.m_iTapMasPerEffUniqueId6);
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Heart:
                        usableEffectId = (bMaxScore ? this.m_iTapMasPerEffUniqueId7 : this.m_iTapEffectUniqueId6);
                        break;
                    // Bomb always uses the Normal0 normal tap effect, even on MasterPerfect.
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Bomb:
                        usableEffectId = this.m_iTapEffectUniqueId2;
                        break;
                    default:
                        break;
                }
                break;
            case EActiveInputType.EAIT_ConsecutiveHits:
                // The four plain surfaces share one id pair here. There is no Bomb case, so a bomb
                // surface keeps id 0.
                switch (Note.eSurface)
                {
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Normal0:
                        usableEffectId = (bMaxScore ? this.m_iTapMasPerEffUniqueId4 : this.m_iTapEffectUniqueId4);
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Normal1:
                        usableEffectId = (bMaxScore ? this.m_iTapMasPerEffUniqueId4 : this.m_iTapEffectUniqueId4);
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Combo50:
                        usableEffectId = (bMaxScore ? this.m_iTapMasPerEffUniqueId4 : this.m_iTapEffectUniqueId4);
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Combo100:
                        usableEffectId = (bMaxScore ? this.m_iTapMasPerEffUniqueId4 : this.m_iTapEffectUniqueId4);
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Burst:
                        usableEffectId = (this.m_iTapMasPerEffUniqueId6);
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Heart:
                        usableEffectId = (bMaxScore ? this.m_iTapMasPerEffUniqueId7 : this.m_iTapEffectUniqueId6);
                        break;
                    default:
                        break;
                }
                break;
            case EActiveInputType.EAIT_Press:
                // Bomb has no case here either, so it falls through to id 0.
                switch (Note.eSurface)
                {
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Normal0:
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Normal1:
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Combo50:
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Combo100:
                        usableEffectId = (bMaxScore ? this.m_iTapMasPerEffUniqueId5 : this.m_iHoldEffectUniqueId);
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Burst:
                        usableEffectId = (this.m_iTapMasPerEffUniqueId6);
                        break;
                    case DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE.Heart:
                        usableEffectId = (bMaxScore ? this.m_iTapMasPerEffUniqueId7 : this.m_iTapEffectUniqueId6);
                        break;
                    default:
                        break;
                }
                break;
            // DJ notes choose no effect and reach the zero-id branch below, so they get only the
            // gas and energy effects.
            case EActiveInputType.EAIT_DJ:
                break;
            // Other input types return without the gas or energy effects.
            default:
                return;
        }
        // Zero means either no case matched or the chosen effect was never loaded; the gas and
        // energy effects still run.
        if (usableEffectId == 0)
        {
            PlayAddGasEff(Note);
            PlayEnergyEff(Note);
            return;
        }
        // The effect is placed at the note button's local position, or at the origin when the note
        // has no object, and is destroyed after 0.5 seconds.
        GameObject gameObject = EffectTools.Instance.CreateEffectObject(usableEffectId, true);
        if (null != gameObject)
        {
            gameObject.transform.parent = this.MusicUIParticleRoot.transform;
            gameObject.transform.localPosition = ((null != Note.Obj) ? Note.Obj.transform.localPosition : Vector3.zero);
            gameObject.transform.localScale = Vector3.one;
            UnityEngine.Object.Destroy(gameObject, 0.5f);
        }
        this.PlayAddGasEff(Note);
        this.PlayEnergyEff(Note);
    }

    /// <summary>
    /// Uses the same gates as PlayTouchBtnEffect, but checks the note first and ignores the
    /// judgement. It spawns only the bomb effect, which lasts 1 second, and does not trigger the
    /// gas or energy effects.
    /// </summary>
    private void PlayTouchBombEffect(DynamicLogicMain.BaseNote Note)
    {
        if (Note == null)
        {
            return;
        }
        if (!MusicDanceMain.IsPhotoMode(this.m_MusicDemoMain.DanceMode) && !MusicDanceMain.IsTShowMode(m_MusicDemoMain.DanceMode))
        {
            if (Performance.Instance.IsLowPerformance())
            {
                return;
            }
        }
        if (this.m_MusicDemoMain != null && this.m_MusicDemoMain.HideType >= EHideType.HideStage && CommonHeader.HIDE_ATHLETICSEFF)
        {
            return;
        }
        if (this.m_iTabBombEffectUniqueId == 0)
        {
            return;
        }
        GameObject gameObject = EffectTools.Instance.CreateEffectObject(this.m_iTabBombEffectUniqueId, true);
        if (null != gameObject)
        {
            gameObject.transform.parent = this.MusicUIParticleRoot.transform;
            gameObject.transform.localPosition = ((null != Note.Obj) ? Note.Obj.transform.localPosition : Vector3.zero);
            gameObject.transform.localScale = Vector3.one;
            UnityEngine.Object.Destroy(gameObject, 1f);
        }
    }

    /// <summary>
    /// Unlike the tap effects, this runs only in photo or show mode, and a low-performance device
    /// skips it there too. The flash effect is optional. The camera sound plays whenever the gates
    /// pass, even if the flash id is zero.
    /// </summary>
    private void PlayCameraEffectAndSound(DynamicLogicMain.BaseNote Note, EInputResult eType)
    {
        if (Note == null)
        {
            return;
        }
        switch (eType)
        {
            // These three judgements do nothing; every other result, from Good upward, takes the
            // default branch.
            case EInputResult.EInputResult_Miss:
            case EInputResult.EInputResult_Max:
            case EInputResult.EInputResult_None:
                return;
            default:
                if (!MusicDanceMain.IsPhotoMode(this.m_MusicDemoMain.DanceMode) && !MusicDanceMain.IsTShowMode(this.m_MusicDemoMain.DanceMode))
                {
                    return;
                }
                if (Performance.Instance.IsLowPerformance())
                {
                    return;
                }
                if (this.m_MusicDemoMain != null && this.m_MusicDemoMain.HideType >= EHideType.HideStage && CommonHeader.HIDE_ATHLETICSEFF)
                {
                    return;
                }
                if (this.m_iTapFlashLightEffectUniqueId != 0)
                {
                    GameObject gameObject = EffectTools.Instance.CreateEffectObject(this.m_iTapFlashLightEffectUniqueId, true);
                    if (null != gameObject)
                    {
                        gameObject.transform.parent = this.MusicUIParticleRoot.transform;
                        gameObject.transform.localPosition = ((null != Note.Obj) ? Note.Obj.transform.localPosition : Vector3.zero);
                        gameObject.transform.localScale = Vector3.one;
                        UnityEngine.Object.Destroy(gameObject, 1f);
                    }
                }
                SoundTools.PlaySound(SOUND_ID.SOUND_ID_TOUCH_NODE_CAMERA_001, 1f, false, null);
                return;
        }
    }

    /// <summary>
    /// Needs the note's object and the public heart group UI. Each play uses up one of
    /// PlayGasFlyTimes: with a count of 2, the next two qualifying notes fly gas and the third is
    /// skipped.
    /// </summary>
    private void PlayAddGasEff(DynamicLogicMain.BaseNote Note)
    {
        if (Note == null || null == Note.Obj || m_DynamicUI.AthleticsPublicUI == null || null == m_DynamicUI.AthleticsPublicUI.LoversHeartGroup)
        {
            return;
        }
        if (this.m_MusicDemoMain.PlayGasFlyTimes < 1)
        {
            return;
        }
        this.m_MusicDemoMain.PlayGasFlyTimes--;
        // The note's local position and 0.3f are passed on to the main dance object, which plays
        // the effect itself.
        this.m_MusicDemoMain.PlayAddGasFlyEff(Note.Obj.transform.localPosition, 0.3f);
    }

    public void PlayEnergyEff(DynamicLogicMain.BaseNote Note)
    {
    }

    /// <summary>
    /// Miss plays the miss sound, and None stays silent. Any other result plays a sound chosen by
    /// input type, with no finer check on the judgement.
    /// </summary>
    public void PlayTouchSound(DynamicLogicMain.BaseNote Note, EInputResult eType)
    {
        if (Note == null)
        {
            return;
        }
        if (eType == EInputResult.EInputResult_Miss)
        {
            SoundTools.PlaySound(SOUND_ID.SOUND_ID_DYN_MISS, 1f, false, null);
            return;
        }
        if (eType == EInputResult.EInputResult_None) {
            return;
        }
        SOUND_ID sound_ID = SOUND_ID.SOUND_ID_NONE;
        switch (Note.eType)
        {
            case EActiveInputType.EAIT_Click:
            case EActiveInputType.EAIT_ConsecutiveHits:
                // A burst note swaps the click sound for the lovers-mode sound; slide notes do the
                // same below, while press notes ignore the burst flag.
                if (Note.bBurst)
                {
                    sound_ID = SOUND_ID.SOUND_ID_LOVERSMODE_014;
                }
                else
                {
                    sound_ID = SOUND_ID.SOUND_ID_DYN_CLICK;
                }

                break;
            case EActiveInputType.EAIT_Press:
                sound_ID = SOUND_ID.SOUND_ID_DYN_HOLDBOOM;
                break;
            case EActiveInputType.EAIT_Slide:
                if (Note.bBurst)
                {
                    sound_ID = SOUND_ID.SOUND_ID_LOVERSMODE_014;
                }
                else
                {
                    sound_ID = SOUND_ID.SOUND_ID_DYN_SLIDER;
                }

                break;
            case EActiveInputType.EAIT_DJ:
                sound_ID = SOUND_ID.SOUND_ID_DYN_DJ_1;
                break;
            // Unknown input types stay silent.
            default:
                return;
        }
        if (sound_ID == SOUND_ID.SOUND_ID_NONE)
        {
            return;
        }
        SoundTools.PlaySound(sound_ID, 1f, false, null);
    }

    /// <summary>
    /// Returns the single instance created when the type is initialized, so every caller shares the
    /// same note list, ids and timers.
    /// </summary>
    public static DynamicLogicMain Instance
    {
        get
        {
            return DynamicLogicMain.g_DynLogicMain;
        }
    }

    public DynInputData GetInputData
    {
        get
        {
            return this.m_DynData;
        }
    }
    /// <summary>
    /// Set at the start of LoadCommonEffect, before any effect row is read.
    /// </summary>
    public bool mInitKey = false;
     
    private MusicDanceMain m_MusicDemoMain;

    private DynamicUI m_DynamicUI;

    private GameObject MusicUIParticleRoot;

    private GameObject MusicPlayUIRoot;

    private ClientDataLoader m_ClientLoader;

    private ScoreOption m_ScoreData;

    private DynInputData m_DynData;

    private int m_iNoteMaxCount;

    /// <summary>
    /// Created with the object, emptied by InitDynMode and scanned by GetDynNote.
    /// </summary>
    private BetterList<DynamicLogicMain.BaseNote> m_DynNoteList = new BetterList<DynamicLogicMain.BaseNote>();

    private int m_NoteIndex;

    private int m_iNoteIndexOfTotal;

    private float m_fDynBtnFlyDurationTime;

    private float m_fDynBtnActiveScaleTime;

    private float m_fDynBtnActiveCenterTime;

    private float m_fActiveScaleEndTime;

    private float m_fActiveCenterEndTime;

    private float m_fActiveOutAlphaEndTime;

    private DynamicLogicMain.DYN_NORMALNOTE_SURFACETYPE m_eNormalNoteSurface;

    private DynamicLogicMain.DYN_HOLDNOTE_SURFACETYPE m_eHoldNoteSurface;

    private DynamicLogicMain.DYN_CONSECUTIVEHITS_SURFACETYPE m_eConNoteSurface;

    private short m_iEnergyValue;

    private short m_iEnergyComboMax;

    private short m_iEnergyEruptNumMax;

    private bool m_bEnergyErupt;

    private GameObject ComboLabelUsed;

    private TweenScale ComboLabelScale;

    private UILabel ComboLabelScript;

    private GameObject ComboSpriteUsed;

    private TweenScale ComboSpriteScale;

    private bool m_bIsInit;

    private ActiveSectionInfo m_CurSectionData;

    private float m_fSendDanceInfoTime;

    /// <summary>
    /// Both send intervals are read in InitDynMode with a default of 0.5.
    /// </summary>
    private float SEND_DANCEINFO_TICKTIME;

    private float SEND_DANCEINFO_TICKTIME_TOUR;

    private float m_fEndTime;

    private float m_fNoteOffsetZ;

    private float m_fTouchMasPerTime;

    private float m_fTouchPerTime;

    private float m_fTouchGreatTime;

    private float m_fTouchGoodTime;

    private int m_CfgMasPerTime;

    private int m_CfgPerTime;

    private int m_CfgGreatTime;

    private int m_CfgGoodTime;

    private float m_CfgBossSkillWarmingTime;

    private float m_fRandomSongStartTime;

    private float m_fRandomSongChangeStartTime;

    private float m_fRandomSongRound1ChangeTime;

    private float m_fRandomSongRound2ChangeTime;

    private int m_iRandomSongIndex;

    private bool m_bRandomSongDec;

    private int m_iRandomSelectIndex;

    private bool m_bSelected;

    private ESectionType m_eLastCameraSectionType;

    /// <summary>
    /// These effect ids stay zero until LoadCommonEffect fills them, and zero means the effect is
    /// skipped.
    /// </summary>
    private int m_iTapEffectUniqueId1;

    private int m_iTapEffectUniqueId2;

    private int m_iTapEffectUniqueId3;

    private int m_iTapEffectUniqueId4;

    private int m_iTapEffectUniqueId5;

    private int m_iTapEffectUniqueId6;

    private int m_iHoldEffectUniqueId;

    private int m_iNewPlayerEffectUniqueId;

    /// <summary>
    /// Read from the config key dynnewplayerefftime in InitDynMode.
    /// </summary>
    private float NEWPLAYER_EFF_DURTIME;

    private int m_iTapMasPerEffUniqueId1;

    private int m_iTapMasPerEffUniqueId2;

    private int m_iTapMasPerEffUniqueId3;

    private int m_iTapMasPerEffUniqueId4;

    private int m_iTapMasPerEffUniqueId5;

    private int m_iTapMasPerEffUniqueId6;

    private int m_iTapMasPerEffUniqueId7;

    private int m_iTabBombEffectUniqueId;

    private int m_iTapFlashLightEffectUniqueId;

    private int m_iPerfectComboPlayerEffectUniqueId;

    private int CurBossSkillIndex;

    private int m_ConsecutiveHisCountMax;

    private int m_MaxSliderOffsetAngle;

    private float m_MaxSliderDistance;

    private int m_SliderColliderOffset;

    /// <summary>
    /// Created once during type initialization and exposed through Instance.
    /// </summary>
    private static readonly DynamicLogicMain g_DynLogicMain = new DynamicLogicMain();


    private int mIndex = 0;

    // The live note whose button object is obj, or null.
    public DynamicLogicMain.BaseNote GetDynNote(GameObject obj)
    {
        if (null == obj || null == m_DynNoteList)
        {
            return null;
        }
        // A linear scan up to size, which counts the live entries; null entries are skipped and
        // the first match is returned.
        for (int i = 0; i < m_DynNoteList.size; i++)
        {
            DynamicLogicMain.BaseNote note = m_DynNoteList[i];
            if (null != note && note.Obj == obj)
            {
                return note;
            }
        }
        return null;
    }

    // Seconds from a note's offset to the moment it is hit: in photo and show modes the offset is the
    // start of the flight (CreateTouchBtn), elsewhere the note arrives on its offset.
    public float DynamicTimeOffset()
    {
        // Before InitDynMode has cached the main dance object, there is no offset.
        if (null == m_MusicDemoMain)
        {
            return 0f;
        }
        EDanceMode eModel = m_MusicDemoMain.DanceMode;
        if (MusicDanceMain.IsPhotoMode(eModel) || MusicDanceMain.IsTShowMode(eModel))
        {
            // Example: a flight of 1.0 s, a scale of 0.2 s and a centering of 0.3 s give 1.5 s
            // between the offset and the hit.
            return m_fDynBtnFlyDurationTime + m_fDynBtnActiveScaleTime + m_fDynBtnActiveCenterTime;
        }
        return 0f;
    }
}
