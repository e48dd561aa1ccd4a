/*
 * Drives the close-friend panel by filling a CloseFriendPanel_UIData wrapper from CloseFriendInfo
 * data that arrives through EventMgr events and named MonoToScript click callbacks. A list-refresh
 * event rebuilds the friend items. Clicking an item asks CloseFriendLogicMain for that friend's
 * info. The update event then fills nicknames, heads, messages, intimacy progress and the offline
 * mask, and requests gift info. The shown friend lives in m_curCFriendInfo, which the save, voice,
 * award and follow handlers all read. InitView registers the handlers and binds the UI, Close
 * releases items and head widgets, and Destroy detaches handlers and tears everything down.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using IxbeLix;

/// <summary>
/// 密友界面
/// </summary>
public class CloseFriendPanel 
{
    #region 变量
    /// <summary>
    /// Null until InitView receives a non-null object; OnUpdateFriendInfo and OnUseCustomNickName
    /// drop events while it is null.
    /// </summary>
    private GameObject m_panelGO;                       //密友界面gameobject
    /// <summary>
    /// Found by a fixed child path in InitView; OnCloseFriendOffLine shows it while the friend is
    /// offline and does nothing if the path was not found.
    /// </summary>
    private GameObject m_OfflineMask;                   //离线遮罩
    private CloseFriendPanel_UIData m_uiData = new CloseFriendPanel_UIData();           //UIData
    private CloseFriendHelpBook m_helpBook = new CloseFriendHelpBook();            //密友小书
    private CloseFriendNickNamePanel m_nickNamePanel = new CloseFriendNickNamePanel();   //修改昵称
    private bool m_visible;                             //界面隐藏显示状态           
    private UserHeadIconWidget m_myHeadWidget;          //头像
    private UserHeadIconWidget m_cFriendHeadWidget;     //密友头像
    /// <summary>
    /// Replaced by the update and nickname events, even with null, and cleared by Close; most
    /// handlers return early when it is null.
    /// </summary>
    private CloseFriendInfo m_curCFriendInfo;           //当前好友的信息
    /// <summary>
    /// Written only by SetSweetValue, and kept at its last value when no level row matches the
    /// intimacy.
    /// </summary>
    private int m_curCloseLevel;                        //当前密友等级
    /// <summary>
    /// Text of my message input when it gained focus; non-null means an edit is in progress, and it
    /// is the value restored when the edit is cancelled.
    /// </summary>
    private string m_focusInputMsg;                     //获取焦点的那个输入框文本
    /// <summary>
    /// Rebuilt on each non-empty list refresh; searched by item GameObject on click and by name in
    /// SetDefaultTabSelect.
    /// </summary>
    private List<CloseFriendListItem> m_friendItemList = new List<CloseFriendListItem>(); //好友列表

    #endregion
    #region 属性

    /// <summary>
    /// 获取密友界面显示隐藏状态
    /// </summary>
    public bool visible
    {
        get { return m_visible; }
        // Keeps the field, the UIData flag and the GameObject in step; the award fill panel is
        // hidden on every change, whether showing or hiding.
        set
        {
            m_visible = value;
            m_uiData.closeFriendPanelGO_Active = value;
            if (m_panelGO != null)
            {
                m_panelGO.SetActive(value);
            }
            m_uiData.FillAwardPanel_Active = false;
        }
    }

    /// <summary>
    /// 获取密友等级
    /// </summary>
    public int curCloseLevel
    {
        get { return m_curCloseLevel; }
    }

    /// <summary>
    /// 当前好友信息
    /// </summary>
    public CloseFriendInfo curFriendInfo
    {
        get { return m_curCFriendInfo; }
    }
    #endregion

    #region 界面事件
    /// <summary>
    /// 更新密友阵营
    /// </summary>
    /// <param name="param"></param>
    private void SortTopList(object param)
    {
        // Repositions the friend grid so its items lay out again after an update.
        if (m_uiData != null)
            m_uiData.cFriendGrid_Reposition();
    }

    /// <summary>
    /// 更新当前界面密友信息
    /// </summary>
    /// <param name="param"></param>
    private void GetCurrentCloseFriendInfo(object param)
    {
        // Handler for CloseFriend_GetCurrentPanelInfo: publishes the shown friend to
        // CloseFriendLogicMain.currentShowInfo, and leaves it unchanged when no friend is shown.
        if (curFriendInfo != null)
        {
            CloseFriendLogicMain.Instance.currentShowInfo = curFriendInfo;
        }
    }

    /// <summary>
    /// 点击密友奖励
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickCloseFriendAward(MonoToScriptBase MonoParam)
    {
    }

    /// <summary>
    /// 点击密友帮助
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickLoveHelpBtn(MonoToScriptBase MonoParam)
    {
    }

    /// <summary>
    /// 点击密友勋章
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickLoveBtn(MonoToScriptBase MonoParam)
    {
    }

    /// <summary>
    /// 添加事件
    /// </summary>
    private void AddEvent()
    {
        // Each registration here has a matching removal in RemoveEvent; add and remove them in
        // pairs so Destroy detaches every handler.
        EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_RefreshFriendList, OnRefreshFriendList);
        EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_UpdateFriendInfo, OnUpdateFriendInfo);
        EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_RecordVoiceMessage, OnRecordVoiceMessage);
        EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerIntimacy, OnUpdatePlayerIntimacy);
        EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_UseCustomNickName, OnUseCustomNickName);
        EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_UseLevelNickName, OnUseLevelNickName);
        EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_OffLineShow, OnCloseFriendOffLine);
        EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_GetCurrentPanelInfo, GetCurrentCloseFriendInfo);
        // Callbacks are keyed by "CloseFriendPanel.<name>" strings, and RemoveEvent must use the
        // same strings to unregister them.
        MonoToScript.GetInstance().RegisterFunction("CloseFriendPanel.OnClickFriendItem", OnClickFriendItem);
        MonoToScript.GetInstance().RegisterFunction("CloseFriendPanel.SaveMyLoveWords", SaveMyLoveWords);
        MonoToScript.GetInstance().RegisterFunction("CloseFriendPanel.OnClickCloseFriendAward", OnClickCloseFriendAward);
        MonoToScript.GetInstance().RegisterFunction("CloseFriendPanel.OnClickLoveHelpBtn", OnClickLoveHelpBtn);
        MonoToScript.GetInstance().RegisterFunction("CloseFriendPanel.OnClickLoveBtn", OnClickLoveBtn);
        MonoToScript.GetInstance().RegisterFunction("CloseFriendPanel.OnClickFollowFriendRoom", OnClickFollowFriendRoom);
        MonoToScript.GetInstance().RegisterFunction("CloseFriendPanel.ShowLoverHelpBook", ShowLoverHelpBook);
        MonoToScript.GetInstance().RegisterFunction("CloseFriendPanel.ShowAwardPanel", ShowAwardPanel);
    }

    /// <summary>
    /// 移除事件
    /// </summary>
    private void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.CloseFriend_RefreshFriendList, OnRefreshFriendList);
        EventMgr.Instance.UnRegisterEvent(EEventType.CloseFriend_UpdateFriendInfo, OnUpdateFriendInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.CloseFriend_RecordVoiceMessage, OnRecordVoiceMessage);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePlayerIntimacy, OnUpdatePlayerIntimacy);
        EventMgr.Instance.UnRegisterEvent(EEventType.CloseFriend_UseCustomNickName, OnUseCustomNickName);
        EventMgr.Instance.UnRegisterEvent(EEventType.CloseFriend_UseLevelNickName, OnUseLevelNickName);
        EventMgr.Instance.UnRegisterEvent(EEventType.CloseFriend_OffLineShow, OnCloseFriendOffLine);
        EventMgr.Instance.UnRegisterEvent(EEventType.CloseFriend_GetCurrentPanelInfo, GetCurrentCloseFriendInfo);
        MonoToScript.GetInstance().UnregisterFunction("CloseFriendPanel.OnClickFriendItem");
        MonoToScript.GetInstance().UnregisterFunction("CloseFriendPanel.SaveMyLoveWords");
        MonoToScript.GetInstance().UnregisterFunction("CloseFriendPanel.OnClickCloseFriendAward");
        MonoToScript.GetInstance().UnregisterFunction("CloseFriendPanel.OnClickLoveHelpBtn");
        MonoToScript.GetInstance().UnregisterFunction("CloseFriendPanel.OnClickLoveBtn");
        MonoToScript.GetInstance().UnregisterFunction("CloseFriendPanel.OnClickFollowFriendRoom");
        MonoToScript.GetInstance().UnregisterFunction("CloseFriendPanel.ShowLoverHelpBook");
        MonoToScript.GetInstance().UnregisterFunction("CloseFriendPanel.ShowAwardPanel");
    }

    /// <summary>
    /// 点击关注密友房间
    /// </summary>
    /// <param name="param"></param>
    private void OnClickFollowFriendRoom(MonoToScriptBase param)
    {
        // m_panelGO is read without a null check, so this handler relies on InitView having bound
        // the panel; clicks while the panel is hidden are ignored.
        if (!m_panelGO.activeInHierarchy)
            return;

        ClientLog.Instance.Log("closeFriend follow");

        if (m_curCFriendInfo == null)
            return;
        long charId = m_curCFriendInfo.PlayerBaseInfo.CharId;
        if (charId == 0)
            return;
    }

    /// <summary>
    /// 更新好友信息
    /// </summary>
    /// <param name="param"></param>
    private void OnUpdateFriendInfo(object param)
    {
        // Cast with as, so a payload of another type becomes null; the current friend is
        // overwritten below before the null check, so such an update clears it.
        CloseFriendInfo friendInfo = param as CloseFriendInfo;

        if (m_panelGO == null)
            return;

        // Updates apply only while the friend view is on the close-friend relation type.
        if (FriendLogicMain.Instance.CurrentFriendType != ERelationType.CloseFriend)
            return;

        // Cleared for every update that passes the two checks above, even when the info turns out
        // to be null.
        CloseFriendLogicMain.Instance.m_isHaveCanGetAward = false;

        m_curCFriendInfo = friendInfo;

        // My own business card; both head widgets need it, so the update stops without it.
        var busInfo = CloseFriendLogicMain.Instance.CurrBusinessCardInfo;

        if (busInfo == null || friendInfo == null)
            return;

        CloseFriendLogicMain.Instance.currentShowInfo = curFriendInfo;

        // Shows the panel before filling it, which also hides the award fill panel through the
        // setter.
        visible = true;

        //更新密友刷新
        SortTopList(null);

        //刷新昵称
        SetNickName(friendInfo);

        //刷新我的头像
        m_myHeadWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_myHeadWidget, busInfo.HeadIconId, m_uiData.myHeadIcon_cf);

        //刷新留言
        SetMoodWords(friendInfo);



        if (m_uiData.myPlayerTitle_cf != null)
        {
            m_uiData.myPlayerTitle_cf.ResetInfo(busInfo);
        }

        m_cFriendHeadWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_cFriendHeadWidget, friendInfo.PlayerBaseInfo.HeadIcon, m_uiData.cFriendHeadIcon);

        if (m_uiData.cFriendPlayerTitle != null)
        {
            m_uiData.cFriendPlayerTitle.ResetInfo(friendInfo.PlayerBaseInfo);
        }

        // Draws the VIP frame decals for my head and the friend's head.
        UpdateMineAndCfHead(friendInfo.PlayerBaseInfo);

        //更新密友亲密度
        SetSweetValue(friendInfo);

        // Only when viewing my own relation is my message input editable and the record button
        // shown.
        bool isSelf = CloseFriendLogicMain.Instance.IsSelf;

        m_uiData.myInputInfo_cf_enabled = isSelf;

        //显示录音按钮或者录音输入框
        m_uiData.recordBtn_cf_Active = isSelf;

        //刷新在线状态
        EventMgr.Instance.FireEvent(EEventType.CloseFriend_OffLineShow, friendInfo.IsOnline);

        // Same request ShowAwardPanel sends, but with the flag false.
        CloseFriendLogicMain.Instance.Send_CSReqCloseFriendGiftInfos(m_curCFriendInfo.PlayerBaseInfo.CharId, false);
    }

    /// <summary>
    /// My frame is reset on every call; the friend's frame is reset only when base info is given.
    /// </summary>
    private void UpdateMineAndCfHead(PlayerBaseInfo cfBaseInfo)
    {
        int selfVipDjId = DiamondMemberMgr.Instance.GetVipDecalId(PlayerControl.GetInstance().ControlPlayer, FashionSubType.HEAD_ICON_FRAME);
        if (m_uiData.selfVipHead != null)
        {
            m_uiData.selfVipHead.Reset(selfVipDjId);
        }

        if (cfBaseInfo == null)
            return;
        int cfVipDjId = DiamondMemberMgr.Instance.GetVipDecalId(cfBaseInfo, FashionSubType.HEAD_ICON_FRAME);
        if (m_uiData.cfVipHead != null)
        {
            m_uiData.cfVipHead.Reset(cfVipDjId);
        }
    }

    /// <summary>
    /// 设置密友感言
    /// </summary>
    public void SetMoodWords(CloseFriendInfo friendInfo, SCSaveMoodMessageResultMsg SCMsg = null)
    {
        // Without a save result all four parts are redrawn. With one, only the parts whose fields
        // are set in the message are redrawn. When IsSelf is true, textWords and soundId pick my
        // text and my voice; otherwise they pick the friend's text and voice.
        if (m_uiData == null)
            return;
        if (friendInfo == null)
            return;

        bool isTextWords = true, isVoice = true, isMyWords = true, isFriendWords = true;
        if (SCMsg != null)
        {
            // Example: a result with IsSelf true and only textWords set redraws my text and leaves
            // both voice controls and the friend's text untouched.
            isTextWords = isVoice = isMyWords = isFriendWords = false;
            if (SCMsg.IsSelf)
            {
                isTextWords = SCMsg.__isset.textWords;
                isVoice = SCMsg.__isset.soundId;
            }
            else
            {
                isMyWords = SCMsg.__isset.textWords;
                isFriendWords = SCMsg.__isset.soundId;
            }
        }
        bool isSelfShowVoice = false, isFriendShowVoice = false;
        if (isTextWords)
        {
            // A null message means none is stored, so the text empties and the input shows the
            // default hint; an empty string instead also clears the hint so the field shows
            // nothing.
            if (friendInfo.MoodMessageSelf == null)
            {
                m_uiData.myInputInfo_cf_Text = string.Empty;
                if (m_uiData.myInputInfo_cf != null)
                    m_uiData.myInputInfo_cf.defaultText =
                        GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CLOSE_FRIEND_MY_DEFAULT_MESSAGE);
            }
            else
            {
                if (friendInfo.MoodMessageSelf == string.Empty)
                    m_uiData.myInputInfo_cf.defaultText = string.Empty;
                m_uiData.myInputInfo_cf_Text = friendInfo.MoodMessageSelf;
            }
        }
        isSelfShowVoice = false;
        if (isVoice)
        {
            // The voice control is shown only when a voice id is present; its speaker data is
            // replaced only when shown, so a hidden control keeps its previous data.
            isSelfShowVoice = !string.IsNullOrEmpty(friendInfo.VoiceMessageSelf);
            //刷新自己的留言音频
            m_uiData.myVoiceCtrl_cf_Active = isSelfShowVoice;
            if (m_uiData.myVoiceCtrl_cf != null)
            {
                if (isSelfShowVoice)
                {
                    m_uiData.myVoiceCtrl_cf.AutoSize = false;
                    m_uiData.myVoiceCtrl_cf.speakerData = new SpeakerData(friendInfo.VoiceMessageSelf, ESpeakerType.Self);
                    m_uiData.myVoiceCtrl_cf.SetVoiceUIStyle(ESpeakerType.Self);
                    m_uiData.myVoiceCtrl_cf.played = true;

                }
            }
        }
        if (isMyWords)
        {
            // With no friend message, the default message is written as the label text itself, not
            // as a hint.
            if (friendInfo.MoodMessageFriend == null)
            {
                string data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CLOSE_FRIEND_DEFAULT_MESSAGE);
                m_uiData.cFriendInputInfo_Text = data;
            }
            else
            {
                m_uiData.cFriendInputInfo_Text = friendInfo.MoodMessageFriend;
            }
        }
        if (isFriendWords)
        {
            // Same rule as my voice, with the speaker built as Other.
            isFriendShowVoice = !string.IsNullOrEmpty(friendInfo.VoiceMessageFriend);
            m_uiData.cFriendVoiceCtrl_Active = isFriendShowVoice;
            if (m_uiData.cFriendVoiceCtrl != null)
            {
                if (isFriendShowVoice)
                {
                    m_uiData.cFriendVoiceCtrl.AutoSize = false;
                    m_uiData.cFriendVoiceCtrl.speakerData = new SpeakerData(friendInfo.VoiceMessageFriend, ESpeakerType.Other);
                    m_uiData.cFriendVoiceCtrl.SetVoiceUIStyle(ESpeakerType.Self);
                    m_uiData.cFriendVoiceCtrl.played = true;
                }
            }
        }
    }

    /// <summary>
    /// 设置密友的昵称
    /// </summary>
    private void SetNickName(CloseFriendInfo friendInfo)
    {
        // Custom names win, and the level table is only a fallback. The mapping crosses over: my
        // name comes from RelationshipFriend or NamePlayerA at UseLvlRelationShipFriend, and the
        // friend's name from RelationshipSelf or NamePlayerB at UseLvlRelationShipSelf.
        string mynick = null, friendnick = null;
        BestFriend levelData;
        if (m_uiData == null)
            return;
        if (friendInfo == null)
            return;
        // Levels at or below zero are raised to 1 in the shared info object itself, so the lookup
        // gets a row and later readers see the change. Example: level 0 with an empty
        // RelationshipFriend becomes level 1, and my name is that row's NamePlayerA.
        if (friendInfo.UseLvlRelationShipSelf <= 0)
            friendInfo.UseLvlRelationShipSelf = 1;
        if (friendInfo.UseLvlRelationShipFriend <= 0)
            friendInfo.UseLvlRelationShipFriend = 1;

        mynick = friendInfo.RelationshipFriend;
        friendnick = friendInfo.RelationshipSelf;
        levelData = null;
        if (string.IsNullOrEmpty(mynick))
        {
            levelData = DataLoader.GetInstance().GetCloseFriendLevelConfByLevel(friendInfo.UseLvlRelationShipFriend);
            if (levelData != null)
                mynick = levelData.NamePlayerA;
        }
        if (string.IsNullOrEmpty(friendnick))
        {
            levelData = DataLoader.GetInstance().GetCloseFriendLevelConfByLevel(friendInfo.UseLvlRelationShipSelf);
            if (levelData != null)
            {
                friendnick = levelData.NamePlayerB;
            }
        }
        // A missing name leaves the label empty rather than null.
        m_uiData.myNickName_cf_Text = !string.IsNullOrEmpty(mynick) ? mynick : string.Empty;
        m_uiData.cFriendNickName_Text = !string.IsNullOrEmpty(friendnick) ? friendnick : string.Empty;
    }

    /// <summary>
    /// 设置密友亲密度
    /// </summary>
    private void SetSweetValue(CloseFriendInfo friendInfo)
    {
        if (m_uiData == null)
            return;
        if (friendInfo == null)
            return;

        // The level row is chosen by total intimacy; nothing on the panel changes when no row
        // matches.
        BestFriend friendData = DataLoader.GetInstance().GetCloseFriendLevelConfByExp(friendInfo.IntimacyVal);

        if (friendData != null)
        {
            m_curCloseLevel = friendData.Level;
            m_uiData.closeTitle_Text = "Level " + friendData.Level + "  " + friendData.TypeName;
            // The nickname panel gets the same level and friend, so it works with the values shown
            // here.
            m_nickNamePanel.closeLevel = friendData.Level;
            m_nickNamePanel.curFriendInfo = friendInfo;
            // Progress divides the raw intimacy total by the next level's Exp. For example,
            // intimacy 150 with next Exp 300 gives a slider of 0.5 and the text "150/300". With no
            // next row, the slider and text keep their previous values.
            BestFriend friendNextData = DataLoader.GetInstance().GetCloseFriendLevelConfByLevel(friendData.Level + 1);
            if (friendNextData != null)
            {
                float sliderValue = (float)friendInfo.IntimacyVal / friendNextData.Exp;
                m_uiData.closeSlider_sliderValue = sliderValue;
                m_uiData.closeValue_Text = friendInfo.IntimacyVal + "/" + friendNextData.Exp;
            }
        }
    }

    /// <summary>
    /// 更新密友亲密度
    /// </summary>
    /// <param name="param"></param>
    private void OnUpdatePlayerIntimacy(object param)
    {
        // Acts only when viewing my own relation. The direct cast needs a PlayerIntimacy payload,
        // and SetSweetValue ignores a null cache entry.
        if (CloseFriendLogicMain.Instance.IsSelf)
        {
            PlayerIntimacy SCMsg = (PlayerIntimacy)param;
            SetSweetValue(CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(SCMsg.charId));
        }
    }

    /// <summary>
    /// 录音回调
    /// </summary>
    /// <param name="param"></param>
    private void OnRecordVoiceMessage(object param)
    {
        // The string from the recording is saved as the voice part, with null text, for the
        // current friend; an empty string or a payload of another type is dropped.
        string data = param as string;
        if (string.IsNullOrEmpty(data))
            return;
        if (m_curCFriendInfo != null)
        {
            CloseFriendLogicMain.Instance.SaveMoodWordsMsg(m_curCFriendInfo.PlayerBaseInfo.CharId, null, data);
        }
    }

    /// <summary>
    /// 使用自定义昵称
    /// </summary>
    /// <param name="param"></param>
    private void OnUseCustomNickName(object param)
    {
        // Writes the custom names directly, with no level fallback, using the same crossed mapping
        // as SetNickName.
        if (m_panelGO == null)
            return;
        CloseFriendInfo friend = param as CloseFriendInfo;
        m_curCFriendInfo = friend;
        if (friend == null)
            return;

        m_uiData.myNickName_cf_Text = friend.RelationshipFriend;
        m_uiData.cFriendNickName_Text = friend.RelationshipSelf;
    }

    /// <summary>
    /// 使用等级昵称
    /// </summary>
    /// <param name="param"></param>
    private void OnUseLevelNickName(object param)
    {
        // Unlike the custom-name handler, this one has no panel check; SetNickName fills the names
        // with the level fallback.
        CloseFriendInfo friend = param as CloseFriendInfo;
        m_curCFriendInfo = friend;
        if (friend == null)
            return;
        SetNickName(friend);
    }

    /// <summary>
    /// 密友离线显示
    /// </summary>
    private void OnCloseFriendOffLine(object param)
    {
        // The payload is the friend's online flag, and the mask is shown when it is false; the
        // direct unbox needs a bool.
        if (param == null)
            return;
        bool ret = (bool)param;
        if (m_OfflineMask == null)
            return;

        m_OfflineMask.SetActive(!ret);
        if (!ret)
            ClientLog.Instance.Log("CloseFriend offLine");
        else
            ClientLog.Instance.Log("CloseFriend onLine");
    }

    /// <summary>
    /// 点击保存我的话
    /// </summary>
    private void SaveMyLoveWords(MonoToScriptBase MonoParam)
    {
        // Runs only while an edit started by OnMyInputWordsFocus is in progress.
        if (m_focusInputMsg == null)
            return;

        string state = MonoParam.Param1;

        // "1" saves, but only when the text differs from the text at focus; any other value
        // restores the text at focus. Example: focus text "hi" typed to "hello" sends "hello" on
        // "1", and puts "hi" back otherwise.
        if (state == "1")
        {
            if (m_curCFriendInfo != null && m_focusInputMsg != m_uiData.myInputInfo_cf.text)
            {
                CloseFriendLogicMain.Instance.SaveMoodWordsMsg(
                    m_curCFriendInfo.PlayerBaseInfo.CharId, m_uiData.myInputInfo_cf.text);
            }
        }
        else
        {
            m_uiData.myInputInfo_cf_Text = m_focusInputMsg;
        }
        // Both paths end the edit and swap the save buttons back for the voice group.
        m_focusInputMsg = null;
        SetWordsVisibleState(false);
    }

    /// <summary>
    /// 显示密友小书
    /// </summary>
    /// <param name="MonoParam"></param>
    private void ShowLoverHelpBook(MonoToScriptBase MonoParam)
    {
        m_helpBook.Show();
    }

    /// <summary>
    /// 显示奖励界面
    /// </summary>
    /// <param name="MonoParam"></param>
    private void ShowAwardPanel(MonoToScriptBase MonoParam)
    {
        // Sends the gift info request with the flag true, unlike the update path; nothing is sent
        // when no friend is shown.
        if (m_curCFriendInfo != null)
        {
            var closefriendLevelConf = DataLoader.GetInstance().GetCloseFriendLevelConfByExp(m_curCFriendInfo.IntimacyVal);

            CloseFriendLogicMain.Instance.Send_CSReqCloseFriendGiftInfos(m_curCFriendInfo.PlayerBaseInfo.CharId, true);
        }
    }

    /// <summary>
    /// 点击好友列表Item
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickFriendItem(MonoToScriptBase MonoParam)
    {
        // The clicked object is a child of the item root, so its parent GameObject is compared
        // with each item's itemGO.
        CloseFriendListItem clickItem = m_friendItemList.Find(friendItem => friendItem.itemGO == MonoParam.gameObject.transform.parent.gameObject);
        BusinessCardInfo busInfo = CloseFriendLogicMain.Instance.CurrBusinessCardInfo;
        if (clickItem == null || busInfo == null)
            return;

        // A request goes out only when a different friend is clicked; clicking the shown friend
        // does nothing.
        if (m_curCFriendInfo == null || clickItem.charId != m_curCFriendInfo.PlayerBaseInfo.CharId)
        {
            // RedPacketMgr receives the clicked friend's id and name before the info request.
            RedPacketMgr.instance.setPersonInfo(clickItem.charId, clickItem.GetName());
            CloseFriendLogicMain.Instance.Send_CSGetCloseFriendInfo(busInfo.CharId, clickItem.charId);
        }
    }

    /// <summary>
    /// 刷新密友列表
    /// </summary>
    /// <param name="param"></param>
    private void OnRefreshFriendList(object param)
    {
        // Direct cast to a dictionary keyed by charId; a null or empty list closes the panel.
        Dictionary<long, PlayerBaseInfo> friendList = (Dictionary<long, PlayerBaseInfo>)param;
        if (friendList != null && friendList.Count > 0)
        {
            // Old items are destroyed first so a refresh does not duplicate entries.
            ClearFriendList();
            if (m_uiData == null)
                return;

            foreach (long cfrienddCharId in friendList.Keys)
            {
                CloseFriendListItem item = new CloseFriendListItem();
                // Each item is built from the template object cFriendItemGO under the grid and
                // labelled with the friend's name.
                item.InitUI(m_uiData.cFriendItemGO, m_uiData.cFriendGrid.gameObject, true);
                item.charId = cfrienddCharId;
                item.Update(friendList[cfrienddCharId].Name);
                m_friendItemList.Add(item);
            }
            // Layout and tab refresh run once, after every item is added.
            m_uiData.cFriendGrid_Reposition();
            if (m_uiData.cFriendTabCtrl != null)
                m_uiData.cFriendTabCtrl.RefreshChild();
            // The count feeds only the capacity log line below.
            int currCloseNum = friendList.Count;
            UpdateCloseTopMaxFriend(currCloseNum);
            CloseHelpBookPanel();
        }
        else
        {
            Close();
        }
    }

    private void CloseHelpBookPanel()
    {
        if( m_uiData != null )
        {
            if (m_uiData.helpBookGO_cf != null)
            {
                m_uiData.helpBookGO_cf_Active = false;
            }
        }
    }

    private void UpdateCloseTopMaxFriend(int currentCount)
    {        
        // Always replaced below: VIP 0 uses FriendMax from the base config, and any other level
        // uses TotalFriend from that level's VIP row. Example: 3 friends at VIP 0 with FriendMax
        // 20 logs "3/20".
        int max = 10;
        int vipLevel = PlayerControl.GetInstance().ControlPlayer.VipLvl;
        if (vipLevel == 0)
        {
            max = DataLoader.GetInstance().GetNewBaseCfg().FriendCfg.FriendMax;
        }
        else
        {
            max = DataLoader.GetInstance().GetVIPRight(vipLevel).TotalFriend;
        }
        string content = currentCount + "/" + max;
      

        ClientLog.Instance.Log("current closeFriend count is " + content);
    }

    #endregion

    #region UI building

    /// <summary>
    /// 初始化界面
    /// </summary>
    /// <param name="panelGO">界面gameobject</param>
    public void InitView(GameObject panelGO)
    {
        // A null object leaves the panel unbound, with no events registered.
        if (panelGO == null)
            return;
        AddEvent();
        m_panelGO = panelGO;
        m_OfflineMask = NGUITools.FindChild(m_panelGO,"Main/InfoGroup/InfoPanel/InfoList/1RelationInfo/FriendGroup/Info/Offline");
        // UIData must be bound before the sub panels, which take their root objects from it.
        m_uiData.Init(panelGO);
        m_uiData.cFriendItemGO_Active = false;
        m_uiData.saveBtnGroup_cf_Active = false;
        m_helpBook.InitView(m_uiData.helpBookGO_cf);
        m_nickNamePanel.InitView(m_uiData.nickNamePanelGO_cf);
        m_helpBook.visible = false;
        // Starts hidden, which also hides the award fill panel.
        visible = false;
        if (m_uiData.myVoiceCtrl_cf != null)
        {
            m_uiData.myVoiceCtrl_cf.AutoSize = false;
        }

        if (m_uiData.myInputInfo_cf != null)
        {
            // Gaining focus on my message input starts an edit.
            m_uiData.myInputInfo_cf.onFocus = OnMyInputWordsFocus;
        }
    }

    /// <summary>
    /// Losing focus does nothing, so an edit ends only through SaveMyLoveWords.
    /// </summary>
    private void OnMyInputWordsFocus(bool isSelect, string inputTxt)
    {
        //显示可以留言
        if (isSelect)
        {
            m_focusInputMsg = inputTxt;
            SetWordsVisibleState(true);
           
        }
    }

    /// <summary>
    /// The save button group and the voice group are never shown together.
    /// </summary>
    private void SetWordsVisibleState(bool isShow)
    {
        m_uiData.saveBtnGroup_cf_Active = isShow;
        m_uiData.voiceGroup_cf_Active = !isShow;
    }
    /// <summary>
    /// 显示改昵称界面
    /// </summary>
    public void ShowNickName()
    {
        m_nickNamePanel.Show();
       
    }

    /// <summary>
    /// 设置默认标签选择
    /// </summary>
    public void SetDefaultTabSelect(string name)
    {
        // Takes the first item whose name matches and selects its Background tab content; nothing
        // happens if no item or tab control is found.
        CloseFriendListItem clickItem = m_friendItemList.Find(friendItem => friendItem != null && friendItem.GetName() == name);
        if (clickItem != null && clickItem.itemGO)
        {
            if (m_uiData.cFriendTabCtrl != null)
            {
                UITabcrtlContents select = NGUITools.FindChildComponent<UITabcrtlContents>(clickItem.itemGO, "Background");
                if (select != null)
                {
                    m_uiData.cFriendTabCtrl.Select(select);
                }
            }
        }
    }

    /// <summary>
    /// Hides the panel and forgets the friend but keeps events registered, so later events can fill
    /// and show it again.
    /// </summary>
    public void Close()
    {
        ClearFriendList();
        if (m_myHeadWidget != null)
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(m_myHeadWidget);
            m_myHeadWidget = null;
        }
        if (m_cFriendHeadWidget != null)
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(m_cFriendHeadWidget);
            m_cFriendHeadWidget = null;
        }
        visible = false;
        m_curCFriendInfo = null;
    }

    /// <summary>
    /// Each item is destroyed before the list is emptied.
    /// </summary>
    private void ClearFriendList()
    {
        if (m_friendItemList != null)
        {
            int count = m_friendItemList.Count;
            for (int i = 0; i < count; i++)
            {
                m_friendItemList[i].Destroy();
            }
        }
        m_friendItemList.Clear();
    }
    /// <summary>
    /// 界面销毁
    /// </summary>
    public void Destroy()
    {
        // Handlers are detached first so no event reaches the panel during teardown; UIData is
        // deleted last because Close still writes to it.
        RemoveEvent();
        Close();
        m_helpBook.Destroy();
        m_nickNamePanel.Destroy();
        m_uiData.Delete();
    }
    #endregion

}
