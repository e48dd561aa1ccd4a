/*
 * Runs the main lobby screen. It fills its widget data, registers event handlers and
 * script-callable click handlers, and keeps the top-right activity buttons, tips and red dots in
 * step with server switches and manager state. OnInitMainUI wires everything in a fixed order:
 * widget data, button list, event registrations, layout, then moving the player model under the
 * avatar node. OnDestroyUI removes those registrations, puts the player back and deletes the
 * effects. The top-right buttons are gathered once by InitTopRightBtnList, and most refresh paths
 * then end in RepositionTopButton. That call spreads the buttons again over a main row of up to
 * 14, a second row of up to 7, and a hidden pool.
 */
using System.Collections.Generic;
using System.Text;
using System;
using IxbeLix;
using UnityEngine;

  public partial class GUIGameMain : GUIBase
{
    private GameMainUIData m_UIData = new GameMainUIData();
    /// <summary>
    /// Static, so it keeps its value across screen instances; OnInitMainUI clears it on the first
    /// init and nothing else here reads it.
    /// </summary>
    private static bool m_bLoadFirst = true;

    private UIGrid mTopButtonGrid;                      // 上部一级按钮的排版
    /// <summary>
    /// Set through the GameUIMainLogic property from a component looked up by hierarchy path; it
    /// can stay null, so every use is null-checked.
    /// </summary>
    private GameMainUILogic m_GameUIMainLogic = null;

    private GameObject m_objMain;
    /// <summary>
    /// Position, rotation and scale of the player model, saved before it is moved under the avatar
    /// node; OnDestroyUI writes them back.
    /// </summary>
    private Vector3 m_PlayerOldPos;
    private Quaternion m_PlayerOldRot;
    private Vector3 m_PlayerOldScale;
    private UITexture m_PlayerIcon;
    GameObject m_PlayerAvatar;
    GameObject m_objBtnUp;

    UIGrid mGridButtonGroup;

    Vector3 m_vTpButtonFrom = Vector3.zero;
    Vector3 m_vTpButtonTo = new Vector3(99.0f, 0f, 0);
    /// <summary>
    /// Direction of the scale-button group tween, flipped by TweenButtonGroup; true means the group
    /// was last played forward, and then an "off" sound is chosen.
    /// </summary>
    bool m_bScaleBtnPlayForward;


    private UserHeadIconWidget headIconWidget = null;
    UILabel m_LabTip;
    private UIPlayerTitle m_PlayerTitle;

    private GameObject m_TopSystemInfo;

    private GameObject m_AnnounceBtn;

    UILabel m_LevLabel;
    // 游戏大厅背景音乐名称
    UILabel m_MusicName1;
    //悬浮按扭随机组
    SOUND_ID[] m_OnRandomSoundID = new SOUND_ID[3];
    /// <summary>
    /// Filled with three ids each in OnInitMainUI; TweenButtonGroup indexes them with
    /// Random.Range(0, 3), which gives 0 to 2, so both arrays must keep length 3.
    /// </summary>
    SOUND_ID[] m_OffRandomSoundID = new SOUND_ID[3];

    bool m_bFirstActivityBtnAni = false;
    /// <summary>
    /// Effect handles: 0 means no effect is playing, and OnDestroyUI deletes and zeroes each one
    /// that is nonzero.
    /// </summary>
    int m_ActiveBtnEffectId = 0;
    int m_VipSettingEffectId = 0;
    int m_RechargeAwardEffectId = 0;
    /// <summary>
    /// Also gates creation in SwitchButtonGroup, which only starts the egg effect while this is 0;
    /// OnClickLottery deletes it and resets it to 0.
    /// </summary>
    int m_EggBtnEffectId = 0;

    bool m_bScaleMain = false;

    InviteCfg inviteCfg_Entertain = null;

    /// <summary>
    /// Idle timer for the task tip: CheckTaskShowTip resets it on input and compares Time.time
    /// against it.
    /// </summary>
    private float m_timeLastInput;
    /// <summary>
    /// Idle seconds before a task tip shows, read from the ini in OnInitMainUI with a default of 5.
    /// </summary>
    private float TIME_TASK_TIP_SHOW;

    /// <summary>
    /// Stays null until InitTopRightBtnList runs. Its order (main row, second row, then pool as
    /// first gathered) decides which buttons win places in every later layout pass.
    /// </summary>
    private List<Transform> m_listBtn;
    /// <summary>
    /// Button name to its ActivityBtnState; buttons without that component are absent, so values
    /// are never null as filled by InitTopRightBtnList.
    /// </summary>
    private Dictionary<string, ActivityBtnState> m_dicNameToBtnState = new Dictionary<string, ActivityBtnState>();
    /// <summary>
    /// The states of the buttons placed in the second row by the latest layout; used only to decide
    /// whether the collapse button shows a tip.
    /// </summary>
    private Dictionary<string, ActivityBtnState> m_dicNameToBtnStateSub = new Dictionary<string, ActivityBtnState>();
    /// <summary>
    /// Set by RequestTaskData so ShowTaskTip asks for task data only once while no task is
    /// available.
    /// </summary>
    public bool m_hasReqTaskData;
    /// <summary>
    /// Open state of the share panel, flipped on each share-button click.
    /// </summary>
    private bool m_ShareBtn;

    [MonoToScriptFunAttribute("GUIGameMain.OnBroadCast")]
    void OnClickBroadCast(MonoToScriptBase MonoParam)
    {
        // Pairs with OnReplayStartCallback and OnReplayStop below, which hide and show the
        // broadcast button around a replay.
        RalvilorChannelLogic.Instance.StartReplay();
    }
	
	// 返回一个显示上面节上没有倒计时且已经开启的按钮数量
	int GetNoTimeCountBtnNum()
	{
		// num counts active buttons whose state has a running countdown, and nCount counts all
		// active buttons; the result is their difference. For example, 16 active buttons of which
		// 3 are counting gives 13.
		int num = 0;
    int nCount = 0;
    ActivityBtnState state;
    for (int i = 0; i < m_listBtn.Count; ++i )
	{
        if (null == m_listBtn[i])
        {
            ClientLog.Instance.LogErrorEx("m_listbtn[" + i + "] == null");
            continue;
        }
        if (null == m_listBtn[i].gameObject)
        {
            ClientLog.Instance.LogErrorEx("m_listbtn[" + i + "].gameobject == null");
            continue;
        }
        // Inactive buttons are skipped before the state lookup, so a hidden button never counts on
        // either side.
        if (m_listBtn[i].gameObject.activeSelf)
        {
            nCount++;
        }
        else
        {
            continue;
        }

        if (m_dicNameToBtnState.ContainsKey(m_listBtn[i].name))
        {
            state = m_dicNameToBtnState[m_listBtn[i].name];
            if (state != null)
            {
                if (state.BCounting)
                {
                    num++;
                }
            }
        }
    }
		// Both counters only ever grow from the same active set, so the result is never negative.
		return nCount - num;
	}

    // Collects the top-right buttons (main row, second row, then the pool) and keys those with a
    // state by button name.
    void InitTopRightBtnList()
    {
        // A new list on each call, so calling it again rebuilds from the current children instead
        // of adding duplicates.
        m_listBtn = new List<Transform>();
        m_dicNameToBtnState.Clear();
        // The order of parents is the priority order: UpdateTopRightBtnPosition walks m_listBtn in
        // this order when it fills the rows, whatever parent each button ends up under.
        Transform[] parents = { m_UIData.mGridBtnGroup.transform, m_UIData.mGridSubBtnGroup.transform, m_UIData.mBtnPool.transform };
        for (int p = 0; p < parents.Length; ++p)
        {
            for (int i = 0; i < parents[p].childCount; ++i)
            {
                Transform btn = parents[p].GetChild(i);
                m_listBtn.Add(btn);
                ActivityBtnState state = btn.GetComponent<ActivityBtnState>();
                if (null != state)
                {
                    // Indexer assignment, so a repeated button name overwrites the earlier entry
                    // instead of throwing.
                    m_dicNameToBtnState[btn.name] = state;
                }
            }
        }
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickShareBtn")]
    void OnClickShareBtn(MonoToScriptBase MonoParam)
    {
        // The tween plays forward when the flag is now false. The first click sets it true and
        // plays in reverse; the second sets it false and plays forward.
        m_ShareBtn = !m_ShareBtn;
        m_UIData.ShareBtnMove.Play(!m_ShareBtn);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickFBInviteBtn")]
    void OnClickFBInviteBtn(MonoToScriptBase MonoParam)
    {
        // This handler and the Zalo one differ only in the friend origin and social type set
        // before the shared FBInviteUI is opened.
        VNChannelLogic.Instance.FriendOrigin = VNCons.VN_FRIENDORIGIN_FB;
        FBMgr.GetInstance().ChangeSocialType(SocialType.facebook);
        // DestroyAllUI before CreateUI closes every other screen first, a pattern many click
        // handlers here repeat.
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.FBInviteUI, GUIBase.EUIShowType.Main);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickZaloInviteBtn")]
    void OnClickZaloInviteBtn(MonoToScriptBase MonoParam)
    {
        VNChannelLogic.Instance.FriendOrigin = VNCons.VN_FRIENDORIGIN_ZL;
        FBMgr.GetInstance().ChangeSocialType(SocialType.zalo);
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.FBInviteUI, GUIBase.EUIShowType.Main);
    }

    void Recv_GuildTaskNotice(GuildTaskStateUpdateEvent obj)
    {
        // Mirrors the guild task manager's flag; OnInitMainUI also calls it once with null to set
        // the start state.
        m_UIData.danceClub_redTips_Active = Sington<GuildTaskManager>.Instance.isShowGuildTaskTips;
    }

    void Recv_SettingNotice(EventSettingRefreshRedTips obj)
    {
        // The red dot shows while the saved setting-tips value is 0, so writing any other value
        // there hides it.
        m_UIData.SettingRedTips_Active = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_HighLvSettingTips) == 0;
    }


    [MonoToScriptFunAttribute("GUIGameMain.OnClickLuckCat")]
    void OnClickLuckCat(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.CatUI, GUIBase.EUIShowType.PopMain);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickOpenOneMoney")]
    void OnClickOpenOneMoney(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.OneMoneyWinUI, GUIBase.EUIShowType.PopMain);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickOpenPcUser")]
    void OnClickOpenPcUser(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.PcUserUI, GUIBase.EUIShowType.PopMain);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickSearchBtn")]
    void OnClickSearchBtn(MonoToScriptBase monoParam)
    {      
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.SearchPlayerUI, EUIShowType.PopMain);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickRedPacket")]
    void OnClickRedPacket(MonoToScriptBase monoParam)
    {
        RedPacketMgr.instance.OpenRedPacket();
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickAwardExchange")]
    void OnClickAwardExchange(MonoToScriptBase monoParam)
    {
        GUIAwardExchange.ShowUI();
    }
	
	void UpdateTopRightBtnPosition()
	{
        // Nothing to lay out before InitTopRightBtnList has built the list.
        if (null == m_listBtn)
            return;
        // 列出一级按钮
		int nNoTimeCountBtnNum = GetNoTimeCountBtnNum();
		// True when fewer than 14 active buttons have no countdown, so counting buttons may also
		// fill the main row. For example, 10 non-counting buttons let counting ones fill the main
		// row in list order up to 14. With 15 non-counting buttons every counting button is pushed
		// to the second row.
		bool bNotTime = nNoTimeCountBtnNum < 14;
        for (int i = 0; i < m_listBtn.Count; ++i )
		{
            if (null == m_listBtn[i])
            {
                ClientLog.Instance.LogErrorEx("m_listbtn[" + i + "] == null");
                continue;
            }
            // Every button first goes back to the pool, so any button not placed below stays
            // hidden there: inactive buttons, and active ones past the two row limits.
            m_listBtn[i].SetParent(m_UIData.mBtnPool.transform);
		}
		
        int nBtn1Num = 0;
        int nBtn2Num = 0;
        // The second-row set and its tip flag are rebuilt from scratch on each layout.
        m_dicNameToBtnStateSub.Clear();
        bool bCountingSub = false;
        for (int i = 0; i < m_listBtn.Count; ++i)
        {
            if (null == m_listBtn[i])
            {
                ClientLog.Instance.LogErrorEx("m_listbtn[" + i + "] == null");
                continue;
            }
            
            bool bCounting = false;
            ActivityBtnState state = null;
            if (m_dicNameToBtnState.ContainsKey(m_listBtn[i].name))
            {
                state = m_dicNameToBtnState[m_listBtn[i].name];
                if (state != null)
                {
                    bCounting = state.BCounting;
                }
            }
            
            if (m_listBtn[i].gameObject.activeSelf)
            {
                // The main row holds at most 14 buttons and the second row at most 7; in list
                // order, active buttons beyond those 21 places stay in the pool.
                if (nBtn1Num < 14 && (bNotTime || !bCounting))
                {
                    m_listBtn[i].SetParent(m_UIData.mGridBtnGroup.transform);
                    nBtn1Num++;
                }
                else if (nBtn2Num < 7)
				{
					m_listBtn[i].SetParent(m_UIData.mGridSubBtnGroup.transform);
					if (state != null)
					{
						// The state sits on the button itself, so state.name is the button's name,
						// the same key used in m_dicNameToBtnState.
						m_dicNameToBtnStateSub.Add(state.name, state);
						if (state.BHasAnyTip)
						{
							bCountingSub = true;
						}
					}
					nBtn2Num++;
				}
            }
        } 
        // The second row shows only when it received at least one button.
        m_UIData.mGoSecondRow_Active = nBtn2Num > 0;
        // The collapse button's tip shows when any second-row button has a tip and the second row
        // is collapsed.
        m_bOutInBtnShouldShowTip = bCountingSub;
        m_UIData.OutInBtnTips_Active = m_bOutInBtnShouldShowTip && !m_bOutInBtnState;
        // 重新排版
        m_UIData.mGridBtnGroup.Reposition();
        m_UIData.mGridSubBtnGroup.Reposition();
    }


    /// <summary>
    /// Whether the second row is expanded. It starts false, and OnInitMainUI calls ClickOutInBtn
    /// once, so after init it is true, with the up arrow shown and the tip hidden.
    /// </summary>
    bool m_bOutInBtnState = false;
    /// <summary>
    /// Computed by UpdateTopRightBtnPosition and UpdateBtnState, and combined with m_bOutInBtnState
    /// wherever the tip visibility is set.
    /// </summary>
    bool m_bOutInBtnShouldShowTip = false;
   
    [MonoToScriptFunAttribute("GUIGameMain.ClickOutInBtn")]
    void ClickOutInBtn(MonoToScriptBase MonoParam)
    {
        // Each call flips the state and shows only the arrow that matches it. The tween plays
        // forward when expanding and in reverse when collapsing.
        m_bOutInBtnState = !m_bOutInBtnState;
        m_UIData.OutInBtnUp_Active = m_bOutInBtnState;
        m_UIData.OutInBtnDown_Active = !m_bOutInBtnState;
        m_UIData.mAniMoveGroup.Play(m_bOutInBtnState);
		// The tip can only show while collapsed; expanding hides it even when a second-row button
		// has a tip.
		m_UIData.OutInBtnTips_Active = !m_bOutInBtnState && m_bOutInBtnShouldShowTip;
    }

    public override void OnInitMainUI()
    {
        // Cleared here so that RequestTaskData, called later in this method, is the one that marks
        // the request as sent.
        m_hasReqTaskData = false;

        // On the HK, TW and VN Android builds, location features register only when location
        // permission is granted; every other build registers them unconditionally.
        if (CommonDefines.IsHKAndroidVersion() || CommonDefines.IsTWAndroidVersion() || CommonDefines.IsVNAndroidVersion())
        {
            if (AndroidPermissionGranter.HasUserAuthorization(AndroidPermissionGranter.PERMISSION_LOCATION))
            {
                BusinessCardMgr.Instance.RegisterLBSFunc();
            }
        }
        else
        {
            BusinessCardMgr.Instance.RegisterLBSFunc();
        }

        ZenvalorLog.instance.Send_Load();
 
        // Must come before every m_UIData access below; InitTopRightBtnList needs its grid and
        // pool objects.
        m_UIData.Init(m_UIObject);       

        //隐藏左下角的随机对话
        m_UIData.mLeftChat_Active = false;

        // Built once per init from the children currently under the two grids and the pool.
        InitTopRightBtnList();

        m_timeLastInput = Time.time;
        // Reads the TaskTip key of the Tip section, falling back to 5 seconds when it is missing.
        TIME_TASK_TIP_SHOW = DataLoader.GetInstance().GetDefaultIniFloat("Tip", "TaskTip", 5);
        // The script-callable name is removed again in OnDestroyUI.
        MonoToScript.GetInstance().RegisterFunction("GUIGameMain.ResetGameMainTopSystemInfo", new MonoToScript.MonoCallFunction1(OnResetTopSystemInfo));

        Frame.Instance.RegisterEvent<GuildTaskStateUpdateEvent>(Recv_GuildTaskNotice);

        Frame.Instance.RegisterEvent<EventSettingRefreshRedTips>(Recv_SettingNotice);

        // Each RegisterEvent here has a matching UnRegisterEvent in OnDestroyUI; keep the two
        // lists in step when adding a handler.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateActivityBtn, UpdateActivityButtonState);
        // UpdateActivityBtnState has two handlers, SwitchButtonGroup here and
        // UpdateActivityBtnState further down, and both run on that event.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateActivityBtnState, SwitchButtonGroup);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, SwitchButtonGroup);
        EventMgr.Instance.RegisterEvent(EEventType.Refresh_VIPLEVEL, RefreshSelVipLvl);
        EventMgr.Instance.RegisterEvent(EEventType.Refresh_LEVEL, OnRefreshLevel);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateBGMusicName, SetMusicName);
        EventMgr.Instance.RegisterEvent(EEventType.Update_Game_Line, UpdateGameLine);
        EventMgr.Instance.RegisterEvent(EEventType.TaskStateChange, UpdateTaskState);
        EventMgr.Instance.RegisterEvent(EEventType.FBStateChange, UpdateFBState);
        EventMgr.Instance.RegisterEvent(EEventType.ZaloStateChange, UpdateZaloState);
        EventMgr.Instance.RegisterEvent(EEventType.StarPlanChange, UpdateStarPlanState);
        EventMgr.Instance.RegisterEvent(EEventType.UpdatePublicUIPlayerInfo, OnUpdatePlayerInfo);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateMainUIVIPHead, OnUpdateVIPHead);
        EventMgr.Instance.RegisterEvent(EEventType.Activity_RefreshMainUIActivityBtnPrizeStatus, RefreshActivitBtnPrizeStatus);
        EventMgr.Instance.RegisterEvent(EEventType.Activity_RefreshMainUIActivityCalendarBtnStatus, RefreshActivityCalendarBtnStatus);
        EventMgr.Instance.RegisterEvent(EEventType.NoviceGuide_InitUI, OnNoviceGuideInitUI);
        EventMgr.Instance.RegisterEvent(EEventType.SignIn_Show_Warning_Tips, OnShowSignInWarningTips);
        EventMgr.Instance.RegisterEvent(EEventType.VIP_LevelAwardCanGetState, OnShowVIPPrivilegeWarningTips);
        EventMgr.Instance.RegisterEvent(EEventType.UpdataFirstRechargeAwardItem, DisableFirstRechargeBtn);
        EventMgr.Instance.RegisterEvent(EEventType.OnBindPhoneBotification, ShowBindPhoneEntry);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateStarPlanSwitch, CheckStarPlanSwitch);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateStarPlanNewInfo, CheckStarPlanNewInfo);
        EventMgr.Instance.RegisterEvent(EEventType.AwardExchange_RefreshMainUIAwardExchangeBtnPrizeStatus, RefreshAwardExchangeBtnPrizeStatus);
        EventMgr.Instance.RegisterEvent(EEventType.Jigsaw_RefreshMainUIJigsawBtnPrizeStatus, RefreshJigsawBtnPrizeStatus);
        EventMgr.Instance.RegisterEvent(EEventType.OnReplayStartCallback, OnReplayStartCallback);
        EventMgr.Instance.RegisterEvent(EEventType.OnRePlay, OnReplayStop);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateActivityBtnState, UpdateActivityBtnState);
        EventMgr.Instance.RegisterEvent(EEventType.ActivityBtnTimeOut, OnActivityBtnTimeOut);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateMainUILeftBtnGroup, UpdateLeftBtnGroup);
        EventMgr.Instance.RegisterEvent(EEventType.HideMainPageFashionCenterNew, HideMainPageFashionNew);
        EventMgr.Instance.RegisterEvent(EEventType.HideMainPageSynthNew, HideMainPageSynthNew);
        EventMgr.Instance.RegisterEvent(EEventType.OnOpenLimitRechargeBtn, CheckLimitRechargeBtnState);

        // The three "on" and three "off" variants TweenButtonGroup chooses from at random.
        m_OnRandomSoundID[0] = SOUND_ID.SOUND_ID_SCALE_BUTTON_ON_1;
        m_OnRandomSoundID[1] = SOUND_ID.SOUND_ID_SCALE_BUTTON_ON_2;
        m_OnRandomSoundID[2] = SOUND_ID.SOUND_ID_SCALE_BUTTON_ON_3;
        m_OffRandomSoundID[0] = SOUND_ID.SOUND_ID_SCALE_BUTTON_OFF_1;
        m_OffRandomSoundID[1] = SOUND_ID.SOUND_ID_SCALE_BUTTON_OFF_2;
        m_OffRandomSoundID[2] = SOUND_ID.SOUND_ID_SCALE_BUTTON_OFF_3;

        if (m_bLoadFirst)
        {
            m_bLoadFirst = false;
        }
        m_bFirstActivityBtnAni = true;

        Bag.Instance.InitDefaultEquip();

        // Starts the next track only when nothing is playing, so reopening the screen does not cut
        // the current song.
        if (!MusicPlayerMgr.Instance.IsPlay)
        {
            MusicPlayerMgr.Instance.Next();
        }

        // The bind-phone button needs both the bind state check and the PhoneBind server switch.
        m_UIData.BindPhoneButton_Active = GUIBindPhone.GetBindstateOnce() && ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.PhoneBind);
        m_UIData.OneMoneyWinBtn_Active = false;

        Performance.Instance.BeginFPSCheck();
        ClientLogin.FirstLogin = false;

        // The logic component is looked up by the hierarchy path plus this UI object's name; if it
        // is not found, GameUIMainLogic stays null and the calls that use it are skipped.
        GameObject objLogic = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name);
        if (null != objLogic)
        {
            GameUIMainLogic = objLogic.GetComponent<GameMainUILogic>();
        }

        m_objMain = GameObject.Find(m_strUIRoot + "/GameMainUI");
        m_TopSystemInfo = GameObject.Find(m_strUIRoot + "/TopSystemInfo");

        GameObject objPlayerIcon = GameObject.Find(m_strUIRoot + "/GameMainUI/PlayerInfo/PlayerIcon");
        if (null != objPlayerIcon)
        {
            m_PlayerIcon = objPlayerIcon.GetComponent<UITexture>();
            if (null != m_PlayerIcon)
            {
                string player_headID = PlayerControl.GetInstance().ControlPlayer.HeadIconId;
                // The returned widget is kept so later avatar changes and OnDestroyUI can replace
                // or release it.
                headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, player_headID, m_PlayerIcon);
            }
        }

        GameObject objLevel = GameObject.Find(m_strUIRoot + "/GameMainUI/PlayerInfo/LV");
        if (null != objLevel)
            m_LevLabel = objLevel.GetComponent<UILabel>();

        // Seeds the VIP frame from the player's current decal; OnUpdateVIPHead ignores a decal id
        // of 0.
        OnUpdateVIPHead(DiamondMemberMgr.Instance.GetVipDecalId(PlayerControl.GetInstance().ControlPlayer,
            global::IxbeLix.FashionSubType.HEAD_ICON_FRAME));

        m_PlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(m_objMain, "PlayerInfo/Player");
        if (null != m_PlayerTitle && null != PlayerControl.GetInstance().ControlPlayer)
        {
            m_PlayerTitle.ResetInfo(PlayerControl.GetInstance().ControlPlayer.PlayerName,
                PlayerControl.GetInstance().GetControlPlayerSex(),
                PlayerControl.GetInstance().ControlPlayer.VipLvl,
                PlayerControl.GetInstance().ControlPlayer.TagID,
                PlayerControl.GetInstance().ControlPlayer.GuildName);
        }

        GameObject objChatParent = GameObject.Find(m_strUIRoot + "/GameMainUI/TopButtonGroup");
        if (null != objChatParent)
        {
            mTopButtonGrid = objChatParent.GetComponent<UIGrid>();
        }

        // Seeds each tip; the jigsaw and award-exchange tips start off until their managers fire
        // the refresh events.
        RefreshActivitBtnPrizeStatus(ActivityMgr.GetInstance().GetMainUIActivityBtnHasPrize());
        RefreshActivityCalendarBtnStatus(ActivityCalendarMgr.GetInstance().GetMainUIActivityCalendarBtnStatus());
        RefreshJigsawBtnPrizeStatus(false);
        RefreshAwardExchangeBtnPrizeStatus(false);
        m_bScaleMain = true;
        m_PlayerAvatar = GameObject.Find(m_strUIRoot + "/GameMainUI/AvatarGroup/AvatarObject");
        m_bScaleBtnPlayForward = false;

        m_objBtnUp = GameObject.Find(m_strUIRoot + "/GameMainUI/ScaleBtnGroup/ButtonGroup");
        mGridButtonGroup = NGUITools.FindChildComponent<UIGrid>(m_UIObject, "GameMainUI/ScaleBtnGroup/ButtonGroup/Panel/Button");

        // Runs the tick once at once, then on each main loop update at high priority until
        // OnDestroyUI removes it.
        GameMainTick(0);
        MainLoopScript.AddUpdateHandler(EUpdatePriority.High, GameMainTick);

        m_MusicName1 = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GameMainUI/PlayerInfo/MP3/Panel/DragObject/MusicName1");

        if (null != m_MusicName1)
            m_MusicName1.AutoMove = true;

		// Shows the current track's name if one is loaded; otherwise starts a random track if
		// nothing is playing.
		if (MusicPlayerMgr.Instance.CurrMusicData != null)
        {
			SetMusicName(MusicPlayerMgr.Instance.CurrMusicData.M_szName);
        }
        else if (!MusicPlayerMgr.Instance.IsPlay)
        {
            MusicPlayerMgr.Instance.PlayRandMusic();
        }

        GameObject objTipParent = base.GetChildObject(m_UIObject.transform, "GameMainUI/TIP");
        if (null != objTipParent)
        {
            m_LabTip = objTipParent.GetComponent<UILabel>();
            if (null != m_LabTip)
            {
                // Dev builds show the new-version message in the tip label; every other build
                // hides the label.
                if (CommonDefines.IsDevVersion())
                {
                    m_LabTip.text = m_ClientLoader.GetMessageTxt(MESSAGE_ID.A_NEW_VERSION_TO_UPDATE);
                }
                else
                {
                    m_LabTip.gameObject.SetActive(false);
                }
            }
        }
        //create chat

        PlayerChat.Instance.CreateChatUI();

        PublicUIMgr.Instance.SetPublicUIParam(null);

        //activeproc
        InitActive();

        InitGMActiveAward();

        // Applies the server switches to all buttons; it ends by laying out the top-right buttons
        // and firing the left-group event.
        SwitchButtonGroup(null);

        // May register the limit-recharge countdown handler on the main loop.
        CheckLimitRechargeBtnState(null);

        if (null != GameUIMainLogic)
        {
            GameUIMainLogic.ShowActiveMsg();
        }

        UpdateGameLine(GUIChangeLine.GetServerName());

        //任务完成状态
        InitCompleteState();

        //刷新等级
        OnRefreshLevel(m_PlayerControl.ControlPlayer.Level);

        //顺延自动弹框处理
        if (!NoviceGuideMgr.instance.IsPlayingGuide())
        {
            // Automatic pop-ups wait while a novice guide is playing.
            AutoShowUIMgr.GetInstance().CheckAutoShowNextUI();
        }

        // 刷新首冲到主界面
        DisableFirstRechargeBtn(Sington<FirstRechargeMgr>.Instance.frai);

        if (CommonDefines.IsZENVALORIOSVersion())
        {
            IOSRecoveryOrder.instance.RecoveryOrder();
        }

        TipsStruct tipsStruct = new TipsStruct();

        // The scale-button tips group is shared: EventTipsMgr and the mail reminder both write
        // into it.
        tipsStruct.TipsGroup = m_UIData.ScaleBtnTipsGroup;
        tipsStruct.TipsAnim = m_UIData.ScaleBtnTipsGroupAnim;
        Sington<EventTipsMgr>.Instance.curUITips = tipsStruct;

        MailLogic.Instance.ShowNewMailRemind(m_UIData.ScaleBtnTipsGroup, m_UIData.ScaleBtnTipsGroupAnim);
        CheckStarPlanSwitch(null);
        CheckStarPlanNewInfo(StarPlanMgr.Instance.mNewInfo());

        SoundTools.StopAllLoopSound();

        // The player model is moved under the avatar node at local origin, with unit scale and the
        // UI2D layer. OnDestroyUI uses the values saved here to restore it.
        if (m_PlayerControl != null && null != m_PlayerControl.ControlPlayer && null != m_PlayerControl.ControlPlayer.gameObject)
        {
            //记录old
            m_PlayerOldPos = GUIBase.m_PlayerControl.ControlPlayer.gameObject.transform.localPosition;
            m_PlayerOldRot = GUIBase.m_PlayerControl.ControlPlayer.gameObject.transform.localRotation;
            m_PlayerOldScale = GUIBase.m_PlayerControl.ControlPlayer.PlayerScale;

            // Dynamic lighting is turned off while the model is shown in the UI.
            m_PlayerControl.ControlPlayer.SetUseDynamicLight(false);

            if (null != m_PlayerAvatar)
            {
			    GUIBase.m_PlayerControl.ControlPlayer.gameObject.transform.parent = m_PlayerAvatar.transform;
            }

		    GUIBase.m_PlayerControl.ControlPlayer.gameObject.transform.localPosition = Vector3.zero;
		    GUIBase.m_PlayerControl.ControlPlayer.gameObject.transform.localRotation = Quaternion.identity;
		    GUIBase.m_PlayerControl.ControlPlayer.PlayerScale = Vector3.one;
            GUIBase.m_PlayerControl.ControlPlayer.PlayerLayer = ELayer.UI2D;
		    GUIBase.m_PlayerControl.ControlPlayer.Visiable(true);
		    GUIBase.m_PlayerControl.ControlPlayer.ResetPlayerAnimations();
            //重新装配
            m_PlayerControl.ResetAvatar();

            //reset anim         
            if (null != GameUIMainLogic)
            {
                GameUIMainLogic.PlayRest();
            }
        }

        // These requests go out on every init, so the screen's data is refreshed each time it
        // opens.
        NoticeSystem.Instance.QueryDynamicList();
        RequestTaskData();

        //拼图
        JigsawMgr.GetInstance().Send_CSGetAllPuzzleInfoMsg();
        //城市主界面按钮
        MainBtnStateMgr.Instance.Send_CSBtnStateMsg();
        //兑换系统
        AwardExchangMgr.GetInstance().CheckAwardExchangeData();

        UpdateLeftBtnGroup(null);
        //判断左上角主界面按钮是否新开
        UpdateMainPageNewFlagAndRedTips();

        // Toggles the second row from collapsed to expanded.
        ClickOutInBtn(null);
        Recv_GuildTaskNotice(null);
        Recv_SettingNotice(null);
        // Shows the guide block when a guide is running but its own UI has not been created yet.
        if (NoviceGuideMgr.instance.IsPlayingGuide() && !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.NoviceGuideMain))
        {
            EventMgr.Instance.FireEvent(EEventType.PublicUI_ShowGuideBlock, true);
        }

        MiniVersionManager.Instance.CheckDownLoadDone();

        // Hides the broadcast button when replay is not available, then lays out the left group
        // again so no gap is left.
        if (!RalvilorChannelLogic.Instance.CanUseReplay() && m_UIData.m_broadCastBtn != null)
        {
            m_UIData.m_broadCastBtn_Active = false;
            UpdateLeftBtnGroup(null);
        }

        if (CommonDefines.IsRALVILORVersion() || CommonDefines.IsVNVersion())
        {
            // Lock tips are kept only on these builds; OnRefreshLevel refreshes them again on
            // level change.
            UpdateLock();
        }
    }

    void OnReplayStop(object objParam)
    {
        // Replay ended: the broadcast button is shown again and the left group is laid out once
        // more.
        if (null != m_UIData.m_broadCastBtn)
        {
            m_UIData.m_broadCastBtn_Active = true;

            UpdateLeftBtnGroup(null);
        }
    }

    void OnReplayStartCallback(object objParam)
    {
        // Replay started: the broadcast button is hidden for its duration.
        if (null != m_UIData.m_broadCastBtn)
        {
            m_UIData.m_broadCastBtn_Active = false;

            UpdateLeftBtnGroup(null);
        }
    }

    // 刷新主界面左上角的一些相关按钮的新开标记和红点
    // The recall (call back) button shows when its system is on and the player is a returnee or a recaller.
    public void UpdateCallBackBtnState()
    {
        m_UIData.PCUserBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.CallBack)
            && (CallBackLogic.GetInstance().m_IsBacker || CallBackLogic.GetInstance().m_IsCaller);
    }

    // Idle on the main screen: it is shown and no other screen is open above the root screens.
    public bool CheckFreeState()
    {
        return IsShow() && -1 == DynamicUI.GetInstance().GetCurShowUINotContainsRootUI();
    }

    void UpdateMainPageNewFlagAndRedTips()
    {
        // The synth data must be initialised before its new-state flags are read.
        SynthMgr.GetInstance().InitSynth_Evolution_ColorDiyData();
        // The workshop "new" tip needs both the building's new state and the main-page flag.
        m_UIData.workShop_newTips_Active = SynthMgr.GetInstance().GetBuildingNewState() && SynthMgr.GetInstance().GetIsShowMainPage();
        m_UIData.workshop_redTipsGo_Active = SynthMgr.GetInstance().GetOutSynth_redState();
        m_UIData.workshop_redTipsLabel_Text = string.Empty;

        FashionCenterMgr.GetInstance().InitFashionNewFlagData();
        m_UIData.fashion_NewTips_Active = FashionCenterMgr.GetInstance().GetBuildingNewState() && FashionCenterMgr.GetInstance().GetMainPageNewState();
        // The fashion red dot, the shop tips and the dream and star "new" tips are always turned
        // off here.
        m_UIData.fashion_redTipsGo_Active = false;

        m_UIData.shop_NewTips_Active = false;
        m_UIData.shop_RedTipsGo_Active = false;

        m_UIData.Dream_NewTips_Active = false;
        m_UIData.star_NewTips_Active = false;
    }

    void HideMainPageFashionNew(object param)
    {
        // Fired when the fashion centre has been seen, so its "new" flag stays off until the next
        // refresh.
        m_UIData.fashion_NewTips_Active = false;
    }

    void HideMainPageSynthNew(object param)
    {
        m_UIData.workShop_newTips_Active = false;
    }

    void UpdateLeftBtnGroup(object objParam)
    {
        if (null != m_UIData.mLeftSubBtnGroup)
        {
            // The sub group is laid out before the main left group, and each is skipped when
            // missing; this runs after any left-button visibility change.
            m_UIData.mLeftSubBtnGroup.Reposition();
        }

        if (null != m_UIData.mLeftBtnGroup)
        {
            m_UIData.mLeftBtnGroup.Reposition();
        }
    }

    // 活动按钮状态更新回调
    void UpdateActivityBtnState(object objParam)
    {
        ClientLog.Instance.LogEx("UpdateActivityBtnState");
        // When the manager has no list, the button states are left as they are and only the layout
        // runs.
        if (null != MainBtnStateMgr.Instance.ListInfo)
        {
            HashSet<string> setUpdatedName = new HashSet<string>();
            for (int i = 0; i < MainBtnStateMgr.Instance.ListInfo.Count; ++i)
            {
                ActivityIconState state = MainBtnStateMgr.Instance.ListInfo[i];
                if (state == null)
                {
                    continue;
                }

                ClientLog.Instance.LogEx("state.ButtonEffectID:" + state.ButtonEffectID);
                ClientLog.Instance.LogEx("state.ButtonState:" + state.ButtonState);
                ClientLog.Instance.LogEx("state.CountDown:" + state.CountDown);
                ClientLog.Instance.LogEx("state.Id:" + state.Id);
                ClientLog.Instance.LogEx("state.RemainSeconds:" + state.RemainSeconds);
                ClientLog.Instance.LogEx("state.ActivityUiId:" + state.ActivityUiId);
                ClientLog.Instance.LogEx("state.ActivityUiName:" + state.ActivityUiName);

                // Entries with no UI name, or a name that matches no known button, are ignored.
                if (string.IsNullOrEmpty(state.ActivityUiName) || !m_dicNameToBtnState.ContainsKey(state.ActivityUiName))
                {
                    continue;
                }

                setUpdatedName.Add(state.ActivityUiName);
                ActivityBtnState btnState = m_dicNameToBtnState[state.ActivityUiName];
                if (btnState != null)
                {
                    // Matched buttons take the server state, which may start a countdown or set
                    // tips.
                    btnState.Setup(state);
                }
            }

            // Any known button not named in the list gets Setup(null). For example, with buttons
            // A, B and C and a list naming A and X: A is set up, X is skipped, and B and C are
            // cleared.
            foreach (KeyValuePair<string, ActivityBtnState> kv in m_dicNameToBtnState)
            {
                if (!setUpdatedName.Contains(kv.Key))
                {
                    kv.Value.Setup(null);
                }
            }
            setUpdatedName.Clear();
        }

        // The layout always runs last, so counting states decide which row each button lands in.
        UpdateTopRightBtnPosition();
    }

    // 按钮倒计时结束，重新请求按钮状态
    void OnActivityBtnTimeOut(object objParam)
    {
        // A countdown reaching zero asks the server again for every button's state.
        MainBtnStateMgr.Instance.Send_CSBtnStateMsg();
    }

    void RequestTaskData()
    {
        // Marked before the sends so ShowTaskTip does not send again while the replies are
        // pending.
        m_hasReqTaskData = true;

        // Main and daily course tasks are requested separately.
        TaskManager.getInstance().Send_CSReqCourseTaskInfosMsg(ETaskType.MAIN);
        TaskManager.getInstance().Send_CSReqCourseTaskInfosMsg(ETaskType.DAILY);
    }

    /// <summary>
    /// 初始化完成状态
    /// </summary>
    void InitCompleteState()
    {
        // Checks task completion, then refreshes the achievement count, the sign-in tip and the
        // VIP tip.
        TaskManager.getInstance().CheckTaskCompleteState();
        EventMgr.Instance.FireEvent(EEventType.Achievement_UpdateCount, null);

        OnShowSignInWarningTips(null);
        OnShowVIPPrivilegeWarningTips(null);
    }

    public void SetMusicName(object obj)
    {
        // Expects a string; the label is put back at x = 0, y = 0 and keeps its z, so a new name
        // starts from the label's origin.
        if (null != obj && null != m_MusicName1)
        {
            m_MusicName1.text = (string)obj;
            m_MusicName1.transform.localPosition = new Vector3(0, 0, m_MusicName1.transform.localPosition.z);
        }
    }

    public override void OnDestroyUI()
    {
        // Undoes the registrations from OnInitMainUI; every event registered there is removed in
        // this method.
        Frame.Instance.RemoveEventCallBack<GuildTaskStateUpdateEvent>(Recv_GuildTaskNotice);

        EventMgr.Instance.UnRegisterEvent(EEventType.Refresh_VIPLEVEL, RefreshSelVipLvl);
        EventMgr.Instance.UnRegisterEvent(EEventType.Refresh_LEVEL,OnRefreshLevel);

        Frame.Instance.RemoveEventCallBack<EventSettingRefreshRedTips>(Recv_SettingNotice);

        MonoToScript.GetInstance().UnregisterFunction("GUIGameMain.ResetGameMainTopSystemInfo");

        // Both loop handlers are removed, including the limit-recharge countdown whether or not it
        // was added.
        MainLoopScript.DelUpdateHandler(GameMainTick);

        MainLoopScript.DelUpdateHandler(LimitRechargeBtnTime);

        // Lets other code drop any pending calls bound to this screen.
        EventMgr.Instance.FireEvent(EEventType.CancelGameMainUIInvoke, null);
        // Only ControlPlayer is null-checked here. The model is unparented, then given back the
        // local values saved at init.
        if (null != GUIBase.m_PlayerControl.ControlPlayer)
        {
			Transform objectTran = GUIBase.m_PlayerControl.ControlPlayer.gameObject.transform;
            objectTran.parent = null;
            objectTran.localPosition = m_PlayerOldPos;
            objectTran.localRotation = m_PlayerOldRot;
			GUIBase.m_PlayerControl.ControlPlayer.PlayerScale = m_PlayerOldScale;

            GUIBase.m_PlayerControl.ControlPlayer.PlayerLayer = ELayer.Player;
        }

        // Each effect is deleted only if its handle is set, then zeroed so a second destroy does
        // nothing.
        if (0 != m_ActiveBtnEffectId)
        {
            EffectTools.Instance.Delete(m_ActiveBtnEffectId);

            m_ActiveBtnEffectId = 0;
        }

        if (0 != m_VipSettingEffectId)
        {
            EffectTools.Instance.Delete(m_VipSettingEffectId);

            m_VipSettingEffectId = 0;
        }

        if (0 != m_RechargeAwardEffectId)
        {
            EffectTools.Instance.Delete(m_RechargeAwardEffectId);

            m_RechargeAwardEffectId = 0;
        }

        if (0 != m_EggBtnEffectId)
        {
            EffectTools.Instance.Delete(m_EggBtnEffectId);
            m_EggBtnEffectId = 0;
        }

        // Releases the head icon widget created through ChangeUserHeadIconWidget.
        UserHeadIconWidget.ReleaseUserHeadIconWidget(headIconWidget);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateActivityBtn, UpdateActivityButtonState);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, SwitchButtonGroup);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateActivityBtnState, SwitchButtonGroup);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateMainUIVIPHead, OnUpdateVIPHead);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateMainUILeftBtnGroup, UpdateLeftBtnGroup);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateActivityBtnState, UpdateActivityBtnState);
        EventMgr.Instance.UnRegisterEvent(EEventType.ActivityBtnTimeOut, OnActivityBtnTimeOut);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateBGMusicName,SetMusicName);
        EventMgr.Instance.UnRegisterEvent(EEventType.Update_Game_Line, UpdateGameLine);
        EventMgr.Instance.UnRegisterEvent(EEventType.TaskStateChange, UpdateTaskState);
        EventMgr.Instance.UnRegisterEvent(EEventType.FBStateChange, UpdateFBState);
        EventMgr.Instance.UnRegisterEvent(EEventType.ZaloStateChange, UpdateZaloState);
        EventMgr.Instance.UnRegisterEvent(EEventType.StarPlanChange, UpdateStarPlanState);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePublicUIPlayerInfo, OnUpdatePlayerInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.Activity_RefreshMainUIActivityBtnPrizeStatus, RefreshActivitBtnPrizeStatus);
        EventMgr.Instance.UnRegisterEvent(EEventType.Activity_RefreshMainUIActivityCalendarBtnStatus, RefreshActivityCalendarBtnStatus);
        EventMgr.Instance.UnRegisterEvent(EEventType.NoviceGuide_InitUI, OnNoviceGuideInitUI);
        EventMgr.Instance.UnRegisterEvent(EEventType.SignIn_Show_Warning_Tips, OnShowSignInWarningTips);
        EventMgr.Instance.UnRegisterEvent(EEventType.VIP_LevelAwardCanGetState, OnShowVIPPrivilegeWarningTips);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdataFirstRechargeAwardItem, DisableFirstRechargeBtn);
        EventMgr.Instance.UnRegisterEvent(EEventType.OnBindPhoneBotification, ShowBindPhoneEntry);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateStarPlanSwitch, CheckStarPlanSwitch);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateStarPlanNewInfo, CheckStarPlanNewInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.AwardExchange_RefreshMainUIAwardExchangeBtnPrizeStatus, RefreshAwardExchangeBtnPrizeStatus);
        EventMgr.Instance.UnRegisterEvent(EEventType.Jigsaw_RefreshMainUIJigsawBtnPrizeStatus, RefreshJigsawBtnPrizeStatus);
        EventMgr.Instance.UnRegisterEvent(EEventType.HideMainPageFashionCenterNew, HideMainPageFashionNew);
        EventMgr.Instance.UnRegisterEvent(EEventType.HideMainPageSynthNew, HideMainPageSynthNew);
        EventMgr.Instance.UnRegisterEvent(EEventType.OnOpenLimitRechargeBtn, CheckLimitRechargeBtnState);
        EventMgr.Instance.UnRegisterEvent(EEventType.OnReplayStartCallback, OnReplayStartCallback);
        EventMgr.Instance.UnRegisterEvent(EEventType.OnRePlay, OnReplayStop);
        Performance.Instance.FPSCheckBreak();
        // Turns the four prize tips off; each call also syncs the owning button's state.
        RefreshActivitBtnPrizeStatus(false);
        RefreshActivityCalendarBtnStatus(false);
        RefreshJigsawBtnPrizeStatus(false);
        RefreshAwardExchangeBtnPrizeStatus(false);
    }

    public override void Update()
    {
        // The only per-update work is the idle task tip.
        CheckTaskShowTip();
    }

    void CheckTaskShowTip()
    {
        //新手引导阶段隐藏任务对话
        if (Input.anyKey || NoviceGuideMgr.instance.IsPlayingGuide())
        {
            m_timeLastInput = Time.time;
            if (m_UIData.mLeftChat.activeSelf)
            {
                m_UIData.mLeftChat_Active = false;
            }
        }

        // While idle, a tip shows once per threshold. With the threshold at 5 and last input at t
        // = 10, a tip shows just after t = 15, the timer resets, and the next one follows about 5
        // seconds later.
        if (Time.time - m_timeLastInput > TIME_TASK_TIP_SHOW) { ShowTaskTip(); m_timeLastInput = Time.time; }
    }

    void ShowTaskTip()
    {
        // With no task, data is requested only if the daily task manager has not been initialised
        // and no request is marked as sent.
        var taskData = TaskManager.getInstance().GetOneTask();
        if (taskData == null) {
            if(!DailyTaskMgr.GetInstance().HasInit() && !m_hasReqTaskData)
            {
                ClientLog.Instance.Log("taskData == null");
                RequestTaskData();
            }
            return;
        }

        BaseTask bt = DataLoader.GetInstance().GetBaseTask(taskData.CourseId);
        // A course id with no config row shows nothing.
        if (bt == null) return;

        // A very wide line and no line limit let the label measure the full text unwrapped before
        // the final width is chosen.
        m_UIData.mLeftChatContent.lineWidth = 999;
        m_UIData.mLeftChatContent.maxLineCount = 0;
        m_UIData.mLeftChat_Active = true;
        m_UIData.mLeftChatContent_Text = bt.Content;

        UILabel label = m_UIData.mLeftChatContent;
        Vector3 vleftChatBg = m_UIData.mLeftChatBg.transform.localScale;
        int maxLineCount = label.text.Length < 15 ? 1: 2; // 文字数大于15就换行（最多placeHolder==2）
        Vector2 vsize = label.realTextSize;
        // The measured width is split across the chosen line count. For a 300-unit text of 20
        // characters, 2 lines give fwidth 150 and lineWidth 150 + fontSize.
        float fwidth = vsize.x / maxLineCount;
        m_UIData.mLeftChatContent.lineWidth = (int)(fwidth + label.fontSize);

        // The background is stretched to the text width plus 30 plus one font size; its y and z
        // scale stay the same.
        m_UIData.mLeftChatBg.transform.localScale = new Vector3(fwidth + 30 + label.fontSize, vleftChatBg.y, vleftChatBg.z);
        m_UIData.mLeftChatContent.maxLineCount = maxLineCount;
    }

    public override void OnFocus(object obj)
    {

    }

    /// <summary>
    /// Written once in OnInitMainUI from the hierarchy lookup; reads may return null.
    /// </summary>
    public GameMainUILogic GameUIMainLogic
    {
        set
        {
            m_GameUIMainLogic = value;
        }
        get
        {
            return m_GameUIMainLogic;
        }
    }

    void InitActive()
    {

    }

    void InitGMActiveAward()
    {

    }


    public void UpdateGMActiveAward()
    {

    }


    public void TweenButtonGroup()
    {
        // The direction only flips when both the group object and its tween exist.
        if (null != m_objBtnUp && null != m_UIData.ScaleBtnMover)
        {
            m_bScaleBtnPlayForward = !m_bScaleBtnPlayForward;

            m_UIData.ScaleBtnMover.Play(m_bScaleBtnPlayForward);
        }

        // The sound follows the flag after the flip: a forward play picks an "off" sound, a
        // reverse play an "on" sound.
        SOUND_ID sound = SOUND_ID.SOUND_ID_NONE;
        if (m_bScaleBtnPlayForward)
        {
            sound = m_OffRandomSoundID[UnityEngine.Random.Range(0, 3)];
        }
        else
        {
            sound = m_OnRandomSoundID[UnityEngine.Random.Range(0, 3)];
        }
        SoundTools.PlaySound(sound);
    }


    public GameObject PlayerAvatar
    {
        get { return m_PlayerAvatar; }
    }

    public void OnRefreshLevel(object obj)
    {
        // A null level is ignored entirely.
        if (null == obj)
        {
            return;
        }
        // Unboxing requires a boxed short; any other boxed type throws InvalidCastException.
        short uiLevel = (short)obj;

        UpdateAskWebBtn(uiLevel);
        if (null != m_LevLabel)
        {
            m_LevLabel.text = "Lv " + uiLevel.ToString();
        }

		// Passes true so the entertain button's change is followed by a top-button layout.
		UpdateEntertainBtn(true);

        // The star plan event only fires while its entry button is not hidden.
        if (!StarPlanMgr.Instance.HideEntryBtn)
        {
            EventMgr.Instance.FireEvent(EEventType.UpdateStarPlanNewInfo, StarPlanMgr.Instance.mNewInfo());
        }
        
        // The lock tips are updated on both the RALVILOR and VN builds.
        if(CommonDefines.IsRALVILORVersion())
            UpdateLock();

        if(CommonDefines.IsVNVersion())
            UpdateLock();
    }

    void UpdateLock()
    {
        // Each lock tip shows while the configured open level is above the player's level. For
        // example, with open level 10 a level-8 player sees the tip, and at level 10 it goes away.
        if (null == m_UIData)
            return;

        m_UIData.WorkShopLockTips_Active = DataLoader.GetInstance().GetOpenLevel("stage100ClothingWorkshop") > m_PlayerControl.ControlPlayer.Level;    // 服装工坊
        m_UIData.GroundLockTips_Active = DataLoader.GetInstance().GetOpenLevel("stage100Plaza") > m_PlayerControl.ControlPlayer.Level;    // 广场
        m_UIData.DanceClubLockTips_Active = DataLoader.GetInstance().GetOpenLevel("stage100DanceClub") > m_PlayerControl.ControlPlayer.Level;
        m_UIData.StarLockTips_Active = DataLoader.GetInstance().GetOpenLevel("stage100CompetitiveCompany") > m_PlayerControl.ControlPlayer.Level;
        m_UIData.TraningLockTips_Active = DataLoader.GetInstance().GetOpenLevel("Guide0BuildingTrainingHall") > m_PlayerControl.ControlPlayer.Level;
    }

    public void RefreshSelVipLvl(object obj)
    {
        //VIP等级
        if (null != PlayerControl.GetInstance().ControlPlayer && null != m_PlayerTitle)
        {
            m_PlayerTitle.ResetInfo(PlayerControl.GetInstance().ControlPlayer.PlayerName,
                PlayerControl.GetInstance().ControlPlayer.PlayerSex,
                PlayerControl.GetInstance().ControlPlayer.VipLvl,
                PlayerControl.GetInstance().ControlPlayer.TagID,
                PlayerControl.GetInstance().ControlPlayer.GuildName);
        }
    }
 
    public void SwitchButtonGroup(object objParam)
    {
        // The Facebook share button depends on its server switch only on the RALVILOR and VN
        // builds; elsewhere it is off.
        if (CommonDefines.IsRALVILORVersion() || CommonDefines.IsVNVersion())
        {
            m_UIData.shareFbBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.FacebookFriends);
        }
        else
        {
            m_UIData.shareFbBtn_Active = false;
        }

        // Zalo sharing, the helper button and the audit entry apply to the VN build only. There
        // the share root shows when either share button shows; other builds leave it as it is.
        if (CommonDefines.IsVNVersion())
        {
            m_UIData.shareZLBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Zalo);
            VNChannelLogic.Instance.EventButton(ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.SpiritHelper));

            // The audit entry runs at most once, guarded by the enterGame flag.
            if (ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.VietnamCheck) && !GovernmentAudit.Instance.enterGame)
            {
                GovernmentAudit.Instance.EnterGame();
            }

            m_UIData.ShareBtn_Active = m_UIData.shareZLBtn_Active || m_UIData.shareFbBtn_Active;
        }
        else
        {
            m_UIData.shareZLBtn_Active = false;
        }
        
        // Each top button first follows its server switch alone. Later steps in this method can
        // hide some of them again: the activity states, first recharge and the ask-web level.
        m_UIData.VIPBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.VIP);
        m_UIData.RechargeBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Recharge);
        m_UIData.SignInBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Sign);
        m_UIData.EggBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Lottery);
        m_UIData.ConstellationBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.ConstellationSwap);
        m_UIData.ActivityBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Activity);
        m_UIData.LimitBuyBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.LimitBuy);
        m_UIData.HotUserBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.PopularMan);
        m_UIData.FirstRechargeBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.RechargeAward);
        m_UIData.AskWebBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Ask);
        m_UIData.OneMoneyWinBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.OneMoneyWin);
        m_UIData.TaskBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Task);
        m_UIData.LuckyCatBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.LuckyCat);
        // Here the recall button follows only the switch, while UpdateCallBackBtnState also
        // requires the player to be a returnee or a recaller.
        m_UIData.PCUserBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.CallBack);
        m_UIData.AwardExchangeBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.ActivityChangeItem);
        m_UIData.JigsawBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.ActivityPicture);

		UpdateEntertainBtn();

        // The egg effect starts only when the button shows, no effect is playing and the lottery
        // item check passes. The very long delay keeps it until OnClickLottery or OnDestroyUI
        // deletes it.
        if (m_UIData.EggBtn_Active)
        {
            if (m_EggBtnEffectId == 0)
            {
                if (LotteryMgr.Instance.RandomUseLotteryItem(false))
                {
                    if (null != m_UIData.EggEffectObj)
                    {
                        float fDelay = 99999;
                        EffLoadParam effParam = new EffLoadParam(fDelay, true, m_UIData.EggEffectObj.transform);
                        m_EggBtnEffectId = EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.EFFECT_ID_CONS_LOTTERY_ROLL4, effParam);
                    }
                }
            }
        }

        // Can hide the first-recharge button again, for example when the switch is on but the
        // award has already been collected.
        DisableFirstRechargeBtn(Sington<FirstRechargeMgr>.Instance.frai);

        // Can hide the ask-web button again when the player is below the questionnaire level; this
        // also lays out the top buttons.
        UpdateAskWebBtn(m_PlayerControl.ControlPlayer.Level);
        RepositionTopButton();

        m_UIData.ScaleHelpFairyBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Help);
        m_UIData.ScaleRedPacket_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.LuckyMoney) && ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.LuckyMoneyServer);
        m_UIData.ScaleMailButton_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Mail);
        m_UIData.ScaleNoticeBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Notice);
        m_UIData.ScaleBillboradBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.GameNotice);
        m_UIData.ScaleSystemSettingBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.SystemSettings);

        // The red packet button is only ever switched off here, never on.
        if (!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.LuckyMoney))
        {
            m_UIData.RedPacketBtn_Active = false;
        }

        m_UIData.ScaleBtGrid_Reposition();

        // Applies the last activity-button message again on top of the switches, then asks the
        // left group to lay out through the event.
        UpdateActivityButtonState(ActivityMgr.GetInstance().mSCActivityButtonStateMsg);
        EventMgr.Instance.FireEvent(EEventType.UpdateMainUILeftBtnGroup, null);

        if (CommonDefines.IsRALVILORVersion())
        {
            // RALVILOR builds also lay out the left group directly.
            UpdateLeftBtnGroup(null);
        }
    }

	public void UpdateEntertainBtn(bool isReposition = false)
	{
		// The config is read again on each call, so later config changes take effect.
		inviteCfg_Entertain = DataLoader.GetInstance().GetNewBaseCfg().InviteCfg;
		bool bIsOpen = false;
		if (inviteCfg_Entertain != null)
		{
			int iLevel = PlayerControl.GetInstance().ControlPlayer.Level;
            // Open when the level reaches InviteOpenLvl and the Recommend switch is on. With
            // InviteOpenLvl 20, a level-19 player does not see the button. Without the config, the
            // button is hidden.
            bIsOpen = (iLevel >= inviteCfg_Entertain.InviteOpenLvl) && ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Recommend);
		}
		m_UIData.mEntertain_Active = bIsOpen;

		// SwitchButtonGroup calls this without relayout because it lays out the buttons later
		// itself.
		if (isReposition)
			RepositionTopButton();
	}

    public void UpdateActivityButtonState(object msg)
    {
        // Anything that is not this message type, including null, returns before the layout.
        SCActivityButtonStateMsg msgTemp = msg as SCActivityButtonStateMsg;
        if (msgTemp == null)
        {
            return;
        }
        for (int i = 0; i < msgTemp.ActivityButtonStateList.Count; ++i)
        {
            ActivityButtonState state = msgTemp.ActivityButtonStateList[i];
            // A button is only narrowed by IsOpen when its server switch is on, so a switched-off
            // button stays hidden whatever IsOpen says; other button types are ignored.
            switch (state.ButtonType)
            {
                case EActivityButtonType.ACTIVITY_CONTER:
                    {
                        if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Activity))
                        {
                            m_UIData.ActivityBtn_Active = state.IsOpen;
                        }
                    }
                    break;
                case EActivityButtonType.LIMIT_MARKET:
                    {
                        if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LimitBuy))
                        {
                            m_UIData.LimitBuyBtn_Active = state.IsOpen;
                        }
                    }
                    break;
                case EActivityButtonType.LUCK_DEPOSER:
                    if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.OneMoneyWin))
                    {
                        m_UIData.OneMoneyWinBtn_Active = state.IsOpen;
                    }
                    break;
                case EActivityButtonType.LUCK_CAT:
                    if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyCat))
                    {
                        m_UIData.LuckyCatBtn_Active = state.IsOpen;
                    }
                    break;
                case EActivityButtonType.CHANGE_ITEM:
                    if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.ActivityChangeItem))
                    {
                        m_UIData.AwardExchangeBtn_Active = state.IsOpen;
                    }
                    break;
                case EActivityButtonType.PUZZLE:
                    if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.ActivityPicture))
                    {
                        m_UIData.JigsawBtn_Active = state.IsOpen;
                    }
                    break;
            }
        }

        RepositionTopButton();
    }

    void CheckStarPlanSwitch(object objParam)
    {
        if (null != m_UIData)
        {
            // After showing or hiding the star plan button, the left group is laid out again so
            // the other buttons close the gap.
            m_UIData.StarPlanBtn_Active = !StarPlanMgr.Instance.HideEntryBtn;
            UpdateLeftBtnGroup(null);
        }
    }

    void CheckStarPlanNewInfo(object objParam)
    {
        if (null != m_UIData)
        {
            // Unboxes a bool; a null argument throws NullReferenceException, so callers must
            // always pass a value.
            m_UIData.mStarPlanButtionWarningSign_Active = (bool)objParam;
        }
    }

    public void GameMainTick(float ftime)
    {

    }

    public void SetTimingActivityTime(long fTimeLottery, long fTimeFruit)
    {
        
    }

    void UpdateGameLine(object objValue)
    {
        // Requires a string; a null or empty value leaves the current line label unchanged.
        string strValue = (string)objValue;

        if (null == strValue || strValue == string.Empty)
        {
            return;
        }

        m_UIData.LineLabel_Text = strValue;
    }

    void UpdateTaskState(object _obj)
    {
        // Each of these four handlers expects a boxed int count, and shows its warning sign only
        // when the count is above 0.
        int taskCnt = (int)_obj;
        m_UIData.mTaskButtionWarningSign_Active = (taskCnt > 0);
    }

    void UpdateFBState(object _obj)
    {
        int taskCnt = (int)_obj;
        m_UIData.mFBWarningSign_Active = (taskCnt > 0);
    }

    void UpdateZaloState(object _obj)
    {
        int taskCnt = (int)_obj;
        m_UIData.mZLWarningSign_Active = (taskCnt > 0);
    }

    void UpdateStarPlanState(object _obj)
    {
        int taskCnt = (int)_obj;
        m_UIData.mStarPlanButtionWarningSign_Active = (taskCnt > 0);
    }

    void OnShowSignInWarningTips(object _obj)
    {
        // The sign-in tip shows until the player has signed in today.
        m_UIData.signInTips_Active = !SignInMgr.GetInstance().hasSigninToday;
    }

    void OnShowVIPPrivilegeWarningTips(object _obj)
    {
        m_UIData.vipPrivilegeTips_Active = VMIPMgr.Instance.IsHasCanGetAward();
    }

	// 调整系统状态（电量，时间）的容列表栏和 跑马灯的上下关系
	void OnResetTopSystemInfo(MonoToScriptBase MonoParam, object UIParam)
	{
        if (UIParam != null)
        {
            // The system info bar hides while a password exists and shows otherwise, then its
            // position is checked again.
            bool passwordExist = (bool)UIParam;

            if (null != m_TopSystemInfo)
            {
                m_TopSystemInfo.SetActive(!passwordExist);
				
                CheckSystemInfoPos();
            }
        } 
	}
	
    [MonoToScriptFunAttribute("GUIGameMain.OnTourRaid")]
    void OnClickTourRaid(MonoToScriptBase MonoParam)
    {
        GUITourRaid.OpenTourRaidUI(false);
    }


    [MonoToScriptFunAttribute("GUIGameMain.OnGameLine")]
    void OnClickGameLine(MonoToScriptBase MonoParam)
    {
        GUIChangeLine line = DynamicUI.GetInstance().ChangeLineUI;
        // A click while the line list is open closes it, so the button works as a toggle.
        if (null != line && line.IsCreate())
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ChangeLine);
            return;
        }

        IxbeLix.CSQueryGameLineInfo csConveLine = new IxbeLix.CSQueryGameLineInfo();
        csConveLine.Version = GUIChangeLine.GetQueryVersion();
        // The line list only opens when the query send returns true; otherwise the click does
        // nothing.
        if (false == GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csConveLine, 2f, true))
        {
            return;
        }

        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ChangeLine, GUIBase.EUIShowType.PopChild);
    }


    [MonoToScriptFunAttribute("GUIGameMain.OnShop")]
    void OnClickShop(MonoToScriptBase MonoParam)
    {
        // The mall opens only when the market switch check passes; other screens are closed first.
        if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Market, true))
        {
            DynamicUI.GetInstance().DestroyAllUI();
            Mall.Instance.OpenMallUI();
        }
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickSynth")]
    void OnClickSynth(MonoToScriptBase MonoParam)
    {
        SynthMgr.GetInstance().ShowUI();
    }
    [MonoToScriptFunAttribute("GUIGameMain.OnClickRanking")]
    void OnClickRanking(MonoToScriptBase MonoParam)
    {
        RankingsLogic.Instance.OpenMainUI(0);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickTraining")]
    void OnClickTraining(MonoToScriptBase MonoParam)
    {
        TrainingMgr.GetInstance().ShowUI();
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickDanceRoomList")]
    void OnClickDanceRoomList(MonoToScriptBase MonoParam)
    {
        RoomListMgrNew.Instance.OpenInviteMatchUI();
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickGroundRoomList")]
    void OnClickGroundRoomList(MonoToScriptBase MonoParam)
    {
        if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Ground, true))
        {
            DynamicUI.GetInstance().DestroyAllUI();
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.HotSpringList, GUIBase.EUIShowType.Main);
        }
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickGuild")]
    void OnClickGuild(MonoToScriptBase MonoParam)
    {
        GuildLogicMain.Instance.OpenGuildMainUI();
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickFashion")]
    void OnClickFashion(MonoToScriptBase MonoParam)
    {
        FashionCenterMgr.GetInstance().OpenFashionCenter(FashionSubType.DANCE_ENTER_EFFECT);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickWeddingHall")]
    void OnClickWeddingHall(MonoToScriptBase MonoParam)
    {
        SweetChurchMgr.instance.OpenSweetChurch();
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickAnnounce")]
    void OnClickAnnounce(MonoToScriptBase MonoParam)
    {
        AnnounceManager.getInstance().open(0,false);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickLottery")]
    void OnClickLottery(MonoToScriptBase MonoParam)
    {
        if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Lottery, true))
        {
            // Opening the lottery deletes the egg effect, so it stops drawing attention once used.
            if (0 != m_EggBtnEffectId)
            {
                EffectTools.Instance.Delete(m_EggBtnEffectId);
                m_EggBtnEffectId = 0;
            }
            LotteryMgr.Instance.RamdonItemOpenLotteryUI();
        }
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickTask")]
    void OnClickTask(MonoToScriptBase MonoParam)
    {
        TaskManager.getInstance().ShowUI();
    }

    [MonoToScriptFunAttribute("GUIGameMain.ClickStarPlan")]
    void ClickStarPlan(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.StarPlanUI, GUIBase.EUIShowType.Main);
    }


    [MonoToScriptFunAttribute("GUIGameMain.OnClickBlackBorad")]
    void OnClickBlackBorad(MonoToScriptBase MonoParam)
    {

    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickSystemSetting")]
    void OnClickSystemSetting(MonoToScriptBase MonoParam)
    {
        SysSettingsLogic.Instance.OpenSysUI();
    }

    [MonoToScriptFunAttribute("OnClickBillBoradBtn")]
    void OnClickBillBoradBtn(MonoToScriptBase monoParam)
    {
        // The notice URL is formatted with the channel and platform before the view opens.
        LogoLogic.SetisCanAgainView(true);
        string noticeUrl = StringFormat.Format(ConfigUpdate.Instance.GetNoticeURL(), ChannelSdkController.zenvalor_getChannel(), GlobalValue.GetPlatform());
        LogoLogic.OpenNoticeView(noticeUrl, false);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickJigsawBtn")]
    void OnClickJigsawBtn(MonoToScriptBase monParam)
    {
        JigsawMgr.GetInstance().ShowJigsawUI();
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickLimitBuyMall")]
    void OnClickLimitBuyMall(MonoToScriptBase MonoParam)
    {
        LimitBuyMgr.Instance.OpenMallUI();
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickSignIn")]
    void OnClickSignIn(MonoToScriptBase MonoParam)
    {
        SignInMgr.GetInstance().ShowUI();
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickActivity")]
    void OnClickActivity(MonoToScriptBase MonoParam)
    {
        ActivityMgr.GetInstance().ShowActivityUI();
    }
    [MonoToScriptFunAttribute("GUIGameMain.OnClickCat")]
    void OnClickCat(MonoToScriptBase MonoParam)
    {
        CatMgr.GetInstance().ShowUI();
    }
    [MonoToScriptFunAttribute("GUIGameMain.OnClickRechargeBtn")]
    void OnClickRechargeBtn(MonoToScriptBase MonoParam)
    {
        RechargeSystem.Instance.OpenRechargeUI(true);
    }

    [MonoToScriptFunAttribute("BindphoneEntry")]
    void BindphoneEntry(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.BindPhoneUI, GUIBase.EUIShowType.PopChild);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickLimitRecharge")]
    void OnClickLimitRecharge(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.LimitRechargeUI, GUIBase.EUIShowType.Main);
    }

    // 检查限时充值按钮状态
    public void CheckLimitRechargeBtnState(object objParam)
    {
        if (null == m_UIData)
        {
            return;
        }

        // Style 0 shows the button and starts the countdown on the main loop; any other style
        // hides it. Either way the left group is laid out again.
        if (LimitRechargeMgr.m_uiStyle != 0)
        {
            m_UIData.limitRechargeBtn_Active = false;
        }
        else
        {
            m_UIData.limitRechargeBtn_Active = true;
            MainLoopScript.AddUpdateHandler(EUpdatePriority.High, LimitRechargeBtnTime);
        }

        UpdateLeftBtnGroup(null);
    }

    // 限时充值倒计时
    void LimitRechargeBtnTime(float fDelta)
    {
        // Remaining time is end minus now; once it goes negative the button hides and the handler
        // removes itself.
        long endTime = LimitRechargeMgr.m_endTime - MathUtility.TimeToLong(MathUtility.GetTimeStamp());
        if (endTime < 0)
        {
            m_UIData.limitRechargeBtn_Active = false;
            
            MainLoopScript.DelUpdateHandler(LimitRechargeBtnTime);
            return;
        }

        string strTime = string.Empty;
        DateTime payEndTime = MathUtility.TransSrvTimeStampToLocalTime(LimitRechargeMgr.m_endTime);
        TimeSpan time = payEndTime - GlobalValue.ServerSysDateTime;
        if (time.Days > 0)
        {
            strTime = time.Days.ToString("D2") + time.Hours.ToString("D2") + ":" + time.Minutes.ToString("D2");
        }
        else
        {
            // Under a day the text is hours:minutes:seconds, each two digits; for example 3 h 4
            // min 5 s shows "03:04:05".
            strTime = time.Hours.ToString("D2") + ":" + time.Minutes.ToString("D2") + ":" + time.Seconds.ToString("D2");
        }

        m_UIData.limitRechargeTime_Text = strTime;
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickEntertain")]
    void OnClickEntertain(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.EntertainUI, EUIShowType.Main);
    }

	[MonoToScriptFunAttribute("GUIGameMain.OnClickActivityCalendar")]
	void OnClickActivityCalendar(MonoToScriptBase MonoParam)
	{
		DynamicUI.GetInstance().DestroyAllUI();
		DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ActivityCalendarUI, EUIShowType.Main);
	}

    [MonoToScriptFunAttribute("GUIGameMain.OnClickVipBtn")]
    void OnClickVipBtn(MonoToScriptBase MonoParam)
    {
        if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.VIP, true))
        {
            // The VIP button opens the recharge screen at tab 2 with the VIP flag set.
            RechargeSystem.Instance.TabIndex = 2;
            RechargeSystem.isVIPOpen = true;
            RechargeSystem.Instance.OpenRechargeUI(true);
        }
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnClickFirstRecharge")]
    void OnClickFirstRecharge(MonoToScriptBase MonoParam)
    {
        // If the first-recharge screen does not open, the UI returns to the root screen.
        if (!Sington<FirstRechargeMgr>.Instance.OpenFirstRechargeUI())
            DynamicUI.GetInstance().ReturnToRootUI();
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnHelpfairy")]
    void OnClickHelpFairyBtn(MonoToScriptBase MonoParam)
    {
        // Zenvalor builds send a token request and a customer-service click message; RALVILOR
        // builds open customer service directly; other builds do nothing.
        if (CommonDefines.IsZenvalorVersion())
        {
            ZenvaLorChannelLogic.Instance.Send_CSTokenMsg(true);

            CSClickCustomerServiceButtonMsg msg = new CSClickCustomerServiceButtonMsg();

            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
        else if (CommonDefines.IsRALVILORVersion())
            RalvilorChannelLogic.Instance.OpenCustomerService();
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnAskWeb")]
    void OnClickAskWeb(MonoToScriptBase MonoParam)
    {
        //Ask活动配置
        NewActivityShowCfgs activityShowCfg = DataLoader.GetInstance().GetNewBaseCfg().NewActivityShowCfgs;

        // The questionnaire URL from config is filled with player data by AddInfoToURL.
        string url = AddInfoToURL(activityShowCfg.QuestionnaireURL);
        GUIWebViewNew.GetInstance().ShowMainUI(url);
    }

    [MonoToScriptFunAttribute("GUIGameMain.OnHotUser")]
    void OnHotUser(MonoToScriptBase MonoParam)
    {
        DataLoader dataLoader = DataLoader.GetInstance();
        // The URL comes from the FamousClubURL key of the ZenvalorURL ini section, empty when
        // missing.
        string url = AddInfoToURL(dataLoader.GetDefaultIniString("ZenvalorURL", "FamousClubURL", string.Empty));
        GUIWebViewNew.GetInstance().ShowMainUI(url);
    }

    string AddInfoToURL(string url)
    {
        //角色ID
        long charID = PlayerControl.GetInstance().GetControlPlayerCharId();

        //PassportId
        string passportId = ChannelSdkController.zenvalor_getPropStr("USERINFO_HOSTID");
        //性别 男：Male女：Female 
        ControlPlayer pPlayerControl = PlayerControl.GetInstance().ControlPlayer;
        // The sex is passed as the enum's text name.
        string sex = pPlayerControl.PlayerSex.ToString();
        //VIP级别
        int viplv = GlobalFunction.ParseInt(ChannelSdkController.zenvalor_getPropStr("USERINFO_VIP"));
        //等级
        int lv = pPlayerControl.Level;
        //是否结婚状态 > 0 已结婚  0 未结婚
        int isInMarried = pPlayerControl.isMarryed ? 1 : 0;
        //公会ID > 0 参加公会 0 未参加公会
        long guildID = pPlayerControl.GuildId;
        //时间戳 服务器时间
        int savetime = GlobalValue.ServerSysTime;
        //角色名称
        string playerName = PlayerControl.GetInstance().GetControlPlayerName();
        //公会名称
        string guildName = pPlayerControl.GuildName;

        //base64编码
        if (!string.IsNullOrEmpty(playerName))
            playerName = Convert.ToBase64String(Encoding.UTF8.GetBytes(playerName));
        // Names are sent as Base64 of their UTF-8 bytes, so non-ASCII text fits in the URL; for
        // example "Ann" becomes "QW5u". Empty names stay empty.
        if (!string.IsNullOrEmpty(guildName))
            guildName = Convert.ToBase64String(Encoding.UTF8.GetBytes(guildName));
        // The ten values fill placeholders 0 to 9 in this order: character id, passport id, sex,
        // VIP level, level, married flag, guild id, server time, name, guild name.
        string reutrnUrl = StringFormat.Format(url, charID, passportId, sex, viplv, lv, isInMarried, guildID, savetime, playerName, guildName);
        return reutrnUrl;
    }

    void AskWebCallback(bool bOK, object objParam)
    {
        // A cancelled dialog does nothing; on confirm only the character id is formatted into the
        // questionnaire URL.
        if (!bOK)
            return;

        NewActivityShowCfgs activityShowCfg = DataLoader.GetInstance().GetNewBaseCfg().NewActivityShowCfgs;
        string urlStr = StringFormat.Format(activityShowCfg.QuestionnaireURL, PlayerControl.GetInstance().GetControlPlayerCharId());

        GUIWebViewNew.GetInstance().ShowMainUI(urlStr);
    }

    void OnUpdatePlayerInfo(object param)
    {
        //更换自己的头像
        if (null != m_PlayerIcon)
        {
			// Replaces the head icon widget with one for the player's current head id.
			string player_headID = PlayerControl.GetInstance().ControlPlayer.HeadIconId;
            headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, player_headID, m_PlayerIcon);
        }

    }

    void OnUpdateVIPHead(object param)
    {
        // The VIP head is looked up on each call; a decal id of 0 leaves the current frame as it
        // is.
        VipHeadIcon vipHead = NGUITools.FindChildComponent<VipHeadIcon>(m_objMain, "PlayerInfo/VipHead");
        if (null != vipHead)
        {
            int decal_vip = (int)param;
            if (0 != decal_vip)
            {
                vipHead.Reset(decal_vip);
            }
        }
    }

    private void RefreshActivitBtnPrizeStatus(object param)
    {
        // The tip flag is set first; UpdateBtnState then finds the owning button through the tip's
        // parent.
        m_UIData.ActivityTips_Active = (bool)param;

        UpdateBtnState(m_UIData.ActivityTips.transform);

    }

    public void RefreshActivityCalendarBtnStatus(object param)
    {
        m_UIData.ActivityCalendarTips_Active = (bool)param;
        
        UpdateBtnState(m_UIData.ActivityCalendarTips.transform);
    }

    void UpdateBtnState(Transform tips)
    {
        // A tip's parent is its button, and the parent's name is the key into both
        // m_dicNameToBtnState and the manager's DicInfo; if either lacks the name, nothing
        // happens.
        if (null == tips || null == tips.parent)
            return;

        if (null == m_dicNameToBtnState)
            return;

        if (m_dicNameToBtnState.ContainsKey(tips.parent.name))
        {
            var state = m_dicNameToBtnState[tips.parent.name];

            if (state == null)
                return;

            if (!MainBtnStateMgr.Instance.DicInfo.ContainsKey(tips.parent.name))
                return;

            state.Setup(MainBtnStateMgr.Instance.DicInfo[tips.parent.name]);

            // Only second-row buttons affect the collapse tip. For example, if A has a tip and B
            // does not, the tip flag is true and the tip shows while the row is collapsed.
            if (m_dicNameToBtnStateSub.ContainsKey(state.name))
            {
                m_dicNameToBtnStateSub[state.name] = state;
                bool bCounting = false;
                foreach (KeyValuePair<string, ActivityBtnState> kv in m_dicNameToBtnStateSub)
                {
                    if (kv.Value.BHasAnyTip)
                    {
                        bCounting = true;
                        break;
                    }
                }
                m_bOutInBtnShouldShowTip = bCounting;
                m_UIData.OutInBtnTips_Active = m_bOutInBtnShouldShowTip && !m_bOutInBtnState;
            }
        }
    }

    void RefreshAwardExchangeBtnPrizeStatus(object param)
    {
        m_UIData.AwardExchangeTips_Active = (bool)param;

        UpdateBtnState(m_UIData.AwardExchangeTips.transform);
    }

    void RefreshJigsawBtnPrizeStatus(object param)
    {
        m_UIData.JigsawTips_Active = (bool)param;

        UpdateBtnState(m_UIData.JigsawTips.transform);
    }

    void OnNoviceGuideInitUI(object objParam)
    {
        // When a guide starts, the screen fades in and, if the scale group is open,
        // TweenButtonGroup closes it.
        SendFadeInMessage();

        if (m_bScaleBtnPlayForward)
            TweenButtonGroup();
    }

    public void DisableFirstRechargeBtn(object obj)
    {
        FirstRechargeAwardInfos info = obj as FirstRechargeAwardInfos;
        if (info == null)
            return;
        // The button shows until the server state says the first-recharge award has been
        // collected.
        bool bShow = !(info.serverInfo.State == IxbeLix.FirstRechargeAwardState.FRIST_RECHARGE_GET_AWARD);
        // With the RechargeAward switch off the button is left as SwitchButtonGroup set it, and no
        // layout runs.
        if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.RechargeAward))
        {
            m_UIData.FirstRechargeBtn_Active = bShow;
            RepositionTopButton();
        }
    }

    public void ShowBindPhoneEntry(object obj)
    {
        // Null is ignored; otherwise a bool, combined with the PhoneBind switch.
        if (obj == null)
            return;

        bool bShow = (bool)obj;
        m_UIData.BindPhoneButton_Active = bShow && ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.PhoneBind);
        RepositionTopButton();
    }

    void RepositionTopButton()
    {
        // The top grid is optional; the top-right layout always runs.
        if (null != mTopButtonGrid)
            mTopButtonGrid.Reposition();
        UpdateTopRightBtnPosition();
    }

    private void UpdateAskWebBtn(int iSelfLevel)
    {
        NewActivityShowCfgs activityShowCfg = DataLoader.GetInstance().GetNewBaseCfg().NewActivityShowCfgs;
        // Shown when the level reaches QuestionnairePlayerLevel and the Ask switch is on. With a
        // threshold of 30, a level-29 player does not see it.
        bool bAskWebActive = (iSelfLevel >= activityShowCfg.QuestionnairePlayerLevel);
        m_UIData.AskWebBtn_Active = (bAskWebActive) && ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Ask);
        RepositionTopButton();
    }

}
