/*
 * Fills the widget fields of the FBInviteUI_UIData partial class from a UI hierarchy. Init stores
 * the root, activates it, collects every UIProgramData beneath it, and walks the ExportData
 * entries of each one. Each entry's VariableName is compared along one long else-if chain of name
 * constants. The first match assigns a single field, either the GameObject that carries the
 * UIProgramData or the entry's UIComponent cast to the field's type. Init only assigns fields: it
 * plays no tweens, sets no widget values and registers no handlers, so the fields hold nothing
 * from a hierarchy until Init has run on it.
 */
using UnityEngine;

public partial class FBInviteUI_UIData
{
    /// <summary>
    /// Binds every exported widget under InRoot to its field by matching each entry's VariableName
    /// against the *_Name constants. Fields are never reset here. A name missing from the hierarchy
    /// leaves its field at its previous value, which is null on a first call and the old reference
    /// on a repeat call.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        // Holds the components found under the root. Init keeps no reference to this array after
        // it returns, so nothing is cached between calls and each repeat call scans the hierarchy
        // again.
        UIProgramData[] array;
        // ObjectRoot is assigned before the null check, so passing null clears it. The widget
        // fields are left holding whatever an earlier call stored.
        ObjectRoot = InRoot;
        if (null == InRoot)
            return;
        // The root is switched on before the scan and stays active after Init returns, even if it
        // was hidden when passed in.
        InRoot.SetActive(true);
        // Passing true also returns components on inactive children, so widgets in hidden tabs or
        // panels are still bound.
        array = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // GetComponentsInChildren returns an empty array rather than null when nothing matches.
        // The null test is extra guarding, and an empty result binds nothing.
        if (array != null && array.Length >= 1)
        {
            // Every UIProgramData is visited, even after all fields are bound, because the loop
            // has no early exit, so the cost grows with the number of components and entries.
            // Worked case: if array[2] and array[6] both export cb_Active_Name, _cb_Active ends as
            // array[6].gameObject.
            for (int index = 0; index < array.Length; ++index)
            {
                // Several UIProgramData may sit on one GameObject, and each is scanned on its own.
                // If the same VariableName appears more than once, the entry found later in
                // traversal order overwrites the earlier one.
                UIProgramData uiPData = array[index];
                // A UIProgramData with no ExportData is skipped.
                if (uiPData.ExportData != null)
                {
                    // An empty ExportData array fails this test and is skipped. The for loop below
                    // would run zero times for it anyway.
                    if (uiPData.ExportData.Length > 0)
                    {
                        // Each entry assigns at most one field, because the first matching branch
                        // ends the chain. One field, however, can be assigned by several entries.
                        for (int j = 0; j < uiPData.ExportData.Length; j++)
                        {
                            // Worked case: an entry whose VariableName equals m_value_Name fails
                            // the first two comparisons and matches the third. Its UIComponent,
                            // cast to UILabel, is stored in _m_value, and the continue moves on to
                            // the next j.
                            UIExportData data = uiPData.ExportData[j];
                            // Null slots in ExportData are skipped instead of failing the whole
                            // bind.
                            if (data != null)
                            {
                                // Matching uses string ==, which is ordinal and case-sensitive. If
                                // two *_Name constants held the same text, only the first branch
                                // in this chain could ever match, so the later field would stay
                                // unbound. An entry whose VariableName matches none of the
                                // constants is ignored.
                                if (avtParent_Name == data.VariableName)
                                {
                                    // Branches that store uiPData.gameObject keep the GameObject
                                    // that carries the UIProgramData, not data.UIComponent. A
                                    // field of that kind points at the tagged node itself,
                                    // whatever component was exported.
                                    _avtParent = uiPData.gameObject;
                                    // The continue in these first four branches only skips to the
                                    // next entry. Nothing follows the chain, so the branches
                                    // without it behave the same way.
                                    continue;
                                }
                                else if (m_lblRank_Name == data.VariableName)
                                {
                                    // The as cast yields null rather than throwing when the
                                    // exported component is not a UILabel. A wrongly typed export
                                    // therefore leaves a null field that only fails later when it
                                    // is used, and it also replaces any earlier value.
                                    _m_lblRank = data.UIComponent as UILabel;
                                    continue;
                                }
                                else if (m_value_Name == data.VariableName)
                                {
                                    // _m_value uses the same UILabel cast as _m_lblRank. A label
                                    // exported under the wrong one of these two names is bound to
                                    // the other field without any error.
                                    _m_value = data.UIComponent as UILabel;
                                    continue;
                                }
                                else if (m_popRankBtnGo_Name == data.VariableName)
                                {
                                    // If one UIProgramData exports two GameObject names, such as
                                    // this one and m_weekRankBtn_Name, both fields resolve to that
                                    // single node.
                                    _m_popRankBtnGo = uiPData.gameObject;
                                    continue;
                                }
                                else if (m_weekRankBtn_Name == data.VariableName)
                                {
                                    // The rank button fields from here through _m_DayRankBtn all
                                    // hold GameObjects. They ignore the exported component, so
                                    // even a null UIComponent still binds the node.
                                    _m_weekRankBtn = uiPData.gameObject;
                                }
                                else if (m_totalRankBtn_Name == data.VariableName)
                                {
                                    _m_totalRankBtn = uiPData.gameObject;
                                }
                                else if (m_lvRankBtnGo_Name == data.VariableName)
                                {
                                    _m_lvRankBtnGo = uiPData.gameObject;
                                }
                                else if (m_charmRankBtnGo_Name == data.VariableName)
                                {
                                    _m_charmRankBtnGo = uiPData.gameObject;
                                }
                                else if (m_DayRankBtn_Name == data.VariableName)
                                {
                                    _m_DayRankBtn = uiPData.gameObject;
                                }
                                else if (m_rankItemCopyGo_Name == data.VariableName)
                                {
                                    // Only InRoot is activated. This template and every other
                                    // bound node keep whatever active state they had.
                                    _m_rankItemCopyGo = uiPData.gameObject;
                                }
                                else if (m_rankTabGrid_Name == data.VariableName)
                                {
                                    // Component branches like this one depend on data.UIComponent
                                    // being of the cast type. Any other type, or a null
                                    // UIComponent, stores null.
                                    _m_rankTabGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_DropMenuBottomGrid_Name == data.VariableName)
                                {
                                    // The drop menu grid and tab are bound independently. A
                                    // hierarchy that exports the grid but not the tab ends with
                                    // the grid set and the tab field left as it was.
                                    _m_DropMenuBottomGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_DropMenuBottomTab_Name == data.VariableName)
                                {
                                    // UITabCrtl here and UITabcrtlContents further down are
                                    // different identifiers and separate casts, so an export of
                                    // one never satisfies the other.
                                    _m_DropMenuBottomTab = data.UIComponent as UITabCrtl;
                                }
                                else if (m_rankTabCTRL_Name == data.VariableName)
                                {
                                    _m_rankTabCTRL = data.UIComponent as UITabCrtl;
                                }
                                else if (m_rankItemCopyMono_Name == data.VariableName)
                                {
                                    // The copy template and its script hook are bound from
                                    // separate entries, so either one can be present without the
                                    // other.
                                    _m_rankItemCopyMono = data.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (m_rankDragPanel_Name == data.VariableName)
                                {
                                    // Each list area has its own UIDraggablePanel field bound by
                                    // its own name. Init makes no link between a drag panel and
                                    // the grid or UIPanel beside it.
                                    _m_rankDragPanel = data.UIComponent as UIDraggablePanel;
                                }
                                else if (m_rankSprite_Name == data.VariableName)
                                {
                                    _m_rankSprite = data.UIComponent as UISlicedSprite;
                                }
                                else if (m_rankHeadIcon_Name == data.VariableName)
                                {
                                    _m_rankHeadIcon = data.UIComponent as UITexture;
                                }
                                else if (m_rankGrid_Name == data.VariableName)
                                {
                                    _m_rankGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_RankFBInviteFriends_Name == data.VariableName)
                                {
                                    _m_RankFBInviteFriends = uiPData.gameObject;
                                }
                                else if (RankItemPlayerTitle_Name == data.VariableName)
                                {
                                    // RankItemPlayerTitle, preitemPlayer and m_CbPlayer all take a
                                    // UIPlayerTitle cast but from different names, so each needs
                                    // its own export.
                                    _RankItemPlayerTitle = data.UIComponent as UIPlayerTitle;
                                }
                                else if (m_searchUIPanel_Name == data.VariableName)
                                {
                                    _m_searchUIPanel = data.UIComponent as UIPanel;
                                }
                                else if (m_RankSearchNameInput_Name == data.VariableName)
                                {
                                    // The three search inputs are bound from three separate names.
                                    // Init reads no text from them.
                                    _m_RankSearchNameInput = data.UIComponent as UIInput;
                                }
                                else if (m_searchDragPanel_Name == data.VariableName)
                                {
                                    _m_searchDragPanel = data.UIComponent as UIDraggablePanel;
                                }
                                else if (m_searchGrid_Name == data.VariableName)
                                {
                                    _m_searchGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_searchUICenter_Name == data.VariableName)
                                {
                                    _m_searchUICenter = data.UIComponent as UICenterOnChild;
                                }
                                else if (m_presItemBtn_Name == data.VariableName)
                                {
                                    _m_presItemBtn = uiPData.gameObject;
                                }
                                else if (m_presItemCopyGo_Name == data.VariableName)
                                {
                                    _m_presItemCopyGo = uiPData.gameObject;
                                }
                                else if (m_presItemCopyMono_Name == data.VariableName)
                                {
                                    _m_presItemCopyMono = data.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (m_presItemMono_Name == data.VariableName)
                                {
                                    // _m_presItemCopyMono and _m_presItemMono share a type but
                                    // come from different names. Swapping the two exports in the
                                    // hierarchy swaps the fields with no error.
                                    _m_presItemMono = data.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (m_presentGrid_Name == data.VariableName)
                                {
                                    _m_presentGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_preUIPanel_Name == data.VariableName)
                                {
                                    _m_preUIPanel = data.UIComponent as UIPanel;
                                }
                                else if (m_preDragPanel_Name == data.VariableName)
                                {
                                    _m_preDragPanel = data.UIComponent as UIDraggablePanel;
                                }
                                else if (m_preFBName_Name == data.VariableName)
                                {
                                    _m_preFBName = data.UIComponent as UILabel;
                                }
                                else if (m_preHeadIconNew_Name == data.VariableName)
                                {
                                    _m_preHeadIconNew = data.UIComponent as UITexture;
                                }
                                else if (presentItemPageObj_Name == data.VariableName)
                                {
                                    _presentItemPageObj = uiPData.gameObject;
                                }
                                else if (preTopGrid_Name == data.VariableName)
                                {
                                    _preTopGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_presentUICenter_Name == data.VariableName)
                                {
                                    _m_presentUICenter = data.UIComponent as UICenterOnChild;
                                }
                                else if (presentItemPageGrid_Name == data.VariableName)
                                {
                                    _presentItemPageGrid = data.UIComponent as UIGrid;
                                }
                                else if (playerAvtBodyCtrl_Single_Name == data.VariableName)
                                {
                                    // This assigns a null field if the exported component is not a
                                    // PlayerAvatarBodyCtrl.
                                    _playerAvtBodyCtrl_Single = data.UIComponent as PlayerAvatarBodyCtrl;
                                }
                                else if (PlayerAvtRorationCtrl_Name == data.VariableName)
                                {
                                    // This slider event is cast to PlayerRotationSliderEvent, not
                                    // to UISlider as the progress bar fields are.
                                    _PlayerAvtRorationCtrl = data.UIComponent as PlayerRotationSliderEvent;
                                }
                                else if (preitemPlayer_Name == data.VariableName)
                                {
                                    _preitemPlayer = data.UIComponent as UIPlayerTitle;
                                }
                                else if (singleFunGo_Name == data.VariableName)
                                {
                                    _singleFunGo = uiPData.gameObject;
                                }
                                else if (RankHandIconMono_Name == data.VariableName)
                                {
                                    _RankHandIconMono = data.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (TaskCompleteIcon_Name == data.VariableName)
                                {
                                    // TaskCompleteIcon and the four cb_ nodes are separate
                                    // GameObject fields. Each state node must be exported under
                                    // its own name to be bound.
                                    _TaskCompleteIcon = uiPData.gameObject;
                                }
                                else if (cb_Active_Name == data.VariableName)
                                {
                                    _cb_Active = uiPData.gameObject;
                                }
                                else if (cb_Going_Name == data.VariableName)
                                {
                                    _cb_Going = uiPData.gameObject;
                                }
                                else if (cb_Award03_Name == data.VariableName)
                                {
                                    _cb_Award03 = uiPData.gameObject;
                                }
                                else if (cb_Finish_Name == data.VariableName)
                                {
                                    _cb_Finish = uiPData.gameObject;
                                }
                                else if (GiftHandIconMono_Name == data.VariableName)
                                {
                                    _GiftHandIconMono = data.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (FailedTipsLabel_Name == data.VariableName)
                                {
                                    _FailedTipsLabel = data.UIComponent as UILabel;
                                }
                                else if (m_FailedGroupGo_Name == data.VariableName)
                                {
                                    _m_FailedGroupGo = uiPData.gameObject;
                                }
                                else if (ItemFinishTag_Name == data.VariableName)
                                {
                                    _ItemFinishTag = uiPData.gameObject;
                                }
                                else if (m_FinishGroupGo_Name == data.VariableName)
                                {
                                    _m_FinishGroupGo = uiPData.gameObject;
                                }
                                else if (ItemPageGridObj_Name == data.VariableName)
                                {
                                    // ItemPageGridObj is cast to UIGrid, while ItemPageObj below
                                    // stores the GameObject, so the two fields are not
                                    // interchangeable.
                                    _ItemPageGridObj = data.UIComponent as UIGrid;
                                }
                                else if (ItemPageObj_Name == data.VariableName)
                                {
                                    _ItemPageObj = uiPData.gameObject;
                                }
                                else if (ItemSendBtn_Name == data.VariableName)
                                {
                                    // ItemSendBtn stores the node, while ItemSendMono, two
                                    // branches later, stores its event component. Both can come
                                    // from one UIProgramData that exports both names.
                                    _ItemSendBtn = uiPData.gameObject;
                                }
                                else if (CloseBT_Name == data.VariableName)
                                {
                                    _CloseBT = uiPData.gameObject;
                                }
                                else if (ItemSendMono_Name == data.VariableName)
                                {
                                    _ItemSendMono = data.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (WaitingPanelObj_Name == data.VariableName)
                                {
                                    _WaitingPanelObj = uiPData.gameObject;
                                }
                                else if (WaitingTipsLabel_Name == data.VariableName)
                                {
                                    _WaitingTipsLabel = data.UIComponent as UILabel;
                                }
                                else if (m_RankUIGo_Name == data.VariableName)
                                {
                                    _m_RankUIGo = uiPData.gameObject;
                                }
                                else if (m_RankUIGoParams_Name == data.VariableName)
                                {
                                    // This field holds null unless the exported component is a
                                    // UIParams.
                                    _m_RankUIGoParams = data.UIComponent as UIParams;
                                }
                                else if (m_rankBtnGo_Name == data.VariableName)
                                {
                                    _m_rankBtnGo = uiPData.gameObject;
                                }
                                else if (m_leftPanelGo_Name == data.VariableName)
                                {
                                    _m_leftPanelGo = uiPData.gameObject;
                                }
                                else if (m_rankBottomTab_Name == data.VariableName)
                                {
                                    _m_rankBottomTab = data.UIComponent as UITabCrtl;
                                }
                                else if (m_rankBottomGrid_Name == data.VariableName)
                                {
                                    _m_rankBottomGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_rankUIPanel_Name == data.VariableName)
                                {
                                    _m_rankUIPanel = data.UIComponent as UIPanel;
                                }
                                else if (m_rankUICenter_Name == data.VariableName)
                                {
                                    _m_rankUICenter = data.UIComponent as UICenterOnChild;
                                }
                                else if (m_mainPanelGo_Name == data.VariableName)
                                {
                                    _m_mainPanelGo = uiPData.gameObject;
                                }
                                else if (m_tweenPosLeft_Name == data.VariableName)
                                {
                                    // Both TweenPosition fields are only stored. Init neither
                                    // plays nor resets the tweens, so they stay as the scene left
                                    // them.
                                    _m_tweenPosLeft = data.UIComponent as TweenPosition;
                                }
                                else if (m_tweenPosMain_Name == data.VariableName)
                                {
                                    _m_tweenPosMain = data.UIComponent as TweenPosition;
                                }
                                else if (m_RankPanelGo_Name == data.VariableName)
                                {
                                    _m_RankPanelGo = uiPData.gameObject;
                                }
                                else if (m_RankRankGruop_Name == data.VariableName)
                                {
                                    _m_RankRankGruop = uiPData.gameObject;
                                }
                                else if (m_invitePanel_Name == data.VariableName)
                                {
                                    _m_invitePanel = data.UIComponent as UIPanel;
                                }
                                else if (m_inviteDragPanel_Name == data.VariableName)
                                {
                                    _m_inviteDragPanel = data.UIComponent as UIDraggablePanel;
                                }
                                else if (m_inviteGrid_Name == data.VariableName)
                                {
                                    // The invite list takes its UIPanel, UIDraggablePanel and
                                    // UIGrid from three names. A missing export leaves only that
                                    // one field as it was.
                                    _m_inviteGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_inviteListCenter_Name == data.VariableName)
                                {
                                    // This is stored as a GameObject even though the name
                                    // resembles the UICenterOnChild fields. Code that reads it
                                    // gets the node, not a centering component.
                                    _m_inviteListCenter = uiPData.gameObject;
                                }
                                else if (m_inviteFBName_Name == data.VariableName)
                                {
                                    _m_inviteFBName = data.UIComponent as UILabel;
                                }
                                else if (m_InviteGroupGo_Name == data.VariableName)
                                {
                                    _m_InviteGroupGo = uiPData.gameObject;
                                }
                                else if (m_inviteItemCopyGo_Name == data.VariableName)
                                {
                                    _m_inviteItemCopyGo = uiPData.gameObject;
                                }
                                else if (m_inviteBtnGo_Name == data.VariableName)
                                {
                                    _m_inviteBtnGo = uiPData.gameObject;
                                }
                                else if (m_inviteHeadIcon_Name == data.VariableName)
                                {
                                    _m_inviteHeadIcon = data.UIComponent as UITexture;
                                }
                                else if (m_InviteUIGo_Name == data.VariableName)
                                {
                                    _m_InviteUIGo = uiPData.gameObject;
                                }
                                else if (m_inviteProgress_Name == data.VariableName)
                                {
                                    _m_inviteProgress = data.UIComponent as UILabel;
                                }
                                else if (m_InviteProgressFore_Name == data.VariableName)
                                {
                                    // This stores a node, while _m_inviteProgress above and
                                    // _m_InviteProgressLabel below store labels. The invite
                                    // progress display is therefore spread over three
                                    // independently bound fields.
                                    _m_InviteProgressFore = uiPData.gameObject;
                                }
                                else if (m_InviteProgressLabel_Name == data.VariableName)
                                {
                                    _m_InviteProgressLabel = data.UIComponent as UILabel;
                                }
                                else if (m_InviteSearchNameInput_Name == data.VariableName)
                                {
                                    _m_InviteSearchNameInput = data.UIComponent as UIInput;
                                }
                                else if (m_InviteDailyAward_Name == data.VariableName)
                                {
                                    // The daily award node and its Going, Finish and Active nodes
                                    // are four separate GameObject fields. None is derived from
                                    // another, so each has to be exported.
                                    _m_InviteDailyAward = uiPData.gameObject;
                                }
                                else if (m_InviteDailyAwardGoing_Name == data.VariableName)
                                {
                                    _m_InviteDailyAwardGoing = uiPData.gameObject;
                                }
                                else if (m_InviteDailyAwardFinish_Name == data.VariableName)
                                {
                                    _m_InviteDailyAwardFinish = uiPData.gameObject;
                                }
                                else if (m_InviteDailyAwardActive_Name == data.VariableName)
                                {
                                    _m_InviteDailyAwardActive = uiPData.gameObject;
                                }
                                else if (m_InviteDailyAwardPanel_Name == data.VariableName)
                                {
                                    _m_InviteDailyAwardPanel = uiPData.gameObject;
                                }
                                else if (m_CBInviteDailyAwardPanel_Name == data.VariableName)
                                {
                                    _m_CBInviteDailyAwardPanel = uiPData.gameObject;
                                }
                                else if (m_CBItemGroup_Name == data.VariableName)
                                {
                                    _m_CBItemGroup = uiPData.gameObject;
                                }
                                else if (m_CBFinish_Name == data.VariableName)
                                {
                                    _m_CBFinish = uiPData.gameObject;
                                }
                                else if (m_CBFriend_Name == data.VariableName)
                                {
                                    _m_CBFriend = uiPData.gameObject;
                                }
                                else if (m_CBSearchNameInput_Name == data.VariableName)
                                {
                                    _m_CBSearchNameInput = data.UIComponent as UIInput;
                                }
                                else if (m_CbProgressFore_Name == data.VariableName)
                                {
                                    _m_CbProgressFore = uiPData.gameObject;
                                }
                                else if (m_CbPlayer_Name == data.VariableName)
                                {
                                    _m_CbPlayer = data.UIComponent as UIPlayerTitle;
                                }
                                else if (m_TopTip1_Name == data.VariableName)
                                {
                                    _m_TopTip1 = uiPData.gameObject;
                                }
                                else if (m_TopTip2_Name == data.VariableName)
                                {
                                    _m_TopTip2 = uiPData.gameObject;
                                }
                                else if (m_TipsTabCTRL_Name == data.VariableName)
                                {
                                    // This and the next two branches bind tab controls of the same
                                    // UITabCrtl type as _m_rankTabCTRL earlier. Each one needs its
                                    // own export.
                                    _m_TipsTabCTRL = data.UIComponent as UITabCrtl;
                                }
                                else if (m_topTabCTRL_Name == data.VariableName)
                                {
                                    _m_topTabCTRL = data.UIComponent as UITabCrtl;
                                }
                                else if (m_FriendpageTabCTRL_Name == data.VariableName)
                                {
                                    _m_FriendpageTabCTRL = data.UIComponent as UITabCrtl;
                                }
                                else if (m_FriendpageGrid_Name == data.VariableName)
                                {
                                    _m_FriendpageGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_FriendPanelGo_Name == data.VariableName)
                                {
                                    _m_FriendPanelGo = uiPData.gameObject;
                                }
                                else if (m_FBShareBtn_Name == data.VariableName)
                                {
                                    // The three share button nodes bound here, and the logo nodes
                                    // further down, are stored as they are. Init neither picks one
                                    // nor changes whether it is shown.
                                    _m_FBShareBtn = uiPData.gameObject;
                                }
                                else if (m_LineShareBtn_Name == data.VariableName)
                                {
                                    _m_LineShareBtn = uiPData.gameObject;
                                }
                                else if (m_ZaloShareBtn_Name == data.VariableName)
                                {
                                    _m_ZaloShareBtn = uiPData.gameObject;
                                }
                                else if (m_giftBtnGo_Name == data.VariableName)
                                {
                                    _m_giftBtnGo = uiPData.gameObject;
                                }
                                else if (m_callBackBtnGo_Name == data.VariableName)
                                {
                                    _m_callBackBtnGo = uiPData.gameObject;
                                }
                                else if (m_giftUIGo_Name == data.VariableName)
                                {
                                    _m_giftUIGo = uiPData.gameObject;
                                }
                                else if (m_CallBackUIGo_Name == data.VariableName)
                                {
                                    _m_CallBackUIGo = uiPData.gameObject;
                                }
                                else if (m_CallbackUIPanel_Name == data.VariableName)
                                {
                                    _m_CallbackUIPanel = data.UIComponent as UIPanel;
                                }
                                else if (m_CallbackDragPanel_Name == data.VariableName)
                                {
                                    _m_CallbackDragPanel = data.UIComponent as UIDraggablePanel;
                                }
                                else if (m_CallBackGrid_Name == data.VariableName)
                                {
                                    _m_CallBackGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_CallBackFBName_Name == data.VariableName)
                                {
                                    _m_CallBackFBName = data.UIComponent as UILabel;
                                }
                                else if (m_CallBackUICenter_Name == data.VariableName)
                                {
                                    _m_CallBackUICenter = data.UIComponent as UICenterOnChild;
                                }
                                else if (m_CallbackProgress_Name == data.VariableName)
                                {
                                    _m_CallbackProgress = data.UIComponent as UILabel;
                                }
                                else if (m_CallbackProgressBar_Name == data.VariableName)
                                {
                                    // The progress bar is bound as a UISlider. An exported
                                    // component of another widget type gives null here.
                                    _m_CallbackProgressBar = data.UIComponent as UISlider;
                                }
                                else if (m_recallHeadIcon_Name == data.VariableName)
                                {
                                    _m_recallHeadIcon = data.UIComponent as UITexture;
                                }
                                else if (m_HasInvitedBtn_Name == data.VariableName)
                                {
                                    _m_HasInvitedBtn = uiPData.gameObject;
                                }
                                else if (m_HasRecalled_Name == data.VariableName)
                                {
                                    _m_HasRecalled = uiPData.gameObject;
                                }
                                else if (m_OnHasRecalledBtn_Name == data.VariableName)
                                {
                                    _m_OnHasRecalledBtn = uiPData.gameObject;
                                }
                                else if (m_refreshTime_Name == data.VariableName)
                                {
                                    _m_refreshTime = data.UIComponent as UILabel;
                                }
                                else if (m_remainGift_Name == data.VariableName)
                                {
                                    _m_remainGift = data.UIComponent as UILabel;
                                }
                                else if (m_InviteAwardGo_Name == data.VariableName)
                                {
                                    _m_InviteAwardGo = uiPData.gameObject;
                                }
                                else if (m_InviteAwardTitleLabel_Name == data.VariableName)
                                {
                                    _m_InviteAwardTitleLabel = data.UIComponent as UILabel;
                                }
                                else if (m_FbPrizeGridGo_Name == data.VariableName)
                                {
                                    _m_FbPrizeGridGo = uiPData.gameObject;
                                }
                                else if (m_FbPrizeGrid_Name == data.VariableName)
                                {
                                    // _m_FbPrizeGridGo and _m_FbPrizeGrid may point at different
                                    // nodes. The first is the node that carries the UIProgramData,
                                    // while the grid component can sit anywhere its entry refers
                                    // to.
                                    _m_FbPrizeGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_FBpageInfo_Name == data.VariableName)
                                {
                                    _m_FBpageInfo = data.UIComponent as UILabel;
                                }
                                else if (m_FBGetAwardItemGo_Name == data.VariableName)
                                {
                                    _m_FBGetAwardItemGo = uiPData.gameObject;
                                }
                                else if (m_FBGetAwardItemContent_Name == data.VariableName)
                                {
                                    // This is null unless the exported component is a
                                    // UIItemContent.
                                    _m_FBGetAwardItemContent = data.UIComponent as UIItemContent;
                                }
                                else if (mPageInfo_Name == data.VariableName)
                                {
                                    _mPageInfo = data.UIComponent as UILabel;
                                }
                                else if (m_fbInvSeleAll_Name == data.VariableName)
                                {
                                    // The checkbox fields are bound without their checked state
                                    // being read or changed.
                                    _m_fbInvSeleAll = data.UIComponent as UICheckbox;
                                }
                                else if (m_GoAwardPageTips_Name == data.VariableName)
                                {
                                    _m_GoAwardPageTips = uiPData.gameObject;
                                }
                                else if (m_GoAwardBtn_Name == data.VariableName)
                                {
                                    _m_GoAwardBtn = uiPData.gameObject;
                                }
                                else if (m_GoAwardBtnTips_Name == data.VariableName)
                                {
                                    _m_GoAwardBtnTips = uiPData.gameObject;
                                }
                                else if (m_AwardBtnGo_Name == data.VariableName)
                                {
                                    _m_AwardBtnGo = uiPData.gameObject;
                                }
                                else if (m_AwardTipLabel_Name == data.VariableName)
                                {
                                    _m_AwardTipLabel = data.UIComponent as UILabel;
                                }
                                else if (m_AwardTipLabel1_Name == data.VariableName)
                                {
                                    _m_AwardTipLabel1 = data.UIComponent as UILabel;
                                }
                                else if (m_AwardUIGo_Name == data.VariableName)
                                {
                                    _m_AwardUIGo = uiPData.gameObject;
                                }
                                else if (m_AwardPanel_Name == data.VariableName)
                                {
                                    // _m_AwardPanel is stored as a GameObject, whereas Panel-named
                                    // fields such as _m_invitePanel hold UIPanel components.
                                    _m_AwardPanel = uiPData.gameObject;
                                }
                                else if (m_AwardGrid_Name == data.VariableName)
                                {
                                    _m_AwardGrid = data.UIComponent as UIGrid;
                                }
                                else if (m_AwardGridGo_Name == data.VariableName)
                                {
                                    _m_AwardGridGo = uiPData.gameObject;
                                }
                                else if (Logo_Facebook_Name == data.VariableName)
                                {
                                    _Logo_Facebook = uiPData.gameObject;
                                }
                                else if (Logo_Zalo_Name == data.VariableName)
                                {
                                    _Logo_Zalo = uiPData.gameObject;
                                }
                                else if (m_pageInfo_Name == data.VariableName)
                                {
                                    _m_pageInfo = data.UIComponent as UILabel;
                                }
                                else if (CallBackHandIconMono_Name == data.VariableName)
                                {
                                    _CallBackHandIconMono = data.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (CallBackItemPageGrid_Name == data.VariableName)
                                {
                                    _CallBackItemPageGrid = data.UIComponent as UIGrid;
                                }
                                else if (CallBackItemPageObj_Name == data.VariableName)
                                {
                                    _CallBackItemPageObj = uiPData.gameObject;
                                }
                                else if (m_GetAwardItemContent_Name == data.VariableName)
                                {
                                    // _m_GetAwardItemContent and _m_FBGetAwardItemContent both
                                    // take a UIItemContent cast, but from different names.
                                    _m_GetAwardItemContent = data.UIComponent as UIItemContent;
                                }
                                else if (m_GetAwardItemGo_Name == data.VariableName)
                                {
                                    _m_GetAwardItemGo = uiPData.gameObject;
                                }
                                else if (m_GetAwardItemMono_Name == data.VariableName)
                                {
                                    _m_GetAwardItemMono = data.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (m_MonoGetAwardEvent_Name == data.VariableName)
                                {
                                    // This entry is bound as the one-parameter event type, unlike
                                    // the no-parameter MonoToScriptNoParamEvent fields around it.
                                    // An export of the other event type casts to null.
                                    _m_MonoGetAwardEvent = data.UIComponent as MonoToScriptParam1Event;
                                }
                                else if (m_GetAwardBtnCtrl_Name == data.VariableName)
                                {
                                    // This is null unless the exported component is a
                                    // UITabcrtlContents.
                                    _m_GetAwardBtnCtrl = data.UIComponent as UITabcrtlContents;
                                }
                                else if (m_callBItemGo_Name == data.VariableName)
                                {
                                    _m_callBItemGo = uiPData.gameObject;
                                }
                                else if (m_callBItemGoMono_Name == data.VariableName)
                                {
                                    _m_callBItemGoMono = data.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (m_friendBtnGo_Name == data.VariableName)
                                {
                                    _m_friendBtnGo = uiPData.gameObject;
                                }
                                else if (m_friendName_Name == data.VariableName)
                                {
                                    _m_friendName = data.UIComponent as UILabel;
                                }
                                else if (MainPopBtnPanel_Name == data.VariableName)
                                {
                                    // Init binds the pop menu's panel, buttons, group, mask, grid
                                    // and position nodes. It does not move the menu to either
                                    // position or set anything's visibility.
                                    _MainPopBtnPanel = data.UIComponent as UIPanel;
                                }
                                else if (MainPopBtnFollowBtn_Name == data.VariableName)
                                {
                                    // The menu buttons are bound as UIButton components. A node
                                    // exported with any other component type leaves its field
                                    // null.
                                    _MainPopBtnFollowBtn = data.UIComponent as UIButton;
                                }
                                else if (MainPopBtnPresentBtn_Name == data.VariableName)
                                {
                                    _MainPopBtnPresentBtn = data.UIComponent as UIButton;
                                }
                                else if (MainPopBtnAddFrndBtn_Name == data.VariableName)
                                {
                                    _MainPopBtnAddFrndBtn = data.UIComponent as UIButton;
                                }
                                else if (MainPopBtnBusinesscardBtn_Name == data.VariableName)
                                {
                                    _MainPopBtnBusinesscardBtn = data.UIComponent as UIButton;
                                }
                                else if (MainPopBtnWhisperBtn_Name == data.VariableName)
                                {
                                    _MainPopBtnWhisperBtn = data.UIComponent as UIButton;
                                }
                                else if (MainPopBtnMenuGroup_Name == data.VariableName)
                                {
                                    _MainPopBtnMenuGroup = uiPData.gameObject;
                                }
                                else if (MainPopClickMaskObj_Name == data.VariableName)
                                {
                                    _MainPopClickMaskObj = uiPData.gameObject;
                                }
                                else if (MainPopBtnMenuGrid_Name == data.VariableName)
                                {
                                    // _MainPopBtnMenuGrid is the UIGrid, while
                                    // _MainPopBtnMenuGroup above is the node. Init does not
                                    // reposition the grid.
                                    _MainPopBtnMenuGrid = data.UIComponent as UIGrid;
                                }
                                else if (MainPopBtnShowPos_Name == data.VariableName)
                                {
                                    // The show and hide positions are stored as GameObjects, so
                                    // callers read their transforms rather than a component.
                                    _MainPopBtnShowPos = uiPData.gameObject;
                                }
                                else if (MainPopBtnHidePos_Name == data.VariableName)
                                {
                                    _MainPopBtnHidePos = uiPData.gameObject;
                                }
                                else if (m_uiCBCheckBox_Name == data.VariableName)
                                {
                                    _m_uiCBCheckBox = data.UIComponent as UICheckbox;
                                }
                                else if (m_uiCheckBox_Name == data.VariableName)
                                {
                                    _m_uiCheckBox = data.UIComponent as UICheckbox;
                                }
                                else if (m_uiProgressBar_Name == data.VariableName)
                                {
                                    // This uses the same UISlider cast as _m_CallbackProgressBar.
                                    // Init does not set the slider's value.
                                    _m_uiProgressBar = data.UIComponent as UISlider;
                                }
                                else if (leftBgSprite_Name == data.VariableName)
                                {
                                    _leftBgSprite = data.UIComponent as UISlicedSprite;
                                }
                                else if (m_lblRankSprite_Name == data.VariableName)
                                {
                                    // This is cast to UISprite, whereas the other sprite fields
                                    // use UISlicedSprite. The exported component must be
                                    // assignable to UISprite or the field stays null.
                                    _m_lblRankSprite = data.UIComponent as UISprite;
                                }
                                else if (m_MyRankLabel_Name == data.VariableName)
                                {
                                    // This is the last branch. An entry reaching here without a
                                    // match falls out of the chain with no effect.
                                    _m_MyRankLabel = data.UIComponent as UILabel;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
