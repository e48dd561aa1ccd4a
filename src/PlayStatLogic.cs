/*
 * Drives the result screen shown after a song for the local player. Begin caches the UI, dance and
 * data-loader singletons and fills the result UI with the player's identity, judgement counts,
 * grade and a rank list of up to five players. It then starts a timed state machine. Update,
 * registered by InitData, walks SHOW_RESULT_0, WAIT_RESULT_0, SHOW_RESULT_1 and WAIT_RESULT_1 on
 * real time, scrolls to the second page and finally leaves the room through OnReturnClick.
 * ShutDown stops the machine and unregisters Update, so it must pair with Begin; the rest is a
 * lazily cloned display player for win animations and plain stores written by other code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;


/// <summary>
/// One shared instance is reached through Instance, and all state lives in its fields, so values
/// survive between result screens until ShutDown, InitData or a setter overwrites them.
/// </summary>
public class PlayStatLogic
{
    /// <summary>
    /// Each SHOW state lasts a single Update call and only sets a deadline or jumps ahead; each
    /// WAIT state polls the deadline stored with SetStateTime.
    /// </summary>
    public enum EUpdateState
    {
        NONE,
        SHOW_RESULT_0,
        WAIT_RESULT_0,
        SHOW_RESULT_1,
        WAIT_RESULT_1
    };

    static readonly PlayStatLogic g_Instance = new PlayStatLogic();

    public static PlayStatLogic Instance
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return g_Instance; }
    }

    DynamicUI _DynamicUI;
    MusicDanceMain _MusicMain;
    ClientDataLoader _DataLoader;

    /// <summary>
    /// Written by Recv_UpdataMusicRank from a server message and cleared by ShutDown.
    /// </summary>
    short m_Rank = 0;
    /// <summary>
    /// Holds an absolute Time.realtimeSinceStartup deadline for the current WAIT state, not a
    /// duration.
    /// </summary>
    float m_fStateTime;

    EUpdateState m_eUpdateState = EUpdateState.NONE;

    GameObject m_iMusicInfoObj;
    int m_iGradeEffUId = 0;//评分效果

    int m_iRoomGradeEffUId = 0;//房间得分effid

    bool m_bPlayCountdownSound = false;

    bool m_bTourStatCanAutoMove;  //当在比赛跳转的哪一页可以自动跳转查看详情，是否需要收到结算的消息，才可以进行滑动跳转

    /// <summary>
    /// Clones the controlled player on first use and caches it in m_statPlayer, so later calls
    /// return the same object until DeletePlayer; if the clone comes back null, the next call tries
    /// again.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetPlayer()
    {
        if (null != m_statPlayer)
        {
            return m_statPlayer;
        }

        m_statPlayer = PlayerControl.GetInstance().CloneControlPlayer(true);
        if (null != m_statPlayer)
        {
            // 局结算，人物需要常驻
            m_statPlayer.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.AthleticsPublicUI, 4));
        }

        return m_statPlayer;
    }
    /// <summary>
    /// Hands the cached clone back to PlayerControl and clears the cache so the next GetPlayer
    /// clones afresh; does nothing when no clone is held.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeletePlayer()
    {
        if (null != m_statPlayer)
        {
            PlayerControl.GetInstance().DeletePlayerObject(m_statPlayer);
            m_statPlayer = null;
        }
    }

    #region State Machine
    [MethodImpl(MethodImplOptions.NoInlining)]
    void SetState(EUpdateState eState)
    {
        m_eUpdateState = eState;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    EUpdateState GetState()
    {
        return m_eUpdateState;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void SetStateTime(float fTime)
    {
        m_fStateTime = fTime;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    float GetStateTime()
    {
        return m_fStateTime;
    }
    #endregion

    /// <summary>
    /// True when the dance main holds tour result data.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    bool IsTourStat()
    {
        return null != _MusicMain.GetTourResultData();
    }


    /// <summary>
    /// Gates the jump from WAIT_RESULT_0 to the second page; in a tour raid room where CanPassTour
    /// is true it stays false until EnableTourStatAutoMove is called, so the first page remains
    /// past its deadline.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    bool CanAutoMoveSecondPage()
    {
        // 如果不是排位，或者（是排位但玩家没有晋级）那么肯定是可以滑的
        if (!MatchRoom.Instance.IsTourRaidRoom() || !_MusicMain.CanPassTour())
        {
            return true;
        }

        // 如果是排位，并且晋级，那么只有在强求后才能滑，否则只能看当前页，强求后会天马和推送的
        return m_bTourStatCanAutoMove;
    }

    /// <summary>
    /// Called from outside to release the tour hold; InitData clears the flag again on every Begin.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void EnableTourStatAutoMove()
    {
        m_bTourStatCanAutoMove = true;
    }

    /// <summary>
    /// Resets per-screen state and registers Update at realtime priority; ShutDown removes it with
    /// DelUpdateHandler.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void InitData()
    {
        m_bTourStatCanAutoMove = false;

        SetStateTime(0f);
        SetState(EUpdateState.NONE);
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, Update);
        m_bPlayCountdownSound = false;
    }

    /// <summary>
    /// Fills the identity widgets on the first page; it returns early without self data or a result
    /// panel and skips each null widget, so a layout missing one still fills the rest.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void FillPlayerInfo()
    {
        MusicDanceMain.DancePlayerData stDancePlayerDataSelf = _MusicMain.GetDancePlayerDataSelf();//我的舞曲数据
        if (null == stDancePlayerDataSelf)
            return;

        GUIPlayStat.GameStatRlt gameStatRlt = _DynamicUI.PlayStatUI.NormalGameStatResult;

        if (null == gameStatRlt)
            return;

        if (null != gameStatRlt._SprRank)
        {
            gameStatRlt._SprRank.spriteName = _DynamicUI.PlayStatUI.GetRankSpriteName(stDancePlayerDataSelf.MarkInfo.Rank);
            gameStatRlt._SprRank.MakePixelPerfect();
        }

        if (null != gameStatRlt._TexIcon)
        {
            // The returned widget is stored back on PlayStatUI so the next change replaces that
            // same widget.
            _DynamicUI.PlayStatUI.SelfIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(_DynamicUI.PlayStatUI.SelfIconWidget, stDancePlayerDataSelf.IconPerfabId, gameStatRlt._TexIcon);
        }

        if (null != gameStatRlt._LabName)
        {
            gameStatRlt._LabName.text = stDancePlayerDataSelf.MarkInfo.Name;
            // Both the name colour and its outline colour come from the data loader keyed by the
            // player's sex.
            gameStatRlt._LabName.color = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameColor(stDancePlayerDataSelf.Sex);
            gameStatRlt._LabName.effectColor = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameEffectColor(stDancePlayerDataSelf.Sex);
        }

        if (null != gameStatRlt._PlayerTitle)
        {
            gameStatRlt._PlayerTitle.ResetInfo(stDancePlayerDataSelf.MarkInfo.PlayerBaseInfo);
        }

        if (null != gameStatRlt._vipHead)
        {
            gameStatRlt._vipHead.Reset(DiamondMemberMgr.Instance.GetVipDecalId(stDancePlayerDataSelf.MarkInfo.PlayerBaseInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME));
        }

        if (null != gameStatRlt._vipName)
        {
            gameStatRlt._vipName.Reset(DiamondMemberMgr.Instance.GetVipDecalId(stDancePlayerDataSelf.MarkInfo.PlayerBaseInfo, IxbeLix.FashionSubType.NAME_COLOR));
        }
    }


    /// <summary>
    /// 填充游戏结果信息
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void FillGameStatRlt()
    {
        // Spins each counter label up to its MarkInfo value; it needs the dance main, the UI, the
        // result panel, self data and MarkInfo, and returns silently if any is null.
        if (null == _MusicMain)
            return;

        MusicDanceMain.DancePlayerData stDancePlayerDataSelf = null;
        GUIPlayStat.GameStatRlt gameStatRlt = null;
        if (null != _DynamicUI && null != _DynamicUI.PlayStatUI)
        {
            stDancePlayerDataSelf = _MusicMain.GetDancePlayerDataSelf();//我的舞曲数据
            gameStatRlt = _DynamicUI.PlayStatUI.NormalGameStatResult;
        }
        else
        {
            return;
        }

        if (null == gameStatRlt || null == stDancePlayerDataSelf || null == stDancePlayerDataSelf.MarkInfo)
            return;

        if (null != gameStatRlt._LabPerfectSpin)
        {
            gameStatRlt._LabPerfectSpin.MoneySpin(stDancePlayerDataSelf.MarkInfo.PerfectCount);
        }

        if (null != gameStatRlt._LabPerfectComboSpin)
        {
            gameStatRlt._LabPerfectComboSpin.MoneySpin(stDancePlayerDataSelf.MarkInfo.MaxPerfectCombo);
        }

        if (null != gameStatRlt._LabMasterPerfect)
        {
            gameStatRlt._LabMasterPerfect.MoneySpin(stDancePlayerDataSelf.MarkInfo.MasterPerfectCount);
        }

        if (null != gameStatRlt._LabGreatSpin)
        {
            gameStatRlt._LabGreatSpin.MoneySpin(stDancePlayerDataSelf.MarkInfo.GreatCount);
        }

        if (null != gameStatRlt._LabGoodSpin)
        {
            gameStatRlt._LabGoodSpin.MoneySpin(stDancePlayerDataSelf.MarkInfo.GoodCount);
        }

        if (null != gameStatRlt._LabMissSpin)
        {
            gameStatRlt._LabMissSpin.MoneySpin(stDancePlayerDataSelf.MarkInfo.MissCount);
        }

        if (null != gameStatRlt._LabComboSpin)
        {
            gameStatRlt._LabComboSpin.MoneySpin(stDancePlayerDataSelf.MarkInfo.MaxCombo);
        }

        if (null != gameStatRlt._LabGameScoreSpin)
        {
            gameStatRlt._LabGameScoreSpin.MoneySpin(stDancePlayerDataSelf.MarkInfo.Mark);
        }

        if (null != gameStatRlt._GradeLabel)
        {
            // Grade is cast to EScoreRank; a value with no mapping shows an empty label.
            gameStatRlt._GradeLabel.text = GetGradeLevelString((EScoreRank)stDancePlayerDataSelf.MarkInfo.Grade);
        }

        if (null != gameStatRlt._GradeAnim && null != gameStatRlt._GradeParams)
        {
            // Grades above 2 take the sound id from parameter index 1 and all others from index 0,
            // so grade 3 uses GetIntParams(1) and grade 2 uses GetIntParams(0).
            if (stDancePlayerDataSelf.MarkInfo.Grade > 2)
            {
                gameStatRlt._GradeAnim.SoundId = gameStatRlt._GradeParams.GetIntParams(1);
            }
            else
            {
                gameStatRlt._GradeAnim.SoundId = gameStatRlt._GradeParams.GetIntParams(0);
            }
            // The sound delay copies the animation delay so the sound starts together with the
            // grade animation.
            gameStatRlt._GradeAnim.SoundDelay = gameStatRlt._GradeAnim.Delay;
        }
    }

    /// <summary>
    /// 填充所有玩家游戏排名
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void FillGameRank()
    {
        // Covers slots 0 to 4 inclusive, five in all; empty slots are skipped, so the UI receives
        // only present players in index order.
        for (int i = 0; i <= 4; i++)
        {
            MusicDanceMain.DancePlayerData stDancePlayerData = _MusicMain.GetDancePlayerDataByIndex(i);

            if (null == stDancePlayerData)
                continue;

            _DynamicUI.PlayStatUI.SetCommonGameRankRlt(stDancePlayerData);
        }
    }

    /// <summary>
    /// 填充房间通告信息
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void FillAnnounceInfo()
    {
        GUIPlayStat uiPlayStat = _DynamicUI.PlayStatUI;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetGradeLevelString(EScoreRank eGrade)
    {
        // SSS and SS map to the letters Z and Y rather than to their own names; any other rank
        // gives an empty string.
        switch (eGrade)
        {
            case EScoreRank.EScoreRank_SSS:
                return "Z";
            case EScoreRank.EScoreRank_SS:
                return "Y";
            case EScoreRank.EScoreRank_S:
                return "S";
            case EScoreRank.EScoreRank_A:
                return "A";
            case EScoreRank.EScoreRank_B:
                return "B";
            case EScoreRank.EScoreRank_C:
                return "C";
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Uses the same grade cases as GetGradeLevelString but maps them to effect ids; unknown ranks
    /// yield EFFECT_ID_NONE.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    EFFECT_ID GetGradeEffId(EScoreRank eGrade)
    {
        EFFECT_ID _resEffectId = EFFECT_ID.EFFECT_ID_NONE;

        switch (eGrade)
        {
            case EScoreRank.EScoreRank_SSS:
                _resEffectId = EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_GRADE_SSS;
                break;
            case EScoreRank.EScoreRank_SS:
                _resEffectId = EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_GRADE_SS;
                break;
            case EScoreRank.EScoreRank_S:
                _resEffectId = EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_GRADE_S;
                break;
            case EScoreRank.EScoreRank_A:
                _resEffectId = EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_GRADE_A;
                break;
            case EScoreRank.EScoreRank_B:
                _resEffectId = EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_GRADE_B;
                break;
            case EScoreRank.EScoreRank_C:
                _resEffectId = EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_GRADE_C;
                break;
            default:
                break;
        }
        return _resEffectId;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Begin()
    {
        // Singletons are fetched again on every Begin; if the UI is missing or not yet created,
        // Begin returns before InitData, so no handler is registered and the state machine never
        // starts.
        _DynamicUI = DynamicUI.GetInstance();
        _MusicMain = MusicDanceMain.GetInstance();
        _DataLoader = GlobalScriptInstanceMgr.Instance._DataLoader;
        if (null == _DynamicUI)
            return;

        if (_DynamicUI.PlayStatUI == null || !_DynamicUI.PlayStatUI.IsCreate())
            return;

        FriendLogicMain.Instance.TryPostAddFriendNotify();// 试一下加好友提醒

        InitData();

        GUIPlayStat playStat = _DynamicUI.PlayStatUI;

        // 如果是观察者，那么就先不显示战局信息了
        if (!MatchRoom.Instance.IsSelfObserver())
        {
            playStat.SetOnlineAwardInfo(_MusicMain.CurrGameExp, _MusicMain.CurrGameCoupon, _MusicMain.CurrGameCup,
                _MusicMain.AppendGameCoupon, _MusicMain.AppendGameExp);
        }
        // The UI's own fill methods run before the local fills.
        playStat.FillAnnounceInfo();
        playStat.FillTourInfo();
        playStat.FillLoverResultInfo();

        FillPlayerInfo();
        FillGameRank();
        FillGameStatRlt();
        FillAnnounceInfo();
        
        // The machine starts last, after every fill, so the first Update sees a populated screen.
        SetState(EUpdateState.SHOW_RESULT_0);
    }

    /// <summary>
    /// Runs every frame once registered and does nothing in NONE; it uses real time since startup,
    /// so timeScale changes do not stretch the waits.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void Update(float delta)
    {
        EUpdateState eState = GetState();
        if (EUpdateState.NONE == eState) return;

        float fCurTime = Time.realtimeSinceStartup;

        // A missing or destroyed result UI drops the machine to NONE, and the handler stays
        // registered but idle until ShutDown.
        if (null == _DynamicUI)
        {
            SetState(EUpdateState.NONE);
            return;
        }

        if (null == _DynamicUI.PlayStatUI)//防止游戏结果界面关闭了  还没有接收到服务器消息
        {
            SetState(EUpdateState.NONE);
            return;
        }
        else if (!_DynamicUI.PlayStatUI.IsCreate())
        {
            SetState(EUpdateState.NONE);
            return;
        }

        switch (eState)
        {
            case EUpdateState.SHOW_RESULT_0:
                // Observers, and tour-raid players for whom IsSelfTourNotAssist is true, skip the
                // first-page wait and go straight to the second-page setup.
                if (MatchRoom.Instance.IsSelfObserver() || (MatchRoom.Instance.IsTourRaidRoom() && MatchRoom.Instance.IsSelfTourNotAssist()))
                {
                    SetState(EUpdateState.SHOW_RESULT_1);//如果是观察则从游戏结算的第一面开始显示
                    _DynamicUI.PlayStatUI.ShowObserverOrNotAssitPlayerInfo();
                }
                else
                {
                    SetState(EUpdateState.WAIT_RESULT_0);
                    // The wait comes from ini section stat_time, key gameresult0, defaulting to 5
                    // seconds, and is stored as an absolute deadline: at now 120.0 the deadline is
                    // 125.0.
                    float fWaitTime0 = DataLoader.GetInstance().GetDefaultIniFloat("stat_time", "gameresult0", 5.0f);
                    float endTime = fWaitTime0 + fCurTime;
                    SetStateTime(endTime);
                }
                break;
            case EUpdateState.WAIT_RESULT_0:
                // Both conditions must hold, so a tour hold can keep this state past its deadline
                // for as long as the flag stays false.
                if (fCurTime >= GetStateTime() && CanAutoMoveSecondPage())
                {
                    SetState(EUpdateState.SHOW_RESULT_1);

                    UICenterOnChild resultCenter = _DynamicUI.PlayStatUI.ResultCenter;
                    // Scrolls the result pager to its second page when the pager exists; the state
                    // advances either way.
                    if (null != resultCenter)
                        resultCenter.MoveIndex(1);
                }
                break;
            case EUpdateState.SHOW_RESULT_1:
                {
                    SetState(EUpdateState.WAIT_RESULT_1);
                    // The second page lasts gameresult1 seconds from the same ini section,
                    // defaulting to 10.
                    float fWaitTime1 = DataLoader.GetInstance().GetDefaultIniFloat("stat_time", "gameresult1", 10.0f);
                    float fEndTime = fWaitTime1 + fCurTime;
                    SetStateTime(fEndTime);
                }
                break;
            case EUpdateState.WAIT_RESULT_1:
                // The remaining seconds are passed every frame, for example deadline 135.0 at now
                // 131.5 gives 3.5; on the final frame the value is zero or slightly negative.
                _DynamicUI.PlayStatUI.UpdateReturnTick(GetStateTime() - fCurTime);
                if (fCurTime >= GetStateTime())
                {
                    // The state is cleared before OnReturnClick, which then shuts down and asks to
                    // leave the room.
                    SetState(EUpdateState.NONE);
                    OnReturnClick();
                }
                break;
        }
    }

    /// <summary>
    /// Undoes Begin: stops the machine, clears the rank and deadline, destroys the music info
    /// object if present, deletes both grade effects and unregisters Update; the cloned stat player
    /// is left for DeletePlayer.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShutDown()
    {
        SetState(EUpdateState.NONE);

        m_Rank = 0;
        SetStateTime(0f);

        if (null != m_iMusicInfoObj)
        {
            UnityEngine.Object.DestroyImmediate(m_iMusicInfoObj);
            m_iMusicInfoObj = null;
        }

        EffectTools.Instance.Delete(m_iGradeEffUId);
        EffectTools.Instance.Delete(m_iRoomGradeEffUId);

        MainLoopScript.DelUpdateHandler(Update);
    }

    #region 功能函数
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnReturnClick()
    {
        // ShutDown runs first, then the exit request is sent with minimize set to true.
        bool minimize = true;
        ShutDown();

        if (null == _MusicMain) return;

        _MusicMain.SelfExitDanceRoom(minimize);
    }
    #endregion

    /// <summary>
    /// Returns a random number with as many digits as iFinal. For 345 the loop divides by 10, 100
    /// and 1000, giving 34, 3 and 0, so iFactor ends at 3; zero keeps iFactor at 1, and a negative
    /// value stops after the first division with one digit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int RollValue(int iFinal)
    {
        int iDigit = 0;
        int iFactor = 1;
        if (iFinal != 0)
        {
            iFactor = 0;
            do
            {//计算位数
                iDigit = iFinal / (int)Mathf.Pow(10, ++iFactor);
            } while (iDigit > 0);
        }

        int iResult = 0;
        System.DateTime Now = DateTime.Now;
        // Seeded from the current ticks truncated to int, so calls within the same tick produce
        // the same digits; Next(0, 9) excludes its upper bound, so each digit is 0 to 8, and a
        // leading 0 can shorten the result.
        System.Random randomSeed = new System.Random((int)Now.Ticks);
        for (int i = 0; i < iFactor; i++)
        {
            int iRollParam = randomSeed.Next(0, 9);
            iResult += iRollParam * (int)Mathf.Pow(10, i);
        }
        return iResult;
    }

    #region 战局分数界面操作

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void open()
    {
        // Asks DynamicUI to create the result screen as a main UI; Begin returns early unless this
        // UI reports IsCreate.
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.PLAYSTAT, GUIBase.EUIShowType.Main);
    }

    #endregion

    #region 解析函数

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_UpdataMusicRank(Thrift.Protocol.TBase _msg)
    {
        // Messages of any other type are ignored and the stored rank stays unchanged.
        var msg = _msg as IxbeLix.SCUpdateMusicRankInfoMsg;
        if (msg != null)
        {
            m_Rank = msg.CurretRank;
        }
    }

    /// <summary>
    /// Uses the stat player from GetPlayer, creating it if needed, moves it to local position (100,
    /// 0, 0) and loads each body-layer animation only when the player lacks it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadPlayerWinAnimAsset(int animId1, int animId2)
    {
        DancePlayer pPlayer = GetPlayer();
        if (pPlayer == null) return;

        pPlayer.transform.localPosition = new Vector3(100, 0, 0);
        if (!pPlayer.HaveThisAnimation(animId1))
        {
            pPlayer.LoadPlayerAnim(animId1, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
        }

        if (!pPlayer.HaveThisAnimation(animId2))
        {
            pPlayer.LoadPlayerAnim(animId2, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
        }
    }

    /// <summary>
    /// Removes both animations from the given player; a null player is ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteTheWinAnimAsset(DancePlayer pPlayer, int animId1, int animId2)
    {
        if (pPlayer == null)
            return;

        pPlayer.DeletePlayerAnim(animId1);
        pPlayer.DeletePlayerAnim(animId2);
    }

    /// <summary>
    /// Holds the follow-up animation for the finish callback; this is a single shared slot, so a
    /// second PlayTheWinAnimList call before the first animation ends replaces it.
    /// </summary>
    int m_animId2;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayTheWinAnimList(DancePlayer pPlayer, int animId1, int animId2)
    {
        if (pPlayer == null)
            return;

        // ClampForever keeps the second animation on its last frame after it ends.
        pPlayer.SetAnimStateWrapMode(animId2, WrapMode.ClampForever);
        m_animId2 = animId2;
        pPlayer.PlayAnimation(animId1, CommonHeader.CROSS_FADE_TIME, PlayerWinAinmFinishCall);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void PlayerWinAinmFinishCall(DancePlayer pPlayer, bool bPlayBreak)
    {
        // Plays the stored second animation with no further callback and does not check
        // bPlayBreak, so it follows an interrupted first animation too.
        pPlayer.PlayAnimation(m_animId2, CommonHeader.CROSS_FADE_TIME, null);
    }
    #endregion


    /// <summary>
    /// Cache behind GetPlayer and DeletePlayer.
    /// </summary>
    DancePlayer m_statPlayer;

    #region 解析游戏最终的额外奖励物品(for 三角洲)
    /// <summary>
    /// Plain stores written by other code and read back later; the setter keeps the caller's
    /// dictionary reference.
    /// </summary>
    Dictionary<int, IxbeLix.PrizeInfo> m_normalExtraPrize;
    int m_normalExtraPrizeTimes;
    int m_normalExtraPrizeMsgID;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetNormalExtraDropPrize(Dictionary<int, IxbeLix.PrizeInfo> list)
    {
        m_normalExtraPrize = list;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Dictionary<int, IxbeLix.PrizeInfo> GetNormalExtraDropPrize()
    {
        return m_normalExtraPrize;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetNormalExtraPrizeTimes(int times)
    {
        m_normalExtraPrizeTimes = times;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetNormalExtraPrizeTimes()
    {
        return m_normalExtraPrizeTimes;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetNormalExtraPrizeMsgID(int msgid)
    {
        m_normalExtraPrizeMsgID = msgid;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetNormalExtraPrizeMsgID()
    {
        return m_normalExtraPrizeMsgID;
    }
    #endregion

    #region TeamDanceResult
    /// <summary>
    /// The setter keeps the caller's list reference, and neither Begin nor ShutDown clears it.
    /// </summary>
    List<IxbeLix.LoversTeamDanceResult> m_loverTeamDanceResult;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetLoverTeamDanceResult(List<IxbeLix.LoversTeamDanceResult> result)
    {
        m_loverTeamDanceResult = result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<IxbeLix.LoversTeamDanceResult> GetLoverTeamDanceResult()
    {
        return m_loverTeamDanceResult;
    }
    #endregion
}
