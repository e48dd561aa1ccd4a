/*
 * Runs the traditional key-sequence rhythm mode through one shared instance that holds the song
 * chart (sections and timed input points), the note segments sent by the server, and judge areas
 * taken from the difficulty config. SetMusicData loads the chart and builds a list of timing
 * windows, one per input point, and Recv_TraInputs stores one byte array per note segment.
 * UpdateTraditionMode runs every frame: it starts input points, moves through windows and
 * sections, and turns the front segment into queues of KeyNoteInfo at the right moment. Presses go
 * through OnPress and PressKey, which match the queue head and then judge the segment's closing
 * beat key by the scanning line's distance from the judge point, updating combo, score and effects
 * on MusicDanceMain and TrdtMainUI. SetMusicData must run before InitTrdtMode and the update loop,
 * because it assigns m_DynamicUI, m_ClientDataLoader and m_MusicDemoMain, which almost everything
 * else dereferences.
 */
using UnityEngine;
using System;
using Thrift.Protocol;
using System.Collections.Generic;
using System.Xml.Serialization;
using IxbeLix;

public partial class TraditionMode
{
    /// <summary>
    /// Single shared instance, so per-song state carries over from one song to the next unless
    /// ResetData is called.
    /// </summary>
    private static readonly TraditionMode gInstance = new TraditionMode();

    public static TraditionMode Instance
    {
        get
        {
            return gInstance;
        }
    }

    /// <summary>
    /// Combo tiers returned by GetComboLev from the configured thresholds; GetComboLev never
    /// returns EComboLev_Max.
    /// </summary>
    public enum EComboLev
    {
        EComboLev_1,
        EComboLev_2,
        EComboLev_3,
        EComboLev_4,
        EComboLev_Max,
    }

    public enum ENotesType
    {
        Normal,
        Last,
        Combo100,
        Gray,
        Effect,
        LastGray,
        LastEffect,
        Erupt, 
        Heart ,
        HeartGray ,
        Burst ,
        BurstGray ,
        Fever ,
        BombGray,  
        Max, 
    }

    /// <summary>
    /// Set for each received segment in Recv_TraInputs: Two when the server supplies keyInputType,
    /// Four otherwise. PressBeatNote accepts different closing keys in each mode.
    /// </summary>
    public enum ETrdtKeyMode
    {
        ETrdtKeyMode_Two,
        ETrdtKeyMode_Four,
        ETrdtKeyMode_Max,
    }

    /// <summary>
    /// Note bytes are cast straight to these values, and the int value indexes m_bKeyState and the
    /// Tra2InputBase score list, so the order must not change. With this order EKeyType_Blank is 5,
    /// the closing key Recv_TraInputs appends when the server gives no key type, and EKeyType_Max
    /// doubles as the "no key" result.
    /// </summary>
    public enum EKeyValue
    {
        EKeyType_LeftAndRight,
        EKeyType_Left,
        EKeyType_Right,
        EKeyType_Up,
        EKeyType_Down,
        EKeyType_Blank,
        EKeyType_Max,
    }

    /// <summary>
    /// Create is set by ResetData and ProcessInput when an input point starts; Show is set by
    /// CreateNotes once it has built the queues.
    /// </summary>
    public enum ETrdtNoteStatus
    {
        ETrdtNoteStatus_Create,
        ETrdtNoteStatus_Show,
        ETrdtNoteStatus_Max,
    }

    public partial class KeyNoteInfo //for traditional mode
    {
        /// <summary>
        /// One note of a segment. CreateNotes puts the same instance into both m_queNote and
        /// m_queNoteBackup, so the two queues share their note objects.
        /// </summary>
        public EKeyValue eKeyValue  ;
	    public bool    bHeart       ;
	    /// <summary>
	    /// Set while a lovers-mode burst is active; OnPerfect, OnGood and OnGreat skip the gas fly
	    /// effect for such notes.
	    /// </summary>
	    public bool    bBurst       ;
        /// <summary>
        /// Marks a trap note chosen through BossManager; PressKey treats pressing the trap's own
        /// key as a failure and skips the trap on any other key.
        /// </summary>
        public bool    bBomb        ;
	    /// <summary>
	    /// Set on every note of a segment created while fever was playing.
	    /// </summary>
	    public bool    bFeverNote   ;
        /// <summary>
        /// Marks notes whose index InverseKeyMode picked; the judging code in this class does not
        /// read it.
        /// </summary>
        public bool    bInverseKey  ;

        public KeyNoteInfo(EKeyValue eKeyValue, bool bHeart, bool bBurst, bool bBomb, bool bFeverNote, bool bInverseKey)
        {
            this.eKeyValue = eKeyValue;
            this.bHeart = bHeart;
            this.bBurst = bBurst;
            this.bBomb = bBomb;
            this.bFeverNote = bFeverNote;
            this.bInverseKey = bInverseKey;
        }
    }

    /// <summary>
    /// Same object as GetTrdInputData; stays null until SetMusicData finds a chart.
    /// </summary>
    public TrdInputData TrdtData
    {
        get { return m_TrdtData; }
    }


    /// <summary>
    /// One byte array per server segment, in message order; CreateNotes consumes the front entry
    /// each time it builds a queue, and Recv_TraInputs replaces the whole list.
    /// </summary>
    List<byte[]>            m_LstNoteData = new List<byte[]>();     //all notes

    /// <summary>
    /// Notes still to be pressed in the current segment; the head is the key expected next and the
    /// last entry is the closing beat key.
    /// </summary>
    Queue<KeyNoteInfo> m_queNote = new Queue<KeyNoteInfo>();
	/// <summary>
	/// Full copy of the current segment, used to redraw and refill m_queNote after a wrong key, to
	/// count notes for scoring and energy, and, together with m_queNote, to tell whether a segment
	/// is still pending.
	/// </summary>
	Queue<KeyNoteInfo> m_queNoteBackup = new Queue<KeyNoteInfo>();

    public TrdInputData GetTrdInputData
    {
        get
        {
            return m_TrdtData;
        }
    }

    /// <summary>
    /// Written by Recv_TraInputs for every non-null segment, so the last one received decides the
    /// mode.
    /// </summary>
    ETrdtKeyMode            m_eTrdtKeyMode      ;

	/// <summary>
	/// Pressed state per EKeyValue, written by OnPress on both press and release.
	/// </summary>
	bool[]      m_bKeyState = new bool[(int)EKeyValue.EKeyType_Max];           //The key state

	TrdInputData		m_TrdtData			;

    ETrdtNoteStatus		m_eTrdtNoteStatus   ;

    DynamicUI m_DynamicUI;
    ClientDataLoader m_ClientDataLoader;

    /// <summary>
    /// Counts segments turned into notes over the whole song; MusicDanceMain uses it to decide
    /// whether the segment is a lovers-mode burst.
    /// </summary>
    int                 m_nInputIndexOfTotal ;
    /// <summary>
    /// Index of the next input point in the current section's vInput; ProcessInput advances it once
    /// the music passes that point, and SectionEnd resets it to 0.
    /// </summary>
    int					m_nInputIndex       ;
    /// <summary>
    /// Position of the next note in the displayed row, passed to TouchNote; reset to 0 whenever
    /// notes are created or reset.
    /// </summary>
    int                 m_nNoteIndex        ;
    MusicDanceMain      m_MusicDemoMain     ;

    public ETrdtKeyMode KeyMode
    {
        get { return m_eTrdtKeyMode; }
    }

    public bool IsTwoKeyMode()
    {
        return m_eTrdtKeyMode == ETrdtKeyMode.ETrdtKeyMode_Two;
    }

    public bool IsFourKeyMode()
    {
        return m_eTrdtKeyMode == ETrdtKeyMode.ETrdtKeyMode_Four;
    }

    bool        m_bMoveHeartBeat    ;

	/// <summary>
	/// Seconds since the current timing window opened; UpdataInputNewTimerShaft resets it and
	/// UpdateHeartBeat divides it by FrameTime to place the scanning line.
	/// </summary>
	float		m_fCurrBeatTime     ;       //运行时间
	/// <summary>
	/// Set by ProcessInput to 7/8 of the frame length and compared with m_fCurrBeatTime in
	/// IsCanSetNotesWhenPressBeatNote.
	/// </summary>
	float		m_fBeatJudgeTime    ;       //节拍判定时间

    /// <summary>
    /// Distances from the judge point, in the same units as ScanLinePosX, that earn each result;
    /// InitTrdtMode builds them cumulatively, so each outer band contains the inner ones.
    /// </summary>
    float       m_fTouchGoodArea          ;
    float       m_fTouchMasterPerfectArea ;
    float       m_fTouchPerfectArea       ;
    float       m_fTouchGreatArea         ;

    /// <summary>
    /// Seconds before a boss skill's chart time at which UpdateTrdBossSkill fires it.
    /// </summary>
    float       m_CfgBossSkillWarmingTime ;

    float       m_fRandomSongStartTime        ;
    float       m_fRandomSongChangeStartTime  ;
    float       m_fRandomSongRound1ChangeTime ;
    float       m_fRandomSongRound2ChangeTime ;
    int         m_iRandomSongIndex            ;
    bool        m_bRandomSongDec              ;
    int         m_iRandomSelectIndex          ;
    bool        m_bSelected                   ;

    short       m_iEnergyValue       ;
    short       m_iEnergyComboMax    ;
    short       m_iEnergyEruptNum    ;
    short       m_iEnergyEruptNumMax ;
    bool        m_bEnergyErupt       ;

    float       m_fBeatLength8 ;
    float       m_fBeatLength4 ;

    /// <summary>
    /// Once a miss has been shown in an input point, further misses in that point skip the shake
    /// and miss word; ProcessInput clears it when the next point starts.
    /// </summary>
    bool        m_bNotShowNextMiss ;

    /// <summary>
    /// Returns false whenever the chart, its section list or the current section is missing or the
    /// index is out of range, so it can be asked before data has loaded.
    /// </summary>
    public bool IsInputSection()
    {
        if (m_TrdtData == null)
        {
            return false;
        }

        if(null == m_TrdtData.vSection)
        {
            return false;
        }
        
        if (m_MusicDemoMain.SectionIndex < 0 || m_MusicDemoMain.SectionIndex >= m_TrdtData.vSection.Length)
        {
            return false;
        }
            
        if(null == m_TrdtData.vSection[m_MusicDemoMain.SectionIndex])
        {
            return false;
        }

        return m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].eType == ESectionType.ESectionType_Input;
    }

    /// <summary>
    /// Same guards as IsInputSection, testing for a ShowTime section.
    /// </summary>
    public bool IsShowTimeSection()
    {
        if (m_TrdtData == null)
            return false;
        if (m_TrdtData.vSection == null)
            return false;
        if (m_MusicDemoMain.SectionIndex < 0 )
            return false;
        if (m_MusicDemoMain.SectionIndex >= m_TrdtData.vSection.Length)
            return false;
        if (m_TrdtData.vSection[m_MusicDemoMain.SectionIndex] == null)
            return false;

        return m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].eType == ESectionType.ESectionType_ShowTime;
    }

    /// <summary>
    /// Same guards again, testing for a Rest section.
    /// </summary>
    public bool IsRestSection()
    {
        if (m_TrdtData == null)
            return false;
        if (m_TrdtData.vSection == null)
            return false;
        if (m_MusicDemoMain.SectionIndex < 0)
            return false;
        if (m_MusicDemoMain.SectionIndex >= m_TrdtData.vSection.Length)
            return false;
        if (m_TrdtData.vSection[m_MusicDemoMain.SectionIndex] == null)
            return false;

        return m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].eType == ESectionType.ESectionType_Rest;

    }

    public int PerfectComboPlayerEffectUniqueId
    {
        get { return miPerfectComboPlayerEffectUniqueId; }
    }

    int miPerfectComboPlayerEffectUniqueId = 0;

    public Queue<KeyNoteInfo> QueNoteBackup
    {
        get { return m_queNoteBackup; }
    }

    public bool EnergyErupt
    {
        get { return m_bEnergyErupt; }
    }

    int mCurrLevel;//当前难度


    /// <summary>
    /// Handles returned by EffectTools.LoadAsset in LoadCommonEffect; 0 means not loaded, and the
    /// key, beat-clear, flash and combo effect paths skip an effect whose handle is 0.
    /// </summary>
    int  miMissEffectUniqueId               = 0;
    int  miGoodEffectUniqueId               = 0;
    int  miGreateEffectUniqueId             = 0;
    int  miPerfectEffectUniqueId            = 0;
    int  miMasterPerfectEffectUniqueId      = 0;
    int  miTapFlashLightEffectUniqueId      = 0;
    int  miPerfectComboUIEffectUniqueId     = 0;
    int  miBeatClearEffectUniqueId          = 0;

    //新特效播放逻辑
    int  miKeyboradUpEffectUniqueId         = 0;  
    int  miKeyboradDownEffectUniqueId       = 0;  
    int  miKeyboradLeftEffectUniqueId       = 0;  
    int  miKeyboradRightEffectUniqueId      = 0;  
    int  miKeyboradBlankEffectUniqueId      = 0;  

   

    /// <summary>
    /// Flags and the current timing window shared by the per-frame update, ProcessInput and the
    /// press handlers; UpdataInputNewTimerShaft and UpdateInputEndState set and consume most of
    /// them.
    /// </summary>
    TrdCurrentNoteState m_CurNoteState = new TrdCurrentNoteState();

    /// <summary>
    /// Makes ChangeEnd run its teardown only once per song.
    /// </summary>
    bool m_bIsEnd = false;

    /// <summary>
    /// One timing window per input point, in chart order; m_CurNoteState.NewTimerShaftIndex walks
    /// through it as music time passes.
    /// </summary>
    List<TrdNewInputTimerShaftData> ListNewTimerShatf = new List<TrdNewInputTimerShaftData>();

    /// <summary>
    /// Index into vBossSkill of the next skill to fire.
    /// </summary>
    int CurBossSkillIndex = 0;



    /// <summary>
    /// Clears per-song progress: key states, indexes, timers, both queues, the end flag, the shared
    /// note state and the boss skill index. It leaves m_LstNoteData, the timing list and the key
    /// mode alone; Recv_TraInputs and SetMusicData rebuild those.
    /// </summary>
    public void ResetData()
    {
        for (int i = 0; i < (int)EKeyValue.EKeyType_Max; i++)
        {
            m_bKeyState[i] = false;
        }

        m_eTrdtNoteStatus = ETrdtNoteStatus.ETrdtNoteStatus_Create;
        m_nInputIndex   = 0;
        m_nInputIndexOfTotal = 0;

        m_nNoteIndex    = 0;

        m_bMoveHeartBeat = false;

        m_fCurrBeatTime = 0;
        m_fBeatJudgeTime = 0;

        m_queNote.Clear();
        m_queNoteBackup.Clear();

        m_bIsEnd = false;
    
        
        m_CurNoteState.ClearAllState();
        CurBossSkillIndex = 0;
        

    }

    /// <summary>
    /// Needs SetMusicData first, since it reads m_DynamicUI and m_MusicDemoMain. The config radii
    /// are in ten-thousandths of JudgeLength and are summed, so radii of 1000, 1000, 2000 and 2000
    /// with a JudgeLength of 100 give MasterPerfect, Perfect, Great and Good areas of 10, 20, 40
    /// and 60. Without a difficulty entry the areas keep their previous values. It always returns
    /// true.
    /// </summary>
    public bool InitTrdtMode()
    {
        float fLength;

        Difficulty DifficultyResult = GetResultTimeFromCfg();
        if (DifficultyResult != null)
        {
            fLength = DifficultyResult.TRAExactPerfectRadius / 10000f;
            m_fTouchMasterPerfectArea = m_DynamicUI.TrdtMainUI.JudgeLength * fLength;

            fLength += DifficultyResult.TRAPerfectRadius / 10000f;
            m_fTouchPerfectArea = m_DynamicUI.TrdtMainUI.JudgeLength * fLength;

            fLength += DifficultyResult.TRAGreatRadius / 10000f;
            m_fTouchGreatArea = m_DynamicUI.TrdtMainUI.JudgeLength * fLength;

            fLength += DifficultyResult.TRAGoodRadius / 10000f;
            m_fTouchGoodArea = m_DynamicUI.TrdtMainUI.JudgeLength * fLength;
        }

        // The config value is in milliseconds; dividing by 1000 gives seconds, the unit of music
        // time.
        m_CfgBossSkillWarmingTime = DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.SkillWarningTime / 1000f;

        m_fBeatLength4 = DataLoader.GetInstance().GetDefaultIniFloat("trad", "beat4", 0.792f);

        m_fBeatLength8 = DataLoader.GetInstance().GetDefaultIniFloat("trad", "beat8", 0.792f);

        // Opens input for the round; MusicEnd closes it again.
        m_MusicDemoMain.m_bCanInput = true;

        m_MusicDemoMain.Player.ControlPlayer.EnableHeadWord();

        string szSongName = m_ClientDataLoader.GetMusicName(m_MusicDemoMain.SongId);

        InitEnergyData();
        
        return true;
    }

    /// <summary>
    /// Loads each shared effect by its fixed effect-list id and keeps the returned handle. An id
    /// with no effect-list entry leaves its handle as it was, so older handles survive unless
    /// ClearCommonEffectUniqueId ran first.
    /// </summary>
    public void LoadCommonEffect()
    {
        int nSkillID = 0;
        EffectList skillEffect = null;

        nSkillID = 101;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if (skillEffect != null)
        {
            miMissEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }

        nSkillID = 102;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if (skillEffect != null)
        {
            miGoodEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }

        nSkillID = 103;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if (skillEffect != null)
        {
            miGreateEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }

        nSkillID = 104;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if (skillEffect != null)
        {
            miPerfectEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }

        nSkillID = 105;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if (skillEffect != null)
        {
            miMasterPerfectEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }

        nSkillID = 106;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if (skillEffect != null)
        {
            miPerfectComboUIEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }
       
        nSkillID = 107;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if (skillEffect != null)
        {
            miPerfectComboPlayerEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }

        nSkillID = 108;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if (skillEffect != null)
        {
            miTapFlashLightEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }

        nSkillID = 109;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if(skillEffect != null)
        {
            miKeyboradUpEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }

        nSkillID = 110;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if(skillEffect != null)
        {
            miKeyboradDownEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }	 

        nSkillID = 111;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if(skillEffect != null)
        {
            miKeyboradLeftEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }

        nSkillID = 112;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if(skillEffect != null)
        {
            miKeyboradRightEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }

        nSkillID = 113;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if(skillEffect != null)
        {
            miKeyboradBlankEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }

        nSkillID = 114;
        skillEffect = DataLoader.GetInstance().GetEffectList(nSkillID);
        if (skillEffect != null)
        {
            miBeatClearEffectUniqueId = EffectTools.Instance.LoadAsset(skillEffect.M_szPKGName, (EFFECT_ID)skillEffect.M_wId, skillEffect.M_szName, true);
        }
    }

    /// <summary>
    /// Sets every handle to 0, so paths that check handles skip those effects until
    /// LoadCommonEffect runs again.
    /// </summary>
    public void ClearCommonEffectUniqueId()
	{
		miMissEffectUniqueId = 0;
		miGoodEffectUniqueId = 0;
		miGreateEffectUniqueId = 0;
		miPerfectEffectUniqueId = 0;
		miMasterPerfectEffectUniqueId = 0;
		miTapFlashLightEffectUniqueId = 0;
		miPerfectComboUIEffectUniqueId = 0;
		miPerfectComboPlayerEffectUniqueId = 0;
		miBeatClearEffectUniqueId = 0;

		miKeyboradUpEffectUniqueId = 0;
		miKeyboradDownEffectUniqueId = 0;
		miKeyboradLeftEffectUniqueId = 0;
		miKeyboradRightEffectUniqueId = 0;
		miKeyboradBlankEffectUniqueId = 0;
	}

    public void StartTrd()
    {
    }

    /// <summary>
    /// Caches the singletons the mode uses, then loads the chart for the song, level and mode; with
    /// no chart it returns false and builds no timing windows.
    /// </summary>
    public bool SetMusicData(int nMusicID, int iMusicLevel, EDanceMode eMode)
    {
        m_DynamicUI = DynamicUI.GetInstance();
        m_ClientDataLoader = GlobalScriptInstanceMgr.Instance._DataLoader;
        m_MusicDemoMain = MusicDanceMain.GetInstance();
        m_TrdtData = m_ClientDataLoader.GetTrdInputData(nMusicID, (EMusicLevel)iMusicLevel, eMode);
        if (m_TrdtData == null)
            return false;
        if (m_TrdtData.vSection.Length > m_MusicDemoMain.SectionIndex)
        {
            // 60 divided by BPM gives seconds per beat, e.g. 1 s at 60 BPM. The current section is
            // used while the index is in range, otherwise the first section.
            m_MusicDemoMain.BeatTime = 60 / m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].nBPM;
        }
        else
        {
            m_MusicDemoMain.BeatTime = 60 / m_TrdtData.vSection[0].nBPM;
        }

        // Photo mode starts with an empty timing list, and PhotoModeShowNextSection appends each
        // input section when it is reached; other modes build windows for the whole chart here.
        if (eMode == EDanceMode.DANCE_MODE_PHOTO_TRADITIONAL)
        {
            SetNewInputTimerShaftPhotoMode();
        }
        else
        {
            SetNewInputTimerShaft();
        }

        MusicDanceMain.GetInstance().InitCountDownEffectTime();
        
        return true;
    }

	/// <summary>
	/// Per-frame UI refresh plus scanning line placement; game state itself moves forward in
	/// UpdateTraditionMode.
	/// </summary>
	public void Update() 
    {
        if (m_DynamicUI != null && m_DynamicUI.TrdtMainUI != null)
        {
            m_DynamicUI.TrdtMainUI.Update();
        }

        UpdateHeartBeat();

        return;
    }

    /// <summary>
    /// Missing data counts as ended, so UpdateTraditionMode stops at once.
    /// </summary>
    bool IsMusicEnd()
    {
        if (m_TrdtData == null)
            return true;
        if (m_TrdtData.vSection == null)
            return true;
        if (m_MusicDemoMain.SectionIndex >= m_TrdtData.vSection.Length)
            return true;
        return false;
    }

    /// <summary>
    /// Returns the live section object, so callers such as PhotoModeShowNextSection change the
    /// chart itself through it.
    /// </summary>
    public TradeSectionInfo GetSectionInfo(int iSectionIndex)
    {
        if (m_TrdtData == null)
            return null;
        if (m_TrdtData.vSection == null)
            return null;
        if (iSectionIndex >= m_TrdtData.vSection.Length)
            return null;

        return m_TrdtData.vSection[iSectionIndex];
    }

    /// <summary>
    /// Retimes the chart on the fly in photo mode. The current section ends now, photo-action and
    /// empty-wait placeholders that follow are collapsed to end 1 ms later, and the next real
    /// section is rebuilt to start from now. It returns that section's stop time in seconds, or 0
    /// when there is no next section or a following photo action has an end time of 0.
    /// </summary>
    public float PhotoModeShowNextSection()
    {
        if (m_TrdtData == null)
            return 0;
        if (m_TrdtData.vSection == null)
            return 0;

        int iIndex = m_MusicDemoMain.SectionIndex;
        //拍照模式的所有曲谱中的停顿时间都换成游戏中的拍照时间
        int iTime = (int)(m_MusicDemoMain.SpecialMuiscTime * 1000);
        int iNextStopTime = 0;
        int iNextIndex = iIndex+1;
        TradeSectionInfo nextInfo = GetSectionInfo(iNextIndex);
        if (nextInfo == null)
            return 0;
        //调整“空等待”和“拍照”段时间
        if (nextInfo.eType == ESectionType.ESectionType_PhotoAction)
        {
            // An end time of 0 stops the retiming, while 1 marks a placeholder that is collapsed
            // together with an empty wait right after it.
            if (nextInfo.nEndTime == 0)
                return 0;
            if (nextInfo.nEndTime == 1)
            {
                nextInfo.nEndTime = iTime + 1;
                iNextIndex++;
                nextInfo = GetSectionInfo(iNextIndex);
                if (nextInfo != null && nextInfo.eType == ESectionType.ESectionType_EmptyWait)
                {
                    iNextIndex++;
                    nextInfo.nEndTime = iTime + 1;
                }

            }
        }
        // The section being left ends at the current time, so IsSectionEnd and UpdateInputEndState
        // can move past it.
        TradeSectionInfo NowInfo = GetSectionInfo(iIndex);
        if (NowInfo != null)
            NowInfo.nEndTime = iTime;
        TradeSectionInfo info = GetSectionInfo(iNextIndex);
        if (info == null)
            return 0;

        switch(info.eType)
        {
            case ESectionType.ESectionType_Input:
            {
                int nBeatPerCount = PhotoModeLogic.GetInstance().GetDefaultBPC();
                int iPhaseBeats = 1;
                int iAlignTime = 0;

                // The start is pushed to the next whole frame: at 60 BPM and 4 beats per count a
                // frame is 4000 ms, so a time of 5000 ms gets 3000 added and becomes 8000. Each
                // input point's offset is then shifted by that start, which changes the chart data
                // in place.
                if (info.vInput != null && info.vInput.Length > 0)
                {
                    // Frame length in milliseconds using the default beats per count; Mathf.Max
                    // keeps a BPM below 1 from making it huge or dividing by zero.
                    int iFrameTime = (int)(60000f / Mathf.Max(1f, info.nBPM) * nBeatPerCount);
                    int iRemainTime = iTime % iFrameTime;
                    iAlignTime = (iRemainTime != 0) ? iFrameTime - iRemainTime : 0;
                    iTime += iAlignTime;

                    for (int i = 0; i < info.vInput.Length; i++)
                    {
                        TradeInputPoint point = info.vInput[i];
                        point.nOffset += iTime;
                        // After the loop this holds the number of input points, used as the number
                        // of frames in the section.
                        iPhaseBeats = (i + 1);
                    }
                }

                float BeatTime = 60 / info.nBPM;
                // One frame per input point: with a 1 s beat, 4 beats per count and 3 points the
                // section is 12000 ms, so it ends at 8000 + 12000 = 20000 ms and the stop time is
                // 12000 + 3000 = 15000 ms.
                int iSectionLength = ((int)(nBeatPerCount * BeatTime * 1000)) * iPhaseBeats;
                iNextStopTime = iSectionLength + iAlignTime;

                info.nEndTime = iTime + iSectionLength;

                break;
            }

            case ESectionType.ESectionType_PhotoAction:
            {
                // A photo action reached directly gets a 1 ms length and no stop time.
                info.nEndTime = iTime + 1;
                break;
            }

            case ESectionType.ESectionType_Photo:
                {
                    iNextStopTime = PhotoModeLogic.GetInstance().GetPhotoStopTime();
                    info.nEndTime = iTime + iNextStopTime;
                    break;
                }

            case ESectionType.ESectionType_ShowTime:
                {
                    // Stop time and section length come from PhotoModeLogic separately here.
                    iNextStopTime = PhotoModeLogic.GetInstance().GetShowTimeStopTime();
                    info.nEndTime = iTime + PhotoModeLogic.GetInstance().GetShowTimeTime();
                    break;
                }

            default:
                {

                    break;
                }
        }


        if (info.eType == ESectionType.ESectionType_Input)
        {
            // Appends timing windows for the realigned section; passing false keeps the windows
            // already in the list.
            SetNewInputTimerShaftPhotoMode(false, iNextIndex);
        }

        // Milliseconds to seconds.
        return iNextStopTime * 0.001f;
    }

    /// <summary>
    /// Switches to the end-wait state, blocks input, parks the scanning line at the start and stops
    /// it; if the main object or the UI is missing it does nothing.
    /// </summary>
    public void MusicEnd()
    {
        if (m_MusicDemoMain == null)
            return;
        if (m_DynamicUI == null)
            return;
        if (m_DynamicUI.TrdtMainUI == null)
            return;
        m_MusicDemoMain.SetAthleticsState(EAthleticsState.END_STATE_WAIT);
		m_MusicDemoMain.m_bCanInput = false;
        m_DynamicUI.TrdtMainUI.ScanningLineValue(0);
        m_DynamicUI.TrdtMainUI.MoveInputUI(false , 0);
        SetMoveScanningLine(false);
    }

    /// <summary>
    /// Falls back to 4 beats when no chart is loaded.
    /// </summary>
    public int GetPhaseBeats()
    {
        if (m_TrdtData == null)
            return 4;

        return m_TrdtData.GetPhaseBeats();
    }

    /// <summary>
    /// Relies on bChangeSection, which UpdateInputEndState sets earlier in the same frame, so a
    /// section ends only after its end time has passed and the current window allows a change.
    /// Missing data or an index past the end also counts as ended.
    /// </summary>
    bool IsSectionEnd()
    {
        float fCurTime;

        if(m_MusicDemoMain == null)
        {
            return true;
        }

        if(m_TrdtData == null)
        {
            return true;
        }

        if(null == m_TrdtData.vSection)
        {
            return true;
        }
        
        if(m_MusicDemoMain.SectionIndex >= m_TrdtData.vSection.Length)
        {
            return true;
        }

        fCurTime = m_MusicDemoMain.SpecialMuiscTime;

        // A music time of about zero once past section 1 is taken as the end of the section.
        if (fCurTime <= 0.0001f && m_MusicDemoMain.SectionIndex > 1)
        {
            return true;
        }

        if (fCurTime > m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].nEndTime * 0.001f && m_CurNoteState.bChangeSection)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Moves to the next section. Moving into a non-input section first counts any unfinished
    /// segment as a miss and clears the queues and scanning UI; moving into an input section keeps
    /// them so play continues. MusicDanceMain.InitSection learns the new type either way, but
    /// nothing more happens once the index runs past the last section.
    /// </summary>
    void SectionEnd()
    {
        m_MusicDemoMain.SectionIndex += 1;

        m_nInputIndex = 0;

        if(null == m_TrdtData)
        {
            return;
        }

        if(null == m_TrdtData.vSection)
        {
            return;
        }

        if (m_MusicDemoMain.SectionIndex < m_TrdtData.vSection.Length)
        {
            ESectionType eType = m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].eType;
            if (eType != ESectionType.ESectionType_Input)
            {
                ProcessChangeSection();
                ResetScaningUI();
            }

            m_MusicDemoMain.InitSection(m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].eType);
        }
    }

    /// <summary>
    /// True only in the last section, when it has input points and the music is past the end of the
    /// final timing window.
    /// </summary>
    bool IsChangeEnd()
    {
        if(m_TrdtData == null)
            return false;
        if (m_TrdtData.vSection == null)
            return false;
        if (m_MusicDemoMain.SectionIndex >= m_TrdtData.vSection.Length)
            return false ;
        if (m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].vInput == null)
            return false ;

        if (m_MusicDemoMain.SectionIndex == m_TrdtData.vSection.Length - 1)
        {
            if (ListNewTimerShatf != null && m_MusicDemoMain.SpecialMuiscTime > ListNewTimerShatf[ListNewTimerShatf.Count - 1].EndTime)
            {
                return true;
            }
        }

        return false;
    } 

    /// <summary>
    /// One-time teardown after the last input section: pending notes are dropped, the end screen is
    /// shown and the displayed notes are destroyed.
    /// </summary>
    void ChangeEnd()
    {
        if (!m_bIsEnd)
        {
            m_queNoteBackup.Clear();
            m_queNote.Clear();

            m_bIsEnd = true;
            m_DynamicUI.TrdtMainUI.ShowGameEnd();
            // Every child of both roots is destroyed, including effects still playing.
            foreach (Transform trans in m_MusicDemoMain.MusicParticleRoot.transform)
            {
                GameObject.Destroy(trans.gameObject);
            }

            foreach (Transform trans in m_MusicDemoMain.MusicUIRoot.transform)
            {
                GameObject.Destroy(trans.gameObject);
            }
            m_DynamicUI.TrdtMainUI.DestoryNotes();
        }        
    }

    /// <summary>
    /// Called each frame during an input section. It refreshes BeatTime and FrameTime from the
    /// current input point, waits until the music passes that point's offset, and then starts the
    /// point: the beat scanning line runs, leftover UI children are destroyed, and a segment is
    /// created if bFirstInput is set or nothing is pending. m_nInputIndex then moves on, so each
    /// point starts once.
    /// </summary>
    void ProcessInput()
    {
        int   nBeatPerCount;
        float fBeatTime;

        if (null == m_ClientDataLoader)
        {
            return;
        }

        if (DataLoader.GetInstance().GetScoreOption() == null)
        {
            return;
        }

        if (m_MusicDemoMain.SectionIndex < 0 || m_MusicDemoMain.SectionIndex >= m_TrdtData.vSection.Length)
        {
            return;
        }

        if (m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].vInput == null)
        {
            return;
        }

        if (m_nInputIndex >= m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].vInput.Length)
        {
            return;
        }

        nBeatPerCount = m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].vInput[m_nInputIndex].nBPC;
        fBeatTime = m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].vInput[m_nInputIndex].nOffset * 0.001f;

        // FrameTime is the length of one input point: at 60 BPM and 4 beats per count, BeatTime is
        // 1 s and FrameTime 4 s.
        m_MusicDemoMain.BeatTime = 60 / m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].nBPM;
        m_MusicDemoMain.FrameTime = nBeatPerCount * m_MusicDemoMain.BeatTime;

        if (m_MusicDemoMain.SpecialMuiscTime <= fBeatTime)
        {
            return;
        }

        m_eTrdtNoteStatus = ETrdtNoteStatus.ETrdtNoteStatus_Create;
        // Cut-off at 7/8 of the frame, 3.5 s for a 4 s frame.
        m_fBeatJudgeTime = m_MusicDemoMain.FrameTime * 0.875f;

        m_DynamicUI.TrdtMainUI.BeatScanningLint(true, m_MusicDemoMain.BeatTime, m_TrdtData.GetPhaseBeats(), 0); 
        foreach (Transform trans in m_MusicDemoMain.MusicUIRoot.transform)
        {
            GameObject.Destroy(trans.gameObject);
        }
        // A new input point may show its first miss again.
        m_bNotShowNextMiss= false;

        if (m_CurNoteState.bFirstInput)
        {
            m_CurNoteState.bFirstInput = false;
            // bUpdateOnEditTime tells UpdataInputNewTimerShaft that a segment was already built,
            // so opening the window does not count a miss or build another.
            m_CurNoteState.bUpdateOnEditTime = true;
            CreateNotes();
        }
        else if (m_queNoteBackup.Count == 0 && m_queNote.Count == 0)
        {
            m_CurNoteState.bUpdateOnEditTime = true;
            CreateNotes();
        }

        // The finish-move display replaces the level label on the last input point before a rest
        // or show-time section and on the first point after one; every other point shows the level
        // label.
        if (m_nInputIndex + 1 == m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].vInput.Length
            && (m_TrdtData.IsRestSection(m_MusicDemoMain.SectionIndex + 1) || m_TrdtData.IsShowTimeSection(m_MusicDemoMain.SectionIndex + 1)))
        {
            m_DynamicUI.TrdtMainUI.ShowFinishMove = true;
            m_DynamicUI.TrdtMainUI.ShowLevelLabel = false;
        }
        else if (m_nInputIndex == 0
            && (m_TrdtData.IsRestSection(m_MusicDemoMain.SectionIndex - 1) || m_TrdtData.IsShowTimeSection(m_MusicDemoMain.SectionIndex - 1)))
        {
            m_DynamicUI.TrdtMainUI.ShowFinishMove = true;
            m_DynamicUI.TrdtMainUI.ShowLevelLabel = false;
        }
        else
        {
            m_DynamicUI.TrdtMainUI.ShowFinishMove = false;
            m_DynamicUI.TrdtMainUI.ShowLevelLabel = true;
        }

        m_nInputIndex ++;
    }

    /// <summary>
    /// While a segment is pending, its later miss is counted without showing the miss word or
    /// shake.
    /// </summary>
    public void ProcessRemainInput()
    {
        if (m_queNoteBackup.Count > 0 && m_queNote.Count > 0)
        {
            m_bNotShowNextMiss = true;
        }
    }

    /// <summary>
    /// Stops and resets the scanning line, hides the slider thumb and removes the displayed notes.
    /// </summary>
    public void ResetScaningUI()
    {
        SetMoveScanningLine(false);
        m_DynamicUI.TrdtMainUI.EnableSThumb(false);
        m_DynamicUI.TrdtMainUI.DestoryNotes();
        m_DynamicUI.TrdtMainUI.ResetScanningLine();
    }

    /// <summary>
    /// Per-frame driver, and its order matters: boss skills, then the start of an input point, then
    /// the window update, then UpdateInputEndState sets bChangeSection for IsSectionEnd in the same
    /// frame. m_fCurrBeatTime is advanced after the window update, so a window that just opened
    /// already shows one frame's delta. Observers skip ProcessInput and so never start input points
    /// themselves.
    /// </summary>
    public void UpdateTraditionMode(float fDeltaTime)
    {
        if (m_TrdtData == null)
        {
            return;
        }

        if (m_TrdtData.vSection == null || m_MusicDemoMain.SectionIndex >= m_TrdtData.vSection.Length)
        {
            return;
        }

        UpdateTrdBossSkill();

        if (m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].eType == ESectionType.ESectionType_Input && !MatchRoom.Instance.IsSelfObserver())
        {
            ProcessInput();
        }

        UpdataInputNewTimerShaft();
        UpdateInputEndState();

        m_fCurrBeatTime += fDeltaTime;

        if (IsSectionEnd())
        {
            SectionEnd();
        }

        if (IsMusicEnd())
        {
            MusicEnd();
            return;
        }

        // A section change above may have moved the index past the end.
        if (m_DynamicUI == null || m_DynamicUI.TrdtMainUI == null || m_MusicDemoMain.SectionIndex >= m_TrdtData.vSection.Length)
        {
            return;
        }

        if (IsChangeEnd())
        {
            ChangeEnd();
        }
    }

    /// <summary>
    /// A segment with notes left in both queues counts as a single miss; the queues are cleared in
    /// every case.
    /// </summary>
    private void ProcessChangeSection()
    {
        if (m_queNoteBackup.Count > 0 && m_queNote.Count > 0)
        {
            OnMiss(!m_bNotShowNextMiss);
        }

        m_queNote.Clear();
        m_queNoteBackup.Clear();
    }

    /// <summary>
    /// Skips every section whose end time is already behind the music: with ends at 5000, 12000 and
    /// 30000 ms and a music time of 13 s, the index goes from 0 to 2. It stops at vSection.Length
    /// when all have ended.
    /// </summary>
    public void SetSectionIndex()
    {
        if (m_MusicDemoMain == null)
        {
            return;
        }

        if (m_TrdtData == null || m_TrdtData.vSection == null)
        {
            return;
        }

        while (m_MusicDemoMain.SectionIndex < m_TrdtData.vSection.Length
            && m_MusicDemoMain.SpecialMuiscTime > m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].nEndTime * 0.001f)
        {
            m_MusicDemoMain.SectionIndex += 1;
        }
    }

    /// <summary>
    /// Places the scanning line at the elapsed share of the frame: 2 s into a 4 s frame gives 0.5.
    /// The value is not clamped, so it grows past 1 after the frame ends.
    /// </summary>
    public void UpdateHeartBeat()
    {
        if (!IsMoveScanningLine())
        {
            return;
        }

        float fValue = m_fCurrBeatTime / m_MusicDemoMain.FrameTime;
        m_DynamicUI.TrdtMainUI.ScanningLineValue(fValue);
    }

    private void SetMoveScanningLine(bool bMove)
    {
        m_bMoveHeartBeat = bMove;
    }

    private bool IsMoveScanningLine()
    {
        return m_bMoveHeartBeat;
    }

    //获取当前小节的难度
    int GetNowSectionLevel()
    {
        // Level of the input point at m_nInputIndex; ProcessInput calls CreateNotes before
        // advancing that index, so there it is the point being started. Any missing data gives 0.
        if (m_TrdtData == null)
            return 0;
        if (m_TrdtData.vSection == null)
            return 0;
        if (m_MusicDemoMain == null)
            return 0;
        if (0 > m_MusicDemoMain.SectionIndex)
            return 0;
        if (m_MusicDemoMain.SectionIndex >= m_TrdtData.vSection.Length)
            return 0;
        if (m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].vInput == null)
            return 0;

        if (m_nInputIndex >= m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].vInput.Length)
            return 0;
        return m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].vInput[m_nInputIndex].nLevel;
    }
    //获取BPM
    public float GetNowBPM()
    {
        // Gives 0.5 when no chart or no sections are loaded; past the last section it falls back
        // to the first section's BPM.
        if (m_TrdtData == null)
            return (0.5f);

        if (m_TrdtData.vSection == null)
            return (0.5f);

        if (m_MusicDemoMain.SectionIndex < m_TrdtData.vSection.Length)
            return m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].nBPM;

        if (0 >= m_TrdtData.vSection.Length)
            return (0.5f);

        return m_TrdtData.vSection[0].nBPM;

    }


    //获取当前小节的拍数
    public int GetNowPhaseBeats()
    {
        if (m_TrdtData == null)
            return 4;
        return m_TrdtData.GetPhaseBeats();
    }


    /// <summary>
    /// Turns the front segment of m_LstNoteData into fresh queues: old notes are cleared, each byte
    /// becomes a KeyNoteInfo placed in both queues, the segment is removed and the row is drawn.
    /// Bytes at or above EKeyType_Max are skipped. With no segment left the queues stay empty,
    /// though the status still becomes Show. Each call consumes one segment.
    /// </summary>
    private void CreateNotes()
    {
        int     i            ;
        int     nLen ;
        bool    bLastTrapNote;
        bool    bTrapNote;

        EKeyValue eKeyValue;
        EKeyValue eNextKeyValue;
        bool      bInverseKey;

        m_MusicDemoMain.Send_SyncDanceInfo();

        mCurrLevel = GetNowSectionLevel();

        m_DynamicUI.TrdtMainUI.DestoryNotes();

        // Unfinished notes of the previous segment are dropped without a miss here;
        // UpdataInputNewTimerShaft counts that miss itself before calling.
        m_queNote.Clear();
        m_queNoteBackup.Clear();

        m_eTrdtNoteStatus = ETrdtNoteStatus.ETrdtNoteStatus_Show;

        if (null == m_LstNoteData || m_LstNoteData.Count <= 0)
        {
            return;
        }

        if (null == m_LstNoteData[0])
        {
            return;
        }

        BossManager bossManager = BossManager.GetInstance();
        bLastTrapNote = false;
        // Trap and fever states are read once per segment.
        bool bBomb = bossManager.IsPlaying_TRAP_BOMB();
        bool hasFever = bossManager.IsPlaying_FEVER();
        // Inverse positions are drawn over every byte but the last, which is the closing beat key
        // appended by Recv_TraInputs.
        List<int> index = InverseKeyMode.GetInstance().CreateInverseKeyIndex(m_LstNoteData[0].Length - 1);

        m_nNoteIndex = 0;

        for (i = 0, nLen = m_LstNoteData[0].Length; i < nLen; ++i)
        {
            eKeyValue = (EKeyValue)m_LstNoteData[0][i];
            if (eKeyValue >= EKeyValue.EKeyType_Max)
            {
                continue;
            }

            // The burst check uses the running segment count, so it gives the same answer for
            // every note of one segment.
            m_MusicDemoMain.BurstTime = m_MusicDemoMain.IsLoversModeBurstNode(m_nInputIndexOfTotal);
            if (m_MusicDemoMain.BurstTime)
            {
                m_MusicDemoMain.PlayBurstEff();
            }
            else
            {
                m_MusicDemoMain.DelBurstEff();
            }

            bTrapNote = false;
            // A trap is never placed on the last note or right after another trap. It takes the
            // direction opposite the next note, e.g. Down before an Up; when the next key is not a
            // direction the key stays as it was. The new key is written back into the segment
            // bytes.
            if (bBomb && (!bLastTrapNote) && i < nLen - 1)
            {
                bTrapNote = bossManager.IsNoteToTrap();
                if (bTrapNote)
                {
                    eNextKeyValue = (EKeyValue)m_LstNoteData[0][i + 1];
                    if (eNextKeyValue == EKeyValue.EKeyType_Up)
                    {
                        eKeyValue = EKeyValue.EKeyType_Down;
                    }
                    else if (eNextKeyValue == EKeyValue.EKeyType_Down)
                    {
                        eKeyValue = EKeyValue.EKeyType_Up;
                    }
                    else if (eNextKeyValue == EKeyValue.EKeyType_Left)
                    {
                        eKeyValue = EKeyValue.EKeyType_Right;
                    }
                    else if (eNextKeyValue == EKeyValue.EKeyType_Right)
                    {
                        eKeyValue = EKeyValue.EKeyType_Left;
                    }

                    m_LstNoteData[0][i] = (byte)(int)eKeyValue;
                }
            }

            bInverseKey = false;
            if (InverseKeyMode.GetInstance().IsInverseKeyMode())
            {
                for (int j = 0; j < index.Count; j++)
                {
                    if (i == index[j])
                    {
                        bInverseKey = true;
                    }
                }
            }

            bLastTrapNote = bTrapNote;
            KeyNoteInfo keyNoteInfo = new KeyNoteInfo(eKeyValue, m_MusicDemoMain.IsLoversModeHeartNode(), m_MusicDemoMain.BurstTime, bTrapNote, hasFever, bInverseKey);
            m_queNoteBackup.Enqueue(keyNoteInfo);

            m_queNote.Enqueue(keyNoteInfo);  
        }

        // The segment is consumed even when all of its bytes were skipped.
        m_LstNoteData.RemoveAt(0);

        // The UI gets the backup queue as an array, so the drawn row keeps every note while
        // m_queNote shrinks.
        m_DynamicUI.TrdtMainUI.ShowNodes(m_queNoteBackup.ToArray() , mCurrLevel, m_MusicDemoMain.PerfectCombo);

        m_nInputIndexOfTotal++;
    }

    /// <summary>
    /// After a wrong key the whole segment is redrawn and the player starts again from its first
    /// note; the backup queue itself is unchanged.
    /// </summary>
    private void ResetNotes()
    {
        m_DynamicUI.TrdtMainUI.DestoryNotes();

        m_DynamicUI.TrdtMainUI.ShowNodes(m_queNoteBackup.ToArray(), mCurrLevel, m_MusicDemoMain.PerfectCombo);

        m_nNoteIndex = 0;
        m_queNote.Clear();
        foreach (KeyNoteInfo info in m_queNoteBackup)
        {
            m_queNote.Enqueue(info);
        }
    }

	/// <summary>
	/// Key expected next, or EKeyType_Max when no note is pending.
	/// </summary>
	public EKeyValue GetInputKeyValue()
	{
        if(null == m_queNote)
        {
            return EKeyValue.EKeyType_Max;
        }

        if (m_queNote.Count > 0)
        {
            KeyNoteInfo note = m_queNote.Peek();

            if (note != null)
            {
                return note.eKeyValue;
            }
			else
			{
				return EKeyValue.EKeyType_Max;
			}
        }
        else
        {
            return EKeyValue.EKeyType_Max;
        }
	}

	/// <summary>
	/// nBtnType must be below EKeyType_Max because it indexes m_bKeyState. A release only updates
	/// the state; a press goes on to PressKey.
	/// </summary>
	public void OnPress(bool bPress, int nBtnType )
    {
        m_bKeyState[nBtnType] = bPress;

        if (!bPress)
        {
            return;
        }

        PressKey((EKeyValue)nBtnType);
    }
    
    /// <summary>
    /// Spawns press feedback for one key unless the hide type and HIDE_ATHLETICSEFF turn effects
    /// off. Blank spawns the beat-clear effect at the pre-beat note for 2 s plus a 1 s effect on
    /// the blank button; each direction spawns a 1 s effect on its own button. Keys without a case,
    /// such as LeftAndRight, show nothing, and a 0 handle or missing button skips that effect.
    /// </summary>
    private void ShowPressKeyEffect(EKeyValue eKeyValue)
    {
		if (m_MusicDemoMain == null || m_MusicDemoMain.MusicParticleRoot == null)
		{
			return;
		}
		      if(((int)m_MusicDemoMain.HideType >= (int)HIDE_CLIENT_RES_TYPE.HIDE_RES_TYPE_NO_EFF) && CommonHeader.HIDE_ATHLETICSEFF)
              { return;}      
        switch (eKeyValue)
        {
            case EKeyValue.EKeyType_Blank:
                {
                    GameObject objEffect = null;

                    if (miBeatClearEffectUniqueId != 0)
                    {
                        objEffect = EffectTools.Instance.CreateEffectObject(miBeatClearEffectUniqueId, true);
                        if (null != objEffect)
                        {
                            objEffect.transform.parent = m_MusicDemoMain.MusicParticleRoot.transform;
                            objEffect.transform.position = DynamicUI.GetInstance().TrdtMainUI.PrebeatNoteWorldPos;

                            objEffect.transform.localScale = Vector3.one;
                            UnityEngine.Object.Destroy(objEffect, 2f);
                        }
                    }

                    if (0 != miKeyboradBlankEffectUniqueId && null != DynamicUI.GetInstance().TrdtMainUI)
                    {
                        if (null != DynamicUI.GetInstance().TrdtMainUI.BlankButton)
                        {
							GameObject objEffect2 = EffectTools.Instance.CreateEffectObject(miKeyboradBlankEffectUniqueId, true);
                            if (null != objEffect2)
                            {
                                objEffect2.transform.parent = DynamicUI.GetInstance().TrdtMainUI.BlankButton.transform;

                                objEffect2.transform.localPosition = Vector3.zero;
                                objEffect2.transform.localScale = Vector3.one;

                                UnityEngine.Object.Destroy(objEffect2, 1f);
                            }
                        }
                    }
                }
                break;
            case EKeyValue.EKeyType_Up:
                {
                    if (miKeyboradUpEffectUniqueId == 0)
                    {
                        break;
                    }

                    if (DynamicUI.GetInstance().TrdtMainUI == null)
                    {
                        break;
                    }

                    if (null == DynamicUI.GetInstance().TrdtMainUI.UpButton)
                    {
                        break;
                    }

                    GameObject objEffect = EffectTools.Instance.CreateEffectObject(miKeyboradUpEffectUniqueId, true);
                    if (null == objEffect)
                    {
                        break;
                    }

                    objEffect.transform.parent = DynamicUI.GetInstance().TrdtMainUI.UpButton.transform;
                    objEffect.transform.localPosition = Vector3.zero;
                    objEffect.transform.localScale = Vector3.one;

                    UnityEngine.Object.Destroy(objEffect, 1f);
                }
                break;
            case EKeyValue.EKeyType_Down:
                {
                    if (miKeyboradDownEffectUniqueId != 0 && null != DynamicUI.GetInstance().TrdtMainUI && null != DynamicUI.GetInstance().TrdtMainUI.DownButton)
                    {
						GameObject objEffect = EffectTools.Instance.CreateEffectObject(miKeyboradDownEffectUniqueId, true);
                        if (null != objEffect)
                        {
                            objEffect.transform.parent = DynamicUI.GetInstance().TrdtMainUI.DownButton.transform;

                            objEffect.transform.localPosition = Vector3.zero;
                            objEffect.transform.localScale = Vector3.one;

                            UnityEngine.Object.Destroy(objEffect, 1f);
                        }
                    }
                }
                break;
            case EKeyValue.EKeyType_Left:
                {
                    if (miKeyboradLeftEffectUniqueId != 0 && null != DynamicUI.GetInstance().TrdtMainUI)
                    {
                        if (null != DynamicUI.GetInstance().TrdtMainUI.LeftButton)
                        {
							GameObject objEffect = EffectTools.Instance.CreateEffectObject(miKeyboradLeftEffectUniqueId, true);
                            if (null != objEffect)
                            {
                                objEffect.transform.parent = DynamicUI.GetInstance().TrdtMainUI.LeftButton.transform;

                                objEffect.transform.localPosition = Vector3.zero;
                                objEffect.transform.localScale = Vector3.one;

                                UnityEngine.Object.Destroy(objEffect, 1f);
                            }
                        }
                    }
                }
                break;
            case EKeyValue.EKeyType_Right:
                {
                    if (miKeyboradRightEffectUniqueId != 0)
                    {
                        if (null != DynamicUI.GetInstance().TrdtMainUI && null != DynamicUI.GetInstance().TrdtMainUI.RightButton)
                        {
							GameObject objEffect = EffectTools.Instance.CreateEffectObject(miKeyboradRightEffectUniqueId, true);
                            if (null != objEffect)
                            {
                                objEffect.transform.parent = DynamicUI.GetInstance().TrdtMainUI.RightButton.transform;

                                objEffect.transform.localPosition = Vector3.zero;
                                objEffect.transform.localScale = Vector3.one;

                                UnityEngine.Object.Destroy(objEffect, 1f);
                            }
                        }
                    }
                }
                break;

            default :
                {
                    return;
                }
        }
    }

    /// <summary>
    /// In photo and show modes a tap also spawns a 1 s flash at a random point of the UI root: for
    /// a 1280 by 720 root, x falls in -640..640 and y in -360..360.
    /// </summary>
    private void PlayPhotoModeCameraEffect()
    {
        GameObject objEffect = null;

        //拍照和秀舞中两个按钮可以射出炫光
        if (MusicDanceMain.IsPhotoMode(m_MusicDemoMain.DanceMode) || MusicDanceMain.IsTShowMode(m_MusicDemoMain.DanceMode))
        {
            if (0 != miTapFlashLightEffectUniqueId)
            {
				objEffect = EffectTools.Instance.CreateEffectObject(miTapFlashLightEffectUniqueId, true);
            }
        }
        if (null != objEffect)
        {
            objEffect.transform.parent = m_MusicDemoMain.MusicParticleRoot.transform;
            float height = GlobalScriptInstanceMgr.Instance._UIAutoAlignRoot.GetRootHeight();
            float width = GlobalScriptInstanceMgr.Instance._UIAutoAlignRoot.GetRootWidth();
            float maxx = (float)width / 2;
            float minx = -maxx;
            float maxy = (float)height / 2;
            float miny = -maxy;
            objEffect.transform.localPosition = new Vector3(UnityEngine.Random.Range(minx, maxx), UnityEngine.Random.Range(miny, maxy), 0);
            objEffect.transform.localScale = Vector3.one;
            UnityEngine.Object.Destroy(objEffect, 1f);
        }        
    }

	/// <summary>
	/// Matches a press against the queue head. With one note left, that note is the closing beat
	/// and PressBeatNote judges it by timing. With two left and a trap at the head, the trap is
	/// dropped and the last note judged. Otherwise a correct key advances, a trap's own key or a
	/// wrong key redraws the segment and breaks the combo without the miss word, and pressing the
	/// trap's key also reports it.
	/// </summary>
	public void PressKey(EKeyValue Type)
    {
        if (null == m_DynamicUI)
        {
            return;
        }

        if(null == m_DynamicUI.TrdtMainUI)
        {
            return;
        }

        if (Type == EKeyValue.EKeyType_Max || null == m_queNote)
        {
            return;
        }

        if (m_queNote.Count == 0)
        {
            return;
        }

		bool bBomb = false;

        KeyNoteInfo note = m_queNote.Peek();

        if (note == null)
        {
            return;
        }

        if (m_queNote.Count == 1)
        {
            if (PressBeatNote(Type, note) == false)
            {
                return;
            }
        }
        else if (m_queNote.Count == 2 && note.bBomb)            //服务器推送的炸弹没有及时去掉,而客户端已经产生下一个音符
        {
            m_queNote.Dequeue();
            note = m_queNote.Peek();
            if (PressBeatNote(Type, note) == false)
            {
                return;
            }
        }
        else
        {
            if (note.bBomb)          // trap
            {
                // Any key other than the trap's own key skips the trap and is then checked against
                // the note after it.
                if (note.eKeyValue != Type)
                {
                    m_nNoteIndex++;
                    m_queNote.Dequeue();

                    note = m_queNote.Peek();
                    if (note == null)
                    {
                        return;
                    }
                }
                else
                {
                    bBomb = true;
                }
            }

            // The button press is shown before the key is checked, so wrong keys animate too.
            m_DynamicUI.TrdtMainUI.PressInputButton(Type);

            if (note.eKeyValue == Type && false == bBomb)
            {
                //播放当前节拍音符
                m_MusicDemoMain.PlayBeatSound(17);

                m_DynamicUI.TrdtMainUI.TouchNote(m_nNoteIndex, note.eKeyValue, false);

                ShowPressKeyEffect(Type);
                PlayPhotoModeCameraEffect();
            }
            else
            {
                m_DynamicUI.TrdtMainUI.NodeMissAnim();

                ResetNotes();

                ComboBreak(false);

                if (bBomb)
                {
                    OnTouchBomb();
                }

                return;
            }
        }

        // Past this point the press succeeded; with one note left it was the closing beat.
        m_nNoteIndex++;

        // After a closing beat: if this is the last window of its section, the queues are cleared
        // and an early section change is requested. Otherwise, before the window's beat time the
        // queues are only cleared, and between beat and end time the next segment is built at
        // once, with bUpdateOnEditTime keeping the window opening from building another.
        if(1 == m_queNote.Count)
        {
            if(true == m_CurNoteState.bFirstInput)
            {
                m_queNote.Clear();
                m_queNoteBackup.Clear();
                m_CurNoteState.bAdvanceInterShowTime = true;
            }
            else
            {
                if (m_CurNoteState.curNewTimerShaftData != null)
                {
                    if (m_MusicDemoMain.SpecialMuiscTime < m_CurNoteState.curNewTimerShaftData.BeatTime && m_MusicDemoMain.SpecialMuiscTime > m_CurNoteState.curNewTimerShaftData.BeginTime)
                    {
                        m_queNote.Clear();
                        m_queNoteBackup.Clear();
                    }
                    else if (m_MusicDemoMain.SpecialMuiscTime > m_CurNoteState.curNewTimerShaftData.BeatTime && m_MusicDemoMain.SpecialMuiscTime < m_CurNoteState.curNewTimerShaftData.EndTime)
                    {
                        m_CurNoteState.bUpdateOnEditTime = true;
                        CreateNotes();
                    }
                }
            }
        }
        else
        {
            // A normal note is removed; a closing beat stays in the queue unless a branch above
            // cleared it.
            m_queNote.Dequeue();
        }

        // The button group shown follows the new head note.
        if(0 < m_queNote.Count)
        {
            note = m_queNote.Peek();
            m_DynamicUI.TrdtMainUI.ChangeAuditionButtonGroup(note.eKeyValue);
        }
	}

    /// <summary>
    /// Scores the whole segment at once. The judge weight comes from Tra2JudgePower (index 0 Good,
    /// 1 Great, 2 Perfect and MasterPerfect; Miss gets 0), the combo bonus from the highest-index
    /// Tra2PerfectComboPower range containing PerfectCombo. Each note gives base × weight/1000 ×
    /// (1000 + bonus)/1000, truncated: base 100, weight 1000 and bonus 200 give 120. MasterPerfect
    /// adds that times TRAExactPerfectBonus, truncated (0.5 adds 60), and this extra also goes into
    /// MasterPerfectScore.
    /// </summary>
    private int CalculateScore(EInputResult eInputRlt)
    {
        int nScore = 0;

        ScoreOption option = DataLoader.GetInstance().GetScoreOption();
        if (option == null) return nScore;

        int iRatio = 0;
        int ratio = 0;
        float coe = 0f;

        if (null != option.Tra2JudgePower)
        {
            switch(eInputRlt)
            {
                case EInputResult.EInputResult_Great:
                {
                    if(option.Tra2JudgePower.Count > 1)
                    {
                        ratio = option.Tra2JudgePower[1];
                    }
                    
                    break;
                }

                case EInputResult.EInputResult_Good:
                {
                    if(option.Tra2JudgePower.Count > 0)
                    {
                        ratio = option.Tra2JudgePower[0];
                    }

                    break;
                }

                case EInputResult.EInputResult_MasterPerfect:
                {
                    if(option.Tra2JudgePower.Count > 2)
                    {
                        ratio = option.Tra2JudgePower[2];
                    }

                    coe = (float)option.TRAExactPerfectBonus;
                    break;
                }

                case EInputResult.EInputResult_Perfect:
                {
                    if(option.Tra2JudgePower.Count > 2)
                    {
                        ratio = option.Tra2JudgePower[2];
                    }

                    break;
                }

                default :
                {
                    break;
                }
            }
        }

        if (null != option.Tra2PerfectComboPower)
        {
            int i;

            for (i = option.Tra2PerfectComboPower.Count - 1; i >= 0; i--)
            {
                if (option.Tra2PerfectComboPower[i] == null) continue;
                if (m_MusicDemoMain.PerfectCombo >= option.Tra2PerfectComboPower[i].RankMin && m_MusicDemoMain.PerfectCombo <= option.Tra2PerfectComboPower[i].RankMax)
                {
                    iRatio = option.Tra2PerfectComboPower[i].Value;

                    break;
                }
            }
        }

        if(null == m_queNoteBackup)
        {
            return nScore;
        }

        foreach (KeyNoteInfo info in m_queNoteBackup)
        {
            int iBaseScore = GetBtnBaseScore(info.eKeyValue);

            int iScore = (int)(iBaseScore * ratio * 0.001f * (1000 + iRatio) * 0.001f);
            int iMaterPerfect = (int)(iScore * coe);

            nScore += iScore + iMaterPerfect;

            m_MusicDemoMain.MasterPerfectScore += iMaterPerfect;
        }
        
        return nScore;
    }

    /// <summary>
    /// Judges the closing beat by the distance between scanning line and judge point. In two-key
    /// mode only LeftAndRight or Blank counts as a beat press and in four-key mode only Blank; any
    /// other key returns false before judging, so PressKey does nothing. The key pressed is not
    /// compared with the note's own key.
    /// </summary>
    private bool PressBeatNote(EKeyValue Type, KeyNoteInfo keyInfo)
    {
        bool bSucc = false;      //标识本次按键是成功的还是失败的

        EInputResult eInputRlt = EInputResult.EInputResult_Miss;   //标识本次按键的结果
        int nEffectId = 0;

        float fWorldScale = 1f;

        if (keyInfo == null)
        {
            return false;
        }

        if (IsTwoKeyMode())
        {
            if (Type != EKeyValue.EKeyType_LeftAndRight && Type != EKeyValue.EKeyType_Blank)
            {
                return false;
            }
        }
        else if (IsFourKeyMode())
        {
            if (Type != EKeyValue.EKeyType_Blank)
            {
                return false;
            }
        }
        else
        {
            return false;
        }

        bSucc = true;

        eInputRlt = GetTraditionInputState();
        nEffectId = 0;

        // Fever beats accept only Perfect or MasterPerfect; a Good or Great here turns into a
        // Miss.
        if (keyInfo.bFeverNote && EInputResult.EInputResult_Perfect != eInputRlt && EInputResult.EInputResult_MasterPerfect != eInputRlt)
        {
            eInputRlt = EInputResult.EInputResult_Miss;
        }

        switch (eInputRlt)
        {
            case EInputResult.EInputResult_Great:
            {
                nEffectId = miGreateEffectUniqueId;
                fWorldScale = 1f;

                m_DynamicUI.TrdtMainUI.TouchNote(m_nNoteIndex, keyInfo.eKeyValue, false);
                OnGreat(keyInfo);

                break;
            }

            case EInputResult.EInputResult_Perfect:
            {
                nEffectId = miPerfectEffectUniqueId;
                fWorldScale = 1f;

                m_DynamicUI.TrdtMainUI.TouchNote(m_nNoteIndex, keyInfo.eKeyValue, false);
                OnPerfect(keyInfo , false);

                break;
            }

            case EInputResult.EInputResult_MasterPerfect:
            {
                nEffectId = miMasterPerfectEffectUniqueId;
                fWorldScale = 1f;

                m_DynamicUI.TrdtMainUI.TouchNote(m_nNoteIndex, keyInfo.eKeyValue, false);
                OnPerfect(keyInfo, true);     

                break;
            }

            case EInputResult.EInputResult_Good:
            {
                nEffectId = miGoodEffectUniqueId;
                fWorldScale = 1f;

                m_DynamicUI.TrdtMainUI.TouchNote(m_nNoteIndex, keyInfo.eKeyValue, false);
                OnGood(keyInfo);

                break;
            }

            case EInputResult.EInputResult_Miss:
            {
                nEffectId = miMissEffectUniqueId;
                fWorldScale = 1f;

                OnMiss(!m_bNotShowNextMiss);
                // Further misses in this input point now stay silent.
                m_bNotShowNextMiss = true;

                ComboBreak (true);
                bSucc = false;
                break;
            }
        }

        // The third argument is ShowTraditionEffect's destroy delay, so each judge effect lasts 1
        // s.
        ShowTraditionEffect(nEffectId, m_DynamicUI.TrdtMainUI.JudgeEffectWorldPos, fWorldScale);

        if (bSucc)
        {
            // This runs after the On* handler above, so PerfectCombo already includes this hit
            // when CalculateScore picks its bonus.
            ShowPressKeyEffect(EKeyValue.EKeyType_Blank);

            AddCombo(Type);

            int nScore = CalculateScore(eInputRlt);
            UpdateEnergy((short)m_queNoteBackup.Count);

            // The computed score is added to the game total only in traditional lovers mode.
            if (MusicDanceMain.IsTraditionalLoversMode(m_MusicDemoMain.DanceMode))
            {
                m_MusicDemoMain.IncGameValue(nScore);
                m_MusicDemoMain.UpdateGameScore();
            }
        }

        // A failed beat inside the window: before beat time the segment is dropped, after it the
        // next segment is built. Both set bAdvanceInterShowTime, which UpdateInputEndState turns
        // into a section change once the music is between beat and end time.
        if (false == bSucc && m_CurNoteState.curNewTimerShaftData != null )
        {
            if (m_MusicDemoMain.SpecialMuiscTime < m_CurNoteState.curNewTimerShaftData.BeatTime && m_MusicDemoMain.SpecialMuiscTime > m_CurNoteState.curNewTimerShaftData.BeginTime)
            {
                m_queNote.Clear();
                m_queNoteBackup.Clear();
                m_CurNoteState.bAdvanceInterShowTime = true;
            }
            else if (m_MusicDemoMain.SpecialMuiscTime > m_CurNoteState.curNewTimerShaftData.BeatTime && m_MusicDemoMain.SpecialMuiscTime < m_CurNoteState.curNewTimerShaftData.EndTime)
            {
                m_CurNoteState.bUpdateOnEditTime = true;
                CreateNotes();
                m_CurNoteState.bAdvanceInterShowTime = true;
            }
        }

        return bSucc;
    }

    //炸弹按键音符
    public void OnTouchBomb()
    {
        // Tells the server the player stepped on a trap, then lets BossManager react locally.
        CSStepInTourTrap stepInTourTrap = new CSStepInTourTrap();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(stepInTourTrap);

        BossManager.GetInstance().OnSelfTouchBomb();
    }

    /// <summary>
    /// Tra2InputBase is indexed by the EKeyValue number; a missing option or an index outside the
    /// list gives 0.
    /// </summary>
    public int GetBtnBaseScore(EKeyValue eType)
    {
        int iScore = 0;
        ScoreOption option = DataLoader.GetInstance().GetScoreOption();
        if (option == null || null == option.Tra2InputBase)
        {
            return iScore;
        }

        int iType = (int)eType;

        if (iType < 0 )
        {
            return iScore;
        }

        if(iType >= option.Tra2InputBase.Count)
        {
            return iScore;
        }

        return option.Tra2InputBase[iType];
    }

    /// <summary>
    /// True while m_fCurrBeatTime is still below the 7/8-frame cut-off set by ProcessInput.
    /// </summary>
    private bool IsCanSetNotesWhenPressBeatNote()
    {
        if (m_fCurrBeatTime >= m_fBeatJudgeTime)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the innermost band that contains the gap between scanning line and judge point. With
    /// areas of 10, 20, 40 and 60, a gap of 15 is Perfect and 61 is Miss; a gap exactly on a
    /// boundary gets the better result.
    /// </summary>
    public EInputResult GetTraditionInputState()
    {
        float fLength = Mathf.Abs(m_DynamicUI.TrdtMainUI.ScanLinePosX - m_DynamicUI.TrdtMainUI.JudgePosX);
       
        if (fLength <= m_fTouchMasterPerfectArea)
        {
            return EInputResult.EInputResult_MasterPerfect;
        }
        else if(fLength <=  m_fTouchPerfectArea)
        {
            return EInputResult.EInputResult_Perfect;
        }
        else if (fLength <= m_fTouchGreatArea)
        {
            return EInputResult.EInputResult_Great;
        }
        else if (fLength <= m_fTouchGoodArea)
        {
            return EInputResult.EInputResult_Good;
        }
        else
        {
            return EInputResult.EInputResult_Miss;
        }
    }
    
	/// <summary>
	/// Checks thresholds from the highest tier down, using each tier's RankMax: with 10, 30, 50 and
	/// 100, a combo of 60 is tier 3 and a combo of 5 is tier 1. Counts below every threshold, and a
	/// missing option, also give tier 1.
	/// </summary>
	private EComboLev GetComboLev(int nCount)//获得连击等级
	{
		ScoreOption option = DataLoader.GetInstance().GetScoreOption();
        if (option == null)
        {
            return EComboLev.EComboLev_1; 
        }
		 
		if (nCount >= option.TRAComboRankInfo4.RankMax)
		{  
			return EComboLev.EComboLev_4;  
		}
		else if (nCount >= option.TRAComboRankInfo3.RankMax)
		{  
            return EComboLev.EComboLev_3;  
		}
		else if (nCount >= option.TRAComboRankInfo2.RankMax)
		{  
            return EComboLev.EComboLev_2;  
		}
		else if (nCount >= option.TRAComboRankInfo1.RankMax)
		{ 
			return EComboLev.EComboLev_1;   
		}
		return EComboLev.EComboLev_1;
	}
	 
	/// <summary>
	/// Counts a Perfect or MasterPerfect: totals, combo and perfect combo rise, and the best
	/// perfect combo is kept. The sound style follows the perfect combo: 1 to 4 give styles 0 to 3
	/// and 5 or more give 4, so a combo of 3 plays style 2. At the configured combo count, with
	/// effects shown, 2 s effects appear at the player's feet and on the UI.
	/// </summary>
	private void OnPerfect(KeyNoteInfo keyInfo , bool bIsMasterPerfect)
    {
        if (m_MusicDemoMain == null)
        {
            return;
        }

        if (keyInfo == null)
        {
            return;
        }

        if (DynamicUI.GetInstance().TrdtMainUI == null)
        {
            return;
        }

        m_MusicDemoMain.PerfectTotal += 1;
        m_MusicDemoMain.ComboCount += 1;
        m_MusicDemoMain.PerfectCombo += 1;

        m_MusicDemoMain.AddTotalPerfectCounter();

        if (m_MusicDemoMain.PerfectCombo > m_MusicDemoMain.PerfectMaxCombo)
        {
            m_MusicDemoMain.PerfectMaxCombo = m_MusicDemoMain.PerfectCombo;
        }

        if( 0 < m_MusicDemoMain.PerfectCombo && 5 > m_MusicDemoMain.PerfectCombo)
        {
            m_MusicDemoMain.m_iLastBeatStyle = m_MusicDemoMain.PerfectCombo - 1;
        }
        else
        {
            m_MusicDemoMain.m_iLastBeatStyle = 4;
        }

        m_MusicDemoMain.SelfInputSuccess();

        GameObject objPerfect = null;

        // The UI combo effect is created under the same condition as the player effect.
        if (0 != miPerfectComboPlayerEffectUniqueId)
        {
            if (m_MusicDemoMain.PerfectCombo >= DataLoader.GetInstance().GetTraditionPlayerEffectPerfectComboCount()
            && (null != m_DynamicUI.TrdtMainUI)
            && null != m_DynamicUI.TrdtMainUI.JudgeEffectRoot
            && (int)m_MusicDemoMain.HideType < (int)HIDE_CLIENT_RES_TYPE.HIDE_RES_TYPE_NO_EFF
            && !CommonHeader.HIDE_ATHLETICSEFF)
            {
				objPerfect = EffectTools.Instance.CreateEffectObject(miPerfectComboPlayerEffectUniqueId, true);
                if (null != objPerfect)
                {
                    objPerfect.transform.parent = m_MusicDemoMain.Player.ControlPlayer.FootTransHeight;

                    objPerfect.transform.localPosition = Vector3.zero;
                    objPerfect.transform.localScale = Vector3.one;

                    UnityEngine.Object.Destroy(objPerfect, 2f);
                }

                objPerfect = EffectTools.Instance.CreateEffectObject(miPerfectComboUIEffectUniqueId, true);
                if (null != objPerfect)
                {
                    objPerfect.transform.parent = m_MusicDemoMain.MusicParticleRoot.transform;

                    objPerfect.transform.position = m_DynamicUI.TrdtMainUI.PerfectComboEffectUIWorldPos;
                    objPerfect.transform.localScale = Vector3.one;

                    UnityEngine.Object.Destroy(objPerfect, 2f);
                }
            }
        }

        m_MusicDemoMain.PlayBeatSound(m_MusicDemoMain.m_iLastBeatStyle);
        m_MusicDemoMain.Player.ControlPlayer.SetHeadInputResult(bIsMasterPerfect ? EInputResult.EInputResult_MasterPerfect : EInputResult.EInputResult_Perfect, (m_MusicDemoMain.PerfectCombo >= 1) ? true : false);

        m_DynamicUI.TrdtMainUI.ShowJudgeWord(bIsMasterPerfect ? EInputResult.EInputResult_MasterPerfect : EInputResult.EInputResult_Perfect);

		EInputResult eResult = (bIsMasterPerfect ? EInputResult.EInputResult_MasterPerfect : EInputResult.EInputResult_Perfect);

        m_MusicDemoMain.SetTraInputResult(eResult);

        m_MusicDemoMain.SetTraLoverInputIndex();

        if (keyInfo.bBurst)
        {
            return;
        }

        m_MusicDemoMain.PlayAddGasFlyEff(m_DynamicUI.TrdtMainUI.LoversModeAddGasRoot, 0.3f);
    }

    /// <summary>
    /// Counts a Good: the combo continues but the perfect combo resets to 0, and sound style 15
    /// plays.
    /// </summary>
    private void OnGood(KeyNoteInfo keyInfo)
    {
        if (m_MusicDemoMain == null)
        {
            return;
        }

        if (keyInfo == null)
        {
            return;
        }

        m_MusicDemoMain.SelfInputSuccess();

        m_MusicDemoMain.GoodTotal += 1;
        m_MusicDemoMain.ComboCount += 1;
        m_MusicDemoMain.PerfectCombo = 0;
        m_MusicDemoMain.m_iLastBeatStyle = 15;
        m_MusicDemoMain.PlayBeatSound( m_MusicDemoMain.m_iLastBeatStyle);
        m_MusicDemoMain.Player.ControlPlayer.SetHeadInputResult(EInputResult.EInputResult_Good, false);

        m_DynamicUI.TrdtMainUI.ShowJudgeWord(EInputResult.EInputResult_Good);

		EInputResult eResult = EInputResult.EInputResult_Good;

        m_MusicDemoMain.SetTraInputResult(eResult);

        m_MusicDemoMain.SetTraLoverInputIndex();

        if(keyInfo.bBurst)
        {
            return;
        }

        m_MusicDemoMain.PlayAddGasFlyEff(m_DynamicUI.TrdtMainUI.LoversModeAddGasRoot, 0.3f);
    }

    /// <summary>
    /// Same as OnGood but for Great, with sound style 16.
    /// </summary>
    private void OnGreat(KeyNoteInfo keyInfo)
    {
        if (m_MusicDemoMain == null)
        {
            return;
        }

        if (keyInfo == null)
        {
            return;
        }

        m_MusicDemoMain.GreatTotal += 1;
        m_MusicDemoMain.ComboCount += 1;
        m_MusicDemoMain.PerfectCombo = 0;
        m_MusicDemoMain.m_iLastBeatStyle = 16;
        m_MusicDemoMain.SelfInputSuccess();

        m_MusicDemoMain.PlayBeatSound(m_MusicDemoMain.m_iLastBeatStyle);
        m_MusicDemoMain.Player.ControlPlayer.SetHeadInputResult(EInputResult.EInputResult_Great, false);

        m_DynamicUI.TrdtMainUI.ShowJudgeWord(EInputResult.EInputResult_Great);

		EInputResult eResult = EInputResult.EInputResult_Great;

        m_MusicDemoMain.SetTraInputResult(eResult);

        m_MusicDemoMain.SetTraLoverInputIndex();

        if(keyInfo.bBurst)
        {
            return;
        }

        m_MusicDemoMain.PlayAddGasFlyEff(m_DynamicUI.TrdtMainUI.LoversModeAddGasRoot, 0.3f);
    }

	/// <summary>
	/// Keeps MaxTotal as the best combo and refreshes the combo display with its tier.
	/// </summary>
	private void AddCombo(EKeyValue Type)
    {
        if (m_MusicDemoMain.MaxTotal < m_MusicDemoMain.ComboCount)
        {
            m_MusicDemoMain.MaxTotal = m_MusicDemoMain.ComboCount;

        }

        m_DynamicUI.TrdtMainUI.PlayComboShow(m_MusicDemoMain.ComboCount);
        m_DynamicUI.TrdtMainUI.SetComboCount(Type, m_MusicDemoMain.ComboCount, GetComboLev(m_MusicDemoMain.ComboCount));
    }

    /// <summary>
    /// Clears combo effects and resets the combo display to zero; when bShow is set it also plays
    /// sound 8, and bShow is passed to SetTraInputIsMiss.
    /// </summary>
    private void ComboBreak(bool bShow)
    {
        m_MusicDemoMain.ClearComboEffect();
        if (bShow)
        {
            m_MusicDemoMain.PlayBeatSound(8);
            m_MusicDemoMain.SetTraInputIsMiss(true);
        }
        else
        {
            m_MusicDemoMain.SetTraInputIsMiss(false);
        }

        m_DynamicUI.TrdtMainUI.SetComboCount(EKeyValue.EKeyType_Max, 0, EComboLev.EComboLev_1);
    }

    /// <summary>
    /// Guards the main object before OnMiss2 does the counting.
    /// </summary>
    private void OnMiss(bool bShow)
    {
        if (m_MusicDemoMain == null)
        {
            return;
        }

        OnMiss2(bShow);
    }

    /// <summary>
    /// Spawns an effect under the particle root at a world position and destroys it after
    /// fDestoryTime seconds; nothing appears when effects are hidden.
    /// </summary>
    public void ShowTraditionEffect(int iEffectId, Vector3 WorldPos, float fDestoryTime)
    {
        GameObject objEffect = null;

        if (m_MusicDemoMain == null)
            return;
        if (null == m_MusicDemoMain.MusicParticleRoot)
            return;
        if ((int)m_MusicDemoMain.HideType >= (int)HIDE_CLIENT_RES_TYPE.HIDE_RES_TYPE_NO_EFF && CommonHeader.HIDE_ATHLETICSEFF)
        {
            return;
        }

        if (null != (objEffect = EffectTools.Instance.CreateEffectObject(iEffectId, true)))
        {
            objEffect.transform.parent = m_MusicDemoMain.MusicParticleRoot.transform;
            objEffect.transform.position = WorldPos;
            objEffect.transform.localScale = Vector3.one;
            UnityEngine.Object.Destroy(objEffect, fDestoryTime);
        }
    }

    //从配置表中得到当前歌曲的难度
    Difficulty GetResultTimeFromCfg()
    {
        // Looks up the star rating of the room's song, mode and level, then the difficulty config
        // for that rating; any missing piece returns null, which leaves the judge areas unchanged
        // in InitTrdtMode.
        DataLoader dataLoader = DataLoader.GetInstance();
        if (dataLoader == null)
        {
            return null;
        }

        MatchRoom matchRoom = MatchRoom.Instance;
        if (matchRoom == null)
        {
            return null;
        }

        int MusicStar = dataLoader.GetMusicDiffcultyStar(MatchRoom.Instance.MusicID, MatchRoom.Instance.DanceMode, (EMusicLevel)MatchRoom.Instance.MusicLev);

        Difficulty DifficultyResult = dataLoader.GetDifficultCfgByLevel(MusicStar);
        if (null == DifficultyResult)
        {
            return null;
        }

        return DifficultyResult;
    }

    /// <summary>
    /// The energy methods here have empty bodies, so the calls from InitTrdtMode, PressBeatNote and
    /// OnMiss2 change nothing.
    /// </summary>
    public void InitEnergyData()
    {
    }

    public void IncEnergy(short iIncNum)
    {
    }

    public void DecEnergy(short iDec)
    {
    }

    public void UpdateEnergy(short iCount)
    {
    }

    /// <summary>
    /// Rebuilds m_LstNoteData from the server's segments, one byte array each in message order.
    /// Each array holds the note bytes from the note table for the segment's InputId plus a closing
    /// key: the server's keyInputType when set (two-key mode), otherwise 5, which is EKeyType_Blank
    /// (four-key mode). A segment without note data becomes an empty array with no closing key, and
    /// null segments are skipped. An empty message logs an error and keeps the old list.
    /// </summary>
    public void Recv_TraInputs(TBase _msg)
    {
        SCGenerateTraditionalInputMsg msg = (SCGenerateTraditionalInputMsg)_msg;
        if (msg.InputInfos == null || msg.InputInfos.Count < 1)
        {
            ClientLog.Instance.LogErrorEx("==> Error : Recv Trad Input List Empty!");
            return;
        }

        EDanceMode danceMode = MatchRoom.Instance.DanceMode;

        m_LstNoteData.Clear();

        DataLoader dataLoader = DataLoader.GetInstance();

        for (int i = 0, Len = msg.InputInfos.Count; i < Len; i++)
        {
            TradSegmentInput segmentInput = msg.InputInfos[i];

            if (null != segmentInput)
            {
                byte keyInputType = 5;

                TraditionNoteData noteData = null;
                List<byte> note;

                // The key mode follows each segment, so a message mixing both kinds ends in the
                // mode of its last non-null segment.
                if (segmentInput.__isset.keyInputType == true)
                {
                    m_eTrdtKeyMode = ETrdtKeyMode.ETrdtKeyMode_Two;
                    keyInputType = segmentInput.KeyInputType;

                    noteData = dataLoader.GetTraditionaNoteData(segmentInput.InputId);
                }
                else
                {
                    m_eTrdtKeyMode = ETrdtKeyMode.ETrdtKeyMode_Four;

                    noteData = dataLoader.GetTraditionaNoteData(segmentInput.InputId);
                }

                if (null == noteData || noteData.InputData.Count < 1)
                {
                    note = new List<byte>();
                }
                else
                {
                    // The list constructor copies the table's bytes, so appending the closing key
                    // does not change the note table.
                    note = new List<byte>(noteData.InputData);
                    note.Add(keyInputType);
                }
                m_LstNoteData.Add(note.ToArray());
            }
        }

        // The count includes empty arrays but not null segments.
        m_MusicDemoMain.SetSongTotalInputCount(m_LstNoteData.Count);

        if (MusicDanceMain.IsPhotoMode(danceMode) || MusicDanceMain.IsTShowMode(danceMode))
        {
            PhotoModeLogic.GetInstance().Generate_Special_Trad_Input(msg);
        }
    }

    public void OnLoverBurstHeart(bool isBegin)
    {
        m_DynamicUI.TrdtMainUI.OnLoverBurstHeart(isBegin);
    }

    /// <summary>
    /// Counts a miss: totals rise, both combos reset, the combo breaks and the head shows Miss; the
    /// shake and miss word appear only when bShow is set.
    /// </summary>
    public void OnMiss2(bool bShow)
    {
        if (m_MusicDemoMain != null)
        {
            m_MusicDemoMain.SelfInputFail();

            m_MusicDemoMain.MissTotal += 1;
            m_MusicDemoMain.ComboCount = 0;
            m_MusicDemoMain.PerfectCombo = 0;
            ComboBreak(bShow);

            DecEnergy((short)m_queNoteBackup.Count);
            m_MusicDemoMain.Player.ControlPlayer.SetHeadInputResult(EInputResult.EInputResult_Miss, false);

            if (bShow)
            {
                m_DynamicUI.TrdtMainUI.Shake(new Vector3(0.01f, 0.01f, 0), 0.5f);

                m_DynamicUI.TrdtMainUI.ShowJudgeWord(EInputResult.EInputResult_Miss);
            }

			EInputResult eResult = EInputResult.EInputResult_Miss;

            m_MusicDemoMain.SetTraInputResult(eResult);

            m_MusicDemoMain.SetTraLoverInputIndex();
        }
    }

    /// <summary>
    /// Builds one window per input point of the whole chart, in section order. With a point at
    /// 10000 ms, 60 BPM and 4 beats per count the frame is 4 s, so the window begins at 11 s, beats
    /// at 14 s and ends at 15 s: it opens a quarter frame after the offset and closes a quarter
    /// frame after the beat. Sections without input points add nothing.
    /// </summary>
    public void SetNewInputTimerShaft()
    {
        if (m_TrdtData == null || m_TrdtData.vSection == null)
            return;

        ListNewTimerShatf.Clear();

        for (int iNowSec = 0; iNowSec < m_TrdtData.vSection.Length; iNowSec++)
        {
            TradeSectionInfo sectionInfo = m_TrdtData.vSection[iNowSec];
            if (sectionInfo == null || sectionInfo.vInput == null)
                continue;

            for (int iNowInput = 0; iNowInput < sectionInfo.vInput.Length; iNowInput ++)
            {
                int   nBeatPerCount = sectionInfo.vInput[iNowInput].nBPC;
                float fBeatTime     = 60 / sectionInfo.nBPM;
                float fFrameTime    = nBeatPerCount * fBeatTime;

                TradeInputPoint InputPoint = sectionInfo.vInput[iNowInput];

                if (InputPoint == null)
                    continue;

                TrdNewInputTimerShaftData NewInput = new TrdNewInputTimerShaftData();

                NewInput.SectionIndex = iNowSec;
                NewInput.SectionType = sectionInfo.eType;
                NewInput.BeginTime = InputPoint.nOffset * 0.001f + fFrameTime * 0.25f;
                NewInput.EndTime = InputPoint.nOffset * 0.001f + fFrameTime * 1.25f;
                NewInput.BeatTime = InputPoint.nOffset * 0.001f + fFrameTime;
                NewInput.FrameTime = fFrameTime;
                
                ListNewTimerShatf.Add(NewInput);
            }
        }
    }

    /// <summary>
    /// With clearData true, the default used by SetMusicData, the list is only emptied; with false,
    /// windows for one section are appended using the same timing as SetNewInputTimerShaft.
    /// </summary>
    public void SetNewInputTimerShaftPhotoMode(bool clearData = true, int sectionIndex = 0)
    {
        TradeSectionInfo sectionInfo;
        if (clearData == true)
        {
            ListNewTimerShatf.Clear();
            return;
        }

        if (sectionIndex >= m_TrdtData.vSection.Length)
            return;

        sectionInfo = m_TrdtData.vSection[sectionIndex];
        if (sectionInfo == null)
            return;

        if(sectionInfo.vInput == null)
            return;

        for (int iNowInput = 0; iNowInput < sectionInfo.vInput.Length; iNowInput ++)
        {
            int   nBeatPerCount = sectionInfo.vInput[iNowInput].nBPC;
            float fBeatTime     = 60 / sectionInfo.nBPM;
            float fFrameTime    = nBeatPerCount * fBeatTime;

            TradeInputPoint InputPoint = sectionInfo.vInput[iNowInput];

            if (InputPoint == null)
                continue;

            TrdNewInputTimerShaftData NewInput = new TrdNewInputTimerShaftData();

            NewInput.SectionIndex = sectionIndex;
            NewInput.SectionType = sectionInfo.eType;
            NewInput.BeginTime = InputPoint.nOffset * 0.001f + fFrameTime * 0.25f;
            NewInput.EndTime = InputPoint.nOffset * 0.001f + fFrameTime * 1.25f;
            NewInput.BeatTime = InputPoint.nOffset * 0.001f + fFrameTime;
            NewInput.FrameTime = fFrameTime;

            ListNewTimerShatf.Add(NewInput);
        }
    }


    /// <summary>
    /// Moves on by at most one window per call once music time passes the current window's end, and
    /// stores the current window in m_CurNoteState. bFirstInput is set when this window is the last
    /// of the list or of its section. The first frame inside a window after a move restarts the
    /// scanning line and, unless a segment was already built for it, counts any unfinished segment
    /// as a miss and builds the next one.
    /// </summary>
    public void UpdataInputNewTimerShaft()
    {
        TrdNewInputTimerShaftData Now = null;

        if (m_CurNoteState.NewTimerShaftIndex < ListNewTimerShatf.Count && m_CurNoteState.NewTimerShaftIndex >= 0)
        {
            Now = ListNewTimerShatf[m_CurNoteState.NewTimerShaftIndex];

            if (m_MusicDemoMain.SpecialMuiscTime > Now.EndTime)
            {
                m_CurNoteState.NewTimerShaftIndex++;
                m_CurNoteState.bUpdataSlideBall = true;
            }

            if (m_CurNoteState.NewTimerShaftIndex < ListNewTimerShatf.Count)
            {
                Now = ListNewTimerShatf[m_CurNoteState.NewTimerShaftIndex];
            }
        }
        if (Now == null)
            return;

        m_CurNoteState.curNewTimerShaftData = Now;

        if (m_CurNoteState.NewTimerShaftIndex < ListNewTimerShatf.Count)
        {
            if (m_CurNoteState.NewTimerShaftIndex + 1 == ListNewTimerShatf.Count || m_CurNoteState.curNewTimerShaftData.SectionIndex != ListNewTimerShatf[m_CurNoteState.NewTimerShaftIndex + 1].SectionIndex)
            {
                m_CurNoteState.bFirstInput = true;
            }
        }

        if (m_MusicDemoMain.SpecialMuiscTime > Now.BeginTime
        && m_MusicDemoMain.SpecialMuiscTime < Now.EndTime
        && m_CurNoteState.bUpdataSlideBall)
        {
            m_CurNoteState.bUpdataSlideBall = false;

            SetMoveScanningLine(true);
            m_DynamicUI.TrdtMainUI.EnableSThumb(true);
            m_DynamicUI.TrdtMainUI.ResetScanningLine();
            // m_fCurrBeatTime restarts here, so the scanning line runs from the window's begin
            // time rather than the input offset.
            m_fCurrBeatTime = 0;

            if (!m_CurNoteState.bUpdateOnEditTime)
            {
                if (m_queNoteBackup.Count > 0 && m_queNote.Count > 0)
                {
                    // Observers still see the miss effect but are not charged with the miss.
                    if (!MatchRoom.Instance.IsSelfObserver())
                    {
                        OnMiss(!m_bNotShowNextMiss);
                    }
                    ShowTraditionEffect(miMissEffectUniqueId, m_DynamicUI.TrdtMainUI.JudgeEffectWorldPos, 1);
                }
                CreateNotes();
            }

            // The skip flag covers one window only.
            m_CurNoteState.bUpdateOnEditTime = false;
        }

        // Past the beat of a section's last window with nothing pending, an early section change
        // is requested.
        if (m_MusicDemoMain.SpecialMuiscTime > Now.BeatTime && m_CurNoteState.bFirstInput && m_queNoteBackup.Count == 0 && m_queNote.Count == 0)
        {
            m_CurNoteState.bAdvanceInterShowTime = true;
        }
    }

    /// <summary>
    /// Recomputes bChangeSection every frame. It is set once music passes the current window's end,
    /// or between beat and end time when an early change was requested (the request is used up),
    /// and also once a rest, empty-wait, photo, photo-action or show-time section passes its own
    /// end time. It indexes the current section directly, which UpdateTraditionMode has
    /// range-checked.
    /// </summary>
    public void UpdateInputEndState()
    {
        m_CurNoteState.bChangeSection = false;

        if (m_CurNoteState.curNewTimerShaftData == null)
            return;

        if (m_MusicDemoMain.SpecialMuiscTime > m_CurNoteState.curNewTimerShaftData.EndTime)
        {
            m_CurNoteState.bChangeSection = true;
        }
        else if (m_MusicDemoMain.SpecialMuiscTime < m_CurNoteState.curNewTimerShaftData.EndTime && m_MusicDemoMain.SpecialMuiscTime > m_CurNoteState.curNewTimerShaftData.BeatTime && m_CurNoteState.bAdvanceInterShowTime)
        {
            m_CurNoteState.bAdvanceInterShowTime = false;
            m_CurNoteState.bChangeSection = true;  
        }

        if (m_MusicDemoMain.SpecialMuiscTime > m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].nEndTime * 0.001f)
        {
            if (m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].eType == ESectionType.ESectionType_EmptyWait
                || m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].eType == ESectionType.ESectionType_PhotoAction
                || m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].eType == ESectionType.ESectionType_Photo
                || m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].eType == ESectionType.ESectionType_ShowTime)
                m_CurNoteState.bChangeSection = true;
            else if (m_TrdtData.vSection[m_MusicDemoMain.SectionIndex].eType == ESectionType.ESectionType_Rest)
                m_CurNoteState.bChangeSection = true;
        }
    }

    /// <summary>
    /// Runs only with a boss NPC. The speed ratio is the config base BPM over the first section's
    /// BPM, which is 1 when the chart has no sections. In traditional mode the next skill fires
    /// once music time reaches its time minus the warning time, e.g. a skill at 30000 ms with a 2 s
    /// warning fires after 28 s, one skill per frame at most. Photo traditional mode passes the
    /// ratio to PhotoModeLogic every frame.
    /// </summary>
    public void UpdateTrdBossSkill()
    {
        MatchRoom matchRoom = MatchRoom.Instance;
        if (null == matchRoom.GetBossNPC())
            return;

        if (m_TrdtData == null)
            return;

        float fBPM = DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.BOSSSkillTimeBaseBPM;
        if (m_TrdtData.vSection != null && m_TrdtData.vSection.Length > 0)
        {
            fBPM = m_TrdtData.vSection[0].nBPM;
        }

        switch (m_MusicDemoMain.DanceMode)
        {
            case EDanceMode.DANCE_MODE_TRADITIONAL:
                {
                    if (m_TrdtData.vBossSkill == null)
                        break;


                    if (CurBossSkillIndex >= m_TrdtData.vBossSkill.Length)
                        break;

                    if (m_MusicDemoMain.SpecialMuiscTime > (m_TrdtData.vBossSkill[CurBossSkillIndex].nTime * 0.001f) - m_CfgBossSkillWarmingTime)
                    {
                        BossManager.GetInstance().BossSkillTrigger(DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.BOSSSkillTimeBaseBPM / fBPM, false);
                        CurBossSkillIndex++;
                    }
                    break;
                }
            case EDanceMode.DANCE_MODE_PHOTO_TRADITIONAL:
                {
                    PhotoModeLogic.GetInstance().PhotoModeBossSkillTrigger(DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.BOSSSkillTimeBaseBPM / fBPM);
                    break;
                }
        }
    }
}
