/*
 * Binds the fields of FriendsMainUIData to the widgets of a UI prefab hierarchy, and wraps two of
 * those references in accessors that check for null. Init stores the root and activates it. It
 * then collects every UIProgramData beneath it, including inactive ones, and walks each
 * component's ExportData entries. Each entry's VariableName is matched against a long chain of
 * name values. A match stores either the entry's UIComponent, cast to the field's widget type, or
 * the UIProgramData's own GameObject. The actionGrid and actionItemGO accessors that follow do
 * nothing, or report false, when their target is missing.
 */
using UnityEngine;

public partial class FriendsMainUIData
{
    /// <summary>
    /// The attribute tells the runtime not to inline this method, so it stays a separate call in
    /// stack traces and profiler samples. Init fills fields but never clears them. A field whose
    /// name is not found in the hierarchy keeps whatever it held before the call, for example from
    /// an earlier Init on another root.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // ObjectRoot is assigned before the null check. Calling Init(null) therefore resets
        // ObjectRoot to null, while every widget field keeps its previous value.
        ObjectRoot = InRoot;

        // With a null root the method ends here, so no GameObject is activated and no widget field
        // is touched.
        if (null == InRoot)
        {
            return;
        }

        // The root is switched on before any exports are read. It stays active even when the early
        // return below finds nothing to bind.
        InRoot.SetActive(true);

        // Passing true includes inactive descendants, so widgets on hidden sub-panels still get
        // bound. The result also includes a UIProgramData on the root itself. The array's order
        // decides which entry wins when two exports carry the same VariableName, because the later
        // one overwrites the earlier.
        UIProgramData[] InUIPDs = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // When no UIProgramData is found, nothing is bound, and all fields keep the values they
        // had before this call.
        if (null == InUIPDs || InUIPDs.Length < 1)
        {
            return;
        }

        // Each UIProgramData is handled on its own. Nothing is shared between iterations except
        // the fields being filled, so later components can overwrite what earlier ones set.
        for (int i = 0; i < InUIPDs.Length; i++)
        {
            UIProgramData InUIPD = InUIPDs[i];

            // A UIProgramData with a null or empty ExportData contributes nothing. For example, a
            // plain container whose array has length 0 is skipped without effect.
            if (null == InUIPD.ExportData || InUIPD.ExportData.Length <= 0)
            {
                continue;
            }

            // One UIProgramData may export several entries. Each entry is matched separately, so a
            // single component can fill several fields in one pass.
            for (int j = 0; j < InUIPD.ExportData.Length; j++)
            {
                UIExportData InUIED = InUIPD.ExportData[j];
                // Null slots in the serialized ExportData array are skipped, and the rest of that
                // array is still processed.
                if (null == InUIED)
                {
                    continue;
                }

                // Names are compared with string ==, which is an ordinal, case-sensitive value
                // comparison. The chain stops at the first match, so each entry fills at most one
                // field, and an entry whose name matches no branch is ignored without any error.
                // For example, an entry whose VariableName equals closeTitle_Name fails the first
                // three tests and is stored by the fourth branch.
                if (helpBookDragPanel_Name == InUIED.VariableName)
                { 
                    // The as cast yields null when the exported component is not a
                    // UIDraggablePanel. A mislabelled export therefore overwrites the field with
                    // null instead of throwing.
                    _helpBookDragPanel = InUIED.UIComponent as UIDraggablePanel;
                }
                else if (nickNameDragPanel_cf_Name == InUIED.VariableName)
                {
                    _nickNameDragPanel_cf = InUIED.UIComponent as UIDraggablePanel;
                }
                else if (nickNameDragPanel_lover_Name == InUIED.VariableName)
                {
                    _nickNameDragPanel_lover = InUIED.UIComponent as UIDraggablePanel;
                }
                else if (closeTitle_Name == InUIED.VariableName)
                {
                     // Label branches like this one require the exported component to be a
                     // UILabel. Any other type leaves the field null.
                     _closeTitle = InUIED.UIComponent as UILabel;
                }
                else if (closeValue_Name == InUIED.VariableName)
                {
                    _closeValue = InUIED.UIComponent as UILabel;
                }
                
                else if (closeDay_Name == InUIED.VariableName)
                {
                    _closeDay = InUIED.UIComponent as UILabel;
                }
                else if (anniversaryDay_Name == InUIED.VariableName)
                {
                    _anniversaryDay = InUIED.UIComponent as UILabel;
                }
                else if (CloseFriendSlider_Name == InUIED.VariableName)
                {
                    // Slider branches need a UISlider. This field and _AwardSlider, _closeSlider
                    // and _sweetSlider are each filled only by an exact name match.
                    _CloseFriendSlider = InUIED.UIComponent as UISlider;
				}
				else if (AwardSlider_Name == InUIED.VariableName)
				{
					_AwardSlider = InUIED.UIComponent as UISlider;
				}
				else if (Love_Self_VipHead_Name == InUIED.VariableName)
				{
					// VipHeadIcon fields are cast from UIComponent the same way, so a head-icon
					// export of a different type binds as null.
					_Love_Self_VipHead = InUIED.UIComponent as VipHeadIcon;
				}
                else if (Love_VipHead_Name == InUIED.VariableName)
                {
                    _Love_VipHead = InUIED.UIComponent as VipHeadIcon;
                }                
                else if (LoverNickNameUsingTag_Name == InUIED.VariableName)
                {
                    // Branches of this kind ignore UIComponent entirely and store the GameObject
                    // that hosts the UIProgramData. The entry's component can be empty for these
                    // names. If one host exports several such names, all of those fields point at
                    // the same GameObject.
                    _LoverNickNameUsingTag = InUIPD.gameObject;
                }
                else if (weddingBtn_Name == InUIED.VariableName)
                {
                    _weddingBtn = InUIPD.gameObject;
                }
                else if (houseBtn_Name == InUIED.VariableName)
                {
                    _houseBtn = InUIPD.gameObject;
                }
                else if (m_loverBtn_Name == InUIED.VariableName)
                {
                    _m_loverBtn = InUIPD.gameObject;
                }
                else if (loverNickNameCost_Name == InUIED.VariableName)
                {
                    // Cost labels are bound separately from their icon sprites, which follow as
                    // UISlicedSprite casts, so one can be present while the other is null.
                    _loverNickNameCost = InUIED.UIComponent as UILabel;
                }
                else if (cf_nicknameCostIcon_Name == InUIED.VariableName)
                {
                    _cf_nicknameCostIcon = InUIED.UIComponent as UISlicedSprite;
                }
                else if (loverchangeNameCostIcon_Name == InUIED.VariableName)
                {
                    _loverchangeNameCostIcon = InUIED.UIComponent as UISlicedSprite;
                }
                
                else if (loverNickNameApplyBtn_Name == InUIED.VariableName)
                {
                    _loverNickNameApplyBtn = InUIPD.gameObject;
                }
                else if (loverNickNameInput_Name == InUIED.VariableName)
                {
                    _loverNickNameInput = InUIED.UIComponent as UIInput;
                }
                else if (RandomMaterialCopyGO_Name == InUIED.VariableName)
                {
                    // The copy object, the grid and the item content in this group are matched by
                    // separate names. They may come from different UIProgramData components, and
                    // any of them can be missing on its own.
                    _RandomMaterialCopyGO = InUIPD.gameObject;
                }
                else if (RandomMateriial_Name == InUIED.VariableName)
                {
                    _RandomMateriial = InUIED.UIComponent as UIGrid;
                }
                else if (RamdomMaterialItemContent_Name == InUIED.VariableName)
                {
                    _RamdomMaterialItemContent = InUIED.UIComponent as UIItemContent;
                }
                else if (LoveRandomMaterialCopyGO_Name == InUIED.VariableName)
                {
                    // The Love-prefixed copy, grid and item-content group follows the same
                    // three-name pattern as the group above, with its own names.
                    _LoveRandomMaterialCopyGO = InUIPD.gameObject;
                }
                else if (LoveRandomMateriial_Name == InUIED.VariableName)
                {
                    _LoveRandomMateriial = InUIED.UIComponent as UIGrid;
                }
                else if (LoveRamdomMaterialItemContent_Name == InUIED.VariableName)
                {
                    _LoveRamdomMaterialItemContent = InUIED.UIComponent as UIItemContent;
                }
                else if (FillAwardPanel_Name == InUIED.VariableName)
                {
                    // Panel and effect-root branches store host GameObjects. Activating or
                    // deactivating one of these fields affects the whole object carrying that
                    // UIProgramData.
                    _FillAwardPanel = InUIPD.gameObject;
                }
				else if (EffectRoot_Name == InUIED.VariableName)
                {
                    _EffectRoot = InUIPD.gameObject;
				}
				else if (DiyEffectRoot_Name == InUIED.VariableName)
                {
                    _DiyEffectRoot = InUIPD.gameObject;
                }
                else if (CloseEffectRoot_Name == InUIED.VariableName)
                {
                    _CloseEffectRoot = InUIPD.gameObject;
                }
                else if (FillItemIcon_Name == InUIED.VariableName)
                {
                    // UITexture and UILabel casts here pair an icon with a count. Each is bound
                    // only if its own name is exported.
                    _FillItemIcon = InUIED.UIComponent as UITexture;
                }
                else if (FillItemCount_Name == InUIED.VariableName)
                {
                    _FillItemCount = InUIED.UIComponent as UILabel;
                }
				else if (FillLoveAwardPanel_Name == InUIED.VariableName)
				{
					_FillLoveAwardPanel = InUIPD.gameObject;
				}
				else if (FixMaterialCopyGO_Name == InUIED.VariableName)
				{
					// The Fix material groups repeat the copy object, grid and item-content
					// pattern, first for the plain set and then for the Love set.
					_FixMaterialCopyGO = InUIPD.gameObject;
				}
				else if (FixMaterialGrid_Name == InUIED.VariableName)
				{
					_FixMaterialGrid = InUIED.UIComponent as UIGrid;
                }
				else if (FixMaterialItemContent_Name == InUIED.VariableName)
				{
					_FixMaterialItemContent = InUIED.UIComponent as UIItemContent;
				}
                else if (FixLoveMaterialCopyGO_Name == InUIED.VariableName)
                {
                    _FixLoveMaterialCopyGO = InUIPD.gameObject;
                }
                else if (FixLoveMaterialGrid_Name == InUIED.VariableName)
                {
                    _FixLoveMaterialGrid = InUIED.UIComponent as UIGrid;
                }
                else if (FixLoveMaterialItemContent_Name == InUIED.VariableName)
                {
                    _FixLoveMaterialItemContent = InUIED.UIComponent as UIItemContent;
                }
                else if (changeActionBtn_Name == InUIED.VariableName)
                {
                    // The change-action button, icon and cost label come from three separate
                    // exports. The button stores a GameObject, and the other two store cast
                    // components.
                    _changeActionBtn = InUIPD.gameObject;
                }
                else if (changeActionIcon_Name == InUIED.VariableName)
                {
                    _changeActionIcon = InUIED.UIComponent as UISlicedSprite;
                }
                else if (changeActionCostLabel_Name == InUIED.VariableName)
                {
                    _changeActionCostLabel = InUIED.UIComponent as UILabel;
                }
                else if (MoneyButton_Double_Name == InUIED.VariableName)
                {
                    // Single and Double variants, such as the money, present, lover, card and buy
                    // buttons, are distinct names and fill distinct fields, so both variants can
                    // be bound at once.
                    _MoneyButton_Double = InUIPD.gameObject;
                }
                else if (AnniversaryObj_Name == InUIED.VariableName)
                {
                    _AnniversaryObj = InUIPD.gameObject;
                }
                else if (MoneyButton_Single_Name == InUIED.VariableName)
                {
                    _MoneyButton_Single = InUIPD.gameObject;
                }
                else if (presentBtn_single_Name == InUIED.VariableName)
                {
                    _presentBtn_single = InUIPD.gameObject;
                }
                else if (presentBtn_Double_Name == InUIED.VariableName)
                {
                    _presentBtn_Double = InUIPD.gameObject;
                }
                else if (loverBtn_single_Name == InUIED.VariableName) { _loverBtn_single = InUIPD.gameObject; }
                else if (loverBtn_Double_Name == InUIED.VariableName) { _loverBtn_Double = InUIPD.gameObject; }
                else if (cardBtn_single_Name == InUIED.VariableName) { _cardBtn_single = InUIPD.gameObject; }
                else if (cardBtn_Double_Name == InUIED.VariableName) { _cardBtn_Double = InUIPD.gameObject; }
                else if (buyBtn_Single_Name == InUIED.VariableName) { _buyBtn_Single = InUIPD.gameObject; }
                else if (recordBtn_cf_Name == InUIED.VariableName)
                {
                    _recordBtn_cf = InUIPD.gameObject;
                }
                else if (getAwardBtn_Name == InUIED.VariableName)
				{
					// The award buttons and award sprites below all store host GameObjects, not
					// components.
					_getAwardBtn = InUIPD.gameObject;
				}
				else if (getAwardBtn_cf_Name == InUIED.VariableName)
				{
					_getAwardBtn_cf = InUIPD.gameObject;
				}
				else if (GetAwardSprite_Name == InUIED.VariableName)
				{
					_GetAwardSprite = InUIPD.gameObject;
				}
				else if (CloseGetAwardSprite_Name == InUIED.VariableName)
				{
					_CloseGetAwardSprite = InUIPD.gameObject;
				}
                else if (MarryCardBackGround_Name == InUIED.VariableName)
                {
                    // Texture branches need a UITexture. A UISprite exported under the same name
                    // would bind as null.
                    _MarryCardBackGround = InUIED.UIComponent as UITexture;                    
                }
                else if (ringIcon_Name == InUIED.VariableName)
                {
                    _ringIcon = InUIED.UIComponent as UITexture;
                }
                else if (loverNickNameLevel_Name == InUIED.VariableName)
                {
                    _loverNickNameLevel = InUIED.UIComponent as UILabel;
                }
                else if (nowLevel_Name == InUIED.VariableName)
                {
                    _nowLevel = InUIED.UIComponent as UILabel;
                }
                else if (nowLevel_cf_Name == InUIED.VariableName)
                {
                    _nowLevel_cf = InUIED.UIComponent as UILabel;
                }
                else if (level_cf_Name == InUIED.VariableName)
                {
                    _level_cf = InUIED.UIComponent as UILabel;
                }
                else if (LoverNickName_Name == InUIED.VariableName)
                {
                    _LoverNickName = InUIED.UIComponent as UILabel;
                }
                
                else if (loverBookGrid_Name == InUIED.VariableName)
                {
                    // Grid branches cast to UIGrid. The actionGrid accessors further down operate
                    // on a grid member and do nothing while that member is null.
                    _loverBookGrid = InUIED.UIComponent as UIGrid;
                }
                else if (bookGrid_cf_Name == InUIED.VariableName)
                {
                    _bookGrid_cf = InUIED.UIComponent as UIGrid;
                }
                else if (actionGrid_Name == InUIED.VariableName)
                {
                    _actionGrid = InUIED.UIComponent as UIGrid;
                }
                else if (loverNickNamePanelGrid_Name == InUIED.VariableName)
                {
                    _loverNickNamePanelGrid = InUIED.UIComponent as UIGrid;
                }
                else if (nickNamePanelGrid_cf_Name == InUIED.VariableName)
                {
                    _nickNamePanelGrid_cf = InUIED.UIComponent as UIGrid;
                }
                else if (cFriendGrid_Name == InUIED.VariableName)
                {
                    _cFriendGrid = InUIED.UIComponent as UIGrid;
                }
                else if (closeSlider_Name == InUIED.VariableName)
                {
                    _closeSlider = InUIED.UIComponent as UISlider;
                }
                else if (cFriendNickName_Name == InUIED.VariableName)
                {
                    _cFriendNickName = InUIED.UIComponent as UILabel;
                }
                else if (SingleRightButtonGrid_Name == InUIED.VariableName)
                {
                    // The single and double right-button grids are separate UIGrid fields, bound
                    // from their own names.
                    _SingleRightButtonGrid = InUIED.UIComponent as UIGrid;
                }
                else if (DoubleRightButtonGrid_Name == InUIED.VariableName)
                {
                    _DoubleRightButtonGrid = InUIED.UIComponent as UIGrid;
                }
                else if (closeFriendBtn_Single_Name == InUIED.VariableName)
                {
                    _closeFriendBtn_Single = InUIPD.gameObject;
                }
                else if (closeFriendPanelGO_Name == InUIED.VariableName)
                {
                    _closeFriendPanelGO = InUIPD.gameObject;
                }
                else if (cFriendPlayerTitle_Name == InUIED.VariableName)
                {
                    // Player-title fields need a UIPlayerTitle component. Any other type yields
                    // null.
                    _cFriendPlayerTitle = InUIED.UIComponent as UIPlayerTitle;
                }
                else if (loverPlayerTitle_Name == InUIED.VariableName)
                {
                    _loverPlayerTitle = InUIED.UIComponent as UIPlayerTitle;
                }
                else if (cFriendInputInfo_Name == InUIED.VariableName)
                {
                    _cFriendInputInfo = InUIED.UIComponent as UILabel;
                }
                else if (loverInputInfo_Name == InUIED.VariableName)
                {
                    _loverInputInfo = InUIED.UIComponent as UILabel;
                }
                else if (myNickName_cf_Name == InUIED.VariableName)
                {
                    _myNickName_cf = InUIED.UIComponent as UILabel;
                }
                else if (myNickName_Name == InUIED.VariableName)
                {
                    _myNickName = InUIED.UIComponent as UILabel;
                }
                else if (nameLabel_Name == InUIED.VariableName)
                {
                    _nameLabel = InUIED.UIComponent as UILabel;
                }
                else if (cFriendListDragPanel_Name == InUIED.VariableName)
                {
                    // This draggable panel is cast the same way as the help-book and nickname
                    // panels at the top of the chain.
                    _cFriendListDragPanel = InUIED.UIComponent as UIDraggablePanel;
                }
                else if (nickNamePanelGO_Name == InUIED.VariableName)
                {
                    _nickNamePanelGO = InUIPD.gameObject;
                }
                else if (nickNamePanelGO_cf_Name == InUIED.VariableName)
                {
                    _nickNamePanelGO_cf = InUIPD.gameObject;
                }
                else if (myPlayerTitle_Name == InUIED.VariableName)
                {
                    _myPlayerTitle = InUIED.UIComponent as UIPlayerTitle;
                }
                else if (myPlayerTitle_cf_Name == InUIED.VariableName)
                {
                    _myPlayerTitle_cf = InUIED.UIComponent as UIPlayerTitle;
                }                
                else if (usingTag_cf_Name == InUIED.VariableName)
                {
                    _usingTag_cf = InUIPD.gameObject;
                }
                else if (mRotaSliderEvent_Name == InUIED.VariableName)
                {
                    // This field holds a PlayerRotationSliderEvent cast from the exported
                    // component, or null if the type differs.
                    _mRotaSliderEvent = InUIED.UIComponent as PlayerRotationSliderEvent;
                }
                else if (funcBtnsGO_Name == InUIED.VariableName)
                {
                    _funcBtnsGO = InUIPD.gameObject;
                }
                else if (doubleFunBtnsGO_Name == InUIED.VariableName)
                {
                    _doubleFunBtnsGO = InUIPD.gameObject;
                }
                else if (loverNickNameItemGO_Name == InUIED.VariableName)
                {
                    // The item template GameObjects in this run are stored as hosts. Their
                    // component entries are never read.
                    _loverNickNameItemGO = InUIPD.gameObject;
                }
                else if (actionItemGO_Name == InUIED.VariableName)
                {
                    _actionItemGO = InUIPD.gameObject;
                }
                else if (loverBookItemGO_Name == InUIED.VariableName)
                {
                    _loverBookItemGO = InUIPD.gameObject;
                }
                else if (cFriendItemGO_Name == InUIED.VariableName)
                {
                    _cFriendItemGO = InUIPD.gameObject;
                }
                else if (closeFriendNickNameItemGO_Name == InUIED.VariableName)
                {
                    _closeFriendNickNameItemGO = InUIPD.gameObject;
                }
                else if (bookItemGO_cf_Name == InUIED.VariableName)
                {
                    _bookItemGO_cf = InUIPD.gameObject;
                }
                else if (sweetValue_Name == InUIED.VariableName)
                {
                    // The sweet value, title and level labels and the sweet slider are bound
                    // independently, so a partial prefab leaves only some of them set.
                    _sweetValue = InUIED.UIComponent as UILabel;
                }
                else if (sweetTitle_Name == InUIED.VariableName)
                {
                    _sweetTitle = InUIED.UIComponent as UILabel;
                }
                else if (sweetLevel_Name == InUIED.VariableName)
                {
                    _sweetLevel = InUIED.UIComponent as UILabel;
                }
                else if (sweetSlider_Name == InUIED.VariableName)
                {
                    _sweetSlider = InUIED.UIComponent as UISlider;
                }
                else if (weddingIcon_Name == InUIED.VariableName)
                {
                    _weddingIcon = InUIPD.gameObject;
                }
                else if (cancelBtn_cf_Name == InUIED.VariableName)
                {
                    _cancelBtn_cf = InUIPD.gameObject;
                }
                else if (cancelBtn_lover_Name == InUIED.VariableName)
                {
                    _cancelBtn_lover = InUIPD.gameObject;
                }
                else if (saveBtn_cf_Name == InUIED.VariableName)
                {
                    _saveBtn_cf = InUIPD.gameObject;
                }
                else if (saveBtn_lover_Name == InUIED.VariableName)
                {
                    _saveBtn_lover = InUIPD.gameObject;
                }
                else if (applyBtn_cf_Name == InUIED.VariableName)
                {
                    _applyBtn_cf = InUIPD.gameObject;
                }
                else if (actionOKBtn_Name == InUIED.VariableName)
                {
                    _actionOKBtn = InUIPD.gameObject;
                }
                else if (myInputInfo_cf_Name == InUIED.VariableName)
                {
                    // Input fields cast to UIInput. A UILabel exported under one of these names
                    // would bind as null.
                    _myInputInfo_cf = InUIED.UIComponent as UIInput;
                }
                else if (myInputInfo_Name == InUIED.VariableName)
                {
                    _myInputInfo = InUIED.UIComponent as UIInput;
                }
                else if (returnBtn_Name == InUIED.VariableName)
                {
                    _returnBtn = InUIPD.gameObject;
                }
                else if (nickNameBtn_Name == InUIED.VariableName)
                {
                    _nickNameBtn = InUIPD.gameObject;
                }
                else if (helpBookDragPanel_cf_Name == InUIED.VariableName)
                {
                    // The extra parentheses do not change the cast. A non-UIDraggablePanel
                    // component still gives null.
                    _helpBookDragPanel_cf = (InUIED.UIComponent as UIDraggablePanel);
                }
                else if (helpBookGO_cf_Name == InUIED.VariableName)
                {
                    _helpBookGO_cf = InUIPD.gameObject;
                }
                else if (loverDay_Name == InUIED.VariableName)
                {
                    _loverDay = InUIED.UIComponent as UILabel;
                }
                else if (singleFunBtnsGO_Name == InUIED.VariableName)
                {
                    _singleFunBtnsGO = InUIPD.gameObject;
                }
                else if (loverPanelGO_Name == InUIED.VariableName)
                {
                    _loverPanelGO = InUIPD.gameObject;
                }
                else if (loverInfoGroup_Name == InUIED.VariableName)
                {
                    _loverInfoGroup = InUIPD.gameObject;
                }
                else if (nickNameInput_cf_Name == InUIED.VariableName)
                {
                    _nickNameInput_cf = InUIED.UIComponent as UIInput;
                }
                else if (nickNameCost_cf_Name == InUIED.VariableName)
                {
                    _nickNameCost_cf = InUIED.UIComponent as UILabel;
                }
                else if (voiceGroup_cf_Name == InUIED.VariableName)
                {
                    _voiceGroup_cf = InUIPD.gameObject;
                }
                else if (cfVipHead_Name == InUIED.VariableName)
                {
                    // The VipHeadIcon casts for the friend and for self follow the same rule as
                    // the love head icons earlier.
                    _cfVipHead = InUIED.UIComponent as VipHeadIcon;
                }
                else if (selfVipHead_Name == InUIED.VariableName)
                {
                    _selfVipHead = InUIED.UIComponent as VipHeadIcon;
                }
                else if (actionItemIcon_Name == InUIED.VariableName)
                {
                    _actionItemIcon = InUIED.UIComponent as UISprite;
                }
                else if (loverHeadIcon_Name == InUIED.VariableName)
                {
                    _loverHeadIcon = InUIED.UIComponent as UITexture;
                }
                else if (cFriendHeadIcon_Name == InUIED.VariableName)
                {
                    _cFriendHeadIcon = InUIED.UIComponent as UITexture;
                }
                else if (myHeadIcon_Name == InUIED.VariableName)
                {
                    _myHeadIcon = InUIED.UIComponent as UITexture;
                }
                else if (myHeadIcon_cf_Name == InUIED.VariableName)
                {
                    _myHeadIcon_cf = InUIED.UIComponent as UITexture;
                }
                else if (loverHelpBookGO_Name == InUIED.VariableName)
                {
                    _loverHelpBookGO = InUIPD.gameObject;
                }
                else if (UITabCtrl_cf_Name == InUIED.VariableName)
                {
                    // Tab-control fields are typed UITabCrtl and are cast from the exported
                    // component under that exact type name.
                    _UITabCtrl_cf = InUIED.UIComponent as UITabCrtl;
                }
                else if (loverBookTabCtrl_Name == InUIED.VariableName)
                {
                    _loverBookTabCtrl = InUIED.UIComponent as UITabCrtl;
                }
                else if (cFriendTabCtrl_Name == InUIED.VariableName)
                {
                    _cFriendTabCtrl = InUIED.UIComponent as UITabCrtl;
                }
                else if (voiceGroup_lover_Name == InUIED.VariableName)
                {
                    _voiceGroup_lover = InUIPD.gameObject;
                }
                else if (myVoiceCtrl_Name == InUIED.VariableName)
                {
                    // There are four UIVoiceCtrl fields, each with its own name. A missing export
                    // leaves only that field unset.
                    _myVoiceCtrl = InUIED.UIComponent as UIVoiceCtrl;
                }
                else if (loverVoiceCtrl_Name == InUIED.VariableName)
                {
                    _loverVoiceCtrl = InUIED.UIComponent as UIVoiceCtrl;
                }
                else if (myVoiceCtrl_cf_Name == InUIED.VariableName)
                {
                    _myVoiceCtrl_cf = InUIED.UIComponent as UIVoiceCtrl;
                }
                else if (cFriendVoiceCtrl_Name == InUIED.VariableName)
                {
                    _cFriendVoiceCtrl = InUIED.UIComponent as UIVoiceCtrl;
                }
                else if (myRecordBtn_Name == InUIED.VariableName)
                {
                    _myRecordBtn = InUIPD.gameObject;
                }
                else if (loverNickName_Name == InUIED.VariableName)
                {
                    _loverNickName = InUIED.UIComponent as UILabel;
                }
                else if (avtParent_Name == InUIED.VariableName)
                {
                    _avtParent = InUIPD.gameObject;
                }
                else if (avtParent_1_Name == InUIED.VariableName)
                {
                    _avtParent_1 = InUIPD.gameObject;
                }
                else if (avtParent_2_Name == InUIED.VariableName)
                {
                    _avtParent_2 = InUIPD.gameObject;
                }
                else if (CloseLinkLabel_Name == InUIED.VariableName)
                {
                    _CloseLinkLabel = InUIED.UIComponent as UILabel;
                }
                else if (nickName_cf_Name == InUIED.VariableName)
                {
                    _nickName_cf = InUIED.UIComponent as UILabel;
                }
                else if (playerAvtBodyCtrl_Double_Name == InUIED.VariableName)
                {
                    // The Double body control is cast to PlayerAvatarBodyDoubleCtrl and the Single
                    // one to PlayerAvatarBodyCtrl. Exporting the wrong control type under either
                    // name leaves that field null.
                    _playerAvtBodyCtrl_Double = InUIED.UIComponent as PlayerAvatarBodyDoubleCtrl;
                }
                else if (playerAvtBodyCtrl_Single_Name == InUIED.VariableName)
                {
                    _playerAvtBodyCtrl_Single = InUIED.UIComponent as PlayerAvatarBodyCtrl;
                }
                else if (saveBtnGroup_cf_Name == InUIED.VariableName)
                {
                    _saveBtnGroup_cf = InUIPD.gameObject;
                }
                else if (saveBtnGroup_lover_Name == InUIED.VariableName)
                {
                    _saveBtnGroup_lover = InUIPD.gameObject;
                }
                else if (shareBtn_Name == InUIED.VariableName)
                {
                    _shareBtn = InUIPD.gameObject;
                }
                else if (socialActionPanelGO_Name == InUIED.VariableName)
                {
                    // This is the last branch. An entry whose name matched none of the tests above
                    // falls out of the chain with nothing assigned.
                    _socialActionPanelGO = InUIPD.gameObject;
                }
            }
        }
    }


    /// <summary>
    /// Shows or hides the whole GameObject of actionGrid. This differs from actionGrid_enabled,
    /// which toggles only the component.
    /// </summary>
    public bool actionGrid_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            // activeSelf reports the object's own flag, not whether it is visible in the
            // hierarchy. The result is true even while a parent is inactive, and false when
            // actionGrid is null.
            return null != actionGrid && actionGrid.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            // With no grid the assignment is silently dropped. A later read then returns false
            // whatever value was written.
            if (null != actionGrid)
            {
                actionGrid.gameObject.SetActive(value);
            }
            
        }
    }

    /// <summary>
    /// Toggles the grid component's enabled flag and leaves the GameObject's active state
    /// unchanged.
    /// </summary>
    public bool actionGrid_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            // The result is false both when actionGrid is null and when it exists but is disabled,
            // so callers cannot tell these two cases apart.
            return null != actionGrid && actionGrid.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            // Writing while actionGrid is null has no effect and raises no error.
            if (null != actionGrid)
            {
                actionGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Asks the grid to lay out its children again, for example after action items were shown,
    /// hidden or added. The call is skipped when there is no grid.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void actionGrid_Reposition()
    {
        if (null != actionGrid)
        {
            actionGrid.Reposition();
        }
    }

    /// <summary>
    /// Shows or hides the GameObject referenced by actionItemGO, using the same null guard as the
    /// grid accessors.
    /// </summary>
    public bool actionItemGO_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            // The result is false when actionItemGO is null. Otherwise it reflects only the
            // object's own active flag and ignores its parents.
            return null != actionItemGO && actionItemGO.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            // Setting this while actionItemGO is null does nothing, so reading it back still gives
            // false.
            if (null != actionItemGO)
            {
                actionItemGO.SetActive(value);
            }

        }
    }
}
