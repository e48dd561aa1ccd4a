/*
 * Init binds the exported pieces of a UI hierarchy to this object's fields by name. It records the
 * root in ObjectRoot, activates the root, gathers every UIProgramData beneath it (inactive ones
 * included) and walks each component's ExportData entries in array order. Each entry's
 * VariableName is compared against a chain of _Name constants, and the first equal constant
 * selects one field. That field receives either the GameObject carrying the UIProgramData or the
 * entry's UIComponent cast with as to the field's type. No field is cleared first, so a field
 * whose name never appears keeps whatever value it held before the call.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
public partial class BusinessCardUIData
{
    /// <summary>
    /// NoInlining tells the JIT never to inline Init into its callers. Init therefore keeps its own
    /// stack frame and shows up under its own name in stack traces and profiler samples. The
    /// attribute has no effect on what the method assigns or in what order, so it can stay in place
    /// when the body below changes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // ObjectRoot is assigned before the null check. A call with a null or destroyed root
        // therefore still overwrites ObjectRoot, while every exported field keeps the reference it
        // had from any earlier call. ObjectRoot reflects the latest argument, not the latest root
        // whose exports were actually bound. A maintainer moving this line below the check would
        // change that: ObjectRoot would then keep the previous root after a null call.
        ObjectRoot = InRoot;

        // InRoot is a UnityEngine.Object, so == here uses Unity's overloaded equality. A
        // GameObject that has been destroyed compares equal to null just as a true null reference
        // does. In both cases the method stops before touching the hierarchy, and ObjectRoot has
        // already been set to whatever was passed, including a destroyed object. Without this
        // check, the SetActive call below would throw on a null or destroyed root.
        if ((null == InRoot))
        {
            // Returning here leaves every exported field as it was. Nothing is activated, and
            // ObjectRoot is the only state this call has changed.
            return;
        }

        // The root is activated before the scan rather than after. SetActive(true) only sets the
        // root's own active flag. Children that are switched off individually stay inactive, which
        // is why the scan below passes true for includeInactive. When this line makes part of the
        // hierarchy active, Unity runs Awake and OnEnable on the affected components during this
        // call. Those callbacks therefore run before any exported field below has been assigned by
        // this call. They see only values left by an earlier Init, if there was one.
        InRoot.SetActive(true);

        // Passing true includes components on inactive GameObjects, so exports inside hidden
        // panels, tabs and item templates are bound as well. The result also contains any
        // UIProgramData attached to InRoot itself, not only to its descendants. Components come
        // back in the order Unity walks the hierarchy, and that order decides conflicts below.
        // When two UIProgramData components export the same VariableName, the one reached later
        // overwrites the field set by the earlier one. For example, an entry on a deeper duplicate
        // of a panel would replace the binding made for the first copy.
        UIProgramData[] ProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);

        // When there is nothing to scan, the method returns with the root already active and
        // ObjectRoot updated. No exported field changes, so fields bound by an earlier call on
        // another root stay in place. A hierarchy with no UIProgramData at all is therefore not
        // reported: callers see the previous bindings, or null fields if Init never bound them.
        if ((null == ProgramData) || (ProgramData.Length < 1))
        {
            // This early return ends the whole call. It differs from the continue statements
            // inside the loops below, which skip one component or entry and keep going.
            return;
        }
        // The outer loop visits each UIProgramData once. One component may carry several
        // ExportData entries. GameObject-typed fields bound from entries of the same component all
        // point to that one object. Work grows with the number of components, times their entries,
        // times the position of the matching name in the comparison chain. Each entry is tested
        // name by name until one matches, and an entry that matches nothing runs through the
        // entire chain.
        for (int i = 0; i < ProgramData.Length; i++)
        {
            // Data.gameObject is what the button, group, panel and root fields receive below, not
            // the GameObject of an entry's UIComponent. Those fields therefore point at the object
            // carrying the UIProgramData, even when an entry's UIComponent sits on some other
            // object under the root. Swapping one kind of source for the other would change which
            // object later code activates, hides or moves.
            UIProgramData Data = ProgramData[i];
            // A component whose ExportData is null or empty contributes nothing and is skipped
            // without ending the scan. Array length cannot be negative, so the <= 0 test matches
            // only an empty array. The same loop still reaches every following component, so one
            // misconfigured UIProgramData does not block bindings that come after it.
            if (null == Data.ExportData || Data.ExportData.Length <= 0)
            {
                // continue moves on to the next UIProgramData in the array instead of returning.
                // Bindings from components already visited, and from those still to come, are
                // kept.
                continue;
            }
            // Entries are handled in array order. When two entries of the same component carry the
            // same VariableName, the later one wins because it assigns last. For example, suppose
            // ExportData holds [null, an entry named by closeBtn_J_Name, an entry named by
            // cityLabel_Name whose UIComponent is a UILabel]. Then index 0 is skipped, index 1
            // sets _closeBtn_J to Data.gameObject, and index 2 sets _cityLabel to that label.
            for (int j = 0; j < Data.ExportData.Length; j++)
            {
                // The local named ExportData holds a single entry, while Data.ExportData is still
                // the whole array. The member access is qualified through Data, so the shadowing
                // name does not change which array the loop reads. Every comparison in the chain
                // below refers to this local entry.
                UIExportData ExportData = Data.ExportData[j];
                // A null entry is skipped on its own. The remaining entries in the same array are
                // still processed, so one empty slot costs only that slot's binding. Without this
                // test, reading VariableName on a null entry in the first comparison would throw
                // and abort the entire Init, leaving every later component unbound.
                if (null == ExportData)
                    continue;
                // At most one branch runs per entry: the first _Name constant equal to
                // VariableName picks the field, and a name matching none is silently ignored.
                // Component fields use as, so a UIComponent that is null or of another type stores
                // null without throwing. For example, an entry named by angryProgress_Name that
                // points at a UILabel sets _angryProgress to null, replacing any earlier value. If
                // two constants, such as editBtn_Name and EditBtn_Name, held equal values, only
                // the earlier branch would ever run. A new export is bound only once it has a
                // branch here.
                if (addFriendBtn_Name == ExportData.VariableName)
                    _addFriendBtn = Data.gameObject;
                else if (addValueLabel1_Name == ExportData.VariableName)
                    _addValueLabel1 = ExportData.UIComponent as UILabel;
                else if (addValueLabel2_Name == ExportData.VariableName)
                    _addValueLabel2 = ExportData.UIComponent as UILabel;
                else if (addValueMsgGroup_Name == ExportData.VariableName)
                    _addValueMsgGroup = Data.gameObject;
                else if (angryProgress_Name == ExportData.VariableName)
                    _angryProgress = ExportData.UIComponent as UISlider;
                else if (ApplyBtn_Name == ExportData.VariableName)
                    _ApplyBtn = Data.gameObject;
                else if (attentionCount_Name == ExportData.VariableName)
                    _attentionCount = ExportData.UIComponent as UILabel;
                else if (avtEffectRoot_Name == ExportData.VariableName)
                    _avtEffectRoot = Data.gameObject;
                else if (BackDiyItemCopy_Name == ExportData.VariableName)
                    _BackDiyItemCopy = Data.gameObject;
                else if (BackDiyPanelGrid_Name == ExportData.VariableName)
                    _BackDiyPanelGrid = ExportData.UIComponent as UIGrid;
                else if (BackDiyPanelObj_Name == ExportData.VariableName)
                    _BackDiyPanelObj = Data.gameObject;
                else if (BackgroundSprite_Name == ExportData.VariableName)
                    _BackgroundSprite = ExportData.UIComponent as UITexture;
                else if (BackgroundTab_Name == ExportData.VariableName)
                    _BackgroundTab = ExportData.UIComponent as UITabcrtlContents;
                else if (BeforBtn_Name == ExportData.VariableName)
                    _BeforBtn = Data.gameObject;
                else if (birthday_Name == ExportData.VariableName)
                    _birthday = ExportData.UIComponent as UILabel;
                else if (BusinessCardMainPanelBtnUIAnimation_Name == ExportData.VariableName)
                    _BusinessCardMainPanelBtnUIAnimation = ExportData.UIComponent as UIAnimation;
                else if (buyBtn_Name == ExportData.VariableName)
                    _buyBtn = Data.gameObject;
                else if (cardEditorCtrl_Name == ExportData.VariableName)
                    _cardEditorCtrl = ExportData.UIComponent as BusinessCardEditor;
                else if (cardEditPanelBg_Name == ExportData.VariableName)
                    _cardEditPanelBg = Data.gameObject;
                else if (cardEditPanelGO_Name == ExportData.VariableName)
                    _cardEditPanelGO = Data.gameObject;
                else if (cardInfoDetailCtrl_Name == ExportData.VariableName)
                    _cardInfoDetailCtrl = ExportData.UIComponent as BusinessCardInfoDetail;
                else if (cardPanelBg_Name == ExportData.VariableName)
                    _cardPanelBg = Data.gameObject;
                else if (cardPanelCtrl_Name == ExportData.VariableName)
                    _cardPanelCtrl = ExportData.UIComponent as BusinessCardPanel;
                else if (cardPanelGO_Name == ExportData.VariableName)
                    _cardPanelGO = Data.gameObject;
                else if (cityLabel_Name == ExportData.VariableName)
                    _cityLabel = ExportData.UIComponent as UILabel;
                else if (closeBtn_J_Name == ExportData.VariableName)
                    _closeBtn_J = Data.gameObject;
                else if (CloseFriend_dayRank_Name == ExportData.VariableName)
                    _CloseFriend_dayRank = ExportData.UIComponent as UILabel;
                else if (CloseFriend_icon_Name == ExportData.VariableName)
                    _CloseFriend_icon = ExportData.UIComponent as UISprite;
                else if (CloseFriend_totalRank_Name == ExportData.VariableName)
                    _CloseFriend_totalRank = ExportData.UIComponent as UILabel;
                else if (CloseFriend_weekRank_Name == ExportData.VariableName)
                    _CloseFriend_weekRank = ExportData.UIComponent as UILabel;
                else if (completeGroupWidget_Name == ExportData.VariableName)
                    _completeGroupWidget = ExportData.UIComponent as GroupCompetionWidget;
                else if (constellationLabel_Name == ExportData.VariableName)
                    _constellationLabel = ExportData.UIComponent as UILabel;
                else if (CountParam_Name == ExportData.VariableName)
                    _CountParam = ExportData.UIComponent as UIParams;
                else if (Cup_dayRank_Name == ExportData.VariableName)
                    _Cup_dayRank = ExportData.UIComponent as UILabel;
                else if (Cup_icon_Name == ExportData.VariableName)
                    _Cup_icon = ExportData.UIComponent as UISprite;
                else if (Cup_totalRank_Name == ExportData.VariableName)
                    _Cup_totalRank = ExportData.UIComponent as UILabel;
                else if (Cup_weekRank_Name == ExportData.VariableName)
                    _Cup_weekRank = ExportData.UIComponent as UILabel;
                else if (CurUseNumberLab_Name == ExportData.VariableName)
                    _CurUseNumberLab = ExportData.UIComponent as UILabel;
                else if (DirSprite_Name == ExportData.VariableName)
                    _DirSprite = ExportData.UIComponent as UISlicedSprite;
                else if (distanceLabel_Name == ExportData.VariableName)
                    _distanceLabel = ExportData.UIComponent as UILabel;
                else if (DiyDetailPanel_Name == ExportData.VariableName)
                    _DiyDetailPanel = Data.gameObject;
                else if (DiyDetailUIItem_Name == ExportData.VariableName)
                    _DiyDetailUIItem = ExportData.UIComponent as UIItemContent;
                else if (DiyFontBack_Name == ExportData.VariableName)
                    _DiyFontBack = ExportData.UIComponent as UISlicedSprite;
                else if (DiyFontGrid_Name == ExportData.VariableName)
                    _DiyFontGrid = ExportData.UIComponent as UIGrid;
                else if (DiyFontMenu_Name == ExportData.VariableName)
                    _DiyFontMenu = Data.gameObject;
                else if (DiyNumberInput_Name == ExportData.VariableName)
                    _DiyNumberInput = ExportData.UIComponent as UIInput;
                else if (DiyNumberPreviewLab_Name == ExportData.VariableName)
                    _DiyNumberPreviewLab = ExportData.UIComponent as UILabel;
                else if (DiyNumberSelectLab_Name == ExportData.VariableName)
                    _DiyNumberSelectLab = ExportData.UIComponent as UILabel;
                else if (DiyNumberTab_Name == ExportData.VariableName)
                    _DiyNumberTab = ExportData.UIComponent as UITabcrtlContents;
                else if (DiyPanel_Name == ExportData.VariableName)
                    _DiyPanel = Data.gameObject;
                else if (DiyPanelTabCtrl_Name == ExportData.VariableName)
                    _DiyPanelTabCtrl = ExportData.UIComponent as UITabCrtl;
                else if (doublePlayerAvtCtrl_Name == ExportData.VariableName)
                    _doublePlayerAvtCtrl = ExportData.UIComponent as PlayerAvatarBodyDoubleCtrl;
                else if (dragPanel_J_Name == ExportData.VariableName)
                    _dragPanel_J = ExportData.UIComponent as UIDraggablePanel;
                else if (dragPanel_R_Name == ExportData.VariableName)
                    _dragPanel_R = ExportData.UIComponent as UIDraggablePanel;
                else if (editBtn_Name == ExportData.VariableName)
                    _editBtn = Data.gameObject;
                else if (EditBtn_Name == ExportData.VariableName)
                    _EditBtn = Data.gameObject;
                else if (EffectDiyPanelGrid_Name == ExportData.VariableName)
                    _EffectDiyPanelGrid = ExportData.UIComponent as UIGrid;
                else if (EffectDiyPanelObj_Name == ExportData.VariableName)
                    _EffectDiyPanelObj = Data.gameObject;
                else if (EffectItemCopy_Name == ExportData.VariableName)
                    _EffectItemCopy = Data.gameObject;
                else if (effectRoot_Name == ExportData.VariableName)
                    _effectRoot = Data.gameObject;
                else if (EffectRoot_Name == ExportData.VariableName)
                    _EffectRoot = Data.gameObject;
                else if (EffectTab_Name == ExportData.VariableName)
                    _EffectTab = ExportData.UIComponent as UITabcrtlContents;
                else if (expProgressLabel_Name == ExportData.VariableName)
                    _expProgressLabel = ExportData.UIComponent as UILabel;
                else if (expSlider_Name == ExportData.VariableName)
                    _expSlider = ExportData.UIComponent as UISlider;
                else if (Fashion_dayRank_Name == ExportData.VariableName)
                    _Fashion_dayRank = ExportData.UIComponent as UILabel;
                else if (Fashion_icon_Name == ExportData.VariableName)
                    _Fashion_icon = ExportData.UIComponent as UISprite;
                else if (Fashion_title_Name == ExportData.VariableName)
                    _Fashion_title = ExportData.UIComponent as UILabel;
                else if (Fashion_totalRank_Name == ExportData.VariableName)
                    _Fashion_totalRank = ExportData.UIComponent as UILabel;
                else if (Fashion_weekRank_Name == ExportData.VariableName)
                    _Fashion_weekRank = ExportData.UIComponent as UILabel;
                else if (fashionValueLabel_Name == ExportData.VariableName)
                    _fashionValueLabel = ExportData.UIComponent as UILabel;
                else if (followBtn_Name == ExportData.VariableName)
                    _followBtn = Data.gameObject;
                else if (FontResRoot_Name == ExportData.VariableName)
                    _FontResRoot = Data.gameObject;
                else if (FriendOffLine_Name == ExportData.VariableName)
                    _FriendOffLine = Data.gameObject;
                else if (friendRelationTag_attention_Name == ExportData.VariableName)
                    _friendRelationTag_attention = Data.gameObject;
                else if (friendRelationTag_closeFriend_Name == ExportData.VariableName)
                    _friendRelationTag_closeFriend = Data.gameObject;
                else if (friendRelationTag_friend_Name == ExportData.VariableName)
                    _friendRelationTag_friend = Data.gameObject;
                else if (friendRelationTag_lover_Name == ExportData.VariableName)
                    _friendRelationTag_lover = Data.gameObject;
                else if (FriendTextMessage_Name == ExportData.VariableName)
                    _FriendTextMessage = ExportData.UIComponent as UILabel;
                else if (functionPanelGo_Name == ExportData.VariableName)
                    _functionPanelGo = Data.gameObject;
                else if (Gift_dayRank_Name == ExportData.VariableName)
                    _Gift_dayRank = ExportData.UIComponent as UILabel;
                else if (Gift_icon_Name == ExportData.VariableName)
                    _Gift_icon = ExportData.UIComponent as UISprite;
                else if (Gift_totalRank_Name == ExportData.VariableName)
                    _Gift_totalRank = ExportData.UIComponent as UILabel;
                else if (Gift_weekRank_Name == ExportData.VariableName)
                    _Gift_weekRank = ExportData.UIComponent as UILabel;
                else if (giftBtn_Name == ExportData.VariableName)
                    _giftBtn = Data.gameObject;
                else if (giveGift1Summary_Name == ExportData.VariableName)
                    _giveGift1Summary = ExportData.UIComponent as PresentSimpleSummary;
                else if (giveGift2Summary_Name == ExportData.VariableName)
                    _giveGift2Summary = ExportData.UIComponent as PresentSimpleSummary;
                else if (giveGift3Summary_Name == ExportData.VariableName)
                    _giveGift3Summary = ExportData.UIComponent as PresentSimpleSummary;
                else if (giveGiftCount_Name == ExportData.VariableName)
                    _giveGiftCount = ExportData.UIComponent as UILabel;
                else if (giveGiftGroupGO_Name == ExportData.VariableName)
                    _giveGiftGroupGO = Data.gameObject;
                else if (giveGiftGroupWidget_Name == ExportData.VariableName)
                    _giveGiftGroupWidget = ExportData.UIComponent as GroupGiveGiftWidget;
                else if (giveGiftList_Name == ExportData.VariableName)
                    _giveGiftList = Data.gameObject;
                else if (giveGiftMoreBtn_Name == ExportData.VariableName)
                    _giveGiftMoreBtn = Data.gameObject;
                else if (giveGiftTitleLabel_Name == ExportData.VariableName)
                    _giveGiftTitleLabel = ExportData.UIComponent as UILabel;
                else if (God_dayRank_Name == ExportData.VariableName)
                    _God_dayRank = ExportData.UIComponent as UILabel;
                else if (God_icon_Name == ExportData.VariableName)
                    _God_icon = ExportData.UIComponent as UISprite;
                else if (God_title_Name == ExportData.VariableName)
                    _God_title = ExportData.UIComponent as UILabel;
                else if (God_totalRank_Name == ExportData.VariableName)
                    _God_totalRank = ExportData.UIComponent as UILabel;
                else if (God_weekRank_Name == ExportData.VariableName)
                    _God_weekRank = ExportData.UIComponent as UILabel;
                else if (GroupRankWidgetGO_Name == ExportData.VariableName)
                    _GroupRankWidgetGO = Data.gameObject;
                else if (GroupRelationItem1GO_Name == ExportData.VariableName)
                    _GroupRelationItem1GO = Data.gameObject;
                else if (GroupRelationItem2GO_Name == ExportData.VariableName)
                    _GroupRelationItem2GO = Data.gameObject;
                else if (GroupRelationItem3GO_Name == ExportData.VariableName)
                    _GroupRelationItem3GO = Data.gameObject;
                else if (GroupRelationWidgetGO_Name == ExportData.VariableName)
                    _GroupRelationWidgetGO = Data.gameObject;
                else if (headIcon_Name == ExportData.VariableName)
                    _headIcon = ExportData.UIComponent as UITexture;
                else if (IBPerson_dayRank_Name == ExportData.VariableName)
                    _IBPerson_dayRank = ExportData.UIComponent as UILabel;
                else if (IBPerson_icon_Name == ExportData.VariableName)
                    _IBPerson_icon = ExportData.UIComponent as UISprite;
                else if (IBPerson_totalRank_Name == ExportData.VariableName)
                    _IBPerson_totalRank = ExportData.UIComponent as UILabel;
                else if (IBPerson_weekRank_Name == ExportData.VariableName)
                    _IBPerson_weekRank = ExportData.UIComponent as UILabel;
                else if (infoPanelBgSprite_Name == ExportData.VariableName)
                    _infoPanelBgSprite = ExportData.UIComponent as UISlicedSprite;
                else if (itemIcon_J_Name == ExportData.VariableName)
                    _itemIcon_J = ExportData.UIComponent as UITexture;
                else if (ItemInfoLab_Name == ExportData.VariableName)
                    _ItemInfoLab = ExportData.UIComponent as UILabel;
                else if (jewelryBoxBtn_Name == ExportData.VariableName)
                    _jewelryBoxBtn = Data.gameObject;
                else if (jewelryBoxItemGO_Name == ExportData.VariableName)
                    _jewelryBoxItemGO = Data.gameObject;
                else if (jewelryBoxPanelAnim_Name == ExportData.VariableName)
                    _jewelryBoxPanelAnim = ExportData.UIComponent as UIAnimation;
                else if (jewelryBoxPanelGO_Name == ExportData.VariableName)
                    _jewelryBoxPanelGO = Data.gameObject;
                else if (jewelryBoxPanelGrid_Name == ExportData.VariableName)
                    _jewelryBoxPanelGrid = ExportData.UIComponent as UIGrid;
                else if (jewelryCountLabel_Name == ExportData.VariableName)
                    _jewelryCountLabel = ExportData.UIComponent as UILabel;
                else if (leftBgSprite_Name == ExportData.VariableName)
                    _leftBgSprite = ExportData.UIComponent as UISlicedSprite;
                else if (leftBtnGroupTweener_Name == ExportData.VariableName)
                    _leftBtnGroupTweener = ExportData.UIComponent as TweenScale;
                else if (Level_dayRank_Name == ExportData.VariableName)
                    _Level_dayRank = ExportData.UIComponent as UILabel;
                else if (Level_icon_Name == ExportData.VariableName)
                    _Level_icon = ExportData.UIComponent as UISprite;
                else if (Level_totalRank_Name == ExportData.VariableName)
                    _Level_totalRank = ExportData.UIComponent as UILabel;
                else if (Level_weekRank_Name == ExportData.VariableName)
                    _Level_weekRank = ExportData.UIComponent as UILabel;
                else if (LicenceBtn_Name == ExportData.VariableName)
                    _LicenceBtn = Data.gameObject;
                else if (LicenseDiyObj_Name == ExportData.VariableName)
                    _LicenseDiyObj = Data.gameObject;
                else if (Love_Self_VipHead_Name == ExportData.VariableName)
                    _Love_Self_VipHead = ExportData.UIComponent as VipHeadIcon;
                else if (Love_VipHead_Name == ExportData.VariableName)
                    _Love_VipHead = ExportData.UIComponent as VipHeadIcon;
                else if (LoveLicenseObj_Name == ExportData.VariableName)
                    _LoveLicenseObj = Data.gameObject;
                else if (Lover_dayRank_Name == ExportData.VariableName)
                    _Lover_dayRank = ExportData.UIComponent as UILabel;
                else if (Lover_icon_Name == ExportData.VariableName)
                    _Lover_icon = ExportData.UIComponent as UISprite;
                else if (Lover_totalRank_Name == ExportData.VariableName)
                    _Lover_totalRank = ExportData.UIComponent as UILabel;
                else if (Lover_weekRank_Name == ExportData.VariableName)
                    _Lover_weekRank = ExportData.UIComponent as UILabel;
                else if (loverHeadIcon_Name == ExportData.VariableName)
                    _loverHeadIcon = ExportData.UIComponent as UITexture;
                else if (loverInfoBtn_Name == ExportData.VariableName)
                    _loverInfoBtn = Data.gameObject;
                else if (loverInfoGroup_Name == ExportData.VariableName)
                    _loverInfoGroup = Data.gameObject;
                else if (loverNickName_Name == ExportData.VariableName)
                    _loverNickName = ExportData.UIComponent as UILabel;
                else if (loverPlayerTitle_Name == ExportData.VariableName)
                    _loverPlayerTitle = ExportData.UIComponent as UIPlayerTitle;
                else if (loverVoiceCtrl_Name == ExportData.VariableName)
                    _loverVoiceCtrl = ExportData.UIComponent as UIVoiceCtrl;
                else if (lvLabel_Name == ExportData.VariableName)
                    _lvLabel = ExportData.UIComponent as UILabel;
                else if (lvLabel_R_Name == ExportData.VariableName)
                    _lvLabel_R = ExportData.UIComponent as UILabel;
                else if (MarryAnniversaryDate_Name == ExportData.VariableName)
                    _MarryAnniversaryDate = ExportData.UIComponent as UILabel;
                else if (MarryCardBtnUIAnimation_Name == ExportData.VariableName)
                    _MarryCardBtnUIAnimation = ExportData.UIComponent as UIAnimation;
                else if (MarryCardNumber_Name == ExportData.VariableName)
                    _MarryCardNumber = ExportData.UIComponent as UILabel;
                else if (MarryLevel_Name == ExportData.VariableName)
                    _MarryLevel = ExportData.UIComponent as UILabel;
                else if (MarryLevelTitle_Name == ExportData.VariableName)
                    _MarryLevelTitle = ExportData.UIComponent as UILabel;
                else if (MarryValue_Name == ExportData.VariableName)
                    _MarryValue = ExportData.UIComponent as UILabel;
                else if (Mono_Name == ExportData.VariableName)
                    _Mono = ExportData.UIComponent as MonoToScriptNoParamEvent;
                else if (myHeadIcon_Name == ExportData.VariableName)
                    _myHeadIcon = ExportData.UIComponent as UITexture;
                else if (myNickName_Name == ExportData.VariableName)
                    _myNickName = ExportData.UIComponent as UILabel;
                else if (myPlayerTitle_Name == ExportData.VariableName)
                    _myPlayerTitle = ExportData.UIComponent as UIPlayerTitle;
                else if (MyTextMessage_Name == ExportData.VariableName)
                    _MyTextMessage = ExportData.UIComponent as UILabel;
                else if (myVoiceCtrl_Name == ExportData.VariableName)
                    _myVoiceCtrl = ExportData.UIComponent as UIVoiceCtrl;
                else if (nameLabel_Name == ExportData.VariableName)
                    _nameLabel = ExportData.UIComponent as UILabel;
                else if (NextBtn_Name == ExportData.VariableName)
                    _NextBtn = Data.gameObject;
                else if (noGiveGiftTips_Name == ExportData.VariableName)
                    _noGiveGiftTips = Data.gameObject;
                else if (noGiveGiftTipsLabel_Name == ExportData.VariableName)
                    _noGiveGiftTipsLabel = ExportData.UIComponent as UILabel;
                else if (noLoverGO_Name == ExportData.VariableName)
                    _noLoverGO = Data.gameObject;
                else if (noPhotoTips_Name == ExportData.VariableName)
                    _noPhotoTips = Data.gameObject;
                else if (noRecvGiftTips_Name == ExportData.VariableName)
                    _noRecvGiftTips = Data.gameObject;
                else if (noRecvGiftTipsLabel_Name == ExportData.VariableName)
                    _noRecvGiftTipsLabel = ExportData.UIComponent as UILabel;
                else if (noRelationTip_Name == ExportData.VariableName)
                    _noRelationTip = Data.gameObject;
                else if (noRelationTipLabel_Name == ExportData.VariableName)
                    _noRelationTipLabel = ExportData.UIComponent as UILabel;
                else if (NumberDetailInfoLab_Name == ExportData.VariableName)
                    _NumberDetailInfoLab = ExportData.UIComponent as UILabel;
                else if (NumberDetailPanel_Name == ExportData.VariableName)
                    _NumberDetailPanel = Data.gameObject;
                else if (NumberDetailUIItem_Name == ExportData.VariableName)
                    _NumberDetailUIItem = ExportData.UIComponent as UIItemContent;
                else if (NumberItemCopy_Name == ExportData.VariableName)
                    _NumberItemCopy = Data.gameObject;
                else if (NumberLabel_Name == ExportData.VariableName)
                    _NumberLabel = ExportData.UIComponent as UILabel;
                else if (NumberPanel_Name == ExportData.VariableName)
                    _NumberPanel = Data.gameObject;
                else if (NumberPanelGrid_Name == ExportData.VariableName)
                    _NumberPanelGrid = ExportData.UIComponent as UIGrid;
                else if (NumberPanelTabCtrl_Name == ExportData.VariableName)
                    _NumberPanelTabCtrl = ExportData.UIComponent as UITabCrtl;
                else if (NumberPkgRoot_Name == ExportData.VariableName)
                    _NumberPkgRoot = Data.gameObject;
                else if (NumberSpecialPanelObj_Name == ExportData.VariableName)
                    _NumberSpecialPanelObj = Data.gameObject;
                else if (NumberSpritePanelObj_Name == ExportData.VariableName)
                    _NumberSpritePanelObj = Data.gameObject;
                else if (pageCopy_J_Name == ExportData.VariableName)
                    _pageCopy_J = Data.gameObject;
                else if (panelBG_Name == ExportData.VariableName)
                    _panelBG = Data.gameObject;
                else if (photo_UITexture_Name == ExportData.VariableName)
                    _photo_UITexture = ExportData.UIComponent as UITexture;
                else if (photo1AwardTips_Name == ExportData.VariableName)
                    _photo1AwardTips = Data.gameObject;
                else if (photo1Bg_Name == ExportData.VariableName)
                    _photo1Bg = Data.gameObject;
                else if (photo1MonoEvt_Name == ExportData.VariableName)
                    _photo1MonoEvt = ExportData.UIComponent as MonoToScriptNoParamEvent;
                else if (photo1Texture_Name == ExportData.VariableName)
                    _photo1Texture = ExportData.UIComponent as UITexture;
                else if (photo2AwardTips_Name == ExportData.VariableName)
                    _photo2AwardTips = Data.gameObject;
                else if (photo2Bg_Name == ExportData.VariableName)
                    _photo2Bg = Data.gameObject;
                else if (photo2MonoEvt_Name == ExportData.VariableName)
                    _photo2MonoEvt = ExportData.UIComponent as MonoToScriptNoParamEvent;
                else if (photo2Texture_Name == ExportData.VariableName)
                    _photo2Texture = ExportData.UIComponent as UITexture;
                else if (photo3AwardTips_Name == ExportData.VariableName)
                    _photo3AwardTips = Data.gameObject;
                else if (photo3Bg_Name == ExportData.VariableName)
                    _photo3Bg = Data.gameObject;
                else if (photo3MonoEvt_Name == ExportData.VariableName)
                    _photo3MonoEvt = ExportData.UIComponent as MonoToScriptNoParamEvent;
                else if (photo3Texture_Name == ExportData.VariableName)
                    _photo3Texture = ExportData.UIComponent as UITexture;
                else if (photoGroupTitleLabel_Name == ExportData.VariableName)
                    _photoGroupTitleLabel = ExportData.UIComponent as UILabel;
                else if (photoGroupWidget_Name == ExportData.VariableName)
                    _photoGroupWidget = ExportData.UIComponent as GroupPhotoWidget;
                else if (photoGroupWidgetGO_Name == ExportData.VariableName)
                    _photoGroupWidgetGO = Data.gameObject;
                else if (photoLikeBtn_Name == ExportData.VariableName)
                    _photoLikeBtn = Data.gameObject;
                else if (photoLikeCountLabel_Name == ExportData.VariableName)
                    _photoLikeCountLabel = ExportData.UIComponent as UILabel;
                else if (photoListGO_Name == ExportData.VariableName)
                    _photoListGO = Data.gameObject;
                else if (PlayerAvtRorationCtrl_Name == ExportData.VariableName)
                    _PlayerAvtRorationCtrl = ExportData.UIComponent as PlayerRotationSliderEvent;
                else if (playerBodyPanelGO_Name == ExportData.VariableName)
                    _playerBodyPanelGO = Data.gameObject;
                else if (playerExpSlider_R_Name == ExportData.VariableName)
                    _playerExpSlider_R = ExportData.UIComponent as UISlider;
                else if (playerReportBtn_Name == ExportData.VariableName)
                    _playerReportBtn = Data.gameObject;
                else if (playerTitle_Name == ExportData.VariableName)
                    _playerTitle = ExportData.UIComponent as UIPlayerTitle;
                else if (playerTitle_R_Name == ExportData.VariableName)
                    _playerTitle_R = ExportData.UIComponent as UIPlayerTitle;
                else if (playerUIDLabel_Name == ExportData.VariableName)
                    _playerUIDLabel = ExportData.UIComponent as UILabel;
                else if (popBtnBg_Name == ExportData.VariableName)
                    _popBtnBg = Data.gameObject;
                else if (popIcon_Name == ExportData.VariableName)
                    _popIcon = ExportData.UIComponent as UISlicedSprite;
                else if (popIconAni_Name == ExportData.VariableName)
                    _popIconAni = ExportData.UIComponent as UISlicedSprite;
                else if (popLvLabel_Name == ExportData.VariableName)
                    _popLvLabel = ExportData.UIComponent as UILabel;
                else if (popName_Name == ExportData.VariableName)
                    _popName = ExportData.UIComponent as UILabel;
                else if (popProgressLabel_Name == ExportData.VariableName)
                    _popProgressLabel = ExportData.UIComponent as UILabel;
                else if (popSlider_Name == ExportData.VariableName)
                    _popSlider = ExportData.UIComponent as UISlider;
                else if (Popularity_dayRank_Name == ExportData.VariableName)
                    _Popularity_dayRank = ExportData.UIComponent as UILabel;
                else if (Popularity_icon_Name == ExportData.VariableName)
                    _Popularity_icon = ExportData.UIComponent as UISprite;
                else if (Popularity_totalRank_Name == ExportData.VariableName)
                    _Popularity_totalRank = ExportData.UIComponent as UILabel;
                else if (Popularity_weekRank_Name == ExportData.VariableName)
                    _Popularity_weekRank = ExportData.UIComponent as UILabel;
                else if (pos1_Name == ExportData.VariableName)
                    _pos1 = Data.gameObject;
                else if (pos2_Name == ExportData.VariableName)
                    _pos2 = Data.gameObject;
                else if (pos3_Name == ExportData.VariableName)
                    _pos3 = Data.gameObject;
                else if (pos4_Name == ExportData.VariableName)
                    _pos4 = Data.gameObject;
                else if (pos5_Name == ExportData.VariableName)
                    _pos5 = Data.gameObject;
                else if (pos6_Name == ExportData.VariableName)
                    _pos6 = Data.gameObject;
                else if (presentPanelBg_Name == ExportData.VariableName)
                    _presentPanelBg = Data.gameObject;
                else if (presentPanelCtrl_Name == ExportData.VariableName)
                    _presentPanelCtrl = ExportData.UIComponent as PresentDetailPanel;
                else if (presentPanelGO_Name == ExportData.VariableName)
                    _presentPanelGO = Data.gameObject;
                else if (rankGroupWidget_Name == ExportData.VariableName)
                    _rankGroupWidget = ExportData.UIComponent as GroupRankWidget;
                else if (recuitBtn_Name == ExportData.VariableName)
                    _recuitBtn = Data.gameObject;
                else if (recvGift1Summary_Name == ExportData.VariableName)
                    _recvGift1Summary = ExportData.UIComponent as PresentSimpleSummary;
                else if (recvGift2Summary_Name == ExportData.VariableName)
                    _recvGift2Summary = ExportData.UIComponent as PresentSimpleSummary;
                else if (recvGift3Summary_Name == ExportData.VariableName)
                    _recvGift3Summary = ExportData.UIComponent as PresentSimpleSummary;
                else if (recvGiftCount_Name == ExportData.VariableName)
                    _recvGiftCount = ExportData.UIComponent as UILabel;
                else if (recvGiftGroupWidget_Name == ExportData.VariableName)
                    _recvGiftGroupWidget = ExportData.UIComponent as GroupRecvGiftWidget;
                else if (recvGiftList_Name == ExportData.VariableName)
                    _recvGiftList = Data.gameObject;
                else if (recvGiftMoreBtn_Name == ExportData.VariableName)
                    _recvGiftMoreBtn = Data.gameObject;
                else if (recvGiftTitleLabel_Name == ExportData.VariableName)
                    _recvGiftTitleLabel = ExportData.UIComponent as UILabel;
                else if (relationCopyItemMonoEvt_Name == ExportData.VariableName)
                    _relationCopyItemMonoEvt = ExportData.UIComponent as MonoToScriptNoParamEvent;
                else if (relationCountLabel_Name == ExportData.VariableName)
                    _relationCountLabel = ExportData.UIComponent as UILabel;
                else if (relationGrid_Name == ExportData.VariableName)
                    _relationGrid = ExportData.UIComponent as UIGrid;
                else if (relationGroupWidget_Name == ExportData.VariableName)
                    _relationGroupWidget = ExportData.UIComponent as GroupRelationWidget;
                else if (relationIcon_R_Name == ExportData.VariableName)
                    _relationIcon_R = ExportData.UIComponent as UISprite;
                else if (relationIcon_UIParam_R_Name == ExportData.VariableName)
                    _relationIcon_UIParam_R = ExportData.UIComponent as UIParams;
                else if (relationItemGO_Name == ExportData.VariableName)
                    _relationItemGO = Data.gameObject;
                else if (relationList_Name == ExportData.VariableName)
                    _relationList = Data.gameObject;
                else if (relationMoreBtn_Name == ExportData.VariableName)
                    _relationMoreBtn = Data.gameObject;
                else if (relationPanelGO_Name == ExportData.VariableName)
                    _relationPanelGO = Data.gameObject;
                else if (relationPhotoIcon1_Name == ExportData.VariableName)
                    _relationPhotoIcon1 = ExportData.UIComponent as UITexture;
                else if (relationPhotoIcon2_Name == ExportData.VariableName)
                    _relationPhotoIcon2 = ExportData.UIComponent as UITexture;
                else if (relationPhotoIcon3_Name == ExportData.VariableName)
                    _relationPhotoIcon3 = ExportData.UIComponent as UITexture;
                else if (relationPlayerInfoGO_Name == ExportData.VariableName)
                    _relationPlayerInfoGO = Data.gameObject;
                else if (relationTabCtrl_Name == ExportData.VariableName)
                    _relationTabCtrl = ExportData.UIComponent as UITabCrtl;
                else if (relationTitle_Name == ExportData.VariableName)
                    _relationTitle = ExportData.UIComponent as UILabel;
                else if (relationTypeIcon1_Name == ExportData.VariableName)
                    _relationTypeIcon1 = ExportData.UIComponent as UISprite;
                else if (relationTypeIcon2_Name == ExportData.VariableName)
                    _relationTypeIcon2 = ExportData.UIComponent as UISprite;
                else if (relationTypeIcon3_Name == ExportData.VariableName)
                    _relationTypeIcon3 = ExportData.UIComponent as UISprite;
                else if (reportBtn_Name == ExportData.VariableName)
                    _reportBtn = Data.gameObject;
                else if (returnBtn_Name == ExportData.VariableName)
                    _returnBtn = Data.gameObject;
                else if (rightBtnGroupAnim_Name == ExportData.VariableName)
                    _rightBtnGroupAnim = ExportData.UIComponent as UIAnimation;
                else if (ringIcon_Name == ExportData.VariableName)
                    _ringIcon = ExportData.UIComponent as UITexture;
                else if (sexIcon_Name == ExportData.VariableName)
                    _sexIcon = ExportData.UIComponent as UISlicedSprite;
                else if (shareBtn_Name == ExportData.VariableName)
                    _shareBtn = Data.gameObject;
                else if (signNameLabel_Name == ExportData.VariableName)
                    _signNameLabel = ExportData.UIComponent as UILabel;
                else if (singleAvtRoot_Name == ExportData.VariableName)
                    _singleAvtRoot = Data.gameObject;
                else if (singlPlayerAvtCtrl_Name == ExportData.VariableName)
                    _singlPlayerAvtCtrl = ExportData.UIComponent as PlayerAvatarBodyCtrl;
                else if (SpecialNumberTab_Name == ExportData.VariableName)
                    _SpecialNumberTab = ExportData.UIComponent as UITabcrtlContents;
                else if (StarLight_dayRank_Name == ExportData.VariableName)
                    _StarLight_dayRank = ExportData.UIComponent as UILabel;
                else if (StarLight_icon_Name == ExportData.VariableName)
                    _StarLight_icon = ExportData.UIComponent as UISprite;
                else if (StarLight_totalRank_Name == ExportData.VariableName)
                    _StarLight_totalRank = ExportData.UIComponent as UILabel;
                else if (StarLight_weekRank_Name == ExportData.VariableName)
                    _StarLight_weekRank = ExportData.UIComponent as UILabel;
                else if (starLvLabel_Name == ExportData.VariableName)
                    _starLvLabel = ExportData.UIComponent as UILabel;
                else if (starProgressLabel_Name == ExportData.VariableName)
                    _starProgressLabel = ExportData.UIComponent as UILabel;
                else if (starSlider_Name == ExportData.VariableName)
                    _starSlider = ExportData.UIComponent as UISlider;
                else if (subDragPanel_Name == ExportData.VariableName)
                    _subDragPanel = ExportData.UIComponent as UIDraggablePanel;
                else if (subPanel_UIPanel_Name == ExportData.VariableName)
                    _subPanel_UIPanel = ExportData.UIComponent as UIPanel;
                else if (titleFontSprite_Name == ExportData.VariableName)
                    _titleFontSprite = ExportData.UIComponent as UISlicedSprite;
                else if (titleLabel_Rank_Name == ExportData.VariableName)
                    _titleLabel_Rank = ExportData.UIComponent as UILabel;
                else if (touchBtn_Name == ExportData.VariableName)
                    _touchBtn = Data.gameObject;
                else if (touchGroup_Name == ExportData.VariableName)
                    _touchGroup = Data.gameObject;
                else if (touchGroupAnim_Name == ExportData.VariableName)
                    _touchGroupAnim = ExportData.UIComponent as UIAnimation;
                else if (touchOtherMsg_Name == ExportData.VariableName)
                    _touchOtherMsg = Data.gameObject;
                else if (touchProgress_Name == ExportData.VariableName)
                    _touchProgress = ExportData.UIComponent as UISlider;
                else if (touchSelfMsg_Name == ExportData.VariableName)
                    _touchSelfMsg = Data.gameObject;
                else if (touchStateIcon_Name == ExportData.VariableName)
                    _touchStateIcon = ExportData.UIComponent as UISlicedSprite;
                else if (touchStateIconAnim_Name == ExportData.VariableName)
                    _touchStateIconAnim = ExportData.UIComponent as UIAnimation;
                else if (touchTips_Name == ExportData.VariableName)
                    _touchTips = Data.gameObject;
                else if (VIPCardBgGO_Name == ExportData.VariableName)
                    _VIPCardBgGO = Data.gameObject;
                else if (VIPCardEffectRoot_Name == ExportData.VariableName)
                    _VIPCardEffectRoot = Data.gameObject;
                else if (vipHeadIcon_Name == ExportData.VariableName)
                    _vipHeadIcon = ExportData.UIComponent as VipHeadIcon;
                else if (voiceCtrl_Name == ExportData.VariableName)
                    _voiceCtrl = ExportData.UIComponent as UIVoiceCtrl;
                else if (VoteBtn_Name == ExportData.VariableName)
                    _VoteBtn = Data.gameObject;
            }
        }
    }
}
