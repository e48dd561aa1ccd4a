/*
 * Builds the match room screen when it opens. It caches the room id, subscribes handlers to room,
 * chat, task and setting events, and looks up child widgets by their hierarchy paths. It then
 * hides the groups that are only shown on demand and fills the screen once by calling the same
 * handlers directly with null arguments. Wedding rooms take a separate branch that sets step text,
 * a countdown timer and firework prices, while other rooms show the game group and stage icon.
 * Once the UI state is set, the room is told its UI has loaded and follow-up events are fired.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GUIMatchRoom : GUIBase
{
    /// <summary>
    /// Entry point for building the screen; the order below matters because later steps read
    /// references and flags set by earlier ones.
    /// </summary>
    public override void OnInitMainUI()
    {
        //
        // Init UI Data
        //
        m_UIData.Init(m_UIObject);
        // m_UIData.Init must run before anything else, because every later step reads its fields,
        // including SceneIcon here and mCommonReadyBtn for the ready button labels.
        m_SceneIconDisplay.Init(m_UIData.SceneIcon);

        // The singleton is read once into a local, and the room id is copied into the view so
        // handlers can refer to the room this screen was built for.
        MatchRoom room = MatchRoom.Instance;
        m_RoomId = room.RoomID;

        // The last download progress is reset to -1 on every initialisation rather than kept from
        // an earlier opening of the screen.
        m_iLastMusicDownProgress = -1;
        m_UIData.noTimesTag_Active = false;

        // Registered under a string key, so a caller that uses that exact name reaches
        // OnResetTopSystemInfo; the two Frame registrations that follow are keyed by event type
        // instead.
        MonoToScript.GetInstance().RegisterFunction("GUIMatchRoom.ResetMatchRoomTopSystemInfo", OnResetTopSystemInfo);
        Frame.Instance.RegisterEvent<GuildTaskStateUpdateEvent>(Recv_GuildTaskNotice);
        Frame.Instance.RegisterEvent<EventSettingRefreshRedTips>(Recv_SettingNotice);

        //
        // Init Event
        //
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateMode, UpdateMode);
        // Each room event type maps to one handler; several of these handlers are also called
        // directly near the end of this method with a null argument to draw the starting state.
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateMusicInfo, UpdateMusicInfo);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateAnnounceInfo, UpdateAnnounceInfo);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateAnnounceTimesTag, UpdateAnnounceTimesTag);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateLockInfo, UpdateLockInfo);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateCountDown, UpdateCountDown);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_OpenOperateMenu, OpenOperateMenu);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_RefreshOperateMenu, RefreshOperateMenu);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateLeaderRight, UpdateLeaderRight);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_ShowTeamIcon, ShowTeamIcon);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdatePlayerStatus, UpdatePlayerStatus);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_AddRoomPlayer, AddRoomPlayer);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_AddRoomObserver, AddRoomObserver);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateDownloadInfo, UpdateDownloadInfo);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_DeleteRoomPlayer, DeleteRoomPlayer);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_DeleteRoomObserver, DeleteRoomObserver);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateTourInfo, UpdateTourInfo);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateAthlicesStage, UpdateAthlicesStageIcon);
        // Besides room events, this screen also listens for task changes, chat messages, system
        // switch updates and activity prize refreshes, so it reacts to them while it is open.
        EventMgr.Instance.RegisterEvent(EEventType.TaskStateChange, UpdateTaskState);
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_ChangeRoomName, ChangeRoomName);
        EventMgr.Instance.RegisterEvent(EEventType.Recv_Chat_Msg, ShowChatMsgInMatchRoom);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.RegisterEvent(EEventType.Activity_RefreshMainUIActivityBtnPrizeStatus, RefreshActivitBtnPrizeStatus);

        // The music player manager is torn down before the room UI is built.
        MusicPlayerMgr.Instance.Destory();

        // Indices 0 to 2 are written, so both sound id arrays must hold at least three entries or
        // these assignments throw IndexOutOfRangeException.
        m_OnRandomSoundID[0] = SOUND_ID.SOUND_ID_SCALE_BUTTON_ON_1;
        m_OnRandomSoundID[1] = SOUND_ID.SOUND_ID_SCALE_BUTTON_ON_2;
        m_OnRandomSoundID[2] = SOUND_ID.SOUND_ID_SCALE_BUTTON_ON_3;
        m_OffRandomSoundID[0] = SOUND_ID.SOUND_ID_SCALE_BUTTON_OFF_1;
        m_OffRandomSoundID[1] = SOUND_ID.SOUND_ID_SCALE_BUTTON_OFF_2;
        m_OffRandomSoundID[2] = SOUND_ID.SOUND_ID_SCALE_BUTTON_OFF_3;

        //
        // Init UI Controls Reference
        //
        {
            // Every path below is relative to m_UIObject; if the prefab hierarchy changes, the
            // lookup returns null and later null checks skip that widget.
            m_BottomTweenPosition = NGUITools.FindChildComponent<TweenPosition>(m_UIObject, "Main/Bottom/ButtonGroup");
            m_InviteBtnObject = GetChildObject(m_UIObject.transform, "Main/RightGroup/SmallBtnGroup/InviteButton");
            m_StartBtnObject = GetChildObject(m_UIObject.transform, "Main/Bottom/ButtonGroup/GameGroup/StartButton");

            // The three start button labels are looked up only when the button itself was found;
            // otherwise those fields are not set here.
            if (null != m_StartBtnObject)
            {
                m_StartBtnLabel1 = NGUITools.FindChildComponent<UILabel>(m_StartBtnObject, "Label1");
                m_StartBtnLabel2 = NGUITools.FindChildComponent<UILabel>(m_StartBtnObject, "Label2");
                m_StartBtnLabel3 = NGUITools.FindChildComponent<UILabel>(m_StartBtnObject, "Label3");
            }
            
            m_RoomChannelLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Top/SceneSetupGroup/ChannelLabel");
            m_RoomStyleLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Top/SceneSetupGroup/RoomStyleBtn/Label");
            m_objStageTex = GetChildObject(m_UIObject.transform, "Main/Top/SceneSetupGroup/SetupBtn/SceneImage");
            m_StageVIPSprite = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/Top/SceneSetupGroup/SetupBtn/VIPMark");
            m_ModeTex = NGUITools.FindChildComponent<UITexture>(m_UIObject, "Main/Bottom/ButtonGroup/GameGroup/Info/ModeImage");
            m_ModeLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Bottom/ButtonGroup/GameGroup/Info/ModeLabel");
            m_DifficultProgress = NGUITools.FindChildComponent<UIFilledSprite>(m_UIObject, "Main/Bottom/ButtonGroup/GameGroup/Info/DifficultProgress/Foreground");
            m_MusicCoverTex = NGUITools.FindChildComponent<UITexture>(m_UIObject, "Main/Bottom/ButtonGroup/GameGroup/Info/CoverImage");
            m_DifficultLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Bottom/ButtonGroup/GameGroup/Info/DifficultLabel");
            m_MusicNameLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Bottom/ButtonGroup/GameGroup/Info/SongName");
            m_objCountDownGroup = GetChildObject(m_UIObject.transform, "Main/CountDown");

            m_CountDownLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/CountDown/CountNumber");
            m_objWeddingGroup = GetChildObject(m_UIObject.transform, "Main/WeddingGroup");
            m_objWeddinger = GetChildObject(m_UIObject.transform, "Main/Bottom/ButtonGroup/WeddingGroup/OwnerBtn/InviteWitnessButton");
            m_objThanksBtn = GetChildObject(m_UIObject.transform, "Main/Bottom/ButtonGroup/WeddingGroup/OwnerBtn/WeddingThankButton");

            //marry UI
            m_objWeddingEffect = GetChildObject(m_UIObject.transform, "Main/WeddingGroup/EffectWeddingGroup");
            m_objWeddingEffectPos = GetChildObject(m_UIObject.transform, "Main/WeddingGroup/EffectWeddingGroup/EffectPosition");

            //
            m_objWeddingStart = GetChildObject(m_UIObject.transform, "Main/Bottom/ButtonGroup/WeddingGroup/StartButton");
            m_aniWeddingStart = NGUITools.FindChildComponent<UIAnimation>(m_UIObject, "Main/WeddingGroup/WeddingStart/Center");

            // Outside the two versions checked here the help button is hidden, and the right
            // button grid is repositioned so the remaining buttons close the gap it leaves.
            if (!CommonDefines.isZenvalorAndroidVersion() && !CommonDefines.IsZENVALORIOSVersion())
            {
                if (null != m_objHelpFairyBtn)
                { 
                    m_objHelpFairyBtn.gameObject.SetActive(false);
                    m_UIData.rightBtnGroupGrid_Reposition();
                }
            }

            m_UIData.mWeddingEndShareObj_Active = false;
            m_UIData.mWeddingPhotoShareObj_Active = false;

            // A Unity object converts to false when missing or destroyed, so the start object is
            // disabled and the finish callback attached only when the animation exists.
            if (m_aniWeddingStart)
            {
                bEnableWeddingStartObj(false);
                m_aniWeddingStart.SetTweenerFinishFunc(OnWeddingStartAnimationFinish);
            }

            m_objEffectFlower = GetChildObject(m_UIObject.transform, "Main/WeddingGroup/FlowerGroup");
            m_objEffectFlowerLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/WeddingGroup/FlowerGroup/Label");

            m_objWeddingSwear = GetChildObject(m_UIObject.transform, "Main/WeddingGroup/WeddingSwear");

            m_objWeddingThank = GetChildObject(m_UIObject.transform, "Main/WeddingGroup/ThankGuest");
            m_objWeddingEnd = GetChildObject(m_UIObject.transform, "Main/WeddingGroup/WeddingEnd");
            m_objWeddingThankClose = GetChildObject(m_UIObject.transform, "Main/WeddingGroup/ThankGuest/CloseBtn");
            // The close button of the thank guest panel starts hidden.
            if (null != m_objWeddingThankClose)
                m_objWeddingThankClose.SetActive(false);

            //list
            m_PlayerCopyGroup = GetChildObject(m_UIObject.transform, "Main/PlayerList/ListGroup/PlayerCopy");
            m_ObserverCopyGroup = GetChildObject(m_UIObject.transform, "Main/PlayerList/ListGroup/ObserverCopy");
            m_PlayerGridGroup = GetChildObject(m_UIObject.transform, "Main/PlayerList/ListGroup/PlayerGrid");
            m_PlayerGrid = NGUITools.FindChildComponent<UIGrid>(m_UIObject, "Main/PlayerList/ListGroup/PlayerGrid");
            m_PlayerGridBack = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/PlayerList/ListGroup/PlayerGrid/BGP/Background");
            m_PlayerGridSize = GetChildObject(m_UIObject.transform, "Main/PlayerList/ListGroup/PlayerGrid/BGP/Size");
            m_ObserverGridGroup = GetChildObject(m_UIObject.transform, "Main/PlayerList/ListGroup/ObserverGrid");
            m_ObserverGrid = NGUITools.FindChildComponent<UIGrid>(m_UIObject, "Main/PlayerList/ListGroup/ObserverGrid");
            m_ObserverGridBack = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/PlayerList/ListGroup/ObserverGrid/BGP/Background");
            m_ObserverGridSize = GetChildObject(m_UIObject.transform, "Main/PlayerList/ListGroup/ObserverGrid/BGP/Size");
            m_ListShowButton = GetChildObject(m_UIObject.transform, "Main/PlayerList/ShowButton");
            m_ListShowButtonArrow = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/PlayerList/ShowButton/Arrow");
            m_PlayerListTween = NGUITools.FindChildComponent<TweenPosition>(m_UIObject, "Main/PlayerList/ListGroup");
            //
            m_OperateMenuObject = GetChildObject(m_UIObject.transform, "Main/OperateGroup");
            // The menu's children are searched relative to the menu object, so none of these
            // fields are set when the operate group is missing.
            if (null != m_OperateMenuObject)
            {
                m_OperateTweener = NGUITools.FindChildComponent<UITweener>(m_OperateMenuObject, "Grid");
                m_OperateStandSitSprite = NGUITools.FindChildComponent<UISprite>(m_OperateMenuObject, "Grid/8Standup/Sprite");

                m_OperateAddFriendContent = NGUITools.FindChildComponent<UITabcrtlContents>(m_OperateMenuObject, "Grid/1AddFriend");
                m_OperatePresentContent = NGUITools.FindChildComponent<UITabcrtlContents>(m_OperateMenuObject, "Grid/2Present");
                m_OperateChatContent = NGUITools.FindChildComponent<UITabcrtlContents>(m_OperateMenuObject, "Grid/4Chat");
                m_OperateCardContent = NGUITools.FindChildComponent<UITabcrtlContents>(m_OperateMenuObject, "Grid/3Card");
                m_OperateActContent = NGUITools.FindChildComponent<UITabcrtlContents>(m_OperateMenuObject, "Grid/5Act");
                m_OperateKickContent = NGUITools.FindChildComponent<UITabcrtlContents>(m_OperateMenuObject, "Grid/6Kick");
                m_OperateStandSitContent = NGUITools.FindChildComponent<UITabcrtlContents>(m_OperateMenuObject, "Grid/8Standup");
                m_OperateChangeTeamContent = NGUITools.FindChildComponent<UITabcrtlContents>(m_OperateMenuObject, "Grid/9Team");
                m_OperateInstallContent = NGUITools.FindChildComponent<UITabcrtlContents>(m_OperateMenuObject, "Grid/7Install");
                m_OperateOwnerContent = NGUITools.FindChildComponent<UITabcrtlContents>(m_OperateMenuObject, "Grid/4Owner");
                if (null != m_OperateTweener)
                {
                    // The tween's finish callback is attached here so OnOperateMenuTweenFinish
                    // runs whenever the menu's open or close tween completes.
                    m_OperateTweener.onFinished = OnOperateMenuTweenFinish;
                }
            }
            //
            m_UIData.roomNameCopyGO_Active = false;
            // The room name list is built first and then hidden, so it starts closed.
            InitRoomNameList();
            HideRoomList();
            //改名
            m_RenamePanelObject = GetChildObject(m_UIObject.transform, "Main/RenamePanel");
            // The rename panel starts hidden.
            if (null != m_RenamePanelObject)
                m_RenamePanelObject.SetActive(false);
            //
            m_ReadyBtnOKObject = NGUITools.FindChild(m_UIData.mCommonReadyBtn, "Label1");
            m_ReadyBtnCancelObject = NGUITools.FindChild(m_UIData.mCommonReadyBtn, "Label2");
            m_ReadyBtnOKLabel = NGUITools.FindChildComponent<UILabel>(m_UIData.mCommonReadyBtn, "Label1");
            m_ReadyBtnCancelLabel = NGUITools.FindChildComponent<UILabel>(m_UIData.mCommonReadyBtn, "Label2");
            // Message ids are assigned only when both child objects and both labels were found, so
            // a partial hierarchy leaves both labels untouched.
            if ((null != m_ReadyBtnOKObject) && (null != m_ReadyBtnCancelObject))
            {
                if ((null != m_ReadyBtnOKLabel) && (null != m_ReadyBtnCancelLabel))
                {
                    m_ReadyBtnOKLabel.MsgId = (int)MESSAGE_ID.REDAY;
                    m_ReadyBtnCancelLabel.MsgId = (int)MESSAGE_ID.REDAY_CANCEL;
                }
            }
        }

        // Performance button icon and label references are cached for later updates.
        m_PerformanceSprite = NGUITools.FindChildComponent<UISlicedSprite>(m_UIObject, "Main/Top/PerformanceBtn/Icon");
        m_PerformanceLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Top/PerformanceBtn/Label");

        m_UIData.StepPhotoObj_Active= false;

        if (null != m_objCountDownGroup)
            m_objCountDownGroup.SetActive(false);
        if (null != m_objWeddingSwear)
            m_objWeddingSwear.SetActive(false);
        if (null != m_objEffectFlower)
            m_objEffectFlower.SetActive(false);
        if (null != m_PlayerCopyGroup)
            m_PlayerCopyGroup.SetActive(false);
        if (null != m_ObserverCopyGroup)
            m_ObserverCopyGroup.SetActive(false);
        // The menu is hidden and m_bOprateOpen is cleared together, so the flag matches what is on
        // screen.
        if (null != m_OperateMenuObject)
        {
            m_OperateMenuObject.SetActive(false);
            m_bOprateOpen = false;
        }

        // Enables the stage manager's match room collision before the player list is set up.
        StageMgr.Instance.EnableOrDisableMatchRoomCol(true);

        // Runs after the grid, grid background and copy template references above have been looked
        // up and the copy groups hidden.
        room.InitUIPlayerList();
        
        // The same hide type is applied to the view and then to the room, so both start from the
        // room's stored value.
        SetHideType(room.HideType);
        room.RefreshHide(room.HideType);

        // The chat UI is created before switching channel, so the switch to the room channel has a
        // UI to act on.
        PlayerChat.Instance.CreateChatUI();
        PlayerChat.Instance.SwitchChannel(ECHAT_CHANNEL.CHAT_CHANNEL_ROOM);

        m_UIData.ActAreaPanel_Active = false;
        m_UIData.ActCopyObject_Active = false;
        m_UIData.mBossTag_Active = false;
        m_UIData.MusicDownInfoGroup_Active = false;
        // The red packet button appears only when at least one red packet is counted.
        m_UIData.RedBtnObj_Active = RedPacketMgr.instance.RedPacketCount != 0;

        //waitstory timer
        m_UIData.WaitStoryObj_Active = false;

        //Room Style
        m_styleImage = new BaseIconDisplay();
        // The style icon display is bound to its widget and cleared; UpdateRoomStyle further down
        // sets the real icon.
        m_styleImage.Init(m_UIData.mStyleImage);
        m_styleImage.SetIcon(null);

        // The wedding wait time group shows only in wedding rooms, and the game group scene button
        // below shows only outside them.
        m_UIData.WeddingWaitTimeObj_Active = room.IsWeddingRoom();

        // Every wedding step, photo and thank-you overlay starts hidden so no stale state from a
        // previous use of the screen stays visible.
        m_UIData.StepStartObj_Active = false;
        m_UIData.StepSwearObj_Active = false;
        m_UIData.StepThankObj_Active = false;
        m_UIData.StepPhotoObj_Active = false;
        m_UIData.WeddingEndObj_Active = false;

        m_UIData.OwnerStartDisableBtn_Active = false;
        m_UIData.WeddingPhotoBgObj_Active = false;
        m_UIData.WeddingPhotoAimerObj_Active = false;
        m_UIData.PhotoWhiteObj_Active = false;
        m_UIData.WeddingPhotoAimerBgObj_Active = false;
        m_UIData.ThankPhoto1Obj_Active = false;
        m_UIData.ThankPhoto2Obj_Active = false;
        m_UIData.ThankPhoto3Obj_Active = false;
        m_UIData.ThankPhoto4Obj_Active = false;
        //
        m_UIData.Wedding_TextureMale.alpha = 1f;
        maleIcon.Init(m_UIData.Wedding_TextureMale);
        m_UIData.Wedding_TextureFemale.alpha = 1f;
        femaleIcon.Init(m_UIData.Wedding_TextureFemale);

        m_UIData.BtnGameGroupScene_Active = !room.IsWeddingRoom();

        //
        // Show Wedding UI
        //
        if (room.IsWeddingRoom())
        {
            m_UIData.ActivityBtn_Active = false;
            m_UIData.WeddingBlessObj_Active = true;
            m_UIData.WeddingBlessDistable_Active = false;
            //
            string str = WeddingData.GetInstance.GetStepText(IxbeLix.WeddingStep.WEDDING_INIT);
            m_UIData.StepBtnLabel1_Text = str;
            m_UIData.StepBtnLabel2_Text = str;
            //
            int weddingdTime = WeddingData.GetInstance.WeddingvalidTime - 
                GlobalValue.ServerSysTime;
            m_UIData.WeddingTimeTitle_Active = true;
            UILabel weddingTitle = m_UIData.WeddingTimeTitle.GetComponent<UILabel>();
            if (weddingTitle != null)
            {
                // The end text shows when no time remains or the wedding is marked finished, even
                // if time is still left; otherwise the start text shows.
                if (weddingdTime <= 0 || WeddingData.GetInstance.isFinished)
                {
                    weddingTitle.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_TIMER_END);
                }
                else
                {
                    weddingTitle.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_TIMER_START);
                }
            }
            // The timer is started with the remaining seconds and ticks once a second into
            // OnWeddingWaitTimeUpdate. The handle is kept so the timer can be released later.
            m_weddingTimer = TimeMgr.Instance.register(weddingdTime, 1f, OnWeddingWaitTimeUpdate, true);

            //烟花显示
            {
                // Firework prices come from the gold and diamond entries; a missing entry leaves
                // that cost label unchanged.
                MarryFireWork fireWorkGold = DataLoader.GetInstance().getMarryFireWork(WeddingProcessLogic.EFireStyle.gold);
                if (null != fireWorkGold)
                    m_UIData.WedFireGoldCost_Text = fireWorkGold.Cost.ToString();

                MarryFireWork fireWorkDiamond = DataLoader.GetInstance().getMarryFireWork(WeddingProcessLogic.EFireStyle.diamond);
                if (null != fireWorkDiamond)
                    m_UIData.WedFireDiamondGoldCost_Text = fireWorkDiamond.Cost.ToString();
            }

            // These run after the firework entries, so any nonzero configured cost replaces the
            // price shown from the table; a zero value keeps the table price.
            if (DataLoader.GetInstance().GetWeddingFireCostGold() != 0)
            {
                m_UIData.WedFireGoldCost_Text = DataLoader.GetInstance().GetWeddingFireCostGold().ToString();
            }
            if (DataLoader.GetInstance().GetWeddingFireCostBindDiamond() != 0)
            {
                m_UIData.WedFireDiamondGoldCost_Text = DataLoader.GetInstance().GetWeddingFireCostBindDiamond().ToString();
            }
        }
        else
        {
            m_UIData.WeddingBlessObj_Active = false;
        }
        if (null != m_objThanksBtn)
            m_objThanksBtn.SetActive(false);

        // Non-wedding rooms show the stage icon for the room's current stage id.
        if (!room.IsWeddingRoom())
            UpdateAthlicesStageIcon(room.GetAthliceStageID());

        // Wedding effect and late-guest handling run before the labels and icons below are
        // refreshed.
        WeddingProcessLogic.Instance.DealCanPlayLoversEffect();
        WeddingProcessLogic.Instance.Deal_EnterRoomGuestWhenWeddingStart();

        // Handlers are called with null to draw the starting state from the room; an announce room
        // shows its announce info in place of music info.
        m_ShowBtnTweenForward = false;
        UpdateRoomStyle(null);
        UpdateMode(null);
        if (room.IsAnnounceRoom())
            UpdateAnnounceInfo(null);
        else
        {
            UpdateMusicInfo(null);
        }
        //
        UpdateLockInfo(null);
        UpdateTourInfo(null);

        ShowTeamIcon(null);

        // Leader controls are set from whether the local player leads the room.
        UpdateLeaderRight(room.IsSelfLeader());

        SetRoomName(room.RoomName,
            room.RoomID);

        m_UIData.LineID_Text = GUIChangeLine.GetServerName();

        // Called only after the UI state above is in place, so whatever the room does on load
        // finds a fully built screen.
        room.OnRoomUILoadDone();

        PublicUIMgr.Instance.SetPublicUIParam(InviteRoomEvent.OnReturn);

        // The password indicator shows only when the room's lock value is exactly 1.
        VisiablePwd = room.IsLock == 1;

        // Fired so action point and story listeners refresh now that the room screen exists.
        EventMgr.Instance.FireEvent(EEventType.ActionPower_UpdatePoint, null);

        EventMgr.Instance.FireEvent(EEventType.Story_Call, null);

        //刷新任务完成状态
        TaskManager.getInstance().CheckTaskCompleteState();
        
        //如果是宣告房间检查玩家是否在房间
        if (room.IsAnnounceRoom() && !AnnounceManager.getInstance().CheckJointRoomState())
        {
            string msg = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.ANNOUNCE_TIPS);
            MessageBox.Instance.CreateTipBox(msg);
        }

        // In the music edit version, room controls are hidden through the open music edit helper.
        if (OpenMusicEdit.IsOpenMusicEditVersion())
            OpenMusicEdit.GetInstance().HideRoomCtrl(m_UIObject, m_UIData);

        // Applies the current system switches once; later changes arrive through the
        // UpdateSystemSwitch event registered above.
        CheckSystemSwitch(null);

        //
        // Show Event Tips
        //
        TipsStruct tips = new TipsStruct();
        tips.TipsGroup = m_UIData.ScaleBtnTipsGroup;
        tips.TipsAnim = m_UIData.ScaleBtnTipsGroupAnim;
        Sington<EventTipsMgr>.Instance.curUITips = tips;
        MailLogic.Instance.ShowNewMailRemind(
            m_UIData.ScaleBtnTipsGroup,
            m_UIData.ScaleBtnTipsGroupAnim);
        // The starting prize, guild task and settings badges are drawn by calling their event
        // handlers directly, each with the current state.
        RefreshActivitBtnPrizeStatus(ActivityMgr.GetInstance().GetMainUIActivityBtnHasPrize());
        Recv_GuildTaskNotice(null);
        Recv_SettingNotice(null);

        // The ride wing display type for this screen is applied to all players in the room.
        MatchRoom.Instance.SetAllPlayerRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.MatchRoom, 1), true);

        // While a novice guide is playing but its main UI has not been created, a guide block is
        // requested through the public UI event.
        if (NoviceGuideMgr.instance.IsPlayingGuide() && 
            !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.NoviceGuideMain))
        {
            EventMgr.Instance.FireEvent(EEventType.PublicUI_ShowGuideBlock, true);
        }
    }
    
    /// <summary>
    /// Shows the settings red tip only while the saved high-level settings tip value is 0.
    /// </summary>
    private void Recv_SettingNotice(EventSettingRefreshRedTips obj)
    {
        m_UIData.SysSettingRedTips_Active = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_HighLvSettingTips)==0;
    }

    /// <summary>
    /// The argument is unboxed to bool, so a non-bool argument throws InvalidCastException and a
    /// null one throws NullReferenceException.
    /// </summary>
    private void RefreshActivitBtnPrizeStatus(object param)
    {
        m_UIData.ActivityTips_Active = (bool)param;
    }
    /// <summary>
    /// Builds a clock string from a second count. Each part that is zero is left out, and each
    /// nonzero part below 10 gets a leading zero; for example 3725 gives hour 1, minute 2 and
    /// second 5, which becomes "01:02:05".
    /// </summary>
    private string sceondsToStr(int allSeconds)
    {
        // Negative input is clamped to zero, so a past deadline is treated like no time left.
        if (allSeconds < 0) allSeconds = 0;
        // Hours are not capped, so a value of 100 hours or more prints every digit.
        int hour = allSeconds / 3600;
        int minu = allSeconds % 3600 / 60;
        int seconds = allSeconds % 3600 % 60;

        // A nonzero hour or minute carries its own trailing colon; the seconds part has none.
        string hourStr = (hour == 0 ? string.Empty : hour + ":");
        if (hour > 0 && hour < 10) hourStr = "0" + hourStr;
        string minuStr = (minu == 0 ? string.Empty : minu + ":");
        if (minu > 0 && minu < 10) minuStr = "0" + minuStr;
        string secondsStr = (seconds == 0 ? string.Empty : seconds + string.Empty);
        if (seconds > 0 && seconds < 10) secondsStr = "0" + secondsStr;
        return hourStr + minuStr + secondsStr;             
    }
}
