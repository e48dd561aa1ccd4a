/*
 * Drives a lover or marriage card panel: it shows both players' head icons, titles, nicknames,
 * intimacy level and progress, anniversary, mood words, voice messages, background and background
 * effect. InitView binds the panel's UI object, registers event and UI-callback handlers, and
 * hides the panel. Data arrives mostly through EventMgr events carrying CloseFriendInfo, and
 * UpdateLoverInfo fills the whole card from it and from LoverLogicMain state. Button callbacks
 * send network requests or forward to LoverLogicMain. Close releases per-display resources, and
 * Destroy also unregisters handlers, tears down sub-panels and deletes any playing effect.
 */
using System;
using IxbeLix;
using PlayerKinship = ControlPlayer;
using UnityEngine;

public class LoverPanel
{
    /// <summary>
    /// Root UI object set by InitView; null until then, and most event handlers return early while
    /// it is null.
    /// </summary>
    private GameObject m_panelGO;
    /// <summary>
    /// Overlay found by a fixed child path under the panel; shown while the lover is offline.
    /// </summary>
    private GameObject m_OfflineMask;
    private LoverPanel_UIData m_uiData = new LoverPanel_UIData();
    private LoverHelpBook m_helpBook = new LoverHelpBook();
    private LoverNickNamePanel m_nickNamePanel = new LoverNickNamePanel();
    private UserHeadIconWidget m_myHeadWidget = null;
    private UserHeadIconWidget m_loverHeadWidget = null;
    private BaseIconDisplay m_background = new BaseIconDisplay();
    /// <summary>
    /// Lover info of the last update or nickname event, assigned before its null check, so a null
    /// event argument clears it.
    /// </summary>
    private CloseFriendInfo m_curLoverInfo = null;
    /// <summary>
    /// Level ID of the last config found by SetSweetValue; reset to 0 by Close.
    /// </summary>
    private int m_curLoverLevel = 0;
    /// <summary>
    /// Input text captured when the my-words input gains focus; non-null means an edit is in
    /// progress, and SaveMyLoveWords uses it to detect changes or revert.
    /// </summary>
    private string m_focusInputMsg = null;
    /// <summary>
    /// Handle from EffectTools; 0 means no effect is playing, and a non-zero handle is deleted
    /// before replacement and in Destroy.
    /// </summary>
    private int m_curShowParId = 0;//当前播放的缘分特效
    private bool m_visible = false;
    public bool visible
    {
        get
        {
            return m_visible;
        }
        // Keeps the UI-data flag in step with the value even before InitView, when there is no
        // GameObject to activate yet.
        set
        {
            m_visible = value;
            m_uiData.loverPanelGO_Active = value;
            if (m_panelGO != null)
                m_panelGO.SetActive(value);
        }
    }


    // 读取亲密度配置
    public Lover GetNowLoverLevelConf(int sweetValue)
    {
        // Maps an intimacy amount to its level config through DataLoader; callers treat null as
        // "no level".
        return DataLoader.GetInstance().GetLoverLevelConfByExp(sweetValue);
    }

    public int CurLoverLevel
    {
        get
        {
            return m_curLoverLevel;
        }
    }

    private void OnClickLoveFriendAward(MonoToScriptBase MonoParam)
    {
    }

    private void OnClickLoveHelpBtn(MonoToScriptBase MonoParam)
    {
    }

    private void OnClickLoveBtn(MonoToScriptBase MonoParam)
    {
        // Needs both the info and its base info, since the request targets the lover's CharId.
        if (m_curLoverInfo != null && m_curLoverInfo.PlayerBaseInfo != null)
        {
            CSHeartAddByItem msg = new CSHeartAddByItem();
            msg.FriendId = m_curLoverInfo.PlayerBaseInfo.CharId;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
    }

    /// <summary>
    /// Called from InitView; each registration here has a matching removal in RemoveEvent, which
    /// Destroy calls, so handlers added here must be removed there too.
    /// </summary>
    private void AddEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.Lover_UpdateFriendInfo, UpdateLoverInfo);
        EventMgr.Instance.RegisterEvent(EEventType.Lover_RecordVoiceMessage, OnRecordVoiceMessage);
        EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerIntimacy, OnUpdatePlayerIntimacy);
        EventMgr.Instance.RegisterEvent(EEventType.Lover_UseLevelNickName, OnUseLevelNickName);
        EventMgr.Instance.RegisterEvent(EEventType.Lover_UseCustomNickName, OnUseCustomNickName);
        EventMgr.Instance.RegisterEvent(EEventType.Lover_OffLineShow, OnLoverFriendsOffline);
        // String keys bind UI-side callbacks to these methods; the same keys must be passed to
        // UnregisterFunction.
        MonoToScript.GetInstance().RegisterFunction("LoverPanel.SaveMyLoveWords", SaveMyLoveWords);
        MonoToScript.GetInstance().RegisterFunction("LoverPanel.GotoShopping", GotoShopping);
        MonoToScript.GetInstance().RegisterFunction("LoverPanel.OnClickLoveFriendAward", OnClickLoveFriendAward);
        MonoToScript.GetInstance().RegisterFunction("LoverPanel.OnClickLoveHelpBtn", OnClickLoveHelpBtn);
        MonoToScript.GetInstance().RegisterFunction("LoverPanel.OnClickLoveBtn", OnClickLoveBtn);
        MonoToScript.GetInstance().RegisterFunction("LoverPanel.ShowLoverHelpBook", ShowLoverHelpBook);
        MonoToScript.GetInstance().RegisterFunction("LoverPanel.ShowAwardPanel", ShowAwardPanel);
    }

    private void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Lover_UpdateFriendInfo, UpdateLoverInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.Lover_RecordVoiceMessage, OnRecordVoiceMessage);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePlayerIntimacy, OnUpdatePlayerIntimacy);
        EventMgr.Instance.UnRegisterEvent(EEventType.Lover_UseCustomNickName, OnUseCustomNickName);
        EventMgr.Instance.UnRegisterEvent(EEventType.Lover_UseLevelNickName, OnUseLevelNickName);
        EventMgr.Instance.UnRegisterEvent(EEventType.Lover_OffLineShow, OnLoverFriendsOffline);
        MonoToScript.GetInstance().UnregisterFunction("LoverPanel.SaveMyLoveWords");
        MonoToScript.GetInstance().UnregisterFunction("LoverPanel.GotoShopping");
        MonoToScript.GetInstance().UnregisterFunction("LoverPanel.OnClickLoveFriendAward");
        MonoToScript.GetInstance().UnregisterFunction("LoverPanel.OnClickLoveHelpBtn");
        MonoToScript.GetInstance().UnregisterFunction("LoverPanel.OnClickLoveBtn");
        MonoToScript.GetInstance().UnregisterFunction("LoverPanel.ShowLoverHelpBook");
        MonoToScript.GetInstance().UnregisterFunction("LoverPanel.ShowAwardPanel");
    }

    private void OnLoverFriendsOffline(object param)
    {
        // The event carries a boxed bool, true meaning online; a null argument is ignored.
        if (null == param)
            return;

        bool isOnline = (bool)param;
        if (null == m_OfflineMask)
            return;

        // Mask is active only while offline.
        m_OfflineMask.SetActive(!isOnline);
        if (!isOnline)
        {
            ClientLog.Instance.Log("lover offLine");
        }
        else
        {
            ClientLog.Instance.Log("lover onLine");
        }
    }

    private void SaveMyLoveWords(MonoToScriptBase MonoParam)
    {
        // Only acts during an edit started by OnMyInputWordsFocus; otherwise the click is ignored.
        if (m_focusInputMsg != null)
        {
            string strBtnClickType = MonoParam.Param1;
            // Param1 "1" means save; any other value cancels and puts back the text captured at
            // focus time.
            if (strBtnClickType == "1")
            {
                // Sends nothing when the text equals the snapshot, so an unchanged edit causes no
                // request.
                if (m_focusInputMsg != m_uiData.myInputInfo.text)
                    LoverLogicMain.Instance.SaveMoodWordsMsg(m_uiData.myInputInfo.text, null);
            }
            else
            {
                m_uiData.myInputInfo_Text = m_focusInputMsg;
            }

            // Ends edit mode: save buttons hide, the voice group returns, and the snapshot clears
            // so a repeated click does nothing.
            SetWordsVisibleState(false);
            m_focusInputMsg = null;
        }
    }

    private void GotoShopping(MonoToScriptBase MonoParam)
    {
        Bag.Instance.UseWeddingItem();
    }

    private void ShowLoverHelpBook(MonoToScriptBase MonoParam)
    {
        m_helpBook.Show();
    }

    private void ShowAwardPanel(MonoToScriptBase MonoParam)
    {
        if (m_curLoverInfo != null)
        {
            // Requests gift info only when the current intimacy maps to a level config; the true
            // argument differs from the false sent at the end of UpdateLoverInfo.
            Lover loverMsg = GetNowLoverLevelConf(m_curLoverInfo.IntimacyVal);
            if (loverMsg != null)
            {
                LoverLogicMain.Instance.Send_CSReqLoverGiftInfos(true);
            }
        }
    }

    public void UpdateLoverInfo(object param)
    {
        // Ignores updates before InitView and while the friend view is not in lover mode.
        if (m_panelGO == null)
        {
            return;
        }
        if (FriendLogicMain.Instance.CurrentFriendType != ERelationType.Lover)
        {
            return;
        }

        // Flag cleared before the gift-info request at the end of this method, leaving any later
        // reply to decide it again.
        LoverLogicMain.Instance.m_isHaveCanGetAward = false;

        CloseFriendInfo _CloseFriendInfo = (CloseFriendInfo)param;
        BusinessCardInfo businessCardInfo = LoverLogicMain.Instance.CurrBusinessCardInfo;
        // Stored before the null check, so a null event leaves the panel with no current lover.
        m_curLoverInfo = _CloseFriendInfo;
        if (_CloseFriendInfo == null || businessCardInfo == null)
        {
            return;
        }

        visible = true;

        // ChangeUserHeadIconWidget takes the old widget and returns the one to keep; Close
        // releases the stored ones.
        m_myHeadWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_myHeadWidget, businessCardInfo.HeadIconId, m_uiData.myHeadIcon);
        if (m_uiData.myPlayerTitle != null)
        {
            m_uiData.myPlayerTitle.ResetInfo(businessCardInfo);
        }

        m_loverHeadWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_loverHeadWidget, _CloseFriendInfo.PlayerBaseInfo.HeadIcon, m_uiData.loverHeadIcon);
        if (m_uiData.loverPlayerTitle != null)
        {
            m_uiData.loverPlayerTitle.ResetInfo(_CloseFriendInfo.PlayerBaseInfo);
        }

        UpdateMineAndCfHead(_CloseFriendInfo.PlayerBaseInfo);

        // Marriage state of the local player decides whether lover info, gifts and anniversary
        // show or the wedding entry shows instead.
        bool isMarryed = PlayerControl.GetInstance().ControlPlayer.isMarryed;

        // 恋人信息
        m_uiData.loverInfoGroup_Active = isMarryed;

        // 礼包
        m_uiData.getAwardBtn_Active = isMarryed;

        // 纪念日
        m_uiData.AnniversaryObj_Active = isMarryed;

        m_uiData.weddingIcon_Active = !isMarryed;
        m_uiData.weddingBtn_Active = !isMarryed;

        if (isMarryed)
        {
            // Level and nickname values are filled only when married; otherwise the nicknames are
            // blanked so old names do not remain.
            SetNickName(_CloseFriendInfo, businessCardInfo.Sex);
            SetSweetValue(_CloseFriendInfo);
        }
        else
        {
            // 清空昵称
            m_uiData.myNickName_Text = string.Empty;
            m_uiData.loverNickName_Text = string.Empty;
        }

        // Editing and recording are allowed only when the card is the player's own.
        m_uiData.myInputInfo_enabled = LoverLogicMain.Instance.IsSelf;
        m_uiData.myRecordBtn_Active = LoverLogicMain.Instance.IsSelf;

        if (LoverLogicMain.Instance.CurrLoverMsg != null)
        {
            // Starts from the configured default background and is replaced only when the message
            // has a background fashion set.
            int backgroundId = DataLoader.GetInstance().GetNewBaseCfg().MarryCfg.MarryLicenseCfg.MarryLicenseDefaultBGFashionID;
            if (LoverLogicMain.Instance.CurrLoverMsg.__isset.backgroundFashion)
            {
                backgroundId = LoverLogicMain.Instance.CurrLoverMsg.BackgroundFashion;
            }
            FashionCenter fc = DataLoader.GetInstance().GetFashionCenter(backgroundId);
            if (null != fc)
            {
                m_background.SetIcon(fc.Resource);
            }
            // The old effect is removed only when the message carries an effect field; without it,
            // any effect already playing stays.
            if (LoverLogicMain.Instance.CurrLoverMsg.__isset.backgroundEffectFashion)
            {
                FashionCenter effBackgroundFashion = DataLoader.GetInstance().GetFashionCenter(LoverLogicMain.Instance.CurrLoverMsg.BackgroundEffectFashion);
                if (m_curShowParId != 0)
                {
                    EffectTools.Instance.Delete(m_curShowParId);
                    m_curShowParId = 0;
                }
                if (null != effBackgroundFashion)
                {
                    // Effect is parented under DiyEffectRoot; its handle is kept so it can be
                    // replaced or deleted in Destroy.
                    EffLoadParam p2 = new EffLoadParam(int.MaxValue, true , m_uiData.DiyEffectRoot.transform);
                    m_curShowParId = EffectTools.Instance.AutoPlayAndDel(effBackgroundFashion.Resource,p2);
                }
            }
        }
        
        SetMoodWords(_CloseFriendInfo);
        // Always asks for gift info after a full refresh, with false, unlike the true sent by
        // ShowAwardPanel.
        LoverLogicMain.Instance.Send_CSReqLoverGiftInfos(false);
    }

    private void UpdateMineAndCfHead(PlayerBaseInfo cfBaseInfo)
    {
        // Own VIP frame decal comes from the controlled player; the lover's comes from the given
        // base info and is skipped when that is null.
        if (null != m_uiData.Love_Self_VipHead)
        {
            int decalId = DiamondMemberMgr.Instance.GetVipDecalId(PlayerControl.GetInstance().ControlPlayer, FashionSubType.HEAD_ICON_FRAME);
            m_uiData.Love_Self_VipHead.Reset(decalId);
        }
        if (cfBaseInfo != null)
        {
            int decalId = DiamondMemberMgr.Instance.GetVipDecalId(cfBaseInfo, FashionSubType.HEAD_ICON_FRAME);
            if (null != m_uiData.Love_VipHead)
            {
                m_uiData.Love_VipHead.Reset(decalId);
            }
        }
    }

    /// <summary>
    /// 设置写给我的话/语音/写给TA的话/语音消息
    /// </summary>
    /// <param name="loverInfo"></param>
    /// <param name="SCMsg"></param>
    public void SetMoodWords(CloseFriendInfo loverInfo, SCSaveMoodMessageResultMsg SCMsg = null)
    {
        if (loverInfo == null)
            return;

        if (m_uiData == null)
            return;

        // With no server result, all four parts (my text, my voice, lover text, lover voice)
        // refresh.
        bool isSetMyMsg = true;
        bool isSetMyVoiceMsg = true;
        bool isSetCFMsg = true;
        bool isSetCfVoiceMsg = true;

        if (SCMsg != null)
        {
            // With a save result, only the side named by IsSelf refreshes, and only the fields the
            // result marks as set. For example, a self result with only soundId set updates my
            // voice and leaves both texts alone.
            isSetMyMsg = isSetMyVoiceMsg = isSetCFMsg = isSetCfVoiceMsg = false;

            if (SCMsg.IsSelf)
            {
                isSetMyMsg = SCMsg.__isset.textWords;
                isSetMyVoiceMsg = SCMsg.__isset.soundId;
            }
            else
            {
                isSetCFMsg = SCMsg.__isset.textWords;
                isSetCfVoiceMsg = SCMsg.__isset.soundId;
            }
        }

        if (isSetMyMsg)
        {
            // Null text gives an empty input with the default prompt as placeholder; an empty
            // string also clears the placeholder; other text is shown as is.
            if (loverInfo.MoodMessageSelf == null)
            {
                m_uiData.myInputInfo_Text = string.Empty;
                if (m_uiData.myInputInfo != null)
                {
                    m_uiData.myInputInfo.defaultText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CLOSE_FRIEND_MY_DEFAULT_MESSAGE);
                }
            }
            else if (loverInfo.MoodMessageSelf == string.Empty)
            {
                m_uiData.myInputInfo_Text = loverInfo.MoodMessageSelf;
                m_uiData.myInputInfo.defaultText = string.Empty;
            }
            else
            {
                m_uiData.myInputInfo_Text = loverInfo.MoodMessageSelf;
            }
        }

        bool showVoice = false;
        if (isSetMyVoiceMsg)
        {
            // Voice control shows only for a non-empty voice path; with no path it is hidden and
            // its speaker data is left unchanged.
            showVoice = !string.IsNullOrEmpty(loverInfo.VoiceMessageSelf);
            m_uiData.myVoiceCtrl_Active = showVoice;
            if (m_uiData.myVoiceCtrl != null && showVoice)
            {
                m_uiData.myVoiceCtrl.AutoSize = false;
                m_uiData.myVoiceCtrl.speakerData = new SpeakerData(loverInfo.VoiceMessageSelf, ESpeakerType.Self);
                m_uiData.myVoiceCtrl.SetVoiceUIStyle(ESpeakerType.Self);
                m_uiData.myVoiceCtrl.played = true;
            }
        }

        if (isSetCFMsg)
        {
            // Unlike my own text, a null lover message puts the default message into the text
            // itself, not a placeholder.
            if (loverInfo.MoodMessageFriend == null)
            {
                string msgStr = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CLOSE_FRIEND_DEFAULT_MESSAGE);
                m_uiData.loverInputInfo_Text = msgStr;
            }
            else
            {
                m_uiData.loverInputInfo_Text = loverInfo.MoodMessageFriend;
            }
        }

        if (isSetCfVoiceMsg)
        {
            showVoice = !string.IsNullOrEmpty(loverInfo.VoiceMessageFriend);
            m_uiData.loverVoiceCtrl_Active = showVoice;
            if (m_uiData.loverVoiceCtrl != null && showVoice)
            {
                m_uiData.loverVoiceCtrl.AutoSize = false;
                m_uiData.loverVoiceCtrl.speakerData = new SpeakerData(loverInfo.VoiceMessageFriend, ESpeakerType.Other);
                m_uiData.loverVoiceCtrl.SetVoiceUIStyle(ESpeakerType.Other);
                m_uiData.loverVoiceCtrl.played = true;
            }
        }
    }

    private void SetNickName(CloseFriendInfo loverInfo, byte mySex)
    {
        string myNickName;
        string loverNickName;
        if (loverInfo != null)
        {
            if (m_uiData != null)
            {
                // Levels at or below 0 are raised to 1 and written back into the shared info, so a
                // level-1 config exists for the fallback; for example level 0 becomes 1 and level
                // 1's name is used.
                if (loverInfo.UseLvlRelationShipSelf <= 0)
                    loverInfo.UseLvlRelationShipSelf = 1;
                if (loverInfo.UseLvlRelationShipFriend <= 0)
                    loverInfo.UseLvlRelationShipFriend = 1;

                myNickName = loverInfo.RelationshipFriend;
                loverNickName = loverInfo.RelationshipSelf;

                Lover myConfig = null;
                if (string.IsNullOrEmpty(myNickName))
                {
                    myConfig = DataLoader.GetInstance().GetLoverLevelConfByLevel(loverInfo.UseLvlRelationShipFriend);
                    if (myConfig != null)
                        myNickName = (mySex == 0) ? myConfig.NameMale : myConfig.NameFemale;
                }

                Lover loverConfig = null;
                if (string.IsNullOrEmpty(loverNickName))
                {
                    loverConfig = DataLoader.GetInstance().GetLoverLevelConfByLevel(loverInfo.UseLvlRelationShipSelf);
                    if (loverConfig != null)
                        loverNickName = (loverInfo.PlayerBaseInfo.Sex == 0) ? loverConfig.NameMale : loverConfig.NameFemale;
                }

                // A missing custom name and a missing config both end as an empty label, never
                // null.
                m_uiData.myNickName_Text = !string.IsNullOrEmpty(myNickName) ? myNickName : string.Empty;
                m_uiData.loverNickName_Text = !string.IsNullOrEmpty(loverNickName) ? loverNickName : string.Empty;
            }
        }
        
    }

    /// <summary>
    /// Fills the level, title, progress bar and anniversary, and passes the level and info to the
    /// nickname panel. Any null input or an intimacy with no level config returns before the
    /// anniversary is set.
    /// </summary>
    private void SetSweetValue(CloseFriendInfo loverInfo)
    {
        Lover loverLvlConf = null;
        if (loverInfo != null)
        {
            if (m_uiData != null)
            {
                loverLvlConf = GetNowLoverLevelConf(loverInfo.IntimacyVal);
                if (loverLvlConf != null)
                {
                    m_curLoverLevel = loverLvlConf.ID;
                    // Label is "Level " plus the config ID, e.g. "Level 3".
                    m_uiData.sweetLevel_Text = "Level " + loverLvlConf.ID;
                    m_uiData.sweetTitle_Text = loverLvlConf.TypeName;

                    // 设置昵称面板
                    m_nickNamePanel.loverLevel = loverLvlConf.ID;
                    m_nickNamePanel.curLoverInfo = loverInfo;
                }
                else
                {
                    return;
                }

                // Progress is measured against the next level's Exp; at a level with no next
                // config the bar and value text stay as they were.
                Lover nextLoverLvlConf = DataLoader.GetInstance().GetLoverLevelConfByLevel(loverLvlConf.ID + 1);
                if (nextLoverLvlConf != null)
                {
                    // 亲密值 and slider 
                    float sliderValue = loverInfo.IntimacyVal / (float)nextLoverLvlConf.Exp;
                    m_uiData.sweetSlider_sliderValue = sliderValue;
                    m_uiData.sweetValue_Text = loverInfo.IntimacyVal + "/" + nextLoverLvlConf.Exp ;
                }
            }
            else
            {
                return;
            }
        }
        else
        {
            return;
        }

        // 纪念日
        DateTime specialDayTime = MathUtility.TransSrvTimeStampToLocalTime(loverInfo.SpecialDay);
        m_uiData.anniversaryDay_Text = specialDayTime.ToString("yyyy.M.d");
    }

    /// <summary>
    /// 玩家亲密度发生变化
    /// </summary>
    /// <param name="param"></param>
    private void OnUpdatePlayerIntimacy(object param)
    {
        // Only refreshes on the player's own card, and uses MyLoverInfo rather than
        // m_curLoverInfo.
        if (!LoverLogicMain.Instance.IsSelf)
            return;

        SetSweetValue(LoverLogicMain.Instance.MyLoverInfo);
    }

    private void OnRecordVoiceMessage(object param)
    {
        // The event carries the recorded file path; an empty path sends nothing, and a non-empty
        // one is saved as voice only, with no text.
        string voicePath = (string)param;
        if (string.IsNullOrEmpty(voicePath))
            return;

        LoverLogicMain.Instance.SaveMoodWordsMsg(null, voicePath);
    }

    private void OnUseCustomNickName(object param)
    {
        if (m_panelGO == null)
            return;

        CloseFriendInfo loverInfo = (CloseFriendInfo)param;
        m_curLoverInfo = loverInfo;
        if (loverInfo == null)
            return;

        // Custom names are shown as given, with no level fallback, unlike SetNickName.
        m_uiData.myNickName_Text = loverInfo.RelationshipFriend;
        m_uiData.loverNickName_Text = loverInfo.RelationshipSelf;
    }

    private void OnUseLevelNickName(object param)
    {
        // Unlike the custom-name handler, this one does not check for the panel, and recomputes
        // names with SetNickName using my sex from the business card.
        CloseFriendInfo closeFriendInfo = (CloseFriendInfo)param;
        BusinessCardInfo businessCardInfo = LoverLogicMain.Instance.CurrBusinessCardInfo;

        m_curLoverInfo = closeFriendInfo;
        if (closeFriendInfo == null || businessCardInfo == null)
        {
            return;
        }

        SetNickName(closeFriendInfo, businessCardInfo.Sex);
    }

    /// <summary>
    /// Entry point; must run before updates reach the panel. A null object leaves the panel
    /// uninitialized with no handlers registered.
    /// </summary>
    public void InitView(GameObject panelGO)
    {
        if (panelGO == null)
        {
            return;
        }

        AddEvent();

        m_panelGO = panelGO;
        // Looked up by a fixed path, so a changed UI hierarchy leaves the mask null and the
        // offline event then does nothing.
        m_OfflineMask = NGUITools.FindChild(m_panelGO, "Main/InfoGroup/InfoPanel/InfoList/1RelationInfo/LoverGroup/Info/Offline");
        // UI data must be initialized before the widget and sub-panel setup below reads its
        // fields.
        m_uiData.Init(m_panelGO);

        // Starts outside edit mode, with the voice group shown and the save buttons hidden.
        SetWordsVisibleState(false);
        m_uiData.FillLoveAwardPanel_Active = false;

        if (m_uiData.myVoiceCtrl != null)
        {
            m_uiData.myVoiceCtrl.AutoSize = false;
        }

        if (m_uiData.myInputInfo != null)
        {
            // Focus on my input starts edit mode through OnMyInputWordsFocus.
            m_uiData.myInputInfo.onFocus = OnMyInputWordsFocus;
        }

        m_background.Init(m_uiData.MarryCardBackGround);

        m_helpBook.InitView(m_uiData.loverHelpBookGO);
        m_nickNamePanel.InitView(m_uiData.nickNamePanelGO);
        m_helpBook.visible = false;
        visible = false;
    }

    /// <summary>
    /// 聚焦我写给恋人的话
    /// </summary>
    /// <param name="isSelect"></param>
    private void OnMyInputWordsFocus(bool isSelect, string inputTxt)
    {
        // Only gaining focus matters; losing focus keeps edit mode until a save or cancel click.
        if (isSelect)
        {
            m_focusInputMsg = inputTxt;
            SetWordsVisibleState(true);
        }
    }

    private void SetWordsVisibleState(bool isShow)
    {
        // Save buttons and voice group are mutually exclusive: one shows while the other hides.
        m_uiData.saveBtnGroup_lover_Active = isShow;
        m_uiData.voiceGroup_lover_Active = !isShow;
    }

    public void ShowNickName()
    {
        // Only a married player may open the nickname panel; otherwise a tip message is shown
        // instead.
        PlayerKinship playerKin = PlayerControl.GetInstance().ControlPlayer;
        if (!playerKin.isMarryed)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.MESSAGE_LOVER_MODIFY_NICKNAME_OVER, 2f);
            return;
        }

        m_nickNamePanel.Show();
    }

    /// <summary>
    /// Clears per-display state but keeps handlers, sub-panels and any background effect; Destroy
    /// does the full teardown.
    /// </summary>
    public void Close()
    {
        if (m_myHeadWidget != null)
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(m_myHeadWidget);
            m_myHeadWidget = null;
        }
        if (m_loverHeadWidget != null)
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(m_loverHeadWidget);
            m_loverHeadWidget = null;
        }
        visible = false;
        m_curLoverInfo = null;
        m_curLoverLevel = 0;
    }

    public void Destroy()
    {
        // Handlers are removed first, then the per-display state is cleared, then the sub-panels
        // and UI data are destroyed, and finally any playing effect is deleted.
        RemoveEvent();
        Close();
        m_helpBook.Destroy();
        m_nickNamePanel.Destroy();
        m_uiData.Delete();
        if( m_curShowParId != 0 )
        {
            EffectTools.Instance.Delete(m_curShowParId);
            m_curShowParId = 0;
        }
    }
}
