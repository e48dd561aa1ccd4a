/*
 * Binds the chat UI's object hierarchy to the typed fields of ChatUIData. It walks every
 * UIProgramData found under a root object and matches each export's VariableName against the
 * class's *_Name constants. Init is the single entry point: it records the root, activates it,
 * collects UIProgramData components (inactive ones included), and sends each non-null export
 * through one long else-if chain. That chain stores either the exported UIComponent, cast with
 * `as` to the field's type, or the GameObject that carries the UIProgramData. Nothing else here
 * assigns these fields, so they stay at their defaults until Init has run on a populated root.
 */
using UnityEngine;

public partial class ChatUIData
{
    /// <summary>
    /// NoInlining keeps Init as its own frame for the JIT, so it is never folded into a caller and
    /// appears by name in stack traces. The Modifier regions around and inside the method only
    /// group lines in the editor and have no effect on behaviour. Init can be called again on
    /// another root. It does not clear fields first, so any field whose name is not exported under
    /// the new root keeps the reference bound by the earlier call, which may point into a destroyed
    /// or unrelated hierarchy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    #region Modifier
    public void Init(GameObject InRoot)
     {
        #region Modifier
        // ObjectRoot is assigned before the null test on purpose, so the stored root always
        // matches the last argument. Passing null sets ObjectRoot to null and returns, but every
        // component field bound by an earlier call keeps its old value. Code that tests only
        // ObjectRoot for null will therefore see "no root" even though the component fields may
        // still be filled in.
        ObjectRoot = InRoot;
        // A null root ends initialisation here. Nothing is activated or searched, and no field
        // other than ObjectRoot changes. Unity's overloaded == is not in play for this comparison
        // of a GameObject with null written as null == InRoot: C# resolves it to the
        // UnityEngine.Object operator, so a root that has been destroyed but is still referenced
        // also compares equal to null and returns here.
        if (null == InRoot)
             return;
        // The root is switched on before the search and stays active when Init returns, even if no
        // UIProgramData is found below. The search itself does not depend on this, because the
        // includeInactive argument on the next line already finds components on inactive objects.
        // Any side effects of enabling the root, such as components on it starting to run, happen
        // at this point, before any field is bound.
        InRoot.SetActive(true);
        // The true argument makes the search include inactive GameObjects and disabled components,
        // so exports on hidden sub-panels are bound too. The search also covers components on
        // InRoot itself, not only its descendants. Unity returns the components in hierarchy
        // order. Because the loop below overwrites fields as it goes, that order decides which
        // entry wins when two exports carry the same VariableName: the one visited later replaces
        // the earlier one.
        UIProgramData[] ProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // If nothing under the root carries a UIProgramData, Unity gives back an empty array and
        // the length test catches it. The null test covers the remaining case. Either way Init
        // stops with the root active and every field unchanged from before the call.
        if (ProgramData == null || ProgramData.Length < 1)
        {
             // Leaving here skips the whole binding pass. Fields already set by an earlier Init
             // call keep their values, and fields never set stay null. This is the same result as
             // a root whose UIProgramData components export nothing that matches a name constant.
             return;
        }

        // The outer loop visits each UIProgramData once. For each one it handles every entry in
        // its ExportData array. Each entry can fill at most one field, so one UIProgramData can
        // bind several fields: some to its own GameObject and some to the components its entries
        // reference.
        for (int i = 0; i < ProgramData.Length; i++)
        {
            // program is the component Unity returned. Its gameObject is what the name-only
            // bindings further down store, so every GameObject-typed field matched from this
            // program's exports gets the same object. For example, if one UIProgramData exports
            // both the names in MainButton_Name and MainPanelObject_Name, _MainButton and
            // _MainPanelObject end up referring to the same GameObject.
            UIProgramData program = ProgramData[i];
            // A UIProgramData with no export array, or an empty one, adds nothing and is skipped.
            // Its GameObject is not bound to any field just because it carries the component. Only
            // a matching VariableName in one of its entries can bind it.
            if (program.ExportData == null || program.ExportData.Length <= 0)
                continue;

            // The inner loop walks ExportData by index. It relies on the array not changing while
            // Init runs, since the length is read again each pass. Entries are handled in array
            // order, so if two entries in the same program share a VariableName, the later entry's
            // value is the one left in the field.
            for (int ii = 0; ii < program.ExportData.Length; ii++)
            {
                // exportData holds two things the chain reads. VariableName is the key compared
                // with the class's name constants. UIComponent is the object stored for
                // component-typed fields. The chain never uses UIComponent for fields that take
                // program.gameObject, so for those names the exported component does not matter
                // and may even be empty.
                UIExportData exportData = program.ExportData[ii];

                // Serialized arrays can contain empty slots. A null entry is skipped here so that
                // reading VariableName below cannot throw. The remaining entries of the same
                // program are still processed.
                if (null == exportData)
                {
                     // Only this entry is skipped. For example, with ExportData [A, null, B], A
                     // and B are both matched and bound, and the null slot in between changes
                     // nothing.
                     continue;
                }

                // Each test is an ordinal, case-sensitive string equality, so a VariableName with
                // different casing or extra spaces matches no constant and is ignored without any
                // message. The else-if chain tries the constants in the order written and stops at
                // the first match, so each entry fills at most one field. A component-typed field
                // gets UIComponent cast with `as`, and a wrong type stores null. For example, if
                // the entry matching FriendListGrid_Name exports a UILabel instead of a UIGrid,
                // _FriendListGrid becomes null, replacing any valid grid bound by an earlier
                // entry. The remaining names store program.gameObject whatever UIComponent holds.
                if (FriendListClipPanel_Name == exportData.VariableName)
                    _FriendListClipPanel = exportData.UIComponent as UIPanel;

                else if (FriendListDragPanel_Name == exportData.VariableName)
                    _FriendListDragPanel = exportData.UIComponent as UIDraggablePanel;

                else if (FriendListGrid_Name == exportData.VariableName)
                    _FriendListGrid = exportData.UIComponent as UIGrid;

                else if (FriendListObj_Name == exportData.VariableName)
                    _FriendListObj = program.gameObject;

                else if (FriendListOffset_Name == exportData.VariableName)
                    _FriendListOffset = program.gameObject;

                else if (FriendMaskSprite_Name == exportData.VariableName)
                    _FriendMaskSprite = exportData.UIComponent as UISlicedSprite;

                else if (FriendPhotoClickBtn_Name == exportData.VariableName)
                    _FriendPhotoClickBtn = exportData.UIComponent as MonoToScriptNoParamEvent;

                else if (FriendPhotoClickObject_Name == exportData.VariableName)
                    _FriendPhotoClickObject = program.gameObject;

                else if (FriendPhotoTexture_Name == exportData.VariableName)
                    _FriendPhotoTexture = exportData.UIComponent as UITexture;

                else if (FriendPhotoTween_Name == exportData.VariableName)
                    _FriendPhotoTween = exportData.UIComponent as TweenPosition;

                else if (FriendPlayerGuildName_Name == exportData.VariableName)
                    _FriendPlayerGuildName = exportData.UIComponent as UILabel;

                else if (FriendPlayerNameLabel_Name == exportData.VariableName)
                    _FriendPlayerNameLabel = exportData.UIComponent as UILabel;

                else if (FriendPlayerTagBack_Name == exportData.VariableName)
                    _FriendPlayerTagBack = exportData.UIComponent as UISlicedSprite;

                else if (FriendPlayerTagGroup_Name == exportData.VariableName)
                    _FriendPlayerTagGroup = program.gameObject;

                else if (FriendPlayerTagLabel_Name == exportData.VariableName)
                    _FriendPlayerTagLabel = exportData.UIComponent as UILabel;

                else if (FriendPlayerTitle_Name == exportData.VariableName)
                    _FriendPlayerTitle = exportData.UIComponent as UIPlayerTitle;

                else if (FriendPlayerVipLevel_Name == exportData.VariableName)
                    _FriendPlayerVipLevel = exportData.UIComponent as UISprite;

                else if (FriendVipHead_Name == exportData.VariableName)
                    _FriendVipHead = exportData.UIComponent as VipHeadIcon;

                else if (GameMainUIResAtlas_Name == exportData.VariableName)
                    _GameMainUIResAtlas = exportData.UIComponent as UISlicedSprite;

                else if (GamingBtnPos0_Name == exportData.VariableName)
                    _GamingBtnPos0 = program.gameObject;

                else if (GamingBtnPos1_Name == exportData.VariableName)
                    _GamingBtnPos1 = program.gameObject;

                else if (GamingBtnPos2_Name == exportData.VariableName)
                    _GamingBtnPos2 = program.gameObject;

                else if (GamingButtonMessage_Name == exportData.VariableName)
                    _GamingButtonMessage = exportData.UIComponent as UIButtonMessage;

                else if (GamingTipsAnimation_Name == exportData.VariableName)
                    _GamingTipsAnimation = exportData.UIComponent as UIAnimation;

                else if (GamingTipsLabel_Name == exportData.VariableName)
                    _GamingTipsLabel = exportData.UIComponent as UILabel;

                else if (HornCtrl1_Name == exportData.VariableName)
                    _HornCtrl1 = exportData.UIComponent as HornCtrl;

                else if (HornCtrl2_Name == exportData.VariableName)
                    _HornCtrl2 = exportData.UIComponent as HornCtrl;

                else if (HornHideBtn_Name == exportData.VariableName)
                    _HornHideBtn = program.gameObject;

                else if (HornShowBtn_Name == exportData.VariableName)
                    _HornShowBtn = program.gameObject;

                else if (InputEnableObj_Name == exportData.VariableName)
                    _InputEnableObj = program.gameObject;

                else if (InputTextPanel_Name == exportData.VariableName)
                    _InputTextPanel = exportData.UIComponent as UIPanel;

                else if (InputTextPanelNew_Name == exportData.VariableName)
                    _InputTextPanelNew = exportData.UIComponent as UIPanel;

                else if (MainBottomChatDeliverBtn_Name == exportData.VariableName)
                    _MainBottomChatDeliverBtn = program.gameObject;

                else if (MainBottomChatDeliverTabCtrl_Name == exportData.VariableName)
                    _MainBottomChatDeliverTabCtrl = exportData.UIComponent as UITabcrtlContents;

                else if (MainBottomChatExpressionBtn_Name == exportData.VariableName)
                    _MainBottomChatExpressionBtn = program.gameObject;

                else if (MainBottomChatExpressionTabCtrl_Name == exportData.VariableName)
                    _MainBottomChatExpressionTabCtrl = exportData.UIComponent as UITabcrtlContents;

                else if (MainBottomChatPanel_Name == exportData.VariableName)
                    _MainBottomChatPanel = program.gameObject;
                
                else if (MainBottomInputLabelObj_Name == exportData.VariableName)
                    _MainBottomInputLabelObj = program.gameObject;

                else if (MainBottomTextInput_Name == exportData.VariableName)
                    _MainBottomTextInput = exportData.UIComponent as UIInputNew;

                else if (MainBottomTextInputBtn_Name == exportData.VariableName)
                    _MainBottomTextInputBtn = program.gameObject;

                else if (MainBottomTextInputTabCtrl_Name == exportData.VariableName)
                    _MainBottomTextInputTabCtrl = exportData.UIComponent as UITabcrtlContents;

                else if (MainButton_Name == exportData.VariableName)
                    _MainButton = program.gameObject;
                
                else if (MainChatHorn_Name == exportData.VariableName)
                    _MainChatHorn = program.gameObject;
                
                else if (MainChatInfoParent_Name == exportData.VariableName)
                    _MainChatInfoParent = program.gameObject;

                else if (MainChatPanelObject_Name == exportData.VariableName)
                    _MainChatPanelObject = program.gameObject;

                else if (MainChatSpeakCooldown_Name == exportData.VariableName)
                    _MainChatSpeakCooldown = exportData.UIComponent as UIFilledSprite;

                else if (MainChatSpeakToTextCooldown_Name == exportData.VariableName)
                    _MainChatSpeakToTextCooldown = exportData.UIComponent as UIFilledSprite;

                else if (MainChatTextCooldown_Name == exportData.VariableName)
                    _MainChatTextCooldown = exportData.UIComponent as UIFilledSprite;

                else if (MainChatToPlayerName_Name == exportData.VariableName)
                    _MainChatToPlayerName = exportData.UIComponent as UILabel;

                else if (MainDraggablePanel_Name == exportData.VariableName)
                    _MainDraggablePanel = exportData.UIComponent as UIDraggablePanel;
                
                else if (MainDragPanel_Name == exportData.VariableName)
                    _MainDragPanel = exportData.UIComponent as UIPanel;

                else if (MainEmotionPosition_Name == exportData.VariableName)
                    _MainEmotionPosition = program.gameObject;

                else if (MainHugeDummyBG_Name == exportData.VariableName)
                    _MainHugeDummyBG = program.gameObject;
                
                else if (MainPanelObject_Name == exportData.VariableName)
                    _MainPanelObject = program.gameObject;
                
                else if (MainPasteButton_Name == exportData.VariableName)
                    _MainPasteButton = exportData.UIComponent as UIButtonMessage;

                else if (MainPopBtnAddFrndBtn_Name == exportData.VariableName)
                    _MainPopBtnAddFrndBtn = exportData.UIComponent as UIButton;

                else if (MainPopBtnBusinesscardBtn_Name == exportData.VariableName)
                    _MainPopBtnBusinesscardBtn = exportData.UIComponent as UIButton;

                else if (MainPopBtnFollowBtn_Name == exportData.VariableName)
                    _MainPopBtnFollowBtn = exportData.UIComponent as UIButton;

                else if (MainPopBtnHidePos_Name == exportData.VariableName)
                    _MainPopBtnHidePos = program.gameObject;

                else if (MainPopBtnMenuBack_Name == exportData.VariableName)
                    _MainPopBtnMenuBack = exportData.UIComponent as UISlicedSprite;

                else if (MainPopBtnMenuGrid_Name == exportData.VariableName)
                    _MainPopBtnMenuGrid = exportData.UIComponent as UIGrid;

                else if (MainPopBtnMenuGroup_Name == exportData.VariableName)
                    _MainPopBtnMenuGroup = program.gameObject;
                
                else if (MainPopBtnPanel_Name == exportData.VariableName)
                    _MainPopBtnPanel = exportData.UIComponent as UIPanel;

                else if (MainPopBtnPresentBtn_Name == exportData.VariableName)
                    _MainPopBtnPresentBtn = exportData.UIComponent as UIButton;

                else if (MainPopBtnReportBtn_Name == exportData.VariableName)
                    _MainPopBtnReportBtn = exportData.UIComponent as UIButton;

                else if (MainPopBtnRightAddFrndBtn_Name == exportData.VariableName)
                    _MainPopBtnRightAddFrndBtn = exportData.UIComponent as UIButton;

                else if (MainPopBtnRightBusinesscardBtn_Name == exportData.VariableName)
                    _MainPopBtnRightBusinesscardBtn = exportData.UIComponent as UIButton;

                else if (MainPopBtnRightFollowBtn_Name == exportData.VariableName)
                    _MainPopBtnRightFollowBtn = exportData.UIComponent as UIButton;

                else if (MainPopBtnRightHidePos_Name == exportData.VariableName)
                    _MainPopBtnRightHidePos = program.gameObject;

                else if (MainPopBtnRightMenuBack_Name == exportData.VariableName)
                    _MainPopBtnRightMenuBack = exportData.UIComponent as UISlicedSprite;

                else if (MainPopBtnRightMenuGrid_Name == exportData.VariableName)
                    _MainPopBtnRightMenuGrid = exportData.UIComponent as UIGrid;

                else if (MainPopBtnRightMenuGroup_Name == exportData.VariableName)
                    _MainPopBtnRightMenuGroup = program.gameObject;
                
                else if (MainPopBtnRightPanel_Name == exportData.VariableName)
                    _MainPopBtnRightPanel = exportData.UIComponent as UIPanel;

                else if (MainPopBtnRightPresentBtn_Name == exportData.VariableName)
                    _MainPopBtnRightPresentBtn = exportData.UIComponent as UIButton;

                else if (MainPopBtnRightReportBtn_Name == exportData.VariableName)
                    _MainPopBtnRightReportBtn = exportData.UIComponent as UIButton;

                else if (MainPopBtnRightShowPos_Name == exportData.VariableName)
                    _MainPopBtnRightShowPos = program.gameObject;

                else if (MainPopBtnRightWhisperBtn_Name == exportData.VariableName)
                    _MainPopBtnRightWhisperBtn = exportData.UIComponent as UIButton;

                else if (MainPopBtnShowPos_Name == exportData.VariableName)
                    _MainPopBtnShowPos = program.gameObject;

                else if (MainPopBtnWhisperBtn_Name == exportData.VariableName)
                    _MainPopBtnWhisperBtn = exportData.UIComponent as UIButton;

                else if (MainPopClickMaskObj_Name == exportData.VariableName)
                    _MainPopClickMaskObj = program.gameObject;

                else if (MainPopRightClickMaskObj_Name == exportData.VariableName)
                    _MainPopRightClickMaskObj = program.gameObject;

                else if (MainUIChatHorn_Name == exportData.VariableName)
                    _MainUIChatHorn = program.gameObject;

                else if (MicroBottomChatDeliverBtn_Name == exportData.VariableName)
                    _MicroBottomChatDeliverBtn = program.gameObject;

                else if (MicroBottomInputLabelObj_Name == exportData.VariableName)
                    _MicroBottomInputLabelObj = program.gameObject;

                else if (MicroBottomInputLabelObjNew_Name == exportData.VariableName)
                    _MicroBottomInputLabelObjNew = program.gameObject;

                else if (MicroBottomTextInput_Name == exportData.VariableName)
                    _MicroBottomTextInput = exportData.UIComponent as UIInputNew;

                else if (MicroChatHorn_Name == exportData.VariableName)
                    _MicroChatHorn = program.gameObject;

                else if (MicroChatSpeakCooldown_Name == exportData.VariableName)
                    _MicroChatSpeakCooldown = exportData.UIComponent as UIFilledSprite;

                else if (MicroChatTextCooldown_Name == exportData.VariableName)
                    _MicroChatTextCooldown = exportData.UIComponent as UIFilledSprite;

                else if (MicroChatToPlayerName_Name == exportData.VariableName)
                    _MicroChatToPlayerName = exportData.UIComponent as UILabel;
                
                else if (MicroEmotionPosition_Name == exportData.VariableName)
                    _MicroEmotionPosition = program.gameObject;

                else if (MicroInputObj_Name == exportData.VariableName)
                    _MicroInputObj = program.gameObject;

                else if (MicroPanelObject_Name == exportData.VariableName)
                    _MicroPanelObject = program.gameObject;

                else if (MiniButtonInfoPos_Name == exportData.VariableName)
                    _MiniButtonInfoPos = program.gameObject;

                else if (OT_ChannelTagLabel_Name == exportData.VariableName)
                    _OT_ChannelTagLabel = exportData.UIComponent as UILabel;

                else if (OT_ChatMsgBack_Name == exportData.VariableName)
                    _OT_ChatMsgBack = exportData.UIComponent as UISlicedSprite;

                else if (OT_ChatMsgLabel_Name == exportData.VariableName)
                    _OT_ChatMsgLabel = exportData.UIComponent as UILabel;
                
                else if (OT_ChatMsgObject_Name == exportData.VariableName)
                    _OT_ChatMsgObject = program.gameObject;
                
                else if (OT_ChatMsgVipChatFont_Name == exportData.VariableName)
                    _OT_ChatMsgVipChatFont = exportData.UIComponent as VipChatFontColor;

                else if (OT_ChatMsgVipChatScript_Name == exportData.VariableName)
                    _OT_ChatMsgVipChatScript = exportData.UIComponent as VipChatFacade;

                else if (OT_MsgClickObject_Name == exportData.VariableName)
                    _OT_MsgClickObject = program.gameObject;

                else if (OT_MsgDragPanel_Name == exportData.VariableName)
                    _OT_MsgDragPanel = exportData.UIComponent as UIDragPanelContents;

                else if (OT_PhotoOffset_Name == exportData.VariableName)
                    _OT_PhotoOffset = program.gameObject;

                else if (OT_PhotoTexture_Name == exportData.VariableName)
                    _OT_PhotoTexture = exportData.UIComponent as UITexture;

                else if (OT_PlayerTitle_Name == exportData.VariableName)
                    _OT_PlayerTitle = exportData.UIComponent as UIPlayerTitle;

                else if (OT_PopubMenuPos_Name == exportData.VariableName)
                    _OT_PopubMenuPos = program.gameObject;

                else if (OT_VipHeadScript_Name == exportData.VariableName)
                    _OT_VipHeadScript = exportData.UIComponent as VipHeadIcon;

                else if (OT_WhisperLabel_Name == exportData.VariableName)
                    _OT_WhisperLabel = exportData.UIComponent as UILabel;
                
                else if (OtherTextInfo_Name == exportData.VariableName)
                    _OtherTextInfo = program.gameObject;

                else if (OtherVoiceInfo_Name == exportData.VariableName)
                    _OtherVoiceInfo = program.gameObject;

                else if (OV_ChannelTagLabel_Name == exportData.VariableName)
                    _OV_ChannelTagLabel = exportData.UIComponent as UILabel;

                else if (OV_MsgClickObject_Name == exportData.VariableName)
                    _OV_MsgClickObject = program.gameObject;

                else if (OV_MsgDragPanel_Name == exportData.VariableName)
                    _OV_MsgDragPanel = exportData.UIComponent as UIDragPanelContents;

                else if (OV_PhotoOffset_Name == exportData.VariableName)
                    _OV_PhotoOffset = program.gameObject;

                else if (OV_PhotoTexture_Name == exportData.VariableName)
                    _OV_PhotoTexture = exportData.UIComponent as UITexture;

                else if (OV_PlayerTitle_Name == exportData.VariableName)
                    _OV_PlayerTitle = exportData.UIComponent as UIPlayerTitle;

                else if (OV_PopupMenuPos_Name == exportData.VariableName)
                    _OV_PopupMenuPos = program.gameObject;

                else if (OV_VipHeadScript_Name == exportData.VariableName)
                    _OV_VipHeadScript = exportData.UIComponent as VipHeadIcon;

                else if (OV_VoiceBackGroundSprite_Name == exportData.VariableName)
                    _OV_VoiceBackGroundSprite = exportData.UIComponent as UISlicedSprite;

                else if (OV_VoiceFinishFlag_Name == exportData.VariableName)
                    _OV_VoiceFinishFlag = program.gameObject;

                else if (OV_VoiceMsgObject_Name == exportData.VariableName)
                    _OV_VoiceMsgObject = program.gameObject;

                else if (OV_VoiceNewMsgFlag_Name == exportData.VariableName)
                    _OV_VoiceNewMsgFlag = program.gameObject;

                else if (OV_VoiceSpeakerAnim_Name == exportData.VariableName)
                    _OV_VoiceSpeakerAnim = exportData.UIComponent as UISpriteAnimation;

                else if (OV_VoiceTimeLenLabel_Name == exportData.VariableName)
                    _OV_VoiceTimeLenLabel = exportData.UIComponent as UILabel;

                else if (OV_VoiceVipChatBG_Name == exportData.VariableName)
                    _OV_VoiceVipChatBG = exportData.UIComponent as VipChatFacade;

                else if (OV_WhisperLabel_Name == exportData.VariableName)
                    _OV_WhisperLabel = exportData.UIComponent as UILabel;
                
                else if (RightButtonAttention_Name == exportData.VariableName)
                    _RightButtonAttention = program.gameObject;

                else if (RightButtonAttentionTabctlCon_Name == exportData.VariableName)
                    _RightButtonAttentionTabctlCon = exportData.UIComponent as UITabcrtlContents;

                else if (RightButtonCloseFriend_Name == exportData.VariableName)
                    _RightButtonCloseFriend = program.gameObject;

                else if (RightButtonCloseFriendTabctlCon_Name == exportData.VariableName)
                    _RightButtonCloseFriendTabctlCon = exportData.UIComponent as UITabcrtlContents;

                else if (RightButtonFriend_Name == exportData.VariableName)
                    _RightButtonFriend = program.gameObject;

                else if (RightButtonFriendTabctlCon_Name == exportData.VariableName)
                    _RightButtonFriendTabctlCon = exportData.UIComponent as UITabcrtlContents;

                else if (RightButtonGrid_Name == exportData.VariableName)
                    _RightButtonGrid = exportData.UIComponent as UIGrid;

                else if (RightButtonGuild_Name == exportData.VariableName)
                    _RightButtonGuild = program.gameObject;
                
                else if (RightButtonGuildTabctlCon_Name == exportData.VariableName)
                    _RightButtonGuildTabctlCon = exportData.UIComponent as UITabcrtlContents;
                
                else if (RightButtonLover_Name == exportData.VariableName)
                    _RightButtonLover = program.gameObject;

                else if (RightButtonLoverTabctlCon_Name == exportData.VariableName)
                    _RightButtonLoverTabctlCon = exportData.UIComponent as UITabcrtlContents;

                else if (RightButtonPartner_Name == exportData.VariableName)
                    _RightButtonPartner = program.gameObject;

                else if (RightButtonPartnerTabctlCon_Name == exportData.VariableName)
                    _RightButtonPartnerTabctlCon = exportData.UIComponent as UITabcrtlContents;

                else if (RightButtonWhisper_Name == exportData.VariableName)
                    _RightButtonWhisper = program.gameObject;

                else if (RightButtonWhisperTabctlCon_Name == exportData.VariableName)
                    _RightButtonWhisperTabctlCon = exportData.UIComponent as UITabcrtlContents;

                else if (SelfTextInfo_Name == exportData.VariableName)
                    _SelfTextInfo = program.gameObject;

                else if (SelfVoiceInfo_Name == exportData.VariableName)
                    _SelfVoiceInfo = program.gameObject;

                else if (ShowGroup_Name == exportData.VariableName)
                    _ShowGroup = program.gameObject;

                else if (ShowItem_Name == exportData.VariableName)
                    _ShowItem = program.gameObject;

                else if (ShowMiniBGP_Name == exportData.VariableName)
                    _ShowMiniBGP = program.gameObject;

                else if (ShowNormalBGP_Name == exportData.VariableName)
                    _ShowNormalBGP = program.gameObject;

                else if (ShowT_ChatMsgLabel_Name == exportData.VariableName)
                    _ShowT_ChatMsgLabel = exportData.UIComponent as UILabel;

                else if (ShowT_ChatMsgObject_Name == exportData.VariableName)
                    _ShowT_ChatMsgObject = program.gameObject;

                else if (ShowT_ChatMsgVipChatFont_Name == exportData.VariableName)
                    _ShowT_ChatMsgVipChatFont = exportData.UIComponent as VipChatFontColor;

                else if (ShowT_PlayerTitle_Name == exportData.VariableName)
                    _ShowT_PlayerTitle = exportData.UIComponent as UIPlayerTitle;

                else if (ShowT_TextInfo_Name == exportData.VariableName)
                    _ShowT_TextInfo = program.gameObject;

                else if (ShowT_VoiceBackGroundSprite_Name == exportData.VariableName)
                    _ShowT_VoiceBackGroundSprite = exportData.UIComponent as UISlicedSprite;

                else if (ShowV_MsgClickObject_Name == exportData.VariableName)
                    _ShowV_MsgClickObject = program.gameObject;

                else if (ShowV_PlayerTitle_Name == exportData.VariableName)
                    _ShowV_PlayerTitle = exportData.UIComponent as UIPlayerTitle;

                else if (ShowV_VipChatBG_Name == exportData.VariableName)
                    _ShowV_VipChatBG = exportData.UIComponent as VipChatFacade;

                else if (ShowV_VoiceFinishFlag_Name == exportData.VariableName)
                    _ShowV_VoiceFinishFlag = program.gameObject;

                else if (ShowV_VoiceInfo_Name == exportData.VariableName)
                    _ShowV_VoiceInfo = program.gameObject;

                else if (ShowV_VoiceMsgObject_Name == exportData.VariableName)
                    _ShowV_VoiceMsgObject = program.gameObject;

                else if (ShowV_VoiceNewMsgFlag_Name == exportData.VariableName)
                    _ShowV_VoiceNewMsgFlag = program.gameObject;

                else if (ShowV_VoiceSpeakerAnim_Name == exportData.VariableName)
                    _ShowV_VoiceSpeakerAnim = exportData.UIComponent as UISpriteAnimation;

                else if (ShowV_VoiceTimeLenLabel_Name == exportData.VariableName)
                    _ShowV_VoiceTimeLenLabel = exportData.UIComponent as UILabel;

                else if (SpeakButtonTabCtrl_Name == exportData.VariableName)
                    _SpeakButtonTabCtrl = exportData.UIComponent as UITabcrtlContents;

                else if (Speaker1Guild_Name == exportData.VariableName)
                    _Speaker1Guild = program.gameObject;

                else if (Speaker1HornBack_Name == exportData.VariableName)
                    _Speaker1HornBack = exportData.UIComponent as UISlicedSprite;

                else if (Speaker1TextInfo_Name == exportData.VariableName)
                    _Speaker1TextInfo = program.gameObject;

                else if (Speaker1TxtChatMsgObj_Name == exportData.VariableName)
                    _Speaker1TxtChatMsgObj = program.gameObject;

                else if (Speaker1TxtIndexLabel_Name == exportData.VariableName)
                    _Speaker1TxtIndexLabel = exportData.UIComponent as UILabel;

                else if (Speaker1TxtMsgLabel_Name == exportData.VariableName)
                    _Speaker1TxtMsgLabel = exportData.UIComponent as UILabel;

                else if (Speaker1TxtOffset_Name == exportData.VariableName)
                    _Speaker1TxtOffset = program.gameObject;

                else if (Speaker1TxtPanel_Name == exportData.VariableName)
                    _Speaker1TxtPanel = exportData.UIComponent as UIPanel;

                else if (Speaker1TxtPhotoOffset_Name == exportData.VariableName)
                    _Speaker1TxtPhotoOffset = program.gameObject;

                else if (Speaker1TxtPhotoTexture_Name == exportData.VariableName)
                    _Speaker1TxtPhotoTexture = exportData.UIComponent as UITexture;

                else if (Speaker1TxtPlayerTitle_Name == exportData.VariableName)
                    _Speaker1TxtPlayerTitle = exportData.UIComponent as UIPlayerTitle;

                else if (Speaker1TxtVipChatFont_Name == exportData.VariableName)
                    _Speaker1TxtVipChatFont = exportData.UIComponent as VipChatFontColor;

                else if (Speaker1TxtVipHead_Name == exportData.VariableName)
                    _Speaker1TxtVipHead = exportData.UIComponent as VipHeadIcon;

                else if (Speaker1VoiceAnim_Name == exportData.VariableName)
                    _Speaker1VoiceAnim = exportData.UIComponent as UISpriteAnimation;

                else if (Speaker1VoiceClickObj_Name == exportData.VariableName)
                    _Speaker1VoiceClickObj = program.gameObject;

                else if (Speaker1VoiceFinishFlag_Name == exportData.VariableName)
                    _Speaker1VoiceFinishFlag = program.gameObject;

                else if (Speaker1VoiceHornBack_Name == exportData.VariableName)
                    _Speaker1VoiceHornBack = exportData.UIComponent as UISlicedSprite;

                else if (Speaker1VoiceInfo_Name == exportData.VariableName)
                    _Speaker1VoiceInfo = program.gameObject;

                else if (Speaker1VoiceMsgObj_Name == exportData.VariableName)
                    _Speaker1VoiceMsgObj = program.gameObject;

                else if (Speaker1VoiceNewMsgFlag_Name == exportData.VariableName)
                    _Speaker1VoiceNewMsgFlag = program.gameObject;

                else if (Speaker1VoicePhotoOffset_Name == exportData.VariableName)
                    _Speaker1VoicePhotoOffset = program.gameObject;

                else if (Speaker1VoicePhotoTexture_Name == exportData.VariableName)
                    _Speaker1VoicePhotoTexture = exportData.UIComponent as UITexture;

                else if (Speaker1VoicePlayerTitle_Name == exportData.VariableName)
                    _Speaker1VoicePlayerTitle = exportData.UIComponent as UIPlayerTitle;

                else if (Speaker1VoiceTimeLen_Name == exportData.VariableName)
                    _Speaker1VoiceTimeLen = exportData.UIComponent as UILabel;

                else if (Speaker1VoiceVipHead_Name == exportData.VariableName)
                    _Speaker1VoiceVipHead = exportData.UIComponent as VipHeadIcon;
                
                else if (Speaker2Guild_Name == exportData.VariableName)
                    _Speaker2Guild = program.gameObject;

                else if (Speaker2HornBack_Name == exportData.VariableName)
                    _Speaker2HornBack = exportData.UIComponent as UISlicedSprite;

                else if (Speaker2TextInfo_Name == exportData.VariableName)
                    _Speaker2TextInfo = program.gameObject;

                else if (Speaker2TxtChatMsgObj_Name == exportData.VariableName)
                    _Speaker2TxtChatMsgObj = program.gameObject;

                else if (Speaker2TxtIndexLabel_Name == exportData.VariableName)
                    _Speaker2TxtIndexLabel = exportData.UIComponent as UILabel;

                else if (Speaker2TxtMsgLabel_Name == exportData.VariableName)
                    _Speaker2TxtMsgLabel = exportData.UIComponent as UILabel;

                else if (Speaker2TxtOffset_Name == exportData.VariableName)
                    _Speaker2TxtOffset = program.gameObject;

                else if (Speaker2TxtPanel_Name == exportData.VariableName)
                    _Speaker2TxtPanel = exportData.UIComponent as UIPanel;

                else if (Speaker2TxtPhotoOffset_Name == exportData.VariableName)
                    _Speaker2TxtPhotoOffset = program.gameObject;

                else if (Speaker2TxtPhotoTexture_Name == exportData.VariableName)
                    _Speaker2TxtPhotoTexture = exportData.UIComponent as UITexture;

                else if (Speaker2TxtPlayerTitle_Name == exportData.VariableName)
                    _Speaker2TxtPlayerTitle = exportData.UIComponent as UIPlayerTitle;

                else if (Speaker2TxtVipChatFont_Name == exportData.VariableName)
                    _Speaker2TxtVipChatFont = exportData.UIComponent as VipChatFontColor;

                else if (Speaker2TxtVipHead_Name == exportData.VariableName)
                    _Speaker2TxtVipHead = exportData.UIComponent as VipHeadIcon;

                else if (Speaker2VoiceAnim_Name == exportData.VariableName)
                    _Speaker2VoiceAnim = exportData.UIComponent as UISpriteAnimation;

                else if (Speaker2VoiceClickObj_Name == exportData.VariableName)
                    _Speaker2VoiceClickObj = program.gameObject;

                else if (Speaker2VoiceFinishFlag_Name == exportData.VariableName)
                    _Speaker2VoiceFinishFlag = program.gameObject;

                else if (Speaker2VoiceHornBack_Name == exportData.VariableName)
                    _Speaker2VoiceHornBack = exportData.UIComponent as UISlicedSprite;

                else if (Speaker2VoiceInfo_Name == exportData.VariableName)
                    _Speaker2VoiceInfo = program.gameObject;

                else if (Speaker2VoiceMsgObj_Name == exportData.VariableName)
                    _Speaker2VoiceMsgObj = program.gameObject;

                else if (Speaker2VoiceNewMsgFlag_Name == exportData.VariableName)
                    _Speaker2VoiceNewMsgFlag = program.gameObject;

                else if (Speaker2VoicePhotoOffset_Name == exportData.VariableName)
                    _Speaker2VoicePhotoOffset = program.gameObject;

                else if (Speaker2VoicePhotoTexture_Name == exportData.VariableName)
                    _Speaker2VoicePhotoTexture = exportData.UIComponent as UITexture;

                else if (Speaker2VoicePlayerTitle_Name == exportData.VariableName)
                    _Speaker2VoicePlayerTitle = exportData.UIComponent as UIPlayerTitle;

                else if (Speaker2VoiceTimeLen_Name == exportData.VariableName)
                    _Speaker2VoiceTimeLen = exportData.UIComponent as UILabel;

                else if (Speaker2VoiceVipHead_Name == exportData.VariableName)
                    _Speaker2VoiceVipHead = exportData.UIComponent as VipHeadIcon;

                else if (SpeakerCtrlBTGroup_Name == exportData.VariableName)
                    _SpeakerCtrlBTGroup = program.gameObject;

                else if (SpeakerGroupAnim_Name == exportData.VariableName)
                    _SpeakerGroupAnim = exportData.UIComponent as UIAnimation;

                else if (SpeakerNumberTxt_Name == exportData.VariableName)
                    _SpeakerNumberTxt = exportData.UIComponent as UILabel;

                else if (SpeakerPanel_Name == exportData.VariableName)
                    _SpeakerPanel = program.gameObject;

                else if (SpeakToTextButtonTabCtrl_Name == exportData.VariableName)
                    _SpeakToTextButtonTabCtrl = exportData.UIComponent as UITabcrtlContents;

                else if (ST_ChannelTagLabel_Name == exportData.VariableName)
                    _ST_ChannelTagLabel = exportData.UIComponent as UILabel;

                else if (ST_ChatMsgBack_Name == exportData.VariableName)
                    _ST_ChatMsgBack = exportData.UIComponent as UISlicedSprite;

                else if (ST_ChatMsgLabel_Name == exportData.VariableName)
                    _ST_ChatMsgLabel = exportData.UIComponent as UILabel;

                else if (ST_ChatMsgObject_Name == exportData.VariableName)
                    _ST_ChatMsgObject = program.gameObject;

                else if (ST_ChatMsgVipChatFont_Name == exportData.VariableName)
                    _ST_ChatMsgVipChatFont = exportData.UIComponent as VipChatFontColor;

                else if (ST_ChatMsgVipChatScript_Name == exportData.VariableName)
                    _ST_ChatMsgVipChatScript = exportData.UIComponent as VipChatFacade;

                else if (ST_MsgClickObject_Name == exportData.VariableName)
                    _ST_MsgClickObject = program.gameObject;

                else if (ST_PhotoTexture_Name == exportData.VariableName)
                    _ST_PhotoTexture = exportData.UIComponent as UITexture;

                else if (ST_VipHeadScript_Name == exportData.VariableName)
                    _ST_VipHeadScript = exportData.UIComponent as VipHeadIcon;

                else if (ST_WhisperLabel_Name == exportData.VariableName)
                    _ST_WhisperLabel = exportData.UIComponent as UILabel;

                else if (SV_ChannelTagLabel_Name == exportData.VariableName)
                    _SV_ChannelTagLabel = exportData.UIComponent as UILabel;

                else if (SV_MsgClickObject_Name == exportData.VariableName)
                    _SV_MsgClickObject = program.gameObject;

                else if (SV_MsgDragPanel_Name == exportData.VariableName)
                    _SV_MsgDragPanel = exportData.UIComponent as UIDragPanelContents;

                else if (SV_PhotoTexture_Name == exportData.VariableName)
                    _SV_PhotoTexture = exportData.UIComponent as UITexture;

                else if (SV_VipHeadScript_Name == exportData.VariableName)
                    _SV_VipHeadScript = exportData.UIComponent as VipHeadIcon;

                else if (SV_VoiceBackGroundSprite_Name == exportData.VariableName)
                    _SV_VoiceBackGroundSprite = exportData.UIComponent as UISlicedSprite;

                else if (SV_VoiceFinishFlag_Name == exportData.VariableName)
                    _SV_VoiceFinishFlag = program.gameObject;

                else if (SV_VoiceMsgObject_Name == exportData.VariableName)
                    _SV_VoiceMsgObject = program.gameObject;

                else if (SV_VoiceNewMsgFlag_Name == exportData.VariableName)
                    _SV_VoiceNewMsgFlag = program.gameObject;

                else if (SV_VoiceSpeakerAnim_Name == exportData.VariableName)
                    _SV_VoiceSpeakerAnim = exportData.UIComponent as UISpriteAnimation;

                else if (SV_VoiceTimeLenLabel_Name == exportData.VariableName)
                    _SV_VoiceTimeLenLabel = exportData.UIComponent as UILabel;

                else if (SV_VoiceVipChatBG_Name == exportData.VariableName)
                    _SV_VoiceVipChatBG = exportData.UIComponent as VipChatFacade;

                else if (SV_WhisperLabel_Name == exportData.VariableName)
                    _SV_WhisperLabel = exportData.UIComponent as UILabel;

                else if (UnReadLabel_Name == exportData.VariableName)
                    _UnReadLabel = exportData.UIComponent as UILabel;

                else if (UnreadObj_Name == exportData.VariableName)
                    _UnreadObj = program.gameObject;

                else if (UnreadTipsObj_Name == exportData.VariableName)
                    _UnreadTipsObj = program.gameObject;

                else if (WhisperChatBlock_Name == exportData.VariableName)
                    _WhisperChatBlock = program.gameObject;

                else if (WhisperChatBlockBtn_Name == exportData.VariableName)
                    _WhisperChatBlockBtn = exportData.UIComponent as MonoToScriptNoParamEvent;
                
                else if (ActiveFriendListBtn_Name == exportData.VariableName)
                    _ActiveFriendListBtn = program.gameObject;

                else if (AutoSpeakerCancelBTObj_Name == exportData.VariableName)
                    _AutoSpeakerCancelBTObj = program.gameObject;

                else if (AutoSpeakerChatExpressionBtn_Name == exportData.VariableName)
                    _AutoSpeakerChatExpressionBtn = program.gameObject;

                else if (AutoSpeakerEmotionPos_Name == exportData.VariableName)
                    _AutoSpeakerEmotionPos = program.gameObject;

                else if (AutoSpeakerInputLabelObj_Name == exportData.VariableName)
                    _AutoSpeakerInputLabelObj = program.gameObject;

                else if (AutoSpeakerNumInput_Name == exportData.VariableName)
                    _AutoSpeakerNumInput = exportData.UIComponent as UIInput;

                else if (AutoSpeakerNumLabel_Name == exportData.VariableName)
                    _AutoSpeakerNumLabel = exportData.UIComponent as UILabel;

                else if (AutoSpeakerPanel_Name == exportData.VariableName)
                    _AutoSpeakerPanel = program.gameObject;
                
                else if (AutoSpeakerPauseBTObj_Name == exportData.VariableName)
                    _AutoSpeakerPauseBTObj = program.gameObject;

                else if (AutoSpeakerSendBTObj_Name == exportData.VariableName)
                    _AutoSpeakerSendBTObj = program.gameObject;

                else if (AutoSpeakerTextInput_Name == exportData.VariableName)
                    _AutoSpeakerTextInput = exportData.UIComponent as UIInput;

                else if (AutoSpeakerTips_Name == exportData.VariableName)
                    _AutoSpeakerTips = exportData.UIComponent as UILabel;

                else if (AutoSpeakerTipsLabel_Name == exportData.VariableName)
                    _AutoSpeakerTipsLabel = exportData.UIComponent as UILabel;

                else if (BottomChatObj_Name == exportData.VariableName)
                    _BottomChatObj = program.gameObject;

                else if (ButtonInfoPos_Name == exportData.VariableName)
                    _ButtonInfoPos = program.gameObject;
                
                else if (ChannelCompanyNewTip_Name == exportData.VariableName)
                    _ChannelCompanyNewTip = program.gameObject;

                else if (ChannelDanceBtn_Name == exportData.VariableName)
                    _ChannelDanceBtn = program.gameObject;

                else if (ChannelDanceBtnTab_Name == exportData.VariableName)
                    _ChannelDanceBtnTab = exportData.UIComponent as UITabcrtlContents;

                else if (ChannelHornBtn_Name == exportData.VariableName)
                    _ChannelHornBtn = program.gameObject;

                else if (ChannelLockSprite_Name == exportData.VariableName)
                    _ChannelLockSprite = exportData.UIComponent as UISprite;

                else if (ChannelPrivateBtn_Name == exportData.VariableName)
                    _ChannelPrivateBtn = program.gameObject;

                else if (ChannelPrivateNewTip_Name == exportData.VariableName)
                    _ChannelPrivateNewTip = program.gameObject;
                else if (ChannelRadioBtnTab_Name == exportData.VariableName)
                    _ChannelRadioBtnTab = exportData.UIComponent as UITabCrtl;
                    
                else if (ChannelRoomBtn_Name == exportData.VariableName)
                    _ChannelRoomBtn = program.gameObject;

                else if (ChannelRoomBtnTab_Name == exportData.VariableName)
                    _ChannelRoomBtnTab = exportData.UIComponent as UITabcrtlContents;

                else if (ChannelRoomNewTip_Name == exportData.VariableName)
                    _ChannelRoomNewTip = program.gameObject;
                    
                else if (ChannelSystemBtn_Name == exportData.VariableName)
                    _ChannelSystemBtn = program.gameObject;
                    
                else if (ChannelWorldBtn_Name == exportData.VariableName)
                    _ChannelWorldBtn = program.gameObject;
                  
                else if (ChatBtLeftNewTip_Name == exportData.VariableName)
                    _ChatBtLeftNewTip = program.gameObject;

                else if (ChatButtonMessage_Name == exportData.VariableName)
                    _ChatButtonMessage = exportData.UIComponent as UIButtonMessage;
                    
                else if (ChatFriendCopy_Name == exportData.VariableName)
                    _ChatFriendCopy = program.gameObject;

                else if (ChatFriendImageBtn_Name == exportData.VariableName)
                    _ChatFriendImageBtn = exportData.UIComponent as MonoToScriptNoParamEvent;

                else if (ChatOutRedTips_Name == exportData.VariableName)
                    _ChatOutRedTips = program.gameObject;

                else if (ChatTypeBtnGroup_Name == exportData.VariableName)
                    _ChatTypeBtnGroup = program.gameObject;

                else if (ChatTypeBtnTab_Name == exportData.VariableName)
                    _ChatTypeBtnTab = exportData.UIComponent as UITabCrtl;

                else if (DanceChatHorn_Name == exportData.VariableName)
                    _DanceChatHorn = program.gameObject;

                else if (EmotionFrameAnimGrid_Name == exportData.VariableName)
                    _EmotionFrameAnimGrid = exportData.UIComponent as UIGrid;

                else if (EmotionFrameAnimItem_Name == exportData.VariableName)
                    _EmotionFrameAnimItem = program.gameObject;

                else if (EmotionFrameAnimPanel_Name == exportData.VariableName)
                    _EmotionFrameAnimPanel = program.gameObject;

                else if (EmotionGroup_Name == exportData.VariableName)
                    _EmotionGroup = program.gameObject;

                else if (EmotionLabelGrid_Name == exportData.VariableName)
                    _EmotionLabelGrid = exportData.UIComponent as UIGrid;

                else if (EmotionLabelItem_Name == exportData.VariableName)
                    _EmotionLabelItem = program.gameObject;

                else if (EmotionLabelPanel_Name == exportData.VariableName)
                    _EmotionLabelPanel = program.gameObject;

                else if (EmotionTabAnim_Name == exportData.VariableName)
                    _EmotionTabAnim = program.gameObject;

                else if (FriendCircleSprite_Name == exportData.VariableName)
                    _FriendCircleSprite = exportData.UIComponent as UISlicedSprite;

                else if (FriendHugeDummyBG_Name == exportData.VariableName)
                    _FriendHugeDummyBG = program.gameObject;

            }
        }
        #endregion
    }

    #endregion
 
}
