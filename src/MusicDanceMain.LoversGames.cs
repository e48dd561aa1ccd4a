/*
 * Runs the lovers-mode parts of a dance match: closing a show-time section, stepping an athletics
 * mini-game through init, middle and end states, pushing heart levels to the heart effect, flying
 * a gain effect toward the heart UI, and a two-phase camera move when the shown team changes.
 * Show-time and the athletics game share m_fEndTime, and each of their end paths resets it to
 * zero. The athletics game needs AthleticsGameBegin before AthleticsGameEnd, which returns early
 * unless GameSectionStarted is set. The team camera runs through a per-frame handler that removes
 * itself once its timer runs out. Nested classes hold per-player parsed data, end-of-song totals,
 * couple scores, and a load step that sets music data before preparing the dance.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
    
public partial class MusicDanceMain
{
    /// <summary>
    /// Returns at once if no show-time section is running, so repeated calls only tear down once.
    /// </summary>
    private void ShowTimeEnd()
    {
        if (!ShowTimeSectionStarted)
        {
            return;
        }

        ClientLog.Instance.LogEx("ShowTimeEnd");

        //清除展示时间段的场景特效
        ClearShowTimeSceneEff();
        //清除展示时间段的UI特效
        ClearShowTimeUIEff();

        m_fEndTime = 0.0f;

        ClearSectionRltEff();

        // The flag is cleared only after the effects and the end time are reset, so an early
        // return above leaves all of that state untouched.
        ShowTimeSectionStarted = false;

        StageMgr.Instance.SwitchStageState(SceneStateControl.ESceneState.Normal);

        // In photo mode with a boss NPC present, the camera and player positions are left as they
        // are; every other case hands the camera back and repositions the players around the
        // middle player.
        if (!(IsPhotoMode(DanceMode) 
            && null != MatchRoom.Instance.GetBossNPC()))
        {
            //展示时间段结束，镜头切到主播那边
            MatchRoom.Instance.ShowTourBossNpc(false);

            // Lovers mode gathers players at Lovers1, and all other modes use the dance points.
            ChangePlayerPos (DanceMode,
                        IsLoversMode() ? EPointType.EPointType_Lovers1 : EPointType.EPointType_Dance,
                                        0f,
                                        0f,
                                        MatchRoom.Instance.GetMiddlePlayer ( false ),
                                        false,
                                        false);
        }

        // The chat UI may not exist, so its show-time control is only switched off when it is
        // present.
        GUIChatMain chatUI = DynamicUI.GetInstance().ChatUI;

        if ( null != chatUI )
        {
            chatUI.ShowTimeCtrl ( false );
        }
    }

    /// <summary>
    /// Does nothing when there is no athletics game. Otherwise each call moves the game at most one
    /// step: INIT begins it, MIDDLE updates it until the end time and then switches to END, and END
    /// finishes it on a later call.
    /// </summary>
    private void UpdateAthleticsGameSection(float fCurrTime)
    {
        IxbeLix.LoversGame game = GetAthleticsGame();

        if (null == game)
        {
            return;
        }

        // Example: with m_fEndTime at 39, a call at 38.5 updates the game, and a call at 39 sets
        // END. AthleticsGameEnd then runs on the following call.
        switch (GetAthleticsState()) 
        {
            case EAthleticsState.SECTION_GAME_INIT:
                {
                    AthleticsGameBegin(fCurrTime, (EAthleticsGameType)game.GameType);
                }
                break;
            case EAthleticsState.SECTION_GAME_MIDDLE:
                {
                    if (fCurrTime < m_fEndTime)
                    {
                        AthleticsGameMgr.Instance.Update(fCurrTime);
                    } 
                    else 
                    {
                        SetAthleticsState(EAthleticsState.SECTION_GAME_END);
                    }   
                }
                break;
            case EAthleticsState.SECTION_GAME_END:
                {
                    AthleticsGameEnd(fCurrTime);
                }
                break;
            default:
                {
                    //游戏已经结束--不应到达此处
                }
                break;
        }
    }

    /// <summary>
    /// Sets up a mini-game and moves the state to MIDDLE, so UpdateAthleticsGameSection starts
    /// updating it on the next call.
    /// </summary>
    public void AthleticsGameBegin(float fCurrTime, EAthleticsGameType eType)
    {
        GameSectionStarted = true;

        // The end time is one unit shorter than the configured game length. Example: fCurrTime 30
        // and a game time of 10 give 39.
        m_fEndTime = fCurrTime + AthleticsGameMgr.Instance.GetAthleticsGameTime(eType) - 1;

        //点击区和信息UI移走
        if (IsDynamicStyleMode(DanceMode, true))
        {
            if (m_DynamicUI.DynamicMainUI != null)
            {
                m_DynamicUI.DynamicMainUI.MoveMainInfo(true);
            }
        }
        else if (IsTraditionalStyleMode(DanceMode, true))
        {
            if (m_DynamicUI.TrdtMainUI != null)
            {
                TraditionMode.Instance.ProcessRemainInput();
            }
        }

        //去掉玩家头顶的名称显示
        MatchRoom.Instance.ShowAllRoomPlayerName(true,false);
        // Name labels are hidden and player info is refreshed before the game manager starts, so
        // the game begins with labels already gone.
        UpdatePlayerInfo(true);

        AthleticsGameMgr.Instance.BeginGame(fCurrTime, eType);

        //这种游戏特殊消息放在这里发送能保证和服务器保持一致
        Send_DancePeriod(4, (byte)LoversIndexGameIndex, (byte)eType);

        // The state changes only after the game has started and the message has been sent. Until
        // then, the INIT branch would call this method again.
        SetAthleticsState(EAthleticsState.SECTION_GAME_MIDDLE);

        // These two counters are reset here and again in AthleticsGameEnd, so every game starts
        // with them at the same values.
        TouchHeartLastPartenerIndex = 0;

        LastSendGameReqIndex = -1;
    }

    /// <summary>
    /// Returns at once unless AthleticsGameBegin has set GameSectionStarted, so a second end call
    /// does nothing.
    /// </summary>
    public void AthleticsGameEnd(float fCurrTime)
    {
        if (!GameSectionStarted)
        {
            return;
        }

        //清理MarkComeEff对象池中的特效
        ClearSectionRltEff();

        //播放Go特效
        PlayGoEff();

        m_fEndTime = 0.0f;

        if (GlobalScriptInstanceMgr.Instance._DataLoader.soundCfg != null)
        {
            SoundTools.PlaySound(
                    (SOUND_ID)GlobalScriptInstanceMgr.Instance._DataLoader.soundCfg.GoSound, 1.0f,
                    false);
        }

        AthleticsGameMgr.Instance.EndGame(fCurrTime);

        // Advancing the index here means the next AthleticsGameBegin sends the next game's index.
        // The message carries it as a byte, so values above 255 wrap.
        LoversIndexGameIndex += 1;

        // Clearing the flag last makes any later call return at the guard above.
        GameSectionStarted = false;

        TouchHeartLastPartenerIndex = 0;

        LastSendGameReqIndex = -1;
    }

    //恋人模式更新心形MC状态 只能发送给1个或2个MC动画，为了兼容2个队伍的情况
    public void UpdateLoversHeart()
    {
        // Exactly one entry sends -1 as the second value. Exactly two entries send both heart
        // levels. A null list, or any other count, sends nothing.
        if (m_LoverMarkInfos != null)
        {
            if (m_LoverMarkInfos.Count == 1)//抵达终点
            {
                LoverModeSpecialEffect.GetInstance().OnHeartPowerChange(m_LoverMarkInfos[0].m_heartPer, -1);
            }
            if (m_LoverMarkInfos.Count == 2)//没有抵达终点
            {
                LoverModeSpecialEffect.GetInstance().OnHeartPowerChange(m_LoverMarkInfos[0].m_heartPer, m_LoverMarkInfos[1].m_heartPer);
            }
        }
    }

    /// <summary>
    /// Turns the configured send interval from milliseconds into seconds, with 0.2 seconds as the
    /// lowest value returned.
    /// </summary>
    public float GetTouchHeartSendMsgTime()
    {
        float fTime = 0;

        //改到start后由服务发来
        if (LoversModeInit != null)
        {
            // Example: a configured value of 500 gives 0.5. A value of 150 gives 0.15, which is
            // raised to 0.2 below. Without LoversModeInit the value stays 0 and also becomes 0.2.
            fTime = LoversModeInit.TouchHeartSendMsgTime * 0.001f;
        }

        if (fTime < 0.2f)
        {
            fTime = 0.2f;
        }

        return fTime;
    }

    /// <summary>
    /// The effect is created only when an effect id is set and the particle root, public UI and
    /// heart group all exist. Otherwise the call does nothing.
    /// </summary>
    public void PlayAddGasFlyEff(Vector3 vFrom, float fDurtime)
    {
        if (AddGasFlyEffUniqueId != 0)
        {
            if (null != MusicUIParticleRoot && null != m_DynamicUI.AthleticsPublicUI)
            {
                if (null != m_DynamicUI.AthleticsPublicUI.LoversHeartGroup)
                {
                    GameObject addEffectObj = EffectTools.Instance.CreateEffectObject(AddGasFlyEffUniqueId, true);

                    if (null != addEffectObj)
                    {
                        addEffectObj.transform.parent = MusicUIParticleRoot.transform;
                        addEffectObj.transform.localPosition = vFrom;
                        addEffectObj.transform.localScale = Vector3.one;

                        // The effect starts at vFrom under the particle root and tweens to the
                        // heart group's local position over fDurtime.
                        TweenPosition.Begin(addEffectObj, fDurtime, m_DynamicUI.AthleticsPublicUI.LoversHeartGroup.transform.localPosition);
                        // The destroy delay equals the tween length, so the object is removed as
                        // soon as it arrives.
                        UnityEngine.Object.Destroy(addEffectObj, fDurtime);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 恋人模式切换队伍播放动画完成回调
    /// </summary>
    /// <param name="pPlayer"></param>
    public void OnShowOtherTeamAnimFinished(DancePlayer pPlayer)
    {
        // State 1 points the trail at the boss NPC, and state 2 at the current camera follow
        // target. Other states do nothing. Both cases need a boss NPC and a nonzero camera id in
        // the config.
        switch (m_iShowOtherTeamState)
        {
            case 1:
                {
                    MatchRoom room = MatchRoom.Instance;

                    if (null != room.GetBossNPC())
                    {
                        CameraCfg camCfg = DataLoader.GetInstance().GetNewBaseCfg().CameraCfg;

                        if (null != camCfg
                            && camCfg.BossTimeCamera1 != 0)
                        {
                            m_bPlayingExtraCamera = true;

                            m_fChangeTeamCameraTime = CameraTrailLogicMain.Instance.PlayTrail(camCfg.BossTimeCamera1, 0, room.GetBossNPC().gameObject) * 0.001f;

                            // The scene swap happens halfway through the trail. Example: a 2000 ms
                            // trail gives 2.0 seconds in total, with the swap at 1.0.
                            m_fShowOtherTeamTime = m_fChangeTeamCameraTime * 0.5f;

                            // The handler added here removes itself in UpdateChangeTeamCamera once
                            // m_fChangeTeamCameraTime runs out.
                            MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, UpdateChangeTeamCamera);
                        }
                    }
                }
                break;
            case 2:
                {
                    MatchRoom room = MatchRoom.Instance;

                    if (null != room.GetBossNPC())
                    {
                        CameraCfg camCfg = DataLoader.GetInstance().GetNewBaseCfg().CameraCfg;

                        if (null != camCfg
                            && camCfg.BossTimeCamera2 != 0)
                        {
                            m_bPlayingExtraCamera = true;

                            m_fChangeTeamCameraTime = CameraTrailLogicMain.Instance.PlayTrail(camCfg.BossTimeCamera2, 0, room.GetCameraFollowTarget(false)) * 0.001f;

                            m_fShowOtherTeamTime = m_fChangeTeamCameraTime * 0.5f;

                            MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, UpdateChangeTeamCamera);
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Runs two countdowns on the same frame delta: the first swaps the shown side once at the
    /// midpoint, and the second ends the extra camera.
    /// </summary>
    private void UpdateChangeTeamCamera(float fDelta)
    {
        m_fShowOtherTeamTime -= fDelta;

        if (m_fShowOtherTeamTime <= 0)
        {
            //切换镜头
            switch (m_iShowOtherTeamState)
            {
                case 1:
                    {
                        // Setting the state to 0 stops the swap from repeating on later frames
                        // while the trail keeps playing.
                        m_iShowOtherTeamState = 0;
                        MatchRoom room = MatchRoom.Instance;

                        if (null != room.GetBossNPC())
                        {
                            room.SwitchShowPlayerOrTourBoss(false, false);
                        }
                    }
                    break;
                case 2:
                    {
                        m_iShowOtherTeamState = 0;
                        MatchRoom room = MatchRoom.Instance;

                        if (null != room.GetBossNPC())
                        {
                            room.SwitchShowPlayerOrTourBoss(true, false);
                        }
                    }
                    break;
            }
        }

        // This countdown runs every frame from the start, alongside the midpoint check above, and
        // was set to twice that timer.
        m_fChangeTeamCameraTime -= fDelta;

        if (m_fChangeTeamCameraTime <= 0)
        {
            m_bPlayingExtraCamera = false;
            MainLoopScript.DelUpdateHandler(UpdateChangeTeamCamera);
            // The normal camera is restored only after the handler is removed and
            // m_bPlayingExtraCamera is cleared.
            RefreshCam();
        }
    }

    /// <summary>
    /// 恋人模式拍摄播放结束动画
    /// </summary>
    public void OnPhotoActionFinished()
    {
        if (IsTraditionalPhotoMode(DanceMode) || IsTraditionalTShowMode(DanceMode))
        {
            if (m_DynamicUI.TrdtMainUI != null)
            {
                // 显示输入区
                m_DynamicUI.TrdtMainUI.MoveInputUI(true);
            }
        }
    }

    /// <summary>
    /// Returns null when there is no dance data or DanceIndex is at or past the end of the array.
    /// </summary>
    public ActiveDance GetCurDanceData()
    {
        ActiveDance[] danceData = GetDanceData();
        if (danceData == null || danceData.Length <= DanceIndex)
        {
            return null;
        }

        return danceData[DanceIndex];
    }

    /// <summary>
    /// 所有个人status解析出来的数据
    /// </summary>
    public class DancePlayerData
    {
        public IxbeLix.DanceMarkInfo MarkInfo = new IxbeLix.DanceMarkInfo();
        public long CharId;
        public byte     Sex;
        public string   IconPerfabId;

        public List<byte> RobotKeyResultLst;
        public int          RobotKeyResultCurIndex;     //一个Byte8个跳动区 可以表示1个字符
        public int          RobotFinalyMark;            //最终得分
        public short        HistoryRank;
        public bool         IsRobot;

        public int CheerValuePercent;

        public List<FashionCenter>      FashionCenterInfoList = new List<FashionCenter>();

        public FashionCenter            mFashionCenterNameEff;
        public FashionCenter            mFashionCenterHandEff;
        public FashionCenter            mFashionCenterFootEff;
        public FashionCenter            mFashionCenterShowEff;
        public int                      mFashionCenterShowActionId;

        /// <summary>
        /// Resets the object to defaults in place, so one instance can be reused for another
        /// player.
        /// </summary>
        public void Clear()
        {
            if (MarkInfo != null)
            {
                MarkInfo.Location = string.Empty;
                MarkInfo.Name = string.Empty;
                MarkInfo.GoodCount = 0;
                MarkInfo.GreatCount = 0;
                MarkInfo.PerfectCount = 0;
                //key value匹配型下面参数靠解码设置不需要特别赋值
                MarkInfo.Mark = 0;
                MarkInfo.MaxCombo = 0;
                MarkInfo.MaxPerfectCombo = 0;
                MarkInfo.MissCount = 0;
                MarkInfo.Grade = 0;
                MarkInfo.Rank = 0;
                MarkInfo.PlayerBaseInfo = null;
                MarkInfo.Longitude = 0;
                MarkInfo.Latitude = 0;
            }

            CharId = 0;
            // A cleared record counts as male, and mFashionCenterShowActionId of -1 below means no
            // action has been set.
            Sex = (byte)IxbeLix.Sex.MALE;
            IconPerfabId = string.Empty;
            RobotKeyResultCurIndex = 0;
            RobotFinalyMark = 0;
            HistoryRank = 0;
            IsRobot = false;

            CheerValuePercent = 0;

            // Clear empties FashionCenterInfoList rather than replacing it.
            FashionCenterInfoList.Clear();
            mFashionCenterNameEff = null;
            mFashionCenterHandEff = null;
            mFashionCenterFootEff = null;
            mFashionCenterShowEff = null;
            mFashionCenterShowActionId = -1;
        }

        /// <summary>
        /// A null dictionary leaves everything unchanged. Entries are appended to whatever
        /// FashionCenterInfoList already holds, so Clear is what empties it between uses.
        /// </summary>
        public void SetFinishCenterInfo(Dictionary<byte, int> _FashionData)
        {
            if (null == _FashionData)
            {
                return;
            }

            FashionCenter resultCenterData = null;
            int resultActionIdValue = -1;
            // If several entries share a style, the one looked up last wins that slot. Ids with no
            // fashion center entry are skipped.
            foreach (int i in _FashionData.Values)
            {
                resultCenterData = DataLoader.GetInstance().GetFashionCenter(i);

                if (null != resultCenterData)
                {
                    switch (resultCenterData.Style)
                    {
                        case (int)EPSType.EPSType_Action_Group:
                            {
                                mFashionCenterNameEff = resultCenterData;
                            }
                            break;
                        case (int)EPSType.EPSType_Action_Show:
                            {
                                mFashionCenterShowEff = resultCenterData;
                            }
                            break;
                        case (int)EPSType.EPSType_ActionId:
                            {
                                // When Resource does not parse as an integer, the current action
                                // id is kept.
                                if (int.TryParse(resultCenterData.Resource, out resultActionIdValue))
                                {
                                    mFashionCenterShowActionId = resultActionIdValue;
                                }
                            }
                            break;
                        case (int)EPSType.EPSType_Action_Hand:
                            {
                                mFashionCenterHandEff = resultCenterData;
                            }
                            break;
                        case (int)EPSType.EPSType_Action_Foot:
                            {
                                mFashionCenterFootEff = resultCenterData;
                            }
                            break;
                    }

                    // Every found entry is added to the list, including action-id entries and
                    // styles that match none of the cases.
                    FashionCenterInfoList.Add(resultCenterData);
                }

            }

        }
    }

    /// <summary>
    /// End跳动结束后的有护所有者等结果信息
    /// </summary>
    public class GameResultInfoData
    {
        public short _coupon;
        public short _exp;
        public short _cup;
        public short _appendCoupon;
        public short _appendExp;

        public int _totalPerfect;
        public int _totalGreat;
        public int _totalGood;
        public int _totalMiss;
        public int _totalMark;
        public int _totalMaxPefectCombo;
        public int _totalMaxCombo;
        public int _totalMarkRate;
        public int _totalMasterPerfectRate;
        public EScoreRank _avgGrade;

        /// <summary>
        /// Calling ClearData here makes a new instance start with all counts at zero and the grade
        /// set to none.
        /// </summary>
        public GameResultInfoData()
        {
            ClearData();
        }

        public void ClearData()
        {
            _coupon = 0;
            _exp = 0;
            _cup = 0;
            _appendCoupon = 0;
            _appendExp = 0;

            _totalPerfect = 0;
            _totalGreat = 0;
            _totalGood = 0;
            _totalMiss = 0;
            _totalMark = 0;
            _totalMaxPefectCombo = 0;
            _totalMaxCombo = 0;
            _totalMarkRate = 0;
            _totalMasterPerfectRate = 0;
            _avgGrade = EScoreRank.EScoreRank_NONE;
		}
	}

    //为了支持恋人模式情侣成绩为2位玩家进行封装 每个玩家的成绩 CopyDancePlayerData
    public class LoverDanceMarkInfo
    {
        public class CopyDancePlayerData
        {
            public long CharId;
            public string HeadIconId;
            public string PlayerName;
            public byte PlayerSex;
            public int VipLvl;
            public short TagID;
            public string GuildName;
            public int VipDecal;
        }

        //情侣共用Info 玩家Info需要从CopyDancePlayerData中取得
        public byte m_teamID;
        public long m_charID_1;
        public long m_charID_2;
        public int m_Score;
        public int m_rank;
        public float m_heartPer;

        /// <summary>
        /// Holds the details of both partners. Entries are found by CharId through
        /// GetCopyDancePlayerDataByCharID.
        /// </summary>
        private List<CopyDancePlayerData> m_CopyDancePlayerData = new List<CopyDancePlayerData>();

        /// <summary>
        /// Null entries are ignored. Duplicate CharIds are stored anyway, and lookups return the
        /// first one added.
        /// </summary>
        public void AddCopyDancePlayerData(CopyDancePlayerData data)
        {
            if (data == null || m_CopyDancePlayerData == null)
                return;

            m_CopyDancePlayerData.Add(data);
        }

        /// <summary>
        /// A linear search that returns the first entry with the given CharId, or null if there is
        /// none.
        /// </summary>
        public CopyDancePlayerData GetCopyDancePlayerDataByCharID(long charID)
        {
            if (m_CopyDancePlayerData != null)
            {
                for (int i = 0; i < m_CopyDancePlayerData.Count; i++)
                {
                    if (m_CopyDancePlayerData[i].CharId == charID)
                        return m_CopyDancePlayerData[i];
                }
            }
            return null;
        }
    }

    public class LoadMusicDataParam : BaseLoadParam
    {
        private MusicDanceMain              m_DemoMain;
        private IxbeLix.SCStartPrepareDanceMsg m_Msg;

        public LoadMusicDataParam(MusicDanceMain demoMain, IxbeLix.SCStartPrepareDanceMsg msg)
        {
            m_DemoMain = demoMain;
            m_Msg = msg;
        }

        /// <summary>
        /// Does nothing without a main object. The message's mode, song and level are applied
        /// before PrepareDance, which reads the same message.
        /// </summary>
        public override void Handle()
        {
            if (m_DemoMain != null)
            {
                m_DemoMain.SetMusicData((EDanceMode)m_Msg.Mode, m_Msg.SongId, m_Msg.SongLevel);
                m_DemoMain.PrepareDance(m_Msg);      //加载完音乐后再读取谱面，为了解决mp3比较久读不了的问题
            }
        }
    }
}
