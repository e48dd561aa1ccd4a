/*
 * Drives a recall screen with three views: a first-time reward list, a returning player's award
 * panel and an inviting player's award panel, plus help and share overlays. The constructor
 * registers each click handler under a "GUICallBack." name. OnInitMainUI resets local state, hides
 * every panel and template, subscribes to award-state events and opens the one view chosen by
 * CallBackLogic's current panel tag. Each view reads its server message from CallBackLogic, clones
 * hidden template objects into grids and builds award button groups in the shared m_AwardBtnGroup
 * list. Award clicks, state updates and the chat and follow lookups all read that list or the
 * caller item list, and OnDestroyUI clears both and unsubscribes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using IxbeLix;

public class GUICallBack: GUIBase
{
    /// <summary>
    /// Guards ShowPanelHelp so help entries are cloned only once per UI lifetime; OnInitMainUI and
    /// OnDestroyUI set it back to false.
    /// </summary>
    bool m_bInitHelpPanel = false;
    /// <summary>
    /// Award button groups for the currently shown panel. OnClickBtnGetAward indexes into it by the
    /// clicked button's parameter, and UpdateAwardBtnState and UpdateBackerPanel scan it to change
    /// button states. Every InitBtnGroup and SetData call is handed this list.
    /// </summary>
    List<CallBackAwardBtnGroup> m_AwardBtnGroup = new List<CallBackAwardBtnGroup>();
    /// <summary>
    /// Row objects created by AddCallerAwardItem. Chat and follow handlers search them to turn a
    /// char ID into a player name, so the list is only filled while the caller panel is shown.
    /// </summary>
    List<CallerAwardPanelInfoItem> m_CallerAwardPanelPlayerInfo = new List<CallerAwardPanelInfoItem>();
    /// <summary>
    /// Draws the player's head icon on the share overlay. It is bound to its widget in OnInitMainUI
    /// and released in OnDestroyUI.
    /// </summary>
    public BaseIconDisplay m_SharePanelPhotoIcon = new BaseIconDisplay();
    /// <summary>
    /// Draws the randomly chosen share background picture. It is bound in OnInitMainUI and given a
    /// picture name in ShowPanelShare.
    /// </summary>
    public BaseIconDisplay m_SharePanelBGIcon = new BaseIconDisplay();

    /// <summary>
    /// Wrapper over the widgets of m_UIObject. It must be initialised with Init before any of its
    /// properties are touched.
    /// </summary>
    CallBack_UIData m_uiData = new CallBack_UIData();
    /// <summary>
    /// Each handler is registered under a string key, and a UI event that names that key reaches
    /// the matching method here. Renaming a method therefore means keeping its key string
    /// unchanged.
    /// </summary>
    public GUICallBack()
    {
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnCloseBackerFirst", OnClickBtnCloseBackerFirst);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnCloseBackerAward", OnClickBtnCloseBackerAward);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnCloseCallerAward", OnClickBtnCloseCallerAward);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnCloseHelp", OnClickBtnCloseHelp);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnCloseShare", OnClickBtnCloseShare);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnHelp", OnClickBtnHelp);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnShare", OnClickBtnShare);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnAddCallBackCode", OnClickBtnAddCallBackCode);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnGetAward", OnClickBtnGetAward);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnShowPlayerInfo", OnClickBtnShowPlayerInfo);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnFollowPlayer", OnClickBtnFollowPlayer);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnChat", OnClickBtnChat);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnCopyCode", OnClickBtnCopyCode);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnPasteCode", OnClickBtnPasteCode);
        MonoToScript.GetInstance().RegisterFunction("GUICallBack.OnClickBtnShareTarget", OnClickBtnShareTarget);
    }
    /// <summary>
    /// Clears any state left from an earlier display, because the same instance can be initialised
    /// again. It hides all panels and all template objects; only the clones made later are switched
    /// on. The code labels and input are blanked so nothing stale shows before the server data is
    /// applied.
    /// </summary>
    public override void OnInitMainUI()
    {
        m_bInitHelpPanel = false;
        m_AwardBtnGroup.Clear();
        m_CallerAwardPanelPlayerInfo.Clear();
        // Tells ShareManager which share type to use before any share button can be clicked.
        ShareManager.m_Instance.SetShareType(IxbeLix.ShareType.RecallBack);
        
        m_uiData.Init(m_UIObject);
        m_uiData.PanelBackerAward_Active = false;
        m_uiData.PanelBackerFirst_Active = false;
        m_uiData.PanelCallerAward_Active = false;
        m_uiData.PanelHelp_Active = false;
        m_uiData.PanelShare_Active = false;
        m_uiData.BackerFirstPanel_AwardItemObj_Active = false;
        m_uiData.BackerAwardPanel_CallerCopyObj_Active = false;
        m_uiData.BackerAwardPanel_AwardCopyObj_Active = false;
        m_uiData.CallerAwardPanel_InfoCopyObj_Active = false;
        m_uiData.HelpItemObj_Active = false;
        m_uiData.MyCallBackCode.text = string.Empty;
        m_uiData.CallBackCode.text = string.Empty;
        m_uiData.CallBackCodeInput.defaultText = string.Empty;
        
        // This subscription is paired with the UnRegisterEvent in OnDestroyUI. Without that
        // pairing, a destroyed screen would keep receiving award updates.
        EventMgr.Instance.RegisterEvent(EEventType.CallBackUpdateAwardState, UpdateAwardBtnState);
        // Icons are bound before ShowPanel so that panel setup can already set images on them.
        if(null != m_SharePanelPhotoIcon)
            m_SharePanelPhotoIcon.Init(m_uiData.SharePanel_PlayerIcon);
        if(null != m_SharePanelBGIcon)
            m_SharePanelBGIcon.Init(m_uiData.TexShareBG);
       
        ShowPanel();
    }
    /// <summary>
    /// Opens exactly one main view based on CallBackLogic's current tag. For any other tag value no
    /// main panel becomes active, and every panel stays hidden from OnInitMainUI.
    /// </summary>
    void ShowPanel()
    {       
        switch (CallBackLogic.GetInstance().GetCurPanelTag())
        {
            case CallBackLogic.CallBackPanelTag.TagBackerFirstPanel:
                ShowPanelBackerFrist();
                break;
                
            case CallBackLogic.CallBackPanelTag.TagBackerAwardPanel:
                ShowPanelBackerAward();
                break;
                
            case CallBackLogic.CallBackPanelTag.TagCallerAwardPanel:
                ShowPanelCallerAward();
                break;
        }
    }
    /// <summary>
    /// Mirrors OnInitMainUI. It drops cached groups and rows, releases both icon displays and
    /// removes the award-state listener.
    /// </summary>
    public override void OnDestroyUI()
    {
        m_bInitHelpPanel = false;
        m_AwardBtnGroup.Clear();
        m_CallerAwardPanelPlayerInfo.Clear();

        m_SharePanelPhotoIcon.Delete();
        m_SharePanelBGIcon.Delete();
        EventMgr.Instance.UnRegisterEvent(EEventType.CallBackUpdateAwardState, UpdateAwardBtnState);
    }

    /// <summary>
    /// Closing the first-reward view does not hide anything here. It only sends the
    /// claim-return-gift request through CallBackLogic.
    /// </summary>
    void OnClickBtnCloseBackerFirst(MonoToScriptBase pMonoParam)
    {
        CallBackLogic.GetInstance().SendMsg_GetReturnGift();
    }
    /// <summary>
    /// Both award panels close by going back to the root UI rather than hiding their own panel.
    /// </summary>
    void OnClickBtnCloseBackerAward(MonoToScriptBase pMonoParam)
    {
        DynamicUI.GetInstance().ReturnToRootUI();
    }
    void OnClickBtnCloseCallerAward(MonoToScriptBase pMonoParam)
    {
        DynamicUI.GetInstance().ReturnToRootUI();
    }
    void OnClickBtnCloseHelp(MonoToScriptBase pMonoParam)
    {
        m_uiData.PanelHelp_Active = false;
    }
    void OnClickBtnCloseShare(MonoToScriptBase pMonoParam)
    {
        m_uiData.PanelShare_Active = false;
    }
    /// <summary>
    /// Activates the overlay before filling it. The filling happens only the first time, because
    /// ShowPanelHelp sets m_bInitHelpPanel.
    /// </summary>
    void OnClickBtnHelp(MonoToScriptBase pMonoParam)
    {
        m_uiData.PanelHelp_Active = true;
        ShowPanelHelp();
    }
    /// <summary>
    /// Opens the share overlay with the info group scaled to zero and only the WC button group
    /// visible. OnClickBtnShareTarget later scales the info group back to one and hides the buttons
    /// before the screen capture starts.
    /// </summary>
    void OnClickBtnShare(MonoToScriptBase pMonoParam)
    {
        m_uiData.PanelShare_Active = true;        
        if (m_uiData.SharePanel_InfoGroup != null) 
            m_uiData.SharePanel_InfoGroup.transform.localScale = Vector3.zero;

        m_uiData.SharePanel_BtnGroupWC_Active = true;
        m_uiData.SharePanel_BtnGroupFB_Active = false;
        ShowPanelShare();
    }

    /// <summary>
    /// Sends whatever text is currently in the code input, including an empty string. No check is
    /// made on the client side.
    /// </summary>
    void OnClickBtnAddCallBackCode(MonoToScriptBase pMonoParam)
    {
        CallBackLogic.GetInstance().SendMsg_AddCallBackCode(m_uiData.CallBackCode.text);
    }

    /// <summary>
    /// Builds the reward preview for one award button. The button's first program parameter is an
    /// index into m_AwardBtnGroup. Prizes are gathered in a fixed order: number, item, fashion,
    /// then badge. The selected entry is stored on CallBackLogic, and the shared award list is
    /// opened with text or a flag that depends on the entry's ActiveStatues.
    /// </summary>
    void OnClickBtnGetAward(MonoToScriptBase pMonoParam)
    {
        if (pMonoParam == null || pMonoParam.GetProgramParam1() == null)
        {
            return;
        }
        int idx = (int)pMonoParam.GetProgramParam1();
        // Out-of-range indexes, empty slots and groups with no cached prize are ignored, so a
        // stale button does nothing.
        if (idx >= m_AwardBtnGroup.Count || m_AwardBtnGroup[idx] == null || m_AwardBtnGroup[idx].prizeCache == null)
        {
            return;
        }

        IxbeLix.RecallerSubPrizeInfo reinfo = m_AwardBtnGroup[idx].prizeCache;
        List<CourseAwardItem> itemCacheList = new List<CourseAwardItem>();
        // number
        if (reinfo.Prize != null && reinfo.Prize.NumberPrizes != null && reinfo.Prize.NumberPrizes.Count > 0)
        {
            // The index i passed to the setter restarts at 0 in each prize category. An award with
            // 2 number prizes and 1 item prize therefore produces entries with indexes 0, 1 and 0.
            for (int i = 0; i < reinfo.Prize.NumberPrizes.Count; i++)
            {
                IxbeLix.NumberPrize numberPrize = reinfo.Prize.NumberPrizes[i];
                // Null prize entries are skipped, so the preview list can be shorter than the
                // server list.
                if (numberPrize == null)
                {
                    continue;
                }
                CourseAwardItem awardItem = new CourseAwardItem();
                awardItem.setNumberPrize(i, numberPrize);
                itemCacheList.Add(awardItem);
            }
        }
        // item
        if (reinfo.Prize != null && reinfo.Prize.ItemPrizes != null && reinfo.Prize.ItemPrizes.Count > 0)
        {
            for (int i = 0; i < reinfo.Prize.ItemPrizes.Count; i++)
            {
                IxbeLix.ItemPrize itemPrize = reinfo.Prize.ItemPrizes[i];
                if (itemPrize == null)
                {
                    continue;
                }
                CourseAwardItem awardItem = new CourseAwardItem();
                awardItem.setItemPrize(i, itemPrize);
                awardItem.itemLimitType = (EValidTimeType)itemPrize.ValidTimeType;
                itemCacheList.Add(awardItem);
            }
        }
        // fashion
        if (reinfo.Prize != null && reinfo.Prize.FashionPrizes != null && reinfo.Prize.FashionPrizes.Count > 0)
        {
            for (int i = 0; i < reinfo.Prize.FashionPrizes.Count; i++)
            {
                // Fashion prizes are turned into ItemPrize objects so they share the item display
                // path. FashionId becomes ItemId, Count is 0, the validity type is copied, and
                // m_prizeType FASHIONPRIZE tells the display how to treat them.
                IxbeLix.ItemPrize itemPrize = new IxbeLix.ItemPrize();
                itemPrize.ItemId = reinfo.Prize.FashionPrizes[i].FashionId;
                itemPrize.Count = 0;
                itemPrize.ValidTimeType = reinfo.Prize.FashionPrizes[i].ValidTimeType;
                itemPrize.m_prizeType = PrizeTypeBase.FASHIONPRIZE;
                CourseAwardItem awardItem = new CourseAwardItem();
                awardItem.setItemPrize(i, itemPrize);
                awardItem.itemLimitType = (EValidTimeType)itemPrize.ValidTimeType;
                itemCacheList.Add(awardItem);
            }
        }
        // badge
        if (reinfo.Prize != null && reinfo.Prize.BadgePrizes != null && reinfo.Prize.BadgePrizes.Count > 0)
        {
            for (int i = 0; i < reinfo.Prize.BadgePrizes.Count; i++)
            {
                // Badges get the same conversion as fashion prizes: BadgeId becomes ItemId, Count
                // is 0, and the type marker is BADGEPRIZE.
                IxbeLix.ItemPrize itemPrize = new IxbeLix.ItemPrize();
                itemPrize.ItemId = reinfo.Prize.BadgePrizes[i].BadgeId;
                itemPrize.Count = 0;
                itemPrize.ValidTimeType = reinfo.Prize.BadgePrizes[i].ValidTimeType;
                itemPrize.m_prizeType = PrizeTypeBase.BADGEPRIZE;
                CourseAwardItem awardItem = new CourseAwardItem();
                awardItem.setItemPrize(i, itemPrize);
                awardItem.itemLimitType = (EValidTimeType)itemPrize.ValidTimeType;
                itemCacheList.Add(awardItem);
            }
        }
        
		// Records the message type, char ID, task ID and award index of the clicked group on
		// CallBackLogic. These are the same keys UpdateAwardBtnState compares when an award-state
		// event arrives.
		if(CallBackLogic.GetInstance().m_SelectAward != null)
		{
			CallBackLogic.GetInstance().m_SelectAward.msgType = m_AwardBtnGroup[idx].msgType;
			CallBackLogic.GetInstance().m_SelectAward.charID = m_AwardBtnGroup[idx].charID;
			CallBackLogic.GetInstance().m_SelectAward.taskID = m_AwardBtnGroup[idx].taskID;
			CallBackLogic.GetInstance().m_SelectAward.index = m_AwardBtnGroup[idx].awardIndex;
		}

        // The status codes match UpdateBackerPanel's mapping: 0 is Going, 1 is Finish and 2 is
        // Active. Status 0 shows the group's own description and status 1 shows the
        // already-received message, both with a false flag. Status 2 passes true with no text. Any
        // other value opens nothing.
        switch(reinfo.ActiveStatues)
        {  
            case 0: 
                 PublicUIMgr.Instance.UpdateAwardsList(PublicAwardPanel.AwardsType.CallBackAward, itemCacheList, false,
                       (m_AwardBtnGroup[idx].awardDes));
                 break;
            
            case 1:
                PublicUIMgr.Instance.UpdateAwardsList(PublicAwardPanel.AwardsType.CallBackAward, itemCacheList, false,
                       (GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.CALLBACK_HAVE_GET_AWARD)));
                 break;

            case 2:
                PublicUIMgr.Instance.UpdateAwardsList(PublicAwardPanel.AwardsType.CallBackAward, itemCacheList, true);
                break;
        }

    }

    /// <summary>
    /// The card button carries the char ID in its first program parameter, set by AddBackerItem.
    /// The unboxing cast to long needs that boxed value to be a long.
    /// </summary>
    void OnClickBtnShowPlayerInfo(MonoToScriptBase pMonoParam)
    {
        if (pMonoParam == null || pMonoParam.GetProgramParam1() == null)
        {
			return;
        }

        long charId = (long)pMonoParam.GetProgramParam1();
        BusinessCardMgr.Instance.ShowBusinessCard(charId);
    }

    /// <summary>
    /// Char ID 0 and the player's own character are ignored. If the target is already in the same
    /// match room, a tip is shown for 2f instead of following.
    /// </summary>
    void OnClickBtnFollowPlayer(MonoToScriptBase pMonoParam)
    {
        if (pMonoParam == null || pMonoParam.GetProgramParam1() == null)
        {
			return;
        }

        long charId = (long)pMonoParam.GetProgramParam1();
        if (charId == 0)
        {
            return;
        }
        if (PlayerControl.GetInstance().IsControlPlayer(charId))
        {
            return;
        }
        if (MatchRoom.Instance.TargetWithMeInOneRoom(charId))
        {
            string _name = string.Empty;
            // Scans every caller row without breaking, so the last row with that char ID supplies
            // the name. On the backer panel the list is empty and the name stays string.Empty.
            for (int i = 0; i < m_CallerAwardPanelPlayerInfo.Count; i++)
            {
                if (m_CallerAwardPanelPlayerInfo[i].charID == charId)
                {
                    _name = m_CallerAwardPanelPlayerInfo[i].PlayerName;
                }
            }
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FOLLOWTARGET_INSAMEROOM_TIP, 2f, _name);
            return;
        }
        FriendLogicMain.Instance.FollowFriendRoom(charId);
    }
    /// <summary>
    /// Opens a private chat with the clicked player; clicking on oneself is ignored. The UI goes
    /// back to the root before ChatTo runs, so the chat opens on the root screen.
    /// </summary>
    public void OnClickBtnChat(MonoToScriptBase pMonoParam)
    {
        if (pMonoParam == null || pMonoParam.GetProgramParam1() == null)
        {
			return;
        }
        long charId = (long)pMonoParam.GetProgramParam1();       
        if (charId == PlayerControl.GetInstance().GetControlPlayerCharId())
        {
            return;
        }
        string _name = string.Empty;
        // The name comes only from caller-panel rows. Any other char ID gets an empty name passed
        // to ChatTo.
        for (int i = 0; i < m_CallerAwardPanelPlayerInfo.Count; i++)
        {
            if (m_CallerAwardPanelPlayerInfo[i].charID == charId)
            {
                _name = m_CallerAwardPanelPlayerInfo[i].PlayerName;
            }
        }

        DynamicUI.GetInstance().ReturnToRootUI();
        PlayerChat.Instance.ChatTo(charId, _name);
    }

    /// <summary>
    /// Instead of touching the clipboard, this posts the player's own code to the world chat
    /// channel. The message is built from a configured format with two arguments: the code with a
    /// separator after each character, and the plain code. Nothing is posted while MyCallBackCode
    /// is empty, which is the case until the caller panel has set it.
    /// </summary>
    public void OnClickBtnCopyCode(MonoToScriptBase pMonoParam)
    {
        if (string.IsNullOrEmpty(m_uiData.MyCallBackCode.text))
        {
            return;
        }
        DynamicUI.GetInstance().ReturnToRootUI();
        // The separator comes from the "CallBackSeparator" key in the "Chat" ini section, with "_"
        // as the default.
        String strSeparator = DataLoader.GetInstance().GetDefaultIniString("Chat", "CallBackSeparator", "_");
        String strMyCollBackCode = ReplaceCode(m_uiData.MyCallBackCode.text, strSeparator);
        string code = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.CALLBACK_CODEFORMAT), strMyCollBackCode,
                m_uiData.MyCallBackCode.text);

        PlayerChat.Instance.ChatTo(0, string.Empty, ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, code);
    }
    /// <summary>
    /// Overwrites the code input with the clipboard text and does not check it.
    /// OnClickBtnAddCallBackCode sends whatever ends up there.
    /// </summary>
    public void OnClickBtnPasteCode(MonoToScriptBase pMonoParam)
    {
        m_uiData.CallBackCode.text = GameReport.GetClipBoardContent();        
    }


    /// <summary>
    /// Stores the chosen channel id on ShareManager, then makes the info group visible and hides
    /// the WC button group so the capture shows only the card. The capture itself is queued through
    /// EventMgr with StartTriggerScreen as the handler. A recommend-share query is also sent.
    /// </summary>
    public void OnClickBtnShareTarget(MonoToScriptBase pMonoParam)
    {
        if (pMonoParam == null)
        {
            return;
        }
        int id = pMonoParam.GetUIParam1Int(0);
        ShareManager.m_Instance.m_targetchannel = id;

        if (m_uiData.SharePanel_InfoGroup != null) 
            m_uiData.SharePanel_InfoGroup.transform.localScale = Vector3.one;
        
        m_uiData.SharePanel_BtnGroupWC_Active = false;


        EventMgr.Instance.PushEvent(StartTriggerScreen, null);
        EntertainMgr.Instance.Send_QueryRecommendShare();
    }

    /// <summary>
    /// Appends the separator after every character of source, including the last one. For example,
    /// "AB12" with "_" becomes "A_B_1_2_". An empty source or separator returns source unchanged.
    /// </summary>
    string ReplaceCode(string source, string specialChar)
    {
        string strRange = source;
        if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(specialChar))
        {
            return strRange;
        }
        strRange = string.Empty;
        char[] charArray = source.ToCharArray();
        for (int i = 0; i < charArray.Length; i++)
        {
            strRange += charArray[i].ToString() + specialChar;

        }
        return strRange;
    }

#region ---update AwardBtnState---
    /// <summary>
    /// Switches exactly one button to Finish when an award-state event arrives. The keys that must
    /// match depend on the message type. Total awards match on type and task ID, task awards also
    /// match on award index, and caller awards also match on char ID. The loop returns at the first
    /// match, so duplicates after it keep their state. A payload that is not CallBackAwardMsgData,
    /// or an unlisted type, changes nothing.
    /// </summary>
    public void UpdateAwardBtnState(object objParam)
    {

        CallBackAwardMsgData awardMsg = objParam as CallBackAwardMsgData;
        if (awardMsg == null)
        {
            return;
        }
        for (int i = 0; i < m_AwardBtnGroup.Count; i++)
        {
            switch (awardMsg.msgType)
            {
                case CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTotalAward:
                    {
                        if (m_AwardBtnGroup[i].msgType != awardMsg.msgType)
                        {
                            continue;
                        }
                        if (m_AwardBtnGroup[i].taskID != awardMsg.taskID)
                        {
                            continue;
                        }
                        m_AwardBtnGroup[i].SetBtnState(CallBackAwardBtnGroup.BtnState.Finish);
                        return;
                    }
                    
                case CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTaskAward:
                    {
                        if (m_AwardBtnGroup[i].msgType != awardMsg.msgType)
                        {
                            continue;
                        }
                        if (m_AwardBtnGroup[i].taskID != awardMsg.taskID)
                        {
                            continue;
                        }
                        if (m_AwardBtnGroup[i].awardIndex != awardMsg.index)
                        {
                            continue;
                        }
                        m_AwardBtnGroup[i].SetBtnState(CallBackAwardBtnGroup.BtnState.Finish);
                        return;
                    }
                    
                case CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward:
                    {
                        if (m_AwardBtnGroup[i].msgType != awardMsg.msgType)
                        {
                            continue;
                        }
                        if (m_AwardBtnGroup[i].taskID != awardMsg.taskID)
                        {
                            continue;
                        }
                        if (m_AwardBtnGroup[i].charID != awardMsg.charID)
                        {
                            continue;
                        }
                        m_AwardBtnGroup[i].SetBtnState(CallBackAwardBtnGroup.BtnState.Finish);
                        return;
                    }
            }
        }
    }
#endregion
    /// <summary>
    /// Sets the corner tags on one reward slot from the static item data. An avatar id gets
    /// particle and evolution tags, and the present tag is on only when bindState is 0 and the
    /// avatar can be gifted. A plain item id gets only the present tag, under the same rule. The
    /// two checks are separate ifs, so an id that passes both is tagged by both.
    /// </summary>
    public void UpdateItemTag(UIItemContent item, int itemId, byte bindState)
    {
        if (item == null)
        {
            return;
        }
        if (Item.IsAvatar(itemId))
        {
            BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(itemId);
            if (avatar != null)
            {
                item.SetTag(UIItemContent.ItemContentTag.Partical, avatar.IsHaveEffect());
                item.SetTag(UIItemContent.ItemContentTag.Evolution, avatar.IsEvolve());
                item.SetTag(UIItemContent.ItemContentTag.Present, bindState == 0 && avatar.CanGift);
            }
        }
        if (Item.IsItem(itemId))
        {
            BaseItem itemData = DataLoader.GetInstance().GetBaseItem(itemId);
            if (itemData != null)
            {               
                item.SetTag(UIItemContent.ItemContentTag.Present, bindState == 0 && itemData.CanGift);
            }
        }
    }
#region <<first panel>>
    /// <summary>
    /// Shows the first-reward panel before filling it. Its grid is filled from CallBackLogic's
    /// first-reward message.
    /// </summary>
    void ShowPanelBackerFrist()
    {
        m_uiData.PanelBackerFirst_Active = true;
        InitPanelBackerFirst();
    }

    /// <summary>
    /// Clones one slot per item prize and then one per number prize, all into the first-reward
    /// grid. Nothing is drawn if the message, its prize info or the template is missing. A single
    /// Reposition at the end lays out all clones together.
    /// </summary>
    public void InitPanelBackerFirst()
    {
        IxbeLix.SCReturnessGiftInfoMsg _scmsg = CallBackLogic.GetInstance().BackerFirstAwardPrize;
        if (_scmsg == null || _scmsg.PrizeInfo == null || m_uiData.BackerFirstPanel_AwardItemObj == null)
        {
            return;
        }

        if (_scmsg.PrizeInfo.ItemPrizes != null)
        {
            for (int i = 0; i < _scmsg.PrizeInfo.ItemPrizes.Count; i++)
            {
                IxbeLix.ItemPrize _itemPrize = _scmsg.PrizeInfo.ItemPrizes[i];

                // Each clone takes the template's local scale and a zero local position after
                // being parented. The grid's Reposition then places it.
                GameObject _copy = UnityEngine.Object.Instantiate(m_uiData.BackerFirstPanel_AwardItemObj) as GameObject;
                if (_copy != null)
                {
                    _copy.SetActive(true);
                    _copy.transform.parent = m_uiData.BackerFirstPanel_AwardGrid.transform;
                    _copy.transform.localPosition = Vector3.zero;
                    _copy.transform.localScale = m_uiData.BackerFirstPanel_AwardItemObj.transform.localScale;
                    BackerFirstPanelAwardItem _item = new BackerFirstPanelAwardItem();
                    _item.initData(_copy);
                    _item.BackerFirstPanel_AwardItem.Init(_itemPrize.ItemId, _itemPrize.Count.ToString(),PrizeTypeBase.ITEMPRIZE);
                    
                    // Only item prizes get corner tags; the number prizes added below get none.
                    UpdateItemTag(_item.BackerFirstPanel_AwardItem, _itemPrize.ItemId, _itemPrize.BindStatus);
                }
            }
        }
        if (_scmsg.PrizeInfo.NumberPrizes != null)
        {
            for (int i = 0; i < _scmsg.PrizeInfo.NumberPrizes.Count; i++)
            {
                IxbeLix.NumberPrize _numberPrize = _scmsg.PrizeInfo.NumberPrizes[i];

                GameObject _copy = UnityEngine.Object.Instantiate(m_uiData.BackerFirstPanel_AwardItemObj) as GameObject;
                if (_copy != null)
                {
                    _copy.SetActive(true);
                    _copy.transform.parent = m_uiData.BackerFirstPanel_AwardGrid.transform;
                    _copy.transform.localPosition = Vector3.zero;
                    _copy.transform.localScale = m_uiData.BackerFirstPanel_AwardItemObj.transform.localScale;
                    BackerFirstPanelAwardItem _item = new BackerFirstPanelAwardItem();
                    _item.initData(_copy);
                   // A number prize is shown as the money item returned by GetMoneyItemId for its
                   // type. It then goes through the ordinary item display with its count as the
                   // label.
                   int itemid= GlobalFunction.GetMoneyItemId(_numberPrize.Numbertype);
                        _item.BackerFirstPanel_AwardItem.Init(itemid, _numberPrize.Count.ToString(), PrizeTypeBase.ITEMPRIZE);
                }
            }
        }
        
        m_uiData.BackerFirstPanel_AwardGrid.Reposition();

    }
#endregion

#region <<backer panel>>
    /// <summary>
    /// Hides the tips, progress bar and award group first, so they stay hidden if no panel data has
    /// arrived. InitPanelBackerAward turns them on only when the message exists.
    /// </summary>
    void ShowPanelBackerAward()
    {
        m_uiData.PanelBackerAward_Active = true;
        m_uiData.BackerAwardPanel_AwardTips_Active = false;
        m_uiData.BackerAwardPanel_AwardBar_Active = false;
        m_uiData.BackerAwardPanel_AwardGroupObj_Active = false;
        InitPanelBackerAward();
    }
    /// <summary>
    /// Fills the returning player's panel in three steps: the overall progress awards, one row per
    /// task award list, and the list of inviting players.
    /// </summary>
    void InitPanelBackerAward()
    {
        IxbeLix.SCReqReturnessPannelMsg _scmsg = CallBackLogic.GetInstance().BackerAwardPanelData;
        if (_scmsg == null)
        {
            return;
        }

        m_uiData.BackerAwardPanel_AwardTips_Active = true;
        m_uiData.BackerAwardPanel_AwardBar_Active = true;
        m_uiData.BackerAwardPanel_AwardGroupObj_Active = true;

        InitBackerTotalAward(_scmsg.TotalPrize);
        InitBackerTaskAward(_scmsg.Prizes);
        InitBackerItem(_scmsg.CharInfos);
    }



    /// <summary>
    /// Sorts the keys of the total prize map in ascending order and binds the first three to the
    /// fixed Award1, Award2 and Award3 widgets. Keys beyond the third get no button. The progress
    /// text and bar show Value over MaxValue.
    /// </summary>
    void InitBackerTotalAward(IxbeLix.RecallerPrizeInfo totalPrize)
    {
        if (totalPrize == null || totalPrize.PrizeMap == null)
        {
            return;
        }
        List<int> totalPrizeIdList = new List<int>();
        foreach (KeyValuePair<int, RecallerSubPrizeInfo> instance in totalPrize.PrizeMap)
        {
            totalPrizeIdList.Add(instance.Key);
        }
        totalPrizeIdList.Sort();

        m_uiData.BackerAwardPanel_AwardTips.text = StringFormat.Format("{0}/{1}", totalPrize.Value, totalPrize.MaxValue);
        // The cast makes this a float division: 3 and 10 give 0.3. A MaxValue of 0 gives a
        // non-finite value rather than an exception.
        m_uiData.BackerAwardPanel_AwardBar.sliderValue = totalPrize.Value / (float)totalPrize.MaxValue;

        // The button groups get the progress bar length from the x scale of a marker object. When
        // the marker is missing they use 300.
        float proBarLen = (m_uiData.BackerAwardPanel_ProBarLength == null) ? 300f : m_uiData.BackerAwardPanel_ProBarLength.transform.localScale.x;
        if (totalPrizeIdList.Count > 0)
        {
            CallBackAwardBtnGroup _group = new CallBackAwardBtnGroup();
            // Arguments are the message type, the three state buttons and their event hooks, the
            // shared group list, the prize info, a char ID of 0 for backer awards, the sorted key,
            // the slot index (0, 1 or 2), the slot object and the bar length.
            _group.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTotalAward,
                m_uiData.BackerAwardPanel_Award1_BtnGoing,
                m_uiData.BackerAwardPanel_Award1_BtnActive,
                m_uiData.BackerAwardPanel_Award1_BtnFinish,
                m_uiData.BackerAwardPanel_Award1_BtnGoing_Evt,
                m_uiData.BackerAwardPanel_Award1_BtnActive_Evt,
                m_uiData.BackerAwardPanel_Award1_BtnFinish_Evt,
                m_AwardBtnGroup,
                totalPrize,
                0,
                totalPrizeIdList[0],
                0,
                m_uiData.BackerAwardPanel_Award1Obj,
                proBarLen);
        }

        if (totalPrizeIdList.Count > 1)
        {
            CallBackAwardBtnGroup _group = new CallBackAwardBtnGroup();
            _group.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTotalAward,
                m_uiData.BackerAwardPanel_Award2_BtnGoing,
                m_uiData.BackerAwardPanel_Award2_BtnActive,
                m_uiData.BackerAwardPanel_Award2_BtnFinish,
                m_uiData.BackerAwardPanel_Award2_BtnGoing_Evt,
                m_uiData.BackerAwardPanel_Award2_BtnActive_Evt,
                m_uiData.BackerAwardPanel_Award2_BtnFinish_Evt,
                m_AwardBtnGroup,
                totalPrize,
                0,
                totalPrizeIdList[1],
                1,
                m_uiData.BackerAwardPanel_Award2Obj,
                proBarLen);
        }

        if (totalPrizeIdList.Count > 2)
        {
            CallBackAwardBtnGroup _group = new CallBackAwardBtnGroup();
            _group.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTotalAward,
                m_uiData.BackerAwardPanel_Award3_BtnGoing,
                m_uiData.BackerAwardPanel_Award3_BtnActive,
                m_uiData.BackerAwardPanel_Award3_BtnFinish,
                m_uiData.BackerAwardPanel_Award3_BtnGoing_Evt,
                m_uiData.BackerAwardPanel_Award3_BtnActive_Evt,
                m_uiData.BackerAwardPanel_Award3_BtnFinish_Evt,
                m_AwardBtnGroup,
                totalPrize,
                0,
                totalPrizeIdList[2],
                2,
                m_uiData.BackerAwardPanel_Award3Obj,
                proBarLen);
        }
    }
    /// <summary>
    /// Adds one cloned row per task prize list and repositions the grid once at the end. It returns
    /// without changes when the template or the list is missing.
    /// </summary>
    void InitBackerTaskAward(List<IxbeLix.RecallerPrizeInfo> PrizeInfos)
    {
        if (m_uiData.BackerAwardPanel_AwardCopyObj == null ||
            PrizeInfos == null)
        {
            return;
        }
        for (int i = 0; i < PrizeInfos.Count; i++)
        {
            AddBackerAwardCopy(PrizeInfos[i]);
        }
        m_uiData.BackerAwardPanel_AwardGrid.Reposition();
    }
    /// <summary>
    /// The row object binds itself to the clone and receives m_AwardBtnGroup, so its award buttons
    /// take part in the same click and update lookups.
    /// </summary>
    void AddBackerAwardCopy(IxbeLix.RecallerPrizeInfo prizeInfo)
    {
        GameObject _copy = UnityEngine.Object.Instantiate(m_uiData.BackerAwardPanel_AwardCopyObj) as GameObject;
        if (_copy != null)
        {
            _copy.SetActive(true);
            _copy.transform.parent = m_uiData.BackerAwardPanel_AwardGrid.transform;
            _copy.transform.localPosition = Vector3.zero;
            _copy.transform.localScale = m_uiData.BackerAwardPanel_AwardCopyObj.transform.localScale;
            BackerAwardPanelAwardItem _item = new BackerAwardPanelAwardItem();
            _item.initData(_copy);
            _item.SetData(prizeInfo, m_AwardBtnGroup);
        }
    }
    /// <summary>
    /// Sorts the inviting players before cloning, so clone indexes follow the sorted order. After
    /// repositioning, the tab control is refreshed so it sees the new children.
    /// </summary>
    void InitBackerItem(List<IxbeLix.BriefCardInfo> playerInfo)
    {
        playerInfo = SortBackerItem(playerInfo);
        if (playerInfo == null || m_uiData.BackerAwardPanel_CallerCopyObj == null)
        {
            return;
        }
        for (int i = 0; i < playerInfo.Count; i++)
        {
            AddBackerItem(playerInfo[i], i);
        }
        m_uiData.BackerAwardPanel_CallerGrid.Reposition();
        if (m_uiData.BackerAwardPanel_CallerTabCtrl != null)
        {
            m_uiData.BackerAwardPanel_CallerTabCtrl.RefreshChild();
        }
    }
    /// <summary>
    /// Produces the order online before offline, then VIP level from high to low, then char ID from
    /// high to low. Each pass inserts before the first entry that is strictly smaller, so equal
    /// keys keep their earlier order. For example, A(id 5, VIP 2, online), B(id 9, VIP 2, offline)
    /// and C(id 7, VIP 3, online) become B,C,A after pass one, C,B,A after pass two and C,A,B after
    /// the online split. Null entries are dropped.
    /// </summary>
    List<IxbeLix.BriefCardInfo> SortBackerItem(List<IxbeLix.BriefCardInfo> playerInfo)
    {
        if (playerInfo == null)
        {
            return null;
        }
        List<IxbeLix.BriefCardInfo> newInfoSortByID = new List<BriefCardInfo>();
        List<IxbeLix.BriefCardInfo> newInfoSortByCharID = new List<IxbeLix.BriefCardInfo>();
        List<IxbeLix.BriefCardInfo> newInfoSortByStateAndVIP = new List<IxbeLix.BriefCardInfo>();
        List<IxbeLix.BriefCardInfo> newInfoSortByStateAndOffline = new List<IxbeLix.BriefCardInfo>();
        //按角色ID从大到小   
        {
            for (int i = 0; i < playerInfo.Count; i++)
            {
                IxbeLix.BriefCardInfo newInfoItem = playerInfo[i];
                if (newInfoItem == null)
                {
                    continue;
                }
                if (newInfoSortByID.Count == 0)
                {
                    newInfoSortByID.Add(newInfoItem);
                }
                else
                {
                    bool _isAdd = true;
                    for (int j = 0; j < newInfoSortByID.Count; j++)
                    {
                        if (newInfoItem.CharId > newInfoSortByID[j].CharId)
                        {
                            newInfoSortByID.Insert(j, newInfoItem);
                            _isAdd = false;
                            break;
                        }
                    }
                    if (_isAdd)
                    {
                        newInfoSortByID.Add(newInfoItem);
                    }
                }
            }
        }
        //按vip等级从大到小
        {
            // This pass fills newInfoSortByCharID with the VIP-ordered result. Its input is
            // already in char ID order, so that order decides ties.
            for (int i = 0; i < newInfoSortByID.Count; i++)
            {
                IxbeLix.BriefCardInfo newInfoItem = newInfoSortByID[i];
                if (newInfoItem == null)
                {
                    continue;
                }
                if (newInfoSortByCharID.Count == 0)
                {
                    newInfoSortByCharID.Add(newInfoItem);
                }
                else
                {
                    bool _isAdd = true;
                    for (int j = 0; j < newInfoSortByCharID.Count; j++)
                    {
                        if (newInfoItem.VipLevel > newInfoSortByCharID[j].VipLevel)
                        {
                            newInfoSortByCharID.Insert(j, newInfoItem);
                            _isAdd = false;
                            break;
                        }
                    }
                    if (_isAdd)
                    {
                        newInfoSortByCharID.Add(newInfoItem);
                    }
                }
            }
        }
        //按是否上线从大到小
        {
            for (int i = 0; i < newInfoSortByCharID.Count; i++)
            {
                IxbeLix.BriefCardInfo newInfoItem = newInfoSortByCharID[i];
                if (newInfoItem == null)
                {
                    continue;
                }

                if (newInfoItem.IsOnline)
                {
                    newInfoSortByStateAndVIP.Add(newInfoItem);
                }
                else
                {
                    newInfoSortByStateAndOffline.Add(newInfoItem);
                }
            }
        }
        // Offline players are appended after online ones, and each group keeps its VIP and char ID
        // order.
        newInfoSortByStateAndVIP.AddRange(newInfoSortByStateAndOffline);
        return newInfoSortByStateAndVIP;
    }
    /// <summary>
    /// Names each clone with a two-digit index, "00", "01" and so on. Lexical and numeric order
    /// then agree for indexes 0 to 99, which matters to a grid that sorts children by name. The
    /// card button stores the char ID that OnClickBtnShowPlayerInfo reads back.
    /// </summary>
    void AddBackerItem(IxbeLix.BriefCardInfo cardInfo, int index)
    {
        GameObject _copy = UnityEngine.Object.Instantiate(m_uiData.BackerAwardPanel_CallerCopyObj) as GameObject;
        if (_copy != null)
        {
            _copy.SetActive(true);
            _copy.transform.name = index.ToString("D2");
            _copy.transform.parent = m_uiData.BackerAwardPanel_CallerGrid.transform;
            _copy.transform.localPosition = Vector3.zero;
            _copy.transform.localScale = m_uiData.BackerAwardPanel_CallerCopyObj.transform.localScale;
            BackerAwardPanelCallerItem _item = new BackerAwardPanelCallerItem();
            _item.initData(_copy);
            _item.BackerAwardPanel_CallerPlayer.ResetInfo(
                            cardInfo.Name,
                            cardInfo.Sex,
                            cardInfo.VipLevel,
                            cardInfo.TagId,
                            cardInfo.GuildName,
                            -1);
            _item.BackerAwardPanel_PlayerCardBtnEvt.SetProgramParam1(cardInfo.CharId);

            if (_item.PlayerPhotoIcon!= null)
            {
                _item.PlayerPhotoIcon.SetIcon(cardInfo.HeadIconId);
            }
        }
    }

    /// <summary>
    /// Adds new caller rows from the given list, then refreshes the total progress from
    /// CallBackLogic's stored panel message. Each total award button whose task ID matches a prize
    /// map entry gets its state from that entry: 0 is Going, 1 is Finish and 2 is Active.
    /// InitBackerItem clones again on each call and does not remove earlier rows.
    /// </summary>
    public void UpdateBackerPanel(List<IxbeLix.BriefCardInfo> playerInfo)
    {
        InitBackerItem(playerInfo);
        IxbeLix.SCReqReturnessPannelMsg _scmsg = CallBackLogic.GetInstance().BackerAwardPanelData;
        if (_scmsg != null)
        {
            if (_scmsg.TotalPrize != null)
            {
                IxbeLix.RecallerPrizeInfo totalPrizeInfo = _scmsg.TotalPrize;
                m_uiData.BackerAwardPanel_AwardTips.text = StringFormat.Format("{0}/{1}", totalPrizeInfo.Value, totalPrizeInfo.MaxValue);
                m_uiData.BackerAwardPanel_AwardBar.sliderValue = totalPrizeInfo.Value / (float)totalPrizeInfo.MaxValue;

                // This loop reads PrizeMap without a null check, unlike InitBackerTotalAward.
                foreach (KeyValuePair<int, IxbeLix.RecallerSubPrizeInfo> instance in totalPrizeInfo.PrizeMap)
                {
                    for (int j = 0; j < m_AwardBtnGroup.Count; j++)
                    {
                        CallBackAwardBtnGroup _group = m_AwardBtnGroup[j];
                        if (_group == null ||
                             _group.msgType != (int)CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTotalAward ||
                            instance.Value == null ||
                            _group.taskID != instance.Value.TaskId)
                        {
                            continue;
                        }
                        if (instance.Value.ActiveStatues == 0)
                        {
                            _group.SetBtnState(CallBackAwardBtnGroup.BtnState.Going);
                        }
                        else if (instance.Value.ActiveStatues == 1)
                        {
                            _group.SetBtnState(CallBackAwardBtnGroup.BtnState.Finish);
                        }
                        else if (instance.Value.ActiveStatues == 2)
                        {
                            _group.SetBtnState(CallBackAwardBtnGroup.BtnState.Active);
                        }
                    }
                }
            }
        }
    }
#endregion

#region <<caller panel>>
    /// <summary>
    /// Hides the award group until InitCallerTotalAward finds a usable prize map, then shows and
    /// fills the inviting player's panel.
    /// </summary>
    void ShowPanelCallerAward()
    {
        m_uiData.PanelCallerAward_Active = true;
        m_uiData.CallerAwardPanel_AwardGroupObj_Active = false;
        InitPanelCallerAward();
    }
    /// <summary>
    /// Stores the player's own code in MyCallBackCode first. The copy-to-chat handler and the share
    /// overlay read the code from there. Totals are filled next, then the per-returnee rows.
    /// </summary>
    void InitPanelCallerAward()
    {
        IxbeLix.SCReqRecallerPannelMsg _scmsg = CallBackLogic.GetInstance().CallerAwardPanelData;
        if (_scmsg == null)
        {
            return;
        }
        m_uiData.MyCallBackCode.text = _scmsg.RecallerCode;

        InitCallerTotalAward(_scmsg.TotalPrize);
        InitCallerTaskAward(_scmsg.ReturneesList);
    }
    /// <summary>
    /// Works like InitBackerTotalAward, except that each button group gets the player's own char
    /// ID. That char ID is what UpdateAwardBtnState compares for caller awards. Up to three sorted
    /// map keys become buttons.
    /// </summary>
    void InitCallerTotalAward(IxbeLix.RecallerPrizeInfo prizeInfo)
    {
        if (prizeInfo == null || prizeInfo.PrizeMap == null)
        {
            return;
        }
        m_uiData.CallerAwardPanel_AwardGroupObj_Active = true;
        List<int> prizeIdList = new List<int>();
        foreach (KeyValuePair<int, RecallerSubPrizeInfo> instance in prizeInfo.PrizeMap)
        {
            prizeIdList.Add(instance.Key);
        }
        prizeIdList.Sort();
        m_uiData.CallerAwardPanel_AwardTips.text = StringFormat.Format("{0}/{1}", prizeInfo.Value, prizeInfo.MaxValue);        
        m_uiData.CallerAwardPanel_AwardBar.sliderValue = prizeInfo.Value / (float)prizeInfo.MaxValue;

        float proBarLen = (m_uiData.CallerAwardPanel_ProBarLength == null) ? 300f : m_uiData.CallerAwardPanel_ProBarLength.transform.localScale.x;

        if (prizeIdList.Count > 0)
        {
            CallBackAwardBtnGroup _group = new CallBackAwardBtnGroup();
            _group.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward,
                m_uiData.CallerAwardPanel_Award1_BtnGoing,
                m_uiData.CallerAwardPanel_Award1_BtnActive,
                m_uiData.CallerAwardPanel_Award1_BtnFinish,
                m_uiData.CallerAwardPanel_Award1_BtnGoing_Evt,
                m_uiData.CallerAwardPanel_Award1_BtnActive_Evt,
                m_uiData.CallerAwardPanel_Award1_BtnFinish_Evt,
                m_AwardBtnGroup,
                prizeInfo,
                PlayerControl.GetInstance().GetControlPlayerCharId(),
                prizeIdList[0],
                0,
                m_uiData.CallerAwardPanel_Award1Obj,
                proBarLen);
        }
        
        if (prizeIdList.Count > 1)
        {
            CallBackAwardBtnGroup _group = new CallBackAwardBtnGroup();
            _group.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward,
                m_uiData.CallerAwardPanel_Award2_BtnGoing,
                m_uiData.CallerAwardPanel_Award2_BtnActive,
                m_uiData.CallerAwardPanel_Award2_BtnFinish,
                m_uiData.CallerAwardPanel_Award2_BtnGoing_Evt,
                m_uiData.CallerAwardPanel_Award2_BtnActive_Evt,
                m_uiData.CallerAwardPanel_Award2_BtnFinish_Evt,
                m_AwardBtnGroup,
                prizeInfo,
                PlayerControl.GetInstance().GetControlPlayerCharId(),
                prizeIdList[1],
                1,
                m_uiData.CallerAwardPanel_Award2Obj,
                proBarLen);
        }

        if (prizeIdList.Count > 2)
        {
            CallBackAwardBtnGroup _group = new CallBackAwardBtnGroup();
            _group.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward,
                m_uiData.CallerAwardPanel_Award3_BtnGoing,
                m_uiData.CallerAwardPanel_Award3_BtnActive,
                m_uiData.CallerAwardPanel_Award3_BtnFinish,
                m_uiData.CallerAwardPanel_Award3_BtnGoing_Evt,
                m_uiData.CallerAwardPanel_Award3_BtnActive_Evt,
                m_uiData.CallerAwardPanel_Award3_BtnFinish_Evt,
                m_AwardBtnGroup,
                prizeInfo,
                PlayerControl.GetInstance().GetControlPlayerCharId(),
                prizeIdList[2],
                2,
                m_uiData.CallerAwardPanel_Award3Obj,
                proBarLen);
        }
    }
    /// <summary>
    /// Sorts the returnee entries, clones one row per entry with a two-digit index name, and
    /// repositions the grid once at the end.
    /// </summary>
    void InitCallerTaskAward(List<IxbeLix.ReturneesInfo> Infos)
    {
        Infos = SortCallerItem(Infos);
        if (m_uiData.CallerAwardPanel_InfoCopyObj == null ||
            Infos == null)
        {
            return;
        }
        for (int i = 0; i < Infos.Count; i++)
        {
            AddCallerAwardItem(Infos[i], i);
        }
        m_uiData.CallerAwardPanel_InfoGrid.Reposition();
    }
    /// <summary>
    /// Uses the same three-pass order as SortBackerItem: online first, then VIP from high to low,
    /// then char ID from high to low. Every key is read from CharInfo, so entries with a null
    /// CharInfo are dropped in the first pass.
    /// </summary>
    List<IxbeLix.ReturneesInfo> SortCallerItem(List<IxbeLix.ReturneesInfo> Infos)
    {
        if (Infos == null)
        {
            return null;
        }
        List<IxbeLix.ReturneesInfo> newInfoSortByID = new List<ReturneesInfo>();
        List<IxbeLix.ReturneesInfo> newInfoSortByCharID = new List<IxbeLix.ReturneesInfo>();
        List<IxbeLix.ReturneesInfo> newInfoSortByStateAndVIP = new List<IxbeLix.ReturneesInfo>();
        List<IxbeLix.ReturneesInfo> newInfoSortByStateAndOffline = new List<IxbeLix.ReturneesInfo>();
        //按角色ID从大到小   
        {
            for (int i = 0; i < Infos.Count; i++)
            {
                IxbeLix.ReturneesInfo newInfoItem = Infos[i];
                if (newInfoItem == null || newInfoItem.CharInfo == null)
                {
                    continue;
                }
                if (newInfoSortByID.Count == 0)
                {
                    newInfoSortByID.Add(newInfoItem);
                }
                else
                {
                    bool _isAdd = true;
                    for (int j = 0; j < newInfoSortByID.Count; j++)
                    {
                        if (newInfoItem.CharInfo.CharId > newInfoSortByID[j].CharInfo.CharId)
                        {
                            newInfoSortByID.Insert(j, newInfoItem);
                            _isAdd = false;
                            break;
                        }
                    }
                    if (_isAdd)
                    {
                        newInfoSortByID.Add(newInfoItem);
                    }
                }
            }
        }
        //按vip等级从大到小
        {
            for (int i = 0; i < newInfoSortByID.Count; i++)
            {
                IxbeLix.ReturneesInfo newInfoItem = newInfoSortByID[i];
                if (newInfoItem == null || newInfoItem.CharInfo == null)
                {
                    continue;
                }
                if (newInfoSortByCharID.Count == 0)
                {
                    newInfoSortByCharID.Add(newInfoItem);
                }
                else
                {
                    bool _isAdd = true;
                    for (int j = 0; j < newInfoSortByCharID.Count; j++)
                    {
                        if (newInfoItem.CharInfo.VipLevel > newInfoSortByCharID[j].CharInfo.VipLevel)
                        {
                            newInfoSortByCharID.Insert(j, newInfoItem);
                            _isAdd = false;
                            break;
                        }
                    }
                    if (_isAdd)
                    {
                        newInfoSortByCharID.Add(newInfoItem);
                    }
                }
            }
        }
        //按是否上线从大到小
        {
            for (int i = 0; i < newInfoSortByCharID.Count; i++)
            {
                IxbeLix.ReturneesInfo newInfoItem = newInfoSortByCharID[i];
                if (newInfoItem == null || newInfoItem.CharInfo == null)
                {
                    continue;
                }

                if (newInfoItem.CharInfo.IsOnline)
                {
                    newInfoSortByStateAndVIP.Add(newInfoItem);
                }
                else
                {
                    newInfoSortByStateAndOffline.Add(newInfoItem);
                }
            }
        }
        newInfoSortByStateAndVIP.AddRange(newInfoSortByStateAndOffline);
        return newInfoSortByStateAndVIP;
    }
    /// <summary>
    /// Besides building the row, keeps the row object in m_CallerAwardPanelPlayerInfo. The follow
    /// and chat handlers rely on it to resolve player names.
    /// </summary>
    void AddCallerAwardItem(IxbeLix.ReturneesInfo info, int index)
    {
        GameObject _copy = UnityEngine.Object.Instantiate(m_uiData.CallerAwardPanel_InfoCopyObj) as GameObject;
        if (_copy != null)
        {
            _copy.SetActive(true);
            _copy.transform.name = index.ToString("D2");
            _copy.transform.parent = m_uiData.CallerAwardPanel_InfoGrid.transform;
            _copy.transform.localPosition = Vector3.zero;
            _copy.transform.localScale = m_uiData.CallerAwardPanel_InfoCopyObj.transform.localScale;
            CallerAwardPanelInfoItem _item = new CallerAwardPanelInfoItem();
            _item.initData(_copy);
            _item.SetData(info, m_AwardBtnGroup);
            m_CallerAwardPanelPlayerInfo.Add(_item);
        }
    }
#endregion
#region <<help panel>>
    /// <summary>
    /// Fills the help list once. The title and strings depend on the player's role: the backer
    /// check runs second, so it wins when both flags are set. With neither flag the list stays
    /// empty but not null, so the flag is still set and no entries are added.
    /// </summary>
    public void ShowPanelHelp()
    {
        if (m_bInitHelpPanel)
        {
            return;
        }
        if (m_uiData.HelpItemObj == null)
        {
            return;
        }
        List<string> helpStringList = new List<string>();
        if (CallBackLogic.GetInstance().m_IsCaller)
        {
            m_uiData.HelpTitleLab.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.CALLBACK_HELP_TITLE_CALLER);
            helpStringList = HelpInfoMgr.GetInstance().GetCallerHelpList();
        }
        if (CallBackLogic.GetInstance().m_IsBacker)
        {
            m_uiData.HelpTitleLab.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.CALLBACK_HELP_TITLE_BACKER);
            helpStringList = HelpInfoMgr.GetInstance().GetBackerHelpList();
        }
        if (helpStringList == null)
        {
            return;
        }
        // The flag is set before cloning, so a later open skips this method even if some clones
        // failed.
        m_bInitHelpPanel = true;
        for (int i = 0; i < helpStringList.Count; i++)
        {
            GameObject _copy = UnityEngine.Object.Instantiate(m_uiData.HelpItemObj) as GameObject;
            if (_copy != null)
            {                
                _copy.SetActive(true);
                _copy.transform.parent = m_uiData.HelpPanelGrid.transform;
                _copy.transform.localPosition = Vector3.zero;
                _copy.transform.localScale = m_uiData.HelpItemObj.transform.localScale;
                HelpPanelItem _item = new HelpPanelItem();
                _item.InitData(_copy);
                _item.HelpItem_Label.text = helpStringList[i];
            }

        }
        m_uiData.HelpPanelGrid.Reposition();

    }
#endregion

#region <<share panel>>
    /// <summary>
    /// Fills the share card from the controlled player and the current server name. The code value
    /// is copied from MyCallBackCode, so it is empty unless the caller panel has loaded. The
    /// background is picked at random from the configured picture list for the player's sex, where
    /// 1 selects the female list. The list also depends on whether isZenvalorVersion is true.
    /// </summary>
    void ShowPanelShare()
    {
        PlayerControl _controlPlayer = PlayerControl.GetInstance();
        m_uiData.SharePanel_Player.ResetInfo(_controlPlayer.ControlPlayer.PlayerName,
            _controlPlayer.GetControlPlayerSex(),
            _controlPlayer.ControlPlayer.VipLvl,
            (int)(_controlPlayer.ControlPlayer.TagID),
            _controlPlayer.ControlPlayer.GuildName,
            -1);
        m_uiData.SharePanel_CodeValue.text = m_uiData.MyCallBackCode.text;

        m_uiData.SharePanel_ServerName.text = ClientLogin.SelSrvName;

        if (null != m_SharePanelPhotoIcon)
            m_SharePanelPhotoIcon.SetIcon(PlayerControl.GetInstance().ControlPlayer.HeadIconId);

        if (null != m_SharePanelBGIcon)
        {  string selectBGName = string.Empty;
            NewBaseCfg _newBasecfg = DataLoader.GetInstance().GetNewBaseCfg();
            if (_newBasecfg != null && _newBasecfg.NewShareCfg != null &&
                _newBasecfg.NewShareCfg.EntertainFmaleShareCfg != null && _newBasecfg.NewShareCfg.EntertainMaleShareCfg != null)
            {
                      List<string> picPath;
                        if (GlobalValue.isZenvalorVersion())
                        {
                            if (PlayerControl.GetInstance().GetControlPlayerSex() == 1)
                            {
                                picPath = _newBasecfg.NewShareCfg.CallBackQRCodeFmaleShareCfg.PictureNames;
                            }
                            else
                            {
                                picPath = _newBasecfg.NewShareCfg.CallBackQRCodeMaleShareCfg.PictureNames;
                            }
                        }
                        else
                        {
                            //移动版 角色分享界面
                            if (PlayerControl.GetInstance().GetControlPlayerSex() == 1)
                            {
                                picPath = _newBasecfg.NewShareCfg.CallBackShareFemaleCfg.PictureNames;
                            }
                            else
                            {
                                picPath = _newBasecfg.NewShareCfg.CallBackShareMaleCfg.PictureNames;
                            }
                        }
                        // UnityEngine.Random.Range with int arguments excludes the upper bound, so
                        // a list of 3 yields 0, 1 or 2. The comparison keeps index 0 as a
                        // fallback.
                        if (picPath != null && picPath.Count > 0)
                        {
                            int randomIdx = UnityEngine.Random.Range(0, picPath.Count);
                            if (randomIdx >= picPath.Count)
                            {
                                selectBGName = picPath[0];
                            }
                            else
                            {
                                selectBGName = picPath[randomIdx];
                            }
                        }
            }

              // When no picture was chosen, SetIcon receives string.Empty.
              m_SharePanelBGIcon.SetIcon(selectBGName);
        }
    }

    /// <summary>
    /// Builds the callback list for ShareManager.StartTriggerScreen in a fixed order. The share
    /// starter comes first: the Facebook one, after setting the current Facebook share entity, when
    /// IsRALVILORVersion is true, otherwise the general one. OnShareChptureSuccess comes second.
    /// </summary>
    void StartTriggerScreen(object param)
    {
        List<Action<int>> Listaction = new List<Action<int>>();
        if (CommonDefines.IsRALVILORVersion()) //增加一段Facebook分享代码
        {
            ShareManager.m_Instance.SetCurrentFBShareEntiry();
            Listaction.Add(ShareManager.m_Instance.StartShareForFacebook);
        }
        else
        {
            Listaction.Add(ShareManager.m_Instance.StartShare);
        }
        Listaction.Add(OnShareChptureSuccess);

        ShareManager.m_Instance.StartTriggerScreen(Listaction);
    }
    /// <summary>
    /// Closes the share overlay after capture by calling the close handler with a null parameter,
    /// which that handler never reads.
    /// </summary>
    void OnShareChptureSuccess(int obj)
    {
        OnClickBtnCloseShare(null);
    }
#endregion
}
