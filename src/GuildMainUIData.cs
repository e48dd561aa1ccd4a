/*
 * Keeps references to UI objects in private backing fields, each paired with a string that holds
 * the same text as its member name, and exposes many of them through read-only properties. Each
 * property getter tests its backing field against null and, when it is null, fills it from
 * DefaultUIData: GameObject fields use the non-generic GetDefaultObject, and component fields use
 * GetDefaultObject typed to the field. The result is stored, so later reads return it without
 * another call until the field is null again or code inside the class assigns a different
 * reference. Callers therefore get the fallback instead of null whenever nothing has been bound,
 * provided GetDefaultObject returns an object.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class GuildMainUIData
{
		/// <summary>
		/// Unlike the other references, this is a public field with no name string and no fallback,
		/// so reading it before anything assigns it yields null, and any code can overwrite it.
		/// </summary>
		public GameObject ObjectRoot;
		/// <summary>
		/// Each *_Name string holds exactly the text of the member it sits beside. A refactoring
		/// rename changes identifiers but not string literals, so renaming a member leaves its
		/// string with the old text unless it is edited by hand.
		/// </summary>
		private string allSoldOut_Name = "allSoldOut"; 
		/// <summary>
		/// The backing field is private and starts as null, so only code inside GuildMainUIData can
		/// bind it; outside code reaches it through the allSoldOut property, which replaces a null
		/// value on read.
		/// </summary>
		private GameObject _allSoldOut;
		private string ApplyJoinEvent_Name = "ApplyJoinEvent"; 
		/// <summary>
		/// The getter for this field uses GetDefaultObject&lt;MonoToScriptNoParamEvent&gt;, not the
		/// GameObject overload, because the field holds a component type.
		/// </summary>
		private MonoToScriptNoParamEvent _ApplyJoinEvent;
		private string ApplyTipsObj_Name = "ApplyTipsObj"; 
		private GameObject _ApplyTipsObj;
		private string avtParent_Name = "avtParent"; 
		private GameObject _avtParent;
		private string AwardCopy_Name = "AwardCopy"; 
		private GameObject _AwardCopy;
		private string AwardGrid_Name = "AwardGrid"; 
		/// <summary>
		/// The award, guild-award and list grids further down share this UIGrid type, and each one
		/// keeps its own separate backing field and cached fallback.
		/// </summary>
		private UIGrid _AwardGrid;
		private string buyCountLabel_Name = "buyCountLabel"; 
		private UILabel _buyCountLabel;
		private string CancelJoinEvent_Name = "CancelJoinEvent"; 
		private MonoToScriptNoParamEvent _CancelJoinEvent;
		private string dazheTag_Name = "dazheTag"; 
		private GameObject _dazheTag;
		private string donate1Label_Name = "donate1Label"; 
		private UILabel _donate1Label;
		private string donate1MaxLabel_Name = "donate1MaxLabel"; 
		private UILabel _donate1MaxLabel;
		private string donate2Label_Name = "donate2Label"; 
		private UILabel _donate2Label;
		private string donate2MaxLabel_Name = "donate2MaxLabel"; 
		private UILabel _donate2MaxLabel;
		private string DonateDiamondInput_Name = "DonateDiamondInput"; 
		/// <summary>
		/// The two UIInput fields, _DonateDiamondInput and _DonateGoldInput, are independent, so
		/// binding one leaves the other null until it is bound or its property is read.
		/// </summary>
		private UIInput _DonateDiamondInput;
		private string DonateGoldInput_Name = "DonateGoldInput"; 
		private UIInput _DonateGoldInput;
		private string DragPanel_Name = "DragPanel"; 
		private UIDraggablePanel _DragPanel;
		private string FinishGetAwardBtnTab_Name = "FinishGetAwardBtnTab"; 
		/// <summary>
		/// UITabcrtlContents, with a lowercase "crtl", is a different type from UITabCrtl used for
		/// the tab-control fields. When retyping a field, keep the exact spelling so the getter's
		/// type argument still matches.
		/// </summary>
		private UITabcrtlContents _FinishGetAwardBtnTab;
		private string FinishGroupObj_Name = "FinishGroupObj"; 
		private GameObject _FinishGroupObj;
		private string FinishMyRankValueLabel_Name = "FinishMyRankValueLabel"; 
		private UILabel _FinishMyRankValueLabel;
		private string FinishPreviewTips_Name = "FinishPreviewTips"; 
		private GameObject _FinishPreviewTips;
		private string FinishTaskStartTime_Name = "FinishTaskStartTime"; 
		private UILabel _FinishTaskStartTime;
		private string GoingGroupObj_Name = "GoingGroupObj"; 
		private GameObject _GoingGroupObj;
		private string GuildApplyBtn_Name = "GuildApplyBtn"; 
		private GameObject _GuildApplyBtn;
		private string GuildAwardCopy_Name = "GuildAwardCopy"; 
		private GameObject _GuildAwardCopy;
		private string GuildAwardGrid_Name = "GuildAwardGrid"; 
		private UIGrid _GuildAwardGrid;
		private string GuildBaseAwardDouble_Name = "GuildBaseAwardDouble"; 
		private GameObject _GuildBaseAwardDouble;
		private string GuildCreateBtn_Name = "GuildCreateBtn"; 
		private GameObject _GuildCreateBtn;
		private string guildFund_shop_Name = "guildFund_shop"; 
		private UILabel _guildFund_shop;
		private string GuildHelpItemContent_Name = "GuildHelpItemContent"; 
		private UILabel _GuildHelpItemContent;
		private string GuildHelpItemTemplate_Name = "GuildHelpItemTemplate"; 
		private GameObject _GuildHelpItemTemplate;
		private string GuildHonorItemIcon_Name = "GuildHonorItemIcon"; 
		private UITexture _GuildHonorItemIcon;
		private string GuildHonorItemTemplate_Name = "GuildHonorItemTemplate"; 
		private GameObject _GuildHonorItemTemplate;
		private string GuildInfoItemTemplate_Name = "GuildInfoItemTemplate"; 
		private GameObject _GuildInfoItemTemplate;
		private string GuildInfoSelectionAreaTabCtrl_Name = "GuildInfoSelectionAreaTabCtrl"; 
		/// <summary>
		/// This field is UITabCrtl, not UITabcrtlContents; the two spellings name separate types.
		/// </summary>
		private UITabCrtl _GuildInfoSelectionAreaTabCtrl;
		private string GuildItemApplyBtn_Name = "GuildItemApplyBtn"; 
		private GameObject _GuildItemApplyBtn;
		private string GuildItemApplyTag_Name = "GuildItemApplyTag"; 
		private GameObject _GuildItemApplyTag;
		private string GuildItemCancelBtn_Name = "GuildItemCancelBtn"; 
		private GameObject _GuildItemCancelBtn;
		private string GuildItemClickEvent_Name = "GuildItemClickEvent"; 
		private MonoToScriptNoParamEvent _GuildItemClickEvent;
		private string GuildItemCopyObject_Name = "GuildItemCopyObject"; 
		private GameObject _GuildItemCopyObject;
		private string GuildItemGroupName_Name = "GuildItemGroupName"; 
		private UILabel _GuildItemGroupName;
		private string GuildItemHonor_Name = "GuildItemHonor"; 
		private UILabel _GuildItemHonor;
		private string GuildItemHonorObject_Name = "GuildItemHonorObject"; 
		private GameObject _GuildItemHonorObject;
		private string GuildItemIcon_Name = "GuildItemIcon"; 
		private UITexture _GuildItemIcon;
		private string GuildItemLevel_Name = "GuildItemLevel"; 
		private UILabel _GuildItemLevel;
		private string GuildItemMemberCount_Name = "GuildItemMemberCount"; 
		private UILabel _GuildItemMemberCount;
		private string GuildItemMemLevel_Name = "GuildItemMemLevel"; 
		private UILabel _GuildItemMemLevel;
		private string GuildItemMemLevelObject_Name = "GuildItemMemLevelObject"; 
		private GameObject _GuildItemMemLevelObject;
		private string GuildItemNotice_Name = "GuildItemNotice"; 
		private UILabel _GuildItemNotice;
		private string GuildItemPop_Name = "GuildItemPop"; 
		private UILabel _GuildItemPop;
		private string GuildItemPopObject_Name = "GuildItemPopObject"; 
		private GameObject _GuildItemPopObject;
		private string GuildItemSelectedBack_Name = "GuildItemSelectedBack"; 
		/// <summary>
		/// The field is a UISlicedSprite component rather than a GameObject, so any fallback for it
		/// would come from the generic overload typed to UISlicedSprite.
		/// </summary>
		private UISlicedSprite _GuildItemSelectedBack;
		private string GuildItemTabContent_Name = "GuildItemTabContent"; 
		private UITabcrtlContents _GuildItemTabContent;
		private string GuildItemVIPExp_Name = "GuildItemVIPExp"; 
		private UILabel _GuildItemVIPExp;
		private string GuildItemVIPExpObject_Name = "GuildItemVIPExpObject"; 
		private GameObject _GuildItemVIPExpObject;
		private string GuildListCenter_Name = "GuildListCenter"; 
		private UICenterOnChild _GuildListCenter;
		private string GuildListGrid_Name = "GuildListGrid"; 
		private UIGrid _GuildListGrid;
		private string GuildListTab_Name = "GuildListTab"; 
		private UITabCrtl _GuildListTab;
		private string GuildPageCopy_Name = "GuildPageCopy"; 
		private GameObject _GuildPageCopy;
		private string GuildPageCopyGrid_Name = "GuildPageCopyGrid"; 
		private UIGrid _GuildPageCopyGrid;
		private string GuildPageDragPanel_Name = "GuildPageDragPanel"; 
		private UIDraggablePanel _GuildPageDragPanel;
		private string GuildPagePanel_Name = "GuildPagePanel"; 
		private UIPanel _GuildPagePanel;
		private string guildShopItemGO_Name = "guildShopItemGO"; 
		private GameObject _guildShopItemGO;
		private string HeadIcon_Name = "HeadIcon"; 
		private UITexture _HeadIcon;
		private string InfoLab_Name = "InfoLab"; 
		private UILabel _InfoLab;
		private string itemBuyParamEvt_Name = "itemBuyParamEvt"; 
		private MonoToScriptNoParamEvent _itemBuyParamEvt;
		private string itemClickParamEvt_Name = "itemClickParamEvt"; 
		private MonoToScriptNoParamEvent _itemClickParamEvt;
		private string itemCountGroup_Name = "itemCountGroup"; 
		private GameObject _itemCountGroup;
		private string itemCountGroupAnim_Name = "itemCountGroupAnim"; 
		private UIAnimation _itemCountGroupAnim;
		private string ItemDetailInfoDateTitle_Name = "ItemDetailInfoDateTitle"; 
		private UILabel _ItemDetailInfoDateTitle;
		private string itemInfoContentLabel_Name = "itemInfoContentLabel"; 
		private UILabel _itemInfoContentLabel;
		private string itemInfoLimitTimeLabel_Name = "itemInfoLimitTimeLabel"; 
		private UILabel _itemInfoLimitTimeLabel;
		private string itemMoneyIcon_Name = "itemMoneyIcon"; 
		private UISlicedSprite _itemMoneyIcon;
		private string itemPressParamEvt_Name = "itemPressParamEvt"; 
		private MonoToScriptNoParamEvent _itemPressParamEvt;
		private string Lab_GuildExp_Name = "Lab_GuildExp"; 
		private UILabel _Lab_GuildExp;
		private string Lab_GuildMoney_Name = "Lab_GuildMoney"; 
		private UILabel _Lab_GuildMoney;
		private string Lab_SelfAward_Name = "Lab_SelfAward"; 
		private UILabel _Lab_SelfAward;
		private string Lab_SelfDonate_Name = "Lab_SelfDonate"; 
		private UILabel _Lab_SelfDonate;
		private string Lab_SelfMoney_Name = "Lab_SelfMoney"; 
		private UILabel _Lab_SelfMoney;
		private string Lab_TaskCount_Name = "Lab_TaskCount"; 
		private UILabel _Lab_TaskCount;
		private string loading_Name = "loading"; 
		private GameObject _loading;
		private string LoadingObject_Name = "LoadingObject"; 
		private GameObject _LoadingObject;
		private string MemberSortBtn_Name = "MemberSortBtn"; 
		private GameObject _MemberSortBtn;
		private string MemberSortObj_Name = "MemberSortObj"; 
		private GameObject _MemberSortObj;
		private string MemberSortPanel_Name = "MemberSortPanel"; 
		private GameObject _MemberSortPanel;
		private string MemberSortPanelScale_Name = "MemberSortPanelScale"; 
		/// <summary>
		/// This field is typed as the TweenScale component itself, not the GameObject that carries
		/// it.
		/// </summary>
		private TweenScale _MemberSortPanelScale;
		private string mGuildAwardInfoPanelGrid_Name = "mGuildAwardInfoPanelGrid"; 
		private UIGrid _mGuildAwardInfoPanelGrid;
		private string mGuildAwardTemplate_Name = "mGuildAwardTemplate"; 
		private GameObject _mGuildAwardTemplate;
		private string mGuildBtn1_Name = "mGuildBtn1"; 
		private GameObject _mGuildBtn1;
		private string mGuildBtn2_Name = "mGuildBtn2"; 
		private GameObject _mGuildBtn2;
		private string mGuildBtn3_Name = "mGuildBtn3"; 
		private GameObject _mGuildBtn3;
		private string mGuildBtn4_Name = "mGuildBtn4"; 
		private GameObject _mGuildBtn4;
		private string mGuildBtn5_Name = "mGuildBtn5"; 
		private GameObject _mGuildBtn5;
		private string mGuildBtn6_Name = "mGuildBtn6"; 
		private GameObject _mGuildBtn6;
		private string mGuildGetAwardTemplate_Name = "mGuildGetAwardTemplate"; 
		private GameObject _mGuildGetAwardTemplate;
		private string mGuildHelpDragPanel_Name = "mGuildHelpDragPanel"; 
		private UIDraggablePanel _mGuildHelpDragPanel;
		private string mGuildHelpGrid_Name = "mGuildHelpGrid"; 
		private UIGrid _mGuildHelpGrid;
		private string mGuildHonorDetailLabel_Name = "mGuildHonorDetailLabel"; 
		private UILabel _mGuildHonorDetailLabel;
		private string mGuildHonorDetailPanel_Name = "mGuildHonorDetailPanel"; 
		private GameObject _mGuildHonorDetailPanel;
		private string mGuildHonorGrid_Name = "mGuildHonorGrid"; 
		private UIGrid _mGuildHonorGrid;
		private string mGuildListHonorDetailPanel_Name = "mGuildListHonorDetailPanel"; 
		private GameObject _mGuildListHonorDetailPanel;
		private string mGuildTaskAbortBtn_Name = "mGuildTaskAbortBtn"; 
		private GameObject _mGuildTaskAbortBtn;
		private string mGuildTaskAcceptBtn_Name = "mGuildTaskAcceptBtn"; 
		private GameObject _mGuildTaskAcceptBtn;
		private string mGuildTaskAwardGrid_Name = "mGuildTaskAwardGrid"; 
		private UIGrid _mGuildTaskAwardGrid;
		private string mGuildTaskGetAwardGrid_Name = "mGuildTaskGetAwardGrid"; 
		private UIGrid _mGuildTaskGetAwardGrid;
		private string mGuildTaskGotoBtn_Name = "mGuildTaskGotoBtn"; 
		private GameObject _mGuildTaskGotoBtn;
		private string mGuildTaskOwnerTitle_Name = "mGuildTaskOwnerTitle"; 
		private UIPlayerTitle _mGuildTaskOwnerTitle;
		private string mGuildTaskOwnerVipHead_Name = "mGuildTaskOwnerVipHead"; 
		private GameObject _mGuildTaskOwnerVipHead;
		private string mGuildTaskPlayerTitle_Name = "mGuildTaskPlayerTitle"; 
		private UIPlayerTitle _mGuildTaskPlayerTitle;
		private string mHelpGroupObj_Name = "mHelpGroupObj"; 
		private GameObject _mHelpGroupObj;
		private string mHelpTab1_Name = "mHelpTab1"; 
		private UITabcrtlContents _mHelpTab1;
		private string mHelpTab2_Name = "mHelpTab2"; 
		private UITabcrtlContents _mHelpTab2;
		private string mHelpTab3_Name = "mHelpTab3"; 
		private UITabcrtlContents _mHelpTab3;
		private string mHelpTablCtrl_Name = "mHelpTablCtrl"; 
		private UITabCrtl _mHelpTablCtrl;
		private string mTaskDesc_Name = "mTaskDesc"; 
		private UILabel _mTaskDesc;
		private string mTaskFinishGroup_Name = "mTaskFinishGroup"; 
		private GameObject _mTaskFinishGroup;
		private string mTaskFlowBtn_Name = "mTaskFlowBtn"; 
		private GameObject _mTaskFlowBtn;
		private string mTaskFlowOwnerBtn_Name = "mTaskFlowOwnerBtn"; 
		private GameObject _mTaskFlowOwnerBtn;
		private string mTaskInfoGroup_Name = "mTaskInfoGroup"; 
		private GameObject _mTaskInfoGroup;
		private string mTaskName_Name = "mTaskName"; 
		private UILabel _mTaskName;
		private string mTaskOwnerHeadIcon_Name = "mTaskOwnerHeadIcon"; 
		private UITexture _mTaskOwnerHeadIcon;
		private string mTaskOwnerInfoPanel_Name = "mTaskOwnerInfoPanel"; 
		private GameObject _mTaskOwnerInfoPanel;
		private string mTaskOwnerVipHeadIcon_Name = "mTaskOwnerVipHeadIcon"; 
		private VipHeadIcon _mTaskOwnerVipHeadIcon;
		private string mTaskPanel_Name = "mTaskPanel"; 
		private GameObject _mTaskPanel;
		private string mTaskProgressGrid_Name = "mTaskProgressGrid"; 
		private UIGrid _mTaskProgressGrid;
		private string mTaskProgressGridPos1_Name = "mTaskProgressGridPos1"; 
		private GameObject _mTaskProgressGridPos1;
		private string mTaskProgressGridPos2_Name = "mTaskProgressGridPos2"; 
		private GameObject _mTaskProgressGridPos2;
		private string mTaskProgressItemTemplate_Name = "mTaskProgressItemTemplate"; 
		private GameObject _mTaskProgressItemTemplate;
		private string mTaskRefreshInfo_Name = "mTaskRefreshInfo"; 
		private GameObject _mTaskRefreshInfo;
		private string mTaskRefreshInfoLabel_Name = "mTaskRefreshInfoLabel"; 
		private UILabel _mTaskRefreshInfoLabel;
		private string mTaskTimesLabel_Name = "mTaskTimesLabel"; 
		private UILabel _mTaskTimesLabel;
		private string MyAwardCopy_Name = "MyAwardCopy"; 
		private GameObject _MyAwardCopy;
		private string MyAwardGrid_Name = "MyAwardGrid"; 
		private UIGrid _MyAwardGrid;
		private string MyGuildBtn_Name = "MyGuildBtn"; 
		private GameObject _MyGuildBtn;
		private string myGuildMoneyLabel_Name = "myGuildMoneyLabel"; 
		private UILabel _myGuildMoneyLabel;
		private string myGuildMoneyLabel_shop_Name = "myGuildMoneyLabel_shop"; 
		private UILabel _myGuildMoneyLabel_shop;
		private string MyRankValueLabel_Name = "MyRankValueLabel"; 
		private UILabel _MyRankValueLabel;
		private string OneBtnAccept_Name = "OneBtnAccept"; 
		private GameObject _OneBtnAccept;
		private string OneBtnDifuse_Name = "OneBtnDifuse"; 
		private GameObject _OneBtnDifuse;
		private string PageGrid_Name = "PageGrid"; 
		private UIGrid _PageGrid;
		private string PageGridCopy_Name = "PageGridCopy"; 
		private GameObject _PageGridCopy;
		private string pageLoadingWaitEvt_Name = "pageLoadingWaitEvt"; 
		private LoadingWaitEvent _pageLoadingWaitEvt;
		private string Panel_Name = "Panel"; 
		private UIPanel _Panel;
		private string playerAvtCtrl_Name = "playerAvtCtrl"; 
		/// <summary>
		/// PlayerAvatarBodyCtrl appears twice, here and at _shopPlayerAvtCtrl, as two separate
		/// references that are bound independently.
		/// </summary>
		private PlayerAvatarBodyCtrl _playerAvtCtrl;
		private string playerInfoGO_Name = "playerInfoGO"; 
		private GameObject _playerInfoGO;
		private string PreviewTips_Name = "PreviewTips"; 
		private GameObject _PreviewTips;
		private string RankItemCopy_Name = "RankItemCopy"; 
		private GameObject _RankItemCopy;
		private string RankPageRootCenter_Name = "RankPageRootCenter"; 
		private UICenterOnChild _RankPageRootCenter;
		private string RankPageRootGrid_Name = "RankPageRootGrid"; 
		private UIGrid _RankPageRootGrid;
		private string ReadyGrounpObj_Name = "ReadyGrounpObj"; 
		private GameObject _ReadyGrounpObj;
		private string ReadyTips_Name = "ReadyTips"; 
		private GameObject _ReadyTips;
		private string releaseEvt_Name = "releaseEvt"; 
		private GameObject _releaseEvt;
		private string rotaScript_Name = "rotaScript"; 
		private PlayerRotationSliderEvent _rotaScript;
		private string searchAreaLabel_Name = "searchAreaLabel"; 
		private UILabel _searchAreaLabel;
		private string SelectionAreaTabCtrl_Name = "SelectionAreaTabCtrl"; 
		private UITabCrtl _SelectionAreaTabCtrl;
		private string SelfFinishLabel_Name = "SelfFinishLabel"; 
		private UILabel _SelfFinishLabel;
		private string ShopDragPanel_Name = "ShopDragPanel"; 
		private UIDraggablePanel _ShopDragPanel;
		private string shopItemBuyBtn_Name = "shopItemBuyBtn"; 
		private GameObject _shopItemBuyBtn;
		private string shopItemBuyBtnAnim_Name = "shopItemBuyBtnAnim"; 
		private UIAnimation _shopItemBuyBtnAnim;
		private string shopItemContent_Name = "shopItemContent"; 
		/// <summary>
		/// UIItemContent is the type of four fields (_shopItemContent,
		/// _shopItemInfoTips_ItemContent, _SignContribution, _SignMoney), each bound separately.
		/// </summary>
		private UIItemContent _shopItemContent;
		private string shopItemInfoTips_Name = "shopItemInfoTips"; 
		private GameObject _shopItemInfoTips;
		private string shopItemInfoTips_ItemContent_Name = "shopItemInfoTips_ItemContent"; 
		private UIItemContent _shopItemInfoTips_ItemContent;
		private string shopItemListGrid_Name = "shopItemListGrid"; 
		private UIGrid _shopItemListGrid;
		private string shopItemLock_Name = "shopItemLock"; 
		private GameObject _shopItemLock;
		private string shopItemLockInfoLabel_Name = "shopItemLockInfoLabel"; 
		private UILabel _shopItemLockInfoLabel;
		private string shopItemPriceAnim_Name = "shopItemPriceAnim"; 
		private UIMoneySpin _shopItemPriceAnim;
		private string shopItemPriceGroup_Name = "shopItemPriceGroup"; 
		private GameObject _shopItemPriceGroup;
		private string shopItemPriceLabel_Name = "shopItemPriceLabel"; 
		private UILabel _shopItemPriceLabel;
		private string shopItemPriceUpArrow_Name = "shopItemPriceUpArrow"; 
		private GameObject _shopItemPriceUpArrow;
		private string ShopItemSelectState_Name = "ShopItemSelectState"; 
		private UIStateContents _ShopItemSelectState;
		private string shopPageGO_Name = "shopPageGO"; 
		private GameObject _shopPageGO;
		private string shopPageListGrid_Name = "shopPageListGrid"; 
		private UIGrid _shopPageListGrid;
		private string shopPageNumLabel_Name = "shopPageNumLabel"; 
		private UILabel _shopPageNumLabel;
		private string ShopPanel_Name = "ShopPanel"; 
		private UIPanel _ShopPanel;
		private string shopPanelGO_Name = "shopPanelGO"; 
		private GameObject _shopPanelGO;
		private string shopPanelMain_Name = "shopPanelMain"; 
		private GameObject _shopPanelMain;
		private string shopPlayeAvtGO_Name = "shopPlayeAvtGO"; 
		private GameObject _shopPlayeAvtGO;
		private string shopPlayerAvtCtrl_Name = "shopPlayerAvtCtrl"; 
		private PlayerAvatarBodyCtrl _shopPlayerAvtCtrl;
		private string shopRedTips_Name = "shopRedTips"; 
		private GameObject _shopRedTips;
		private string shopRefreshTimeLabel_Name = "shopRefreshTimeLabel"; 
		private UILabel _shopRefreshTimeLabel;
		private string SignContribution_Name = "SignContribution"; 
		private UIItemContent _SignContribution;
		private string SignInGroupObj_Name = "SignInGroupObj"; 
		private GameObject _SignInGroupObj;
		private string SignMoney_Name = "SignMoney"; 
		private UIItemContent _SignMoney;
		private string SignTitleLabel_Name = "SignTitleLabel"; 
		private UILabel _SignTitleLabel;
		private string TaskAwardPanelObj_Name = "TaskAwardPanelObj"; 
		private GameObject _TaskAwardPanelObj;
		private string TaskNeedPepoleCount_Name = "TaskNeedPepoleCount"; 
		private UILabel _TaskNeedPepoleCount;
		private string TaskPageGrid_Name = "TaskPageGrid"; 
		private UIGrid _TaskPageGrid;
		private string TaskProgressItemTitle_Name = "TaskProgressItemTitle"; 
		private UILabel _TaskProgressItemTitle;
		private string TaskProgressItemValue_Name = "TaskProgressItemValue"; 
		private UILabel _TaskProgressItemValue;
		private string TaskReadyLabel_Name = "TaskReadyLabel"; 
		private UILabel _TaskReadyLabel;
		private string TaskStartTime_Name = "TaskStartTime"; 
		private UILabel _TaskStartTime;
		private string TaskTimes_Name = "TaskTimes"; 
		private GameObject _TaskTimes;
		private string TaskTipsObj_Name = "TaskTipsObj"; 
		private GameObject _TaskTipsObj;
		private string todaySoldOut_Name = "todaySoldOut"; 
		private GameObject _todaySoldOut;
		private string TodayStatGroupObj_Name = "TodayStatGroupObj"; 
		private GameObject _TodayStatGroupObj;
		private string TotalFinishLabel_Name = "TotalFinishLabel"; 
		private UILabel _TotalFinishLabel;
		private string Value_Name = "Value"; 
		private UILabel _Value;
		/// <summary>
		/// The member and its string share their text with the type VipHeadIcon, so a text search
		/// for the type name also finds these two members.
		/// </summary>
		private string VipHeadIcon_Name = "VipHeadIcon"; 
		private VipHeadIcon _VipHeadIcon;
		/// <summary>
		/// A read-only accessor with no setter, so callers can neither clear nor replace
		/// _allSoldOut; every property below follows the same shape.
		/// </summary>
		public GameObject allSoldOut
		{
			// NoInlining stops the JIT from inlining this getter, so every read of the property is
			// a real call into this method; every getter here carries the same attribute.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// GameObject derives from UnityEngine.Object, whose overloaded equality makes this
				// test true both for a field never assigned and for one whose GameObject has been
				// destroyed, so either case fetches a fallback.
				if (null == _allSoldOut)
				{
					// Storing the result means only the first read after the field becomes null
					// calls DefaultUIData. For example, three reads in a row with nothing bound
					// make one call and return the same object each time.
					_allSoldOut = DefaultUIData.GetDefaultObject();
				}
				// From here on the backing field is no longer null even if no real object was ever
				// bound, so code inside the class that tests _allSoldOut for null cannot tell a
				// bound object from the fallback once the property has been read.
				return _allSoldOut;
			}
		}
		public MonoToScriptNoParamEvent ApplyJoinEvent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The event getters use the same null-then-fill steps as the GameObject getters;
				// only the type argument of the fallback call differs.
				if (null == _ApplyJoinEvent)
				{
					// The type argument names the same type as the field, so the fallback has the
					// type that callers of ApplyJoinEvent expect. If the field's type changes,
					// this argument must change with it.
					_ApplyJoinEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
				}
				return _ApplyJoinEvent;
			}
		}
		public GameObject ApplyTipsObj
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Without a setter, the only way this test becomes false is an assignment to
				// _ApplyTipsObj inside the class or an earlier read of this property.
				if (null == _ApplyTipsObj)
				{
					_ApplyTipsObj = DefaultUIData.GetDefaultObject();
				}
				return _ApplyTipsObj;
			}
		}
		public GameObject avtParent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _avtParent)
				{
					// Binding order: if the real object is assigned to _avtParent after this
					// getter has already run, the assignment overwrites the cached fallback, and
					// reads from then on return the real object. Reads made before binding got the
					// fallback.
					_avtParent = DefaultUIData.GetDefaultObject();
				}
				return _avtParent;
			}
		}
		public GameObject AwardCopy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _AwardCopy)
				{
					_AwardCopy = DefaultUIData.GetDefaultObject();
				}
				// When a real, undestroyed GameObject is bound, the test above is false and the
				// stored reference comes back as it is, without any call to DefaultUIData.
				return _AwardCopy;
			}
		}
		public UIGrid AwardGrid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _AwardGrid)
				{
					// This uses GetDefaultObject<UIGrid> instead of the parameterless GameObject
					// overload because the field holds a grid component.
					_AwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
				}
				return _AwardGrid;
			}
		}
		public UILabel buyCountLabel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// A caller that sets text through buyCountLabel before the real label is bound is
				// writing into the fallback object, not into a label bound to this field.
				if (null == _buyCountLabel)
				{
					_buyCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _buyCountLabel;
			}
		}
		public MonoToScriptNoParamEvent CancelJoinEvent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// CancelJoinEvent and ApplyJoinEvent each cache their own fallback in their own
				// field. Whether the two end up as the same object depends only on what
				// GetDefaultObject returns.
				if (null == _CancelJoinEvent)
				{
					_CancelJoinEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
				}
				return _CancelJoinEvent;
			}
		}
		public GameObject dazheTag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Reading this property changes state: on a null field it assigns the field, so
				// even a read used only for a check such as dazheTag != null leaves _dazheTag set
				// and passes whenever a fallback is returned.
				if (null == _dazheTag)
				{
					_dazheTag = DefaultUIData.GetDefaultObject();
				}
				return _dazheTag;
			}
		}
		public UILabel donate1Label
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The four donate label properties (donate1Label, donate1MaxLabel, donate2Label,
				// donate2MaxLabel) each test and fill only their own field, so binding one does
				// not affect the others.
				if (null == _donate1Label)
				{
					_donate1Label = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _donate1Label;
			}
		}
		public UILabel donate1MaxLabel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _donate1MaxLabel)
				{
					// The max label is filled from the same UILabel fallback call as the value
					// label, and each keeps its own cached result.
					_donate1MaxLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _donate1MaxLabel;
			}
		}
		public UILabel donate2Label
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _donate2Label)
				{
					_donate2Label = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _donate2Label;
			}
		}
		public UILabel donate2MaxLabel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _donate2MaxLabel)
				{
					// After the first read, later reads return the cached value until
					// _donate2MaxLabel becomes null again, for example when code inside the class
					// sets it back to null.
					_donate2MaxLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _donate2MaxLabel;
			}
		}
		public UIInput DonateDiamondInput
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _DonateDiamondInput)
				{
					// While nothing is bound, reads of the input's contents through this property
					// come from the fallback object, not from any input field bound to
					// _DonateDiamondInput.
					_DonateDiamondInput = DefaultUIData.GetDefaultObject<UIInput>();
				}
				return _DonateDiamondInput;
			}
		}
		public UIInput DonateGoldInput
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _DonateGoldInput)
				{
					// This follows the same steps as DonateDiamondInput but fills its own field,
					// so reading one input property never fills the other.
					_DonateGoldInput = DefaultUIData.GetDefaultObject<UIInput>();
				}
				return _DonateGoldInput;
			}
		}
		public UIDraggablePanel DragPanel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _DragPanel)
				{
					// The fallback is typed UIDraggablePanel to match the field;
					// GuildPageDragPanel, mGuildHelpDragPanel and ShopDragPanel are separate
					// fields of the same type.
					_DragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
				}
				return _DragPanel;
			}
		}
		public UITabcrtlContents FinishGetAwardBtnTab
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _FinishGetAwardBtnTab)
				{
					// The type argument is UITabcrtlContents with a lowercase "crtl", matching
					// _FinishGetAwardBtnTab; writing UITabCrtl here would ask for a different
					// type.
					_FinishGetAwardBtnTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
				}
				return _FinishGetAwardBtnTab;
			}
		}
		public GameObject FinishGroupObj
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _FinishGroupObj)
				{
					// This GameObject fallback is cached like the others. If the object stored
					// here is later destroyed, Unity's equality makes the field test as null
					// again, and the next read fetches a fresh fallback.
					_FinishGroupObj = DefaultUIData.GetDefaultObject();
				}
				return _FinishGroupObj;
			}
		}
		public UILabel FinishMyRankValueLabel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _FinishMyRankValueLabel)
				{
					// The label reference for the finish-state rank is independent of
					// _MyRankValueLabel; each has its own field and fallback.
					_FinishMyRankValueLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _FinishMyRankValueLabel;
			}
		}
		public GameObject FinishPreviewTips
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _FinishPreviewTips)
				{
					// FinishPreviewTips and PreviewTips are separate GameObject fields, so filling
					// one here leaves _PreviewTips untouched.
					_FinishPreviewTips = DefaultUIData.GetDefaultObject();
				}
				return _FinishPreviewTips;
			}
		}
		public UILabel FinishTaskStartTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _FinishTaskStartTime)
				{
					// The fallback call is typed UILabel, the same type as _FinishTaskStartTime
					// and _TaskStartTime, which are still filled separately.
					_FinishTaskStartTime = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _FinishTaskStartTime;
			}
		}
		public GameObject GoingGroupObj
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _GoingGroupObj)
				{
					// On a null field this assigns the parameterless GameObject fallback, and
					// every later read returns that stored object until the field is reassigned.
					_GoingGroupObj = DefaultUIData.GetDefaultObject();
				}
				return _GoingGroupObj;
			}
		}
		public GameObject GuildApplyBtn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _GuildApplyBtn)
				{
					// Reading GuildApplyBtn is enough to fill _GuildApplyBtn, so any later logic
					// inside the class that checks the field itself will see a non-null value.
					_GuildApplyBtn = DefaultUIData.GetDefaultObject();
				}
				return _GuildApplyBtn;
			}
		}
		public GameObject GuildAwardCopy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _GuildAwardCopy)
				{
					// The stored fallback stays in _GuildAwardCopy for as long as the instance
					// lives, unless code inside the class replaces it or it is destroyed.
					_GuildAwardCopy = DefaultUIData.GetDefaultObject();
				}
				return _GuildAwardCopy;
			}
		}
		public UIGrid GuildAwardGrid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _GuildAwardGrid)
				{
					// The fallback is typed UIGrid, matching the field, and is kept separate from
					// the fallback cached for AwardGrid.
					_GuildAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
				}
				return _GuildAwardGrid;
			}
		}
		public GameObject GuildBaseAwardDouble
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _GuildBaseAwardDouble)
				{
					// The check and fill here work the same way as allSoldOut: null or a destroyed
					// GameObject triggers one call to DefaultUIData, and the result is kept.
					_GuildBaseAwardDouble = DefaultUIData.GetDefaultObject();
				}
				return _GuildBaseAwardDouble;
			}
		}
		public GameObject GuildCreateBtn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _GuildCreateBtn)
				{
					// Until a real button is bound, callers of GuildCreateBtn get the fallback
					// GameObject rather than null, so they do not need null checks of their own.
					_GuildCreateBtn = DefaultUIData.GetDefaultObject();
				}
				return _GuildCreateBtn;
			}
		}
		public UILabel guildFund_shop
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _guildFund_shop)
				{
					// The member name starts with a lowercase g; C# is case-sensitive, so
					// guildFund_shop is not interchangeable with a name spelled GuildFund_shop.
					_guildFund_shop = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _guildFund_shop;
			}
		}
		public UILabel GuildHelpItemContent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _GuildHelpItemContent)
				{
					// The fallback call is typed UILabel to match _GuildHelpItemContent; the
					// result is stored so the next read skips this branch.
					_GuildHelpItemContent = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _GuildHelpItemContent;
			}
		}
		public GameObject GuildHelpItemTemplate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _GuildHelpItemTemplate)
				{
					// The template GameObject is filled with the non-generic fallback like the
					// other GameObject fields, and a null or destroyed reference triggers the
					// fill.
					_GuildHelpItemTemplate = DefaultUIData.GetDefaultObject();
				}
				return _GuildHelpItemTemplate;
			}
		}
		public UITexture GuildHonorItemIcon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (null == _GuildHonorItemIcon)
				{
					// The fallback call is typed UITexture, the same type as the other texture
					// fields, each of which has its own backing field and cached fallback.
					_GuildHonorItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
				}
				// The stored reference is returned whether it is the bound texture or the cached
				// fallback; callers cannot tell which one they received.
				return _GuildHonorItemIcon;
			}
		}
}
