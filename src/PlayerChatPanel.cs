using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using IxbeLix;

public class PlayerChatPanel
{
    /// <summary>
    /// Set once in InitCtrl before any handler is registered. Most handlers use it without a null
    /// check, so they can only run safely after InitCtrl.
    /// </summary>
    private ChatUIData m_UIData;

    /// <summary>
    /// Layout the chat is in. None means chat is disabled, and ResetToInitShow does nothing while
    /// in it. Init is the compact bar. Micro is chosen by ResetToInitShow inside an invite or
    /// ground room when no wedding is running. Main brings the full panel on-screen. Max is never a
    /// layout: ToggleChatPanel reads it as "cycle", and EnableChat sets it briefly so
    /// ResetToInitShow gets past its None guard.
    /// </summary>
    public enum ShowChatState
    {
        None = 0,
        Init,
        Micro,
        Main,
        Max,	// 无意义，做清除状态使用

    }
    /// <summary>
    /// Every assignment, including the brief Max in EnableChat and the repeated same-value writes
    /// inside ToggleChatPanel, is also forwarded to PlayerChat.SetShowChatState, so that object
    /// sees each change as it happens.
    /// </summary>
    public ShowChatState m_ShowChatState
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_showChatState;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_showChatState = value;
            PlayerChat.Instance.SetShowChatState(value);
        }
    }
    /// <summary>
    /// Returns true while the dance manager reports a dance room. When mIsContainsWedding is set
    /// and no dance room is active, a started wedding also counts. With no dance manager instance
    /// and the flag off, the result is false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetIsDanceChat(bool mIsContainsWedding = false)
    {
        bool bIsDanceState = false;
        if (MusicDanceMain.GetInstance() != null)
        {
            bIsDanceState = MusicDanceMain.GetInstance().InDanceRoom;
        }
        if (mIsContainsWedding && !bIsDanceState)
        {
            bIsDanceState = WeddingProcessLogic.Instance.bStart;
        }
        return bIsDanceState;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ShowChatState GetShowChatState()
    {
        return m_ShowChatState;
    }

    /// <summary>
    /// Read by ToggleChatPanel: when the state lands on Init and this flag is set, the chat UI is
    /// told it was opened by holding rather than by clicking.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetIsHoldOpenChat()
    {
        return m_IsHoldOpenChat;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetIsHoldOpenChat(bool mValue)
    {
        m_IsHoldOpenChat = mValue;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetLockMsgUpdate()
    {
        return m_LockMsgUpdate;
    }

    /// <summary>
    /// Sets a one-shot pass for UpdateMsgPanel: the next call is let through even while updates are
    /// locked, and UpdateMsgPanel clears the flag once the state is confirmed to be Main.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetIsUpdateChannel()
    {
        m_IsUpdateChannel = true;
    }

    #region 双击弹出菜单
    /// <summary>
    /// Lock state taken just before ShowPopMenu forces the lock on, so that OnHidePopMenu can put
    /// back whatever the player had before the menu opened.
    /// </summary>
    private bool m_SavedLock = false; // 右键菜单打开的时候，是否锁住消息自动刷新

    /// <summary>
    /// While true, UpdateMsgPanel ignores new message lists unless m_IsUpdateChannel is set. It is
    /// changed only through OnLockMsgUpdate, which CheckLock, the lock button, the pop menu and
    /// Destroy drive.
    /// </summary>
    private bool m_LockMsgUpdate = false;       // 是否锁定更新消息
    private bool m_IsUpdateChannel = false;
    /// <summary>
    /// Target of the pop menus: a name, a character id and the clicked message control. Both menus
    /// reset them at entry (-1 for the id) so an early return leaves no stale target, and the menu
    /// actions check the id is above zero before acting.
    /// </summary>
    private String m_CurrClickName = String.Empty;
    private Int64 m_lCurrCharID = -1;           // 右键菜单命中角色在Obj中的CharID
    private PlayerChatCtrlNew m_CurrClickMsgContent = null; // 右键菜单命中的那条消息的内容
    private HornCtrl m_LastHornCtrl = null;
    /// <summary>
    /// Horn record currently on the left horn (HornCtrl1). CheckHornMsg moves it to the right horn
    /// when the next broadcast arrives. HornMsgShowFinish nulls it when a horn finishes, so a
    /// finished message is not shifted.
    /// </summary>
    private ChatMsgRecord m_LastChatMsgRecord = null;
    /// <summary>
    /// Tween lifecycle of the pop menus: VisibleTween when an open tween starts, Visible when it
    /// ends, InvisibleTween when a hide starts, Invisible when it ends. OnClickPopupMenuBlank acts
    /// only in Visible, so clicks during a tween are ignored.
    /// </summary>
    private enum PopupMenuState
    {
        VisibleTween = 0,
        Visible,
        InvisibleTween,
        Invisible
    }
    private PopupMenuState m_PopupState = PopupMenuState.Invisible;
    private ShowChatState m_showChatState = ShowChatState.None;
    /// <summary>
    /// Passed to GUIChatMain.SetOpenChatType; ToggleChatPanel sends OnHold when the hold flag is
    /// set and the layout returns to Init.
    /// </summary>
    public enum OpenChatType
    {
        OnClick = 0,    //按键
        OnHold          //按住
    }
    private bool m_IsHoldOpenChat = false;
    #endregion

    //////////////////////////////////////////////////////////////////////////
    // 事件注册
    //////////////////////////////////////////////////////////////////////////

    int m_iMsgIndex = 0;        // 输入框最近消息倒数下标
    /// <summary>
    /// Horn timings in seconds, read in InitCtrl from the Chat section of the default ini, with
    /// defaults of 10 for show, 2 for fade and 0 for the fade used when a newer horn follows.
    /// </summary>
    float m_fHornShowTime = 0;
    float m_fHornFadeTime = 0;
    float m_fHornNextFadeTime = 0;
    float m_fSingleLineShowTime = 0;
    /// <summary>
    /// Key of the most recent recording sent for translation. OnSoundTranslateFinish accepts only
    /// results carrying this key, so a result for an older recording is dropped once a newer one
    /// has been sent.
    /// </summary>
    string m_SelfTranslateSoundKey;

    //////////////////////////////////////////////////////////////////////////
    // 某状态参量
    //////////////////////////////////////////////////////////////////////////
    List<String> m_MessageList = new List<String>();

    // 消息框的消息
    List<ChatMsgRecord>         m_listChatMsg = null;      // 消息列表
    /// <summary>
    /// Controls on screen, at most ten, kept in the order of their records in m_listChatMsg: newer
    /// ones are appended and older ones inserted at the front, so index 0 is the topmost, oldest
    /// shown message.
    /// </summary>
    List<PlayerChatCtrlNew>             m_listChatMsgShow = new List<PlayerChatCtrlNew>();      // 当前显示中的消息
    
    // 消息模板列表
    List<PlayerChatCtrlNew> m_listOtherTextTemplate = new List<PlayerChatCtrlNew>();
    /// <summary>
    /// With the other-text pool above, four free lists keyed by message kind. DoStart fills each
    /// with ten hidden clones, ShowChatMsgCtrl takes from the front, and the recycle paths append
    /// to the back, so a control moves between its pool and m_listChatMsgShow.
    /// </summary>
    List<PlayerChatCtrlNew> m_listOtherVoiceTemplate = new List<PlayerChatCtrlNew>();
    List<PlayerChatCtrlNew> m_listSelfTextTemplate = new List<PlayerChatCtrlNew>();
    List<PlayerChatCtrlNew> m_listSelfVoiceTemplate = new List<PlayerChatCtrlNew>();

    // 喇叭消息框
    List<ChatMsgRecord> m_listHornRecordPublic = new List<ChatMsgRecord>();

    // 发送消息的模板控制器
    PlayerChatCtrlNew                       m_OtherTextTemplate = null;
    /// <summary>
    /// Measuring controls, with the other-text one above, are bound to the original templates, not
    /// to clones. CalcChatMsgPos feeds records through them only to read a height; voice messages
    /// from either side take their height from m_SelfVoiceTemplate.
    /// </summary>
    PlayerChatCtrlNew                       m_SelfTextTemplate = null;
    PlayerChatCtrlNew                       m_SelfVoiceTemplate = null;

    // 吹泡泡
    PlayerChatCtrlNew                       m_SingleLineShowText = new PlayerChatCtrlNew();
    /// <summary>
    /// One-line bubbles for the latest message. OnRecvChatMsg activates one of the pair and clears
    /// the other, so a text bubble and a voice bubble are not both shown.
    /// </summary>
    PlayerChatCtrlNew                       m_SingleLineShowVoice = new PlayerChatCtrlNew();

    // UI数据
    Vector3                         m_MainMenuGroupHidePos;          // 弹出菜单的隐藏坐标
    /// <summary>
    /// Local positions copied once in DoStart from marker objects. The menu groups start at a hide
    /// position and are tweened to the matching show position, then tweened back when hidden.
    /// </summary>
    Vector3                         m_MainMenuGroupShowPos;          // 弹出菜单的显示坐标
    Vector3                         m_MainMenuRightGroupHidePos;     // 弹出菜单的隐藏坐标
    Vector3                         m_MainMenuRightGroupShowPos;     // 弹出菜单的显示坐标

    // 捏巴拉局，，底下按钮处理
    Vector3                         m_MainInitInputLabelPos;
    /// <summary>
    /// Original local position of the Main panel; it is restored when Main is shown and replaced by
    /// the same x and z with y -2000 when Main is hidden.
    /// </summary>
    Vector3                         m_MainPanelInitPos;
    Transform                       m_MainDragPanelTrans;
    /// <summary>
    /// Last drag-panel Y that CheckPanelMove acted on. DoStart seeds it from the Main panel's Y,
    /// and CheckPanelMove updates it only when a move of 100 units or more is processed.
    /// </summary>
    float m_MainPanelLastY = 0.0f;

    Vector3                         m_MiniMenuGroupHidePos;          // 弹出菜单的隐藏坐标
    Vector3                         m_MiniMenuGroupShowPos;          // 弹出菜单的显示坐标

    Vector3                         m_MiniInitInputLabelPos;
    Vector3                         m_MiniPanelInitPos;
    Transform                       m_MiniDragPanelTrans;
    float m_MiniPanelLastY = 0.0f;

    Vector3                         m_MicroInitInputLabelPos;
    /// <summary>
    /// Micro counterparts of the Main input label and panel positions, restored or parked the same
    /// way.
    /// </summary>
    Vector3                         m_MicroPanelInitPos;

    // 左右残影坐标位置
    Vector3                         m_MiniSelfChatPos;
    /// <summary>
    /// Local positions of the self and other text templates. ShowChatMsgCtrl takes x and z from
    /// these and replaces y with the record's PosY.
    /// </summary>
    Vector3                         m_MiniOtherChatPos;
    Vector3                         m_MainSelfChatPos;
    Vector3                         m_MainOtherChatPos;

    /// <summary>
    /// Horn and emotion anchors captured in DoStart: world positions for where the speaker panel
    /// and emotion group go in each layout, and local positions of HornCtrl1 and HornCtrl2 read
    /// into both the Micro and the Init offset pairs.
    /// </summary>
    Vector3 m_MainHornWorldPos;
    Vector3 m_MiniHornWorldPos;
    Vector3 m_MicroHornWorldPos;
    Vector3 m_MicroHornOffset1;
    Vector3 m_MicroHornOffset2;
    Vector3 m_InitHornWorldPos;
    Vector3 m_InitDanceHornWorldPos;
    Vector3 m_InitHornOffset1;
    Vector3 m_InitHornOffset2;
    Vector3 m_MainEmotionWorldPos;
    Vector3 m_MiniEmotionWorldPos;
    Vector3 m_MicroEmotionWorldPos;
    //==================================================================

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitCtrl(ChatUIData UIData)
    {
        m_UIData = UIData;

        // DoStart runs before any subscription, so the pools and templates exist before the first
        // message or state event can arrive.
        DoStart();

        // Each event subscription here has a matching removal in Destroy, and the same method
        // reference must be passed to both for the removal to match.
        EventMgr.Instance.RegisterEvent(EEventType.Chat_ResetChatMsgShow, ResetMsgPanel);
        EventMgr.Instance.RegisterEvent(EEventType.Chat_UpdateChatMsgShow, UpdateMsgPanel);
        EventMgr.Instance.RegisterEvent(EEventType.Chat_UpdateChatTypeLabel, UpdateChatToLabel);
        EventMgr.Instance.RegisterEvent(EEventType.Chat_SelectInput, SelectInput);
        EventMgr.Instance.RegisterEvent(EEventType.Chat_SetInput, SetInput);
        EventMgr.Instance.RegisterEvent(EEventType.Chat_ClearInput, ClearInput);
        EventMgr.Instance.RegisterEvent(EEventType.Chat_DelEmotionInput, DelEmotionInput);
        EventMgr.Instance.RegisterEvent(EEventType.Chat_PasteMsg, OnPasteNextMsg);
        EventMgr.Instance.RegisterEvent(EEventType.Chat_ShowChatPanel, ShowChatPanel);

        EventMgr.Instance.RegisterEvent(EEventType.Chat_EnableChat, EnableChat);
        EventMgr.Instance.RegisterEvent(EEventType.Chat_AddNewHornMsg, OnRecvHornMsg);
        EventMgr.Instance.RegisterEvent(EEventType.Recv_Chat_Msg, OnRecvChatMsg);
        EventMgr.Instance.RegisterEvent(EEventType.Chat_RecordTranslateSound, GetSoundTranslate);
        EventMgr.Instance.RegisterEvent(EEventType.Chat_SoundToText, OnSoundTranslateFinish);

        EventMgr.Instance.RegisterEvent(EEventType.Chat_ShowRightPop, ShowRightPopMenu);
        // Script callbacks are keyed by string, and Destroy unregisters them by the same strings.
        // The send button is wrapped in a lambda because OnSendMsg takes no parameter.
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnSendMsg", delegate(MonoToScriptBase MonoParam) { OnSendMsg(); });
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnClickOtherHeadPic", OnClickOtherHeadPic);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnClickPopupMenuBlank", OnClickPopupMenuBlank);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnChatUI_WhisperClick", OnChatUI_WhisperClick);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnChatUI_AddFriend", OnChatUI_AddFriend);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnChatUI_ReportClick", OnChatUI_ReportClick);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnChatUI_ClickBusiness", OnChatUI_ClickBusiness);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnChatUI_ClickGift", OnChatUI_ClickGift);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnChatUI_FollowFriend", OnChatUI_FollowFriend);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnClickGuildRecruitEvent", OnClickGuildRecruitEvent);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnClickSoundEvent", OnClickSoundEvent);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnClickToggleMsgLock", OnClickToggleMsgLock);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnClickSpeakerHeadIcon", OnClickSpeakerHeadIcon);
        MonoToScript.GetInstance().RegisterFunction("PlayerChatPanel.OnClickChannel", OnClickChannel);

        // Loads the saved typed-text history that SaveMessageList maintains and OnPasteNextMsg
        // cycles through.
        ConfigDB.ReadChatRecord(ref m_MessageList);

        // Defaults apply when the key is absent, for example a missing HornShowTime gives 10
        // seconds.
        m_fHornShowTime = DataLoader.GetInstance().GetDefaultIniFloat("Chat", "HornShowTime", 10.0f);
        m_fHornFadeTime = DataLoader.GetInstance().GetDefaultIniFloat("Chat", "HornFadeTime", 2.0f);
        m_fHornNextFadeTime = DataLoader.GetInstance().GetDefaultIniFloat("Chat", "HornNextFadeTime", 0.0f);
        m_fSingleLineShowTime = DataLoader.GetInstance().GetDefaultIniFloat("Chat", "SingleLineShowTime", 10.0f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Destroy()
    {
        // Drops queued horn messages before unsubscribing, so no pending broadcast outlives the
        // panel.
        m_listHornRecordPublic.Clear();

        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_ResetChatMsgShow, ResetMsgPanel);
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_UpdateChatMsgShow, UpdateMsgPanel);
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_UpdateChatTypeLabel, UpdateChatToLabel);
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_SelectInput, SelectInput);
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_SetInput, SetInput);
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_ClearInput, ClearInput);
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_DelEmotionInput, DelEmotionInput);
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_PasteMsg, OnPasteNextMsg);
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_ShowChatPanel, ShowChatPanel);

        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_ShowRightPop, ShowRightPopMenu);
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnSendMsg");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnClickOtherHeadPic");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnClickPopupMenuBlank");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnChatUI_WhisperClick");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnChatUI_AddFriend");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnChatUI_ReportClick");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnChatUI_ClickBusiness");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnChatUI_ClickGift");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnChatUI_FollowFriend");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnClickGuildRecruitEvent");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnClickSoundEvent");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnClickToggleMsgLock");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnClickSpeakerHeadIcon");
        MonoToScript.GetInstance().UnregisterFunction("PlayerChatPanel.OnClickChannel");

        // Resets both bubbles, then destroys every pooled and shown message control; the list
        // reference is cleared so a later scroll check finds no list.
        m_SingleLineShowText.ClearToInit();
        m_SingleLineShowVoice.ClearToInit();
        DeleteAllChatMsgCtrl();

        m_listChatMsg = null;

        // Clears the lock flag directly rather than through OnLockMsgUpdate, so no refresh or icon
        // change is triggered during teardown.
        m_LockMsgUpdate = false;
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_EnableChat, EnableChat);
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_AddNewHornMsg, OnRecvHornMsg);
        EventMgr.Instance.UnRegisterEvent(EEventType.Recv_Chat_Msg, OnRecvChatMsg);
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_RecordTranslateSound, GetSoundTranslate);
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_SoundToText, OnSoundTranslateFinish);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoStart()
    {
        // Both inputs are capped at 100 characters; SetInput compares against this cap before
        // appending.
        if (null != m_UIData.MainBottomTextInput)
        {
            m_UIData.MainBottomTextInput.onFocus = OnInputFocus;
            m_UIData.MainBottomTextInput.maxChars = 100;
        }
        if (null != m_UIData.MicroBottomTextInput)
        {
            m_UIData.MicroBottomTextInput.onFocus = OnInputFocus;
            m_UIData.MicroBottomTextInput.maxChars = 100;
        }
        // Anchor positions are copied once here; moving a marker object later does not change
        // where menus or panels go.
        if (null != m_UIData.MainPopBtnShowPos)
        {
            m_MainMenuGroupShowPos = m_UIData.MainPopBtnShowPos.transform.localPosition;
        }
        if (null != m_UIData.MainPopBtnHidePos)
        {
            m_MainMenuGroupHidePos = m_UIData.MainPopBtnHidePos.transform.localPosition;
        }
        if (null != m_UIData.MainPopBtnRightShowPos)
        {
            m_MainMenuRightGroupShowPos = m_UIData.MainPopBtnRightShowPos.transform.localPosition;
        }
        if (null != m_UIData.MainPopBtnRightHidePos)
        {
            m_MainMenuRightGroupHidePos = m_UIData.MainPopBtnRightHidePos.transform.localPosition;
        }

        if (null != m_UIData.MainBottomInputLabelObj)
        {
            m_MainInitInputLabelPos = m_UIData.MainBottomInputLabelObj.transform.localPosition;
        }
        if (null != m_UIData.MicroBottomInputLabelObjNew)
        {
            m_MicroInitInputLabelPos = m_UIData.MicroBottomInputLabelObjNew.transform.localPosition;
        }
        if (null != m_UIData.SelfTextInfo)
        {
            m_MainSelfChatPos = m_UIData.SelfTextInfo.transform.localPosition;
        }
        if (null != m_UIData.OtherTextInfo)
        {
            m_MainOtherChatPos = m_UIData.OtherTextInfo.transform.localPosition;
        }
        // Horn and emotion anchors are world positions while the offsets and input label positions
        // are local, and each is later assigned back to the same kind of transform property.
        if (null != m_UIData.MainChatHorn)
        {
            m_MainHornWorldPos = m_UIData.MainChatHorn.transform.position;
        }
        if (null != m_UIData.MicroChatHorn)
        {
            m_MicroHornWorldPos = m_UIData.MicroChatHorn.transform.position;
        }
        if (null != m_UIData.HornCtrl1)
        {
            m_MicroHornOffset1 = m_UIData.HornCtrl1.transform.localPosition;
        }
        if (null != m_UIData.HornCtrl2)
        {
            m_MicroHornOffset2 = m_UIData.HornCtrl2.transform.localPosition;
        }
        if (null != m_UIData.MainUIChatHorn)
        {
            m_InitHornWorldPos = m_UIData.MainUIChatHorn.transform.position;
        }
        if (null != m_UIData.HornCtrl1)
        {
            m_InitHornOffset1 = m_UIData.HornCtrl1.transform.localPosition;
        }
        if (null != m_UIData.HornCtrl2)
        {
            m_InitHornOffset2 = m_UIData.HornCtrl2.transform.localPosition;
        }
        if (null != m_UIData.DanceChatHorn)
        {
            m_InitDanceHornWorldPos = m_UIData.DanceChatHorn.transform.position;
        }
        if (null != m_UIData.MainEmotionPosition)
        {
            m_MainEmotionWorldPos = m_UIData.MainEmotionPosition.transform.position;
        }
        if (null != m_UIData.MicroEmotionPosition)
        {
            m_MicroEmotionWorldPos = m_UIData.MicroEmotionPosition.transform.position;
        }

        // 初始化消息面板
        if (null != m_UIData.MainDraggablePanel)
        {
            // A SpringPanel is added, disabled, only when missing, so there is one to subscribe
            // to. Its finish runs CheckPanelMove, and each drag movement runs OnPanelMove, which
            // also checks the lock.
            SpringPanel UIMainSpringPanel = m_UIData.MainDraggablePanel.gameObject.GetComponent<SpringPanel>();
            if (null == UIMainSpringPanel)
            {
                UIMainSpringPanel = m_UIData.MainDraggablePanel.gameObject.AddComponent<SpringPanel>();
                UIMainSpringPanel.enabled = false;
            }
            m_MainDragPanelTrans = m_UIData.MainDraggablePanel.transform;
            UIMainSpringPanel.onFinished += OnPanelSpringFinished;

            m_UIData.MainDraggablePanel.onPanelMove = OnPanelMove;
        }

        // 初始化模板
        m_listChatMsgShow.Clear();
        // Pools are emptied before refilling, so the loop below leaves exactly ten of each kind
        // plus whatever the create calls returned.
        m_listOtherTextTemplate.Clear();
        m_listOtherVoiceTemplate.Clear();
        m_listSelfTextTemplate.Clear();
        m_listSelfVoiceTemplate.Clear();

        // Ten of each kind matches the display cap of ten used by ShowChatMsgCtrl, UpdateMsgPanel
        // and CheckPanelMove, so a full window of one kind can be drawn without creating more.
        for (int i = 0; i < 10; ++i)
        {
            PlayerChatCtrlNew pctrl_self = CreateNewChatMsgCtrl(true);
            PlayerChatCtrlNew pctrl_other = CreateNewChatMsgCtrl(false);
            PlayerChatCtrlNew pvctrl_self = CreateNewChatVoiceCtrl(true);
            PlayerChatCtrlNew pvctrl_other = CreateNewChatVoiceCtrl(false);

            pctrl_self.SetActive(false);
            pctrl_other.SetActive(false);
            pvctrl_self.SetActive(false);

            pvctrl_other.SetActive(false);

            m_listSelfTextTemplate.Add(pctrl_self);
            m_listOtherTextTemplate.Add(pctrl_other);
            m_listSelfVoiceTemplate.Add(pvctrl_self);
            m_listOtherVoiceTemplate.Add(pvctrl_other);
        }

        // These three are wrapped around the original templates instead of clones, and are used
        // only for height measurement.
        m_OtherTextTemplate = new PlayerChatCtrlNew();
        m_SelfTextTemplate = new PlayerChatCtrlNew();
        m_SelfVoiceTemplate = new PlayerChatCtrlNew();

        ChatOtherTextInfo OtherTextCtrl = new ChatOtherTextInfo();
        OtherTextCtrl.Init(m_UIData.OtherTextInfo);
        m_OtherTextTemplate.InitCtrl(OtherTextCtrl);

        ChatSelfTextInfo SelfTextCtrl = new ChatSelfTextInfo();
        SelfTextCtrl.Init(m_UIData.SelfTextInfo);
        m_SelfTextTemplate.InitCtrl(SelfTextCtrl);

        ChatSelfVoiceInfo SelfVoiceCtrl = new ChatSelfVoiceInfo();
        SelfVoiceCtrl.Init(m_UIData.SelfVoiceInfo);
        m_SelfVoiceTemplate.InitCtrl(SelfVoiceCtrl);

        m_SingleLineShowText.InitCtrlForShowText(m_UIData);
        m_SingleLineShowVoice.InitCtrlForShowVoice(m_UIData);

        // Each horn gets its own text and voice control; true builds the left pair for HornCtrl1
        // and false the right pair for HornCtrl2, each with its own panel, offset, background and
        // guild marker.
        if (null != m_UIData.HornCtrl1)
        {
            PlayerChatCtrlNew LeftTextHorn = new PlayerChatCtrlNew();
            PlayerChatCtrlNew LeftVoiceHorn = new PlayerChatCtrlNew();

            LeftTextHorn.InitCtrlForSpeakerText(m_UIData, true);
            LeftVoiceHorn.InitCtrlForSpeakerVoice(m_UIData, true);
            m_UIData.HornCtrl1.InitCtrl(LeftTextHorn, LeftVoiceHorn
                , m_UIData.Speaker1TxtPanel, m_UIData.Speaker1TxtOffset, m_UIData.Speaker1HornBack, m_UIData.Speaker1Guild);
        }
        if (null != m_UIData.HornCtrl2)
        {
            PlayerChatCtrlNew RightTextHorn = new PlayerChatCtrlNew();
            PlayerChatCtrlNew RightVoiceHorn = new PlayerChatCtrlNew();

            RightTextHorn.InitCtrlForSpeakerText(m_UIData, false);
            RightVoiceHorn.InitCtrlForSpeakerVoice(m_UIData, false);
            m_UIData.HornCtrl2.InitCtrl(RightTextHorn, RightVoiceHorn
                , m_UIData.Speaker2TxtPanel, m_UIData.Speaker2TxtOffset, m_UIData.Speaker2HornBack, m_UIData.Speaker2Guild);
        }

        // On a fresh instance the state is None, so both panels are parked at y -2000 and their
        // send buttons disabled until a layout is chosen.
        if (null != m_UIData.MainPanelObject)
        {

            m_MainPanelInitPos = m_UIData.MainPanelObject.transform.localPosition;
            // Seeds the scroll reference used by CheckPanelMove's 100-unit threshold.
            m_MainPanelLastY = m_MainPanelInitPos.y;

            if (m_ShowChatState != ShowChatState.Main)
            {
                m_UIData.MainPanelObject.transform.localPosition = new Vector3(m_MainPanelInitPos.x, -2000.0f, m_MainPanelInitPos.z);
                m_UIData.MainBottomChatDeliverBtn_Active = false;
            }

        }

        if (null != m_UIData.MicroPanelObject)
        {
            m_MicroPanelInitPos = m_UIData.MicroPanelObject.transform.localPosition;
            if (m_ShowChatState != ShowChatState.Micro)
            {
                m_UIData.MicroPanelObject.transform.localPosition = new Vector3(m_MicroPanelInitPos.x, -2000.0f, m_MicroPanelInitPos.z);
                m_UIData.MicroBottomChatDeliverBtn_Active = false;
            }
        }

        // With the state still None on a fresh instance this call returns at once; the layout is
        // applied later when EnableChat(true) sets Max and calls it again.
        ResetToInitShow();

        // Horns and bubbles start hidden and are shown only by incoming broadcasts or messages.
        if (null != m_UIData.HornCtrl1)
        {
            m_UIData.HornCtrl1.Visible = false;
        }
        if (null != m_UIData.HornCtrl2)
        {
            m_UIData.HornCtrl2.Visible = false;
        }
        m_SingleLineShowText.SetActive(false);
        m_SingleLineShowVoice.SetActive(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetToInitShow()
    {
        // None is the disabled state; EnableChat(false) relies on this by calling here before
        // setting None.
        if (m_ShowChatState == ShowChatState.None)
        {
            return;
        }

        if (m_UIData == null)
        {
            return;
        }

        // Cooldown fills are zeroed and the message templates, emotion group and auto speaker
        // panel hidden; Update later refills the cooldown bars from PlayerChat.
        m_UIData.MainChatTextCooldown_fillAmount = 0.0f;
        m_UIData.MainChatSpeakCooldown_fillAmount = 0.0f;
        m_UIData.MicroChatTextCooldown_fillAmount = 0.0f;
        m_UIData.MicroChatSpeakCooldown_fillAmount = 0.0f;
        m_UIData.OtherTextInfo_Active = false;
        m_UIData.OtherVoiceInfo_Active = false;
        m_UIData.SelfTextInfo_Active = false;
        m_UIData.SelfVoiceInfo_Active = false;
        m_UIData.EmotionGroup_Active = false;
        m_UIData.AutoSpeakerPanel_Active = false;

        // Main is always parked here, whichever of Micro or Init is chosen next.
        if (null != m_UIData.MainPanelObject)
        {
            m_UIData.MainPanelObject.transform.localPosition = new Vector3(m_MainPanelInitPos.x, -2000.0f, m_MainPanelInitPos.z);
            m_UIData.MainBottomChatDeliverBtn_Active = false;
        }

        // Picks the layout: Micro inside an invite room while not dancing or inside a ground room,
        // provided no wedding has started; otherwise Init. For example, a ground room during a
        // wedding gives Init.
        if ((MatchRoom.Instance.InInviteRoomNotDancing || GroundRoom.GetInstance().IsInGroundRoom()) && !WeddingProcessLogic.Instance.bStart)
        {
            m_ShowChatState = ShowChatState.Micro;

            if (null != m_UIData.MicroPanelObject)
            {
                m_UIData.MicroPanelObject.transform.localPosition = m_MicroPanelInitPos;
                m_UIData.MicroBottomChatDeliverBtn_Active = true;
            }

            if (null != m_UIData.MiniButtonInfoPos && null != m_UIData.ShowItem)
            {
                m_UIData.ShowItem.transform.localPosition = m_UIData.MiniButtonInfoPos.transform.localPosition;
                m_UIData.ShowNormalBGP_Active = false;
                m_UIData.ShowMiniBGP_Active = true;
            }

            if (null != m_UIData.EmotionGroup)
            {
                Vector3 pos = m_UIData.EmotionGroup.transform.position;
                pos.Set(m_MicroEmotionWorldPos.x, m_MicroEmotionWorldPos.y, pos.z);
                m_UIData.EmotionGroup.transform.position = pos;
            }

            // Copies the Main input text into the Micro input, so text typed before the reset
            // carries into the Micro box.
            m_UIData.MicroBottomTextInput_Text = m_UIData.MainBottomTextInput_Text;
        }
        else
        {
            m_ShowChatState = ShowChatState.Init;

            if (null != m_UIData.MicroPanelObject)
            {
                m_UIData.MicroPanelObject.transform.localPosition = new Vector3(m_MicroPanelInitPos.x, -2000.0f, m_MicroPanelInitPos.z);
                m_UIData.MicroBottomChatDeliverBtn_Active = false;
            }

            if (null != m_UIData.ButtonInfoPos && null != m_UIData.ShowItem)
            {
                m_UIData.ShowItem.transform.localPosition = m_UIData.ButtonInfoPos.transform.localPosition;
                m_UIData.ShowNormalBGP_Active = true;
                m_UIData.ShowMiniBGP_Active = false;
            }
        }

        // In a dance room or a started wedding, only the left horn is allowed, the bubble and chat
        // button are hidden, and the gaming button appears if the chat UI reports its open level
        // is met; it is then placed for the current layout.
        if (GetIsDanceChat(true))
        {
            m_UIData.HornCtrl2_Active = false;   // 在舞场中的时候。只允许左侧聊天飘字

            m_UIData.ShowItem_Active = false;
            m_UIData.ChatButtonMessage_Active = false;

            GUIChatMain chatMain = DynamicUI.GetInstance().ChatUI;
            if (chatMain != null && chatMain.IsOpenlevel(false))
            {
                m_UIData.GamingButtonMessage_Active = true;
            }
            UpdateGamingBtnPos();
        }
        else
        {
            m_UIData.ShowItem_Active = true;
            m_UIData.ChatButtonMessage_Active = true;
            m_UIData.GamingButtonMessage_Active = false;
        }

        //回退时取消公会状态
        bool isInGuild = GuildLogicMain.Instance.isInGuild;
        if (isInGuild == false)
        {
            EventRefreshChatRedTips evt = new EventRefreshChatRedTips();
            evt.type = ECHAT_CHANNEL.CHAT_CHANNEL_GUILD;
            evt.isShow = false;
            Frame.Instance.DispatchEvent(evt);
        }

        if (isInGuild == false)
        {
            if (null != this.m_UIData.ChannelDanceBtnTab)
            {
                this.m_UIData.ChannelDanceBtnTab.OnDisableState(true);
            }
        }
        else
        {
            if (null != this.m_UIData.ChannelDanceBtnTab)
            {
                this.m_UIData.ChannelDanceBtnTab.OnDisableState(false);
            }
        }

        // Room presence counts both invite rooms and ground rooms. The room tab is left untouched
        // only when the player is in such a room with the room tab selected; otherwise its red tip
        // is cleared and the tab is disabled exactly when the player is outside any room.
        bool bInInviteRoom = MatchRoom.Instance.InInviteRoom || GroundRoom.GetInstance().IsInGroundRoom();
        bool roomChannel = m_UIData.ChannelRadioBtnTab.CurSelected == m_UIData.ChannelRoomBtnTab;
        if (null != this.m_UIData.ChannelRoomBtnTab)
        {
            if (!bInInviteRoom || roomChannel == false)
            {
                EventRefreshChatRedTips evt = new EventRefreshChatRedTips();
                evt.type = ECHAT_CHANNEL.CHAT_CHANNEL_ROOM;
                evt.isShow = false;
                Frame.Instance.DispatchEvent(evt);
                this.m_UIData.ChannelRoomBtnTab.OnDisableState(!bInInviteRoom);
            }
        }

        // Leaving a room while on the room channel falls back to the world channel, so the channel
        // never points at a room the player is no longer in.
        if (PlayerChat.Instance.ChatChannel == ECHAT_CHANNEL.CHAT_CHANNEL_ROOM && (!bInInviteRoom))
        {
            PlayerChat.Instance.SetNowChatChannel(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD);
        }

        DoHidePopupMenu(true);
        DoHideRightPopupMenu(true); 
        UpdateChatToLabel(String.Empty);

        // The chat UI is told whether dance-style chat is open and re-reads its current channel.
        GUIChatMain ChatUI = DynamicUI.GetInstance().ChatUI;
        if (ChatUI != null)
        {
            ChatUI.SetOpenChatState(GetIsDanceChat(true));
        }
        if (ChatUI != null)
        {
            ChatUI.InitCurrChannel();
        }

        // Shared refresh sequence, also ending ToggleChatPanel: speaker group, speaker panel
        // position, channel restriction (Micro forces room), then clearing the speaker counter
        // unless both horns are active.
        UpdateSpeakerGroupCtrl();
        UpdateSpeakerPanelPos();
        UpdateChannelCtrl();
        UpdateSpeakerCtrlBTGroupCtrl();

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnInputFocus(bool bIsSelect, string input)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateGamingBtnPos()
    {
        if (m_UIData.GamingButtonMessage == null)
        {
            return;
        }
        // In Main the gaming button goes to slot 2 when the friend list is showing and slot 1
        // otherwise; in Init or Micro it goes to slot 0. Any other state leaves it where it is.
        if (m_ShowChatState == ShowChatState.Main)
        {
            if (m_UIData.FriendListObj_Active)
            {
                if (m_UIData.GamingBtnPos0 != null)
                {
                    this.m_UIData.GamingButtonMessage.transform.localPosition = this.m_UIData.GamingBtnPos2.transform.localPosition;
                }
            }
            else
            {
                if (m_UIData.GamingBtnPos0 != null)
                {
                    this.m_UIData.GamingButtonMessage.transform.localPosition = this.m_UIData.GamingBtnPos1.transform.localPosition;
                }
            }
        }
        else
            if (m_ShowChatState == ShowChatState.Init || m_ShowChatState == ShowChatState.Micro)
            {
                if (m_UIData.GamingBtnPos0 != null)
                {
                    this.m_UIData.GamingButtonMessage.transform.localPosition = this.m_UIData.GamingBtnPos0.transform.localPosition;
                    return;
                }
            }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ToggleChatPanel(ShowChatState ForceState = ShowChatState.Max)
    {
        // Cycling: Init or Micro goes to Main; Main goes to Micro when PlayerChat reports the mini
        // view is Micro, and to Init otherwise. For example Micro to Main then Main back to Micro,
        // with the input text copied each way so both boxes share one draft.
        if (ForceState == ShowChatState.Max) // 用于切换三种状态
        {
            if (m_ShowChatState == ShowChatState.Init || m_ShowChatState == ShowChatState.Micro)
            {
                m_ShowChatState = ShowChatState.Main;
				//同步消息到主聊天栏，两个输入栏共享输入消息
                if (PlayerChat.Instance.bMiniIsMicro())
                {
                    m_UIData.MainBottomTextInput_Text = m_UIData.MicroBottomTextInput_Text;
                }
            }
            else if(PlayerChat.Instance.bMiniIsMicro())
            {
                m_ShowChatState = ShowChatState.Micro;
				//同步消息到小聊天栏，两个输入栏共享输入消息
                m_UIData.MicroBottomTextInput_Text = m_UIData.MainBottomTextInput_Text;
            }
			else
			{
                m_ShowChatState = ShowChatState.Init;
			}
        }
        else
        {
            // A forced state is used as given; None or Max reaches the final else below and
            // returns after the assignment, with no layout applied.
            m_ShowChatState = ForceState;
        }        

        if (GetIsHoldOpenChat() && m_ShowChatState == ShowChatState.Init)
        {
            GUIChatMain TheUI = DynamicUI.GetInstance().ChatUI;
            if (TheUI != null)
            {
                TheUI.SetOpenChatType(PlayerChatPanel.OpenChatType.OnHold);
            }
        }

        // 声源坐标
        Vector3 objPos1 = Vector3.zero;
        Vector3 objPos2 = Vector3.zero;
        Vector3 objPos3 = Vector3.zero;
        Vector3 EmotionPos = Vector3.zero;

        // Entering Main clears the red tip of the current channel, reports chat power on when the
        // Web switch is set, shows Main and parks Micro, hides both horns and clears the pending
        // horn record, and hides the bubble.
        if (m_ShowChatState == ShowChatState.Main)
        {
            //关闭红点
            EventRefreshChatRedTips evt = new EventRefreshChatRedTips();
            evt.type = PlayerChat.Instance.ChatChannel;
            evt.isShow = false;
            Frame.Instance.DispatchEvent(evt);

            if (SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.Web))
            {
                SysSettingsLogic.Instance.SendChatPower(true);
            }

            if (null != m_UIData.MainPanelObject)
            {

                m_UIData.MainPanelObject.transform.localPosition = m_MainPanelInitPos;
                m_UIData.MainBottomChatDeliverBtn_Active = true;
            }

            if (null != this.m_UIData.MicroPanelObject)
            {
                this.m_UIData.MicroPanelObject.transform.localPosition = new Vector3(this.m_MicroPanelInitPos.x, -2000.0f, this.m_MicroPanelInitPos.z);
                this.m_UIData.MicroBottomChatDeliverBtn_Active = false;
            }

            objPos1 = m_MainHornWorldPos;
            EmotionPos = m_MainEmotionWorldPos;

            m_ShowChatState = ShowChatState.Main;
            m_UIData.HornCtrl1_Active = false;
            m_UIData.HornCtrl2_Active = false;
            HornMsgShowFinish();
            m_UIData.ShowItem_Active = false;
            UpdateFriendListTab();
        }
        else if (m_ShowChatState == ShowChatState.Micro)
        {
            if (SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.Web))
            {
                SysSettingsLogic.Instance.SendChatPower(true);
            }


            if (null != this.m_UIData.MainPanelObject)
            {
                this.m_UIData.MainPanelObject.transform.localPosition = new Vector3(this.m_MainPanelInitPos.x, -2000.0f, this.m_MainPanelInitPos.z);
                this.m_UIData.MainBottomChatDeliverBtn_Active = false;
            }

            if (null != this.m_UIData.MicroPanelObject)
            {
                this.m_UIData.MicroPanelObject.transform.localPosition = this.m_MicroPanelInitPos;
                this.m_UIData.MicroBottomChatDeliverBtn_Active = true;
            }

            objPos1 = m_MicroHornWorldPos;
            objPos2 = m_MicroHornOffset1;
            objPos3 = m_MicroHornOffset2;
            EmotionPos = m_MicroEmotionWorldPos;

            m_ShowChatState = ShowChatState.Micro;

            if (null != m_UIData.MiniButtonInfoPos)
            {
                if (null != this.m_UIData.ShowItem)
                {
                    this.m_UIData.ShowItem.transform.localPosition = this.m_UIData.MiniButtonInfoPos.transform.localPosition;
                    this.m_UIData.ShowNormalBGP_Active = false;
                    this.m_UIData.ShowMiniBGP_Active = true;
                }
            }

            if (GetIsDanceChat(true) == false)
            {
                m_UIData.ShowItem_Active = true;
            }

        }
        else  if (m_ShowChatState == ShowChatState.Init)
        {
            if (SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.Web))
            {
                SysSettingsLogic.Instance.SendChatPower(false);
            }

            if (null != this.m_UIData.MainPanelObject)
            {
                this.m_UIData.MainPanelObject.transform.localPosition = new Vector3(this.m_MainPanelInitPos.x, -2000.0f, this.m_MainPanelInitPos.z);
                this.m_UIData.MainBottomChatDeliverBtn_Active = false;
            }

            if (null != this.m_UIData.MicroPanelObject)
            {
                this.m_UIData.MicroPanelObject.transform.localPosition = new Vector3(this.m_MicroPanelInitPos.x, -2000.0f, this.m_MicroPanelInitPos.z);
                this.m_UIData.MicroBottomChatDeliverBtn_Active = false;
            }

            objPos1 = (this.GetIsDanceChat(false) == true) ? this.m_InitDanceHornWorldPos : this.m_InitHornWorldPos;
            objPos2 = this.m_InitHornOffset1;
            objPos3 = this.m_InitHornOffset2;

            this.m_ShowChatState = ShowChatState.Init;
            if (null != this.m_UIData.ButtonInfoPos)
            {
                if (null != this.m_UIData.ShowItem)
                {
                    this.m_UIData.ShowItem.transform.localPosition = this.m_UIData.ButtonInfoPos.transform.localPosition;
                    this.m_UIData.ShowNormalBGP_Active = true;
                    this.m_UIData.ShowMiniBGP_Active = false;
                }
            }

            if (this.GetIsDanceChat(true) == false)
            {
                this.m_UIData.ShowItem_Active = true;
            }

        }
        else
        {
            return;
        }

        // The emotion group takes the chosen layout's x and y and keeps its own z. In Init
        // EmotionPos is left at zero, so the group goes to world x 0, y 0.
        if (null != this.m_UIData.EmotionGroup)
        {
            Vector3 pos = this.m_UIData.EmotionGroup.transform.position;
            pos.Set(EmotionPos.x, EmotionPos.y, pos.z);
            this.m_UIData.EmotionGroup.transform.position = pos;
        }

        // Switching to the already-selected channel re-runs PlayerChat's channel switch for the
        // new layout.
        PlayerChat.Instance.SwitchChannel(PlayerChat.Instance.ChatChannel);
        UpdateGamingBtnPos();

        UpdateSpeakerGroupCtrl();
        UpdateSpeakerPanelPos();
        UpdateChannelCtrl();
        UpdateSpeakerCtrlBTGroupCtrl();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    void UpdateChannelCtrl()
    {
        // Micro allows only room and whisper channels; any other channel, such as world, is
        // switched to room. Other layouts are left alone.
        if (m_ShowChatState != ShowChatState.Micro)
        {
            return;
        }

        if (PlayerChat.Instance.ChatChannel != ECHAT_CHANNEL.CHAT_CHANNEL_ROOM &&
            PlayerChat.Instance.ChatChannel != ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER)
        {
            PlayerChat.Instance.SwitchChannel(ECHAT_CHANNEL.CHAT_CHANNEL_ROOM);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void UpdateSpeakerPanelPos()
    {
        if (m_UIData == null)
        {
            return;
        }

        Vector3 objPos = Vector3.zero;

        // Picks the speaker panel's world position by layout; Init uses the dance anchor during a
        // dance or wedding. None uses the origin, and Max leaves the initial zero.
        switch (m_ShowChatState)
        {
            case ShowChatState.None:
                objPos = Vector3.zero;
                break;
            case ShowChatState.Main:
                objPos = m_MainHornWorldPos;
                break;
            case ShowChatState.Micro:
                objPos = m_MicroHornWorldPos;
                break;
            case ShowChatState.Init:
                if (this.GetIsDanceChat(true))
                {
                    objPos = this.m_InitDanceHornWorldPos;
                }
                else
                {
                    objPos = this.m_InitHornWorldPos;
                }
                break;
            case ShowChatState.Max:
                break;
            default:
                break;
        }

        m_UIData.SpeakerPanel.transform.position = objPos;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void UpdateSpeakerGroupCtrl()
    {
        GUIChatMain ChatUI = DynamicUI.GetInstance().ChatUI;
        if (ChatUI != null)
        {
            ChatUI.SpeakerGroupCtrl();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void UpdateSpeakerCtrlBTGroupCtrl()
    {
        if (m_UIData == null)
        {
            return;
        }

        // The speaker counter is kept only while both horns are active; otherwise the chat UI is
        // told to clear it.
        if (this.m_UIData.HornCtrl1_Active && this.m_UIData.HornCtrl2_Active)
        {
            return;
        }

        GUIChatMain ChatUI = DynamicUI.GetInstance().ChatUI;
        if (ChatUI != null)
        {
            ChatUI.ClearSpeakerNumber();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateFriendListTab()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private UITabcrtlContents GetDriendListTabCon(ERelationType mERelationType)
    {
        // Maps a relation type to its right-button tab content: Company maps to the guild tab. Any
        // relation not listed returns null.
        switch (mERelationType)
        {
            case ERelationType.Attention:
                return this.m_UIData.RightButtonAttentionTabctlCon;
            case ERelationType.CloseFriend:
                return this.m_UIData.RightButtonCloseFriendTabctlCon;
            case ERelationType.Company:
                return this.m_UIData.RightButtonGuildTabctlCon;
            case ERelationType.Friend:
                return this.m_UIData.RightButtonFriendTabctlCon;
            case ERelationType.Lover:
                return this.m_UIData.RightButtonLoverTabctlCon;
            case ERelationType.Partner:
                return this.m_UIData.RightButtonPartnerTabctlCon;
        }

        return null;
    }

    //////////////////////////////////////////////////////////////////////////
    // 事件处理
    /////////////////////////////////////////////////////////////////////////
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void EnableChat(object objEnable)
    {
        // The event payload must be a boxed bool. Enabling is refused while a novice guide is
        // playing, so the guide's screen is left alone.
        bool bEnable = (bool)objEnable;

        if (bEnable && NoviceGuideMgr.instance.IsPlayingGuide())
        {
            return;
        }

        if (bEnable)
        {
            // Already in Init means chat is shown in its base layout, so enabling again does
            // nothing; from Main or Micro it resets the layout.
            if (m_ShowChatState == ShowChatState.Init)
            {
                return;
            }

            // 显示聊天界面
            if (null != m_UIData.ObjectRoot)
            {
                m_UIData.ObjectRoot.SetActive(true);
            }

            if (m_UIData != null && this.m_UIData.GamingTipsAnimation != null)
            {
                this.m_UIData.GamingTipsAnimation_Active = false;
            }
            // Max is set first because ResetToInitShow returns early on None; the reset then
            // chooses Init or Micro.
            m_ShowChatState = ShowChatState.Max;
            ResetToInitShow();
        }
        else
        {
            // Disabling twice is a no-op. The order below matters: the reset must run before None
            // is set, since ResetToInitShow does nothing once the state is None.
            if (ShowChatState.None == m_ShowChatState)
            {
                return;
            }

            ResetToInitShow();
            m_ShowChatState = ShowChatState.None;

            // Pending horn messages, both bubbles and both horns are cleared so nothing reappears
            // when chat is enabled again.
            m_listHornRecordPublic.Clear();
            m_UIData.ShowItem_Active = false;
            m_SingleLineShowText.ClearToInit();
            m_SingleLineShowVoice.ClearToInit();

            if (null != m_UIData.HornCtrl1)
            {
                m_UIData.HornCtrl1.Visible = false;
            }
            if (null != m_UIData.HornCtrl2)
            {
                m_UIData.HornCtrl2.Visible = false;
            }
            // 隐藏聊天界面
            if (null != m_UIData.ObjectRoot)
            {
                m_UIData.ObjectRoot.SetActive(false);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowChatPanel(object objShow)
    {
        // True opens the full panel: from Init or Micro through a toggle to Main, and in Main by
        // refreshing the current channel. False returns to the base layout unless chat is disabled
        // or already in Init.
        bool bActive = (bool)objShow;
        if (bActive)
        {
            if (m_ShowChatState == ShowChatState.Init || m_ShowChatState == ShowChatState.Micro)
            {
                ToggleChatPanel(ShowChatState.Max);
            }
            else if (m_ShowChatState == ShowChatState.Main)
            {
                PlayerChat.Instance.SwitchChannel(PlayerChat.Instance.ChatChannel);
            }
        }
        else
        {
            // 退出
            if (false == bActive && ShowChatState.None != m_ShowChatState && ShowChatState.Init != m_ShowChatState)
            {
                ResetToInitShow();
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void SelectInput(object obj)
    {
        // Both inputs are selected because either may be the visible one, and the shared draft
        // lives in both.
        if (null != m_UIData.MainBottomTextInput)
        {
            m_UIData.MainBottomTextInput.selected = true;
        }

        if (null != m_UIData.MicroBottomTextInput)
        {
            m_UIData.MicroBottomTextInput.selected = true;
        }
    }

	//===========主场景、迷你、微窗口共用一个输入框====================

    [MethodImpl(MethodImplOptions.NoInlining)]
	public void SaveMessageList(String szText)
	{
        // Keeps a most-recent-first history without duplicates. Re-sending an existing line moves
        // it to the front, for example list A, B, C with B sent gives B, A, C; sending the newest
        // again leaves the order unchanged but still saves.
        int i;
        for (i = 0; i < m_MessageList.Count; ++i)
        {
            if (szText == m_MessageList[i])
            {
                if (i != 0)
                {
                    m_MessageList.RemoveAt(i);
                    m_MessageList.Insert(0, szText);
                }
                RecordMsgIndex = 0;
                ConfigDB.SaveChatRecord(m_MessageList);
                return;
            }
        }
        // When the list is at the cap, the entry at index cap minus one is removed before
        // inserting, so with a cap of 20 and 20 entries the oldest goes and the count stays 20.
        if (GlobalScriptInstanceMgr.Instance.UISetting.MaxSaveChatMessage <= m_MessageList.Count)
        {
            m_MessageList.RemoveAt(GlobalScriptInstanceMgr.Instance.UISetting.MaxSaveChatMessage - 1);
        }
        m_MessageList.Insert(0, szText);
        // The paste cursor is reset so the next paste starts from the line just saved.
        RecordMsgIndex = 0;

        ConfigDB.SaveChatRecord(m_MessageList);
	}

    public int RecordMsgIndex
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_iMsgIndex;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_iMsgIndex = value;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public void OnSendMsg()
	{  
        String szText;
        // Text is read from the visible input only; in Init, None or Max nothing is sent. Empty
        // text is neither saved nor sent.
        if (m_ShowChatState == ShowChatState.Main)
        {
            szText = m_UIData.MainBottomTextInput_Text;
        }
        else if (m_ShowChatState == ShowChatState.Micro)
        {
            szText = m_UIData.MicroBottomTextInput_Text;
        }
        else
        {
            return;
        }

        if (String.IsNullOrEmpty(szText))
        {
            return;
        }

        // History is saved before sending, on the channel PlayerChat currently has selected.
        SaveMessageList(szText);

		// 发送消息
        PlayerChat.Instance.OnChatInputOver(szText, PlayerChat.Instance.ChatChannel);
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
	void OnPasteNextMsg(object param)
	{
        String szText;
        // With an empty history the count is not above the index, so nothing happens.
        if(m_MessageList.Count <= RecordMsgIndex)
		{
            return;
        }
        else
        {
            szText = m_MessageList[RecordMsgIndex];

            // The pasted line goes into the auto speaker input when that panel is open, and into
            // both normal inputs otherwise.
            if (null != m_UIData.AutoSpeakerPanel && m_UIData.AutoSpeakerPanel_Active)
            {
                m_UIData.AutoSpeakerTextInput_Text = szText;
            }
            else
            {
                m_UIData.MainBottomTextInput_Text = szText;
                m_UIData.MicroBottomTextInput_Text = szText;
            }
            // The cursor wraps around the history. With three lines, successive pastes give index
            // 0, 1, 2, then 0 again.
            RecordMsgIndex = (RecordMsgIndex + 1) % m_MessageList.Count;
        }
        
	}
    
    
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnRecvHornMsg(object objParam)
    {
        // Broadcasts arriving while chat is disabled are dropped, not queued for later.
        if (ShowChatState.None == m_ShowChatState)
        {
            return;
        }

        ChatMsgRecord Msg = (ChatMsgRecord)objParam;
        if (null == Msg)
        {
            return;
        }
        
        // OnRecvHornMsg is the only caller of CheckHornMsg here, and each call adds one record
        // before CheckHornMsg removes one, so the queue holds just the record that was added.
        m_listHornRecordPublic.Add(Msg);
        
        CheckHornMsg();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    void HornMsgShowFinish()
    {
        // Passed as the finish callback to ShowHorn. Clearing the pending record stops
        // CheckHornMsg from shifting a message that has already finished.
        m_LastChatMsgRecord = null;
        UpdateSpeakerCtrlBTGroupCtrl();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void CheckHornMsg()
    {
        // When the left horn still holds a record, it is moved to the right horn, but only outside
        // a dance room and only in Init or Micro, before the newest message takes the left horn.
        if (m_LastChatMsgRecord != null)
        {
            if (!GetIsDanceChat(false))
            {
                if (ShowChatState.Init == m_ShowChatState || ShowChatState.Micro == m_ShowChatState)
                {
                    m_UIData.HornCtrl2.ShowHorn(m_LastChatMsgRecord, m_fHornShowTime, m_fHornFadeTime, HornMsgShowFinish);
                    m_LastChatMsgRecord = null;
                }
            }
        }

        if (m_listHornRecordPublic.Count < 1)
        {
            return;
        }

        // Takes the oldest queued record; it is consumed even when the checks below decide not to
        // show it.
        ChatMsgRecord NewMsg = m_listHornRecordPublic[0];
        m_listHornRecordPublic.RemoveAt(0);

        // In Main or during a wedding, the record is discarded and both horns are hidden.
        if (ShowChatState.Main == m_ShowChatState || WeddingProcessLogic.Instance.bStart)
        {
            // 隐藏左侧飘字聊天
            m_UIData.HornCtrl1_Active = false;
            m_UIData.HornCtrl2_Active = false;
            return;
        }

        HornCtrl hornctrl = m_UIData.HornCtrl1;
        float fadeTime = m_fHornNextFadeTime;

        // During a dance in Init only the left horn is used and the full fade time applies;
        // otherwise the shorter next-fade time (default 0) lets the message hand over to the right
        // horn.
        if (GetIsDanceChat(false) && ShowChatState.Init == m_ShowChatState)
        {
            m_UIData.HornCtrl2_Active = false;
            fadeTime = m_fHornFadeTime;
        }

        // The record shown on the left is kept as pending, so the next broadcast moves it to the
        // right horn.
        m_LastHornCtrl = hornctrl;
        m_LastChatMsgRecord = NewMsg;
        if (hornctrl != null)
        {
            hornctrl.ShowHorn(NewMsg, m_fHornShowTime, fadeTime, HornMsgShowFinish);
        }
        // Refreshes the counter rule and then asks the chat UI to update the speaker number.
        UpdateSpeakerCtrlBTGroupCtrl();

        GUIChatMain ChatUI = DynamicUI.GetInstance().ChatUI;
        if (ChatUI != null)
        {
            ChatUI.UpdateSpeakerNumber();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnRecvChatMsg(object objParam)
    {
        // 去掉头顶的聊天。初始栏和微操作栏只在舞场中去掉
        if (ShowChatState.Init == m_ShowChatState || ShowChatState.Micro == m_ShowChatState)
        {
            if (GetIsDanceChat(true))
            {
                m_UIData.ShowItem_Active = false;
            }
        }
        else
        {
            m_UIData.ShowItem_Active = false;
        }

        PlayerChat.ChatMsgParam param = (PlayerChat.ChatMsgParam)objParam;
        if (null == param || null == param.msg)
        {
            return;
        }

        // 单行飘出/图片飘出
        if (param.msg.isText)
        {
            m_SingleLineShowText.SetActive(true);
            m_SingleLineShowVoice.ClearToInit();
            m_SingleLineShowText.SetMsg(param.msg, true);
        }
        else
        {
            m_SingleLineShowText.ClearToInit();
            m_SingleLineShowVoice.SetActive(true);
            m_SingleLineShowVoice.SetMsg(param.msg, true);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SingleLineShowHandler(object objParam)
    {
        // Resets both bubbles and hides the bubble item together.
        m_SingleLineShowText.ClearToInit();
        m_SingleLineShowVoice.ClearToInit();
        m_UIData.ShowItem_Active = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void ClearInput(object obj)
    {
        m_UIData.MainBottomTextInput_Text = String.Empty;
        m_UIData.MicroBottomTextInput_Text = String.Empty;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void SetInput(object obj)
    {
        // Appends the text only when the combined length stays strictly below the input's cap.
        // With a cap of 100 and 95 characters present, adding 4 gives 99 and is accepted, while
        // adding 5 gives 100 and is rejected.
        String szText = (String)obj;

        int iTotalLen;

        if (null != m_UIData.AutoSpeakerPanel && m_UIData.AutoSpeakerPanel_Active)
        {
            iTotalLen = m_UIData.AutoSpeakerTextInput_Text.Length + szText.Length;
            if (null != m_UIData.AutoSpeakerTextInput && iTotalLen < m_UIData.AutoSpeakerTextInput.maxChars)
            {
                m_UIData.AutoSpeakerTextInput_Text += szText;
            }
        }
        else
        {
            // Main and Micro are checked separately, so with different current lengths one input
            // can accept the text while the other refuses it.
            iTotalLen = m_UIData.MainBottomTextInput_Text.Length + szText.Length;

            if (null != m_UIData.MainBottomTextInput && iTotalLen < m_UIData.MainBottomTextInput.maxChars)
            {
                m_UIData.MainBottomTextInput_Text += szText;
            }

            iTotalLen = m_UIData.MicroBottomTextInput_Text.Length + szText.Length;

            if (null != m_UIData.MicroBottomTextInput && iTotalLen < m_UIData.MicroBottomTextInput.maxChars)
            {
                m_UIData.MicroBottomTextInput_Text += szText;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void DelEmotionInput(object obj)
    {
        String szText = String.Empty;
        // With the auto speaker panel open, only its input is trimmed.
        if (null != m_UIData.AutoSpeakerPanel && m_UIData.AutoSpeakerPanel_Active)
        {
            if (null != m_UIData.AutoSpeakerTextInput)
            {
                szText = m_UIData.AutoSpeakerTextInput_Text;
                m_UIData.AutoSpeakerTextInput_Text = DelEmotionInputLogic(szText);
            }
        }
        else
        {
            // Text is taken from the visible input and the trimmed result written to both inputs,
            // keeping the shared draft in sync; in Init, None or Max nothing changes.
            if (m_ShowChatState == ShowChatState.Main)
            {
                szText = m_UIData.MainBottomTextInput_Text;
            }
            else if (m_ShowChatState == ShowChatState.Micro)
            {
                szText = m_UIData.MicroBottomTextInput_Text;
            }
            else
            {
                return;
            }

            m_UIData.MainBottomTextInput_Text = DelEmotionInputLogic(szText);
            m_UIData.MicroBottomTextInput_Text = DelEmotionInputLogic(szText);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private String DelEmotionInputLogic(String inputTxt)
    {
        String strResult;
        // Removes one expression code from the end of the text. The first code in the map's
        // enumeration order that the text ends with wins; for a code XY, the text abXY becomes ab.
        if (String.IsNullOrEmpty(inputTxt))
        {
            return inputTxt;
        }

        foreach (ExpressionTxt exp in DataLoader.GetInstance().mExpressionTxtMap.VExpressionTxt.Values)
        {
            if (exp != null && inputTxt.EndsWith(exp.SzExpression))
            {
                // Because the text ends with the code, its last occurrence starts at the text
                // length minus the code length, so the substring drops exactly that code.
                int index = inputTxt.LastIndexOf(exp.SzExpression);
                inputTxt = inputTxt.Substring(0, index);
                strResult = inputTxt;
                return strResult;
            }
        }
        return inputTxt;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateChatToLabel(object obj)
    {
        // The payload must be a string. On the whisper channel both inputs show the target name
        // and the input label shifts right; on any other channel the names are cleared and the
        // label returns home.
        String szName = (String)obj;
        if (PlayerChat.Instance.ChatChannel == ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER)
        {
            m_UIData.MainChatToPlayerName_Text = szName;
            m_UIData.MicroChatToPlayerName_Text = szName;

            MoveChatTo(true);
        }
        else
        {
            m_UIData.MainChatToPlayerName_Text = String.Empty;
            m_UIData.MicroChatToPlayerName_Text = String.Empty;

            MoveChatTo(false);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GetSoundTranslate(object objParam)
    {
        // With the sound solution enabled, the recording path becomes the key that
        // OnSoundTranslateFinish matches before the translation is requested; an empty path is
        // ignored. Otherwise a fixed text is appended through SetInput, within its length rule.
        if (CommonDefines.UseZenvalorSoundSolution())
        {
            String filePath = (String)objParam;
            if (String.IsNullOrEmpty(filePath))
            {
                return;
            }

            m_SelfTranslateSoundKey = filePath;
            HttpZenvalorSound.GetInstance().SelfRecordGetTranslate(m_SelfTranslateSoundKey);
        }
        else
        {
            SetInput("Not supported...");
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSoundTranslateFinish(object objParam)
    {
        // Results whose key differs from the last request are ignored, so only the newest
        // recording's translation is inserted, again subject to SetInput's length cap.
        SoundTranslateInfo stInfo = (SoundTranslateInfo)objParam;
        if (stInfo == null)
        {
            return;
        }

        //流程已经跑完了，丢弃消息
        if (stInfo.szSoundKey == m_SelfTranslateSoundKey)
        {
            SetInput(stInfo.szTranslate);
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MoveChatTo(bool bPrivate)
    {
        // The label moves right by the width of the whisper name and the input text is clipped to
        // that offset; for a 60-unit name the label x becomes its initial x plus 60.
        if (null != m_UIData.MainChatToPlayerName)
        {
            if (null != m_UIData.MainBottomInputLabelObj)
            {
                if (bPrivate)
                {
                    Vector2 textsize = m_UIData.MainChatToPlayerName.realTextSizeWithRightTextSpace;
                    float fMaxOffsetX = textsize.x;
                    m_UIData.MainBottomInputLabelObj.transform.localPosition = new Vector3(m_MainInitInputLabelPos.x + fMaxOffsetX, m_MainInitInputLabelPos.y, m_MainInitInputLabelPos.z);
                    m_UIData.MainBottomTextInput.ClipText(fMaxOffsetX, m_UIData.MainBottomInputLabelObj, m_UIData.InputTextPanel);
                }
                else
                {
                    // The clipping is undone before the label returns to its initial position.
                    m_UIData.MainBottomTextInput.RevertClipText(m_UIData.MainBottomInputLabelObj);
                    m_UIData.MainBottomInputLabelObj.transform.localPosition = m_MainInitInputLabelPos;
                }
            }
        }

        if (null != m_UIData.MicroChatToPlayerName)
        {
            if (null != m_UIData.MicroBottomInputLabelObjNew)
            {
                if (bPrivate)
                {
                    Vector2 textsize = m_UIData.MicroChatToPlayerName.realTextSizeWithRightTextSpace;
                    float fMaxOffsetX = textsize.x;
                    m_UIData.MicroBottomInputLabelObjNew.transform.localPosition = new Vector3(m_MicroInitInputLabelPos.x + fMaxOffsetX, m_MicroInitInputLabelPos.y, m_MicroInitInputLabelPos.z);
                    m_UIData.MicroBottomTextInput.ClipText(fMaxOffsetX, m_UIData.MicroBottomInputLabelObjNew, m_UIData.InputTextPanelNew);
                }
                else
                {
                    m_UIData.MicroBottomTextInput.RevertClipText(m_UIData.MicroBottomInputLabelObjNew);
                    m_UIData.MicroBottomInputLabelObjNew.transform.localPosition = m_MicroInitInputLabelPos;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void ShowRightPopMenu(object objClicked)
    {
        // Target fields are cleared first, so any early return below leaves no target for the menu
        // actions.
        m_CurrClickName = string.Empty;
        m_lCurrCharID = -1;

        if (null == objClicked)
        {
            return;
        }

        // Payloads of another type, or without a clicked object, end the call with the target
        // still cleared.
        ChatRightPopParam param = objClicked as ChatRightPopParam;
        if (null == param)
        {
            return;
        }

        if (null == param.obj)
        {
            return;
        }
        m_CurrClickName = param.name;
        m_lCurrCharID = param.charID;
            // 被左击的玩家已经是好友
        bool bMyFriend = FriendLogicMain.Instance.HaveThisFriend(m_lCurrCharID);

        bool bMyCloseFriend = CloseFriendLogicMain.Instance.HaveThisCloseFriend(m_lCurrCharID);

        bool bMyLover = LoverLogicMain.Instance.IsLover(m_lCurrCharID);

        bool bInDance = MusicDanceMain.GetInstance().InDanceRoom || WeddingProcessLogic.Instance.bStart;



        // The right menu opens only in Main with its panel and group present; otherwise the call
        // returns after the target has been set.
        if ((m_ShowChatState == ShowChatState.Main) && (null != m_UIData.MainPopBtnRightPanel) && (null != m_UIData.MainPopBtnRightPanel && (bool)m_UIData.MainPopBtnRightPanel.gameObject) && (null != m_UIData.MainPopBtnRightMenuGroup)
            && (m_UIData.MainPopBtnRightMenuGroup != null) && (m_UIData.MainPopBtnRightMenuGroup.gameObject != null))
        {
            m_UIData.MainPopBtnRightMenuGroup_Active = true;
        }
        else
        {
            return;
        }

        m_UIData.MainPopRightClickMaskObj_Active = true;

        if (m_UIData.MainPopBtnRightWhisperBtn != null)
        {
            m_UIData.MainPopBtnRightWhisperBtn.isEnabled = true;
        }
        if (m_UIData.MainPopBtnRightAddFrndBtn != null)
        {
            m_UIData.MainPopBtnRightAddFrndBtn.isEnabled = !bMyFriend && !bMyCloseFriend && !bMyLover;
        }
        if (m_UIData.MainPopBtnRightReportBtn != null)
        {
            m_UIData.MainPopBtnRightReportBtn.isEnabled = true;
        }
        if (m_UIData.MainPopBtnRightBusinesscardBtn != null)
        {
            m_UIData.MainPopBtnRightBusinesscardBtn.isEnabled = !bInDance;
        }
        if (m_UIData.MainPopBtnRightPresentBtn != null)
        {
            m_UIData.MainPopBtnRightPresentBtn.isEnabled = !bInDance;
        }
        if (m_UIData.MainPopBtnRightFollowBtn != null)
        {
            m_UIData.MainPopBtnRightFollowBtn.isEnabled = !bInDance;
        }

        // The grid is repositioned after the buttons are configured.
        m_UIData.MainPopBtnRightMenuGrid_Reposition();

        // Placement converts the clicked object's world position into the menu parent's local
        // space, keeps the menu's own z, and shifts x by half the clip width plus half the clicked
        // object's local x. With a local x of 100, a clip width of 200 and an object x of 40, the
        // menu x is 100 + 100 + 20 = 220.
        Transform popTrans = this.m_UIData.MainPopBtnRightPanel.transform;
        float panelOriginZ = popTrans.localPosition.z;
        Vector3 worldPos = param.obj.transform.position;

        Vector3 newLocalPos = Vector3.zero;
        Transform parentTrans = this.m_UIData.MainPopBtnRightPanel.transform.parent;
        if (parentTrans != null)
        {
            newLocalPos = parentTrans.InverseTransformPoint(worldPos);
        }
        newLocalPos.z = panelOriginZ;
        this.m_UIData.MainPopBtnRightPanel.transform.localPosition = new Vector3(newLocalPos.x + this.m_UIData.MainPopBtnRightPanel.clipRange.z * 0.5f + param.obj.transform.localPosition.x * 0.5f, newLocalPos.y, newLocalPos.z);
        // The group starts at its hide position and tweens to its show position; without UI
        // settings the duration is 0. OnRightVisibleFinished then refreshes button colours.
        m_UIData.MainPopBtnRightMenuGroup.transform.localPosition = m_MainMenuRightGroupHidePos;
        m_PopupState = PopupMenuState.VisibleTween;
        float tweenIn = 0.0f;
        if (null != GlobalScriptInstanceMgr.Instance.UISetting)
        {
            tweenIn = GlobalScriptInstanceMgr.Instance.UISetting.DefaultTweenDuration;
        }

        TweenPosition tp = TweenPosition.Begin(m_UIData.MainPopBtnRightMenuGroup, tweenIn, m_MainMenuRightGroupShowPos, false);
        if (null != tp)
        {
            tp.onFinished = OnRightVisibleFinished;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowPopMenu(GameObject objClicked)
    {
		float panelOriginZ;
        Vector3 worldPos;
        TweenPosition tp;
        Vector3 newLocalPos;
        PlayerChatCtrlNew selectedChatCtrlNew = null;

        // Target fields are reset first, so clicks that fail the checks leave no stale target.
        m_CurrClickName = String.Empty;
        m_CurrClickMsgContent = null;
        m_lCurrCharID = -1;

        // Clicks on a head picture scrolled outside the visible clip rect are ignored, as are
        // clicks while the system channel is selected.
        if (!IsInPannel(objClicked))
        {
            return;
        }

        if (ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM == PlayerChat.Instance.ChatChannel)
        {
            return;
        }

        selectedChatCtrlNew = null;

        // The clicked picture must belong to a shown message; the first control reporting the
        // click is used.
        for (int i = 0; i < m_listChatMsgShow.Count; ++i)
        {
            if (m_listChatMsgShow[i].IsClickedPhoto(objClicked))
            {
                selectedChatCtrlNew = m_listChatMsgShow[i];
                break;
            }
        }
        if (null == selectedChatCtrlNew)
        {
            return;
       }

        // 菜单内容显示
        ChatMsgRecord Msg = selectedChatCtrlNew.Msg;
        // No menu for missing records, system messages or the player's own messages.
        if (null == Msg || Msg.Channel == ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM || Msg.self)
        {
        	// 右击的玩家是当前的自己
        	return;
        }
        m_CurrClickName = Msg.fromName;
        m_CurrClickMsgContent = selectedChatCtrlNew;
        m_lCurrCharID = Msg.fromCharId;

        // 被左击的玩家已经是好友
        bool bMyFriend = FriendLogicMain.Instance.HaveThisFriend(m_lCurrCharID);
		// 被左击的玩家已经是密友
		bool bMyCloseFriend = CloseFriendLogicMain.Instance.HaveThisCloseFriend(m_lCurrCharID);
        bool bMyLover = LoverLogicMain.Instance.IsLover(m_lCurrCharID);

        bool bInDanceOrWedding = MusicDanceMain.GetInstance().InDanceRoom || WeddingProcessLogic.Instance.bStart;

        // 显示菜单
        if ((m_ShowChatState == ShowChatState.Main) && (null != m_UIData.MainPopBtnPanel) && (null != m_UIData.MainPopBtnMenuGroup))
        {
            m_UIData.MainPopBtnMenuGroup_Active = true;
            m_UIData.MainPopClickMaskObj_Active = true;

            m_UIData.MainPopBtnWhisperBtn.isEnabled = true;
            m_UIData.MainPopBtnAddFrndBtn.isEnabled = !bMyFriend && !bMyCloseFriend && !bMyLover;
            // Report is disabled once the message has already been reported.
            m_UIData.MainPopBtnReportBtn.isEnabled = !Msg.reported;

            m_UIData.MainPopBtnBusinesscardBtn.isEnabled = !bInDanceOrWedding;
            m_UIData.MainPopBtnPresentBtn.isEnabled = !bInDanceOrWedding;
            m_UIData.MainPopBtnFollowBtn.isEnabled = !bInDanceOrWedding;

            m_UIData.MainPopBtnMenuGrid_Reposition();
            panelOriginZ = m_UIData.MainPopBtnPanel.transform.localPosition.z;
            worldPos = objClicked.transform.position;
            newLocalPos = m_UIData.MainPopBtnPanel.transform.parent.InverseTransformPoint(worldPos);
            newLocalPos.z = panelOriginZ;
            // The menu sits beside the clicked picture: the picture's position in the panel
            // parent's space, shifted right by half the clip width plus half the head icon width,
            // with the panel's original z kept.
            m_UIData.MainPopBtnPanel.transform.localPosition = new Vector3(newLocalPos.x + m_UIData.MainPopBtnPanel.clipRange.z * 0.5f + selectedChatCtrlNew.GetHeadIconSizeX() * 0.5f, newLocalPos.y, newLocalPos.z);
            m_UIData.MainPopBtnMenuGroup.transform.localPosition = m_MainMenuGroupHidePos;
            m_PopupState = PopupMenuState.VisibleTween;
            tp = TweenPosition.Begin(m_UIData.MainPopBtnMenuGroup
                , GlobalScriptInstanceMgr.Instance.UISetting.DefaultTweenDuration
                , m_MainMenuGroupShowPos, false);
            tp.onFinished = OnVisibleFinished;
        }
        // The lock state is saved and then locked, so new messages do not move the list while the
        // menu is used; OnHidePopMenu restores it. This happens even when the menu was not shown
        // because the state is not Main.
        m_SavedLock = m_LockMsgUpdate;
        OnLockMsgUpdate(true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
        if (m_UIData == null)
        {
            return;
        }

        try
        {
            // Pushes PlayerChat's cooldown percentage into all five fill bars on each call.
            // Exceptions are logged, so a failure does not propagate to the caller.
            float fCDPercent = PlayerChat.Instance.GetCDTimePercent();
            m_UIData.MainChatTextCooldown_fillAmount = fCDPercent;
            m_UIData.MainChatSpeakCooldown_fillAmount = fCDPercent;
            m_UIData.MainChatSpeakToTextCooldown_fillAmount = fCDPercent;
            m_UIData.MicroChatTextCooldown_fillAmount = fCDPercent;
            m_UIData.MicroChatSpeakCooldown_fillAmount = fCDPercent;
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError(e.ToString());
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnHidePopMenu(object param)
    {
        // Hides both menus with the normal tween and restores the lock state saved when the menu
        // opened.
        DoHidePopupMenu(false);
        DoHideRightPopupMenu(false);
        OnLockMsgUpdate(m_SavedLock);        
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void DoHideRightPopupMenu(bool bImmediately)
    {
        if (null != m_UIData && null != m_UIData.MainPopBtnRightMenuGroup && m_ShowChatState == ShowChatState.Main)
        {

            // Only acts in Main. An immediate hide still runs a 0.0001-second tween, so
            // OnInvisibleFinished fires and deactivates the group and mask.
            float tweenOut = bImmediately ? 0.0001f : GlobalScriptInstanceMgr.Instance.UISetting.DefaultTweenDuration;
            m_PopupState = PopupMenuState.InvisibleTween;
            TweenPosition tp = TweenPosition.Begin(m_UIData.MainPopBtnRightMenuGroup, tweenOut, m_MainMenuRightGroupHidePos, false);
            tp.onFinished = OnInvisibleFinished;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    void DoHidePopupMenu(bool bImmediately)
    {
        if (null != m_UIData && null != m_UIData.MainPopBtnMenuGroup && m_ShowChatState == ShowChatState.Main)
        {

            float tweenOut = bImmediately ? 0.0001f : GlobalScriptInstanceMgr.Instance.UISetting.DefaultTweenDuration;
            m_PopupState = PopupMenuState.InvisibleTween;
            TweenPosition tp = TweenPosition.Begin(m_UIData.MainPopBtnMenuGroup, tweenOut, m_MainMenuGroupHidePos, false);
            tp.onFinished = OnInvisibleFinished;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnRightVisibleFinished(UITweener tween)
    {
        // After the open tween, each present button's colour is refreshed from the enabled flag
        // set when the menu opened.
        m_PopupState = PopupMenuState.Visible;

        if ((m_ShowChatState == ShowChatState.Main) && null != this.m_UIData.MainPopBtnRightPanel && null != m_UIData.MainPopBtnRightMenuGroup)
        {
            if (m_UIData.MainPopBtnRightWhisperBtn != null)
            {
                m_UIData.MainPopBtnRightWhisperBtn.UpdateColor(m_UIData.MainPopBtnRightWhisperBtn.isEnabled, true);
            }
            if (m_UIData.MainPopBtnRightAddFrndBtn != null)
            {
                m_UIData.MainPopBtnRightAddFrndBtn.UpdateColor(m_UIData.MainPopBtnRightAddFrndBtn.isEnabled, true);
            }
            if (m_UIData.MainPopBtnRightReportBtn != null)
            {
                m_UIData.MainPopBtnRightReportBtn.UpdateColor(m_UIData.MainPopBtnRightReportBtn.isEnabled, true);
            }
            if (m_UIData.MainPopBtnRightBusinesscardBtn != null)
            {
                m_UIData.MainPopBtnRightBusinesscardBtn.UpdateColor(m_UIData.MainPopBtnRightBusinesscardBtn.isEnabled, true);
            }
            if (m_UIData.MainPopBtnRightPresentBtn != null)
            {
                m_UIData.MainPopBtnRightPresentBtn.UpdateColor(m_UIData.MainPopBtnRightPresentBtn.isEnabled, true);
            }
            if (m_UIData.MainPopBtnRightFollowBtn != null)
            {
                m_UIData.MainPopBtnRightFollowBtn.UpdateColor(m_UIData.MainPopBtnRightFollowBtn.isEnabled, true);
            }
        }
        else
        {
            return;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnVisibleFinished(UITweener tween)
    {
        // Refreshes all six button colours of the left-click menu; outside Main, or with the panel
        // or group missing, it only marks the menu Visible.
        m_PopupState = PopupMenuState.Visible;

        if ((m_ShowChatState == ShowChatState.Main) && null != this.m_UIData.MainPopBtnPanel && null != m_UIData.MainPopBtnMenuGroup)
        {

            m_UIData.MainPopBtnWhisperBtn.UpdateColor(m_UIData.MainPopBtnWhisperBtn.isEnabled, true);
            m_UIData.MainPopBtnAddFrndBtn.UpdateColor(m_UIData.MainPopBtnAddFrndBtn.isEnabled, true);
        }
        else
        {
            return;
        }
        m_UIData.MainPopBtnReportBtn.UpdateColor(m_UIData.MainPopBtnReportBtn.isEnabled, true);
        m_UIData.MainPopBtnBusinesscardBtn.UpdateColor(m_UIData.MainPopBtnBusinesscardBtn.isEnabled, true);
        m_UIData.MainPopBtnPresentBtn.UpdateColor(m_UIData.MainPopBtnPresentBtn.isEnabled, true);
        m_UIData.MainPopBtnFollowBtn.UpdateColor(m_UIData.MainPopBtnFollowBtn.isEnabled, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnInvisibleFinished(UITweener tween)
    {
        // Deactivates both menus and both masks, whichever tween finished, then marks the menu
        // Invisible.
        if ((null != m_UIData) && (null != m_UIData.MainPopBtnMenuGroup))
        {
            m_UIData.MainPopBtnMenuGroup_Active = false;
            m_UIData.MainPopClickMaskObj_Active = false;
        }
        if ((null != m_UIData) && (null != m_UIData.MainPopBtnRightMenuGroup))
        {
            m_UIData.MainPopBtnRightMenuGroup_Active = false;
            m_UIData.MainPopRightClickMaskObj_Active = false;
        }
        m_PopupState = PopupMenuState.Invisible;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnLockMsgUpdate(bool bLock)
    {
        // Unlocking always clears PlayerChat's update-done flag, even when already unlocked, so
        // CheckLock skips until CheckPanelMove sets it again.
        if (!bLock)
        {
            PlayerChat.Instance.m_IsUpdateMsgDone = false;
        }

        // Repeating the current lock state changes nothing else.
        if (m_LockMsgUpdate == bLock)
        {
            return;
        }

        m_LockMsgUpdate = bLock;

        if (m_UIData != null)
        {
            // The lock icon follows the state, and the unread tip is hidden on unlock.
            m_UIData.ChannelLockSprite_spriteName = !bLock ? "Common-UnlockIcon" : "Common-LockIcon";
            if (!bLock)
            {
                m_UIData.UnreadTipsObj_Active = false;
            }
        }

        // Locking asks PlayerChat to save the lock point. Unlocking clears unread counts,
        // refreshes the current channel's messages and chat type, and repositions the friend list.
        if (bLock)
        {
            //锁定
            PlayerChat.Instance.SaveMsgLock();
        }
        else
        {
            PlayerChat.Instance.ClearUnRead();

            //监测一下
            PlayerChat.Instance.UpdateCurrChannelMsg(false);
            PlayerChat.Instance.UpdateCurrentTypeChat();

            GUIChatMain ChatUI = DynamicUI.GetInstance().ChatUI;
            if (ChatUI != null)
            {
                if (ChatUI.contactPanel != null)
                {
                    ChatUI.contactPanel.RepositionFriendList();
                }
            }
        }
    }

    //////////////////////////////////////////////////////////////////////////

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ResetMsgPanel(object obj)
    {
        // All shown controls go back to their pools first, so the next update rebuilds the window
        // from scratch.
        ReturnAllChatMsgCtrlNew();
        UpdateMsgPanel(obj);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateMsgPanel(object obj)
    {
        int n;

        // 如果是锁定状态下，只有切换频道时才刷新
        if (m_LockMsgUpdate && (m_IsUpdateChannel == false))
        {
            return;
        }

        if (m_ShowChatState != ShowChatState.Main)
        {
            return;
        }

        // The flag is cleared only after the Main check, so a channel change made outside Main
        // still forces the next Main update.
        m_IsUpdateChannel = false;
        // The list is kept for CheckPanelMove, CheckLock and ReCalc. A missing or empty list
        // returns every control to the pools.
        m_listChatMsg = obj as List<ChatMsgRecord>;
        if (null == m_listChatMsg)
        {
            ReturnAllChatMsgCtrlNew();
            return;
        }

        if (m_listChatMsg.Count < 1)
        {
            ReturnAllChatMsgCtrlNew();
            return;
        }

        if (null == m_UIData.MainChatPanelObject)
        {
            return;
        }

        // Layout is skipped while the panel is inactive, and records are laid out again on a later
        // update.
        if (!m_UIData.MainChatPanelObject.activeInHierarchy)
        {
            return;
        }

        CalcChatMsgPos(m_listChatMsg);

        int iMsgCount = 0;
        int iOldestMsgIndex = -1;

        // Walks back from the newest record until it meets one already showing, counting at most
        // ten. With 30 records where 0 to 24 are shown, it stops at 24 and draws 25 to 29; with
        // none shown it stops at index 20 and draws 20 to 29.
        for (n = m_listChatMsg.Count - 1; n >= 0; n--)
        {
            ChatMsgRecord Record = m_listChatMsg[n];

            if (Record.IsShowing)
            {
                break;
            }
            else
            {   
                iOldestMsgIndex = n;
                if (++iMsgCount >= 10)
                {
                    break;
                }
            }
        }

        if (iOldestMsgIndex >= 0)
        {
            // Records are drawn oldest first with slide-up, so each is appended and, when the
            // window is full, the top control is recycled.
            for (n = iOldestMsgIndex; n < m_listChatMsg.Count; n++)
            {
                ShowChatMsgCtrl(m_listChatMsg[n], true);
            }
        }

        RestrictMsgBounds(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RestrictMsgBounds(bool bSpringMove)
    {
        // Bounds are recalculated after content changes; a vertically scrollable panel is clamped
        // with the inverted spring flag, and otherwise the panel's move-finished handling runs.
        UIDraggablePanel dp = null;
        if (null != m_UIData.MainDraggablePanel)
        {
            dp = m_UIData.MainDraggablePanel;
        }

        if (null != dp)
        {
            dp.ReCalculatedBound();
            if (dp.shouldMoveVertically)
            {
                dp.RestrictWithoutBoundsV(!bSpringMove);
            }
            else
            {
                dp.OnMoveFinished(bSpringMove);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private PlayerChatCtrlNew CreateNewChatMsgCtrl(bool bSelf)
    {
        // Clones the self or other text template under the message parent and wraps it in a
        // control. It returns null when the template, parent or clone is missing.
        GameObject goParent = m_UIData.MainChatInfoParent;
        UIDraggablePanel dp = m_UIData.MainDraggablePanel;

        // 自己发出的消息
        if (bSelf)
        {
            if (null != m_UIData.SelfTextInfo)
            {
                if (null != goParent)
                {
                    // 创建自己的文字消息
                    GameObject objClone = NGUITools.AddCloneChild(goParent, m_UIData.SelfTextInfo);
                    if (null != objClone)
                    {
                        ChatSelfTextInfo selfTextCtrl = new ChatSelfTextInfo();
                        selfTextCtrl.Init(objClone);
                        PlayerChatCtrlNew newChatCtrlNew = new PlayerChatCtrlNew();
                        newChatCtrlNew.InitCtrl(selfTextCtrl);
                        
                        return newChatCtrlNew;
                    }
                }
            }
        }
        else if ( null != m_UIData.OtherTextInfo )
        {
            if (null != goParent)
            {
                GameObject objClone = NGUITools.AddCloneChild(goParent, m_UIData.OtherTextInfo);
                if (null != objClone)
                {
                    // 其他玩家的文字消息
                    ChatOtherTextInfo otherTextCtrl = new ChatOtherTextInfo();
                    otherTextCtrl.Init(objClone);
                    // Other-text clones have their inner drag panel linked to the main draggable
                    // panel; self-text clones are not linked here.
                    if (otherTextCtrl.OT_MsgDragPanel)
                    {
                        otherTextCtrl.OT_MsgDragPanel.draggablePanel = dp;
                    }
                    PlayerChatCtrlNew newChatCtrlNew = new PlayerChatCtrlNew();

                    newChatCtrlNew.InitCtrl(otherTextCtrl);

                    return newChatCtrlNew;
                }
            }
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private PlayerChatCtrlNew CreateNewChatVoiceCtrl(bool bSelf)
    {
        // Voice clones follow the same pattern, and both self and other voice clones are linked to
        // the main draggable panel.
        GameObject goParent = m_UIData.MainChatInfoParent;
        UIDraggablePanel dp = m_UIData.MainDraggablePanel;

        // 自己发出的消息
        if (bSelf)
        {
            if (null != m_UIData.SelfVoiceInfo && null != goParent)
            {
                GameObject objClone = NGUITools.AddCloneChild(goParent, m_UIData.SelfVoiceInfo);
                if (null != objClone)
                {
                    ChatSelfVoiceInfo selfVoiceCtrl = new ChatSelfVoiceInfo();
                    selfVoiceCtrl.Init(objClone);
                    if (selfVoiceCtrl.SV_MsgDragPanel)
                    {
                        selfVoiceCtrl.SV_MsgDragPanel.draggablePanel = dp;
                    }
                    PlayerChatCtrlNew newChatCtrlNew = new PlayerChatCtrlNew();
                    newChatCtrlNew.InitCtrl(selfVoiceCtrl);

                    return newChatCtrlNew;
                }
            }
        }
        else if (null != m_UIData.OtherVoiceInfo)
        {
            if (null != goParent)
            {
                GameObject objClone = NGUITools.AddCloneChild(goParent, m_UIData.OtherVoiceInfo);
                if (null != objClone)
                {
                    // 其他玩家的语音消息
                    ChatOtherVoiceInfo otherVoiceCtrl = new ChatOtherVoiceInfo();
                    otherVoiceCtrl.Init(objClone);
                    if (otherVoiceCtrl.OV_MsgDragPanel)
                    {
                        otherVoiceCtrl.OV_MsgDragPanel.draggablePanel = dp;
                    }
                    PlayerChatCtrlNew newChatCtrlNew = new PlayerChatCtrlNew();
                    newChatCtrlNew.InitCtrl(otherVoiceCtrl);

                    return newChatCtrlNew;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// 显示一个聊天消息
    /// </summary>
    /// <param name="Msg"></param>
    /// <param name="bSlideUp">显示面板时,最底部是最新的消息,上部是比较旧的消息(正常)</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ShowChatMsgCtrl(ChatMsgRecord Msg, bool bSlideUp)
    {
        PlayerChatCtrlNew TempChatMsgCtrl = null;

        if (null == Msg)
        {
            return;
        }

        // Text and own messages count as played; other players' voice messages stay unplayed until
        // played.
        if (Msg.isText || Msg.self)
        {
            Msg.played = true;
        }

        // 显示数量已满时，回收另一端的一条消息
        if (m_listChatMsgShow.Count >= 10)
        {
            PlayerChatCtrlNew OldChatMsgCtrl = null;
            if (bSlideUp)
            {
                OldChatMsgCtrl = m_listChatMsgShow[0];
                m_listChatMsgShow.RemoveAt(0);
            }
            else
            {
                int iLast = m_listChatMsgShow.Count - 1;
                OldChatMsgCtrl = m_listChatMsgShow[iLast];
                m_listChatMsgShow.RemoveAt(iLast);
            }

            if (null != OldChatMsgCtrl)
            {
                if (OldChatMsgCtrl.IsOtherTextInfo())
                {
                    m_listOtherTextTemplate.Add(OldChatMsgCtrl);
                }
                else if (OldChatMsgCtrl.IsOtherVoiceInfo())
                {
                    m_listOtherVoiceTemplate.Add(OldChatMsgCtrl);
                }
                else if (OldChatMsgCtrl.IsSelfTextInfo())
                {
                    m_listSelfTextTemplate.Add(OldChatMsgCtrl);
                }
                else if (OldChatMsgCtrl.IsSelfVoiceInfo())
                {
                    m_listSelfVoiceTemplate.Add(OldChatMsgCtrl);
                }
                OldChatMsgCtrl.ClearToInit();
            }
        }

        // 从模板池中取一条消息
        if (Msg.isText)
        {
            if (Msg.self)
            {
                if(m_listSelfTextTemplate.Count > 0)
                {
                    TempChatMsgCtrl = m_listSelfTextTemplate[0];

                    // 从模板池里清除
                    m_listSelfTextTemplate.RemoveAt(0);
                }
            }
            else
            {
                if (m_listOtherTextTemplate.Count > 0)
                {
                    TempChatMsgCtrl = m_listOtherTextTemplate[0];

                    // 从模板池里清除
                    m_listOtherTextTemplate.RemoveAt(0);
                }
            }
        }
        else
        {
            if (Msg.self)
            {
                if (m_listSelfVoiceTemplate.Count > 0)
                {
                    TempChatMsgCtrl = m_listSelfVoiceTemplate[0];

                    // 从模板池里清除
                    m_listSelfVoiceTemplate.RemoveAt(0);
                }
            }
            else
            {
                if (m_listOtherVoiceTemplate.Count > 0)
                {
                    TempChatMsgCtrl = m_listOtherVoiceTemplate[0];

                    // 从模板池里清除
                    m_listOtherVoiceTemplate.RemoveAt(0);
                }
            }
        }



        if (null != TempChatMsgCtrl)
        {
            GameObject objParent = TempChatMsgCtrl.GetRootObject();

            // 显示
            Vector3 objPos = Vector3.zero;

            GameObject goParent = m_UIData.MainChatInfoParent;
            UIDraggablePanel dp = m_UIData.MainDraggablePanel;
            bool bIsSelf = Msg.self;

            if (null != objParent && null != goParent)
            {
                // 计算显示坐标
                if (bIsSelf)
                {
                    // X and z come from the stored template positions for Main, y from the PosY
                    // computed by CalcChatMsgPos.
                    if (m_ShowChatState == ShowChatState.Main)
                    {
                        objPos = m_MainSelfChatPos;
                    }
                    else
                    {
                        objPos = m_MiniSelfChatPos;
                    }
                }
                else
                {
                    if (m_ShowChatState == ShowChatState.Main)
                    {
                        objPos = m_MainOtherChatPos;
                    }
                    else
                    {
                        objPos = m_MiniOtherChatPos;
                    }
                }
                objPos.y = Msg.PosY;

                // 重设父节点
                objParent.transform.parent = goParent.transform;
                objParent.transform.localPosition = objPos;
            }

            // 置为可显示状态
            Msg.IsShowing = true;
            TempChatMsgCtrl.SetActive(true);
            TempChatMsgCtrl.SetDraggablePanel(dp);
            TempChatMsgCtrl.SetMsg(Msg, false);
            // Appending or inserting at the front keeps the shown list in the same order as the
            // record list.
            if (bSlideUp)
            {
                m_listChatMsgShow.Add(TempChatMsgCtrl);
            }
            else
            {
                m_listChatMsgShow.Insert(0, TempChatMsgCtrl);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DeleteAllChatMsgCtrl()
    {
        // Destroys every control in the shown list and in all four pools, then empties the lists.
        foreach (var msgCtrl in m_listChatMsgShow)
        {
            msgCtrl.Destroy(true);
        }

        foreach (var msgCtrl in m_listSelfTextTemplate)
        {
            msgCtrl.Destroy(true);
        }

        foreach (var msgCtrl in m_listOtherTextTemplate)
        {
            msgCtrl.Destroy(true);
        }

        foreach (var msgCtrl in m_listSelfVoiceTemplate)
        {
            msgCtrl.Destroy(true);
        }

        foreach (var msgCtrl in m_listOtherVoiceTemplate)
        {
            msgCtrl.Destroy(true);
        }

        m_listChatMsgShow.Clear();
        m_listSelfTextTemplate.Clear();
        m_listOtherTextTemplate.Clear();
        m_listSelfVoiceTemplate.Clear();
        m_listOtherVoiceTemplate.Clear();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ReturnAllChatMsgCtrlNew()
    {
        PlayerChatCtrlNew pctrl;
        // Each shown control goes back to the pool of its kind and is reset; the index only
        // advances at the end of each pass.
        for (int i = 0; i < m_listChatMsgShow.Count; )
        {
            pctrl = m_listChatMsgShow[i];

            if (null != pctrl)
            {
                if (pctrl.IsOtherTextInfo())
                {
                    m_listOtherTextTemplate.Add(pctrl);
                }
                else if (pctrl.IsOtherVoiceInfo())
                {
                    m_listOtherVoiceTemplate.Add(pctrl);
                }
                else if (pctrl.IsSelfTextInfo())
                {
                    m_listSelfTextTemplate.Add(pctrl);
                }
                else if (pctrl.IsSelfVoiceInfo())
                {
                    m_listSelfVoiceTemplate.Add(pctrl);
                }
            }

            pctrl.ClearToInit();
            ++i;
        }
        m_listChatMsgShow.Clear();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ReCalc()
    {
        // Lays out every record again from index 0, instead of only the records not yet laid out.
        CalcChatMsgPos(this.m_listChatMsg, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void CalcChatMsgPos(List<ChatMsgRecord> listMsg, bool isReCalc = false)
    {
        if (null == listMsg || listMsg.Count < 1)
        {
            return;
        }

        // 确定要计算消息位置的开始节点
        int iCalcStart = -1;
        // Scans back from the newest record while records are not laid out. With twelve records
        // where 0 to 9 are laid out, the start is 10; if the newest is already laid out, the start
        // stays -1 and nothing is computed.
        for (int i = listMsg.Count - 1; i >= 0; --i)
        {
            if (true == listMsg[i].CalcPos)
            {
                break;
            }

            iCalcStart = i;
        }
        if (isReCalc)
        {
            iCalcStart = 0;
        }

        if (iCalcStart >= 0)
        {
            ChatMsgRecord PreviousMsg = null;

            // The record just before the start anchors the chain, so new records stack under those
            // already laid out.
            if (0 < iCalcStart)
            {
                PreviousMsg = listMsg[iCalcStart - 1];
            }

            float fSpace = GlobalScriptInstanceMgr.Instance.UISetting.MsgLineSpace;

            for (int i = iCalcStart, iMsgCount = listMsg.Count; i < iMsgCount; ++i)
            {
                ChatMsgRecord CurrentMsg = listMsg[i];

                // Text heights come from the measuring templates; any voice message uses the self
                // voice template's height.
                if (CurrentMsg.isText)
                {
                    if (CurrentMsg.self)
                    {
                        m_SelfTextTemplate.SetMsgForCalcHeightOnly(CurrentMsg);
                        CurrentMsg.Height = m_SelfTextTemplate.Height;
                    }
                    else
                    {
                        m_OtherTextTemplate.SetMsgForCalcHeightOnly(CurrentMsg);
                        CurrentMsg.Height = m_OtherTextTemplate.Height;
                    }
                }
                else
                {
                    CurrentMsg.Height = m_SelfVoiceTemplate.Height;
                }


                // Records stack downward: PosY is the previous PosY minus its height and the line
                // space. With a previous PosY of -50, a height of 30 and a space of 4, the next
                // PosY is -84. The first record sits at 0.
                if (PreviousMsg != null)
                {
                    CurrentMsg.PosY = PreviousMsg.PosY - PreviousMsg.Height - fSpace;
                }
                else
                {
                    CurrentMsg.PosY = 0;
                }

                CurrentMsg.CalcPos = true;

                PreviousMsg = CurrentMsg;
            }
        }
    }

    //检测面板移动，调整已经显示的消息，必要地话，创建新的消息。
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CheckPanelMove()
    {
        bool bIsMoveUp = true;
        float fNowShowingBottom = 0;

        // 获得移动方向
        float panelPosY = 0.0f;
        // Only Main scrolls. Moves under 100 units from the last processed Y are ignored; with a
        // last Y of 0, a Y of 60 is skipped and 120 is processed as a move up, becoming the new
        // last Y.
        if ((ShowChatState.Main == m_ShowChatState) && null != m_MainDragPanelTrans)
        {
            Vector3 panelPos = m_MainDragPanelTrans.localPosition;
            // 限定移动区域 太小  避免底层面板抖动
            if (Mathf.Abs(panelPos.y - m_MainPanelLastY) < 100.0f)
            {
                return;
            }
            panelPosY = panelPos.y;
            bIsMoveUp = panelPosY > m_MainPanelLastY;
            m_MainPanelLastY = panelPosY;
        }
        else
        {
            return;
        }

        // Works only when the list and the window both hold at least ten.
        if (null == m_listChatMsg ||
            m_listChatMsg.Count < 10 ||
            m_listChatMsgShow.Count < 10)
        {
            return;
        }

        // 找到可视底部消息的坐标
        int iMsgShowStart = 5;
        ChatMsgRecord RecordMsgShowStart = m_listChatMsgShow[iMsgShowStart].Msg;   // 正在显示的消息中作为参照的那一条

        if (null == RecordMsgShowStart)
        {
            return;
        }

        // 参照消息的绝对坐标
        fNowShowingBottom = Mathf.Abs(panelPosY + RecordMsgShowStart.PosY);

        int iListNew = m_listChatMsgShow.Count;             // 显示队列的消息数量
        int iListOld = m_listChatMsg.Count;                 // 消息队列中的消息总量

        int iRecord0 = 0;
        int iRecord1 = 0;

        // Moving up loads newer records: nothing to do if the newest shown is the list's newest.
        // iRecord0 tracks the next record to show and iRecord1 the record after the reference.
        if (bIsMoveUp)      // 显示消息的位置向上走了。要加载更新的消息
        {
            ChatMsgRecord RecordMsgShowLast = m_listChatMsgShow[iListNew - 1].Msg; // 显示队列中最后一条消息

            if (RecordMsgShowLast == m_listChatMsg[iListOld - 1])
            {
                // 最新的为最后一条
                return;
            }

            iRecord0 = m_listChatMsg.IndexOf(RecordMsgShowLast);
            iRecord1 = m_listChatMsg.IndexOf(RecordMsgShowStart);

            if (iRecord0 < 0 || iRecord0 >= iListOld || iRecord1 < 0 || iRecord1 >= iListOld)
            {
                return;
            }

            ++iRecord0;
            ++iRecord1;
            // Each step shows one newer record (evicting the top) while the next reference's
            // distance does not exceed the current one, then advances both indices; records not
            // yet laid out are laid out first.
            while (iRecord0 < iListOld && iRecord1 < iListOld)
            {
                // 参照消息后面一条消息的绝对坐标
                float fCalcPosY = Mathf.Abs(panelPosY + m_listChatMsg[iRecord1].PosY);
                if (fCalcPosY > fNowShowingBottom)
                {
                    break;
                }

                ChatMsgRecord RecordMsgShowNext = m_listChatMsg[iRecord0];
                if (false == RecordMsgShowNext.CalcPos)
                {
                    this.CalcChatMsgPos(m_listChatMsg);
                }

                this.ShowChatMsgCtrl(RecordMsgShowNext, true);
                fNowShowingBottom = fCalcPosY;
                ++iRecord0;
                ++iRecord1;
            }
        }
        else              // 显示的消息底部往下走了，要加载更旧的消息
        {
            // Moving down loads older records in the same way, inserting at the top and evicting
            // the bottom, and stopping at the list start.
            ChatMsgRecord RecordMsgShowFirst = m_listChatMsgShow[0].Msg;

            if (RecordMsgShowFirst == m_listChatMsg[0])
            {
                return;
            }

            iRecord0 = m_listChatMsg.IndexOf(RecordMsgShowFirst);
            iRecord1 = m_listChatMsg.IndexOf(RecordMsgShowStart);

            if (iRecord0 < 0 || iRecord0 >= iListOld || iRecord1 < 0 || iRecord1 >= iListOld)
            {
                return;
            }
         
            iRecord0 -= 1;
            iRecord1 -= 1;
            while (iRecord0 >= 0 && iRecord1 >= 0)
            {
                float fCalcPosY = Mathf.Abs(panelPosY + m_listChatMsg[iRecord1].PosY);
                if (fCalcPosY > fNowShowingBottom)
                {
                    break;
                }

                // 显示这条消息
                ChatMsgRecord RecordMsgShowNext = m_listChatMsg[iRecord0];
                if (false == RecordMsgShowNext.CalcPos)
                {
                    this.CalcChatMsgPos(m_listChatMsg);
                }

                this.ShowChatMsgCtrl(RecordMsgShowNext, false);

                fNowShowingBottom = fCalcPosY;

                // 移动队列点
                --iRecord0;
                --iRecord1;
            }

        }

        // Marks the update as done, which lets CheckLock act; the early returns above leave the
        // flag unchanged.
        PlayerChat.Instance.m_IsUpdateMsgDone = true;
    }

    // 根据是否可见设置聊天框为锁定或者解锁
    [MethodImpl(MethodImplOptions.NoInlining)]
    void CheckLock()
    {
        // Each guard leaves the lock unchanged, including while PlayerChat reports the update as
        // not done.
        if (null == m_UIData)
        {
            return;
        }
        if (null == m_UIData.MainDragPanel)
        {
            return;
        }
        if (null == m_listChatMsgShow)
        {
            return;
        }
        if (0 == m_listChatMsgShow.Count)
        {
            return;
        }
        if (false == PlayerChat.Instance.m_IsUpdateMsgDone)
        {
            return;
        }

        // 找到最新的消息记录
        if (m_UIData.MainDragPanel.IsInClipRange(m_listChatMsgShow[m_listChatMsgShow.Count - 1].GetChannelTagLabel()))
        {
            if (m_LockMsgUpdate)
            {
                OnLockMsgUpdate(false);
            }
        }
        else
        {
            if (false == m_LockMsgUpdate)
            {
                OnLockMsgUpdate(true);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    bool IsInPannel(GameObject obj)
    {
        if (null == this.m_UIData || null == this.m_UIData.MainDragPanel || null == obj)
        {
            return false;
        }

        // 区域检测
        UIPanel panel = this.m_UIData.MainDragPanel;

        // The clip range holds the centre in x and y and the size in z and w, so a range of (0, 0,
        // 400, 300) gives a rect from -200 to 200 in x and -150 to 150 in y.
        Rect rect = new Rect(
            panel.clipRange.x - panel.clipRange.z * 0.5f,
            panel.clipRange.y - panel.clipRange.w * 0.5f,
            panel.clipRange.z,
            panel.clipRange.w);

        Vector3 point;
        // The object's world position is converted into the panel's local space before the
        // containment test.
        point = panel.gameObject.transform.InverseTransformPoint(obj.transform.position);

        return rect.Contains(point);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnPanelMove(ref Vector3 offset, int nflag)
    {
        // Each drag movement both swaps messages into the window and re-evaluates the lock.
        CheckPanelMove();
        CheckLock();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnPanelSpringFinished()
    {
        // After spring motion ends, the window is checked again.
        CheckPanelMove();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    PlayerChatCtrlNew GetChatCtrlFromObject(GameObject Obj)
    {
        // Searches in order: shown messages, the text bubble, the voice bubble, the left horn,
        // then the right horn. The first match wins.
        PlayerChatCtrlNew pctrl;
        for (int i = 0; i < m_listChatMsgShow.Count; ++i)
        {
            if (m_listChatMsgShow[i].IsClickedMsgObject(Obj))
            {
                return m_listChatMsgShow[i];
            }
        }

        if (true == m_SingleLineShowText.IsClickedMsgObject(Obj))
        {
            return m_SingleLineShowText;
        }
        if (true == m_SingleLineShowVoice.IsClickedMsgObject(Obj))
        {
            return m_SingleLineShowVoice;
        }

        if (null != m_UIData.HornCtrl1)
        {
            pctrl = m_UIData.HornCtrl1.GetChatCtrlFromClickedObject(Obj);
            if (null != pctrl)
            {
                return pctrl;
            }
        }
        if (null != m_UIData.HornCtrl2)
        {
            pctrl = m_UIData.HornCtrl2.GetChatCtrlFromClickedObject(Obj);
            if (null != pctrl)
            {
                return pctrl;
            }
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickOtherHeadPic(MonoToScriptBase MonoParam)
    {
        // The clicked head picture is passed on to ShowPopMenu.
        ShowPopMenu(MonoParam.gameObject);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickPopupMenuBlank(MonoToScriptBase MonoParam)
    {
        // Blank clicks close the menu only when it is fully visible.
        if (PopupMenuState.Visible != m_PopupState)
        {
            return;
        }
        OnHidePopMenu(true);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChatUI_WhisperClick(MonoToScriptBase MonoParam)
    {
        OnHidePopMenu(true);

        // Whisper needs a non-empty target name; the menu closes either way.
        if (!String.IsNullOrEmpty(m_CurrClickName))
        {
            PlayerChat.Instance.ChatTo(0, m_CurrClickName);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChatUI_AddFriend(MonoToScriptBase MonoParam)
    {
        OnHidePopMenu(true);

        // Requires a positive target id and skips the request if the target has become a friend
        // since the menu opened.
        if (0 < m_lCurrCharID)
        {
            // 避免重复添加同一个人
            if (FriendLogicMain.Instance.HaveThisFriend(m_lCurrCharID))
            {
                return;
            }
            FriendLogicMain.Instance.Send_CSAddFriendMsg(m_lCurrCharID, EAddFriendUI.Unused);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChatUI_ReportClick(MonoToScriptBase MonoParam)
    {
        // Passes the clicked message control, set by ShowPopMenu, to the report UI and opens it as
        // a child popup.
        GUIReport.InitFromChatUI(0, m_CurrClickMsgContent);
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ReportUI, GUIBase.EUIShowType.PopChild);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChatUI_ClickBusiness(MonoToScriptBase MonoParam)
    {
        OnHidePopMenu(true);
        // Opens the business card only for a positive target id.
        if (m_lCurrCharID <= 0)
        {
            return;
        }
        BusinessCardMgr.Instance.ShowBusinessCard(m_lCurrCharID, false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChatUI_ClickGift(MonoToScriptBase MonoParam)
    {
        OnHidePopMenu(true);
        if (m_lCurrCharID <= 0)
        {
            return;
        }
        // Gifts need a positive target id other than the controlled player.
        if (PlayerControl.GetInstance().IsControlPlayer(m_lCurrCharID))
        {
            return;
        }
        PresentSystem.Instance.ShowBeginSendPresentUI(m_lCurrCharID);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnChatUI_FollowFriend(MonoToScriptBase MonoParam)
    {
        OnHidePopMenu(true);
        if (m_lCurrCharID <= 0)
        {
            return;
        }
        if (PlayerControl.GetInstance().IsControlPlayer(m_lCurrCharID))
        {
            return;
        }

        // Following someone already in the same room only shows a tip with their name for 2
        // seconds.
        if(MatchRoom.Instance.TargetWithMeInOneRoom(m_lCurrCharID))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FOLLOWTARGET_INSAMEROOM_TIP, 2.0f, m_CurrClickName);
            return;
        }
        FriendLogicMain.Instance.FollowFriendRoom(m_lCurrCharID);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickGuildRecruitEvent(MonoToScriptBase MonoParam)
    {
        // Only guild recruit messages with a positive guild id proceed. Members of a guild get a
        // notice, players who meet the guild's open level get a confirm box carrying the guild id,
        // and others see a message formatted with the configured open level.
        PlayerChatCtrlNew pctrl = GetChatCtrlFromObject(MonoParam.gameObject);
        if (null == pctrl)
        {
            return;
        }

        if (!pctrl.isGuildRecruit)
        {
            return;
        }
        Int64 GuildId = pctrl.Msg.guildId;
        if (0 < GuildId)
        {
            if (GuildLogicMain.Instance.isInGuild)
            {
                MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.GUILD_HASGUILD, null, null);
                return;
            }

            if (GuildLogicMain.Instance.IsOpen(PlayerControl.GetInstance().ControlPlayer.Level) == true)
            {
                MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.Guild_RECRUIT_APPLY_CONFIRM, OnGuildRecruitApplyConfirm, GuildId);
            }
            else
            {
                MessageTxt message = DataLoader.GetInstance().GetMessageTxtData(43686);
                if (message != null)
                {
                    string content = StringFormat.Format(message.SzMessage, ""+GuildLogicMain.Instance.GetCfgOpenLv());

                    MessageBox.Instance.CreateMsgBoxOnlyBtn(content, null, null);
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnGuildRecruitApplyConfirm(bool ok, object param)
    {
        if (ok)
        {
            // The boxed guild id from the confirm box is unboxed. An apply flag already set on the
            // cached guild shows a tip instead of sending another application.
            Int64 GuildId = (Int64)param;
            GuildBaseInfo data = CommonDataCache.GetGuildInstance().GetGuildInfoData(GuildId);

            if (data != null && data.ApplyFlag != 0)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ALREADY_APPLY_GUILD, 2.0f);
            }
            else
            {
                GuildLogicMain.Instance.Send_CSAddApplyListMsg(GuildId);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickSoundEvent(MonoToScriptBase MonoParam)
    {
        // Plays whichever message, bubble or horn control the click belongs to.
        PlayerChatCtrlNew pctrl = GetChatCtrlFromObject(MonoParam.gameObject);
        if (null == pctrl)
        {
            return;
        }

        pctrl.Play();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickToggleMsgLock(MonoToScriptBase MonoParam)
    {
        // Flips the lock through OnLockMsgUpdate, so the icon, the saved lock point and the unread
        // refresh follow.
        OnLockMsgUpdate(!m_LockMsgUpdate);
    }

    // A channel tab's press: its Param1 is the channel it shows.
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickChannel(MonoToScriptBase MonoParam)
    {
        PlayerChat.Instance.SwitchChannel((ECHAT_CHANNEL)GlobalFunction.ParseInt(MonoParam.Param1));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickSpeakerHeadIcon(MonoToScriptBase MonoParam)
    {
        // Opens a business card for another speaker's horn or message head icon; clicks on the
        // player's own messages are ignored.
        PlayerChatCtrlNew pctrl = GetChatCtrlFromObject(MonoParam.gameObject);
        if (null == pctrl || pctrl.Msg == null)
        {
            return;
        }

        if (pctrl.Msg.self)
        {
            return;
        }

        BusinessCardMgr.Instance.ShowBusinessCard(pctrl.Msg.fromCharId, false);
    }

}
