/*
 * Runs the lover matching mode as a singleton state machine. InitData loads animation, camera,
 * timing and sound IDs from the base config and registers three button callbacks, and ClearData
 * undoes both. Update dispatches on m_athleticState. Each handler does its setup once behind its
 * own m_state_* flag, sets the shared deadline m_EndTime, and advances when curTime passes it.
 * Server messages make the larger jumps: RecvMsg_BeginChoose starts the show-all stage,
 * RecvMsg_UpdateDanceLoverMatch caches the round layout and enters an agree round or the team
 * show, and StateEnd hands over to the dance stage.
 */
using UnityEngine;
using System.Collections.Generic;
using Thrift.Protocol;
using ELoverEffectState = GUIAthleticsPublic.ELoverEffectState;

///////////////////////////////////////////////////////////////////////////////////////////////
/// 
/// FileName:   LoverMode.cs
/// Description:    恋爱跳舞模式
///     
///
///////////////////////////////////////////////////////////////////////////////////////////////  
public class LoverMode
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call and assigned nowhere else. All
    /// the state below therefore lives as long as the process and is reset only through ClearData
    /// and StateEnd.
    /// </summary>
    private static LoverMode instance = null;

    public static LoverMode GetInstance()
    {
        if (instance == null)
            instance = new LoverMode();
        return instance;
    }

#region Private_Data
    private int m_SoundStartMatch;      //游戏开始音效
    private int m_SoundAgreeRound;      //同意请求出现时音效

    private int m_MatchSucceedMusic;    //匹配成功掌声音效

    //背景音乐
    private List<int> m_BGMusicList;    //背景音乐
    /// <summary>
    /// Sound ID drawn at random in Select_State_Select_Part_Effect. ClearData and StateEnd both
    /// call StopSound on it, and StateEnd also sets it back to 0.
    /// </summary>
    private int m_CurBGMusicID;         //当前播放的背景音乐

    //播放的骨骼动画类型
    private List<int> m_AniShowAll;             //游戏开始时播放的骨骼动画
    /// <summary>
    /// Each check-phase list below gets two IDs in InitData, the one-shot clip first and its loop
    /// second. Each list is passed whole to DancePlayer.PlayLoverSpecialAniList with false as the
    /// second argument.
    /// </summary>
    private List<int> m_AniStandWaiting;        //站队玩家等待双方同意时的骨骼动画
    private List<int> m_AniStandAgree;          //站队玩家对方同意时的骨骼动画
    private List<int> m_AniStandDisagree;       //站队玩家对方不同意时的骨骼动画
    private List<int> m_AniKneelWaiting;        //跪队玩家等待双方同意时的骨骼动画
    private List<int> m_AniKneelSucceed;        //跪队玩家匹配成功时的骨骼动画
    private List<int> m_AniKneelFail;           //跪队玩家匹配失败时的骨骼动画
    private List<int> m_AniSingleWaiting;       //未匹配玩家等待双方同意时的骨骼动画
    private List<int> m_AniSingleSucceed;       //未匹配玩家匹配成功时的骨骼动画
    private List<int> m_AniSingleFail;          //未匹配玩家匹配失败时的骨骼动画
    /// <summary>
    /// The two team-show lists each hold three IDs: two show clips, then a loop.
    /// PlayLoverMatchSucceedAni passes them with true as the second argument, unlike the
    /// check-phase lists.
    /// </summary>
    private List<int> m_AniShowTeamLuck;        //展示排查情侣动画
    private List<int> m_AniShowTeamUnluck;      //展示未配对情侣动画

    /// <summary>
    /// Filled in InitData with each ID in the configured inclusive dance range that has animation
    /// data, so gaps in the range are skipped.
    /// </summary>
    private List<int> m_AniDoubleDance;         //情侣舞蹈动画
    private int m_AniBeginDance;                //游戏开始情侣舞蹈动画

    //镜头
    private int m_CamSelect;      //请选择摄像头
    private int m_CamStartDance;  //开始摄像头
    private int m_CamAgree;       //回合匹配摄像头
    private int m_CamMatchSucceed;//匹配成功展示摄像头
    /// <summary>
    /// Only IDs in the configured random range that resolve to a CameraList entry.
    /// UpdateCameraDancing picks one of them uniformly at random.
    /// </summary>
    private List<int> m_CamListDanceing;  //随即播放摄像头
    /// <summary>
    /// Taken as-is from the config list. UpdateCameraShowTime picks one at random and does nothing
    /// when the list is null or empty.
    /// </summary>
    private List<int> m_CamListShowtime;  //选择时刻摄像头
    private int m_CamExplodeOther;//爆灯,全屏一起跳

    //状态切换时间
    private int m_StateTimeBeginShowAll;            //游戏开始状态切换时间
    /// <summary>
    /// These timing values come from config and are added to curTime directly, so they share
    /// whatever unit Update's curTime uses.
    /// </summary>
    private int m_StateTimeSelectEffect;            //选择状态特效时间
    private int m_CountDownSelect;                  //选择倒计时时间
    private int m_CountDownAgree;                   //选择同意倒计时时间
    private int m_SendFlowerTime_1;                 //外圈送花特效持续时间
    private int m_SendFlowerTime_2;                 //内圈送花特效持续时间
    /// <summary>
    /// Each round effect time is also subtracted from m_SendFlowerTime_1 in that round's STEP2
    /// handler. With 8 and 3, STEP2 lasts 5. If a round time were larger, the STEP2 deadline would
    /// already be past and that step would end on the same call that set it up.
    /// </summary>
    private int m_TimeRand1Effect;                  //第一轮配对特效时间 X秒后播放外圈配对特效
    private int m_TimeRand2Effect;                  //第二轮配对特效时间 X秒后播放外圈配对特效
    private int m_TimeRand3Effect;                  //第三轮配对特效时间 X秒后播放外圈配对特效
    private int m_StateTimeShowTeam_1;              //匹配成功时的状态切换时间1
    private int m_StateTimeShowTeam_2;              //匹配成功时的状态切换时间2

    /// <summary>
    /// Starts at END, which both IsInChooseState and IsInShowSingle report as false. The match flow
    /// begins only when a caller or RecvMsg_BeginChoose sets another state.
    /// </summary>
    private LoverModeAthleticsState m_athleticState = LoverModeAthleticsState.END;

    /// <summary>
    /// The numeric order matters. IsInChooseState tests the range 2 to 15 and IsInShowSingle the
    /// range 0 to 1 by casting to int, so any new state must be placed with these ranges in mind.
    /// </summary>
    public enum LoverModeAthleticsState
    {
        STATE_LOVER_MODE_GAME_BEGIN = 0,                //进入恋爱舞台时的状态（开始切镜头）
        STATE_WAIT_SERVER = 1,                          //等待服务器通知开始的状态
        STATE_BEGIN_STATE_SHOWALL = 2,                  //镜头选择的阶段
        STATE_SELECT_LOVER_EFFECT = 3,                  //选择对象特效播放阶段
        STATE_SELECT_LOVER = 4,                         //互相邀舞玩家匹配阶段
        STATE_AGREE_LOVER_GROUND_1 = 5,                 //回合1那些匹配玩家同意匹配的时间
        STATE_AGREE_LOVER_GROUND_1_STEP2 = 6,           //回合1的第二阶段
        STATE_AGREE_LOVER_GROUND_1_COUNTDOWN = 7,       //回合1的倒计时阶段
        STATE_AGREE_LOVER_GROUND_2 = 8,                 //回合2那些匹配玩家同意匹配的时间
        STATE_AGREE_LOVER_GROUND_2_STEP2 = 9,           //回合2的第二阶段
        STATE_AGREE_LOVER_GROUND_2_COUNTDOWN = 10,      //回合2的倒计时阶段
        STATE_AGREE_LOVER_GROUND_3 = 11,                //回合3那些匹配玩家同意匹配的时间
        STATE_AGREE_LOVER_GROUND_3_STEP2 = 12,          //回合3的第二阶段
        STATE_AGREE_LOVER_GROUND_3_COUNTDOWN = 13,      //回合3的倒计时阶段
        STATE_MATCH_SUDDEED_SHOWTEAM_PART1 = 14,        //排查-part1
        STATE_MATCH_SUDDEED_SHOWTEAM_PART2 = 15,        //排差-part2
        END = 16,                                       //程序跳转至表演阶段
    } ;

    //通用界面动画
    private DynamicUI m_DynamicUI = null;
    /// <summary>
    /// Shared deadline for whichever state is active, overwritten by each state's one-time setup.
    /// The selection and countdown states add float.MaxValue to it after their automatic action, so
    /// that action fires once while they wait for the state to be changed from outside.
    /// </summary>
    private float m_EndTime;

    //Sate1
    private bool m_state_showall;

    //Sate2
    private bool m_state_select_lover_effect;
    //Sate3
    private bool m_state_select_lover;
    /// <summary>
    /// Each m_state_* flag is set on its handler's first call and cleared only in ClearData and
    /// StateEnd. A state's setup therefore runs at most once per cycle, even if the same state is
    /// entered again before END.
    /// </summary>
    private bool m_state_select_lover_show_result;

    //Sate4
    private bool m_state_agree_lover_1;
    private bool m_state_agree_lover_1_step2;
    /// <summary>
    /// Only round 1's countdown uses a *_count_down flag. Rounds 2 and 3 guard their countdowns
    /// with the *_show_result flags.
    /// </summary>
    private bool m_state_agree_lover_1_count_down;

    //Sate5
    private bool m_state_agree_lover_2;
    private bool m_state_agree_lover_2_step2;
    private bool m_state_agree_lover_2_show_result;

    //Sate6
    private bool m_state_agree_lover_3;
    private bool m_state_agree_lover_3_step2;
    private bool m_state_agree_lover_3_show_result;

    //Sate7
    private bool m_state_lucky_succeed;
    private bool m_state_lucky_succeed_show_result;

    //Sate8 //Sate9
    private bool m_state_match_show_team;
    private bool m_state_match_show_team_part2;

    //缓存一轮匹配情况的数据
    private LoverMatchCacheData m_loverMatchCache = null;

    //本轮恋爱额情侣信息
    private List<LoverModeTeamData> m_loverTeamList = new List<LoverModeTeamData>();

    /// <summary>
    /// -1 means the local player is in no confirmed pair. SetLoverTeamInfo sets it to the team
    /// whose stand ID or first kneel ID equals the local char ID. The burst, wing and camera code
    /// compare incoming team IDs against it.
    /// </summary>
    private int m_MyTeamID = -1;

    //是否是爆灯/翅膀
    private bool m_isBurstHeart = false;
    private bool m_isWing = false;
    private List<int> m_DoubleAniTeam = null;

    //双方同意请求是否发送成功
    private bool m_SelfBothwaySelectSucceed = false;

    //是否进行自动匹配选择
    private bool m_AutoSelect = true;

    //是否自动进行拒绝操作
    private bool m_AutoDisagree = false;

    /// <summary>
    /// 循环播放恋爱情侣舞蹈
    /// </summary>
    private List<int> m_LoverDoubleAniGroupIndex = null;
    /// <summary>
    /// Animation ID sequence loaded by StartLoverDoubleDanceAnimation. One list is shared by every
    /// team's cache, so the group loaded by the most recent start is the one all started teams loop
    /// through in UpdateLoverModeDoubleAni.
    /// </summary>
    private List<int> m_LoverDoubleAniGroup = null;

    /// <summary>
    /// 情侣舞蹈动作播放缓存数据
    /// </summary>
    private List<LoverModeDoubleAniCache> m_LoverModeDoubleAniCache = new List<LoverModeDoubleAniCache>();
#endregion

    /// <summary>
    /// 是否爆灯
    /// </summary>
    /// <returns></returns>
    public bool LoverIsBurstHeart() 
    {
        return m_isBurstHeart;
    }

    public void SetLoverBurstHeart(bool value) 
    {
        m_isBurstHeart = value;
    }

    public int GetLoverModeMyTeamID()
    {
        return m_MyTeamID;
    }

    /// <summary>
    /// 设置恋爱模式状态
    /// </summary>
    /// <param name="state"></param>
    public void SetLoverAthleticState(LoverModeAthleticsState state)
    {
        // Only assigns the state. The new state's setup happens on the next Update call, when its
        // handler finds its one-shot flag still false.
        m_athleticState = state;
    }

    public LoverModeAthleticsState GetLoverAthleticState()
    {
        return m_athleticState;
    }

#region 进入跳跃前
    /// <summary>
    /// 进入跳跃前的显示状态
    /// </summary>
    /// <returns></returns>
    public bool IsInChooseState()
    {
        // True for states 2 (SHOWALL) through 15 (SHOWTEAM_PART2), and false for 0, 1 and END. For
        // example, STATE_SELECT_LOVER (4) gives true.
        return ((int)m_athleticState >= (int)LoverModeAthleticsState.STATE_BEGIN_STATE_SHOWALL) && ((int)m_athleticState < (int)LoverModeAthleticsState.END);
    }

    /// <summary>
    /// 进入恋爱舞台时的状态（开始切镜头）
    /// </summary>
    /// <returns></returns>
    public bool IsInShowSingle()
    {
        // True only for GAME_BEGIN (0) and WAIT_SERVER (1). The negated test excludes every value
        // above 1, END included.
        return ((int)m_athleticState >= (int)LoverModeAthleticsState.STATE_LOVER_MODE_GAME_BEGIN) && !((int)m_athleticState > (int)LoverModeAthleticsState.STATE_WAIT_SERVER);
    }

    public void SetLoverDoubleAniGroup(List<int> list)
    {
        // Keeps the caller's list itself rather than a copy. StartLoverDoubleDanceAnimation cycles
        // through it to pick which dance group to load for a team.
        m_LoverDoubleAniGroupIndex = list;
    }

    /// <summary>
    /// 初始化数据
    /// </summary>
    public void InitData()
    {
        // Fetched once here. Several handlers repeat this null check before using
        // AthleticsPublicUI.
        if (m_DynamicUI == null)
            m_DynamicUI = DynamicUI.GetInstance();

        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();

        // Each config section is guarded separately. A missing section leaves its fields at their
        // previous values and its lists unchanged, without stopping the other sections from
        // loading.
        if (baseCfg != null && baseCfg.LoverModeCfg != null && baseCfg.LoverModeCfg.LoverModeActionCfg != null)
        {
            LoverModeActionCfg act_cfg = baseCfg.LoverModeCfg.LoverModeActionCfg;

            if (act_cfg.LoverModeMatchAnim != null && act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg != null)
            {
                // Each stand, kneel and single list receives its one-shot clip at index 0 and its
                // loop clip at index 1.
                m_AniStandWaiting.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandWaiting);
                m_AniStandWaiting.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandWaitingLoop);
                m_AniStandAgree.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandAgree);
                m_AniStandAgree.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandAgreeLoop);
                m_AniStandDisagree.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandDisagree);
                m_AniStandDisagree.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandDisagreeLoop);

                m_AniKneelWaiting.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelWaiting);
                m_AniKneelWaiting.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelWaitingLoop);
                m_AniKneelSucceed.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelAgree);
                m_AniKneelSucceed.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelAgreeLoop);
                m_AniKneelFail.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelDisagree);
                m_AniKneelFail.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelDisagreeLoop);

                m_AniSingleWaiting.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleWaiting);
                m_AniSingleWaiting.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleWaitingLoop);
                m_AniSingleSucceed.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleAgree);
                m_AniSingleSucceed.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleAgreeLoop);
                m_AniSingleFail.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleDisagree);
                m_AniSingleFail.Add(act_cfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleDisagreeLoop);
            }

            if (act_cfg.LoverModeMatchAnim != null && act_cfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg != null)
            {
                m_AniShowTeamLuck.Add(act_cfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.WinShow1);
                m_AniShowTeamLuck.Add(act_cfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.WinShow2);
                m_AniShowTeamLuck.Add(act_cfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.WinLoop);
                m_AniShowTeamUnluck.Add(act_cfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.LoseShow1);
                m_AniShowTeamUnluck.Add(act_cfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.LoseShow2);
                m_AniShowTeamUnluck.Add(act_cfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.LoseLoop);
            }

            if (act_cfg.LoverModeMatchAnim != null)
            {
                m_AniShowAll.Add(act_cfg.LoverModeMatchAnim.LoverModePrimaryAnim);

                //恋爱情侣双人舞蹈动作预加载表
                for (int i = act_cfg.LoverModeDanceAnimStartID; i <= act_cfg.LoverModeDanceAnimEndID; ++i)
                {
                    // The range is inclusive at both ends, and each ID is narrowed to short for
                    // the lookup. For example, start 100 and end 103 checks 100, 101, 102 and 103
                    // and keeps only those with animation data.
                    AnimListTabLine cfg = DataLoader.GetInstance().GetAnimData((short)i);
                    if (cfg != null)
                    {
                        m_AniDoubleDance.Add(i);
                    }
                }

                // Single clip that PlayLoverMatchBeginDanceAni plays on every paired player when
                // the dance stage starts. ClearData resets it to 0.
                m_AniBeginDance = act_cfg.LoverModeGameBeginAnim;
            }
        }

        //0-镜头的初始镜头摄像机id
        //1-跳舞镜头的开始时的摄像机id
        //2-回合匹配镜头播放时的摄像机ID
        //3-成功配对镜头播放时的摄像机ID
        if (baseCfg != null && baseCfg.CameraCfg != null && baseCfg.CameraCfg.LoverModeCameraCfg != null)
        {
            LoverModeCameraCfg cameraData = baseCfg.CameraCfg.LoverModeCameraCfg;
            // UpdateCamera uses these as follows: the select camera for SHOWALL, the dance start
            // camera for END, the pairing camera for all three agree rounds, and the success
            // camera for SHOWTEAM_PART1.
            m_CamSelect = cameraData.LvEnterCamera1;
            m_CamStartDance = cameraData.LvEnterCamera2;
            m_CamAgree = cameraData.LvPeiduiCamera;
            m_CamMatchSucceed = cameraData.LvChenggongpeiduiCamera;

            //跳舞镜头位
            if (cameraData.LvGameCameraCfg != null)
            {
                // An inclusive range like the dance animations, with IDs that have no CameraList
                // entry dropped.
                for (int i = cameraData.LvGameCameraCfg.LvGameCameraRandomStartID; i <= cameraData.LvGameCameraCfg.LvGameCameraRandomEndID; ++i)
                {
                    CameraList cfg = DataLoader.GetInstance().GetCameraList(i);
                    if (cfg != null)
                    {
                        m_CamListDanceing.Add(i);
                    }
                }
            }

            //播放匹配成功结果的摄像机列表ID
            if (cameraData.LvShowTimeCameraCfg != null)
            {
                // Assigns the config's list reference, so later changes to that list are visible
                // here.
                m_CamListShowtime = cameraData.LvShowTimeCameraCfg.LvShowTimeCameras;
            }

            if (cameraData.LvExplodeCameraCfg != null)
            {
                m_CamExplodeOther = cameraData.LvExplodeCameraCfg.LvExplodeCameraOther;
            }
        }

        if (baseCfg != null && baseCfg.LoverModeCfg != null)
        {
            if (baseCfg.LoverModeCfg.LoverChooseCfg != null)
            {
                // The select and agree countdowns drive both the UI countdown display and the
                // deadlines in Select_State_Select_Part and the three CountDown handlers.
                m_CountDownSelect = baseCfg.LoverModeCfg.LoverChooseCfg.LoverChooseTime1;
                m_CountDownAgree = baseCfg.LoverModeCfg.LoverChooseCfg.LoverChooseTime2;
                m_StateTimeBeginShowAll = baseCfg.LoverModeCfg.LoverChooseCfg.LoverBeginShowAllTime;
                m_StateTimeSelectEffect = baseCfg.LoverModeCfg.LoverChooseCfg.LoverSelectEffectTime;
                m_StateTimeShowTeam_1 = baseCfg.LoverModeCfg.LoverChooseCfg.StateTimeShowTeam1;
                m_StateTimeShowTeam_2 = baseCfg.LoverModeCfg.LoverChooseCfg.StateTimeShowTeam2;
                m_SendFlowerTime_1 = baseCfg.LoverModeCfg.LoverChooseCfg.ShowFlowerTime1;
                m_SendFlowerTime_2 = baseCfg.LoverModeCfg.LoverChooseCfg.ShowFlowerTime2;
            }
        }

        if (baseCfg != null && baseCfg.LoverModeCfg != null && baseCfg.LoverModeCfg.LoverModeEffectCfg != null)
        {
            m_TimeRand1Effect = baseCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectCoupleSelect1Time;
            m_TimeRand2Effect = baseCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectCoupleSelect2Time;
            m_TimeRand3Effect = baseCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectCoupleSelect3Time;
        }

        if (baseCfg != null && baseCfg.LoverModeCfg != null && baseCfg.LoverModeCfg.LoverModeSoundCfg != null && baseCfg.LoverModeCfg.LoverModeSoundCfg.LoverModeRandomBgmCfg != null)
        {
            LoverModeRandomBgmCfg sound_cfg = baseCfg.LoverModeCfg.LoverModeSoundCfg.LoverModeRandomBgmCfg;
            // Assigns the config's list reference. Select_State_Select_Part_Effect draws from it
            // and skips zero entries.
            m_BGMusicList = sound_cfg.LoverModeBgms;

            m_MatchSucceedMusic = baseCfg.LoverModeCfg.LoverModeSoundCfg.LoverModeChooseFinishedSoundID;
            m_SoundAgreeRound = baseCfg.LoverModeCfg.LoverModeSoundCfg.LoverModeCoupleRonudSoundID;
            m_SoundStartMatch = baseCfg.LoverModeCfg.LoverModeSoundCfg.LoverModeCoupleBeginSoundID;
        }

        // UI buttons reach this class through these names. ClearData unregisters the same three
        // names, so InitData and ClearData are meant to be called in pairs.
        MonoToScript.GetInstance().RegisterFunction("LoverMode.ClickBtnLoverSelect", ClickBtnLoverSelect);
        MonoToScript.GetInstance().RegisterFunction("LoverMode.ClickBtnLoverAgree", ClickBtnLoverAgree);
        MonoToScript.GetInstance().RegisterFunction("LoverMode.ClickBtnLoverDisagree", ClickBtnLoverDisagree);
    }

    /// <summary>
    /// 执行清除操作
    /// </summary>
    public void ClearData()
    {
        // Stops the background track chosen for this match before the per-match state is reset.
        SoundTools.StopSound(m_CurBGMusicID);

        m_EndTime = 0.0f;

        m_state_showall = false;
        m_state_select_lover_effect = false;
        m_state_select_lover = false;
        m_state_select_lover_show_result = false;
        m_state_agree_lover_1 = false;
        m_state_agree_lover_1_step2 = false;
        m_state_agree_lover_1_count_down = false;
        m_state_agree_lover_2 = false;
        m_state_agree_lover_2_step2 = false;
        m_state_agree_lover_2_show_result = false;
        m_state_agree_lover_3 = false;
        m_state_agree_lover_3_step2 = false;
        m_state_agree_lover_3_show_result = false;
        m_state_lucky_succeed = false;
        m_state_lucky_succeed_show_result = false;
        m_state_match_show_team = false;
        m_state_match_show_team_part2 = false;
        // The cache object is kept and only emptied. It is created lazily by the first
        // RecvMsg_UpdateDanceLoverMatch.
        if (m_loverMatchCache != null)
            m_loverMatchCache.ClearCacheData();

        m_MyTeamID = -1;

        if (m_DoubleAniTeam != null)
            m_DoubleAniTeam.Clear();

        m_SelfBothwaySelectSucceed = false;
        m_AutoSelect = true;

        m_AutoDisagree = false;

        if (m_loverTeamList != null)
            m_loverTeamList.Clear();

        if (m_LoverModeDoubleAniCache != null)
            m_LoverModeDoubleAniCache.Clear();

        // The animation ID lists are emptied because InitData appends to them. Without this, a
        // second InitData would leave every ID in its list twice.
        if (m_AniShowAll != null)
            m_AniShowAll.Clear();
        if (m_AniStandWaiting != null)
            m_AniStandWaiting.Clear();
        if (m_AniStandAgree != null)
            m_AniStandAgree.Clear();
        if (m_AniStandDisagree != null)
            m_AniStandDisagree.Clear();
        if (m_AniKneelWaiting != null)
            m_AniKneelWaiting.Clear();
        if (m_AniKneelSucceed != null)
            m_AniKneelSucceed.Clear();
        if (m_AniKneelFail != null)
            m_AniKneelFail.Clear();
        if (m_AniSingleWaiting != null)
            m_AniSingleWaiting.Clear();
        if (m_AniSingleSucceed != null)
            m_AniSingleSucceed.Clear();
        if (m_AniSingleFail != null)
            m_AniSingleFail.Clear();
        if (m_AniShowTeamLuck != null)
            m_AniShowTeamLuck.Clear();
        if (m_AniShowTeamUnluck != null)
            m_AniShowTeamUnluck.Clear();
        if (m_AniDoubleDance != null)
            m_AniDoubleDance.Clear();

        m_AniBeginDance = 0;

        MonoToScript.GetInstance().UnregisterFunction("LoverMode.ClickBtnLoverSelect");
        MonoToScript.GetInstance().UnregisterFunction("LoverMode.ClickBtnLoverAgree");
        MonoToScript.GetInstance().UnregisterFunction("LoverMode.ClickBtnLoverDisagree");

        LoverModeSpecialEffect.GetInstance().ClearData();
    }

    /// <summary>
    /// 状态机更新
    /// </summary>
    public void Update(float curTime)
    {
        // STATE_LOVER_MODE_GAME_BEGIN has no case and WAIT_SERVER's case is empty, so nothing runs
        // in either. State changes out of them come from outside callers such as
        // RecvMsg_BeginChoose.
        switch (m_athleticState)
        {
            case LoverModeAthleticsState.STATE_WAIT_SERVER:
                break;
            case LoverModeAthleticsState.STATE_BEGIN_STATE_SHOWALL:
                {
                    Begin_State_ShowAll(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_SELECT_LOVER_EFFECT:     //选择情侣前数字倒计时的状态
                {
                    Select_State_Select_Part_Effect(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_SELECT_LOVER:
                {
                    Select_State_Select_Part(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1:    //匹配回合1的状态
                {
                    Select_State_Agree_Part1(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1_STEP2: //匹配回合1-第二阶段
                {
                    Select_State_Agree_Part1_Step2(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1_COUNTDOWN:
                {
                    Select_State_Agree_Part1_CountDown(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_2:    //匹配回合2的状态
                {
                    Select_State_Agree_Part2(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_2_STEP2:
                {
                    Select_State_Agree_Part2_Step2(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_2_COUNTDOWN:
                {
                    Select_State_Agree_Part2_CountDown(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_3:    //匹配回合3的状态
                {
                    Select_State_Agree_Part3(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_3_STEP2:
                {
                    Select_State_Agree_Part3_Step2(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_3_COUNTDOWN:
                {
                    Select_State_Agree_Part3_CountDown(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_MATCH_SUDDEED_SHOWTEAM_PART1:
                {
                    State_Match_Succeed_ShowTeam(curTime);
                }
                break;
            case LoverModeAthleticsState.STATE_MATCH_SUDDEED_SHOWTEAM_PART2:
                {
                    State_Match_Succeed_ShowTeam_Part2(curTime);
                }
                break;
            // StateEnd has no one-shot flag, so it runs again on every Update call made while the
            // state stays END.
            case LoverModeAthleticsState.END:
                StateEnd();
                break;
        }
    }

    /// <summary>
    /// Part1-特效实现
    /// </summary>
    private void Begin_State_ShowAll(float curTime)
    {
        if (!m_state_showall)
        {
            // Setting the flag first makes the setup block run only on this state's first call.
            m_state_showall = true;

            //切换阶段
            SetLoverPostion(EStageType.Dance);

            //播放情侣动画
            UpdateAnimaition();

            //更新镜头
            UpdateCamera();

            //延时切下一个状态
            m_EndTime = curTime + m_StateTimeBeginShowAll;
        }

        // The comparison is strictly greater, so even with a configured time of 0 the switch waits
        // until curTime moves past the value it had at setup.
        if (curTime > m_EndTime)
        {
            // The SHOWALL and effect stages advance by time alone. The selection and countdown
            // stages do not advance themselves.
            SetLoverAthleticState(LoverModeAthleticsState.STATE_SELECT_LOVER_EFFECT);
        }
    }

    /// <summary>
    /// PART2-特效实现
    /// </summary>
    private void Select_State_Select_Part_Effect(float curTime)
    {
        if (!m_state_select_lover_effect)
        {
            m_state_select_lover_effect = true;

            if (m_DynamicUI == null)
                m_DynamicUI = DynamicUI.GetInstance();

            m_DynamicUI.AthleticsPublicUI.LoverModeUIEffect(ELoverEffectState.STATE_SELECT_BEGIN);

            //停止背景音乐并播放相应的匹配音乐
            SoundTools.StopMusic();

            //播放匹配开始的音效
            SoundTools.PlaySound(m_SoundStartMatch, 1.0f, false, null);

            if (m_BGMusicList != null && m_BGMusicList.Count > 0)
            {
                //取一个随机数播放背景音乐
                int musicIndex = Random.Range(0, m_BGMusicList.Count);
                // Random.Range with int bounds excludes the maximum, so the index is in [0,
                // Count), and the loop redraws while the chosen entry is 0. For example, with the
                // list {0, 12, 15}, drawing 0 redraws, while drawing 2 plays 15 and records it in
                // m_CurBGMusicID.
                while (musicIndex >= m_BGMusicList.Count || m_BGMusicList[musicIndex] == 0)
                {
                    musicIndex = Random.Range(0, m_BGMusicList.Count);
                }
                if (musicIndex < m_BGMusicList.Count)
                {
                    SoundTools.PlaySound(m_BGMusicList[musicIndex], 1.0f, false, null);
                    m_CurBGMusicID = m_BGMusicList[musicIndex];
                }
            }

            //延时切下一个阶段
            m_EndTime = curTime + m_StateTimeSelectEffect;
        }

        if (curTime > m_EndTime)
        {
            SetLoverAthleticState(LoverModeAthleticsState.STATE_SELECT_LOVER);
        }
    }

    /// <summary>
    /// Part2-跳跃选择
    /// </summary>
    private void Select_State_Select_Part(float curTime)
    {
        // Selection phase. It shows a select button on every other player and starts the UI
        // countdown and tip. On timeout it sends an automatic no-choice unless the player already
        // clicked. It never leaves this state by itself; RecvMsg_UpdateDanceLoverMatch sets the
        // next one.
        if (!m_state_select_lover)
        {
            m_state_select_lover = true;

            //按钮替换
            ResetAllPlayerChooseBtnState();

            if(m_DynamicUI == null)
                m_DynamicUI = DynamicUI.GetInstance();

            //界面数据更新
            m_DynamicUI.AthleticsPublicUI.LoverShowAutoCountDown(m_CountDownSelect, 0, 1.0f, false);
            ShowLoverModeTips(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.LOVER_AUTO_SELECT), ELoverModeTipsType.TYPE_SELECT_STATE);

            //延时切至下一个阶段
            m_EndTime = curTime + m_CountDownSelect;
        }

        // After the countdown, AutoSelectLover sends NOCHOOSE only if m_AutoSelect is still true
        // (no select click). All buttons are then hidden, and the deadline is pushed out so this
        // block runs once.
        if (curTime > m_EndTime)
        {
            AutoSelectLover();
            ResetAllPlayerChooseBtnState(true);
            m_EndTime += float.MaxValue;
        }
    }

    /// <summary>
    /// PART3-匹配回合1
    /// </summary>
    private void Select_State_Agree_Part1(float curTime)
    {
        // Round 1 setup: hides the selection result effects, lays players out by the cached match
        // shape, plays waiting clips, switches the camera, and hands over to STEP2 after
        // m_TimeRand1Effect. SetLoverPostion, UpdateAnimaition and UpdateCamera all read
        // m_athleticState, so they rely on the state already being GROUND_1 here.
        if (!m_state_agree_lover_1)
        {
            m_state_agree_lover_1 = true;

            //关闭选择列表UI
            HideSelectLoverUIEffect();

            //切换阶段
            SetLoverPostion(EStageType.Dance);

            //播放情侣动画
            UpdateAnimaition();

            //更新镜头
            UpdateCamera();

            if (m_DynamicUI == null)
                m_DynamicUI = DynamicUI.GetInstance();

            m_DynamicUI.AthleticsPublicUI.LoverModeUIEffect(ELoverEffectState.STATE_AGREE_1);
            SoundTools.PlaySound(m_SoundAgreeRound);

            //延时切至下一个阶段
            m_EndTime = curTime + m_TimeRand1Effect;
        }

        if (curTime > m_EndTime)
        {
            SetLoverAthleticState(LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1_STEP2);
        }     
    }

    /// <summary>
    /// PART3-匹配回合1-第二阶段
    /// </summary>
    private void Select_State_Agree_Part1_Step2(float curTime)
    {
        // ShowLoverModeTipsOnAgreeState picks the tip through MyStateOnSendFlower, which returns
        // STATE_NONE outside the STEP2 states, so the state must already be STEP2 here. With
        // m_SendFlowerTime_1 = 8 and m_TimeRand1Effect = 3, step one lasts 3 and this step lasts
        // 5, so the countdown starts 8 after the round began.
        if (!m_state_agree_lover_1_step2)
        {
            m_state_agree_lover_1_step2 = true;

            //显示送花玩家的情况
            ShowLoverModeTipsOnAgreeState();

            //延时切至下一个阶段
            m_EndTime = curTime + (m_SendFlowerTime_1 - m_TimeRand1Effect);
        }

        if (curTime > m_EndTime)
        {
            SetLoverAthleticState(LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1_COUNTDOWN);
        }
    }
    
    /// <summary>
    /// PART3-匹配回合1-倒计时阶段
    /// </summary>
    private void Select_State_Agree_Part1_CountDown(float curTime)
    {
        // Agree countdown. ResetAllPlayerChooseBtnState gives buttons only to a stand player and
        // arms m_AutoDisagree for them. When time runs out, AutoDisagreeLover sends a refusal if
        // no agree was clicked, every button is hidden, and the state stays here until it is
        // changed from outside.
        if (!m_state_agree_lover_1_count_down)
        {
            m_state_agree_lover_1_count_down = true;

            ResetAllPlayerChooseBtnState();

            if (m_DynamicUI == null)
                m_DynamicUI = DynamicUI.GetInstance();

            m_DynamicUI.AthleticsPublicUI.LoverShowAutoCountDown(m_CountDownAgree, 0, 1.0f, false);

            //延时切至下一个阶段
            m_EndTime = curTime + m_CountDownAgree;            
        }

        if (curTime > m_EndTime)
        {
            AutoDisagreeLover();
            ResetAllPlayerChooseBtnState(true);
            m_EndTime += float.MaxValue;
        }
    }

    /// <summary>
    /// PART3-匹配回合2
    /// </summary>
    private void Select_State_Agree_Part2(float curTime)
    {
        // Same setup as round 1, except the UI effect depends on the cached round number. Round 2
        // shows STATE_AGREE_2, a cached round of 3 shows STATE_AGREE_3, and any other value shows
        // no effect and plays no round sound.
        if (!m_state_agree_lover_2)
        {
            m_state_agree_lover_2 = true;

            //切换阶段
            SetLoverPostion(EStageType.Dance);

            //播放情侣动画
            UpdateAnimaition();

            //更新镜头
            UpdateCamera();


            if (m_DynamicUI == null)
                m_DynamicUI = DynamicUI.GetInstance();

            if (m_loverMatchCache != null)
            {
                int round = m_loverMatchCache.Round;

                if (round == 2)
                {
                    m_DynamicUI.AthleticsPublicUI.LoverModeUIEffect(ELoverEffectState.STATE_AGREE_2);
                    SoundTools.PlaySound(m_SoundAgreeRound);
                }
                else if (round == 3)
                {
                    m_DynamicUI.AthleticsPublicUI.LoverModeUIEffect(ELoverEffectState.STATE_AGREE_3);
                    SoundTools.PlaySound(m_SoundAgreeRound);
                }
            }

            //延时切至下一个阶段
            m_EndTime = curTime + m_TimeRand2Effect;
        }

        if (curTime > m_EndTime)
        {
            SetLoverAthleticState(LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_2_STEP2);
        }
    }

    /// <summary>
    /// PART3-匹配回合2-第二阶段
    /// </summary>
    private void Select_State_Agree_Part2_Step2(float curTime)
    {
        // Same timing as round 1's second step, but using m_TimeRand2Effect. All three rounds
        // subtract from m_SendFlowerTime_1.
        if (!m_state_agree_lover_2_step2)
        {
            m_state_agree_lover_2_step2 = true;

            //Tips提示
            ShowLoverModeTipsOnAgreeState();

            //延时切至下一个阶段
            m_EndTime = curTime + (m_SendFlowerTime_1 - m_TimeRand2Effect);
        }

        if (curTime > m_EndTime)
        {
            SetLoverAthleticState(LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_2_COUNTDOWN);
        }
    }

    /// <summary>
    /// PART3-匹配回合2-倒计时阶段
    /// </summary>
    private void Select_State_Agree_Part2_CountDown(float curTime)
    {
        // Uses the *_show_result flag as its one-shot guard. Otherwise it follows round 1's
        // countdown: show the agree buttons, count down, then possibly auto-refuse once.
        if (!m_state_agree_lover_2_show_result)
        {
            m_state_agree_lover_2_show_result = true;
            ResetAllPlayerChooseBtnState();
                        
            //界面数据更新
            if (m_DynamicUI == null)
                m_DynamicUI = DynamicUI.GetInstance();
            m_DynamicUI.AthleticsPublicUI.LoverShowAutoCountDown(m_CountDownAgree, 0, 1.0f, false);
            
            //延时切至下一个阶段
            m_EndTime = curTime + m_CountDownAgree;
        }

        //延时时间戳
        if (curTime > m_EndTime)
        {
            AutoDisagreeLover();
            ResetAllPlayerChooseBtnState(true);
            m_EndTime += float.MaxValue;
        }
        
    }

    /// <summary>
    /// PART3-匹配回合3
    /// </summary>
    private void Select_State_Agree_Part3(float curTime)
    {
        // Round 3 shows STATE_AGREE_3 with the round sound unconditionally and waits
        // m_TimeRand3Effect before STEP2.
        if (!m_state_agree_lover_3)
        {
            m_state_agree_lover_3 = true;

            //切换阶段
            SetLoverPostion(EStageType.Dance);

            //播放情侣动画
            UpdateAnimaition();

            //更新镜头
            UpdateCamera();

            if (m_DynamicUI == null)
                m_DynamicUI = DynamicUI.GetInstance();

            m_DynamicUI.AthleticsPublicUI.LoverModeUIEffect(ELoverEffectState.STATE_AGREE_3);
            SoundTools.PlaySound(m_SoundAgreeRound);

            //延时切至下一个阶段
            m_EndTime = curTime + m_TimeRand3Effect;
        }

        if (curTime > m_EndTime)
        {
            SetLoverAthleticState(LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_3_STEP2);
        }
    }

    /// <summary>
    /// PART3-匹配回合3-第二阶段
    /// </summary>
    private void Select_State_Agree_Part3_Step2(float curTime)
    {
        // Round 3's second step, using m_TimeRand3Effect in the same subtraction from
        // m_SendFlowerTime_1 as the earlier rounds.
        if (!m_state_agree_lover_3_step2)
        {
            m_state_agree_lover_3_step2 = true;

            //Tips提示
            ShowLoverModeTipsOnAgreeState();

            //延时切至下一个阶段
            m_EndTime = curTime + (m_SendFlowerTime_1 - m_TimeRand3Effect);
        }

        if (curTime > m_EndTime)
        {
            SetLoverAthleticState(LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_3_COUNTDOWN);
        }
    }

    /// <summary>
    /// PART3-匹配回合3-倒计时阶段
    /// </summary>
    private void Select_State_Agree_Part3_CountDown(float curTime)
    {
        if (!m_state_agree_lover_3_show_result)
        {
            m_state_agree_lover_3_show_result = true;
            ResetAllPlayerChooseBtnState();

            if (m_DynamicUI == null)
                m_DynamicUI = DynamicUI.GetInstance();
            m_DynamicUI.AthleticsPublicUI.LoverShowAutoCountDown(m_CountDownAgree, 0, 1.0f, false);

            //延时切至下一个阶段
            m_EndTime = curTime + m_CountDownAgree;
        }

        //延时时间戳
        if (curTime > m_EndTime)
        {
            AutoDisagreeLover();
            ResetAllPlayerChooseBtnState(true);
            m_EndTime += float.MaxValue;
        }
    }
    
#endregion

#region 服务器断线
    /// <summary>
    /// Part4-1-展示匹配成功的队伍
    /// </summary>
    private void State_Match_Succeed_ShowTeam(float curTime)
    {
        // First team-show step, entered through a round 4 message. It lays the confirmed pairs out
        // in the Lovers5 layout, plays win or lose clips per match group, and evens out each
        // pair's height. The height deltas stored by ResetLoverModelHeight are what
        // RestoreLoverModeHeight uses in PART2.
        if (!m_state_match_show_team)
        {
            m_state_match_show_team = true;

            //切换阶段
            SetLoverPostion(EStageType.Dance);

            //播放情侣动画
            UpdateAnimaition();

            //更新镜头
            UpdateCamera();

            //缩放身高比例
            ResetLoverModelHeight();

            //延时切至下一个阶段
            m_EndTime = curTime + m_StateTimeShowTeam_1;
        }

        if (curTime > m_EndTime)
        {
            SetLoverAthleticState(LoverModeAthleticsState.STATE_MATCH_SUDDEED_SHOWTEAM_PART2);
        }
    }

    /// <summary>
    /// Part4-2--展示最终配对的队伍
    /// </summary>
    private void State_Match_Succeed_ShowTeam_Part2(float curTime)
    {
        if (!m_state_match_show_team_part2)
        {
            m_state_match_show_team_part2 = true;

            if(m_DynamicUI == null)
                m_DynamicUI = DynamicUI.GetInstance();

            m_DynamicUI.AthleticsPublicUI.LoverModeUIEffect(ELoverEffectState.STATE_COMING);

            SoundTools.PlaySound(m_MatchSucceedMusic);

            //延时切至下一个阶段
            m_EndTime = curTime + m_StateTimeShowTeam_2;
        }

        // Heights are put back before END so the dance stage starts from each mesh's own local
        // height, using the per-pair deltas stored in ResetLoverModelHeight.
        if (curTime > m_EndTime)
        {
            //还原情侣身高差（无需延时）
            RestoreLoverModeHeight();

            SetLoverAthleticState(LoverModeAthleticsState.END);
        }
    }

    /// <summary>
    /// 结束阶段
    /// </summary>
    private void StateEnd()
    {
        // Ends the matching stage and starts the dance stage. It stops the music, clears the
        // one-shot flags and round cache, lays pairs out in Lovers2 (END is the current state),
        // and plays the opening couple clip. It then sets up heart effects, switches
        // MusicDanceMain to BEGIN_STATE_PART3_STEP2, aims the camera at the local team and removes
        // the paired players' foot effects. Last it calls Send_ShowFinish.
        SoundTools.StopSound(m_CurBGMusicID);
        m_CurBGMusicID = 0;

        m_EndTime = 0.0f;

        m_state_showall = false;
        m_state_select_lover_effect = false;
        m_state_select_lover = false;
        m_state_select_lover_show_result = false;
        m_state_agree_lover_1 = false;
        m_state_agree_lover_1_step2 = false;
        m_state_agree_lover_1_count_down = false;
        m_state_agree_lover_2 = false;
        m_state_agree_lover_2_step2 = false;
        m_state_agree_lover_2_show_result = false;
        m_state_agree_lover_3 = false;
        m_state_agree_lover_3_step2 = false;
        m_state_agree_lover_3_show_result = false;
        m_state_lucky_succeed = false;
        m_state_lucky_succeed_show_result = false;
        m_state_match_show_team = false;
        m_state_match_show_team_part2 = false;
        // The cache is cleared without a null check, so a match message must have created it
        // before END is reached.
        m_loverMatchCache.ClearCacheData();

        //切至表演阶段的站位
        SetLoverPostion(EStageType.Dance);

        //播放标准的情侣舞蹈动画
        PlayLoverMatchBeginDanceAni();

        LoverModeSpecialEffect.GetInstance().InitLoverHeartEffect();

        //转换为表演阶段
        MusicDanceMain.GetInstance().SetAthleticsState(EAthleticsState.BEGIN_STATE_PART3_STEP2);

        //播放表演镜头
        UpdateCamera();

        //清除特效
        if (m_loverTeamList != null)
        {
            // Foot effects are removed only for players in confirmed pairs. Unpaired players are
            // not touched here.
            for (int i = 0; i < m_loverTeamList.Count; ++i)
            {
                DancePlayer player_left = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Left);
                DancePlayer player_right = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Right);

                FashionCenterMgr.GetInstance().DestroyPlayerFootEffect(player_left);
                FashionCenterMgr.GetInstance().DestroyPlayerFootEffect(player_right);
            }
        }

        MusicDanceMain.GetInstance().Send_ShowFinish();
    }

    /// <summary>
    /// 发送选择情侣的请求
    /// </summary>
    public void SendMsg_SelectLover(long selectCharID, IxbeLix.ELoversChooseType type)    //选择情侣
    {
        //通讯协议
        IxbeLix.CSDanceLoverChoose csMsg = new IxbeLix.CSDanceLoverChoose();
        // Hiding every choose button before sending means the buttons disappear as soon as any
        // choice goes out, whether clicked or automatic.
        csMsg.TargetCharId = selectCharID;
        ResetAllPlayerChooseBtnState(true);
        csMsg.ChooseType = type;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
    }
    /// <summary>
    /// The reply only reports success. On failure a log line is written and no state changes.
    /// </summary>
    public void RecvMsg_SelectLover(TBase baseMsg)
    {
        IxbeLix.SCDanceLoverChoose msg = (IxbeLix.SCDanceLoverChoose)baseMsg;
        if (msg != null)
        {
            if (!msg.OperSucc)
                Debug.Log("---   操作异常");
            return;
        }
    }

    //选择结果播报
    public void RecvMsg_SelectStateOthersResult(TBase baseMsg)
    {
        // Shows on the sender's own name board how they chose: SELF plays ChooseMe, SERVER plays
        // RandomToMe, and NOCHOOSE hides everything. A sender not in the room is ignored.
        IxbeLix.SCDanceLoverSomebodyLikeYou msg = (IxbeLix.SCDanceLoverSomebodyLikeYou)baseMsg;
        {
            if(msg != null)
            {
                DancePlayer player = MatchRoom.Instance.GetRoomPlayerFromId(msg.FromCharId);
                if (player == null)
                    return;

                IxbeLix.ELoversChooseType type = msg.ChooseType;
                switch(type)
                {
                    case IxbeLix.ELoversChooseType.SELF:
                        player.PlaySelectLoverUIEffect(EChooseResultUIState.ChooseMe);
                        break;
                    case IxbeLix.ELoversChooseType.SERVER:
                        player.PlaySelectLoverUIEffect(EChooseResultUIState.RandomToMe);
                        break;
                    case IxbeLix.ELoversChooseType.NOCHOOSE:
                        player.PlaySelectLoverUIEffect(EChooseResultUIState.HideAll);
                        break;
                }
            }
        }
    }

    //同意不同意
    public void SendMsg_AgreeLover(long targerCharID, bool isAgree)     //同意或者不同意
    {
        IxbeLix.CSDanceLoverAgreeChoose csMsg = new IxbeLix.CSDanceLoverAgreeChoose();

        ResetAllPlayerChooseBtnState(true);
        // The disagree paths (ClickBtnLoverDisagree and AutoDisagreeLover) send target 0, while
        // the agree path sends the clicked player's char ID.
        csMsg.TargetCharId = targerCharID;
        csMsg.Oper = isAgree;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
    }
    public void RecvMsg_AgreeLover(TBase baseMsg)
    {
        IxbeLix.SCDanceLoverAgreeChoose msg = (IxbeLix.SCDanceLoverAgreeChoose)baseMsg;
        if (msg != null)
        {
            if (!msg.OperSucc)
                Debug.Log("---   操作异常");
            return;
        }
    }

    public void RecvMsg_AgreeStateOthersResult(TBase baseMsg)
    {
        IxbeLix.SCDanceLoverAgreeBroad msg = (IxbeLix.SCDanceLoverAgreeBroad)baseMsg;
        {
            if(msg != null)
            {
                // The broadcast's FromCharId is treated as the stand player and TargetCharId as
                // the kneeler they answered. PlayLoverAgreeResultAni uses them to pick success or
                // failure clips for the group.
                PlayLoverAgreeResultAni(msg.FromCharId, msg.TargetCharId, msg.Oper);
            }
        }
    }

    //广播匹配结果
    public void RecvMsg_UpdateDanceLoverMatch(TBase baseMsg)
    {
        // Each match message refreshes the cache and, through SetLoverTeamInfo, appends its
        // successful pairs to m_loverTeamList and the dance caches. Rounds 1 to 3 only set the
        // state, leaving setup to the next Update. Round 4 also records two-way matching, hides
        // the selection UI and buttons, and sets up mark info and heart effects. Other round
        // values update the cache without changing state.
        IxbeLix.SCUpdateDanceLoverMatch msg = (IxbeLix.SCUpdateDanceLoverMatch)baseMsg;

        if (msg != null)
        {
            if (m_loverMatchCache == null)
            {
                m_loverMatchCache = new LoverMatchCacheData();
            }
            m_loverMatchCache.SetData(msg);

            SetLoverTeamInfo(msg);

            if (m_DynamicUI == null)
                m_DynamicUI = DynamicUI.GetInstance();

            m_DynamicUI.AthleticsPublicUI.LoverShowBreakCountTime();

            switch (msg.Round)
            {
                case 4: //觅心成功的情侣站亮状态
                    {
                        SetLoverAthleticState(LoverModeAthleticsState.STATE_MATCH_SUDDEED_SHOWTEAM_PART1);

                        UpdateBothwaySelectState(msg);

                        //关闭选择列表UI
                        HideSelectLoverUIEffect();

                        ResetAllPlayerChooseBtnState(true);

                        MusicDanceMain.GetInstance().InitLoverMarkInfoDate(m_loverTeamList);

                        InitLoverEffect(m_loverTeamList);
                    }
                    break;
                case 1:
                    SetLoverAthleticState(LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1);
                    break;
                case 2:
                    SetLoverAthleticState(LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_2);
                    break;
                case 3:
                    SetLoverAthleticState(LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_3);
                    break;
            }
        }
    }

    /// <summary>
    /// Burst-heart message handler. The camera moves only for other teams, and the UI countdown
    /// gets BurstCountDown twice plus a flag for whether this is the local team. The team's couple
    /// dance loop is restarted through StartLoverDoubleDanceAnimation, and m_isBurstHeart is set
    /// only for the local team.
    /// </summary>
    public void RecvMsg_BurstHeart(TBase baseMsg)
    {
        IxbeLix.SCLoversDanceBurstMsg msg = (IxbeLix.SCLoversDanceBurstMsg)baseMsg;

        if (msg == null)
            return;

        UpdateCameraBurstHeart(msg.TeamId);

        if(m_DynamicUI == null)
            m_DynamicUI = DynamicUI.GetInstance();

        m_DynamicUI.AthleticsPublicUI.BeginBurstHeart(msg.BurstCountDown, msg.BurstCountDown, msg.TeamId, msg.TeamId == m_MyTeamID);

        if (m_MyTeamID == msg.TeamId)
        {
            // The traditional lovers hook runs only for the local team's burst, and only when the
            // current dance mode counts as a traditional lovers mode.
            if (MusicDanceMain.IsTraditionalLoversMode(MusicDanceMain.GetInstance().DanceMode))
                TraditionMode.Instance.OnLoverBurstHeart(true);
        }

        LoverModeSpecialEffect.GetInstance().StartBlastHeart(msg.TeamId);
        StartLoverDoubleDanceAnimation(msg.TeamId);

        if (msg.TeamId == m_MyTeamID)
        {
            m_isBurstHeart = true;
        }
    }

    /// <summary>
    /// Starts the wing UI for the team and pauses that team's blast-heart effect. m_isWing records
    /// the wing only when it is the local team.
    /// </summary>
    public void RecvMsg_WingtHeart(TBase baseMsg)
    {
        IxbeLix.SCLoversDanceWingMsg msg = (IxbeLix.SCLoversDanceWingMsg)baseMsg;

        if (msg == null)
            return;

        if (m_DynamicUI == null)
            m_DynamicUI = DynamicUI.GetInstance();

        m_DynamicUI.AthleticsPublicUI.BeginWing(msg.TeamId, msg.BurstCountDown);
        LoverModeSpecialEffect.GetInstance().PauseBlastHeart(msg.TeamId, true);
        if (msg.TeamId == m_MyTeamID)
        {
            m_isWing = true;
        }
    }

    public void SendMsg_BeginChoose()
    {
        IxbeLix.CSLoversShowFinishMsg _csMsg = new IxbeLix.CSLoversShowFinishMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(_csMsg);
    }

    public void RecvMsg_BeginChoose(TBase baseMsg)
    {
        // Ignores the message content and only enters SHOWALL. The show-all setup runs on the next
        // Update.
        SetLoverAthleticState(LoverMode.LoverModeAthleticsState.STATE_BEGIN_STATE_SHOWALL);
    }


    public void RecvMsg_BreakChoose(TBase baseMsg)
    {
        // The message carries the name of the player who left. The box has a single button, and
        // the callback acts only when bOK is true.
        IxbeLix.SCLoversDanceSingle msg = (IxbeLix.SCLoversDanceSingle)baseMsg;

        string messageText = StringFormat.Format(MESSAGE_ID.LOVERMODE_BREAK_CHOOSE, msg.ExitPlayerName);
        MessageBox.Instance.CreateMsgBoxOnlyBtn(messageText, BreakChooseCallback);

    }

    private void BreakChooseCallback(bool bOK, object param)
    {
        if (bOK)
        {
            MusicDanceMain.GetInstance().InDanceRoom = false;
            MatchRoom.Instance.SendExitRoom();
            MatchRoom.Instance.ExitRoomToMainUI();
            MusicDanceMain.GetInstance().ResetData();
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ROOMLIST, GUIBase.EUIShowType.Main);
            PublicUIMgr.Instance.SetPublicUIParam(RoomListEvent.OnReturn);
        }
    }

#endregion

    /// <summary>
    /// Builds the ordered player list and layout type for the current m_athleticState, not for
    /// stagetype, and hands both to StageMgr.SetStartPos. When isBoss is true, nobody is moved.
    /// States without a case, such as SHOWTEAM_PART2, pass Lovers1 with an empty list.
    /// </summary>
    public void SetLoverPostion(EStageType stagetype, bool isBoss = false)
    {
        if (isBoss)
            return;

        List<DancePlayer> playerList = new List<DancePlayer>();
        int playerCount = MatchRoom.Instance.GetRoomPlayerCount();

        //数据进行层组
        EPointType pointType = EPointType.EPointType_Lovers1;

        // In END the confirmed pairs are listed left then right for each team, missing players are
        // skipped, and the Lovers2 layout is used.
        if (GetLoverAthleticState() == LoverModeAthleticsState.END)
        {
            pointType = EPointType.EPointType_Lovers2;
            if (m_loverTeamList != null)
            {
                for (int i = 0; i < m_loverTeamList.Count; ++i)
                {
                    DancePlayer player_left = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Left);
                    if (player_left != null)
                    {
                        playerList.Add(player_left);
                    }

                    DancePlayer player_right = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Right);
                    if (player_right != null)
                    {
                        playerList.Add(player_right);
                    }
                }
            }
        }
        else
        {
            switch (GetLoverAthleticState())
            {
                case LoverModeAthleticsState.STATE_BEGIN_STATE_SHOWALL:   //选择状态切换：全场展示
                {
                        pointType = EPointType.EPointType_Lovers1;

                        for (int i = 0; i < playerCount; i++)
                        {
                            DancePlayer player = MatchRoom.Instance.GetRoomPlayerByIndex(i);
                            if (player != null)
                            {
                                playerList.Add(player);
                            }
                        }
                }
                break;
                
                case LoverMode.LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1:      //第一轮选择
                case LoverMode.LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_2:      //第二轮选择 
                case LoverMode.LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_3:      //第三轮选择
                    {
                        //井字型站位
                        if (m_loverMatchCache != null)
                        {
                            // Layout by match shape: one stand with one kneeler uses Lovers4 with
                            // 2 players or Lovers9 with 4 players, and any other count keeps
                            // Lovers1. One stand with two or three kneelers uses Lovers10 or
                            // Lovers11, and two match groups use Lovers8. For example, 4 players
                            // in a single stand-plus-one-kneel group gives Lovers9.
                            if (m_loverMatchCache.MatchCharIDs.Count == 1 && m_loverMatchCache.MatchCharIDs[0].KneelCharIDs.Count == 1)
                            {
                                //单配对排序情况
                                if (playerCount == 2)
                                {
                                    pointType = EPointType.EPointType_Lovers4;
                                }
                                else if (playerCount == 4)
                                {
                                    pointType = EPointType.EPointType_Lovers9;
                                }
                            }
                            else if(m_loverMatchCache.MatchCharIDs.Count == 1 && m_loverMatchCache.MatchCharIDs[0].KneelCharIDs.Count == 2)
                            {
                                pointType = EPointType.EPointType_Lovers10;
                            }
                            else if (m_loverMatchCache.MatchCharIDs.Count == 1 && m_loverMatchCache.MatchCharIDs[0].KneelCharIDs.Count == 3)
                            {
                                pointType = EPointType.EPointType_Lovers11;
                            }
                            else if (m_loverMatchCache.MatchCharIDs.Count == 2)
                            {
                                //双配对站位
                                pointType = EPointType.EPointType_Lovers8;
                            }

                            // List order is each group's stand player followed by its kneelers,
                            // then every single after all groups. StageMgr receives players in
                            // this order together with the chosen layout.
                            for (int i = 0; i < m_loverMatchCache.MatchCharIDs.Count; ++i)
                            {
                                LoverMatchCacheData.LoverMatchCacheStagePoint pointInfo = m_loverMatchCache.MatchCharIDs[i];
                                playerList.Add(MatchRoom.Instance.GetRoomPlayerFromId(pointInfo.StandCharID));

                                for (int j = 0; j < pointInfo.KneelCharIDs.Count; ++j)
                                {
                                    playerList.Add(MatchRoom.Instance.GetRoomPlayerFromId(pointInfo.KneelCharIDs[j]));
                                }
                            }

                            for (int i = 0; i < m_loverMatchCache.SingleCharIDs.Count; ++i)
                            {
                                playerList.Add(MatchRoom.Instance.GetRoomPlayerFromId(m_loverMatchCache.SingleCharIDs[i]));
                            }
                        }
                    }
                    break;

                case LoverModeAthleticsState.STATE_MATCH_SUDDEED_SHOWTEAM_PART1:  //匹配回合成功 比对成功
                    {
                        if (m_loverTeamList == null)
                        {
                            break;
                        }

                        //三角形站位
                        pointType = EPointType.EPointType_Lovers5;

                        //站位设置
                        for (int i = 0; i < m_loverTeamList.Count; ++i)
                        {
                            // Triangle layout Lovers5, with each pair listed left (the kneel ID in
                            // SetLoverTeamInfo) then right (the stand ID).
                            DancePlayer player_left = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Left);
                            if (player_left != null)
                            {
                                playerList.Add(player_left);
                            }

                            DancePlayer player_right = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Right);
                            if (player_right != null)
                            {
                                playerList.Add(player_right);
                            }
                        }
                    }
                    break;

                case LoverModeAthleticsState.STATE_MATCH_SUDDEED_SHOWTEAM_PART2: //匹配回合成功 比对成功
                    break;

                default:
                    break;
            }
        }

        StageMgr.Instance.SetStartPos(stagetype, MusicDanceMain.GetInstance().DanceMode, false, pointType, playerList);
    }

    public void SetLoverPostion_BOSS()
    {
        Debug.Log("---   功能未开启");
    }

    /// <summary>
    /// For each confirmed pair, raises the lower mesh to the higher one's local y and stores the
    /// move as a negative delta for RestoreLoverModeHeight. For example, left y 0.2 and right y 0.1
    /// give a left delta of 0 and a right delta of -0.1, and both meshes are set to 0.2. Restoring
    /// adds the deltas back, giving 0.2 and 0.1. With equal heights neither delta is written.
    /// </summary>
    private void ResetLoverModelHeight()
    {
        float heightLeft = 0f;
        float heightRight = 0f;
        Vector3 charPos = Vector3.zero;
        Vector3 kneelPos = Vector3.zero;

        if (m_loverTeamList == null)
            return;

        for (int i = 0; i < m_loverTeamList.Count; ++i)
        {
            DancePlayer player_left = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Left);
            if (player_left != null)
            {
                heightLeft = player_left.PlayerMeshTrans.localPosition.y;
                charPos = new Vector3(player_left.PlayerMeshTrans.localPosition.x, player_left.PlayerMeshTrans.localPosition.y, player_left.PlayerMeshTrans.localPosition.z);
            } 

            DancePlayer player_right = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Right);
            if (player_right != null)
            {
                heightRight = player_right.PlayerMeshTrans.localPosition.y;
                kneelPos  = new Vector3(player_right.PlayerMeshTrans.localPosition.x, player_right.PlayerMeshTrans.localPosition.y, player_right.PlayerMeshTrans.localPosition.z);
            }


            if (heightLeft > heightRight)
            {
                m_loverTeamList[i].m_DeltaHeigt_Left = 0.0f;
                m_loverTeamList[i].m_DeltaHeigt_Right = heightRight - heightLeft;

                charPos.y = heightLeft;
                kneelPos.y = heightLeft;
            }
            else if (heightLeft < heightRight)
            {
                m_loverTeamList[i].m_DeltaHeigt_Left = heightLeft - heightRight;
                m_loverTeamList[i].m_DeltaHeigt_Right = 0.0f;

                charPos.y = heightRight;
                kneelPos.y = heightRight;
            }


            // Both meshes are left untouched when charPos.y is 0. With both players present,
            // charPos.y equals the larger of the two local heights.
            if (player_left != null && charPos.y != 0.0f)
            {
                player_left.PlayerMeshTrans.localPosition = charPos;
            }

            if (player_right != null && charPos.y != 0.0f)
            {
                player_right.PlayerMeshTrans.localPosition = kneelPos;
            }
        }
    }

    /// <summary>
    /// Undoes ResetLoverModelHeight by adding each stored delta to the current local y. The raised
    /// mesh has the negative delta and drops back, and the other mesh has delta 0 and stays put.
    /// Each call subtracts again, so it pairs with a single ResetLoverModelHeight.
    /// </summary>
    private void RestoreLoverModeHeight()
    {
        if (m_loverTeamList == null)
            return;

        for (int i = 0; i < m_loverTeamList.Count; ++i)
        {
            DancePlayer player_left = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Left);
            if (player_left != null)
            {
                Vector3 charPos = new Vector3(player_left.PlayerMeshTrans.localPosition.x, player_left.PlayerMeshTrans.localPosition.y + m_loverTeamList[i].m_DeltaHeigt_Left, player_left.PlayerMeshTrans.localPosition.z);
                player_left.PlayerMeshTrans.transform.localPosition = charPos;
            }

            DancePlayer player_right = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Right);
            if (player_right != null)
            {
                Vector3 kneelPos = new Vector3(player_right.PlayerMeshTrans.localPosition.x, player_right.PlayerMeshTrans.localPosition.y + m_loverTeamList[i].m_DeltaHeigt_Right, player_right.PlayerMeshTrans.localPosition.z);
                player_right.PlayerMeshTrans.transform.localPosition = kneelPos;
            }
        }
    }

    /// <summary>
    /// Chooses animations by state: SHOWALL plays the opening clip on everyone, the agree rounds
    /// play waiting clips by role, and the team show plays win or lose clips. Any other state plays
    /// nothing.
    /// </summary>
    public void UpdateAnimaition()
    {
        switch (m_athleticState)
        {
            case LoverModeAthleticsState.STATE_BEGIN_STATE_SHOWALL:   //选择状态切换：全场展示
                 {
                    PlayAniShowAll();
                }
                break;
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1:  //回合1比对
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_2:  //回合2比对
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_3:  //回合3比对
                {
                    PlayAniSendFlower();
                }
                break;
            case LoverModeAthleticsState.STATE_MATCH_SUDDEED_SHOWTEAM_PART1:  //匹配回合成功 比对成功
                {
                    PlayLoverMatchSucceedAni();
                }
                break;
        }  
    }

    /// <summary>
    /// 状态1-全屏展示骨骼动画
    /// </summary>
    private void PlayAniShowAll()
    {
        int playerCount = MatchRoom.Instance.GetRoomPlayerCount();
        for (int i = 0; i < playerCount; i++)
        {
            DancePlayer player = MatchRoom.Instance.GetRoomPlayerByIndex(i);
            if (player == null)
                continue;
            player.PlayLoverSpecialAniList(m_AniShowAll, false);
        }
    }

    /// <summary>
    /// 状态2-送花--等待状态
    /// </summary>
    private void PlayAniSendFlower()
    {
        // Every role gets its own waiting list: each single, each group's stand player and every
        // kneeler. Nothing plays until a match message has created the cache.
        if (m_loverMatchCache == null)
            return;

        if (m_loverMatchCache.MatchCharIDs == null)
            return;

        //配对单身
        if (m_loverMatchCache.SingleCharIDs != null)
        {
            for (int j = 0; j < m_loverMatchCache.SingleCharIDs.Count; ++j)
            {
                DancePlayer player = MatchRoom.Instance.GetRoomPlayerFromId(m_loverMatchCache.SingleCharIDs[j]);
                if (player == null)
                    continue;
                player.PlayLoverSpecialAniList(m_AniSingleWaiting, false);
            }
        }

        //配对人1-在中间
        for (int i = 0; i < m_loverMatchCache.MatchCharIDs.Count; ++i)
        {
            DancePlayer player_center = MatchRoom.Instance.GetRoomPlayerFromId(m_loverMatchCache.MatchCharIDs[i].StandCharID);
            if (player_center != null)
            {
                player_center.PlayLoverSpecialAniList(m_AniStandWaiting, false);
            }
        }

        //配对人2-在中间
        for (int i = 0; i < m_loverMatchCache.MatchCharIDs.Count; ++i)
        {
            LoverMatchCacheData.LoverMatchCacheStagePoint pointInfo = m_loverMatchCache.MatchCharIDs[i];
            if (pointInfo.KneelCharIDs == null)
                continue;

            for (int j = 0; j < pointInfo.KneelCharIDs.Count; ++j)
            {
                DancePlayer player_kneel = MatchRoom.Instance.GetRoomPlayerFromId(pointInfo.KneelCharIDs[j]);
                if (player_kneel != null)
                    player_kneel.PlayLoverSpecialAniList(m_AniKneelWaiting, false);
            }
        }
    }

    /// <summary>
    /// 播放匹配结果
    /// </summary>
    private void PlayLoverAgreeResultAni(long standCharID, long kneelCharID, bool isAgree)
    {
        //配对人1-在中间
        DancePlayer player_center = MatchRoom.Instance.GetRoomPlayerFromId(standCharID);
        // The broadcast's stand player gets the agree or disagree clips. Every single in the cache
        // gets success or fail clips by the same isAgree, whichever group the broadcast concerns.
        if (player_center != null)
        {
            if (isAgree)
                player_center.PlayLoverSpecialAniList(m_AniStandAgree, false);
            else
                player_center.PlayLoverSpecialAniList(m_AniStandDisagree, false);
        }

        //配对单身
        if (m_loverMatchCache != null && m_loverMatchCache.SingleCharIDs != null)
        {
            for (int j = 0; j < m_loverMatchCache.SingleCharIDs.Count; ++j)
            {
                DancePlayer player = MatchRoom.Instance.GetRoomPlayerFromId(m_loverMatchCache.SingleCharIDs[j]);
                if (player == null)
                    continue;
                if (isAgree)
                    player.PlayLoverSpecialAniList(m_AniSingleSucceed, false);
                else
                    player.PlayLoverSpecialAniList(m_AniSingleFail, false);
            }
        }

        //配对人2-在中间
        if (m_loverMatchCache != null && m_loverMatchCache.MatchCharIDs != null)
        {
            for (int i = 0; i < m_loverMatchCache.MatchCharIDs.Count; ++i)
            {
                LoverMatchCacheData.LoverMatchCacheStagePoint pointInfo = m_loverMatchCache.MatchCharIDs[i];
                // Only the group whose stand ID matches gets kneel clips. A kneeler gets success
                // only when isAgree is true and its ID equals kneelCharID; every other kneeler in
                // that group, and all of them on a refusal, gets the fail clips. For example, with
                // kneelers {A, B} and an agree targeting B, B succeeds and A fails.
                if (standCharID != pointInfo.StandCharID || pointInfo.KneelCharIDs == null)
                    continue;

                List<long> kneelCharIDList = pointInfo.KneelCharIDs;
                
                for (int j = 0; j < kneelCharIDList.Count; ++j)
                {
                    DancePlayer player_kneel = MatchRoom.Instance.GetRoomPlayerFromId(kneelCharIDList[j]);
                    if (player_kneel != null)
                    {
                        if (isAgree && kneelCharID == kneelCharIDList[j])
                            player_kneel.PlayLoverSpecialAniList(m_AniKneelSucceed, false);
                        else
                            player_kneel.PlayLoverSpecialAniList(m_AniKneelFail, false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 状态4-匹配成功--展示
    /// </summary>
    private void PlayLoverMatchSucceedAni()
    {
        // In each group, the stand player and the first kneeler both get the win clips when
        // IsToWayMatch is true and the lose clips otherwise. Kneelers after the first get no clip
        // here.
        if (m_loverMatchCache == null || m_loverMatchCache.MatchCharIDs == null)
            return;

        for (int i = 0; i < m_loverMatchCache.MatchCharIDs.Count; ++i)
        {
            LoverMatchCacheData.LoverMatchCacheStagePoint pointInfo = m_loverMatchCache.MatchCharIDs[i];
            DancePlayer player_center = MatchRoom.Instance.GetRoomPlayerFromId(pointInfo.StandCharID);

            if (player_center != null)
            {
                if (pointInfo.IsToWayMatch)
                    player_center.PlayLoverSpecialAniList(m_AniShowTeamLuck, true);
                else
                    player_center.PlayLoverSpecialAniList(m_AniShowTeamUnluck, true);
            }

            //配对人2-在中间

            if (pointInfo.KneelCharIDs == null)
                continue;

            if (pointInfo.KneelCharIDs.Count > 0)
            {
                DancePlayer player_kneel = MatchRoom.Instance.GetRoomPlayerFromId(pointInfo.KneelCharIDs[0]);
                if (player_kneel != null)
                {
                    if (pointInfo.IsToWayMatch)
                        player_kneel.PlayLoverSpecialAniList(m_AniShowTeamLuck, true);
                    else
                        player_kneel.PlayLoverSpecialAniList(m_AniShowTeamUnluck, true);
                }

            }
        }
    }

    /// <summary>
    /// 开始正式游戏时
    /// </summary>
    private void PlayLoverMatchBeginDanceAni()
    {
        //配对人
        if (m_loverTeamList == null)
        {
            return;
        }

        for (int i = 0; i < m_loverTeamList.Count; ++i)
        {
            // Left is the kneel ID and right the stand ID (see SetLoverTeamInfo). GetLoverAniType
            // therefore gives them the male and female tables respectively for the same clip ID.
            DancePlayer player_left = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Left);
            if (player_left != null)
            {
                player_left.PlayLoverOneOfDoubleAni(m_AniBeginDance, GetLoverAniType(player_left));
            }

            DancePlayer player_right = MatchRoom.Instance.GetRoomPlayerFromId(m_loverTeamList[i].m_CharID_Right);
            if (player_right != null)
            {
                player_right.PlayLoverOneOfDoubleAni(m_AniBeginDance, GetLoverAniType(player_right));
            }
        }
    }
    

    /// <summary>
    /// Picks a player's animation table: a pair's left member is MALE, its right member FEMALE, and
    /// both null and unpaired players default to MALE. The loop does not stop at a match, so if an
    /// ID appears in several pairs the last one decides. changeType swaps the result, so a right
    /// member with changeType true gets MALE.
    /// </summary>
    public ANIM_TAB_TYPE GetLoverAniType(DancePlayer player, bool changeType = false)
    {
        ANIM_TAB_TYPE type = ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE;

        if (player == null)
            return type;

        if (m_loverTeamList != null)
        {
            for (int i = 0; i < m_loverTeamList.Count; ++i)
            {
                if (player.CharId == m_loverTeamList[i].m_CharID_Left)
                {
                    type = ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE;
                }
                else if (player.CharId == m_loverTeamList[i].m_CharID_Right)
                {
                    type = ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE;
                }
            }
        }

        if (changeType == true)
        {
            if(type == ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE)
            {
                return ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE;
            }
            else if (type == ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE)
            {
                return ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE;
            }
        }

        return type;
    }


    //*************************************************************************
    //播放情侣动作自动过渡

    public void StartLoverDoubleDanceAnimation(int teamID)
    {
        // Restarts the team's cache (Stop, then Start). If a group index list was set, it loads
        // the group at the cache's m_curAniGroupIndex into the shared m_LoverDoubleAniGroup and
        // advances that index with wraparound. For example, with the index list {5, 7}, the first
        // start loads group 5 and moves to 1, and the second loads 7 and wraps to 0.
        if (m_LoverModeDoubleAniCache == null)
            return;

        for (int i = 0; i < m_LoverModeDoubleAniCache.Count; ++i)
        {
            LoverModeDoubleAniCache aniCache = m_LoverModeDoubleAniCache[i];
            if (aniCache.m_teamID == teamID)
            {
                aniCache.Stop();
                aniCache.Start();

                if (m_LoverDoubleAniGroupIndex != null && aniCache.m_curAniGroupIndex < m_LoverDoubleAniGroupIndex.Count)
                {
                    m_LoverDoubleAniGroup = DataLoader.GetInstance().GetLoverModeDance(m_LoverDoubleAniGroupIndex[aniCache.m_curAniGroupIndex]);

                    aniCache.m_curAniGroupIndex++;
                    if (aniCache.m_curAniGroupIndex >= m_LoverDoubleAniGroupIndex.Count)
                        aniCache.m_curAniGroupIndex = 0;
                }
            }
        }
    }

    /// <summary>
    /// Stops the team's cache and the dance clips on both members. m_curAniGroupIndex is kept, so
    /// the next start continues with the following group.
    /// </summary>
    public void StopLoverDoubleDanceAnimation(int teamID)
    {
        if (m_LoverModeDoubleAniCache == null)
            return;

        for (int i = 0; i < m_LoverModeDoubleAniCache.Count; ++i)
        {
            LoverModeDoubleAniCache aniCache = m_LoverModeDoubleAniCache[i];
            if (aniCache.m_teamID == teamID)
            {
                aniCache.Stop();

                DancePlayer player1 = MatchRoom.Instance.GetRoomPlayerFromId(aniCache.m_charID_1);
                if (null != player1)
                {
                    player1.StopLoverDanceAni();
                }

                DancePlayer player2 = MatchRoom.Instance.GetRoomPlayerFromId(aniCache.m_charID_2);
                if (null != player2)
                {
                    player2.StopLoverDanceAni();
                }
            }
        }
    }
    //*************************************************************************

    /// <summary>
    ///  播放情侣双舞蹈
    /// </summary>
    public void UpdateLoverModeDoubleAni(float curTime)
    {
        // For each started cache whose time is up, takes the clip at m_curAniIndex (0 if the group
        // is shorter) and advances the index with wraparound. A 0 ID is skipped with the deadline
        // unchanged. Otherwise the next switch is set at the shorter of the two members' clip
        // lengths and the clip plays on both: lengths 4.2 and 3.8 give curTime + 3.8. An absent
        // member counts as length 0.
        if (m_LoverModeDoubleAniCache == null || m_LoverModeDoubleAniCache.Count == 0)
            return;

        if (m_LoverDoubleAniGroup == null)
            return;

        for (int i = 0; i < m_LoverModeDoubleAniCache.Count; ++i)
        {
            LoverModeDoubleAniCache aniCache = m_LoverModeDoubleAniCache[i];
            if (aniCache.m_Start && curTime > aniCache.m_curAniTime)
            {
                int aniID = 0;
                if (m_LoverDoubleAniGroup != null && m_LoverDoubleAniGroup.Count > aniCache.m_curAniIndex)
                {
                    aniID = m_LoverDoubleAniGroup[aniCache.m_curAniIndex];
                }

                aniCache.m_curAniIndex++;
                if (aniCache.m_curAniIndex >= m_LoverDoubleAniGroup.Count)
                {
                    aniCache.m_curAniIndex = 0;
                }

                if (aniID == 0)
                    continue;

                DancePlayer one = MatchRoom.Instance.GetRoomPlayerFromId(aniCache.m_charID_1);
                float oneTime = 0.0f;
                if (null != one)
                {
                    string aniName = DataLoader.GetInstance().GetAnimName(GetLoverAniType(one), aniID);
                    oneTime = one.GetAnimationPlayTime(aniName);
                }

                DancePlayer two = MatchRoom.Instance.GetRoomPlayerFromId(aniCache.m_charID_2);
                float twoTime = 0.0f;
                if (null != two)
                {
                    string aniName = DataLoader.GetInstance().GetAnimName(GetLoverAniType(two), aniID);
                    twoTime = two.GetAnimationPlayTime(aniName);
                }

                if (oneTime > twoTime)
                    aniCache.m_curAniTime = curTime + twoTime;
                else
                    aniCache.m_curAniTime = curTime + oneTime;

                PlayLoverDoubleAnimation(aniCache.m_teamID, aniID);
            }
        }
    }

    /// <summary>
    /// Plays the same clip ID on both members of the team's cache, each drawn from its own
    /// animation table as chosen by GetLoverAniType.
    /// </summary>
    public void PlayLoverDoubleAnimation(int teamID, int aniID)
    {
        if (m_loverTeamList == null)
            return;

        if (m_LoverModeDoubleAniCache == null)
            return;

        for (int i = 0; i < m_LoverModeDoubleAniCache.Count; ++i)
        {
            LoverModeDoubleAniCache aniCache = m_LoverModeDoubleAniCache[i];
            if (teamID == aniCache.m_teamID)
            {
                DancePlayer player_1 = MatchRoom.Instance.GetRoomPlayerFromId(aniCache.m_charID_1);
                DancePlayer player_2 = MatchRoom.Instance.GetRoomPlayerFromId(aniCache.m_charID_2);
                if (player_1 != null)
                {
                    player_1.PlayLoverDoubleAni(aniID, GetLoverAniType(player_1));
                }
                        
                if (player_2 != null)
                {
                    player_2.PlayLoverDoubleAni(aniID, GetLoverAniType(player_2));
                }
            }
        }
    }

    /// <summary>
    /// Team i takes its heart effect positions from points 2i and 2i+1 of the Lovers3 layout, using
    /// the child named Lovebar under each point. For example, the second team (i = 1) uses points 2
    /// and 3. A missing point or child leaves that position at its default, and the team is still
    /// passed on to LoverModeSpecialEffect.InitData.
    /// </summary>
    public void InitLoverEffect(List<LoverModeTeamData> teamInfo)
    {
        if (teamInfo == null)
            return;

        List<Transform> loverPos = StageMgr.Instance.GetLoverStagePoint(EStageType.Dance, MusicDanceMain.GetInstance().DanceMode, EPointType.EPointType_Lovers3, MatchRoom.Instance.GetRoomPlayerCount());
        if (loverPos == null)
            return;

        List<MLoverTeamParam> mLoverTeamParam = new List<MLoverTeamParam>();
        for (int i = 0; i < teamInfo.Count; ++i)
        {
            MLoverTeamParam paramData = new MLoverTeamParam();
            paramData.teamID = teamInfo[i].m_TeamID;
            paramData.charID_1 = teamInfo[i].m_CharID_Left;
            paramData.charID_2 = teamInfo[i].m_CharID_Right;

            int index = i * 2;
            if (loverPos.Count > index)
            {
                Transform trans = GlobalFunction.FindChild("Lovebar", loverPos[index]);
                if (trans != null)
                    paramData.heartEffectPos_1 = trans.position;
            }

            index = i * 2 + 1;
            if (loverPos.Count > index)
            {
                Transform trans = GlobalFunction.FindChild("Lovebar", loverPos[index]);
                if (trans != null)
                    paramData.heartEffectPos_2 = trans.position;
            }

            mLoverTeamParam.Add(paramData);
        }

        LoverModeSpecialEffect.GetInstance().InitData(mLoverTeamParam);
    }

    //*******************************************************************************************
    //主要用于恋爱模式的按钮状态改变
    public void SetAllPlayerBtnState(ELoverChooseBtnState eChooseState, bool isMustHide = false)
    {
        switch (eChooseState)
        {
            case ELoverChooseBtnState.STATE_AGREE:
                break;
            case ELoverChooseBtnState.STATE_DISAGREE:
                break;
            case ELoverChooseBtnState.STATE_SELECT:
                break;
        }
    }

    /// <summary>
    /// 重置玩家列表触控按钮的状态
    /// </summary>
    public void ResetAllPlayerChooseBtnState(bool isMustHide = false)
    {
        // Every name board button is hidden first, and the method stops there when isMustHide is
        // set or the local player is an observer. In the select state every other player gets a
        // select button. Otherwise only a stand player gets buttons: disagree on their own board,
        // agree on each kneeler, and m_AutoDisagree armed. Singles and kneelers return with every
        // button hidden.
        long selfCharID = PlayerControl.GetInstance().ControlPlayer.CharId;

        UpdateLoverChooseBtnState(0, ELoverChooseBtnState.STATE_NONE, true);

        if (isMustHide == true || MatchRoom.Instance.IsSelfObserver() == true)
            return;

        if (GetLoverAthleticState() == LoverModeAthleticsState.STATE_SELECT_LOVER)
        {
            int playerCount = MatchRoom.Instance.GetRoomPlayerCount();
            for (int i = 0; i < playerCount; ++i)
            {
                DancePlayer pDancePlayer = MatchRoom.Instance.GetRoomPlayerByIndex(i);
                if (pDancePlayer == null)
                    continue;

                if (pDancePlayer.CharId == selfCharID)
                    continue;

                pDancePlayer.EnableNameBoard(true, false, string.Empty, true, ELoverChooseBtnState.STATE_SELECT);
            }
        }
        else
        {
            if (m_loverMatchCache != null && m_loverMatchCache.MatchCharIDs != null)
            {
                if (m_loverMatchCache.SingleCharIDs != null)
                {
                    for (int i = 0; i < m_loverMatchCache.SingleCharIDs.Count; ++i)
                    {
                        if (selfCharID == m_loverMatchCache.SingleCharIDs[i])
                        {
                            return;
                        }
                    }
                }

                for (int i = 0; i < m_loverMatchCache.MatchCharIDs.Count; ++i)
                {
                    LoverMatchCacheData.LoverMatchCacheStagePoint pointInfo = m_loverMatchCache.MatchCharIDs[i];
                    if (pointInfo.KneelCharIDs != null)
                    {
                        for (int j = 0; j < pointInfo.KneelCharIDs.Count; ++j)
                        {
                            if (selfCharID == pointInfo.KneelCharIDs[j])
                            {
                                return;
                            }
                        }
                    }
                }

                for (int i = 0; i < m_loverMatchCache.MatchCharIDs.Count; ++i)
                {
                    LoverMatchCacheData.LoverMatchCacheStagePoint pointInfo = m_loverMatchCache.MatchCharIDs[i];
                    if (selfCharID == pointInfo.StandCharID)
                    {
                        m_AutoDisagree = true;
                        UpdateLoverChooseBtnState(selfCharID, ELoverChooseBtnState.STATE_DISAGREE);

                        if (pointInfo.KneelCharIDs != null)
                        {
                            for (int j = 0; j < pointInfo.KneelCharIDs.Count; ++j)
                            {
                                UpdateLoverChooseBtnState(pointInfo.KneelCharIDs[j], ELoverChooseBtnState.STATE_AGREE);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// 使用调试的方式，根据CharID进行计算
    /// </summary>
    /// <param name="charID"></param>
    /// <param name="state"></param>
    /// <param name="hideAll"></param>
    private void UpdateLoverChooseBtnState(long charID, ELoverChooseBtnState state, bool hideAll = false)
    {
        // With hideAll set, charID and state are ignored and every room player's board is set to
        // STATE_NONE.
        if (hideAll == true)
        {
            int playerCount = MatchRoom.Instance.GetRoomPlayerCount();
            for (int i = 0; i < playerCount; ++i)
            {
                DancePlayer pDancePlayer = MatchRoom.Instance.GetRoomPlayerByIndex(i);
                if (pDancePlayer != null)
                {
                    pDancePlayer.EnableNameBoard(true, false, string.Empty, true, ELoverChooseBtnState.STATE_NONE);
                }
            }
            return;
        }

        DancePlayer player = MatchRoom.Instance.GetRoomPlayerFromId(charID);
        if (player != null)
        {
            player.EnableNameBoard(true, false, string.Empty, true, state);
        }
    }

    /// <summary>
    /// 隐藏UI特效--恋爱选择60S转换的时候
    /// </summary>
    private void HideSelectLoverUIEffect()
    {
        // Clears the selection result effects (ChooseMe, RandomToMe) on every player. This is
        // called when round 1 starts and again when the round 4 message arrives.
        int playerCount = MatchRoom.Instance.GetRoomPlayerCount();

        for (int i = 0; i < playerCount; ++i)
        {
            DancePlayer pDancePlayer = MatchRoom.Instance.GetRoomPlayerByIndex(i);
            if (pDancePlayer != null)
            {
                pDancePlayer.PlaySelectLoverUIEffect(EChooseResultUIState.HideAll);
            }
        }
    }

    /// <summary>
    /// 玩家选择恋人点击按钮事件
    /// </summary>
    private void ClickBtnLoverSelect(MonoToScriptBase MonoParam)
    {
        // Param1 carries the clicked player's char ID and is cast to long. The click is dropped if
        // no room player has that ID. Clearing m_AutoSelect keeps AutoSelectLover from sending
        // NOCHOOSE when the countdown ends.
        if (MonoParam == null || MonoParam.GetProgramParam1() == null)
            return;

        DancePlayer player = MatchRoom.Instance.GetRoomPlayerFromId((long)MonoParam.GetProgramParam1());
        if (player != null)
        {
            SendMsg_SelectLover(player.CharId, IxbeLix.ELoversChooseType.SELF);
            m_AutoSelect = false;
        }
    }

    /// <summary>
    /// 玩家选择同意按钮事件
    /// </summary>
    private void ClickBtnLoverAgree(MonoToScriptBase MonoParam)
    {
        if (MonoParam == null || MonoParam.GetProgramParam1() == null)
            return;

        DancePlayer player = MatchRoom.Instance.GetRoomPlayerFromId((long)MonoParam.GetProgramParam1());
        if (player != null)
        {
            // Clearing m_AutoDisagree keeps AutoDisagreeLover from sending a refusal after this
            // agree when the countdown ends.
            SendMsg_AgreeLover(player.CharId, true);
            m_AutoDisagree = false;
        }
    }

    /// <summary>
    /// 玩家选择不同意按钮事件
    /// </summary>
    private void ClickBtnLoverDisagree(MonoToScriptBase MonoParam)
    {
        if (MonoParam == null || MonoParam.GetProgramParam1() == null)
            return;

        DancePlayer player = MatchRoom.Instance.GetRoomPlayerFromId((long)MonoParam.GetProgramParam1());
        if (player != null)
        {
            // Sends target 0. The clicked ID is only checked against the room, and m_AutoDisagree
            // is left as it was.
            SendMsg_AgreeLover(0, false);
        }
    }
    //*******************************************************************************************

#region 摄像机控制

    //*****************************************************************************************
    //摄像机管理器
    public void UpdateCamera()
    {
        // Camera by state: SHOWALL uses the select camera, the agree rounds the pairing camera,
        // the team show the success camera, and END the dance start camera aimed at the local
        // team's target. Other states make no camera call.
        switch (m_athleticState)
        {
            case LoverModeAthleticsState.STATE_BEGIN_STATE_SHOWALL:  //选择状态切换：全场展示
                 {
                     CameraTrailLogicMain.Instance.PlayTrail(m_CamSelect, 0, null);
                }
                break;
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1:  //第一轮选择
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_2:  //第二轮选择 
            case LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_3:  //第三轮选择
                 {
                    CameraTrailLogicMain.Instance.PlayTrail(m_CamAgree, 0, null);
                }
                break;
            case LoverModeAthleticsState.STATE_MATCH_SUDDEED_SHOWTEAM_PART1:  //匹配回合成功 比对成功
                {
                    CameraTrailLogicMain.Instance.PlayTrail(m_CamMatchSucceed, 0, null);
                }
                break;

            case LoverModeAthleticsState.END:
                {
                    CameraTrailLogicMain.Instance.PlayTrail(m_CamStartDance, 0, LoverModeSpecialEffect.GetInstance().LoverModeTeamCameraTarget(m_MyTeamID));
                }
                break;
        }
    }

    //*****************************************************************************
    //第一阶段跳舞镜头
    public void UpdateCameraDancing(int time)
    {
        if (m_CamListDanceing == null)
            return;

        if (m_CamListDanceing.Count == 0)
            return;

        // Random.Range on ints excludes the top, so the index is in [0, Count). The given time and
        // the local team's camera target are passed to the trail.
        int index = Random.Range(0, m_CamListDanceing.Count);
        CameraTrailLogicMain.Instance.PlayTrail(0, 0, m_CamListDanceing[index], time, LoverModeSpecialEffect.GetInstance().LoverModeTeamCameraTarget(m_MyTeamID));
    }

    //*****************************************************************************
    //匹配成功时的摄像机控制
    public void UpdateCameraShowTime(int time)
    {
        if (m_CamListShowtime == null)
            return;

        if (m_CamListShowtime.Count == 0)
            return;

        int index = Random.Range(0, m_CamListShowtime.Count);
        CameraTrailLogicMain.Instance.PlayTrail(0, 0, m_CamListShowtime[index], time, LoverModeSpecialEffect.GetInstance().LoverModeTeamCameraTarget(m_MyTeamID));
    }

    //*****************************************************************************
    //情侣爆灯时的镜头
    public void UpdateCameraBurstHeart(int teamID)
    {
        // The local team's own burst leaves the camera alone. Any other team's burst moves the
        // camera to that team's target.
        if(teamID == m_MyTeamID)
        {
            return;
        }

        CameraTrailLogicMain.Instance.PlayTrail(m_CamExplodeOther, 0, LoverModeSpecialEffect.GetInstance().LoverModeTeamCameraTarget(teamID));
    }

#endregion

    /// <summary>
    /// 匹配成功的队伍
    /// </summary>
    private void SetLoverTeamInfo(IxbeLix.SCUpdateDanceLoverMatch msg)
    {
        // Only successful matches with at least one kneeler produce a pair: left is the first
        // kneel ID, right the stand ID, and a dance cache with the same order and team ID is added
        // alongside. Entries are appended on every message, and only ClearData empties these
        // lists. m_MyTeamID is set when the local char is either member.
        if (msg == null || msg.MatchInfo == null)
            return;

        for (int i = 0; i < msg.MatchInfo.Count; ++i)
        {
            IxbeLix.LoverDanceMatch matchInfo = msg.MatchInfo[i];
            if (matchInfo.MatchSucc == true && matchInfo.KneelCharIds != null && matchInfo.KneelCharIds.Count > 0)
            {
                LoverModeTeamData data = new LoverModeTeamData();
                data.m_TeamID = matchInfo.TeamId;
                data.m_CharID_Left = matchInfo.KneelCharIds[0];
                data.m_CharID_Right = matchInfo.StandCharId;
                m_loverTeamList.Add(data);

                if ((PlayerControl.GetInstance().ControlPlayer.CharId == matchInfo.StandCharId) || (PlayerControl.GetInstance().ControlPlayer.CharId == matchInfo.KneelCharIds[0]))
                {
                    m_MyTeamID = matchInfo.TeamId;
                }
            }

            LoverModeDoubleAniCache aniInfo = new LoverModeDoubleAniCache();
            if (matchInfo.MatchSucc == true && matchInfo.KneelCharIds != null && matchInfo.KneelCharIds.Count > 0)
            {
                aniInfo.m_teamID = matchInfo.TeamId;
                aniInfo.m_charID_1 = matchInfo.KneelCharIds[0];
                aniInfo.m_charID_2 = matchInfo.StandCharId;
                m_LoverModeDoubleAniCache.Add(aniInfo);
            }
        }
    }

    //匹配回合成功，但是没有到表演阶段
    private void UpdateBothwaySelectState(IxbeLix.SCUpdateDanceLoverMatch msg)
    {
        // Ends true when the local char is a kneeler or the stand player in any group with
        // IsToWayMatch set, and false otherwise. The flag is reset at the start, so each round 4
        // message decides it afresh.
        m_SelfBothwaySelectSucceed = false;

        long charID = PlayerControl.GetInstance().ControlPlayer.CharId;
        for (int i = 0; i < msg.MatchInfo.Count; ++i)
        {
            if (msg.MatchInfo[i].IsToWayMatch)
            {
                if (msg.MatchInfo[i].KneelCharIds != null)
                {
                    //跪队成员
                    for (int j = 0; j < msg.MatchInfo[i].KneelCharIds.Count; ++j)
                    {
                        if (charID == msg.MatchInfo[i].KneelCharIds[j])
                            m_SelfBothwaySelectSucceed = true;
                    }
                }

                //站队成员
                if (charID == msg.MatchInfo[i].StandCharId)
                {
                    m_SelfBothwaySelectSucceed = true;
                }
            }
        }
    }

    //爆灯翅膀，打断情侣模式
    public void BreakBurstAndWing()
    {
        if (m_DynamicUI == null)
        {
            m_DynamicUI = DynamicUI.GetInstance();
        }
        m_DynamicUI.AthleticsPublicUI.BreakBurstAndWing();
    }

    /// <summary>
    /// 没有选择时，会自动选择
    /// </summary>
    public void AutoSelectLover()
    {
        // m_AutoSelect starts true and is cleared by a select click, so the NOCHOOSE request with
        // target 0 only goes out when the player chose nobody.
        if (m_AutoSelect == false)
            return;

        SendMsg_SelectLover(0, IxbeLix.ELoversChooseType.NOCHOOSE);
    }

    /// <summary>
    /// 没有同意或者不同意时会自动点‘不同意’
    /// </summary>
    public void AutoDisagreeLover()
    {
        // m_AutoDisagree is armed only for a stand player in ResetAllPlayerChooseBtnState and is
        // cleared by an agree click. The refusal uses target 0, like a disagree click.
        if (m_AutoDisagree == false)
            return;
        
        long charID = PlayerControl.GetInstance().ControlPlayer.CharId;
        SendMsg_AgreeLover(0, false);
    }

    //**********************************************************
    //恋爱情侣Tips
    public void ShowLoverModeTips(string str, ELoverModeTipsType type)
    {
        // The duration comes from config by tip type, with separate values for server, selection
        // and agree tips. Missing config or any other type leaves it at 0. Text and duration are
        // delivered through the Athletics_LoverModeTips event rather than shown here.
        int timeDuration = 0;
        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (baseCfg != null && baseCfg.LoverModeCfg != null && baseCfg.LoverModeCfg.LoverChooseCfg != null)
        {
            switch (type)
            {
                case ELoverModeTipsType.TYPE_SERVER:
                    timeDuration = baseCfg.LoverModeCfg.LoverChooseCfg.LoverModeTpisDuration;
                    break;
                case ELoverModeTipsType.TYPE_SELECT_STATE:
                    timeDuration = baseCfg.LoverModeCfg.LoverChooseCfg.LoverChooseMsgTime1;
                    break;
                case ELoverModeTipsType.TYPE_AGREE_STATE:
                    timeDuration = baseCfg.LoverModeCfg.LoverChooseCfg.LoverChooseMsgTime2;
                    break;
            }
        }

        LoverModeTipsInfo tipInfo = new LoverModeTipsInfo();
        tipInfo.strInfo = str;
        tipInfo.durationTime = timeDuration;

        EventMgr.Instance.FireEvent(EEventType.Athletics_LoverModeTips, tipInfo);
    }
   
    //恋爱情侣Tips-玩家送花的情况-跪队玩家可以知道送花玩家的情况，不发送具体做花的协议，
    //在本地完成跪队玩家的Tips提示
    public void ShowLoverModeTipsOnAgreeState()
    {
        string tipText = string.Empty;

        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (baseCfg == null || baseCfg.LoverModeCfg == null || baseCfg.LoverModeCfg.LoverChooseCfg == null)
            return;

        // Tip text depends on the local player's role in the current round. For a kneeler, the
        // stand player's name is formatted into the text.
        switch (MyStateOnSendFlower())
        {
            case EMyStateOnSendFlower.STATE_NONE:
                break;
            case EMyStateOnSendFlower.STATE_SINGLE:
                {
                    tipText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.LOVER_TIPS_AGREESTATE_SINGLE);
                }
                break;
            case EMyStateOnSendFlower.STATE_STAND:
                {
                    tipText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.LOVER_TIPS_AGREESTATE_STAND);
                }
                break;
            case EMyStateOnSendFlower.STATE_KNEEL:
                {
                    tipText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.LOVER_TIPS_AGREESTATE_KNEEL);

                    if (m_loverMatchCache != null)
                    {
                        for (int i = 0; i < m_loverMatchCache.MatchCharIDs.Count; ++i)
                        {
                            LoverMatchCacheData.LoverMatchCacheStagePoint pointData = m_loverMatchCache.MatchCharIDs[i];

                            if (pointData.KneelCharIDs == null)
                                continue;

                            for (int j = 0; j < pointData.KneelCharIDs.Count; ++j)
                            {
                                //跪队玩家可以知道送花玩家的情况，不发送具体做花的协议，在本地完成跪队玩家的Tips提示
                                if (PlayerControl.GetInstance().GetControlPlayerCharId() == pointData.KneelCharIDs[j])
                                {
                                    DancePlayer standPlayer = MatchRoom.Instance.GetRoomPlayerByCharId(pointData.StandCharID);
                                    if (standPlayer != null)
                                    {
                                        tipText = StringFormat.Format(tipText, standPlayer.PlayerName);
                                    }
                                }
                            }
                        }
                    }
                }
                break;

            default:
                break;
        }

        //显示Tips
        ShowLoverModeTips(tipText, ELoverModeTipsType.TYPE_AGREE_STATE);
    }

    /// <summary>
    /// Returns STATE_NONE outside the three STEP2 states. Inside them, roles are checked in the
    /// order single, stand, kneel, and the first list holding the local char ID decides; a char in
    /// none of them gets STATE_NONE. The cache is read without a null check, so it must exist, as
    /// it does when STEP2 was reached through RecvMsg_UpdateDanceLoverMatch.
    /// </summary>
    public EMyStateOnSendFlower MyStateOnSendFlower()
    {
        if (GetLoverAthleticState() != LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1_STEP2
            && GetLoverAthleticState() != LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_2_STEP2
            && GetLoverAthleticState() != LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_3_STEP2)
        {
            return EMyStateOnSendFlower.STATE_NONE;
        }

        long charID = PlayerControl.GetInstance().ControlPlayer.CharId;

        if (m_loverMatchCache.SingleCharIDs != null)
        {
            for (int i = 0; i < m_loverMatchCache.SingleCharIDs.Count; ++i)
            {
                if (charID == m_loverMatchCache.SingleCharIDs[i])
                    return EMyStateOnSendFlower.STATE_SINGLE;
            }
        }

        for (int i = 0; i < m_loverMatchCache.MatchCharIDs.Count; ++i)
        {
            if (charID == m_loverMatchCache.MatchCharIDs[i].StandCharID)
                return EMyStateOnSendFlower.STATE_STAND;
        }

        for (int i = 0; i < m_loverMatchCache.MatchCharIDs.Count; ++i)
        {
            LoverMatchCacheData.LoverMatchCacheStagePoint pointInfo = m_loverMatchCache.MatchCharIDs[i];
            if (pointInfo.KneelCharIDs == null)
                continue;
            for (int j = 0; j < pointInfo.KneelCharIDs.Count; ++j)
            {
                if (charID == pointInfo.KneelCharIDs[j])
                    return EMyStateOnSendFlower.STATE_KNEEL;
            }
        }

        return EMyStateOnSendFlower.STATE_NONE;
    }
}
