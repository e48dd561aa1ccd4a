/*
 * Binds exported UI pieces in a prefab hierarchy to this class's backing fields by name. Init
 * walks every UIProgramData under the given root, including inactive ones. For each non-null entry
 * in its ExportData, it compares VariableName against the class's *_Name fields in one long
 * else-if chain. A match stores either the entry's UIComponent, cast with as to the field's type,
 * or the GameObject that carries the UIProgramData. Fields are never cleared first, so a name
 * absent from the hierarchy keeps whatever an earlier Init or other code stored there.
 */
using UnityEngine;

public partial class SynthSystem_UIData
{
    /// <summary>
    /// Takes the root of a UI hierarchy and returns nothing. Names it fails to match are not
    /// reported; the matching field is simply left untouched, so a missing binding shows up later
    /// as a null or stale reference.
    /// </summary>
    public void Init(GameObject InRoot)
    { 
        // ObjectRoot is assigned before the null check. Passing null therefore clears ObjectRoot
        // while every other binding keeps its previous value.
        ObjectRoot = InRoot;

        // With a null root nothing else happens: the object is not activated and no field besides
        // ObjectRoot changes.
        if (null == InRoot)
            return;

        // Activation happens before the lookup and is never undone, so the root stays active even
        // when the early returns below find nothing to bind.
        InRoot.SetActive(true);

        // The true argument makes GetComponentsInChildren include inactive children, so parts that
        // start hidden are still bound. The search also covers components on InRoot itself, not
        // only its descendants.
        UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		
		// An empty result means there is no export data anywhere under the root; returning here
		// leaves all previous bindings as they were.
		if (programDatas == null || programDatas.Length < 1)
			return;
		
        // Each UIProgramData is processed in the order Unity returns them. When two export entries
        // anywhere in the hierarchy share a VariableName, the later one overwrites the field set
        // by the earlier.
        for (int i = 0; i < programDatas.Length; ++i)
		{
            UIProgramData uiData = programDatas[i];
			
			// A UIProgramData without export entries contributes nothing and is skipped rather
			// than treated as an error.
			if (uiData.ExportData == null || uiData.ExportData.Length <= 0)
				continue;
			
            for (int j = 0; j < uiData.ExportData.Length; ++j)
			{
                // One UIProgramData may export several entries, and each is matched on its own.
                // That way one GameObject can end up in several GameObject fields at once.
                UIExportData data = uiData.ExportData[j];

                // Null slots in the ExportData array are tolerated and skipped.
                if (data == null)
                    continue;

                // Matching is case-sensitive string equality between a *_Name field and
                // VariableName, tried from top to bottom. The first equal branch wins and the rest
                // are not checked, so if two *_Name fields held the same text only the earlier
                // field could ever be bound. A name that matches no branch is ignored silently.
                if (activeDesc_Name == data.VariableName)
                {
                    // Component branches cast with as, which yields null rather than throwing on a
                    // type mismatch. For example, an entry whose VariableName equals
                    // activeDesc_Name but whose UIComponent is a UITexture stores null in
                    // _activeDesc, overwriting any earlier value.
                    _activeDesc = data.UIComponent as UILabel;
                }
                else if (activeTimeLabel_Name == data.VariableName)
                {
                    _activeTimeLabel = data.UIComponent as UILabel;
                }
                else if (activityTopRedGo_Name == data.VariableName)
                {
                    // GameObject branches ignore data.UIComponent and take the GameObject holding
                    // the UIProgramData itself. What is stored therefore does not depend on which
                    // component was exported under this name.
                    _activityTopRedGo = uiData.gameObject;
                }
                else if (allAreaTab_GO_Name == data.VariableName)
                {
                    _allAreaTab_GO = uiData.gameObject;
                }
                else if (area1Tab_GO_Name == data.VariableName)
                {
                    _area1Tab_GO = uiData.gameObject;
                }
                else if (area2Tab_GO_Name == data.VariableName)
                {
                    _area2Tab_GO = uiData.gameObject;
                }
                else if (avtItem_GO_Name == data.VariableName)
                {
                    _avtItem_GO = uiData.gameObject;
                }
                else if (avtPanel_Grid_Name == data.VariableName)
                {
                    // Grid fields such as this one receive the exported component only when it is
                    // a UIGrid; anything else becomes null.
                    _avtPanel_Grid = data.UIComponent as UIGrid;
                }
                else if (avtPanel_UITabCtrl_Name == data.VariableName)
                {
                    // UITabCrtl is the exact type the cast uses, and the tab-control fields
                    // throughout this chain all use it.
                    _avtPanel_UITabCtrl = data.UIComponent as UITabCrtl;
                }
                else if (bagAvtItem_paramEvt_Name == data.VariableName)
                {
                    // Event fields receive a MonoToScriptNoParamEvent component. Init only stores
                    // the reference and attaches no handlers to it.
                    _bagAvtItem_paramEvt = data.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (blueBallCost_Label_Name == data.VariableName)
                {
                    _blueBallCost_Label = data.UIComponent as UILabel;
                }
                else if (blueBallIcon_Name == data.VariableName)
                {
                    // The ball icons come in pairs, a plain icon and a _detail icon. Both are
                    // UITexture casts bound from separate export names, so each needs its own
                    // exported entry.
                    _blueBallIcon = data.UIComponent as UITexture;
                }
                else if (blueBallIcon_detail_Name == data.VariableName)
                {
                    _blueBallIcon_detail = data.UIComponent as UITexture;
                }
                else if (blueBallNum_Label_Name == data.VariableName)
                {
                    _blueBallNum_Label = data.UIComponent as UILabel;
                }
                else if (brightness_Slider_Name == data.VariableName)
                {
                    // Slider fields are cast to UISlider. A later Init call that finds this name
                    // again replaces the reference, while one that does not find it leaves the old
                    // reference in place.
                    _brightness_Slider = data.UIComponent as UISlider;
                }
                else if (canEvoTag_Name == data.VariableName)
                {
                    _canEvoTag = uiData.gameObject;
                }
                else if (changeColorBtn_Name == data.VariableName)
                {
                    _changeColorBtn = uiData.gameObject;
                }
				else if (colorArea_UITabCtrl_Name == data.VariableName)
				{
					// From here several branches end with continue. The else-if chain is the last
					// statement in the loop body, so both continue and the end of a branch move
					// straight to the next export entry; the two forms behave the same.
					_colorArea_UITabCtrl = data.UIComponent as UITabCrtl;
					continue;
				}
				else if (colorAvtItem_UItabCtrlContent_Name == data.VariableName)
				{
					// UITabcrtlContents, with its own spelling, is a different type from
					// UITabCrtl. An entry exported as the other type would leave this field null.
					_colorAvtItem_UItabCtrlContent = data.UIComponent as UITabcrtlContents;
					continue;
				}
				else if (colorBallInfoTips_GO_Name == data.VariableName)
				{
					_colorBallInfoTips_GO = uiData.gameObject;
					continue;
				}
				else if (colorBox_DragPanel_Name == data.VariableName)
				{
					// Drag panel fields are cast to UIDraggablePanel and, like every other binding
					// here, are stored without any null check on the cast result.
					_colorBox_DragPanel = data.UIComponent as UIDraggablePanel;
					continue;
				}
				else if (colorBox_Grid_Name == data.VariableName)
				{
					_colorBox_Grid = data.UIComponent as UIGrid;
					continue;
				}
				else if (colorBox_UITabCtrl_Name == data.VariableName)
				{
					_colorBox_UITabCtrl = data.UIComponent as UITabCrtl;
					continue;
				}
				else if (colorBoxItem_GO_Name == data.VariableName)
				{
					_colorBoxItem_GO = uiData.gameObject;
					continue;
				}
				else if (colorboxitem_newtag_Name == data.VariableName)
				{
					_colorboxitem_newtag = uiData.gameObject;
					continue;
				}
				else if (colorBoxItem_paramEvt_Name == data.VariableName)
				{
					_colorBoxItem_paramEvt = data.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				else if (colorBoxItem_UITabCtrlContent_Name == data.VariableName)
				{
					_colorBoxItem_UITabCtrlContent = data.UIComponent as UITabcrtlContents;
					continue;
				}
				else if (colorDiyDetailPanel_GO_Name == data.VariableName)
				{
					_colorDiyDetailPanel_GO = uiData.gameObject;
					continue;
				}
				else if (colorDiyMainGO_Name == data.VariableName)
				{
					_colorDiyMainGO = uiData.gameObject;
					continue;
				}
				else if (colorDIYNewBtn_Name == data.VariableName)
				{
					_colorDIYNewBtn = uiData.gameObject;
					continue;
				}
				else if (colorDiyPanel_GO_Name == data.VariableName)
				{
					_colorDiyPanel_GO = uiData.gameObject;
					continue;
				}
				else if (colorItem_Sprite_Name == data.VariableName)
				{
					// This field expects a UISlicedSprite specifically; an exported sprite of any
					// other type casts to null.
					_colorItem_Sprite = data.UIComponent as UISlicedSprite;
					continue;
				}
				else if (composeNewBtn_Name == data.VariableName)
				{
					_composeNewBtn = uiData.gameObject;
					continue;
				}
                else if (composeTipsBtn_Name == data.VariableName)
                {
                    _composeTipsBtn = uiData.gameObject;
                }
                else if (costPatternNum_Label_Name == data.VariableName)
                {
                    _costPatternNum_Label = data.UIComponent as UILabel;
                }
                else if (CostPatternSpriteNameParams_Name == data.VariableName)
                {
                    // The comparison is case-sensitive, so the exported VariableName must match
                    // CostPatternSpriteNameParams_Name exactly, letter case included. The matching
                    // component is stored as UIParams.
                    _CostPatternSpriteNameParams = data.UIComponent as UIParams;
                }
                else if (dailyTopRedGo_Name == data.VariableName)
                {
                    _dailyTopRedGo = uiData.gameObject;
                }
                else if (diyItemName_Name == data.VariableName)
                {
                    _diyItemName = data.UIComponent as UILabel;
                }
                else if (DIYBtn_GO_Name == data.VariableName)
                {
                    _DIYBtn_GO = uiData.gameObject;
                }
                else if (detailCostBlueBallUIAnim_Name == data.VariableName)
                {
                    // The four detailCost animation fields are separate UIAnimation casts, and
                    // each export name fills only its own field.
                    _detailCostBlueBallUIAnim = data.UIComponent as UIAnimation;
                }
                else if (detailCostGreenBallUIAnim_Name == data.VariableName)
                {
                    _detailCostGreenBallUIAnim = data.UIComponent as UIAnimation;
                }
                else if (detailCostPatternUIAnim_Name == data.VariableName)
                {
                    _detailCostPatternUIAnim = data.UIComponent as UIAnimation;
                }
                else if (detailCostRedBallUIAnim_Name == data.VariableName)
                {
                    _detailCostRedBallUIAnim = data.UIComponent as UIAnimation;
                }
                else if (eovResetGoBtn_Name == data.VariableName)
                {
                    _eovResetGoBtn = uiData.gameObject;
                }
                else if (evoArrowGO_Name == data.VariableName)
                {
                    _evoArrowGO = uiData.gameObject;
                }
                else if (evoAvtItemContent_Name == data.VariableName)
                {
                    // UIItemContent fields follow the same cast rule. A wrong component type on
                    // the exported entry leaves the field null without any log.
                    _evoAvtItemContent = data.UIComponent as UIItemContent;
                }
                else if (evoAvtItemCopyGO_Name == data.VariableName)
                {
                    _evoAvtItemCopyGO = uiData.gameObject;
                }
                else if (evoAvtItemParamEvt_Name == data.VariableName)
                {
                    _evoAvtItemParamEvt = data.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (evoAvtList_DragPanel_Name == data.VariableName)
                {
                    _evoAvtList_DragPanel = data.UIComponent as UIDraggablePanel;
                }
                else if (evoAvtListGrid_Name == data.VariableName)
                {
                    _evoAvtListGrid = data.UIComponent as UIGrid;
                }
                else if (evoAvtListPanelGO_Name == data.VariableName)
                {
                    _evoAvtListPanelGO = uiData.gameObject;
                }
                else if (evoAvtListTabCtrl_Name == data.VariableName)
                {
                    _evoAvtListTabCtrl = data.UIComponent as UITabCrtl;
                    // Branches ending in continue resume here and run until evoEffectListGO.
                    // Mixing the two forms has no effect on which field gets assigned.
                    continue;
                }
				else if (evoBrightnessSlider_Name == data.VariableName)
				{
					_evoBrightnessSlider = data.UIComponent as UISlider;
					continue;
				}
				else if (evoChannelTab1_Name == data.VariableName)
				{
					_evoChannelTab1 = uiData.gameObject;
					continue;
				}
				else if (evoChannelTabCtrl_Name == data.VariableName)
				{
					_evoChannelTabCtrl = data.UIComponent as UITabCrtl;
					continue;
				}
				else if (evoDetailInfoLabel_Name == data.VariableName)
				{
					_evoDetailInfoLabel = data.UIComponent as UILabel;
					continue;
				}
				else if (evoDetailPanelGO_Name == data.VariableName)
				{
					_evoDetailPanelGO = uiData.gameObject;
					continue;
				}
				else if (evoeffectitem_newTag_Name == data.VariableName)
				{
					_evoeffectitem_newTag = uiData.gameObject;
					continue;
				}
				else if (evoEffectItemCopy_Name == data.VariableName)
				{
					_evoEffectItemCopy = uiData.gameObject;
					continue;
				}
				else if (evoEffectItemIcon_Name == data.VariableName)
				{
					_evoEffectItemIcon = data.UIComponent as UITexture;
					continue;
				}
				else if (evoEffectItemNameLabel_Name == data.VariableName)
				{
					_evoEffectItemNameLabel = data.UIComponent as UILabel;
					continue;
				}
				else if (evoEffectItemParamEvt_Name == data.VariableName)
				{
					_evoEffectItemParamEvt = data.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				else if (evoEffectList_DragPanel_Name == data.VariableName)
				{
					_evoEffectList_DragPanel = data.UIComponent as UIDraggablePanel;
					continue;
				}
				else if (evoEffectListGO_Name == data.VariableName)
				{
					_evoEffectListGO = uiData.gameObject;
				}
				else if (evoEffectListGrid_Name == data.VariableName)
				{
					_evoEffectListGrid = data.UIComponent as UIGrid;
				}
				else if (evoEffectListTabCtrl_Name == data.VariableName)
				{
					_evoEffectListTabCtrl = data.UIComponent as UITabCrtl;
					continue;
				}
				else if (evoEffectUpgradeGO_Name == data.VariableName)
				{
					_evoEffectUpgradeGO = uiData.gameObject;
					continue;
				}
				else if (evoGoBtn_Name == data.VariableName)
				{
					_evoGoBtn = uiData.gameObject;
					continue;
				}
				else if (evoHueSlider_Name == data.VariableName)
				{
					_evoHueSlider = data.UIComponent as UISlider;
					continue;
				}
				else if (evolutionMainGO_Name == data.VariableName)
				{
					_evolutionMainGO = uiData.gameObject;
					continue;
				}
				else if (evolutionNewBtn_Name == data.VariableName)
				{
					_evolutionNewBtn = uiData.gameObject;
					continue;
				}
				else if (evolutionPanel_GO_Name == data.VariableName)
				{
					_evolutionPanel_GO = uiData.gameObject;
					continue;
				}
				else if (evoLvPreviewBtn0_Name == data.VariableName)
				{
					// The nine preview buttons, evoLvPreviewBtn0 through evoLvPreviewBtn8, each
					// need their own export name because there is no array. Adding a tenth means a
					// new field, a new *_Name and a new branch in this chain.
					_evoLvPreviewBtn0 = uiData.gameObject;
				}
				else if (evoLvPreviewBtn1_Name == data.VariableName)
				{
					_evoLvPreviewBtn1 = uiData.gameObject;
				}
				else if (evoLvPreviewBtn2_Name == data.VariableName)
				{
					_evoLvPreviewBtn2 = uiData.gameObject;
				}
				else if (evoLvPreviewBtn3_Name == data.VariableName)
				{
					_evoLvPreviewBtn3 = uiData.gameObject;
				}
				else if (evoLvPreviewBtn4_Name == data.VariableName)
				{
					_evoLvPreviewBtn4 = uiData.gameObject;
				}
				else if (evoLvPreviewBtn5_Name == data.VariableName)
				{
					_evoLvPreviewBtn5 = uiData.gameObject;
				}
				else if (evoLvPreviewBtn6_Name == data.VariableName)
				{
					_evoLvPreviewBtn6 = uiData.gameObject;
				}
				else if (evoLvPreviewBtn7_Name == data.VariableName)
				{
					_evoLvPreviewBtn7 = uiData.gameObject;
				}
				else if (evoLvPreviewBtn8_Name == data.VariableName)
				{
					_evoLvPreviewBtn8 = uiData.gameObject;
				}
				else if (evoLvPreviewBtnGrid_Name == data.VariableName)
				{
					// The grid for the preview buttons is bound separately from them. Init does
					// not check that the buttons are children of this grid.
					_evoLvPreviewBtnGrid = data.UIComponent as UIGrid;
				}
				else if (evoLvPreviewGO_Name == data.VariableName)
				{
				    _evoLvPreviewGO = uiData.gameObject;
				    continue;
				    
				}
				else if (evoLvPreviewTabCtrl_Name == data.VariableName)
				{
				    _evoLvPreviewTabCtrl = data.UIComponent as UITabCrtl;
				    continue;
				    
				}
				
				else if (evoMaterialCopyGO_Name == data.VariableName)
				{
				    // GameObjects bound here keep their own active flag; only the root was
				    // activated above. A GameObject that is inactive in the hierarchy is still
				    // found thanks to the true argument, and it stays inactive.
				    _evoMaterialCopyGO = uiData.gameObject;
				    continue;
				    
				}
				
				else if (evoMaterialItemContent_Name == data.VariableName)
				{
				    _evoMaterialItemContent = data.UIComponent as UIItemContent;
				    continue;
				    
				}
				
				else if (evoMaterialListGrid_Name == data.VariableName)
				{
				    _evoMaterialListGrid = data.UIComponent as UIGrid;
				    continue;
				    
				}
				
				else if (evoMaterialListTabCtrl_Name == data.VariableName)
				{
					_evoMaterialListTabCtrl = data.UIComponent as UITabCrtl;
				}
                else if (evoMaxLvTips_Name == data.VariableName)
                {
                    _evoMaxLvTips = data.UIComponent as UILabel;
                }
                else if (evoResetItemContent_Name == data.VariableName)
                {
                    _evoResetItemContent = data.UIComponent as UIItemContent;
                }
                else if (evoResetItemCopyGO_Name == data.VariableName)
                {
                    _evoResetItemCopyGO = uiData.gameObject;
                }
                else if (evoResetItemListGrid_Name == data.VariableName)
                {
                    _evoResetItemListGrid = data.UIComponent as UIGrid;
                }
                else if (evoResetItemTabCtrl_Name == data.VariableName)
                {
                    _evoResetItemTabCtrl = data.UIComponent as UITabCrtl;
                }
                else if (evoResetPanelGO_Name == data.VariableName)
                {
                    _evoResetPanelGO = uiData.gameObject;
                }
                else if (evoResetPanelInfoLabel_Name == data.VariableName)
                {
                    _evoResetPanelInfoLabel = data.UIComponent as UILabel;
                }
                
                else if (evoSaturationSlider_Name == data.VariableName)
                {
                    // The hue, brightness and saturation sliders of the evo group are bound one by
                    // one from separate export names. They are also distinct from the earlier
                    // _brightness_Slider field.
                    _evoSaturationSlider = data.UIComponent as UISlider;
                }
                else if (evoTargetItemContent_Name == data.VariableName)
                {
                    _evoTargetItemContent = data.UIComponent as UIItemContent;
                }
                else if (evoTargetItemGO_Name == data.VariableName)
                {
                    _evoTargetItemGO = uiData.gameObject;
                }
                else if (evoTargetItemParamEvt_Name == data.VariableName)
                {
                    _evoTargetItemParamEvt = data.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (evoUpgradeListGO_Name == data.VariableName)
                {
                    _evoUpgradeListGO = uiData.gameObject;
                }
                else if (greenBallCost_Label_Name == data.VariableName)
                {
                    _greenBallCost_Label = data.UIComponent as UILabel;
                }
                else if (greenBallIcon_Name == data.VariableName)
                {
                    _greenBallIcon = data.UIComponent as UITexture;
                }
                else if (greenBallIcon_detail_Name == data.VariableName)
                {
                    _greenBallIcon_detail = data.UIComponent as UITexture;
                }
                else if (greenBallNum_Label_Name == data.VariableName)
                {
                    _greenBallNum_Label = data.UIComponent as UILabel;
                }
                else if (itemRedTips_Name == data.VariableName)
                {
                    _itemRedTips = uiData.gameObject;
                }
                else if (itemSelectedBg_Name == data.VariableName)
                {
                    _itemSelectedBg = uiData.gameObject;
                }
                else if (itemSynthBtn_Name == data.VariableName)
                {
                    _itemSynthBtn = uiData.gameObject;
                }
                else if (itemSynthBtnAnim_Name == data.VariableName)
                {
                    _itemSynthBtnAnim = data.UIComponent as UIAnimation;
                }
                else if (itemSynthInfoTag_Name == data.VariableName)
                {
                    _itemSynthInfoTag = uiData.gameObject;
                }
                else if (itemTipsDesc_Name == data.VariableName)
                {
                    _itemTipsDesc = data.UIComponent as UILabel;
                }
                else if (itemValidDate_Name == data.VariableName)
                {
                    // UIValidDate appears only in this branch. As with every cast here, a
                    // mismatched component yields null.
                    _itemValidDate = data.UIComponent as UIValidDate;
                }
                
                else if (limitCondInfo_synthActiveGroup_Name == data.VariableName)
                {
                    // The synthActiveGroup and synthNormalGroup fields come in pairs, and each
                    // member is bound from its own export name. Filling one of a pair does not
                    // fill the other.
                    _limitCondInfo_synthActiveGroup = data.UIComponent as UILabel;
                }
                else if (limitCondInfo_synthNormalGroup_Name == data.VariableName)
                {
                    _limitCondInfo_synthNormalGroup = data.UIComponent as UILabel;
                }
                else if (listGrid_synthActiveGroup_Name == data.VariableName)
                {
                    _listGrid_synthActiveGroup = data.UIComponent as UIGrid;
                }
                else if (listGrid_synthNormalGroup_Name == data.VariableName)
                {
                    _listGrid_synthNormalGroup = data.UIComponent as UIGrid;
                }
                else if (m_avItemContent_Name == data.VariableName)
                {
                    // The m_ prefix is part of both the export name and the field as they stand.
                    // Otherwise the branch behaves like the other UIItemContent bindings.
                    _m_avItemContent = data.UIComponent as UIItemContent;
                }
                else if (m_describeItemContent_Name == data.VariableName)
                {
                    _m_describeItemContent = data.UIComponent as UIItemContent;
                }
                else if (mainMoneyCost_Label_Name == data.VariableName)
                {
                    _mainMoneyCost_Label = data.UIComponent as UILabel;
                }
                else if (mainReturnBtn_Name == data.VariableName)
                {
                    _mainReturnBtn = uiData.gameObject;
                }
                else if (moneyCost_Label_Name == data.VariableName)
                {
                    _moneyCost_Label = data.UIComponent as UILabel;
                }
                
                else if (nameLabel_synthActiveGroup_Name == data.VariableName)
                {
                    _nameLabel_synthActiveGroup = data.UIComponent as UILabel;
                }
                else if (nameLabel_synthNormalGroup_Name == data.VariableName)
                {
                    _nameLabel_synthNormalGroup = data.UIComponent as UILabel;
                }
                else if (newTag_synthActiveGroup_Name == data.VariableName)
                {
                    _newTag_synthActiveGroup = uiData.gameObject;
                }
                else if (newTag_synthNormalGroup_Name == data.VariableName)
                {
                    _newTag_synthNormalGroup = uiData.gameObject;
                }
                else if (nextEvoIcon_Name == data.VariableName)
                {
                    _nextEvoIcon = data.UIComponent as UITexture;
                }
                else if (nextEvoLv_Name == data.VariableName)
                {
                    _nextEvoLv = data.UIComponent as UILabel;
                }
                else if (nextEvoName_Name == data.VariableName)
                {
                    _nextEvoName = data.UIComponent as UILabel;
                }
                else if (noItemTips_ColorDiy_Name == data.VariableName)
                {
                    // The ColorDiy and Evo variants have separate noItemTips fields, and each
                    // binds the GameObject of whichever UIProgramData exported its name.
                    _noItemTips_ColorDiy = uiData.gameObject;
                }
                else if (noItemTips_Evo_Name == data.VariableName)
                {
                    _noItemTips_Evo = uiData.gameObject;
                }
                else if (nowEvoIcon_Name == data.VariableName)
                {
                    _nowEvoIcon = data.UIComponent as UITexture;
                }
                else if (nowEvoLv_Name == data.VariableName)
                {
                    _nowEvoLv = data.UIComponent as UILabel;
                }
                else if (nowEvoName_Name == data.VariableName)
                {
                    _nowEvoName = data.UIComponent as UILabel;
                }
                else if (nowEvoTag_Name == data.VariableName)
                {
                    _nowEvoTag = uiData.gameObject;
                }
                else if (otherTopRedGo_Name == data.VariableName)
                {
                    _otherTopRedGo = uiData.gameObject;
                }
                else if (patternCost_Label_Name == data.VariableName)
                {
                    _patternCost_Label = data.UIComponent as UILabel;
                }
                else if (patternIcon_Name == data.VariableName)
                {
                    _patternIcon = data.UIComponent as UITexture;
                }
                else if (patternIcon_detail_Name == data.VariableName)
                {
                    _patternIcon_detail = data.UIComponent as UITexture;
                }
                else if (percent_Slider_Name == data.VariableName)
                {
                    _percent_Slider = data.UIComponent as UISlider;
                }
                else if (playerAvtCtrl_Name == data.VariableName)
                {
                    // PlayerAvatarBodyCtrl is bound by the same as cast, so Init needs nothing
                    // from its contents. A different component exported under this name leaves
                    // _playerAvtCtrl null.
                    _playerAvtCtrl = data.UIComponent as PlayerAvatarBodyCtrl;
                }
                
                else if (redBallCost_Label_Name == data.VariableName)
                {
                    _redBallCost_Label = data.UIComponent as UILabel;
                }
                else if (redBallIcon_Name == data.VariableName)
                {
                    _redBallIcon = data.UIComponent as UITexture;
                }
                else if (redBallIcon_detail_Name == data.VariableName)
                {
                    _redBallIcon_detail = data.UIComponent as UITexture;
                }
                else if (redBallNum_Label_Name == data.VariableName)
                {
                    _redBallNum_Label = data.UIComponent as UILabel;
                }
                else if (resetBtn_Name == data.VariableName)
                {
                    _resetBtn = uiData.gameObject;
                }
                else if (returnBtn_ColorDiy_Name == data.VariableName)
                {
                    _returnBtn_ColorDiy = uiData.gameObject;
                }
                else if (returnBtn_Evo_Name == data.VariableName)
                {
                    _returnBtn_Evo = uiData.gameObject;
                }
                else if (returnBtn_Synth_Name == data.VariableName)
                {
                    _returnBtn_Synth = uiData.gameObject;
                }
                else if (synthActiveGrid_Name == data.VariableName)
                {
                    // The synth grids and copy GameObjects below are bound as found. Init does not
                    // instantiate, hide or reparent any of them; it only records references.
                    _synthActiveGrid = data.UIComponent as UIGrid;
                }
                else if (synthActiveGroupCopy_Name == data.VariableName)
                {
                    _synthActiveGroupCopy = uiData.gameObject;
                }
                else if (synthChannelTab1_Name == data.VariableName)
                {
                    _synthChannelTab1 = uiData.gameObject;
                }
                else if (synthChannelTabCtrl_Name == data.VariableName)
                {
                    _synthChannelTabCtrl = data.UIComponent as UITabCrtl;
                }
                else if (synthDayLimitCountGroup_Name == data.VariableName)
                {
                    _synthDayLimitCountGroup = uiData.gameObject;
                }
                else if (synthDayLimitCountLabel_Name == data.VariableName)
                {
                    _synthDayLimitCountLabel = data.UIComponent as UILabel;
                }
                else if (synthDetailPanelGO_Name == data.VariableName)
                {
                    _synthDetailPanelGO = uiData.gameObject;
                }
                else if (synthEmptyTipsLabel_Name == data.VariableName)
                {
                    _synthEmptyTipsLabel = data.UIComponent as UILabel;
                }
                else if (synthGroupItemContent_Name == data.VariableName)
                {
                    _synthGroupItemContent = data.UIComponent as UIItemContent;
                }
                else if (synthGroupItemCopy_Name == data.VariableName)
                {
                    _synthGroupItemCopy = uiData.gameObject;
                }
                else if (synthItemParamEvt_Name == data.VariableName)
                {
                    _synthItemParamEvt = data.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (synthListDragPanel_Name == data.VariableName)
                {
                    _synthListDragPanel = data.UIComponent as UIDraggablePanel;
                }
                else if (synthMainGO_Name == data.VariableName)
                {
                    _synthMainGO = uiData.gameObject;
                }
                else if (synthMaterialItemContent_Name == data.VariableName)
                {
                    _synthMaterialItemContent = data.UIComponent as UIItemContent;
                }
                else if (synthMaterialItemCopy_Name == data.VariableName)
                {
                    _synthMaterialItemCopy = uiData.gameObject;
                }
                else if (synthMaterialListGrid_Name == data.VariableName)
                {
                    _synthMaterialListGrid = data.UIComponent as UIGrid;
                }
                else if (synthMaterialListTabCtrl_Name == data.VariableName)
                {
                    _synthMaterialListTabCtrl = data.UIComponent as UITabCrtl;
                }
                else if (synthNormalGrid_Name == data.VariableName)
                {
                    _synthNormalGrid = data.UIComponent as UIGrid;
                }
                else if (synthNormalGroupCopy_Name == data.VariableName)
                {
                    _synthNormalGroupCopy = uiData.gameObject;
                }
                else if (synthPanel_GO_Name == data.VariableName)
                {
                    _synthPanel_GO = uiData.gameObject;
                }
                else if (synthSubTab1_Name == data.VariableName)
                {
                    _synthSubTab1 = uiData.gameObject;
                }
                else if (synthSubTabTabCtrl_Name == data.VariableName)
                {
                    _synthSubTabTabCtrl = data.UIComponent as UITabCrtl;
                }
                else if (synthTargetItemContent_Name == data.VariableName)
                {
                    _synthTargetItemContent = data.UIComponent as UIItemContent;
                }
                else if (synthTargetItemParamEvt_Name == data.VariableName)
                {
                    _synthTargetItemParamEvt = data.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (synthTotalLimitCountGroup_Name == data.VariableName)
                {
                    _synthTotalLimitCountGroup = uiData.gameObject;
                }
                else if (synthTotalLimitCountLabel_Name == data.VariableName)
                {
                    _synthTotalLimitCountLabel = data.UIComponent as UILabel;
                }
                
                else if (targetItemContent_Name == data.VariableName)
                {
                    // _targetItemContent is separate from _synthTargetItemContent and
                    // _evoTargetItemContent, and each is filled only by its own exact name.
                    _targetItemContent = data.UIComponent as UIItemContent;
                }
                else if (timeLimitGroupAnim_Name == data.VariableName)
                {
                    // timeLimitGroupAnim is a UIAnimation, like the detailCost fields. The
                    // reference is stored and nothing is played here.
                    _timeLimitGroupAnim = data.UIComponent as UIAnimation;
                }
                else if (vipTopRedGo_Name == data.VariableName)
                {
                    // This is the last branch in the chain. An export entry that gets past it
                    // without matching is dropped, and the loop moves on to the next entry.
                    _vipTopRedGo = uiData.gameObject;
                }
            }
        }
    }
}
