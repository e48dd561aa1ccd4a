/*
 * Handlers for the match room's buttons and menus, each bound by a MonoToScriptFunAttribute name
 * so UI events can reach these private methods. Most handlers check room state through the
 * MatchRoom singleton (leader, announce, tour raid or wedding room) and then send a request, open
 * another system's UI or show a tip box. The player list, operate menu, room-name list and show
 * button keep local flags (m_PlayerListExpand, m_bOprateOpen, m_roomNameVisible,
 * m_ShowBtnTweenForward) that must stay in step with their tweens and objects. InitRoomNameList
 * fills m_nameItemList and ClearNameItemList destroys and empties it.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

public partial class GUIMatchRoom : GUIBase
{
    #region Method_Ui_Operate

    /// <summary>
    /// Picks one of four paths: announce rooms open the announce UI with mode 1 for the leader and
    /// 2 for others. Other rooms let only the leader act, with tour raid rooms opening their own UI
    /// and the rest going to music selection. Non-leaders in other rooms get a tip.
    /// </summary>
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickSetting")]
    void OnClickSetting(MonoToScriptBase MonoParam)
    {
        if (MatchRoom.Instance.IsAnnounceRoom())
        {
            if (MatchRoom.Instance.IsSelfLeader())
            {
                AnnounceManager.getInstance().open(1);
            }
            else
            {
                AnnounceManager.getInstance().open(2);
            }
        }
        else if (MatchRoom.Instance.IsSelfLeader())
        {
            if (MatchRoom.Instance.IsTourRaidRoom())
            {
                GUITourRaid.OpenTourRaidUI();
            }
            else
            {
                MatchRoom.Instance.SelectMusic();
            }
        }
        else
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_CLICK_SETTING_TIP, 2);
        }
    }
    /// <summary>
    /// A seated player flips their ready state by sending the inverse of the current button state.
    /// If the local character is not seated, only an observer gets a tip; anyone else gets no
    /// feedback.
    /// </summary>
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickReady")]
    void OnClickReady(MonoToScriptBase MonoParam)
    {
        RoomPlayerInfo transfrom = MatchRoom.Instance.GetRoomPlayerInfoFromId(MatchRoom.Instance.GetSelfCharId());
        if (transfrom != null)
        {
            bool isReadyBtn = transfrom.IsReadyBtn();
            MatchRoom.Instance.SendCSSetRoomReadyStatus(!isReadyBtn);
        }
        else
        {
            DancePlayer aObserverPlayer = MatchRoom.Instance.GetObserverPlayerFromCharId(MatchRoom.Instance.GetSelfCharId());

            if (null != aObserverPlayer)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.MATCH_ROOM_OBSERVER_CANT_OK, 2);
            }
        }
    }

    /// <summary>
    /// Tour raid rooms return before the leader check, so even the leader cannot open mode
    /// selection there.
    /// </summary>
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickChangeMode")]
    void OnClickChangeMode(MonoToScriptBase MonoParam)
    {
        if (MatchRoom.Instance.IsTourRaidRoom())
        {
            return;
        }
        if (MatchRoom.Instance.IsSelfLeader())
        {
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.MODESELECTMAIN, GUIBase.EUIShowType.PopMain);
        }
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickPlayerListShow")]
    void OnClickPlayerListShow(MonoToScriptBase MonoParam)
    {
        // toogle player list and switch arrow direction
        m_PlayerListExpand = !m_PlayerListExpand;
        // The flag is flipped before this check, so with no tween the flag still changes while the
        // arrow and list stay as they are.
        if (null == m_PlayerListTween)
        {
            return;
        }
        if (m_PlayerListExpand)
        {
            m_PlayerListTween.PlayAndReset(false);
            m_ListShowButtonArrow.transform.localRotation = Quaternion.Euler(0f, 0f, 180f);
        }
        else
        {
            // Collapsing the list also closes any open operate menu.
            HideOperateMenu();
            m_PlayerListTween.PlayAndReset(true);
            m_ListShowButtonArrow.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
        }
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.ClickCancelOperate")]
    void OnClickCancelOperate(MonoToScriptBase MonoParam)
    {
        HideOperateMenu();
    }

    /// <summary>
    /// A char id of 0 means no player could be resolved from the clicked object, so nothing is
    /// sent.
    /// </summary>
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickPlayerListObject")]
    void OnClickPlayerListObject(MonoToScriptBase MonoParam)
    {
        if (null != MonoParam)
        {
            GameObject targetObected = MonoParam.gameObject;

            long id = GetCharIdFromPlayerUIObject(targetObected);
            if (id == 0L)
            {
                return;
            }

            MatchRoom.Instance.ClickPlayerById(id);
        }
    }

    /// <summary>
    /// Works like the player list handler, except the id comes from the observer list object; both
    /// go to the same ClickPlayerById.
    /// </summary>
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickObserverListObject")]
    void OnClickObserverListObject(MonoToScriptBase MonoParam)
    {
        if (null != MonoParam)
        {
            GameObject targetObected = MonoParam.gameObject;

            long id = GetCharIdFromObserverUIObject(targetObected);
            if (id == 0L)
            {
                return;
            }

            MatchRoom.Instance.ClickPlayerById(id);
        }
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.ClickRoomPlayerPos")]
    void OnClickRoomPlayerPos(MonoToScriptBase MonoParam)
    {
        // A missing parameter falls back to -1, which the check below treats as invalid.
        int targetpos = MonoParam.GetProgramParam1Int(-1);
        // Seat clicks are ignored once a wedding has started in a wedding room.
        if (MatchRoom.Instance.IsWeddingRoom() && WeddingProcessLogic.Instance.bStart)
            return;

        if (targetpos >= 0)
        {
            MatchRoom.Instance.ClickPlayerPos(targetpos);
        }
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.ClickRoomObserverPos")]
    void OnClickRoomObserverPos(MonoToScriptBase MonoParam)
    {
        // Same guards as the player seat handler, but for observer seats.
        int targetpos = MonoParam.GetProgramParam1Int(-1);
        if (MatchRoom.Instance.IsWeddingRoom() && WeddingProcessLogic.Instance.bStart)
            return;

        if (targetpos >= 0)
        {
            MatchRoom.Instance.ClickObserverPos(targetpos);
        }
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickRoomName")]
    void OnClickRoomName(MonoToScriptBase MonoParam)
    {
        // Only the leader may open the rename panel; others get the same tip used for settings.
        if (MatchRoom.Instance.IsSelfLeader())
        {
            if (null != m_RenamePanelObject)
            {
                m_RenamePanelObject.SetActive(true);
            }
        }
        else
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_CLICK_SETTING_TIP , 2);
        }
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnChangeRoomNameOK")]
    void OnChangeRoomNameOK(MonoToScriptBase MonoParam)
    {
        // Ignores the confirm unless the rename panel exists and is visible in the hierarchy.
        if(!m_RenamePanelObject || !m_RenamePanelObject.activeInHierarchy)
        {
            return;
        }

        string txtContent = m_UIData.mChangeRoomNameInput_Text;

        // An empty name is neither sent nor does it close the panel, so the user can keep typing.
        if (string.IsNullOrEmpty(txtContent))
        {
            return;
        }

        MatchRoom.Instance.SendCSChangeRoomTitleMsg(txtContent);
        // Closes the panel after sending; the MonoParam argument is not used by the close handler,
        // so null is passed.
        OnChangeRoomNameClose(null);
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnChangeRoomNameClose")]
    void OnChangeRoomNameClose(MonoToScriptBase MonoParam)
    {
        if (null != m_RenamePanelObject)
        {
            // The room-name dropdown is hidden along with the panel so it does not stay open the
            // next time.
            HideRoomList();
            m_RenamePanelObject.SetActive(false);
        }
    }
 
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickRoomPassword")]
    void OnClickRoomPassword(MonoToScriptBase MonoParam)
    {
        // Toggles the lock: an unlocked room (IsLock 0) gets a random password, a locked room is
        // sent 0.
        if (MatchRoom.Instance.IsSelfLeader())
        {
            int targetpass = 0;
            if (MatchRoom.Instance.IsLock == 0)
            {
                // Unity's integer Random.Range excludes the upper bound, so this yields 1000 to
                // 9998, always four digits.
                targetpass = Random.Range(1000, 9999);
            }
            MatchRoom.Instance.SendChangeRoomPassword(targetpass);
        }
        else
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_CLICK_SETTING_TIP, 2);
        }
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickTask")]
    void OnClickTask(MonoToScriptBase MonoParam)
    {
        ClientLog.Instance.LogEx("LK Screen Size 1:" + Screen.height + "_" + Screen.width);
        TaskManager.getInstance().ShowUI();
    }
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickSceneLeft")]
    void OnClickSceneLeft(MonoToScriptBase MonoParam)
    {
        // -1 and 1 step the scene selection left and right through ClickChangeScene.
        ClickChangeScene(-1);
    }
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickSceneRight")]
    void OnClickSceneRight(MonoToScriptBase MonoParam)
    {
        ClickChangeScene(1);
    }
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickPlayAction")]
    void OnClickPlayAction(MonoToScriptBase MonoParam)
    {
        // Plays the action given as the first int parameter on the locally controlled character.
        MatchRoom.Instance.PlaySingleAction(PlayerControl.GetInstance().GetControlPlayerCharId(), MonoParam.GetProgramParam1Int());
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickShowSingleAction")]
    void OnClickShowSingleAction(MonoToScriptBase MonoParam)
    {
        // The first argument opens or closes the panel, the second picks the single-action view
        // over the invite view.
        OpenActionPanel(true, true);
    }
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickShowInviteAction")]
    void OnClickShowInviteAction(MonoToScriptBase MonoParam)
    {
        OpenActionPanel(true, false);
    }
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickCloseActionPanel")]
    void OnClickCloseActionPanel(MonoToScriptBase MonoParam)
    {
        OpenActionPanel(false, false);
    }

    /// <summary>
    /// Sets m_bOprateOpen false at once; the menu object itself is only deactivated later by
    /// OnOperateMenuTweenFinish.
    /// </summary>
    void HideOperateMenu()
    {
        if (null != m_OperateTweener)
        {
            m_OperateTweener.PlayAndReset(false);
        }
        m_bOprateOpen = false;
    }

    private void OnOperateMenuTweenFinish(UITweener TW)
    {
        // Deactivates the menu only when a tween finishes in a direction other than Forward, so an
        // opening tween leaves it active.
        if (null != TW && null != m_OperateMenuObject && TW.direction != AnimationOrTween.Direction.Forward)
        {
            m_OperateMenuObject.SetActive(false);
            m_bOprateOpen = false;
        }
    }
    private void ToggleShowButton()
    {
        // Each click flips the stored direction, so successive clicks alternate the mover forward
        // and back.
        m_ShowBtnTweenForward = !m_ShowBtnTweenForward;

        if (null != m_UIData.ScaleBtnMover)
            m_UIData.ScaleBtnMover.Play(m_ShowBtnTweenForward);
        SOUND_ID sid = SOUND_ID.SOUND_ID_NONE;
        // Random.Range(0, 3) returns 0, 1 or 2, so only the first three entries of each sound
        // array are ever used.
        if (m_ShowBtnTweenForward)
            sid = m_OffRandomSoundID[Random.Range(0, 3)];
        else
            sid = m_OnRandomSoundID[Random.Range(0, 3)];
        SoundTools.PlaySound(sid, 1.0f);
    }
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickShowButton")]
    void OnClickShowButton(MonoToScriptBase MonoParam)
    {
        ToggleShowButton();
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickWardrobe")]
    void OnClickWardrobe(MonoToScriptBase MonoParam)
    {
        MatchRoom.Instance.OpenWardrobe();
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickFriend")]
    void OnClickFriend(MonoToScriptBase MonoParam)
    {
        FriendLogicMain.Instance.OpenFriendUI(ERelationType.Friend);
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickMall")]
    void OnClickMall(MonoToScriptBase MonoParam)
    {
        // All dynamic UI is destroyed before the mall opens.
        DynamicUI.GetInstance().DestroyAllUI();
        Mall.Instance.OpenMallUI();
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickBadge")]
    void OnClickBadge(MonoToScriptBase MonoParam)
    {
        BadgeMgr.GetInstance().ShowUI();//显示队长勋章界面
        // Clears the shared public UI parameter after the badge UI is opened.
        PublicUIMgr.Instance.SetPublicUIParam(null);     //初始化后续界面参数
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickAchievement")]
    void OnClickAchievement(MonoToScriptBase MonoParam)
    {
        AchievementMgr.GetInstance().ShowAchievementUI();
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickGuild")]
    void OnClickGuild(MonoToScriptBase MonoParam)
    {
        GuildLogicMain.Instance.OpenGuildMainUI();
        PublicUIMgr.Instance.SetPublicUIParam(null);     //初始化后续界面参数
    }
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickMail")]
    void OnClickMail(MonoToScriptBase MonoParam)
    {
        MailLogic.Instance.OpenUI();
        PublicUIMgr.Instance.SetPublicUIParam(null);     //初始化后续界面参数
    }
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickNotice")]
    void OnClickNotice(MonoToScriptBase MonoParam)
    {
        NoticeSystem.Instance.OpenUI();
    }
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickSystemSetting")]
    void OnClickSystemSetting(MonoToScriptBase MonoParam)
    {
        SysSettingsLogic.Instance.OpenSysUI();
    }
    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickHelpFairyBtn")]
    void OnClickHelpFairyBtn(MonoToScriptBase MonoParam)
    {
        // The customer service path depends on the build channel. The Zenvalor path sends a token
        // request and a click notification to the server.
        if (CommonDefines.IsZenvalorVersion())
        {
            ZenvaLorChannelLogic.Instance.Send_CSTokenMsg(true);            //进入客服
            IxbeLix.CSClickCustomerServiceButtonMsg msg = new IxbeLix.CSClickCustomerServiceButtonMsg();
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
        else
        {
            RalvilorChannelLogic.Instance.OpenCustomerService();
        }
    }
    /// <summary>
    /// Shows the wait-for-story tip; the pIsStoryPlaying argument does not change the message.
    /// </summary>
    public void ShowRaidTourStoryState(bool pIsStoryPlaying)
    {
        MessageBox.Instance.CreateTipBox(MESSAGE_ID.ROOM_WAITOTHERSTORY);
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnClickRoomNameBtn")]
    void OnClickRoomNameBtn(MonoToScriptBase MonoParam)
    {
        // The dropdown's visibility follows this flag, which HideRoomList also resets.
        m_roomNameVisible = !m_roomNameVisible;
        m_UIData.roomNameListGO_Active = m_roomNameVisible;
    }

    [MonoToScriptFunAttribute("GUIMatchRoom.OnSelectRoomName")]
    void OnSelectRoomName(MonoToScriptBase MonoParam)
    {
        string roomName = MonoParam.GetProgramParam1String();
        int filterType = MonoParam.GetProgramParam2Int(0);

        // An empty selection leaves the typed name unchanged but still closes the list.
        if (!string.IsNullOrEmpty(roomName))
        {
            m_UIData.mChangeRoomNameInput_Text = roomName;
        }

        HideRoomList();
    }

    private void HideRoomList()
    {
        m_roomNameVisible = false;
        m_UIData.roomNameListGO_Active = m_roomNameVisible;
    }

    /// <summary>
    /// Builds one item per RoomFilter whose FuncType is 5, cloning roomNameCopyGO under the grid. A
    /// missing grid, template or filter table returns before any item is made.
    /// </summary>
    private void InitRoomNameList()
    {
        if (m_UIData.roomNameListGrid == null)
        {
            return;
        }

        if (m_UIData.roomNameCopyGO == null)
        {
            return;
        }

        // Both the filter map and its VRoomFilter list are checked, as either may be null.
        if (DataLoader.GetInstance().m_roomFilterMap == null ||
            DataLoader.GetInstance().m_roomFilterMap.VRoomFilter == null)
        {
            return;
        }

        List<RoomFilter> RoomFilters = DataLoader.GetInstance().m_roomFilterMap.VRoomFilter;

        for (int i = 0; i < RoomFilters.Count; ++i)
        {
            RoomFilter RoomFilter = RoomFilters[i];

            // Null entries and filters of any other FuncType are skipped.
            if (RoomFilter == null ||
                RoomFilter.FuncType != 5)
            {
                continue;
            }


            CreateRoomNameItem roomNameItem = new CreateRoomNameItem();
            roomNameItem.InitItemUI(m_UIData.roomNameCopyGO, m_UIData.roomNameListGrid.transform, true);
            roomNameItem.Update(RoomFilter);

            // Items are kept so ClearNameItemList can destroy them later; calling this twice
            // without clearing adds duplicates.
            m_nameItemList.Add(roomNameItem);
        }

        // The grid is repositioned after all items are added so they lay out in one pass.
        m_UIData.roomNameListGrid_Reposition();

        if (m_UIData.roomNameListBg != null)
        {
            // The background height is one cell per item plus one extra cell, minus 5 per item.
            // Example: cellHeight 40 and 4 items gives 40 * 5 - 4 * 5 = 180. cellHeight is cast to
            // int before multiplying, so a fractional height is truncated.
            int height = ((int)m_UIData.roomNameListGrid.cellHeight * (m_nameItemList.Count + 1)) - (m_nameItemList.Count * 5);
            Vector3 scale = m_UIData.roomNameListBg.transform.localScale;
            // The height is written into the Y scale, not a size property.
            scale.y = height;

            m_UIData.roomNameListBg.transform.localScale = scale;
        }
    }

    private void ClearNameItemList()
    {
        if (m_nameItemList == null)
        {
            return;
        }

        // Null entries are skipped, and the list is emptied afterwards whatever it held.
        for (int i = 0; i < m_nameItemList.Count; ++i)
        {
            CreateRoomNameItem nameItem = m_nameItemList[i];
            if (nameItem != null)
            {
                nameItem.Destroy();
            }
        }

        m_nameItemList.Clear();
    }

    private void UpdateAnnounceTimesTag(object obj)
    {
        // The no-times tag shows when the announce count left is zero or below.
        m_UIData.noTimesTag_Active = AnnounceManager.getInstance().GetAnnounceLeftTimes() <= 0;
    }

    private void OnWeddingStartAnimationFinish(UIAnimation in_ani)
    {
        bEnableWeddingStartObj(true);
    }

    private void OnWeddingWaitTimeUpdate(object obj)
    {
        // The payload is unboxed as long, so a value boxed as any other type would throw here.
        long seconds = (long)obj;
        m_UIData.WeddingWaitTimeLabel_Text = sceondsToStr((int)seconds);
        // When the countdown reaches 0 and the wedding is still at step 0, the client asks whether
        // the wedding start conditions are met.
        if (("" + obj) == "0" && WeddingData.GetInstance.curStep == 0)
        {
            WeddingProcessLogic.Instance.QueryStartWeddingConditions(WeddingStep.WEDDING_START);
        }
    }

    #endregion
}
