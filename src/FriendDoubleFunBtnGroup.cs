/*
 * Drives the two-person button column and the paired avatar display on the friend screen's
 * close-friend and lover pages. Every action branches on the page type read from FriendLogicMain.
 * InitView registers event handlers and name-based UI callbacks, binds the panel's UI data and
 * builds the action panel; Destroy undoes this. Selecting a character goes through OnShowLeftBtns,
 * which sets button visibility, fills in a default pose and redraws both avatars through
 * RefreshAvatar. Pose changing runs as a small state machine: the action panel previews a pose, a
 * message box confirms it, and closing the panel without saving restores the stored pose.
 */
using System;

public  class FriendDoubleFunBtnGroup
{
    //-----------------------------------私有变量------------------------------//
    private FriendDoubleFuncBtns_UIData m_uiData = new FriendDoubleFuncBtns_UIData();

    /// <summary>
    /// Root object of the panel, toggled by the visible setter. It stays null until InitView
    /// receives a non-null object.
    /// </summary>
    private UnityEngine.GameObject m_panelGO;

    /// <summary>
    /// Pose list panel created in InitView. ResetBtnsState closes it without a null check, so that
    /// method expects InitView to have run first.
    /// </summary>
    private SocialActionPanel m_actionPanel;

    /// <summary>
    /// Character id of the selected close friend. OnShowLeftBtns writes it from its argument before
    /// checking the id, so a zero or negative id is still stored.
    /// </summary>
    private long m_selectCharId;
    /// <summary>
    /// Display name captured by OnShowLeftBtns. It is read only by the same-room tip in
    /// OnClickFollowFriendRoom.
    /// </summary>
    private string m_selectName;

    /// <summary>
    /// Friend or lover info last shown by OnShowLeftBtns. Its PoseId is the saved pose that
    /// previews are compared against and that closing the panel restores.
    /// </summary>
    private IxbeLix.CloseFriendInfo m_defaultInfo;

    /// <summary>
    /// True while the previewed pose differs from m_defaultInfo.PoseId. It swaps the change button
    /// for the OK button and gates both the confirm box and the restore on close.
    /// </summary>
    private bool m_hasChangeAction;

    /// <summary>
    /// Set just before the panel closes after a confirmed save, so OnShowChangeActionUI(false)
    /// skips putting the old pose back. That same close clears it again.
    /// </summary>
    private bool m_hasSavePose;

    /// <summary>
    /// Last value written through visible. It is kept even when no panel object exists yet.
    /// </summary>
    private bool m_visible;

    /// <summary>
    /// Message id for the confirm box, chosen in ChangeDoubleAvatarAnim and shown later by
    /// OnClickUseActionBtn.
    /// </summary>
    private MESSAGE_ID m_selectActionMsgId;

    /// <summary>
    /// Pose currently previewed. While it is null, the use button does nothing.
    /// </summary>
    private SocialAnimation m_selectAction;
    //-----------------------------------属性------------------------------//

    private ERelationType curUIPage
    {
        get
        {
            // Read fresh on every access, so a page switch in FriendLogicMain changes the branch
            // every handler here takes without any notification to this class.
            return FriendLogicMain.Instance.CurrentFriendType;
        }
    }

    public long selectCharId
    {
        get
        {
            return this.m_selectCharId;
        }
        set
        {
            this.m_selectCharId = value;
        }
    }

    public bool visible
    {
        get
        {
            return this.m_visible;
        }
        set
        {
            // The flag is stored even before a panel is bound. InitView later runs ResetBtnsState,
            // which sets it back to false.
            if (null != this.m_panelGO)
            {
                this.m_panelGO.SetActive(value);
            }

            this.m_visible = value;
        }
    }
    /// <summary>
    ///  名片按钮可见性
    /// </summary>
    public bool cardBtnVisible
    {
        // These write-only setters only push flags into m_uiData. OnShowLeftBtns and
        // ResetBtnsState call DoubleRightButtonGrid_Reposition after writing several of them.
        set
        {
            this.m_uiData.cardBtn_Double_Active = value;
        }
    }

    /// <summary>
    /// 赠礼按钮可见
    /// </summary>
    public bool presentBtnVisible
    {
        set
        {
            this.m_uiData.presentBtn_Double_Active = value;
        }
    }

    /// <summary>
    /// 备注按钮可见
    /// </summary>
    public bool nickNameBtnVisible
    {
        set
        {
            this.m_uiData.nickNameBtn_Active = value;
        }
    }

    public bool loverBtnVisible
    {
        set
        {
            this.m_uiData.loverBtn_Double_Active = value;
        }
    }

    public bool changeActionBtnVisible
    {
        set
        {
            this.m_uiData.changeActionBtn_Active = value;
        }
    }

    public bool actionOKBtnVisible
    {
        set
        {
            this.m_uiData.actionOKBtn_Active = value;
        }
    }

    public bool ShareBtnVisible
    {
        set
        {
            this.m_uiData.shareBtn_Active = value;
        }
    }   

    public GUIFriendMain FriendUI 
    { 
        get 
        {
            // Returns null when the DynamicUI singleton is unavailable, and OnClickWhisperButton
            // then does nothing.
            if (DynamicUI.GetInstance() == null) return null;
            return DynamicUI.GetInstance().FriendMainUI; 
        } 
    }
    //---------------------------------私有方法------------------------//
    /// <summary>
    /// 添加监听事件
    /// </summary>
    private void AddEvent()
    {
        // The two update events share one handler, and so do the two delete events. A close-friend
        // or lover refresh therefore ends in OnShowLeftBtns, and either deletion resets the
        // buttons.
        EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_UpdateFriendInfo, new HandleEvent(this.OnRefreshLeftBtns));
        EventMgr.Instance.RegisterEvent(EEventType.Lover_UpdateFriendInfo, new HandleEvent(this.OnRefreshLeftBtns));
        EventMgr.Instance.RegisterEvent(EEventType.Lover_Delete_Success, new HandleEvent(this.OnDeleteSuccess));
        EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_Delete_Success, new HandleEvent(this.OnDeleteSuccess));

        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, ShareBtnControl);
        // Widgets reach these handlers by string name, so each name here has to match the one
        // wired on the widget and the one removed in RemoveEvent.
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnClickDeleteBtn", OnClickDeleteBtn);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnClickCardBtn", OnClickCardBtn);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnClickAddLoverBtn", OnClickAddLoverBtn);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnClickShareBtn", OnClickShareBtn);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnClickChangeActionBtn", OnClickChangeActionBtn);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnClickAction", OnClickAction);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnClickUseActionBtn", OnClickUseActionBtn);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.ShowEditNickNamePanel", ShowEditNickNamePanel);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnClickPresentBtn", OnClickPresentBtn);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnCloseChangeActionPanel", OnCloseChangeActionPanel);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnClickHomeBtn", OnClickHomeBtn);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnClickLoverPayBtn", OnClickLoverPayBtn);
        MonoToScript.GetInstance().RegisterFunction("FriendDoubleFunBtnGroup.OnClickFollowFriendRoom", OnClickFollowFriendRoom);
    }

    /// <summary>
    /// 移除事件
    /// </summary>
    private void RemoveEvent()
    {
        // Mirrors AddEvent entry for entry. Destroy calls it first, before the panel references
        // are dropped.
        EventMgr.Instance.UnRegisterEvent(EEventType.Lover_UpdateFriendInfo, new HandleEvent(this.OnRefreshLeftBtns));
        EventMgr.Instance.UnRegisterEvent(EEventType.CloseFriend_UpdateFriendInfo, new HandleEvent(this.OnRefreshLeftBtns));
        EventMgr.Instance.UnRegisterEvent(EEventType.Lover_Delete_Success, new HandleEvent(this.OnDeleteSuccess));
        EventMgr.Instance.UnRegisterEvent(EEventType.CloseFriend_Delete_Success, new HandleEvent(this.OnDeleteSuccess));

        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, ShareBtnControl);
        // Functions are removed by name alone, so the strings must match the ones registered in
        // AddEvent exactly.
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnClickDeleteBtn");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnClickCardBtn");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnClickAddLoverBtn");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnClickShareBtn");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnClickChangeActionBtn");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnClickAction");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnClickUseActionBtn");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.ShowEditNickNamePanel");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnClickPresentBtn");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnCloseChangeActionPanel");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnClickHomeBtn");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnClickLoverPayBtn");
        MonoToScript.GetInstance().UnregisterFunction("FriendDoubleFunBtnGroup.OnClickFollowFriendRoom");
    }

    /// <summary>
    /// 显示修改备注名面板
    /// MonoToScriptBase 备注信息
    /// </summary>
    /// <param name="MonoParam"></param>
    private void ShowEditNickNamePanel(MonoToScriptBase MonoParam)
    { 

        // Only the two relation pages are handled. On any other page the click does nothing.
        if (this.curUIPage == ERelationType.CloseFriend)  //根据当前存放的缓存信息找到想要修改备注名称的好友信息
        {
            CloseFriendLogicMain.Instance.ShowNickNamePanel();
        }
        else if (this.curUIPage == ERelationType.Lover)
        {
            LoverLogicMain.Instance.ShowNickNamePanel();
        }
    }

    /// <summary>
    /// 名片按钮
    /// MonoToScriptBase monoparam
    /// </summary>
    /// <param name="monoParam"></param>
    private void OnClickCardBtn(MonoToScriptBase MonoParam)
    {
        // Stays 0 on another page or when no lover info is cached, and that 0 is still passed to
        // ShowBusinessCard.
        long charID = 0;

        if (this.curUIPage == ERelationType.CloseFriend)
        {
            // On the close-friend page the id comes from the selection stored by OnShowLeftBtns.
            // The lover page reads the current lover info on every click instead.
            charID = this.selectCharId;
        }
        else if (this.curUIPage == ERelationType.Lover)
        {
            IxbeLix.CloseFriendInfo aLoverInfo = LoverLogicMain.Instance.CurrLoverInfo;
            if (aLoverInfo != null)
                charID = aLoverInfo.PlayerBaseInfo.CharId;
        }

        BusinessCardMgr.Instance.ShowBusinessCard(charID, true);
    }

    /// <summary>
    /// 赠礼按钮
    /// MonoToScriptBase MonoParam
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickPresentBtn(MonoToScriptBase MonoParam)
    {
        // Null on other pages or when the cache has no entry for selectCharId.
        IxbeLix.CloseFriendInfo temp = null;
        if (this.curUIPage == ERelationType.CloseFriend)
        {
            temp = CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(this.selectCharId);
        }
        else if (this.curUIPage == ERelationType.Lover)
        {
            temp = LoverLogicMain.Instance.CurrLoverInfo;
        }

        // A missing info returns before the gift UI opens. Otherwise the friend's base info is
        // passed in ShowBeginSendPresentUI's argument order, the avatar list is turned into
        // equipment instances, and the last two arguments are null.
        if (temp == null)
            return;

        //组装数据，传送赠礼信息
        PresentSystem.Instance.ShowBeginSendPresentUI(
           temp.PlayerBaseInfo.CharId,
           temp.PlayerBaseInfo.GuildId,
           temp.PlayerBaseInfo.Name,
           temp.PlayerBaseInfo.Sex,
           temp.ModeId,
           temp.PlayerBaseInfo.HeadIcon,
           AvatarEquip.CreateInstanceByList(temp.AvatarListFriend),
           null,
           null);
    }

    /// <summary>
    /// 修改动作
    /// MonoToScriptBase MonoParam
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickChangeActionBtn(MonoToScriptBase MonoParam)
    {
        // Starts as an empty list, so on any other page the panel still opens, with no entries.
        System.Collections.Generic.List<SocialAnimation> actionNameList = new System.Collections.Generic.List<SocialAnimation>();
        if (this.curUIPage == ERelationType.CloseFriend)
        {
            actionNameList = FriendLogicMain.Instance.cFriendActionData;
        }
        else if (this.curUIPage == ERelationType.Lover)
        {
            actionNameList = FriendLogicMain.Instance.loverActionData;
        }
        // Opening goes through OnShowChangeActionUI, which also shows the first action's currency
        // icon.
        this.OnShowChangeActionUI(true, actionNameList);
    }

    /// <summary>
    /// 点击动作面板Tab外部，关闭动作面板
    /// 
    /// MonoToScriptBase MonoParam
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnCloseChangeActionPanel(MonoToScriptBase MonoParam)
    {
        // Closing without a list lets OnShowChangeActionUI restore the saved pose if a preview was
        // never confirmed.
        this.OnShowChangeActionUI(false);
    }

    /// <summary>
    /// 显示或闭动作面板
    /// </summary>
    /// <param name="show"></param>
    /// <param name="actionNameList"></param>
    private void OnShowChangeActionUI(bool show, System.Collections.Generic.List<SocialAnimation> actionNameList = null)
    {
        // Both opening and closing bring back the change button and hide the OK button, so a
        // pending preview must be picked again after reopening.
        this.m_uiData.changeActionBtn_Active = true;
        this.m_uiData.actionOKBtn_Active = false;

        //左侧面板处于自己在做动作的时候，点击动作展示面板会导致玩家执确定等待无法重置
        if (show)
        {
            // If the panel or the list is missing, nothing is shown, but the button reset above
            // has already happened.
            if (this.m_actionPanel != null && actionNameList != null)
            {
                this.m_actionPanel.Show(actionNameList);
                if (actionNameList.Count > 0)
                {
                    // Only the first entry's currency icon is previewed here. The avatar pose does
                    // not change until an action is clicked.
                    SocialAnimation anim = actionNameList[0];
                    this.ChangeActionIconSprite(anim);
                }
            }
        }
        else
        {
            if (this.m_actionPanel != null)
            {
                this.m_actionPanel.Close();
            }
            //如果没有确定修改，并且修改姿态前的数据仍然保留则换回姿态之前的动作
            if (this.m_defaultInfo != null&&this.m_hasChangeAction&&!this.m_hasSavePose)
            {
                // Example: the saved PoseId is 3, the player previews pose 5 and closes the panel.
                // m_hasChangeAction is true and m_hasSavePose is false, so the avatars go back to
                // pose 3. After a confirmed save, m_hasSavePose is true and this restore is
                // skipped.
                this.ChangeDoubleAvatarAnim(this.m_defaultInfo, this.m_defaultInfo.PoseId);
            }
            // Every close clears all pose-selection state, so the next open starts with no
            // selected action.
            this.m_hasChangeAction = false;
            this.m_selectAction = null;
            this.m_hasSavePose = false;
        }
    }

    /// <summary>
    /// 点击动作回调
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickAction(MonoToScriptBase MonoParam)
    {
        if (null != this.m_actionPanel && null != this.m_actionPanel.actionItemList)
        {
            // The clicked object is a child of an action item, so its parent GameObject is
            // compared by reference with each item's itemGO.
            UnityEngine.GameObject monoParent = MonoParam.gameObject.transform.parent.gameObject;
            SocialActionItem item = this.m_actionPanel.actionItemList.Find(
                delegate(SocialActionItem itm) { return itm.itemGO == monoParent; }
                );

            // A click whose parent matches no item is ignored.
            if (null != item)
            {
                this.OnChangeActionEvent(item.action);
            } 
        }
    }

    /// <summary>
    /// 变更动作面板图标
    /// </summary>
    /// <param name="anim">社交动作实例</param>
    private void ChangeActionIconSprite(SocialAnimation anim)
    {
        if (anim != null)
        {
            // The icon shows the currency the action is paid in, resolved from CurrencyType
            // through GetMoneyIcon.
            this.m_uiData.changeActionIcon_spriteName = GlobalFunction.GetMoneyIcon(anim.CurrencyType);
        }
    }

    /// <summary>
    /// 点击左侧角色姿态动作列表的选项事件，展现该选项动作
    /// </summary>
    /// <param name="param"></param>
    private void OnChangeActionEvent(object param)
    {
        // This is a direct cast, so the argument must be a SocialAnimation or null.
        SocialAnimation anim = (SocialAnimation)param;

        if (anim == null)
        {
            return;
        }

        //如果动作设置与当前选择中动作不一样，则出现确定按钮
        if(m_defaultInfo!=null)
            this.m_hasChangeAction = (this.m_defaultInfo.PoseId != anim.Id);

        // When m_defaultInfo is null, the flag keeps its previous value. Example: with saved
        // PoseId 3, picking action 3 clears the flag and keeps the change button; picking 5 sets
        // it and shows the OK button.
        if (this.m_hasChangeAction)
        {
            this.m_uiData.changeActionBtn_Active = false;
            this.m_uiData.actionOKBtn_Active = true;
        }
        else
        {
            this.m_uiData.changeActionBtn_Active = true;
            this.m_uiData.actionOKBtn_Active = false;
        }

        // Stored before ChangeDoubleAvatarAnim runs, because that method reads this action's
        // currency to pick the confirm message.
        this.m_selectAction = anim;
        this.ChangeActionIconSprite(this.m_selectAction);
        // The cost label is filled from the configured action looked up by id, not from the
        // clicked instance.
        this.SetChangeActionCostLabel(anim.Id);

        IxbeLix.CloseFriendInfo temp = null;
        if (this.curUIPage == ERelationType.CloseFriend)
        {
            temp = CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(this.selectCharId);
        }
        else if (this.curUIPage == ERelationType.Lover)
        {
            temp = LoverLogicMain.Instance.CurrLoverInfo;
        }
        // The preview uses the cached friend or lover info. A null info leaves the avatars
        // unchanged.
        this.ChangeDoubleAvatarAnim(temp, anim.Id);
    }

    /// <summary>
    /// 改变角色模型动作
    /// </summary>
    /// <param name="info"></param>
    /// <param name="posID"></param>
    private void ChangeDoubleAvatarAnim(IxbeLix.CloseFriendInfo info, int posID)
    {
        if (info == null)
        {
            return;
        }

        // The message depends on two facts: whether this is the first pose change, and whether the
        // selected action is paid in MONEY_FIN. MONEY_FIN switches to the FRIEND_CPPOS pair.
        // Example: a first change paid in MONEY_FIN gives FRIEND_CPPOS_CONFIRM; a later change in
        // another currency gives the GOLD message.
        this.m_selectActionMsgId = info.IsFirstTimeChangePos ? MESSAGE_ID.MUSIC_CLOSEFRD_POSCHANGE_CONFIRM_BTNWORD_FREE : MESSAGE_ID.MUSIC_CLOSEFRD_POSCHANGE_CONFIRM_BTNWORD_GOLD;
        // Reads m_selectAction. OnChangeActionEvent assigns it before calling here, and the close
        // path calls here only while m_hasChangeAction is true; the two are set and cleared
        // together.
        if (m_selectAction.CurrencyType == (int)MONEY_TYPE.MONEY_FIN) 
        {
            m_selectActionMsgId = info.IsFirstTimeChangePos ? MESSAGE_ID.FRIEND_CPPOS_CONFIRM : MESSAGE_ID.FRIEND_CPPOS_CONFIRM_COST;
        }

        int maleSocialId = 0;
        int femaleSocialId = 0;

        if (info != null)
        {
            ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;
            bool playerIsMale = (player.PlayerSex == (int)IxbeLix.Sex.MALE);

            if (this.curUIPage == ERelationType.CloseFriend)
            {
                if (info.PlayerBaseInfo.Sex == player.PlayerSex)
                {
                    playerIsMale = info.PlayerBaseInfo.CharId < player.CharId;
                }

                // Each pose id maps to two animations, one for the male side and one for the
                // female side, from separate close-friend and lover tables. On any other page both
                // ids stay 0.
                maleSocialId = DataLoader.GetInstance().GetCloseFriendSocialAnimationIdByPoseId(posID, true);
                femaleSocialId = DataLoader.GetInstance().GetCloseFriendSocialAnimationIdByPoseId(posID, false);
            }
            else if (this.curUIPage == ERelationType.Lover)
            {
                maleSocialId = DataLoader.GetInstance().GetLoverSocialAnimationIdByPoseId(posID, true);
                femaleSocialId = DataLoader.GetInstance().GetLoverSocialAnimationIdByPoseId(posID, false);
            }
        }

        if (null != this.m_uiData.playerAvtBodyCtrl_Double)
        {
            // ChangePose takes the male-side id first and the female-side id second.
            this.m_uiData.playerAvtBodyCtrl_Double.ChangePose(maleSocialId, femaleSocialId);
        }
    }

    /// <summary>
    /// 确定修改角色姿态
    /// MonoToScriptBase MonoParam
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickUseActionBtn(MonoToScriptBase MonoParam)
    {
        // Nothing happens until an action has been clicked. Re-picking the saved pose leaves
        // m_hasChangeAction false, so no box appears.
        if (m_selectAction == null)
        {
            return;
        }
        if (m_hasChangeAction)
        {
            // The action id is the callback parameter and the cost is the message argument.
            // OnChangeAnimConfirm unboxes the id as an int.
            MessageBox.Instance.CreateMessageIdBox(m_selectActionMsgId, this.OnChangeAnimConfirm, m_selectAction.Id, m_selectAction.Cost);
        }
    }

    /// <summary>
    /// 确认修改姿态
    /// </summary>
    /// <param name="ok"></param>
    /// <param name="param"></param>
    private void OnChangeAnimConfirm(bool ok, object param)
    {
        if (ok)
        {
            // Unboxes the int action id passed by OnClickUseActionBtn.
            int posID = (int)param;
            // Must be set before the close. Otherwise OnShowChangeActionUI(false) would see an
            // unsaved change and put the old pose back.
            m_hasSavePose = true;
            OnShowChangeActionUI(false);
            // The save request goes out after the panel has closed and cleared its state. The page
            // is read again here, so the request follows whichever page is current at that moment.
            if (this.curUIPage == ERelationType.CloseFriend)
            {
                CloseFriendLogicMain.Instance.SavePose(posID);
            }
            else if (this.curUIPage == ERelationType.Lover)
            {
                LoverLogicMain.Instance.SavePose(posID);
            }
        }
    }

    /// <summary>
    /// 删除按钮回调
    /// MonoToScriptBase MonoParam
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickDeleteBtn(MonoToScriptBase MonoParam)
    {
        IxbeLix.CloseFriendInfo tempInfo = null;
        // Close friends are looked up by the stored selection and lovers by the current lover
        // info. A missing entry aborts before the confirm box.
        if (curUIPage == ERelationType.CloseFriend)
        {
            tempInfo = CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(this.selectCharId);
            if (tempInfo == null)
                return;
            // The friend's char id is the callback parameter, and the name fills the message text.
            MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.CLOSE_FRIEND_DEL_CONFIRM, this.OnDelCloseFriendConfirm, tempInfo.PlayerBaseInfo.CharId, tempInfo.PlayerBaseInfo.Name);
        }
        else if (curUIPage == ERelationType.Lover)
        {
            tempInfo = LoverLogicMain.Instance.CurrLoverInfo;
            if(tempInfo==null)
                return;
            // No parameter is passed because the lover delete request takes no id.
            MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.LOVER_DEL_CONFIRM, this.OnDelLoverConfirm, null, tempInfo.PlayerBaseInfo.Name);
        }
    }

    /// <summary>
    /// 删除老朋友
    /// </summary>
    /// <param name="ok"></param>
    /// <param name="param"></param>
    private void OnDelCloseFriendConfirm(bool ok, object param)
    {
        if (ok)
        {
            // Unboxes the long char id passed by OnClickDeleteBtn.
            CloseFriendLogicMain.Instance.Send_CSReqDeleteCloseFriend((long)param);
        }
    }

    /// <summary>
    /// 与另一半分手
    /// </summary>
    /// <param name="ok"></param>
    /// <param name="param"></param>
    private void OnDelLoverConfirm(bool ok, object param)
    {
        // Checked before the answer, so with no controlled player even a confirmed breakup sends
        // nothing.
        if (null == PlayerControl.GetInstance().ControlPlayer)
            return;
        if (ok)
        {
            LoverLogicMain.Instance.Send_CSReqDeleteCloseFriend();
        }
    }

    /// <summary>
    /// 点击添加情侣的回调
    /// MonoToScriptBase MonoParam
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickAddLoverBtn(MonoToScriptBase MonoParam)
    {
        IxbeLix.BusinessCardInfo info;
        // Only the presence of the player's own card is checked; its contents are not used.
        info = PlayerControl.GetInstance().GetSelfBusinessCardInfo();

        if (info == null)
        {
            return;
        }

        IxbeLix.CloseFriendInfo cFInfo;
        // The lover candidate is the current close friend held by CloseFriendLogicMain, not
        // selectCharId.
        cFInfo = CloseFriendLogicMain.Instance.GetCurCloseFriendInfo();

        if (cFInfo == null)
        {
            return;
        }
        // The whole info object is the callback parameter, and OnAddLoverConfirm casts it back.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.LOVER_ADD_CONFIRM, this.OnAddLoverConfirm, cFInfo, cFInfo.PlayerBaseInfo.Name);

    }

    /// <summary>
    /// 添加情侣确认回调
    /// </summary>
    /// <param name="ok"></param>
    /// <param name="param"></param>
    private void OnAddLoverConfirm(bool ok, object param)
    {
        if (ok)
        {
            IxbeLix.CloseFriendInfo info = (IxbeLix.CloseFriendInfo)param;
            if (info == null)
            {
                return;
            }
            LoverLogicMain.Instance.AddLover(info.PlayerBaseInfo.CharId, info.PlayerBaseInfo.Name);
        }
    }

    /// <summary>
    /// 点击分享回调
    /// MonoToScriptBase MonoParam
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickShareBtn(MonoToScriptBase MonoParam)
    {
        // On VN or RALVILOR builds the share entry is set first. Every build then starts the
        // screen capture.
        if (CommonDefines.IsVNVersion() || CommonDefines.IsRALVILORVersion())
        {
            ShareManager.m_Instance.SetCurrentFBShareEntiry();
        }
        ShareManager.m_Instance.StarCaptureScreen();
    }

    /// <summary>
    /// MonoToScriptBase MonoParam
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickHomeBtn(MonoToScriptBase MonoParam)
    {

    }

    /// <summary>
    /// 情侣赠礼回调
    /// MonoToScriptBase MonoParam
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickLoverPayBtn(MonoToScriptBase MonoParam)
    {

    }

    /// <summary>
    /// 好友跟随
    /// MonoToScriptBase monoParam
    /// </summary>
    /// <param name="monoParam"></param>
    private void OnClickFollowFriendRoom(MonoToScriptBase MonoParam)
    {
        // Resolves the id the same way as OnClickCardBtn, but here an id of 0 stops the follow.
        long charId = 0;

        if (this.curUIPage == ERelationType.CloseFriend)
        {
            charId = this.selectCharId;
        }
        else if (this.curUIPage == ERelationType.Lover)
        {
            IxbeLix.CloseFriendInfo aLoverInfo = LoverLogicMain.Instance.CurrLoverInfo;
            if (aLoverInfo != null)
                charId = aLoverInfo.PlayerBaseInfo.CharId;
        }
        if (charId == 0)
        {
            return;
        }
        // Following the player's own character is ignored.
        if (PlayerControl.GetInstance().IsControlPlayer(charId))
        {
            return;
        }
        // If the target already shares the room, a two-second tip names the friend with
        // m_selectName. That is the name stored by the last OnShowLeftBtns, not one looked up from
        // charId.
        if (MatchRoom.Instance.TargetWithMeInOneRoom(charId))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FOLLOWTARGET_INSAMEROOM_TIP, 2f, this.m_selectName);
            return;
        }
        FriendLogicMain.Instance.FollowFriendRoom(charId);
    }

    /// <summary>
    /// 点击密语回调
    /// MonoToScriptBase MonoParam
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickWhisperButton(object param)
    {
        // Needs the friend UI; without DynamicUI the method does nothing.
        if (null == this.FriendUI)
        {
            return;
        }
        IxbeLix.CloseFriendInfo temp = null;
        bool isOnline = false;
        if (this.curUIPage == ERelationType.CloseFriend)
        {
            temp = CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(this.selectCharId);
            // A close friend's online state comes from the chat contact list, and a missing
            // contact counts as offline. A lover's comes from the IsOnline flag on the info.
            ChatContactInfo contact = temp == null || temp.PlayerBaseInfo == null? null: ChatContactInfoMgr.Instance.GetContactInfo(ERelationType.CloseFriend, temp.PlayerBaseInfo.CharId);
            if (contact != null)
                isOnline = contact.online;
        }
        else if (this.curUIPage == ERelationType.Lover)
        {
            temp = LoverLogicMain.Instance.CurrLoverInfo;
            if(temp==null)
                return;
            isOnline = temp.IsOnline;
        }

        if (temp != null && temp.PlayerBaseInfo != null)
        {
            if (isOnline)
            {
                // An online target gets the UI returned to its root and a private chat opened. An
                // offline target gets a two-second tip instead.
                DynamicUI.GetInstance().ReturnToRootUI();
                PlayerChat.Instance.ChatTo(temp.PlayerBaseInfo.CharId, temp.PlayerBaseInfo.Name);
            }
            else
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FRIEND_OFFLINE_CAN_NOT_CHAT, 2f);
            }
        }
    }

    /// <summary>
    /// 刷新左侧按钮状态
    /// </summary>
    /// <param name="param"></param>
    private void OnRefreshLeftBtns(object param)
    {
        // Direct cast, so the update events must carry a CloseFriendInfo or null.
        IxbeLix.CloseFriendInfo info = (IxbeLix.CloseFriendInfo)param;

        if (info == null)
        {
            return;
        }

        // Only the char id is forwarded. OnShowLeftBtns reloads the info from the page's own
        // source instead of using the event's object.
        this.OnShowLeftBtns(info.PlayerBaseInfo.CharId);
    }

    /// <summary>
    /// 刷新左侧按钮显示
    /// </summary>
    /// <param name="param"></param>
    private void OnShowLeftBtns(object param)
    {
        if (null == param)
        {
            return;
        }

        // Unboxed as a long. The id is stored before the positivity check, so 0 or a negative id
        // changes selectCharId but leaves the buttons untouched.
        this.selectCharId = (long)param;
        if (this.selectCharId <= 0L)
        {
            return;
        }

        // The self-only buttons follow the page's IsSelf flag; on any other page they stay hidden.
        bool showSelfLeftBtn = false;

        IxbeLix.CloseFriendInfo info = null;
        if (this.curUIPage == ERelationType.CloseFriend)
        {
            showSelfLeftBtn = CloseFriendLogicMain.Instance.IsSelf;
            // On the close-friend page, CheckLoverBtn decides the lover button. On the lover page
            // the button is always hidden.
            this.CheckLoverBtn();
            info = CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(this.selectCharId);
        }
        else if (this.curUIPage == ERelationType.Lover)
        {
            showSelfLeftBtn = LoverLogicMain.Instance.IsSelf;
            info = LoverLogicMain.Instance.CurrLoverInfo;
            this.loverBtnVisible = false;
        }
        // The share button needs both the global share switch and the self flag.
        this.ShareBtnVisible = ShareManager.m_Instance.IsOpenShareFunc? showSelfLeftBtn : false;
        this.cardBtnVisible = showSelfLeftBtn;
        this.presentBtnVisible = showSelfLeftBtn;
        this.nickNameBtnVisible = (showSelfLeftBtn);
        this.changeActionBtnVisible = showSelfLeftBtn;
        // The grid is repositioned once, after all the visibility flags have been written.
        m_uiData.DoubleRightButtonGrid_Reposition();

        if (null != info && null != info.PlayerBaseInfo)
        {
            this.m_selectName = info.PlayerBaseInfo.Name;
            // info becomes the reference pose for previews and the restore target when the panel
            // closes.
            this.m_defaultInfo = info;

            //未设置姿态时，按性别（同性比较charid）取默认姿态
            if (info.PoseId == 0)
            {
                // PoseId 0 means no pose is set, so a default is picked by side. Example: both
                // players are male, the friend's id is 100 and the page card's id is 250; since
                // 100 < 250, the friend takes the male side.
                bool isPlayerMale = (info.PlayerBaseInfo.Sex == (int)IxbeLix.Sex.MALE);
                IxbeLix.BusinessCardInfo cardInfo = this.curUIPage == ERelationType.CloseFriend
                    ? CloseFriendLogicMain.Instance.CurrBusinessCardInfo
                    : LoverLogicMain.Instance.CurrBusinessCardInfo;
                if (cardInfo != null && info.PlayerBaseInfo.Sex == cardInfo.Sex)
                {
                    isPlayerMale = (info.PlayerBaseInfo.CharId < cardInfo.CharId);
                }

                if (this.curUIPage == ERelationType.CloseFriend)
                {
                    // The chosen default is written into info, which is also m_defaultInfo, so
                    // later preview comparisons use it as the saved pose.
                    info.PoseId = DataLoader.GetInstance().GetCloseFriendDefaultPoseId(info.PoseId, isPlayerMale);
                }
                else if (this.curUIPage == ERelationType.Lover)
                {
                    info.PoseId = DataLoader.GetInstance().GetLoverDefaultPoseId(info.PoseId, isPlayerMale);
                }
            }

            // Redraws both avatars with the pose, which may just have been defaulted.
            this.RefreshAvatar(info, info.PoseId);
        }
    }

    /// <summary>
    /// 分享条目管理
    /// </summary>
    private void ShareBtnControl(object param)
    {
        // Applies the same share rule as OnShowLeftBtns, rerun whenever a system switch update
        // arrives.
        bool showSelfLeftBtn = false;
        if (this.curUIPage == ERelationType.CloseFriend)
        {
            showSelfLeftBtn = CloseFriendLogicMain.Instance.IsSelf;
        }
        else if (this.curUIPage == ERelationType.Lover)
        {
            showSelfLeftBtn = LoverLogicMain.Instance.IsSelf;
        }
        this.ShareBtnVisible = ShareManager.m_Instance.IsOpenShareFunc ? showSelfLeftBtn : false;
    }

    /// <summary>
    /// 刷新友人形象
    /// </summary>
    /// <param name="info"></param>
    /// <param name="posId"></param>
    private void RefreshAvatar(IxbeLix.CloseFriendInfo info, int posId)
    {
        // Returns without touching the avatars when info or its base info is missing. The branches
        // below also return when the page's own business card is missing.
        if (null == info)
        {
            return;
        }

        if (null == info.PlayerBaseInfo)
        {
            return;
        }

        int socialAnimationID = 0;
        int femaleSocialAnimationId = 0;
        // isPlayerMale decides the friend's side: true puts the friend in the first slot. A
        // same-sex pair falls back to comparing char ids, and the smaller id goes first.
        bool isPlayerMale = (info.PlayerBaseInfo.Sex == (int)IxbeLix.Sex.MALE);
        IxbeLix.BusinessCardInfo info1 = null;
        if (this.curUIPage == ERelationType.CloseFriend)
        {
            info1 = CloseFriendLogicMain.Instance.CurrBusinessCardInfo;
            if (info1 == null)
            {
                return;
            }
            else
            {
                if (info.PlayerBaseInfo.Sex == info1.Sex)
                {
                    isPlayerMale = (info.PlayerBaseInfo.CharId < info1.CharId);
                }
            }
            socialAnimationID = DataLoader.GetInstance().GetCloseFriendSocialAnimationIdByPoseId(posId, true);
            femaleSocialAnimationId = DataLoader.GetInstance().GetCloseFriendSocialAnimationIdByPoseId(posId, false);
        }
        else if (this.curUIPage == ERelationType.Lover)
        {
            //不区分性别，让男性靠左,因此如果友人性别和本机玩家相同的话，需要和本机玩家比较charid
            info1 = LoverLogicMain.Instance.CurrBusinessCardInfo;
            if (info1 == null)
            {
                return;
            }
            else
            {
                if (info.PlayerBaseInfo.Sex == info1.Sex)
                {
                    isPlayerMale = (info.PlayerBaseInfo.CharId < info1.CharId);
                }
            }

            socialAnimationID = DataLoader.GetInstance().GetLoverSocialAnimationIdByPoseId(posId, true);
            femaleSocialAnimationId = DataLoader.GetInstance().GetLoverSocialAnimationIdByPoseId(posId, false);
        }
        var playerInfo = info.PlayerBaseInfo;
        // The own avatar list passes through GlobalFunction.ChangeFaceToDefaule; the friend's list
        // is used as it is.
        var _avatarList = GlobalFunction.ChangeFaceToDefaule(info1.AvatarList);

        if (null != this.m_uiData.playerAvtBodyCtrl_Double)
        {
            // Both branches pass the same data with the two slots swapped. The first slot always
            // gets socialAnimationID and the second femaleSocialAnimationId. The friend's skin
            // color is passed as 0.
            if (isPlayerMale)
            {
                this.m_uiData.playerAvtBodyCtrl_Double.RefreshAvatar(playerInfo.Sex, info.ModeId, 0, info.AvatarListFriend, info.Stature
                                                                        , null, playerInfo.CharId
                                                                        , socialAnimationID
                                                                        , info.PutOnBadges
                                                                        , info1.Sex, info1.ModelId, info1.SkinColor, _avatarList
                                                                        , info1.Stature, null, info1.CharId, femaleSocialAnimationId
                                                                        , info1.PutOnBadges);
            }
            else
            {
                this.m_uiData.playerAvtBodyCtrl_Double.RefreshAvatar(info1.Sex, info1.ModelId, info1.SkinColor, _avatarList
                                                                        , info1.Stature, null, info1.CharId
                                                                        , socialAnimationID
                                                                        , info1.PutOnBadges
                                                                        , playerInfo.Sex, info.ModeId, 0, info.AvatarListFriend
                                                                        , info.Stature, null, playerInfo.CharId, femaleSocialAnimationId
                                                                        , info.PutOnBadges);

            }

            // The ride and wing display type is looked up from DataLoader for the FRIENDMAIN
            // asset.
            this.m_uiData.playerAvtBodyCtrl_Double.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.FRIENDMAIN,2));
        }

        // The relation effect is shown only when both id fields are set on info. Otherwise -1 is
        // passed for both ids.
        if ((info.__isset.relationEffectId && info.__isset.relationEffectTemplateId))
        {
            Sington<LoverEffect>.Instance.Show2DLoverEffect(this.m_uiData.playerAvtBodyCtrl_Double, info.RelationEffectId, info.RelationEffectTemplateId);
        }
        else
        {
            Sington<LoverEffect>.Instance.Show2DLoverEffect(this.m_uiData.playerAvtBodyCtrl_Double, -1, -1);
        }
    }

    /// <summary>
    /// 处理情侣和老朋友按钮同时显示的问题
    /// </summary>
    /// <param name="param"></param>
    private void OnBecomCloseFriend(object param)
    {
        this.CheckLoverBtn();
        this.m_uiData.DoubleRightButtonGrid_Reposition();
    }

    private void CheckLoverBtn()
    {
        // The lover button needs the close-friend self flag and no existing lover.
        this.loverBtnVisible = CloseFriendLogicMain.Instance.IsSelf && !LoverLogicMain.Instance.IsHaveLover;
        //VNVersion检查：如果打开了VN版本检查就掉不出情侣按钮
        if (CommonDefines.IsVNVersion())
        {
            // On VN builds, the rule above also requires the VietnamCheck switch to be off.
            this.loverBtnVisible = CloseFriendLogicMain.Instance.IsSelf && !LoverLogicMain.Instance.IsHaveLover
                && !ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.VietnamCheck, false);
        }
    }

    private void OnDeleteSuccess(object param)
    {
        // Any successful delete, close friend or lover, hides the whole group and clears the pose
        // flags.
        this.ResetBtnsState();
    }

    //---------------------------------公有方法------------------------//
    /// <summary>
    ///  初始化容器
    /// </summary>
    /// <param name="panelGO"></param>
    public void InitView(UnityEngine.GameObject panelGO)
    {
        // A null panel returns before anything is registered or bound.
        if (null == panelGO)
        {
            return;
        }

        // Each call registers the handlers; RemoveEvent, called from Destroy, is the counterpart.
        this.AddEvent();

        this.m_panelGO = panelGO;
        this.m_uiData.Init(this.m_panelGO);

        // The cost label stays empty until an action is picked.
        this.m_uiData.changeActionCostLabel_Text = String.Empty;

        this.m_actionPanel = new SocialActionPanel();
        this.m_actionPanel.InitView(this.m_uiData.socialActionPanelGO);

        // Leaves the group hidden with its state cleared. It stays hidden until a caller sets
        // visible.
        this.ResetBtnsState();
    }

    /// <summary>
    /// 设置动作金额显示
    /// </summary>
    /// <param name="actionId">动作id</param>
    private void SetChangeActionCostLabel(int actionId) 
    {
        // A missing configuration entry leaves the previous cost text in place.
        SocialAnimation anim = DataLoader.GetInstance().GetSocialAnimation(actionId);

        if (null == anim)
        {
            return;
        }
        this.m_uiData.changeActionCostLabel_Text = anim.Cost.ToString();

    }

    /// <summary>
    /// 重置按钮状态
    /// </summary>
    public void ResetBtnsState()
    {
        // Clears the pose flags but not m_selectAction or m_defaultInfo.
        this.actionOKBtnVisible = false;
        this.m_hasChangeAction = false;
        this.m_hasSavePose = false;

        // Hiding goes through the visible setter, so m_panelGO is deactivated when it is bound.
        this.visible = false;
        this.m_uiData.DoubleRightButtonGrid_Reposition();
        this.m_uiData.houseBtn_Active = false;
        this.m_actionPanel.Close();

        this.changeActionBtnVisible = false;
        this.loverBtnVisible = false;
    }

    /// <summary>
    /// 销毁角色模型
    /// </summary>
    public void DestroyPlayerDummy()
    {
        if (this.m_uiData.playerAvtBodyCtrl_Double != null)
        {
            // Destroys only the model dummies; bindings and events remain until Destroy.
            this.m_uiData.playerAvtBodyCtrl_Double.DestroyAllPlayerDummy();
        }
    }

    /// <summary>
    /// 析构数据
    /// </summary>
    public void Destroy()
    {
        // Callbacks are removed first, then references are dropped. The group needs InitView again
        // before reuse.
        this.RemoveEvent();

        this.m_panelGO = null;
        this.m_defaultInfo = null;

        this.m_selectCharId = 0;

        if (null != this.m_uiData)
        {
            // m_uiData itself is kept; only its content is deleted.
            this.m_uiData.Delete();
        }        

        if (null != this.m_actionPanel)
        {
            this.m_actionPanel.Destroy();
        }
        this.m_actionPanel = null;
    }

}
