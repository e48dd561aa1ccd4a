/*
 * Binds the fields of GuildMainUIData to objects in a UI hierarchy by matching exported variable
 * names. Init stores the root, activates it, and collects every UIProgramData beneath it, inactive
 * ones included. It then walks each one's ExportData list and compares each entry's VariableName
 * against a long chain of name constants. A match either stores the entry's UIComponent cast to
 * the field's type, or stores the GameObject that carries the whole UIProgramData. Fields are only
 * ever written here, never cleared, so names that are not found keep their earlier values and
 * later matches overwrite earlier ones.
 */
using UnityEngine;

// 联盟主界面数据定义脚本
// 包含UI控件的引用和初始化逻辑
public partial class GuildMainUIData
{
    /// <summary>
    /// Callers should run this before reading any of the underscore-prefixed fields, because this
    /// method is where they are filled. Calling it again with another root repeats the whole scan.
    /// Names found in the new hierarchy overwrite their references, while names absent from it keep
    /// pointing into the previous hierarchy. There is no return value: success or partial failure
    /// can only be seen by checking individual fields for null.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        // ObjectRoot is assigned before the null test. Passing null therefore sets ObjectRoot to
        // null, while every control field keeps whatever it held before.
        ObjectRoot = InRoot;

        // With no root there is nothing to search, so the method stops after recording the null
        // root.
        if (null == InRoot)
        {
            return;
        }
        
        // Side effect that outlives the call: the root is left active whether or not any exported
        // controls are found, including when either early return below is taken. Nothing in Init
        // switches it back off.
        InRoot.SetActive(true);
        // Passing true makes Unity include components on inactive children as well.
        // GetComponentsInChildren also includes a UIProgramData on InRoot itself. The array order
        // decides which table is processed last, and that table wins when two tables export the
        // same name.
        UIProgramData[] tabProgramData = InRoot.GetComponentsInChildren<UIProgramData> (true);

        // If no UIProgramData exists anywhere under the root, Init ends with only ObjectRoot set
        // and the root activated. Every control field then keeps its previous value.
        if (null == tabProgramData || tabProgramData.Length <= 0)
        {
            return;
        }

        // Each UIProgramData is treated as one export table. Tables are processed one after
        // another, and assignments from a later table replace those from an earlier one for any
        // shared name.
        for (int index = 0; index < tabProgramData.Length; ++index)
        {
            // tabItem.gameObject, the object hosting this table, is the value the GameObject-typed
            // branches below store. It is the same for every entry in this table.
            UIProgramData tabItem = tabProgramData[index];
            // A table with a null or empty export list contributes nothing. Skipping it also
            // avoids running foreach over a null array, which would throw.
            if (null == tabItem.ExportData || tabItem.ExportData.Length <= 0)
            {
                continue;
            }

            // Entries are visited in array order. Within one table, a later entry with a duplicate
            // name overwrites the field set by an earlier one.
            foreach (UIExportData exportItem in tabItem.ExportData)
            {
                // Null slots in the export array are skipped, so VariableName and UIComponent are
                // never read from a missing entry.
                if (null == exportItem)
                {
                    continue;
                }

                // The else-if chain tests the entry's name against each constant in turn and takes
                // only the first match, so one entry sets at most one field. If two constants held
                // the same value, only the earlier branch could ever fire. Assignments are
                // unconditional, so a repeated name replaces any reference stored before.
                if (mGuildTaskAwardGrid_Name == exportItem.VariableName)
                {
                    // The as operator yields null when UIComponent is null or is not a UIGrid. A
                    // mismatched component therefore leaves this field null, and it can replace a
                    // valid grid stored earlier by another table with null.
                    _mGuildTaskAwardGrid = exportItem.UIComponent as UIGrid;
                }
                else if (mGuildTaskGetAwardGrid_Name == exportItem.VariableName)
                {
                    // Worked example: table A exports this name with a UIGrid, and table B, later
                    // in the array, exports it with a UILabel. The loop first stores A's grid,
                    // then B's cast fails, so _mGuildTaskGetAwardGrid ends up null.
                    _mGuildTaskGetAwardGrid = exportItem.UIComponent as UIGrid;
                }
                else if (mGuildTaskGotoBtn_Name == exportItem.VariableName)
                {
                    // This branch ignores exportItem.UIComponent. It stores the GameObject that
                    // owns the whole UIProgramData table, not whatever object the entry itself
                    // references.
                    _mGuildTaskGotoBtn = tabItem.gameObject;
                }
                else if (mGuildTaskOwnerTitle_Name == exportItem.VariableName)
                {
                    // The cast requires a UIPlayerTitle. Any other component type under this name
                    // binds null rather than throwing.
                    _mGuildTaskOwnerTitle = exportItem.UIComponent as UIPlayerTitle;
                }
                else if (mGuildTaskOwnerVipHead_Name == exportItem.VariableName)
                {
                    // Like _mGuildTaskGotoBtn, this takes the table's host GameObject. If both
                    // names are exported from one table, both fields reference the very same
                    // GameObject.
                    _mGuildTaskOwnerVipHead = tabItem.gameObject;
                }
                else if (mGuildTaskPlayerTitle_Name == exportItem.VariableName)
                {
                    // This shares its type with _mGuildTaskOwnerTitle. Two separate constants are
                    // what allow two different UIPlayerTitle components to be bound.
                    _mGuildTaskPlayerTitle = exportItem.UIComponent as UIPlayerTitle;
                }
                else if (mHelpGroupObj_Name == exportItem.VariableName)
                {
                    // _mHelpGroupObj stays distinct from the other GameObject fields only if its
                    // name is exported from its own UIProgramData, since the value comes from the
                    // table's host.
                    _mHelpGroupObj = tabItem.gameObject;
                }
                else if (mHelpTab1_Name == exportItem.VariableName)
                {
                    // _mHelpTab1 through _mHelpTab3 each have their own constant. A tab exported
                    // under any other name leaves its field unset, because matching is by name
                    // equality and there is no fallback.
                    _mHelpTab1 = exportItem.UIComponent as UITabcrtlContents;
                }
                else if (mHelpTab2_Name == exportItem.VariableName)
                {
                    _mHelpTab2 = exportItem.UIComponent as UITabcrtlContents;
                }
                else if (mHelpTab3_Name == exportItem.VariableName)
                {
                    _mHelpTab3 = exportItem.UIComponent as UITabcrtlContents;
                }
                else if (mHelpTablCtrl_Name == exportItem.VariableName)
                {
                    // UITabCrtl here and UITabcrtlContents in the three branches above are
                    // different types, though the names are close. The as cast selects by type, so
                    // exporting the wrong one binds null.
                    _mHelpTablCtrl = exportItem.UIComponent as UITabCrtl;
                }
                else if (mTaskDesc_Name == exportItem.VariableName)
                {
                    // _mTaskDesc and _mTaskName are both UILabel fields. They are told apart only
                    // by the exported name, so swapping the names in the hierarchy swaps the
                    // labels without any error.
                    _mTaskDesc = exportItem.UIComponent as UILabel;
                }
                else if (mTaskFinishGroup_Name == exportItem.VariableName)
                {
                    // _mTaskFinishGroup and _mTaskInfoGroup both take host GameObjects. They can
                    // be toggled separately only when they come from different UIProgramData
                    // components.
                    _mTaskFinishGroup = tabItem.gameObject;
                }
                else if (mTaskFlowBtn_Name == exportItem.VariableName)
                {
                    _mTaskFlowBtn = tabItem.gameObject;
                }
                else if (mTaskFlowOwnerBtn_Name == exportItem.VariableName)
                {
                    _mTaskFlowOwnerBtn = tabItem.gameObject;
                }
                else if (mTaskInfoGroup_Name == exportItem.VariableName)
                {
                    // The stored reference points into the live hierarchy under InRoot. Destroying
                    // that hierarchy leaves this and the other host references as destroyed Unity
                    // objects.
                    _mTaskInfoGroup = tabItem.gameObject;
                }
                else if (mTaskName_Name == exportItem.VariableName)
                {
                    _mTaskName = exportItem.UIComponent as UILabel;
                }
                else if (mTaskOwnerHeadIcon_Name == exportItem.VariableName)
                {
                    // The cast requires a UITexture. A sprite or label exported under this name
                    // binds null.
                    _mTaskOwnerHeadIcon = exportItem.UIComponent as UITexture;
                }
                else if (mTaskOwnerInfoPanel_Name == exportItem.VariableName)
                {
                    _mTaskOwnerInfoPanel = tabItem.gameObject;
                }
                else if (mTaskOwnerVipHeadIcon_Name == exportItem.VariableName)
                {
                    // This binds the VipHeadIcon component itself, while _mGuildTaskOwnerVipHead
                    // above binds a host GameObject. The two names resolve through different
                    // mechanisms even though they look related.
                    _mTaskOwnerVipHeadIcon = exportItem.UIComponent as VipHeadIcon;
                }
                else if (mTaskPanel_Name == exportItem.VariableName)
                {
                    _mTaskPanel = tabItem.gameObject;
                }
                else if (mTaskProgressGrid_Name == exportItem.VariableName)
                {
                    // _mTaskProgressGrid is a component reference. The two Pos entries that follow
                    // are host GameObjects, so their transforms are those of the objects carrying
                    // their export tables.
                    _mTaskProgressGrid = exportItem.UIComponent as UIGrid;
                }
                else if (mTaskProgressGridPos1_Name == exportItem.VariableName)
                {
                    _mTaskProgressGridPos1 = tabItem.gameObject;
                }
                else if (mTaskProgressGridPos2_Name == exportItem.VariableName)
                {
                    _mTaskProgressGridPos2 = tabItem.gameObject;
                }
                else if (mTaskProgressItemTemplate_Name == exportItem.VariableName)
                {
                    // The template is stored as the host GameObject of its table. Any UIComponent
                    // exported beside it in the same table is ignored for this name.
                    _mTaskProgressItemTemplate = tabItem.gameObject;
                }
                else if (mTaskRefreshInfo_Name == exportItem.VariableName)
                {
                    _mTaskRefreshInfo = tabItem.gameObject;
                }
                else if (mTaskRefreshInfoLabel_Name == exportItem.VariableName)
                {
                    // _mTaskRefreshInfoLabel is a separate component from _mTaskRefreshInfo above.
                    // A table exporting both names sets the GameObject field to its host and the
                    // label field to the cast component.
                    _mTaskRefreshInfoLabel = exportItem.UIComponent as UILabel;
                }
                else if (mTaskTimesLabel_Name == exportItem.VariableName)
                {
                    // _mTaskTimesLabel binds a UILabel, whereas _TaskTimes further down binds a
                    // host GameObject. The two are independent lookups under different names.
                    _mTaskTimesLabel = exportItem.UIComponent as UILabel;
                }
                else if (MyAwardCopy_Name == exportItem.VariableName)
                {
                    // _MyAwardCopy, _AwardCopy and _GuildAwardCopy all take host GameObjects. Each
                    // is distinct only if exported from a different table.
                    _MyAwardCopy = tabItem.gameObject;
                }
                else if (MyAwardGrid_Name == exportItem.VariableName)
                {
                    // _MyAwardGrid, _AwardGrid and _GuildAwardGrid are three independent UIGrid
                    // bindings, each filled only by its own constant.
                    _MyAwardGrid = exportItem.UIComponent as UIGrid;
                }
                else if (MyGuildBtn_Name == exportItem.VariableName)
                {
                    _MyGuildBtn = tabItem.gameObject;
                }
                else if (allSoldOut_Name == exportItem.VariableName)
                {
                    // _allSoldOut and _todaySoldOut below are both host GameObjects. The same
                    // one-table caveat applies: exporting both names from one UIProgramData makes
                    // them the same object.
                    _allSoldOut = tabItem.gameObject;
                }
                else if (avtParent_Name == exportItem.VariableName)
                {
                    _avtParent = tabItem.gameObject;
                }
                else if (AwardCopy_Name == exportItem.VariableName)
                {
                    _AwardCopy = tabItem.gameObject;
                }
                else if (AwardGrid_Name == exportItem.VariableName)
                {
                    _AwardGrid = exportItem.UIComponent as UIGrid;
                }
                else if (ApplyJoinEvent_Name == exportItem.VariableName)
                {
                    // The cast requires MonoToScriptNoParamEvent. A component of any other type
                    // under this name binds null, and the field gives no sign of the mismatch.
                    _ApplyJoinEvent = exportItem.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (ApplyTipsObj_Name == exportItem.VariableName)
                {
                    _ApplyTipsObj = tabItem.gameObject;
                }
                else if (buyCountLabel_Name == exportItem.VariableName)
                {
                    _buyCountLabel = exportItem.UIComponent as UILabel;
                }
                else if (CancelJoinEvent_Name == exportItem.VariableName)
                {
                    // _CancelJoinEvent and _ApplyJoinEvent share a type. Keeping their names
                    // distinct is what prevents one from overwriting the other.
                    _CancelJoinEvent = exportItem.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (dazheTag_Name == exportItem.VariableName)
                {
                    _dazheTag = tabItem.gameObject;
                }
                else if (donate1Label_Name == exportItem.VariableName)
                {
                    // The four donate labels (1, 1Max, 2, 2Max) are separate UILabel fields, each
                    // bound only by its own constant. A missing export leaves just that label
                    // unbound.
                    _donate1Label = exportItem.UIComponent as UILabel;
                }
                else if (donate1MaxLabel_Name == exportItem.VariableName)
                {
                    _donate1MaxLabel = exportItem.UIComponent as UILabel;
                }
                else if (donate2Label_Name == exportItem.VariableName)
                {
                    _donate2Label = exportItem.UIComponent as UILabel;
                }
                else if (donate2MaxLabel_Name == exportItem.VariableName)
                {
                    _donate2MaxLabel = exportItem.UIComponent as UILabel;
                }
                else if (DonateDiamondInput_Name == exportItem.VariableName)
                {
                    // Both donate inputs are cast to UIInput. A label exported in place of an
                    // input binds null here.
                    _DonateDiamondInput = exportItem.UIComponent as UIInput;
                }
                else if (DonateGoldInput_Name == exportItem.VariableName)
                {
                    _DonateGoldInput = exportItem.UIComponent as UIInput;
                }
                else if (DragPanel_Name == exportItem.VariableName)
                {
                    // _DragPanel, _GuildPageDragPanel, _mGuildHelpDragPanel and _ShopDragPanel are
                    // four independent UIDraggablePanel bindings, each under its own name.
                    _DragPanel = exportItem.UIComponent as UIDraggablePanel;
                }
                else if (FinishGetAwardBtnTab_Name == exportItem.VariableName)
                {
                    // A UITabcrtlContents cast, the same type as the _mHelpTab fields, resolved
                    // independently by name.
                    _FinishGetAwardBtnTab = exportItem.UIComponent as UITabcrtlContents;
                }
                else if (FinishGroupObj_Name == exportItem.VariableName)
                {
                    _FinishGroupObj = tabItem.gameObject;
                }
                else if (FinishMyRankValueLabel_Name == exportItem.VariableName)
                {
                    _FinishMyRankValueLabel = exportItem.UIComponent as UILabel;
                }
                else if (FinishPreviewTips_Name == exportItem.VariableName)
                {
                    _FinishPreviewTips = tabItem.gameObject;
                }
                else if (FinishTaskStartTime_Name == exportItem.VariableName)
                {
                    // _FinishTaskStartTime and _TaskStartTime further down are two separate
                    // labels. The finish-state one is bound only under its own constant.
                    _FinishTaskStartTime = exportItem.UIComponent as UILabel;
                }
                else if (GoingGroupObj_Name == exportItem.VariableName)
                {
                    // _GoingGroupObj, _FinishGroupObj, _ReadyGrounpObj and _SignInGroupObj all
                    // take host GameObjects. Each is distinct only if it comes from its own export
                    // table.
                    _GoingGroupObj = tabItem.gameObject;
                }
                else if (GuildApplyBtn_Name == exportItem.VariableName)
                {
                    _GuildApplyBtn = tabItem.gameObject;
                }
                else if (GuildAwardCopy_Name == exportItem.VariableName)
                {
                    _GuildAwardCopy = tabItem.gameObject;
                }
                else if (GuildAwardGrid_Name == exportItem.VariableName)
                {
                    // _GuildAwardGrid is independent of _GuildAwardCopy above, even though both
                    // may live in the same hierarchy branch.
                    _GuildAwardGrid = exportItem.UIComponent as UIGrid;
                }
                else if (GuildBaseAwardDouble_Name == exportItem.VariableName)
                {
                    _GuildBaseAwardDouble = tabItem.gameObject;
                }
                else if (GuildCreateBtn_Name == exportItem.VariableName)
                {
                    _GuildCreateBtn = tabItem.gameObject;
                }
                else if (guildFund_shop_Name == exportItem.VariableName)
                {
                    _guildFund_shop = exportItem.UIComponent as UILabel;
                }
                else if (GuildHelpItemContent_Name == exportItem.VariableName)
                {
                    _GuildHelpItemContent = exportItem.UIComponent as UILabel;
                }
                else if (GuildHelpItemTemplate_Name == exportItem.VariableName)
                {
                    _GuildHelpItemTemplate = tabItem.gameObject;
                }
                else if (GuildHonorItemIcon_Name == exportItem.VariableName)
                {
                    _GuildHonorItemIcon = exportItem.UIComponent as UITexture;
                }
                else if (GuildHonorItemTemplate_Name == exportItem.VariableName)
                {
                    _GuildHonorItemTemplate = tabItem.gameObject;
                }
                else if (GuildInfoItemTemplate_Name == exportItem.VariableName)
                {
                    _GuildInfoItemTemplate = tabItem.gameObject;
                }
                else if (GuildInfoSelectionAreaTabCtrl_Name == exportItem.VariableName)
                {
                    // _GuildInfoSelectionAreaTabCtrl and _SelectionAreaTabCtrl are two UITabCrtl
                    // bindings told apart only by their exported names.
                    _GuildInfoSelectionAreaTabCtrl = exportItem.UIComponent as UITabCrtl;
                }
                else if (GuildItemApplyBtn_Name == exportItem.VariableName)
                {
                    _GuildItemApplyBtn = tabItem.gameObject;
                }
                else if (GuildItemApplyTag_Name == exportItem.VariableName)
                {
                    _GuildItemApplyTag = tabItem.gameObject;
                }
                else if (GuildItemCancelBtn_Name == exportItem.VariableName)
                {
                    _GuildItemCancelBtn = tabItem.gameObject;
                }
                else if (GuildItemClickEvent_Name == exportItem.VariableName)
                {
                    // _GuildItemClickEvent is another MonoToScriptNoParamEvent binding. Like the
                    // other event fields, it resolves to null when the exported component has a
                    // different type.
                    _GuildItemClickEvent = exportItem.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (GuildItemCopyObject_Name == exportItem.VariableName)
                {
                    // Many GuildItem fields in this stretch come from one list-item template.
                    // Those stored as host GameObjects (Copy, ApplyBtn, ApplyTag, CancelBtn,
                    // HonorObject and others) reference the same object whenever their names share
                    // a UIProgramData.
                    _GuildItemCopyObject = tabItem.gameObject;
                }
                else if (GuildItemGroupName_Name == exportItem.VariableName)
                {
                    _GuildItemGroupName = exportItem.UIComponent as UILabel;
                }
                else if (GuildItemHonor_Name == exportItem.VariableName)
                {
                    _GuildItemHonor = exportItem.UIComponent as UILabel;
                }
                else if (GuildItemHonorObject_Name == exportItem.VariableName)
                {
                    _GuildItemHonorObject = tabItem.gameObject;
                }
                else if (GuildItemIcon_Name == exportItem.VariableName)
                {
                    _GuildItemIcon = exportItem.UIComponent as UITexture;
                }
                else if (GuildItemLevel_Name == exportItem.VariableName)
                {
                    _GuildItemLevel = exportItem.UIComponent as UILabel;
                }
                else if (GuildItemMemberCount_Name == exportItem.VariableName)
                {
                    _GuildItemMemberCount = exportItem.UIComponent as UILabel;
                }
                else if (GuildItemMemLevel_Name == exportItem.VariableName)
                {
                    _GuildItemMemLevel = exportItem.UIComponent as UILabel;
                }
                else if (GuildItemMemLevelObject_Name == exportItem.VariableName)
                {
                    _GuildItemMemLevelObject = tabItem.gameObject;
                }
                else if (GuildItemNotice_Name == exportItem.VariableName)
                {
                    _GuildItemNotice = exportItem.UIComponent as UILabel;
                }
                else if (GuildItemPop_Name == exportItem.VariableName)
                {
                    _GuildItemPop = exportItem.UIComponent as UILabel;
                }
                else if (GuildItemPopObject_Name == exportItem.VariableName)
                {
                    _GuildItemPopObject = tabItem.gameObject;
                }
                else if (GuildItemSelectedBack_Name == exportItem.VariableName)
                {
                    // A UISlicedSprite cast. _itemMoneyIcon further down uses the same type under
                    // a different name.
                    _GuildItemSelectedBack = exportItem.UIComponent as UISlicedSprite;
                }
                else if (GuildItemTabContent_Name == exportItem.VariableName)
                {
                    _GuildItemTabContent = exportItem.UIComponent as UITabcrtlContents;
                }
                else if (GuildItemVIPExp_Name == exportItem.VariableName)
                {
                    _GuildItemVIPExp = exportItem.UIComponent as UILabel;
                }
                else if (GuildItemVIPExpObject_Name == exportItem.VariableName)
                {
                    _GuildItemVIPExpObject = tabItem.gameObject;
                }
                else if (GuildListCenter_Name == exportItem.VariableName)
                {
                    // _GuildListCenter and _RankPageRootCenter are two UICenterOnChild bindings,
                    // each set only by its own name.
                    _GuildListCenter = exportItem.UIComponent as UICenterOnChild;
                }
                else if (GuildListGrid_Name == exportItem.VariableName)
                {
                    _GuildListGrid = exportItem.UIComponent as UIGrid;
                }
                else if (GuildListTab_Name == exportItem.VariableName)
                {
                    _GuildListTab = exportItem.UIComponent as UITabCrtl;
                }
                else if (GuildPageCopy_Name == exportItem.VariableName)
                {
                    _GuildPageCopy = tabItem.gameObject;
                }
                else if (GuildPageCopyGrid_Name == exportItem.VariableName)
                {
                    _GuildPageCopyGrid = exportItem.UIComponent as UIGrid;
                }
                else if (GuildPageDragPanel_Name == exportItem.VariableName)
                {
                    _GuildPageDragPanel = exportItem.UIComponent as UIDraggablePanel;
                }
                else if (GuildPagePanel_Name == exportItem.VariableName)
                {
                    // _GuildPagePanel, _Panel and _ShopPanel are three independent UIPanel
                    // bindings.
                    _GuildPagePanel = exportItem.UIComponent as UIPanel;
                }
                else if (guildShopItemGO_Name == exportItem.VariableName)
                {
                    _guildShopItemGO = tabItem.gameObject;
                }
                else if (HeadIcon_Name == exportItem.VariableName)
                {
                    _HeadIcon = exportItem.UIComponent as UITexture;
                }
                else if (InfoLab_Name == exportItem.VariableName)
                {
                    _InfoLab = exportItem.UIComponent as UILabel;
                }
                else if (itemBuyParamEvt_Name == exportItem.VariableName)
                {
                    // _itemBuyParamEvt, _itemClickParamEvt and _itemPressParamEvt are all cast to
                    // MonoToScriptNoParamEvent. Each is filled only by its own name.
                    _itemBuyParamEvt = exportItem.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (itemClickParamEvt_Name == exportItem.VariableName)
                {
                    _itemClickParamEvt = exportItem.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (itemCountGroup_Name == exportItem.VariableName)
                {
                    _itemCountGroup = tabItem.gameObject;
                }
                else if (itemCountGroupAnim_Name == exportItem.VariableName)
                {
                    // A UIAnimation cast. _shopItemBuyBtnAnim further down uses the same type
                    // under its own constant.
                    _itemCountGroupAnim = exportItem.UIComponent as UIAnimation;
                }
                else if (itemInfoContentLabel_Name == exportItem.VariableName)
                {
                    _itemInfoContentLabel = exportItem.UIComponent as UILabel;
                }
                else if (itemInfoLimitTimeLabel_Name == exportItem.VariableName)
                {
                    _itemInfoLimitTimeLabel = exportItem.UIComponent as UILabel;
                }
                else if (itemMoneyIcon_Name == exportItem.VariableName)
                {
                    _itemMoneyIcon = exportItem.UIComponent as UISlicedSprite;
                }
                else if (itemPressParamEvt_Name == exportItem.VariableName)
                {
                    _itemPressParamEvt = exportItem.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (ItemDetailInfoDateTitle_Name == exportItem.VariableName)
                {
                    _ItemDetailInfoDateTitle = exportItem.UIComponent as UILabel;
                }
                else if (Lab_GuildExp_Name == exportItem.VariableName)
                {
                    _Lab_GuildExp = exportItem.UIComponent as UILabel;
                }
                else if (Lab_GuildMoney_Name == exportItem.VariableName)
                {
                    _Lab_GuildMoney = exportItem.UIComponent as UILabel;
                }
                else if (Lab_SelfAward_Name == exportItem.VariableName)
                {
                    _Lab_SelfAward = exportItem.UIComponent as UILabel;
                }
                else if (Lab_SelfDonate_Name == exportItem.VariableName)
                {
                    _Lab_SelfDonate = exportItem.UIComponent as UILabel;
                }
                else if (Lab_SelfMoney_Name == exportItem.VariableName)
                {
                    _Lab_SelfMoney = exportItem.UIComponent as UILabel;
                }
                else if (Lab_TaskCount_Name == exportItem.VariableName)
                {
                    _Lab_TaskCount = exportItem.UIComponent as UILabel;
                }
                else if (loading_Name == exportItem.VariableName)
                {
                    // _loading and _LoadingObject differ only in name. Each binds its own host
                    // GameObject and neither falls back to the other.
                    _loading = tabItem.gameObject;
                }
                else if (LoadingObject_Name == exportItem.VariableName)
                {
                    _LoadingObject = tabItem.gameObject;
                }
                else if (MemberSortBtn_Name == exportItem.VariableName)
                {
                    _MemberSortBtn = tabItem.gameObject;
                }
                else if (MemberSortObj_Name == exportItem.VariableName)
                {
                    _MemberSortObj = tabItem.gameObject;
                }
                else if (MemberSortPanel_Name == exportItem.VariableName)
                {
                    _MemberSortPanel = tabItem.gameObject;
                }
                else if (MemberSortPanelScale_Name == exportItem.VariableName)
                {
                    // _MemberSortPanelScale binds a TweenScale component, while _MemberSortPanel
                    // just above binds a host GameObject. The two need not be the same object.
                    _MemberSortPanelScale = exportItem.UIComponent as TweenScale;
                }
                else if (mGuildAwardInfoPanelGrid_Name == exportItem.VariableName)
                {
                    _mGuildAwardInfoPanelGrid = exportItem.UIComponent as UIGrid;
                }
                else if (mGuildAwardTemplate_Name == exportItem.VariableName)
                {
                    _mGuildAwardTemplate = tabItem.gameObject;
                }
                else if (mGuildBtn1_Name == exportItem.VariableName)
                {
                    // _mGuildBtn1 through _mGuildBtn6 all take host GameObjects. They are six
                    // distinct buttons only when each name is exported from a different
                    // UIProgramData; if several names share one table, those fields all point at
                    // that table's object.
                    _mGuildBtn1 = tabItem.gameObject;
                }
                else if (mGuildBtn2_Name == exportItem.VariableName)
                {
                    _mGuildBtn2 = tabItem.gameObject;
                }
                else if (mGuildBtn3_Name == exportItem.VariableName)
                {
                    _mGuildBtn3 = tabItem.gameObject;
                }
                else if (mGuildBtn4_Name == exportItem.VariableName)
                {
                    _mGuildBtn4 = tabItem.gameObject;
                }
                else if (mGuildBtn5_Name == exportItem.VariableName)
                {
                    _mGuildBtn5 = tabItem.gameObject;
                }
                else if (mGuildBtn6_Name == exportItem.VariableName)
                {
                    _mGuildBtn6 = tabItem.gameObject;
                }
                else if (mGuildGetAwardTemplate_Name == exportItem.VariableName)
                {
                    _mGuildGetAwardTemplate = tabItem.gameObject;
                }
                else if (mGuildHelpDragPanel_Name == exportItem.VariableName)
                {
                    // This draggable panel and _mGuildHelpGrid below are bound independently, so a
                    // missing export leaves one of them null while the other is still set.
                    _mGuildHelpDragPanel = exportItem.UIComponent as UIDraggablePanel;
                }
                else if (mGuildHelpGrid_Name == exportItem.VariableName)
                {
                    _mGuildHelpGrid = exportItem.UIComponent as UIGrid;
                }
                else if (mGuildHonorDetailLabel_Name == exportItem.VariableName)
                {
                    _mGuildHonorDetailLabel = exportItem.UIComponent as UILabel;
                }
                else if (mGuildHonorDetailPanel_Name == exportItem.VariableName)
                {
                    _mGuildHonorDetailPanel = tabItem.gameObject;
                }
                else if (mGuildHonorGrid_Name == exportItem.VariableName)
                {
                    _mGuildHonorGrid = exportItem.UIComponent as UIGrid;
                }
                else if (mGuildListHonorDetailPanel_Name == exportItem.VariableName)
                {
                    _mGuildListHonorDetailPanel = tabItem.gameObject;
                }
                else if (mGuildTaskAbortBtn_Name == exportItem.VariableName)
                {
                    _mGuildTaskAbortBtn = tabItem.gameObject;
                }
                else if (mGuildTaskAcceptBtn_Name == exportItem.VariableName)
                {
                    _mGuildTaskAcceptBtn = tabItem.gameObject;
                }
                else if (myGuildMoneyLabel_Name == exportItem.VariableName)
                {
                    _myGuildMoneyLabel = exportItem.UIComponent as UILabel;
                }
                else if (myGuildMoneyLabel_shop_Name == exportItem.VariableName)
                {
                    _myGuildMoneyLabel_shop = exportItem.UIComponent as UILabel;
                }
                else if (MyRankValueLabel_Name == exportItem.VariableName)
                {
                    _MyRankValueLabel = exportItem.UIComponent as UILabel;
                }
                else if (OneBtnAccept_Name == exportItem.VariableName)
                {
                    // _OneBtnAccept and _OneBtnDifuse are host GameObjects bound by their names
                    // exactly as spelled.
                    _OneBtnAccept = tabItem.gameObject;
                }
                else if (OneBtnDifuse_Name == exportItem.VariableName)
                {
                    _OneBtnDifuse = tabItem.gameObject;
                }
                else if (PageGrid_Name == exportItem.VariableName)
                {
                    _PageGrid = exportItem.UIComponent as UIGrid;
                }
                else if (PageGridCopy_Name == exportItem.VariableName)
                {
                    _PageGridCopy = tabItem.gameObject;
                }
                else if (pageLoadingWaitEvt_Name == exportItem.VariableName)
                {
                    // A LoadingWaitEvent cast. A different component type under this name binds
                    // null.
                    _pageLoadingWaitEvt = exportItem.UIComponent as LoadingWaitEvent;
                }
                else if (Panel_Name == exportItem.VariableName)
                {
                    _Panel = exportItem.UIComponent as UIPanel;
                }
                else if (playerAvtCtrl_Name == exportItem.VariableName)
                {
                    // _playerAvtCtrl and _shopPlayerAvtCtrl are two PlayerAvatarBodyCtrl bindings.
                    // Each is resolved only by its own constant.
                    _playerAvtCtrl = exportItem.UIComponent as PlayerAvatarBodyCtrl;
                }
                else if (playerInfoGO_Name == exportItem.VariableName)
                {
                    _playerInfoGO = tabItem.gameObject;
                }
                else if (PreviewTips_Name == exportItem.VariableName)
                {
                    _PreviewTips = tabItem.gameObject;
                }
                else if (RankItemCopy_Name == exportItem.VariableName)
                {
                    _RankItemCopy = tabItem.gameObject;
                }
                else if (RankPageRootCenter_Name == exportItem.VariableName)
                {
                    _RankPageRootCenter = exportItem.UIComponent as UICenterOnChild;
                }
                else if (RankPageRootGrid_Name == exportItem.VariableName)
                {
                    _RankPageRootGrid = exportItem.UIComponent as UIGrid;
                }
                else if (ReadyGrounpObj_Name == exportItem.VariableName)
                {
                    _ReadyGrounpObj = tabItem.gameObject;
                }
                else if (ReadyTips_Name == exportItem.VariableName)
                {
                    _ReadyTips = tabItem.gameObject;
                }
                else if (releaseEvt_Name == exportItem.VariableName)
                {
                    _releaseEvt = tabItem.gameObject;
                }
                else if (rotaScript_Name == exportItem.VariableName)
                {
                    // A PlayerRotationSliderEvent cast. _releaseEvt just above is a host
                    // GameObject, not a component.
                    _rotaScript = exportItem.UIComponent as PlayerRotationSliderEvent;
                }
                else if (searchAreaLabel_Name == exportItem.VariableName)
                {
                    _searchAreaLabel = exportItem.UIComponent as UILabel;
                }
                else if (SelectionAreaTabCtrl_Name == exportItem.VariableName)
                {
                    _SelectionAreaTabCtrl = exportItem.UIComponent as UITabCrtl;
                }
                else if (SelfFinishLabel_Name == exportItem.VariableName)
                {
                    _SelfFinishLabel = exportItem.UIComponent as UILabel;
                }
                else if (ShopDragPanel_Name == exportItem.VariableName)
                {
                    _ShopDragPanel = exportItem.UIComponent as UIDraggablePanel;
                }
                else if (shopItemBuyBtn_Name == exportItem.VariableName)
                {
                    _shopItemBuyBtn = tabItem.gameObject;
                }
                else if (shopItemBuyBtnAnim_Name == exportItem.VariableName)
                {
                    _shopItemBuyBtnAnim = exportItem.UIComponent as UIAnimation;
                }
                else if (shopItemContent_Name == exportItem.VariableName)
                {
                    // _shopItemContent, _shopItemInfoTips_ItemContent, _SignContribution and
                    // _SignMoney are four separate UIItemContent bindings.
                    _shopItemContent = exportItem.UIComponent as UIItemContent;
                }
                else if (shopItemInfoTips_Name == exportItem.VariableName)
                {
                    _shopItemInfoTips = tabItem.gameObject;
                }
                else if (shopItemInfoTips_ItemContent_Name == exportItem.VariableName)
                {
                    _shopItemInfoTips_ItemContent = exportItem.UIComponent as UIItemContent;
                }
                else if (shopItemListGrid_Name == exportItem.VariableName)
                {
                    _shopItemListGrid = exportItem.UIComponent as UIGrid;
                }
                else if (shopItemLock_Name == exportItem.VariableName)
                {
                    _shopItemLock = tabItem.gameObject;
                }
                else if (shopItemLockInfoLabel_Name == exportItem.VariableName)
                {
                    _shopItemLockInfoLabel = exportItem.UIComponent as UILabel;
                }
                else if (shopItemPriceAnim_Name == exportItem.VariableName)
                {
                    // A UIMoneySpin cast. _shopItemPriceLabel below binds the price UILabel
                    // separately.
                    _shopItemPriceAnim = exportItem.UIComponent as UIMoneySpin;
                }
                else if (shopItemPriceGroup_Name == exportItem.VariableName)
                {
                    _shopItemPriceGroup = tabItem.gameObject;
                }
                else if (shopItemPriceLabel_Name == exportItem.VariableName)
                {
                    _shopItemPriceLabel = exportItem.UIComponent as UILabel;
                }
                else if (shopItemPriceUpArrow_Name == exportItem.VariableName)
                {
                    _shopItemPriceUpArrow = tabItem.gameObject;
                }
                else if (ShopItemSelectState_Name == exportItem.VariableName)
                {
                    // A UIStateContents cast, the only field here using that type.
                    _ShopItemSelectState = exportItem.UIComponent as UIStateContents;
                }
                else if (shopPageGO_Name == exportItem.VariableName)
                {
                    _shopPageGO = tabItem.gameObject;
                }
                else if (shopPageListGrid_Name == exportItem.VariableName)
                {
                    _shopPageListGrid = exportItem.UIComponent as UIGrid;
                }
                else if (shopPageNumLabel_Name == exportItem.VariableName)
                {
                    _shopPageNumLabel = exportItem.UIComponent as UILabel;
                }
                else if (ShopPanel_Name == exportItem.VariableName)
                {
                    _ShopPanel = exportItem.UIComponent as UIPanel;
                }
                else if (shopPanelGO_Name == exportItem.VariableName)
                {
                    _shopPanelGO = tabItem.gameObject;
                }
                else if (shopPanelMain_Name == exportItem.VariableName)
                {
                    _shopPanelMain = tabItem.gameObject;
                }
                else if (shopPlayeAvtGO_Name == exportItem.VariableName)
                {
                    _shopPlayeAvtGO = tabItem.gameObject;
                }
                else if (shopPlayerAvtCtrl_Name == exportItem.VariableName)
                {
                    _shopPlayerAvtCtrl = exportItem.UIComponent as PlayerAvatarBodyCtrl;
                }
                else if (shopRedTips_Name == exportItem.VariableName)
                {
                    _shopRedTips = tabItem.gameObject;
                }
                else if (shopRefreshTimeLabel_Name == exportItem.VariableName)
                {
                    _shopRefreshTimeLabel = exportItem.UIComponent as UILabel;
                }
                else if (SignContribution_Name == exportItem.VariableName)
                {
                    // _SignContribution and _SignMoney share a type. Their distinct names keep
                    // them from overwriting each other.
                    _SignContribution = exportItem.UIComponent as UIItemContent;
                }
                else if (SignInGroupObj_Name == exportItem.VariableName)
                {
                    _SignInGroupObj = tabItem.gameObject;
                }
                else if (SignMoney_Name == exportItem.VariableName)
                {
                    _SignMoney = exportItem.UIComponent as UIItemContent;
                }
                else if (SignTitleLabel_Name == exportItem.VariableName)
                {
                    _SignTitleLabel = exportItem.UIComponent as UILabel;
                }
                else if (TaskAwardPanelObj_Name == exportItem.VariableName)
                {
                    _TaskAwardPanelObj = tabItem.gameObject;
                }
                else if (TaskNeedPepoleCount_Name == exportItem.VariableName)
                {
                    _TaskNeedPepoleCount = exportItem.UIComponent as UILabel;
                }
                else if (TaskPageGrid_Name == exportItem.VariableName)
                {
                    _TaskPageGrid = exportItem.UIComponent as UIGrid;
                }
                else if (TaskProgressItemTitle_Name == exportItem.VariableName)
                {
                    _TaskProgressItemTitle = exportItem.UIComponent as UILabel;
                }
                else if (TaskProgressItemValue_Name == exportItem.VariableName)
                {
                    _TaskProgressItemValue = exportItem.UIComponent as UILabel;
                }
                else if (TaskReadyLabel_Name == exportItem.VariableName)
                {
                    _TaskReadyLabel = exportItem.UIComponent as UILabel;
                }
                else if (TaskStartTime_Name == exportItem.VariableName)
                {
                    _TaskStartTime = exportItem.UIComponent as UILabel;
                }
                else if (TaskTimes_Name == exportItem.VariableName)
                {
                    // _TaskTimes binds a host GameObject, unlike _mTaskTimesLabel earlier, which
                    // binds a label component.
                    _TaskTimes = tabItem.gameObject;
                }
                else if (TaskTipsObj_Name == exportItem.VariableName)
                {
                    _TaskTipsObj = tabItem.gameObject;
                }
                else if (todaySoldOut_Name == exportItem.VariableName)
                {
                    _todaySoldOut = tabItem.gameObject;
                }
                else if (TodayStatGroupObj_Name == exportItem.VariableName)
                {
                    _TodayStatGroupObj = tabItem.gameObject;
                }
                else if (TotalFinishLabel_Name == exportItem.VariableName)
                {
                    _TotalFinishLabel = exportItem.UIComponent as UILabel;
                }
                else if (Value_Name == exportItem.VariableName)
                {
                    // _Value is a UILabel bound under its own name.
                    _Value = exportItem.UIComponent as UILabel;
                }
                else if (VipHeadIcon_Name == exportItem.VariableName)
                {
                    // This is the last branch. An entry whose name matches none of the constants
                    // falls past it and is dropped with no log or error, so a renamed export
                    // silently leaves its field at its prior value.
                    _VipHeadIcon = exportItem.UIComponent as VipHeadIcon;
                }
            }
        }
        
        // 初始化完成
    }

}
