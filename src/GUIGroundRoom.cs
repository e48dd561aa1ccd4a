/*
 * Sets up and tears down the ground room's main screen and holds the state its other handlers
 * share: count-up animations for experience, money and sweet value, the finger-guess round,
 * fireworks and spring-state cooldowns, camera limits and song choice. OnInitMainUI starts
 * GroundRoom, registers handlers through AddEvent, binds m_UIData to the UI object, and then reads
 * camera, config, room and button data. After that it hides the optional panels and pushes the
 * current room, lock, performance, task and tip state onto the screen. RemoveEvent takes the
 * handlers back off EventMgr, including the activity-prize handler that OnInitMainUI registers on
 * its own.
 */
using UnityEngine;
using System.Collections.Generic;
using GUIDefines;

public partial class GUIGroundRoom : GUIBase
{
    private static int SORT_CLOSEFRIEND_TYPE;  // 排序优先级，优先级越高，排序越靠前，0表示按等级排
    private static int SORT_FRIEND_TYPE;
    private static int SORT_OTHER_TYPE;  // 陌生人
    /// <summary>
    /// Holds three sprite references, one per finger-guess choice, so any index into this array
    /// must stay in the range 0 to 2.
    /// </summary>
    private string[] FINGER_GUESS_SPRITE = { "CommonButtons03:shitou", "CommonButtons03:jiandao", "CommonButtons03:bu" };

    /// <summary>
    /// Stays at 2 unless OnInitMainUI finds both the base config and its GroundRoomCfg, in which
    /// case FingerGuessingDiceEffectTime replaces it.
    /// </summary>
    private float m_diceEffectDuration = 2;  // 骰子特效时长，客户端控制
    /// <summary>
    /// Created with the object, but it is bound to the UI only when OnInitMainUI calls
    /// Init(m_UIObject). Every property write on it in this class comes after that call.
    /// </summary>
    private GroundRoomUIData m_UIData = new GroundRoomUIData();
    private bool m_ShowBtnTweenForward = false;

    private int m_RoomId;  // 所在的地场房间ID
    /// <summary>
    /// OnInitMainUI resets only this flag. The remaining experience fields keep whatever values
    /// they already had.
    /// </summary>
    private bool m_bCalculateExp = false;
    private float m_fCalExpLeftTime;  // 加经验动画剩余时间
    private int m_iLastDisplayExpTime;  // 上次显示增加经验值的秒数
    private int m_iAddExp;  // 累积的经验数

    /// <summary>
    /// Money counterpart of the experience fields above. As with those, only the flag is reset in
    /// OnInitMainUI.
    /// </summary>
    private bool m_canCalMoney;
    private float m_calMoneyLeftTime;
    private int m_lastDisplayMoneyTime;
    private int m_addMoneyValue;

    /// <summary>
    /// Sweet-value counterpart of the same pattern. Its flag is likewise the only field reset at
    /// init.
    /// </summary>
    private bool m_canCalSweetValue;
    private float m_calSweetValueTotalTime;
    private int m_lastDisplaySweetValueTime;
    private int m_addSweetValue;

    /// <summary>
    /// Comes from GroundRoomCfg.PublicRoomPeople and stays 0 when that config is missing.
    /// </summary>
    private int m_iMaxPlayerCount;  // 最大玩家个数(地场人数上限）
    private bool m_PlayerListExpand = false;  // 玩家列表是否展开
    private float m_fFingerGuessTime;  // 爆骰子选择时间
    private int m_iFingerGuessTime;  // 服务器显示的爆骰子选择时间
    private FingerGuessState m_FingerGuessState = FingerGuessState.None;   // 爆骰子玩法状态
    private int m_iFingerGuessSelect;  // 玩家选择
    private IxbeLix.SCFingerGuessResult m_FingerGuessResult;  // 爆骰子结果
    /// <summary>
    /// Holds three sound IDs, with m_OffRandomSoundID as its three-entry partner.
    /// </summary>
    private SOUND_ID[] m_OnRandomSoundID = { SOUND_ID.SOUND_ID_SCALE_BUTTON_ON_1, SOUND_ID.SOUND_ID_SCALE_BUTTON_ON_2, SOUND_ID.SOUND_ID_SCALE_BUTTON_ON_3 };
    private SOUND_ID[] m_OffRandomSoundID = { SOUND_ID.SOUND_ID_SCALE_BUTTON_OFF_1, SOUND_ID.SOUND_ID_SCALE_BUTTON_OFF_2, SOUND_ID.SOUND_ID_SCALE_BUTTON_OFF_3 };
    private List<GroundUIDoubleActCopy> m_listDoubleActionList = new List<GroundUIDoubleActCopy>();
    private List<GroundUISingleActCopy> m_listSingleActionList = new List<GroundUISingleActCopy>();
    private List<GroundUIPlayerCopy> m_listPlayerUI = new List<GroundUIPlayerCopy>();
    /// <summary>
    /// OnInitMainUI assigns eight of these nine colliders from their buttons and leaves each one
    /// null when its button is null. m_OperateKickCol is not set there.
    /// </summary>
    private BoxCollider m_OperateAddFriendCol;
    private BoxCollider m_OperatePresentCol;
    private BoxCollider m_OperateCardCol;
    private BoxCollider m_OperateChatCol;
    private BoxCollider m_OperateActCol;
    private BoxCollider m_OperateKickCol;
    private BoxCollider m_OperateFollowCol;
    private BoxCollider m_OperateGameCol;
    private BoxCollider m_OperateRideCol;
    private Vector3 m_lookAtFireworksPosOffeset;
    private Vector3 m_lookAtFireworksRotationOffeset;
    /// <summary>
    /// Set only when the room is a guild task room, from the ID that TimeMgr.register returns.
    /// </summary>
    private int m_TimerID;
    /// <summary>
    /// Maps an int key to a list of Firework entries. A key with no entry has no list until one is
    /// added.
    /// </summary>
    private Dictionary<int, List<Firework>> m_fwTypeDic = new Dictionary<int, List<Firework>>();
    private List<FireworksBarItem> m_fwBarItemList = new List<FireworksBarItem>();
    private SceneObjectInteractive m_fwActEvt;
    private int m_selectFwType;
    private float m_fwDefaultCDTime;
    private float m_fwCDTime;
    private bool m_isFWCDTime;
    private List<int> m_timerUidList = new List<int>();

    // 旋转视角相关
    private Vector3 m_cameraDefaultPos;
    private bool m_springStateBarHasShow;
    /// <summary>
    /// Kept in seconds: OnInitMainUI divides the configured SpringIdleActionCDTime by 1000, so a
    /// config value of 3000 becomes 3f. It stays 0 if the config is absent.
    /// </summary>
    private float m_springStateDefaultCDTime;
    private float m_springStateCDTime;
    private bool m_isSpringStateCDTime;

    private float m_springActionInterval;

    private bool m_canPlaySpringAction;

    private List<SpringActionItem> m_springActionList = new List<SpringActionItem>();

    private GameObject m_CameraAxis;
    private CameraFollow m_CameraFollow;
    private CameraTouchRotation m_CameraTouchRot;
    /// <summary>
    /// Captures AngleDownLimit from CameraTouchRotation as it was during OnInitMainUI. It stays 0
    /// when /CameraAxis or that component is missing.
    /// </summary>
    private float m_initCameraDownLimit;
    private float m_danceAreaCameraDownLimit;

    private int m_interactiveObjUID;

    private bool m_isHideSideBar;

    private bool m_hasOpenedWardrobe;
    /// <summary>
    /// Filled by the field initializer when the object is constructed, which is earlier than
    /// OnInitMainUI calling GroundRoom.GetInstance().Start().
    /// </summary>
    private GroundRoom m_groundMgr = GroundRoom.GetInstance();
    private float curTime;
    private List<GroundRoomSongItem> m_songItemList = new List<GroundRoomSongItem>();
    private List<GroundRoomChooseSongItem> m_chooseSongItemList = new List<GroundRoomChooseSongItem>();
    private GroundRoomChooseSongItem m_lastChooseSongItem;
    private MusicListTabLine m_lastChooseSongData;
    private short m_lastChooseSongId;
    private EMusicType m_curMusicType;
    private List<string> m_downloadMusicNameList = new List<string>();

    /// <summary>
    /// Runs once, before the class is first used. It sets the close friend, friend and stranger
    /// sort values to 100, 200 and 300. Because these statics are not readonly, every instance
    /// shares them.
    /// </summary>
    static GUIGroundRoom()
    {
        SORT_CLOSEFRIEND_TYPE = 100;
        SORT_FRIEND_TYPE = 200;
        SORT_OTHER_TYPE = 300;
    }

    public int GetInteractiveObjUID()
    {
        return m_interactiveObjUID;
    }

    public bool GetIsHideSideBar()
    {
        return m_isHideSideBar;
    }

    /// <summary>
    /// Ignores its argument, which is why OnInitMainUI can call it with null to set the initial red
    /// tip. It reads isShowGuildTaskTips twice: once to set the tip's visibility and once to decide
    /// whether to play the tip animation.
    /// </summary>
    private void Recv_GuildTaskNotice(GuildTaskStateUpdateEvent obj)
    {
        m_UIData.GuildRedTips_Active = Sington<GuildTaskManager>.Instance.isShowGuildTaskTips;

        // 播放提示动画
        if (Sington<GuildTaskManager>.Instance.isShowGuildTaskTips)
        {
            Sington<EventTipsMgr>.Instance.ShowTips(EEventTipsType.GuildTask);
        }
    }

    /// <summary>
    /// The attribute's string is the name under which this handler is bound to the UI. The
    /// MonoParam argument is not read.
    /// </summary>
    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickActivity")]
    void OnClickActivity(MonoToScriptBase MonoParam)
    {
        ActivityMgr.GetInstance().ShowActivityUI();
    }

    // 注册事件
    private void AddEvent()
    {
        // 注册爆骰子事件
        EventMgr.Instance.RegisterEvent(EEventType.Ground_UpdateLeader, UpdateLeader);
        // Each registration here has a matching UnRegisterEvent in RemoveEvent, so add or drop
        // handlers in both places together.
        EventMgr.Instance.RegisterEvent(EEventType.Ground_UpdateState, UpdateState);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_AddPlayer, OnAddPlayer);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_DelPlayer, OnDeletePlayer);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_UpdatePerformance, OnUpdatePerformance);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_StartFingerGuess, OnStartFingerGuess);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_FingerGuessResult, OnFingerGuessResult);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_FingerAnimEnd, OnFingerAnimEnd);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_EndFingerGuess, OnEndFingerGuess);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_SceneSelPlayer, OnSceneSelPlayer);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_ClickToStartMove, OnStartMove);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_SortPlayerList, OnSortPlayerList);

        // 舞台功能事件
        EventMgr.Instance.RegisterEvent(EEventType.Ground_EnterTrigger, OnSelfEnterTrigger);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_LeaveTrigger, OnSelfLeaveTrigger);

        // 用餐函数事件
        EventMgr.Instance.RegisterEvent(EEventType.Ground_EnterSpringBox, OnSelfEnterSpringBox);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_LeaveSpringBox, OnSelfLeaveSpringBox);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_ShowSpringExp, OnShowSpringExp);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_SetSpringExp, OnSetExpValue);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_DeleteSpring, OnSpringDelete);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_ShowSweetValue, OnShowSweetValue);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_SetSweetValue, OnSetSweetValue);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_ShowDanceAreaExp, OnShowDanceAreaExp);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_EnterDanceArea, OnEnterDanceArea);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_SetMoneyValue, OnSetMoneyValue);

        // 接收任务状态变更事件
        EventMgr.Instance.RegisterEvent(EEventType.TaskStateChange, UpdateTaskState);
        //注册新手引导更新事件
        EventMgr.Instance.RegisterEvent(EEventType.NoviceGuide_InitUI, OnNoviceGuideInitUI);

        EventMgr.Instance.RegisterEvent(EEventType.Recv_Chat_Msg, ShowChatMsgInGroundRoom);

        // 分享按钮
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, ShareBtnControl);
        // UpdateSystemSwitch is registered twice, once for ShareBtnControl and once for
        // CheckSystemSwitch. Both handlers run for that event, and RemoveEvent removes both of
        // them.
        EventMgr.Instance.RegisterEvent(EEventType.Set_FriendsMainUIEvent, SetThisUIShareEvent);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);

        EventMgr.Instance.RegisterEvent(EEventType.Ground_RideToOther, OnRideToOtherPlayer);

        // 刷新音乐名称显示
        EventMgr.Instance.RegisterEvent(EEventType.Ground_UpdateMusicName, SetMusicName);

        // 刷新锁的信息
        EventMgr.Instance.RegisterEvent(EEventType.Ground_UpdateLockInfo, UpdateLockInfo);

        EventMgr.Instance.RegisterEvent(EEventType.Ground_Refresh_Single_Action, OnRefreshSingleAction);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_Refresh_Double_Action, OnRefreshDoubleAction);

        EventMgr.Instance.RegisterEvent(EEventType.Ground_UnlockSingleActionSuccess, OnUnlockSingleActionSuccess);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_UnlockDoubleActionSuccess, OnUnlockDoubleActionSuccess);

        // The song-choice registrations live in helper methods. RemoveEvent undoes them through
        // RemoveChooseEvent.
        AddChooseEvent();
        InitChooseSongMonoEvent();
    }

    // 取消注册事件
    private void RemoveEvent()
    {
        // Removes the same event and handler pairs that AddEvent registers, in a different order.
        // Each call names both the event and the handler, so the order does not pair them.
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_UnlockSingleActionSuccess, OnUnlockSingleActionSuccess);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_UnlockDoubleActionSuccess, OnUnlockDoubleActionSuccess);

        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_ShowSweetValue, OnShowSweetValue);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_SetSweetValue, OnSetSweetValue);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_ShowDanceAreaExp, OnShowDanceAreaExp);

        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_LeaveTrigger, OnSelfLeaveTrigger);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_ShowSpringExp, OnShowSpringExp);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_DeleteSpring, OnSpringDelete);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_EnterDanceArea, OnEnterDanceArea);

        RemoveChooseEvent();

        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_SetMoneyValue, OnSetMoneyValue);
        EventMgr.Instance.UnRegisterEvent(EEventType.TaskStateChange, UpdateTaskState);
        EventMgr.Instance.UnRegisterEvent(EEventType.NoviceGuide_InitUI, OnNoviceGuideInitUI);
        EventMgr.Instance.UnRegisterEvent(EEventType.Recv_Chat_Msg, ShowChatMsgInGroundRoom);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.UnRegisterEvent(EEventType.Set_FriendsMainUIEvent, SetThisUIShareEvent);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, ShareBtnControl);
        // This pair is registered near the end of OnInitMainUI rather than in AddEvent, yet it is
        // removed here with the rest.
        EventMgr.Instance.UnRegisterEvent(EEventType.Activity_RefreshMainUIActivityBtnPrizeStatus, RefreshActivitBtnPrizeStatus);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_RideToOther, OnRideToOtherPlayer);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_EnterTrigger, OnSelfEnterTrigger);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_EndFingerGuess, OnEndFingerGuess);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_SceneSelPlayer, OnSceneSelPlayer);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_ClickToStartMove, OnStartMove);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_SortPlayerList, OnSortPlayerList);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_EnterSpringBox, OnSelfEnterSpringBox);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_LeaveSpringBox, OnSelfLeaveSpringBox);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_SetSpringExp, OnSetExpValue);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_Refresh_Single_Action, OnRefreshSingleAction);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_Refresh_Double_Action, OnRefreshDoubleAction);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_UpdateMusicName, SetMusicName);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_UpdateLockInfo, UpdateLockInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_UpdateLeader, UpdateLeader);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_UpdateState, UpdateState);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_AddPlayer, OnAddPlayer);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_DelPlayer, OnDeletePlayer);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_UpdatePerformance, OnUpdatePerformance);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_StartFingerGuess, OnStartFingerGuess);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_FingerGuessResult, OnFingerGuessResult);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_FingerAnimEnd, OnFingerAnimEnd);
    }

    // 初始化
    public override void OnInitMainUI() 
    {
        // GroundRoom is started before any UI data is bound. Later steps such as GetRoomName,
        // GetRoomId and OnGroundRoomUIInit read from this same instance.
        GroundRoom.GetInstance().Start();

        SysSettingsLogic.Instance.Init_DefaultIni();

        // These two registrations go through Frame with typed events instead of EventMgr.
        Frame.Instance.RegisterEvent<GuildTaskStateUpdateEvent>(Recv_GuildTaskNotice);
        Frame.Instance.RegisterEvent<EventSettingRefreshRedTips>(Recv_SettingNotice);
        AddEvent();

        // Must run before any m_UIData property is set. fwMoneyCount_Text is written here and set
        // to "0" again further down.
        m_UIData.Init(m_UIObject);
        m_UIData.fwMoneyCount_Text = "0";

        InitChooseSongUI();

        m_ShowBtnTweenForward = false;
        // 计算经验相关字段
        m_bCalculateExp = false;

        m_canCalSweetValue = false;

        m_canCalMoney = false;

        m_PlayerListExpand = false;
        m_FingerGuessResult = null;

        // 摄像机
        m_CameraAxis = GameObject.Find("/CameraAxis");
        if (null != m_CameraAxis)
        {
            m_CameraFollow = m_CameraAxis.GetComponent<CameraFollow>();
            m_CameraTouchRot = m_CameraAxis.GetComponent<CameraTouchRotation>();
            if (m_CameraTouchRot != null)
            {
                m_initCameraDownLimit = m_CameraTouchRot.AngleDownLimit;
                m_CameraTouchRot.SetVerticalMoveEnabled(true);
                m_CameraTouchRot.SetHorizontalMoveEnabled(true);
            }
        }

        // Hands DisPoseScreenButtonUIState to ShareManager as a callback and marks sharing as
        // ground type.
        ShareManager.m_Instance.RegisterAction(DisPoseScreenButtonUIState);
        ShareManager.m_Instance.SetShareType(IxbeLix.ShareType.Ground);

        // Both null checks must pass for any of the three settings to be read. Otherwise the dice
        // duration stays 2 and the spring cooldown and player cap stay 0.
        NewBaseCfg cfg = DataLoader.GetInstance().GetNewBaseCfg();
        if ( null != cfg )
        {
            GroundRoomCfg groundRoomCfg = cfg.GroundRoomCfg;
            if ( null != groundRoomCfg )
            {
                m_diceEffectDuration = groundRoomCfg.FingerGuessingDiceEffectTime;
                m_springStateDefaultCDTime = groundRoomCfg.SpringIdleActionCDTime / 1000f;
                m_iMaxPlayerCount = groundRoomCfg.PublicRoomPeople;
            }
        }

        GroundRoom room = GroundRoom.GetInstance();
        m_UIData.RoomName_Text = room.GetRoomName();  // 地场房间名称
        m_UIData.LineID_Text = GUIChangeLine.GetServerName();
        m_RoomId = room.GetRoomId();

        // Each animation gets its finish callback only if it exists in the UI. The win, lose and
        // draw animations all share OnFingerGuessPlayWinLoseFinished.
        if (null != m_UIData.MorraStartAnim)
        {
            m_UIData.MorraStartAnim.SetTweenerFinishFunc(OnFingerGuessStartAnimFinished);
        }

        if (null != m_UIData.MorraSelfTween)
        {
            // This tween uses an assignment to onFinished rather than SetTweenerFinishFunc, so it
            // replaces any finish callback set earlier.
            m_UIData.MorraSelfTween.onFinished = OnFingerGuessPlayChoiceAnimFinished;
        }

        if (null != m_UIData.MorraWinAnim)
        {
            m_UIData.MorraWinAnim.SetTweenerFinishFunc(OnFingerGuessPlayWinLoseFinished);
        }

        if (null != m_UIData.MorraLoseAnim)
        {
            m_UIData.MorraLoseAnim.SetTweenerFinishFunc(OnFingerGuessPlayWinLoseFinished);
        }

        if (null != m_UIData.MorraDrawAnim)
        {
            m_UIData.MorraDrawAnim.SetTweenerFinishFunc(OnFingerGuessPlayWinLoseFinished);
        }

        // Each collider is read from its button's BoxCollider, and the expression yields null when
        // the button itself is missing.
        m_OperateAddFriendCol = (null == m_UIData.AddFriendBtn) ? null : m_UIData.AddFriendBtn.GetComponent<BoxCollider>();
        m_OperatePresentCol = (null == m_UIData.PresentBtn) ? null : m_UIData.PresentBtn.GetComponent<BoxCollider>();
        m_OperateCardCol = (null == m_UIData.CardBtn) ? null : m_UIData.CardBtn.GetComponent<BoxCollider>();
        m_OperateChatCol = (null == m_UIData.ChatBtn) ? null : m_UIData.ChatBtn.GetComponent<BoxCollider>();
        m_OperateActCol = (null == m_UIData.ActBtn) ? null : m_UIData.ActBtn.GetComponent<BoxCollider>();
        m_OperateGameCol = (null == m_UIData.GameBtn) ? null : m_UIData.GameBtn.GetComponent<BoxCollider>();
        m_OperateFollowCol = (null == m_UIData.FollowBtn) ? null : m_UIData.FollowBtn.GetComponent<BoxCollider>();
        m_OperateRideCol = (null == m_UIData.RideBtn) ? null : m_UIData.RideBtn.GetComponent<BoxCollider>();

        // Calls the UpdateSystemSwitch handler directly with 0 to set the share button's initial
        // state without waiting for the event.
        this.ShareBtnControl(0);
        m_UIData.fwMoneyCount_Text = "0";
        m_UIData.danceMoneyLabel_Text = "0";
        m_UIData.springExpBonusTag_Active = false;
        m_UIData.sweetValueBonusTag_Active = false;
        m_UIData.danceAreaExpBonusTag_Active = false;
        // Hides every optional panel and template copy, so only the base screen is visible until
        // events or clicks show the others.
        m_UIData.DoubleActPanel_Active = false;
        m_UIData.SingleActPanel_Active = false;
        m_UIData.DoubleActCopyObject_Active = false;
        m_UIData.SingleActCopyObject_Active = false;

        m_UIData.EnterSceneAction_Active = false;
        m_UIData.LeaveSceneAction_Active = false;

        m_UIData.SpringExp_Active = false;
        m_UIData.SweetValue_Active = false;
        m_UIData.StageFunctionGroup_Active = false;

        m_UIData.OperateMenu_Active = false;
        m_UIData.PlayerCopy_Active = false;
        m_UIData.MorraGroup_Active = false;
        m_UIData.fwBarItemGO_Active = false;
        m_UIData.danceMoneyGO_Active = false;
        m_UIData.springActionItemGO_Active = false;
        m_UIData.KickAction_Active = false;
        // Puts the player list tween back to its initial state, which matches m_PlayerListExpand
        // being false.
        m_UIData.PlayerListTweener_ResetToInit(false);

        // The flag is cleared before SetHideSideBarBtnState, so the button is drawn for a visible
        // side bar.
        m_isHideSideBar = false;
        SetHideSideBarBtnState();
        // Any music still playing is stopped and the music player destroyed before the room sets
        // up its own song display.
        SoundTools.StopMusic();
        MusicPlayerMgr.Instance.Destory();
        if (null != m_UIData.songName)
        {
            m_UIData.songName.AutoMove = true;
        }

        // Calls the lock-info event handler directly with null so the lock state is shown at once.
        UpdateLockInfo(null);

        // Applies the room's current hide type through the same handler the
        // Ground_UpdatePerformance event uses.
        OnUpdatePerformance(GroundRoom.GetInstance().GetHideType());

        // Notifies the room that its UI exists, and only then builds the sorted player list.
        room.OnGroundRoomUIInit();

        InitSortRoomPlayerList();

        PlayerControl.GetInstance().LoadSimpleMeshMask();

        // 剧情通知
        EventMgr.Instance.FireEvent(EEventType.Story_Call, null);

        // Gives PlayerMove the joystick root, its move area, touch and center objects from the
        // bound UI data.
        PlayerMove.GetInstance().SetNGUITransfrom(
            m_UIData.JoystickObject,
            m_UIData.JoystickMoveArea,
            m_UIData.JoystickMoveTouch,
            m_UIData.JoystickMoveCenter
            );
        PlayerMove.GetInstance().EnableOrDisableMove(true, false, true);

        // 检查任务状态
        TaskManager.getInstance().CheckTaskCompleteState();

        // Each bar is built first and then hidden. m_UIData.fireworkDetailGO_Active is hidden just
        // after.
        InitFireworkBar();
        m_UIData.FireworksBarGO_Active = false;

        InitSpringStateBar();
        m_UIData.springActionBarGO_Active = false;

        m_UIData.fireworkDetailGO_Active = false;

        // Chat is switched to the room channel, so messages sent from this screen go there.
        PlayerChat.Instance.SwitchChannel(ECHAT_CHANNEL.CHAT_CHANNEL_ROOM);

        // Called with null to apply the current system switches now instead of waiting for the
        // next UpdateSystemSwitch event.
        CheckSystemSwitch(null);

        // Gives EventTipsMgr this screen's scale-button tips group and its animation, and passes
        // the same pair to the mail reminder before HideTips runs.
        TipsStruct _curUITips = new TipsStruct();
        _curUITips.TipsGroup = m_UIData.ScaleBtnTipsGroup;
        _curUITips.TipsAnim = m_UIData.ScaleBtnTipsGroupAnim;

        Sington<EventTipsMgr>.Instance.curUITips = _curUITips;
        MailLogic.Instance.ShowNewMailRemind(m_UIData.ScaleBtnTipsGroup, m_UIData.ScaleBtnTipsGroupAnim);
        HideTips();
        // Registers the activity handler and then calls it at once with ActivityMgr's current
        // value, so the activity button is correct before any refresh event arrives.
        EventMgr.Instance.RegisterEvent(EEventType.Activity_RefreshMainUIActivityBtnPrizeStatus, RefreshActivitBtnPrizeStatus);
        RefreshActivitBtnPrizeStatus(ActivityMgr.GetInstance().GetMainUIActivityBtnHasPrize());

        // The timer label is visible only in a guild task room. In that case UpdateTimeLabel is
        // registered with TimeMgr using long.MaxValue and 1.0f, its ID is stored in m_TimerID, and
        // SetTimeBySeconds writes room.ValidTime to the label straight away.
        m_UIData.GuildTaskTimer_Active = room.IsGuildTaskRoom;
        if (room.IsGuildTaskRoom)
        {
            m_TimerID = TimeMgr.Instance.register(long.MaxValue, 1.0f, UpdateTimeLabel, false);
            SetTimeBySeconds(room.ValidTime);
        }

        // Both notice handlers ignore their argument, so calling them with null here sets the
        // initial guild and settings red tips.
        Recv_GuildTaskNotice(null);

        Recv_SettingNotice(null);

        // The guide block is raised only when a novice guide is playing but its main UI has not
        // been created yet.
        if (NoviceGuideMgr.instance.IsPlayingGuide() && !DynamicUI.GetInstance().IsUICreated(UI_ASSET_ID.NoviceGuideMain))
        {
            EventMgr.Instance.FireEvent(EEventType.PublicUI_ShowGuideBlock, true);
        }

        // Records the ground room entry with RalvilorEventTrackMgr only when IsRALVILORVersion
        // returns true.
        if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorEventTrackMgr.Instance.Track(RalvilorCons.GROUNDROOM_ENTER, true);
        }
    }

    /// <summary>
    /// Shows the settings red tip when the stored RRM_HighLvSettingTips value is 0 and hides it for
    /// any other value. The event argument is not read, so a null argument works.
    /// </summary>
    private void Recv_SettingNotice(EventSettingRefreshRedTips obj)
    {
        m_UIData.SysSettingRedTips_Active = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_HighLvSettingTips) == 0 ? true : false;
    }

}
