/*
 * Holds the shared state and mode logic for one dance match, reached through a lazily created
 * singleton. GetInstance only constructs the object, so Start must run next to fetch the data
 * loader, UI and network objects, read the saved camera and hide options, and subscribe to the
 * music cache and download events. InitData then resets timing and lover gas values and enters the
 * first opening state. SetAthleticsState drives the match state, and the range checks below read
 * that state. Static predicates classify EDanceMode values, and setting FixedCam or HideType
 * applies the change to the scene at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MusicDanceMain
{
    #region Parameter
    /// <summary>
    /// These values index BeatSoundName, which is sized by Sound_Style_Max (19), so every style
    /// must stay below Sound_Style_Max; a new style needs Sound_Style_Max raised or its array slot
    /// would be out of range.
    /// </summary>
    public const int Sound_Style_LastPerfect_1 = 0;
    public const int Sound_Style_LastPerfect_2 = 1;
    public const int Sound_Style_LastPerfect_3 = 2;
    public const int Sound_Style_LastPerfect_4 = 3;
    public const int Sound_Style_LastPerfect_5 = 4;
    public const int Sound_Style_LastBingo = 5;
    public const int Sound_Style_LastMiss = 6;
    public const int Sound_Style_ComboBingo = 7;
    public const int Sound_Style_ComboBreak = 8;
    public const int Sound_Style_Ready = 9;
    public const int Sound_Style_Go = 10;
    public const int Sound_Style_Fire1S = 11;
    public const int Sound_Style_Combo_30 = 12;
    public const int Sound_Style_Combo_60 = 13;
    public const int Sound_Style_Combo_100 = 14;
    public const int Sound_Style_Trdt_Good = 15;
    public const int Sound_Style_Trdt_Great = 16;
    public const int Sound_Stype_Trdt_Scuess = 17;
    public const int Sound_Style_Trdt_Fail = 18;
    public const int Sound_Style_Max = 19;
    #endregion

    #region Static Member
    private static MusicDanceMain s_Instance = null;
    #endregion

    #region  Member
    public byte SELECTED_SEX = 0;
    #endregion

    #region Singleton
    /// <summary>
    /// Builds the instance with a plain constructor on first call, so no dependencies are wired
    /// until Start is called on the returned object.
    /// </summary>
    public static MusicDanceMain GetInstance()
    {
        if (s_Instance == null) s_Instance = new MusicDanceMain();
        return s_Instance;
    }
    #endregion

    #region Public API
    /// <summary>
    /// Returns the stored list itself, so any change a caller makes to it changes the marks this
    /// class keeps.
    /// </summary>
    public List<LoverDanceMarkInfo> GetLoverMarkInfos()
    {
        return m_LoverMarkInfos;
    }
    public bool IsLoversMode()
    {
        // True for both lovers variants, dynamic and traditional; every other mode, including
        // battle, photo and T-show, gives false.
        return (DanceMode == EDanceMode.DANCE_MODE_LOVERS_DYNAMIC) || (EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL == DanceMode);
    }
    public static bool IsDynamicLoversMode(EDanceMode eMode)
    {
        return EDanceMode.DANCE_MODE_LOVERS_DYNAMIC == eMode;
    }
    public static bool IsTraditionalLoversMode(EDanceMode eMode)
    {
        return EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL == eMode;
    }
    public static bool IsBattleMode(EDanceMode eMode)
    {
        return EDanceMode.DANCE_MODE_BATTLE == eMode;
    }
    public static bool IsDynamicPhotoMode(EDanceMode eMode)
    {
        return EDanceMode.DANCE_MODE_PHOTO_DYNAMIC == eMode;
    }
    public static bool IsTraditionalPhotoMode(EDanceMode eMode)
    {
        return EDanceMode.DANCE_MODE_PHOTO_TRADITIONAL == eMode;
    }
    public static bool IsPhotoMode(EDanceMode eMode)
    {
        return  IsDynamicPhotoMode(eMode) || IsTraditionalPhotoMode(eMode);
    }
    public static bool IsDynamicTShowMode(EDanceMode eMode)
    {
        return EDanceMode.DANCE_MODE_TSHOW_DYNAMIC == eMode;
    }
    public static bool IsTraditionalTShowMode(EDanceMode eMode)
    {
        return EDanceMode.DANCE_MODE_TSHOW_TRADITIONAL == eMode;
    }
    public static bool IsTShowMode(EDanceMode eMode)
    {
        return IsDynamicTShowMode(eMode) || IsTraditionalTShowMode(eMode);
    }
    /// <summary>
    /// Plain dynamic and dynamic photo always count; dynamic lovers counts only when
    /// bIncludeLoversMode is true, so DANCE_MODE_LOVERS_DYNAMIC with the default argument returns
    /// false.
    /// </summary>
    public static bool IsDynamicStyleMode(EDanceMode eMode, bool bIncludeLoversMode = false)
    {
        switch(eMode)
        {
            case EDanceMode.DANCE_MODE_DYNAMIC:
            case EDanceMode.DANCE_MODE_PHOTO_DYNAMIC:
                return true;
            default:
                if (bIncludeLoversMode && (eMode == EDanceMode.DANCE_MODE_LOVERS_DYNAMIC))
                    return true;
                else
                    return false;
        }
    }
    /// <summary>
    /// Mirrors IsDynamicStyleMode for the traditional family: traditional lovers is included only
    /// when bIncludeLoversMode is true.
    /// </summary>
    public static bool IsTraditionalStyleMode(EDanceMode eMode, bool bIncludeLoversMode = false)
    {
        switch(eMode)
        {
            case EDanceMode.DANCE_MODE_TRADITIONAL:
            case EDanceMode.DANCE_MODE_PHOTO_TRADITIONAL:
                return true;
            default:
                if (bIncludeLoversMode && (eMode == EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL))
                    return true;
                else
                    return false;
        }
    }
    public bool IsSingPlayer()
    {
        // A song id with no music row gives null here, and the check below then returns false
        // rather than throwing.
        MusicListTabLine musicData = m_ClientDataLoader.GetMusicData(SongId);
        // Only a PlayType of exactly 1 yields true.
        return musicData != null && 1 == musicData.PlayType;
    }
    /// <summary>
    /// Start writes this backing field directly from saved config, which skips RefreshCam during
    /// setup.
    /// </summary>
    private bool m_bFixedCam = false;
    /// <summary>
    /// Assigning through the property immediately switches the camera via RefreshCam, even when the
    /// value does not change.
    /// </summary>
    public bool FixedCam
    {
        get
        {
            return m_bFixedCam;
        }
        set
        {
            m_bFixedCam = value;
            RefreshCam();
        }
    }
    private void RefreshCam()
    {
        // A fixed camera plays the low-device camera; otherwise the high-device camera is played
        // with false as its argument.
        if (FixedCam)
            PlayLowDeviceCam();
        else
            PlayHighDeviceCam(false);
    }
    /// <summary>
    /// Start fills this from saved config without calling RefreshHide; InitData applies it later
    /// through RefreshHide(HideType).
    /// </summary>
    private EHideType m_eHideType = EHideType.None;
    public EHideType HideType
    {
        get
        {
            return m_eHideType;
        }
        set
        {
            m_eHideType = value;
            RefreshHide(m_eHideType);
        }
    }
    private void RefreshHide(EHideType type)
    {
        // Both parts start visible, so None shows the stage and the roles.
        bool bStageVisble = true, bRoleVisble = true;
        switch (type)
        {
            case EHideType.None:
                break;
            case EHideType.HideStage:
                bStageVisble = false;
                break;
            // HideWing is the stronger option: it hides the role attachments and particles as well
            // as the stage.
            case EHideType.HideWing:
                bRoleVisble = false;
                bStageVisble = false;
                break;
            default:
                // Any enum value not listed leaves the scene untouched instead of falling back to
                // showing everything.
                return;
        }
        // Reached only for the three known types; the stage is set before the player attachments
        // and particles.
        StageMgr.Instance.SetStageObjectActive(bStageVisble);
        MatchRoom.Instance.ActiveAllPlayerAttachAndParticle(bRoleVisble);
    }
    #endregion

    #region Parameter

    private GameObject MusicPlayUIRoot;
    private GameObject MusicUIParticleRoot;
    private UIParams MusicUIParticleParams;

    /// <summary>
    /// Indexed by the Sound_Style constants above; all entries start null.
    /// </summary>
    private string[] BeatSoundName = new string[Sound_Style_Max];  //之前加载的音效

    /// <summary>
    /// Thin wrapper over m_bWaitingDownloadMusic; both names read and write the same flag.
    /// </summary>
    private bool WaitingDownloadMusicSS
    {
        get
        {
            return m_bWaitingDownloadMusic;
        }
        set
        {
            m_bWaitingDownloadMusic = value;
        }
    }

    private PlayerControl m_PlayerControl = null;
    private ClientNetwork m_ClientNetwork = null;

    #region public
    //表盟数据加载器
    public ClientDataLoader m_ClientDataLoader = null;
    #endregion
    #region UI
    private DynamicUI m_DynamicUI;
    #endregion
    #region time
    private float m_fBeginWaitTime = 0;
    private float m_fMusicTotalTime;
    public float m_fMusicCurTime;
    #endregion
	public int m_iLastBeatStyle = INDEX_CONST.INDEX_INVALID;
    #region Param
    public EDanceMode m_eMusicMode = EDanceMode.DANCE_MODE_DEFAULT;
    private int m_iDanceSongId = INDEX_CONST.INDEX_INVALID;
    private int m_iSongLevel = INDEX_CONST.INDEX_INVALID;
    private bool m_bIsPlaying = false;
    private EGAMEPLAY_LOADRES_STATE m_eLoadResState = EGAMEPLAY_LOADRES_STATE.None;
    public bool m_bCanInput = false;
    private bool m_bIsInitSoundName = false;
    private EAthleticsState m_eAthleticsState = EAthleticsState.STATE_NONE;
    #region time
    public float m_fStarTime = 0f;
    private float m_fEndTime = 0f;
    private bool m_bRecvRltMsg = false;
    private float m_fEndTickTime = 3f;
    private float m_fEndingDanceLastTime = 0f;
    private float m_fSoloDanceTime = 0f;
    #endregion
    #region beginning and ending 
    //开场阶段 ，是否播放读秒动画
    private bool m_bBeginPart1 = false;
    //开场阶段，是否播放感谢参赛玩家动画
    private int m_iBeginPart2_CurrIndex = INDEX_CONST.INDEX_INVALID;
    private bool m_bBeginPart2_Step1 = false;
    private bool m_bBeginPart2_Step2 = false;
    private bool m_bBeginPart2_Step3 = false;
    //开场阶段，是否播放座驾展示动画
    private bool m_bBeginBoss_Step1 = false;
    //开场阶段 ，是否播放范围展示动画
    private bool m_bBeginPart3_Step1 = false;
    private bool m_bBeginPart3_Step2 = false;
    private bool m_bBeginPart3_Step3 = false;
    private bool m_bBeginPart3_Step4 = false;
    //当前阶段，是否是群魔乱舞阶段
    private bool m_bBeginShowNow = false;
    //入场特效列表
    private List<int> m_iEnterEffLst = new List<int>();
    //出场特效列表
    private List<int> m_iShowTimeEffLst = new List<int>();
    //出场特效唯一ID列表
    private List<int> m_iShowTimeEffUniqueIdLst = new List<int>();
    //出场时的帅哥，美女走过来的特效
    private int m_iShowTimeUIEffUniqueId = INDEX_CONST.INDEX_INVALID;
    //座驾入场时Boss Flag的特效
    private int m_iBossTimeUIEffUniqueId = INDEX_CONST.INDEX_INVALID;
    //获奖特效列表,播放时记下唯一ID
    private List<int> m_iWinEffLst = new List<int>();
    #endregion
    #region UI effect 
    /// <summary>
    /// Effect ids here use two different sentinels, INVALID_DYNAMIC_UI_EFFECT_ID and INDEX_INVALID,
    /// so an "unset" check must compare against the one the field was initialised with.
    /// </summary>
    private int m_iShowNowEffId = INDEX_CONST.INVALID_DYNAMIC_UI_EFFECT_ID;
    private int m_iCountDownEffId = INDEX_CONST.INDEX_INVALID;
    private int m_iSelfEffId = INDEX_CONST.INVALID_DYNAMIC_UI_EFFECT_ID;
    private int m_iCombo1EffId = INDEX_CONST.INDEX_INVALID;
    private int m_iCombo2EffId = INDEX_CONST.INDEX_INVALID;
    private int m_iCurrComboUniqueId = INDEX_CONST.INDEX_INVALID;
    private int m_iWinEffId = INDEX_CONST.INVALID_DYNAMIC_UI_EFFECT_ID;
    private int m_iBestPlayerEffId = INDEX_CONST.INDEX_INVALID;
    private int m_iBestPlayerEffUniqueId = INDEX_CONST.INDEX_INVALID;
    private List<int> m_iRankEffUniqueIdLst = new List<int>();
    private int m_iGoEffId = INDEX_CONST.INVALID_DYNAMIC_UI_EFFECT_ID;

    private List<int> m_iFashionEffList = new List<int>();
    private List<int> m_iFashionHandTrailList = new List<int>();
    private List<int> m_iFashionFootEffLst = new List<int>();
    private int m_iMissEffUniqueId = INDEX_CONST.INDEX_INVALID;
    #endregion
    #region Control Param
    //展示其它队的状态
    private int m_iShowOtherTeamState = 0;
    //切换其它队视角的时间
    private float m_fChangeTeamCameraTime = 2f;
    private float m_fShowOtherTeamTime = 3f;
    //正在播其它动画
    private bool m_bPlayingExtraCamera = false;
    #endregion
    #region AirForce
    //刷新时间列表
    private List<float> m_countDownEffectTimeList = new List<float>();

    private int m_curCountDownIndex = INDEX_CONST.INDEX_INVALID;
    private int m_WaitResultMsgBoxID = INDEX_CONST.INDEX_INVALID;
    #endregion
    #region Score
    public int m_iPerfectCombo = 0;
	/// <summary>
	/// Starts at the INDEX_INVALID sentinel rather than zero, so a real value can be told apart
	/// from one never set.
	/// </summary>
	private int m_iGameValue = INDEX_CONST.INDEX_INVALID;
	private int m_iGameValueDelta = INDEX_CONST.INDEX_INVALID;
    private int m_iMasterPerfectTotal = 0;
	private int m_iMasterPerfectScore = 0;
    public int m_iPerfectTotal = 0;
    public int m_iGreatTotal = 0;
    public int m_iGoodTotal = 0;
    public int m_iMissTotal = 0;
    #endregion
    public int m_iMaxCombo = 0;
    public int m_iMaxPerfectCombo = 0;
    public int m_iComboCount = 0;//当前Combo
    //总Perfect数量，包括Single和Master两种类型
    public int m_iTotalPerfectCounter = 0;
    public int m_iSongTotalInputCount = 0;
    #region Reward
    private GameResultInfoData m_GameResultData = new GameResultInfoData();
    private IxbeLix.TourDancePassResult m_TourResultData = null;
    private List<LoverDanceMarkInfo> m_LoverMarkInfos = new List<LoverDanceMarkInfo>();
    /// <summary>
    /// A byte index, so it wraps past 255.
    /// </summary>
    private byte m_LoverInputIndex = 0;
    private short m_CurrGameCoupon = 0;
    private short m_CurrExpAppend = 0;
    private short m_CurrGameCouponAppend = 0;
    private short m_CurrCup = 0;
    private short m_CurrExp = 0;
    ///服务器返回的奖励部分数据
    private List<int> m_SyncScoreLst = null;
    #endregion
    #region Input And Option
    private List<IxbeLix.DynamicInputInfo> m_DynInputLst = null;
    private IxbeLix.TraditionalInput m_TraditionInput = null;

    private IxbeLix.LoversDynInput m_LoversDynInput = null;
    private IxbeLix.LoversTrdInput m_LoversTrdInput = null;
    #endregion
    #region stage control
    //舞台ID，LightMap ID
    public int m_iCurrStageId;
    public int m_iCurrStageLightMapId;
    #endregion
    #region download music
    private bool m_bWaitingDownloadMusic = false;
    //是否缓存音乐已经加载
    private bool m_bLoadMusicCacheOK = false;
    #endregion

    #region 圣夜特效相关
    private bool m_bInDanceRoom = false;
    public bool InDanceRoom { get { return m_bInDanceRoom; } set { m_bInDanceRoom = value; } }

    /// <summary>
    /// True only inside the dance room and only when the local player is not an observer.
    /// </summary>
    public bool isDancing
    {
        get { return InDanceRoom && !isWatching; }
    }
    public bool isWatching
    {
        get
        {
            // Outside the dance room this returns false without querying MatchRoom.
            if (!InDanceRoom)
                return false;
            return MatchRoom.Instance.IsSelfObserver();
        }
    }
    #endregion
    #endregion
    #endregion

    #region new
    //一段时间，一个节拍时间
    private List<int> m_LvWinEffectList = new List<int>();
    /// <summary>
    /// These lover light effect handles use -1 directly as their unset value rather than an
    /// INDEX_CONST sentinel.
    /// </summary>
    private int m_LvLightEffect_Particle = -1;
    private int m_LvLightEffect_MatchSucceed = -1;
    private int m_LvLightEffect_BeginDance = -1;
    private int m_LvLightEffect_ShowTime = -1;
    private int m_LvLightEffect_Result = -1;
    private float m_StartProcessTime = 0.0f;
    private float m_TimeProcess = 0.0f;


    private float m_fPerBeatTime;
    private float m_fPerFrameTime;
    /// <summary>
    /// Section and dance indices start at 0 and -1 respectively.
    /// </summary>
    int m_iSectionIndex = 0;
    private ESectionType m_eLastSectionState = ESectionType.ESectionType_None;
    private bool m_bInputSectionStarted = false;
    private bool m_bShowTimeSectionStarted = false;
    private bool m_bRestTimeSectionStarted = false;
    private bool m_bGameSectionStarted = false;
    private bool m_bPhotoSectionStarted = false;
    int m_iDanceIndex = -1;

    int m_iCameraIndex = -1;
    private ESectionType m_eLastCameraSectionType;
    #endregion

    #region LoversMode
    IxbeLix.SCLoversModeInitMsg m_LoversModeInit;
    IxbeLix.SCDanceBurstMsg m_LoversModeBurst;
    IxbeLix.SCLoversGameMsg m_LoversModeGameMsg;
    //注意，这个值不是服务器下发的动态分数值，而是通过累计后得到的动态分数值
    int m_iDynGasPercentValue = INDEX_CONST.INDEX_INVALID;
    //用来判断是否有增加，如果增加，就去播动画。
    int m_iLastGasPercent = 0;
    //应该播放飞气泡的特效的次数
    int m_iPlayGasFlyTimes = 0;
    //不管是爆发，还是失误，只播主角的特效动画。
    int m_iLoversIndexGameIndex = INDEX_CONST.INDEX_INVALID;
    //发送给服务器的请求对象索引。
    int m_iLastSendGameReqIndex = INDEX_CONST.INDEX_INVALID;

    //是否在爆发状态
    bool m_bBurstTime = false;
    //false表示播放失误特效，true表示播放爆发特效
    bool m_bIsPlayBurstEff = false;
    //加血特效飞体素的唯一ID
    int m_iAddGasEffUniqueId = INDEX_CONST.INDEX_INVALID;
    //气泡特效对象
    GameObject m_AddGasEffObj = null;
    //加血的气泡特效
    int m_AddGasFlyEffUniqueId = INDEX_CONST.INDEX_INVALID;
    //爆发特效的唯一ID
    int m_iBurstEffUniqueId = INDEX_CONST.INDEX_INVALID;
    //爆发特效对象
    GameObject m_BurstEffObj = null;
    //为了防止残留特效，这个用来做记录
    byte m_bTouchHeartLastPartenerIndex = unchecked((byte)INDEX_CONST.INDEX_INVALID);
    //脚部的特效
    int m_iBurstFootEffUniqueId = INDEX_CONST.INDEX_INVALID;
    //全身的特效
    int m_iBurstFontEffUniqueId = INDEX_CONST.INDEX_INVALID;
    //灯光的特效
    int m_iBurstLightEffUniqueId = INDEX_CONST.INDEX_INVALID;
    #endregion

    /// <summary>
    /// Must run before the match logic, because m_DynamicUI, m_PlayerControl and m_ClientDataLoader
    /// are all null until it does. The UI roots and the network component are looked up by full
    /// scene path; when an object is missing its field stays null. The two event handlers are
    /// registered at the end, after the loader and UI references are in place.
    /// </summary>
    public void Start()
    {
        m_DynamicUI = DynamicUI.GetInstance();

        m_PlayerControl = PlayerControl.GetInstance();

        m_ClientDataLoader = GlobalScriptInstanceMgr.Instance._DataLoader;
        MusicUIParticleRoot = GameObject.Find("/UI Root (2D)/UICamera/Anchor/UIRootPanel/MusicUIParticleRoot");
        MusicPlayUIRoot = GameObject.Find("/UI Root (2D)/UICamera/Anchor/UIRootPanel/MusicPlayUIRoot");
        // When the particle root is not found, MusicUIParticleParams stays null as well.
        if (null != MusicUIParticleRoot)
            MusicUIParticleParams = MusicUIParticleRoot.GetComponent<UIParams>();

        GameObject cmGameObject = GameObject.Find("/CommonScript/ClientNetwork");
        if (null != cmGameObject)
            m_ClientNetwork = cmGameObject.GetComponent<ClientNetwork>();

        // Saved value 1 means fixed camera and anything else means free. Both options are written
        // to their backing fields, so neither the camera nor the hide state is applied here.
        m_bFixedCam = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_Athletics_FixedCam) == 1;
        // The stored integer is cast straight to EHideType; an out-of-range value is kept and
        // later ignored by RefreshHide's default branch.
        m_eHideType = (EHideType)ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_Athletics_HideType);

        //禁用多点触控
        GlobalScriptInstanceMgr.Instance._UICameraScript.allowMultiTouch = false;

        EventMgr.Instance.RegisterEvent(EEventType.LoadCacheMusicOK, LoadCacheMusicOK);
        EventMgr.Instance.RegisterEvent(EEventType.DownloadMusicOK, CheckMusicDownloadOk);
    }
    #region Public interface
    /// <summary>
    /// Reads the first dance animation from the mode's data. Example: in traditional lovers mode
    /// with TrdtData null, anim stays 1001; if the data returns -1, it is also replaced by 1001.
    /// </summary>
    public ANIM_ID FirstDanceId
    {
        get
        {
            int anim = 1001;
            // Lovers modes are included, so dynamic lovers reads DynData and traditional lovers
            // reads TrdtData; any other mode keeps the default.
            if (IsDynamicStyleMode(DanceMode, true))
            {
                if (DynamicLogicMain.Instance.DynData != null)
                    anim = DynamicLogicMain.Instance.DynData.GetDanceAnimId(0, 0);
            }
            else if (IsTraditionalStyleMode(DanceMode, true))
            {
                if (TraditionMode.Instance.TrdtData != null)
                    anim = TraditionMode.Instance.TrdtData.GetDanceAnimId(0, 0);
            }
            if (anim == -1)
                anim = 1001;
            return (ANIM_ID)anim;
        }
    }
    /// <summary>
    /// Always returns 0.
    /// </summary>
    public float FirstInputTime
    {
        get
        {
            float beatTime = 0.0f;
            return beatTime;
        }
    }
    /// <summary>
    /// A null loader or an empty name gives string.Empty; otherwise every '^' is turned into a
    /// space, so "A^B" becomes "A B".
    /// </summary>
    public string MusicName
    {
        get
        {
            if (null == GlobalScriptInstanceMgr.Instance._DataLoader)
                return string.Empty;
			string name = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicName(SongId);
			if (!string.IsNullOrEmpty(name))
				return name.Replace('^', ' ');
			
            return string.Empty;
        }
    }
    #endregion

    #region Mactch Logic
    /// <summary>
    /// Called at match start. It records the start time, seeds the lover gas value for dynamic
    /// lovers mode, enters the first opening state, sets the end time, applies the hide option and
    /// builds the player list, in that order.
    /// </summary>
    private void InitData()
    {
        m_fStarTime = Time.realtimeSinceStartup ;
        if (IsDynamicLoversMode(DanceMode))
        {
            BaseCfg baseConfig = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
            // Every link of the config chain is checked, so a missing config leaves
            // DynGasPercentValue unchanged instead of throwing.
            if (baseConfig != null && baseConfig.DancePartner != null && baseConfig.DancePartner.DynPower != null)
            {
                // Only Easy, Normal and Hard set a value; any other level leaves
                // DynGasPercentValue as it was.
                switch (SongLevel)
                {
                    case EMusicLevel.EMusicLevel_Easy:
                        DynGasPercentValue = baseConfig.DancePartner.DynPower.EasyEffectNumber;
                        break;
                    case EMusicLevel.EMusicLevel_Normal:
                        DynGasPercentValue = baseConfig.DancePartner.DynPower.NormalEffectNumber;
                        break;
                    case EMusicLevel.EMusicLevel_Hard:
                        DynGasPercentValue = baseConfig.DancePartner.DynPower.HardEffectNumber;
                        break;
                }
            }
        }

        // BEGIN_STATE_PART1 is not END_STATE_WAIT, so the photo-mode hook in SetAthleticsState
        // does not fire here.
        SetAthleticsState(EAthleticsState.BEGIN_STATE_PART1);

        // 初始化歌曲信息(偏移时间)
        m_fEndTime = Time.realtimeSinceStartup + 2;
        m_fMusicCurTime = 0f;

        // This is where the saved hide option read in Start first reaches the scene.
        RefreshHide(HideType);
        InitPlayerInfoList();
    }
    // 主程接口-更改状态调用
    public void SetAthleticsState(EAthleticsState eState)
    {
        // In photo mode the player animation timing is finalised before the state changes to
        // END_STATE_WAIT; other modes or states just assign the value.
        if (eState == EAthleticsState.END_STATE_WAIT && MusicDanceMain.IsPhotoMode(DanceMode))
        {
            PhotoModeLogic.GetInstance().FinishPlayerAnimPlayTimeData();
        }
        m_eAthleticsState = eState;
    }
    public EAthleticsState GetAthleticsState()
	{
		return m_eAthleticsState;
	}
    /// <summary>
    /// This range test relies on the declaration order of EAthleticsState. Every input stage must
    /// sit between SECTION_INPUT_INIT and SECTION_INPUT_END, so a value inserted outside that span
    /// is not counted.
    /// </summary>
    public bool IsInInputState()
    {
        return m_eAthleticsState >= EAthleticsState.SECTION_INPUT_INIT &&
            m_eAthleticsState <= EAthleticsState.SECTION_INPUT_END;
    }
    /// <summary>
    /// Same rule as the input check: show-time states must be declared between SECTION_SHOWTIME_PART1 and
    /// SECTION_SHOWTIME_PART4.
    /// </summary>
    public bool IsInShowTimeState()
    {
        return m_eAthleticsState >= EAthleticsState.SECTION_SHOWTIME_PART1 &&
            m_eAthleticsState <= EAthleticsState.SECTION_SHOWTIME_PART4;
    }
    /// <summary>
    /// Same rule as the input check: rest-time states must be declared between SECTION_REST_PART1 and
    /// SECTION_REST_PART2.
    /// </summary>
    public bool IsInRestTimeState()
    {
        return m_eAthleticsState >= EAthleticsState.SECTION_REST_PART1 &&
            m_eAthleticsState <= EAthleticsState.SECTION_REST_PART2;
    }
    /// <summary>
    /// Read-only view of the resource loading state.
    /// </summary>
    public EGAMEPLAY_LOADRES_STATE LoadingRes
    {
        get { return m_eLoadResState; }
    }
    #endregion
    #region Update
    private void VisbleRandomMusicInfo(bool bVisble)
    {
        // Dereferences m_DynamicUI, so Start must already have run.
        if (m_DynamicUI.AthleticsPublicUI == null) 
            return ;
    }
    #endregion
}
