/*
 * Holds references to the widgets and objects of a friends screen and hands each one out through a
 * read-only property that resolves it on first access. Every element uses the same triple of
 * members: a private name string, a private backing field and a public getter. When the backing
 * field compares equal to null, the getter asks DefaultUIData.GetDefaultObject for a fallback,
 * stores it in the field and returns it. Component types use the generic overload and GameObject
 * members use the plain one. Because a cached fallback is kept from then on, any real reference
 * has to be in the backing field before the first read. ObjectRoot is the only public member that
 * has no such fallback.
 */
using UnityEngine;

public partial class FriendsMainUIData
{
    /// <summary>
    /// This is a plain public field with no getter. Reading it while it is unassigned yields null
    /// rather than a fallback object, so callers must check it themselves. Every other public
    /// member here is a lazy property.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// Each private *_Name string is paired with the backing field that follows it. The getter
    /// never consults it, so changing a name string does not change what the matching property
    /// returns. Like any unassigned string field, it holds null until something writes it.
    /// </summary>
    string actionGrid_Name;
	UIGrid _actionGrid;
	/// <summary>
	/// This is the lazy getter pattern the whole class repeats. On the first read with _actionGrid
	/// null, GetDefaultObject&lt;UIGrid&gt;() runs once and its result is cached. If that result is
	/// non-null, three reads cost one call and all three return the same instance. If the call
	/// itself returns null, the field stays null, and every later read calls it again and returns
	/// null again.
	/// </summary>
	public UIGrid actionGrid {get{if(null==_actionGrid) {_actionGrid = DefaultUIData.GetDefaultObject<UIGrid>();} return _actionGrid;}}
    string actionItemGO_Name;
	GameObject _actionItemGO;
	/// <summary>
	/// GameObject members call the non-generic GetDefaultObject(), while component members pass
	/// their own type as the generic argument. The overload chosen must return the field's type, or
	/// the assignment inside the getter does not compile.
	/// </summary>
	public GameObject actionItemGO {get{if(null==_actionItemGO) {_actionItemGO = DefaultUIData.GetDefaultObject();} return _actionItemGO;}}
    string actionItemIcon_Name;
	UISprite _actionItemIcon;
	/// <summary>
	/// UISprite is an NGUI component and so a UnityEngine.Object. The null test therefore goes
	/// through Unity's overloaded equality, under which a destroyed object also counts as null. If
	/// the sprite held here is destroyed, the next read quietly replaces it with a fallback instead
	/// of returning the dead reference.
	/// </summary>
	public UISprite actionItemIcon {get{if(null==_actionItemIcon) {_actionItemIcon = DefaultUIData.GetDefaultObject<UISprite>();} return _actionItemIcon;}}
    string actionOKBtn_Name;
	GameObject _actionOKBtn;
	/// <summary>
	/// None of these properties has a setter, so code outside this class can only read the
	/// references. Replacing one means writing its private backing field, and that write has to
	/// happen before the first read if the fallback is not wanted.
	/// </summary>
	public GameObject actionOKBtn {get{if(null==_actionOKBtn) {_actionOKBtn = DefaultUIData.GetDefaultObject();} return _actionOKBtn;}}
    string anniversaryDay_Name;
	UILabel _anniversaryDay;
	/// <summary>
	/// The null check puts the constant first (null==field). Because the field's static type
	/// derives from UnityEngine.Object, the comparison still binds to Unity's overloaded operator
	/// rather than a plain reference check.
	/// </summary>
	public UILabel anniversaryDay {get{if(null==_anniversaryDay) {_anniversaryDay = DefaultUIData.GetDefaultObject<UILabel>();} return _anniversaryDay;}}
    string AnniversaryObj_Name;
	GameObject _AnniversaryObj;
	/// <summary>
	/// Leading case varies between members, as with AnniversaryObj beside anniversaryDay. C#
	/// identifiers are case-sensitive, so every caller must use the exact spelling shown.
	/// </summary>
	public GameObject AnniversaryObj {get{if(null==_AnniversaryObj) {_AnniversaryObj = DefaultUIData.GetDefaultObject();} return _AnniversaryObj;}}
    string applyBtn_cf_Name;
	GameObject _applyBtn_cf;
	/// <summary>
	/// Several _cf members have a _lover counterpart of the same type: the cancel button, save
	/// button, save button group, voice group and nickname drag panel. Each member of such a pair
	/// keeps its own cache and its own GetDefaultObject call.
	/// </summary>
	public GameObject applyBtn_cf {get{if(null==_applyBtn_cf) {_applyBtn_cf = DefaultUIData.GetDefaultObject();} return _applyBtn_cf;}}
    string avtParent_Name;
	GameObject _avtParent;
	/// <summary>
	/// avtParent, avtParent_1 and avtParent_2 are three separate caches. Resolving one leaves the
	/// others untouched. If all three are unset, their first reads make three independent
	/// GetDefaultObject() calls.
	/// </summary>
	public GameObject avtParent {get{if(null==_avtParent) {_avtParent = DefaultUIData.GetDefaultObject();} return _avtParent;}}
    string avtParent_1_Name;
	GameObject _avtParent_1;
	public GameObject avtParent_1 {get{if(null==_avtParent_1) {_avtParent_1 = DefaultUIData.GetDefaultObject();} return _avtParent_1;}}
    string avtParent_2_Name;
	GameObject _avtParent_2;
	public GameObject avtParent_2 {get{if(null==_avtParent_2) {_avtParent_2 = DefaultUIData.GetDefaultObject();} return _avtParent_2;}}
    string AwardSlider_Name;
	UISlider _AwardSlider;
	/// <summary>
	/// Like every getter here, this one returns the component, not any value held by it. A fallback
	/// slider is indistinguishable from a real one at this level, so callers have no signal that
	/// resolution fell back.
	/// </summary>
	public UISlider AwardSlider {get{if(null==_AwardSlider) {_AwardSlider = DefaultUIData.GetDefaultObject<UISlider>();} return _AwardSlider;}}
    string bookGrid_cf_Name;
	UIGrid _bookGrid_cf;
	/// <summary>
	/// Grids often sit beside an *ItemGO GameObject, such as bookGrid_cf with bookItemGO_cf,
	/// actionGrid with actionItemGO, cFriendGrid with cFriendItemGO and loverBookGrid with
	/// loverBookItemGO. Each of the pair resolves independently, so a fallback grid can end up
	/// paired with a real item object or the reverse.
	/// </summary>
	public UIGrid bookGrid_cf {get{if(null==_bookGrid_cf) {_bookGrid_cf = DefaultUIData.GetDefaultObject<UIGrid>();} return _bookGrid_cf;}}
    string bookItemGO_cf_Name;
	GameObject _bookItemGO_cf;
	public GameObject bookItemGO_cf {get{if(null==_bookItemGO_cf) {_bookItemGO_cf = DefaultUIData.GetDefaultObject();} return _bookItemGO_cf;}}
    string buyBtn_Single_Name;
	GameObject _buyBtn_Single;
	public GameObject buyBtn_Single {get{if(null==_buyBtn_Single) {_buyBtn_Single = DefaultUIData.GetDefaultObject();} return _buyBtn_Single;}}
    string cancelBtn_cf_Name;
	GameObject _cancelBtn_cf;
	public GameObject cancelBtn_cf {get{if(null==_cancelBtn_cf) {_cancelBtn_cf = DefaultUIData.GetDefaultObject();} return _cancelBtn_cf;}}
    string cancelBtn_lover_Name;
	GameObject _cancelBtn_lover;
	public GameObject cancelBtn_lover {get{if(null==_cancelBtn_lover) {_cancelBtn_lover = DefaultUIData.GetDefaultObject();} return _cancelBtn_lover;}}
    string cardBtn_Double_Name;
	GameObject _cardBtn_Double;
	/// <summary>
	/// Several GameObject buttons come in _Double and _Single pairs: cardBtn, loverBtn, presentBtn
	/// and MoneyButton. The suffix case differs between pairs, for example cardBtn_single versus
	/// MoneyButton_Single, and must be matched exactly.
	/// </summary>
	public GameObject cardBtn_Double {get{if(null==_cardBtn_Double) {_cardBtn_Double = DefaultUIData.GetDefaultObject();} return _cardBtn_Double;}}
    string cardBtn_single_Name;
	GameObject _cardBtn_single;
	public GameObject cardBtn_single {get{if(null==_cardBtn_single) {_cardBtn_single = DefaultUIData.GetDefaultObject();} return _cardBtn_single;}}
    string cf_nicknameCostIcon_Name;
	UISlicedSprite _cf_nicknameCostIcon;
	public UISlicedSprite cf_nicknameCostIcon {get{if(null==_cf_nicknameCostIcon) {_cf_nicknameCostIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();} return _cf_nicknameCostIcon;}}
    string cFriendGrid_Name;
	UIGrid _cFriendGrid;
	/// <summary>
	/// cFriendGrid resolves on its own and has no link to cFriendListDragPanel. Reading the grid
	/// therefore never forces the draggable panel to resolve, and the panel never forces the grid.
	/// </summary>
	public UIGrid cFriendGrid {get{if(null==_cFriendGrid) {_cFriendGrid = DefaultUIData.GetDefaultObject<UIGrid>();} return _cFriendGrid;}}
    string cFriendHeadIcon_Name;
	UITexture _cFriendHeadIcon;
	/// <summary>
	/// The head icons cFriendHeadIcon, loverHeadIcon, myHeadIcon and myHeadIcon_cf are UITextures.
	/// The VIP heads use the separate VipHeadIcon type. The two kinds go through different getters
	/// and different generic calls.
	/// </summary>
	public UITexture cFriendHeadIcon {get{if(null==_cFriendHeadIcon) {_cFriendHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();} return _cFriendHeadIcon;}}
    string cFriendInputInfo_Name;
	UILabel _cFriendInputInfo;
	/// <summary>
	/// cFriendInputInfo and loverInputInfo are UILabels, while myInputInfo and myInputInfo_cf are
	/// UIInputs. Code that handles the input-info members together has to treat two distinct
	/// component types.
	/// </summary>
	public UILabel cFriendInputInfo {get{if(null==_cFriendInputInfo) {_cFriendInputInfo = DefaultUIData.GetDefaultObject<UILabel>();} return _cFriendInputInfo;}}
    string cFriendItemGO_Name;
	GameObject _cFriendItemGO;
	public GameObject cFriendItemGO {get{if(null==_cFriendItemGO) {_cFriendItemGO = DefaultUIData.GetDefaultObject();} return _cFriendItemGO;}}
    string cFriendListDragPanel_Name;
	UIDraggablePanel _cFriendListDragPanel;
	/// <summary>
	/// This is one of five UIDraggablePanel members, each with its own backing field. The others
	/// are helpBookDragPanel, helpBookDragPanel_cf, nickNameDragPanel_cf and
	/// nickNameDragPanel_lover.
	/// </summary>
	public UIDraggablePanel cFriendListDragPanel {get{if(null==_cFriendListDragPanel) {_cFriendListDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();} return _cFriendListDragPanel;}}
    string cFriendNickName_Name;
	UILabel _cFriendNickName;
	public UILabel cFriendNickName {get{if(null==_cFriendNickName) {_cFriendNickName = DefaultUIData.GetDefaultObject<UILabel>();} return _cFriendNickName;}}
    string cFriendPlayerTitle_Name;
	UIPlayerTitle _cFriendPlayerTitle;
	public UIPlayerTitle cFriendPlayerTitle {get{if(null==_cFriendPlayerTitle) {_cFriendPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();} return _cFriendPlayerTitle;}}
    string cFriendTabCtrl_Name;
	UITabCrtl _cFriendTabCtrl;
	/// <summary>
	/// The type is spelled UITabCrtl. Member names here, such as cFriendTabCtrl and UITabCtrl_cf,
	/// spell it Ctrl, so any search for usages has to try both spellings.
	/// </summary>
	public UITabCrtl cFriendTabCtrl {get{if(null==_cFriendTabCtrl) {_cFriendTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();} return _cFriendTabCtrl;}}
    string cFriendVoiceCtrl_Name;
	UIVoiceCtrl _cFriendVoiceCtrl;
	/// <summary>
	/// There are four UIVoiceCtrl members: cFriendVoiceCtrl, loverVoiceCtrl, myVoiceCtrl and
	/// myVoiceCtrl_cf. Each is fetched with GetDefaultObject&lt;UIVoiceCtrl&gt;(), so unset ones
	/// all fall back through the same generic call.
	/// </summary>
	public UIVoiceCtrl cFriendVoiceCtrl {get{if(null==_cFriendVoiceCtrl) {_cFriendVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();} return _cFriendVoiceCtrl;}}
    string cfVipHead_Name;
	VipHeadIcon _cfVipHead;
	/// <summary>
	/// The VipHeadIcon members are cfVipHead, Love_Self_VipHead, Love_VipHead and selfVipHead.
	/// Their names mix underscores and case freely, so they have to be matched exactly as written.
	/// </summary>
	public VipHeadIcon cfVipHead {get{if(null==_cfVipHead) {_cfVipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();} return _cfVipHead;}}
    string changeActionBtn_Name;
	GameObject _changeActionBtn;
	public GameObject changeActionBtn {get{if(null==_changeActionBtn) {_changeActionBtn = DefaultUIData.GetDefaultObject();} return _changeActionBtn;}}
    string changeActionCostLabel_Name;
	UILabel _changeActionCostLabel;
	public UILabel changeActionCostLabel {get{if(null==_changeActionCostLabel) {_changeActionCostLabel = DefaultUIData.GetDefaultObject<UILabel>();} return _changeActionCostLabel;}}
    string changeActionIcon_Name;
	UISlicedSprite _changeActionIcon;
	public UISlicedSprite changeActionIcon {get{if(null==_changeActionIcon) {_changeActionIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();} return _changeActionIcon;}}
    string closeDay_Name;
	UILabel _closeDay;
	public UILabel closeDay {get{if(null==_closeDay) {_closeDay = DefaultUIData.GetDefaultObject<UILabel>();} return _closeDay;}}
    string CloseEffectRoot_Name;
	GameObject _CloseEffectRoot;
	/// <summary>
	/// EffectRoot, CloseEffectRoot and DiyEffectRoot are three distinct GameObject caches. Reading
	/// any one of them does not resolve the others.
	/// </summary>
	public GameObject CloseEffectRoot {get{if(null==_CloseEffectRoot) {_CloseEffectRoot = DefaultUIData.GetDefaultObject();} return _CloseEffectRoot;}}
    string closeFriendBtn_Single_Name;
	GameObject _closeFriendBtn_Single;
	public GameObject closeFriendBtn_Single {get{if(null==_closeFriendBtn_Single) {_closeFriendBtn_Single = DefaultUIData.GetDefaultObject();} return _closeFriendBtn_Single;}}
    string closeFriendNickNameItemGO_Name;
	GameObject _closeFriendNickNameItemGO;
	public GameObject closeFriendNickNameItemGO {get{if(null==_closeFriendNickNameItemGO) {_closeFriendNickNameItemGO = DefaultUIData.GetDefaultObject();} return _closeFriendNickNameItemGO;}}
    string closeFriendPanelGO_Name;
	GameObject _closeFriendPanelGO;
	public GameObject closeFriendPanelGO {get{if(null==_closeFriendPanelGO) {_closeFriendPanelGO = DefaultUIData.GetDefaultObject();} return _closeFriendPanelGO;}}
    string CloseFriendSlider_Name;
	UISlider _CloseFriendSlider;
	public UISlider CloseFriendSlider {get{if(null==_CloseFriendSlider) {_CloseFriendSlider = DefaultUIData.GetDefaultObject<UISlider>();} return _CloseFriendSlider;}}
    string CloseGetAwardSprite_Name;
	GameObject _CloseGetAwardSprite;
	public GameObject CloseGetAwardSprite {get{if(null==_CloseGetAwardSprite) {_CloseGetAwardSprite = DefaultUIData.GetDefaultObject();} return _CloseGetAwardSprite;}}
    string CloseLinkLabel_Name;
	UILabel _CloseLinkLabel;
	public UILabel CloseLinkLabel {get{if(null==_CloseLinkLabel) {_CloseLinkLabel = DefaultUIData.GetDefaultObject<UILabel>();} return _CloseLinkLabel;}}
    string closeSlider_Name;
	UISlider _closeSlider;
	public UISlider closeSlider {get{if(null==_closeSlider) {_closeSlider = DefaultUIData.GetDefaultObject<UISlider>();} return _closeSlider;}}
    string closeTitle_Name;
	UILabel _closeTitle;
	public UILabel closeTitle {get{if(null==_closeTitle) {_closeTitle = DefaultUIData.GetDefaultObject<UILabel>();} return _closeTitle;}}
    string closeValue_Name;
	UILabel _closeValue;
	public UILabel closeValue {get{if(null==_closeValue) {_closeValue = DefaultUIData.GetDefaultObject<UILabel>();} return _closeValue;}}
	string DiyEffectRoot_Name;
	UnityEngine.GameObject _DiyEffectRoot;
	/// <summary>
	/// This member spells out UnityEngine.GameObject in full. Through the using directive at the
	/// top, that is the same type as GameObject elsewhere, so it behaves exactly like the other
	/// GameObject members.
	/// </summary>
	public UnityEngine.GameObject DiyEffectRoot {get{if(null==_DiyEffectRoot) {_DiyEffectRoot = DefaultUIData.GetDefaultObject();} return _DiyEffectRoot;}}
    string doubleFunBtnsGO_Name;
	GameObject _doubleFunBtnsGO;
	public GameObject doubleFunBtnsGO {get{if(null==_doubleFunBtnsGO) {_doubleFunBtnsGO = DefaultUIData.GetDefaultObject();} return _doubleFunBtnsGO;}}
    string DoubleRightButtonGrid_Name;
	UIGrid _DoubleRightButtonGrid;
	/// <summary>
	/// DoubleRightButtonGrid and SingleRightButtonGrid are separate UIGrid caches. Each resolves
	/// only when it is read itself.
	/// </summary>
	public UIGrid DoubleRightButtonGrid {get{if(null==_DoubleRightButtonGrid) {_DoubleRightButtonGrid = DefaultUIData.GetDefaultObject<UIGrid>();} return _DoubleRightButtonGrid;}}
    string EffectRoot_Name;
	GameObject _EffectRoot;
	public GameObject EffectRoot {get{if(null==_EffectRoot) {_EffectRoot = DefaultUIData.GetDefaultObject();} return _EffectRoot;}}
    string FillAwardPanel_Name;
	GameObject _FillAwardPanel;
	public GameObject FillAwardPanel {get{if(null==_FillAwardPanel) {_FillAwardPanel = DefaultUIData.GetDefaultObject();} return _FillAwardPanel;}}
    string FillItemCount_Name;
	UILabel _FillItemCount;
	public UILabel FillItemCount {get{if(null==_FillItemCount) {_FillItemCount = DefaultUIData.GetDefaultObject<UILabel>();} return _FillItemCount;}}
    string FillItemIcon_Name;
	UITexture _FillItemIcon;
	public UITexture FillItemIcon {get{if(null==_FillItemIcon) {_FillItemIcon = DefaultUIData.GetDefaultObject<UITexture>();} return _FillItemIcon;}}
    string FillLoveAwardPanel_Name;
	GameObject _FillLoveAwardPanel;
	public GameObject FillLoveAwardPanel {get{if(null==_FillLoveAwardPanel) {_FillLoveAwardPanel = DefaultUIData.GetDefaultObject();} return _FillLoveAwardPanel;}}
    string FixLoveMaterialCopyGO_Name;
	GameObject _FixLoveMaterialCopyGO;
	public GameObject FixLoveMaterialCopyGO {get{if(null==_FixLoveMaterialCopyGO) {_FixLoveMaterialCopyGO = DefaultUIData.GetDefaultObject();} return _FixLoveMaterialCopyGO;}}
    string FixLoveMaterialGrid_Name;
	UIGrid _FixLoveMaterialGrid;
	public UIGrid FixLoveMaterialGrid {get{if(null==_FixLoveMaterialGrid) {_FixLoveMaterialGrid = DefaultUIData.GetDefaultObject<UIGrid>();} return _FixLoveMaterialGrid;}}
    string FixLoveMaterialItemContent_Name;
	UIItemContent _FixLoveMaterialItemContent;
	/// <summary>
	/// FixLoveMaterialCopyGO, FixLoveMaterialGrid and FixLoveMaterialItemContent form a trio that
	/// mirrors the FixMaterial trio by type: GameObject, UIGrid and UIItemContent. All six have
	/// their own backing fields.
	/// </summary>
	public UIItemContent FixLoveMaterialItemContent {get{if(null==_FixLoveMaterialItemContent) {_FixLoveMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();} return _FixLoveMaterialItemContent;}}
    string FixMaterialCopyGO_Name;
	GameObject _FixMaterialCopyGO;
	public GameObject FixMaterialCopyGO {get{if(null==_FixMaterialCopyGO) {_FixMaterialCopyGO = DefaultUIData.GetDefaultObject();} return _FixMaterialCopyGO;}}
    string FixMaterialGrid_Name;
	UIGrid _FixMaterialGrid;
	public UIGrid FixMaterialGrid {get{if(null==_FixMaterialGrid) {_FixMaterialGrid = DefaultUIData.GetDefaultObject<UIGrid>();} return _FixMaterialGrid;}}
    string FixMaterialItemContent_Name;
	UIItemContent _FixMaterialItemContent;
	public UIItemContent FixMaterialItemContent {get{if(null==_FixMaterialItemContent) {_FixMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();} return _FixMaterialItemContent;}}
    string funcBtnsGO_Name;
	GameObject _funcBtnsGO;
	public GameObject funcBtnsGO {get{if(null==_funcBtnsGO) {_funcBtnsGO = DefaultUIData.GetDefaultObject();} return _funcBtnsGO;}}
    string getAwardBtn_Name;
	GameObject _getAwardBtn;
	/// <summary>
	/// getAwardBtn, getAwardBtn_cf, GetAwardSprite and CloseGetAwardSprite are all GameObjects
	/// whose names differ in case and prefix. The compiler treats them as unrelated members.
	/// </summary>
	public GameObject getAwardBtn {get{if(null==_getAwardBtn) {_getAwardBtn = DefaultUIData.GetDefaultObject();} return _getAwardBtn;}}
    string getAwardBtn_cf_Name;
	GameObject _getAwardBtn_cf;
	public GameObject getAwardBtn_cf {get{if(null==_getAwardBtn_cf) {_getAwardBtn_cf = DefaultUIData.GetDefaultObject();} return _getAwardBtn_cf;}}
    string GetAwardSprite_Name;
	GameObject _GetAwardSprite;
	public GameObject GetAwardSprite {get{if(null==_GetAwardSprite) {_GetAwardSprite = DefaultUIData.GetDefaultObject();} return _GetAwardSprite;}}
    string helpBookDragPanel_Name;
	UIDraggablePanel _helpBookDragPanel;
	public UIDraggablePanel helpBookDragPanel {get{if(null==_helpBookDragPanel) {_helpBookDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();} return _helpBookDragPanel;}}
    string helpBookDragPanel_cf_Name;
	UIDraggablePanel _helpBookDragPanel_cf;
	/// <summary>
	/// helpBookDragPanel and helpBookDragPanel_cf share a type but not a cache. A fallback stored
	/// in one leaves the other free to resolve differently.
	/// </summary>
	public UIDraggablePanel helpBookDragPanel_cf {get{if(null==_helpBookDragPanel_cf) {_helpBookDragPanel_cf = DefaultUIData.GetDefaultObject<UIDraggablePanel>();} return _helpBookDragPanel_cf;}}
    string helpBookGO_cf_Name;
	GameObject _helpBookGO_cf;
	public GameObject helpBookGO_cf {get{if(null==_helpBookGO_cf) {_helpBookGO_cf = DefaultUIData.GetDefaultObject();} return _helpBookGO_cf;}}
    string houseBtn_Name;
	GameObject _houseBtn;
	public GameObject houseBtn {get{if(null==_houseBtn) {_houseBtn = DefaultUIData.GetDefaultObject();} return _houseBtn;}}
    string level_cf_Name;
	UILabel _level_cf;
	public UILabel level_cf {get{if(null==_level_cf) {_level_cf = DefaultUIData.GetDefaultObject<UILabel>();} return _level_cf;}}
    string Love_Self_VipHead_Name;
	VipHeadIcon _Love_Self_VipHead;
	public VipHeadIcon Love_Self_VipHead {get{if(null==_Love_Self_VipHead) {_Love_Self_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();} return _Love_Self_VipHead;}}
    string Love_VipHead_Name;
	VipHeadIcon _Love_VipHead;
	public VipHeadIcon Love_VipHead {get{if(null==_Love_VipHead) {_Love_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();} return _Love_VipHead;}}
    string LoveRamdomMaterialItemContent_Name;
	UIItemContent _LoveRamdomMaterialItemContent;
	/// <summary>
	/// The names in this trio are spelled differently from one another:
	/// LoveRamdomMaterialItemContent, LoveRandomMaterialCopyGO and LoveRandomMateriial. Each
	/// identifier must be used exactly as written, and renaming one means updating every reference
	/// to it.
	/// </summary>
	public UIItemContent LoveRamdomMaterialItemContent {get{if(null==_LoveRamdomMaterialItemContent) {_LoveRamdomMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();} return _LoveRamdomMaterialItemContent;}}
    string LoveRandomMaterialCopyGO_Name;
	GameObject _LoveRandomMaterialCopyGO;
	public GameObject LoveRandomMaterialCopyGO {get{if(null==_LoveRandomMaterialCopyGO) {_LoveRandomMaterialCopyGO = DefaultUIData.GetDefaultObject();} return _LoveRandomMaterialCopyGO;}}
    string LoveRandomMateriial_Name;
	UIGrid _LoveRandomMateriial;
	public UIGrid LoveRandomMateriial {get{if(null==_LoveRandomMateriial) {_LoveRandomMateriial = DefaultUIData.GetDefaultObject<UIGrid>();} return _LoveRandomMateriial;}}
    string loverBookGrid_Name;
	UIGrid _loverBookGrid;
	public UIGrid loverBookGrid {get{if(null==_loverBookGrid) {_loverBookGrid = DefaultUIData.GetDefaultObject<UIGrid>();} return _loverBookGrid;}}
    string loverBookItemGO_Name;
	GameObject _loverBookItemGO;
	public GameObject loverBookItemGO {get{if(null==_loverBookItemGO) {_loverBookItemGO = DefaultUIData.GetDefaultObject();} return _loverBookItemGO;}}
    string loverBookTabCtrl_Name;
	UITabCrtl _loverBookTabCtrl;
	public UITabCrtl loverBookTabCtrl {get{if(null==_loverBookTabCtrl) {_loverBookTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();} return _loverBookTabCtrl;}}
    string loverBtn_Double_Name;
	GameObject _loverBtn_Double;
	public GameObject loverBtn_Double {get{if(null==_loverBtn_Double) {_loverBtn_Double = DefaultUIData.GetDefaultObject();} return _loverBtn_Double;}}
    string loverBtn_single_Name;
	GameObject _loverBtn_single;
	public GameObject loverBtn_single {get{if(null==_loverBtn_single) {_loverBtn_single = DefaultUIData.GetDefaultObject();} return _loverBtn_single;}}
    string loverchangeNameCostIcon_Name;
	UISlicedSprite _loverchangeNameCostIcon;
	public UISlicedSprite loverchangeNameCostIcon {get{if(null==_loverchangeNameCostIcon) {_loverchangeNameCostIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();} return _loverchangeNameCostIcon;}}
    string loverDay_Name;
	UILabel _loverDay;
	public UILabel loverDay {get{if(null==_loverDay) {_loverDay = DefaultUIData.GetDefaultObject<UILabel>();} return _loverDay;}}
    string loverHeadIcon_Name;
	UITexture _loverHeadIcon;
	public UITexture loverHeadIcon {get{if(null==_loverHeadIcon) {_loverHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();} return _loverHeadIcon;}}
    string loverHelpBookGO_Name;
	GameObject _loverHelpBookGO;
	public GameObject loverHelpBookGO {get{if(null==_loverHelpBookGO) {_loverHelpBookGO = DefaultUIData.GetDefaultObject();} return _loverHelpBookGO;}}
    string loverInfoGroup_Name;
	GameObject _loverInfoGroup;
	public GameObject loverInfoGroup {get{if(null==_loverInfoGroup) {_loverInfoGroup = DefaultUIData.GetDefaultObject();} return _loverInfoGroup;}}
    string loverInputInfo_Name;
	UILabel _loverInputInfo;
	public UILabel loverInputInfo {get{if(null==_loverInputInfo) {_loverInputInfo = DefaultUIData.GetDefaultObject<UILabel>();} return _loverInputInfo;}}
    string loverNickName_Name;
	UILabel _loverNickName;
	public UILabel loverNickName {get{if(null==_loverNickName) {_loverNickName = DefaultUIData.GetDefaultObject<UILabel>();} return _loverNickName;}}
    string LoverNickName_Name;
	UILabel _LoverNickName;
	/// <summary>
	/// loverNickName and LoverNickName differ only in the case of their first letter. They are
	/// separate members with separate backing fields, separate name strings and separate fallback
	/// calls, so filling one never fills the other.
	/// </summary>
	public UILabel LoverNickName {get{if(null==_LoverNickName) {_LoverNickName = DefaultUIData.GetDefaultObject<UILabel>();} return _LoverNickName;}}
    string loverNickNameApplyBtn_Name;
	GameObject _loverNickNameApplyBtn;
	public GameObject loverNickNameApplyBtn {get{if(null==_loverNickNameApplyBtn) {_loverNickNameApplyBtn = DefaultUIData.GetDefaultObject();} return _loverNickNameApplyBtn;}}
    string loverNickNameCost_Name;
	UILabel _loverNickNameCost;
	public UILabel loverNickNameCost {get{if(null==_loverNickNameCost) {_loverNickNameCost = DefaultUIData.GetDefaultObject<UILabel>();} return _loverNickNameCost;}}
    string loverNickNameInput_Name;
	UIInput _loverNickNameInput;
	public UIInput loverNickNameInput {get{if(null==_loverNickNameInput) {_loverNickNameInput = DefaultUIData.GetDefaultObject<UIInput>();} return _loverNickNameInput;}}
    string loverNickNameItemGO_Name;
	GameObject _loverNickNameItemGO;
	public GameObject loverNickNameItemGO {get{if(null==_loverNickNameItemGO) {_loverNickNameItemGO = DefaultUIData.GetDefaultObject();} return _loverNickNameItemGO;}}
    string loverNickNameLevel_Name;
	UILabel _loverNickNameLevel;
	public UILabel loverNickNameLevel {get{if(null==_loverNickNameLevel) {_loverNickNameLevel = DefaultUIData.GetDefaultObject<UILabel>();} return _loverNickNameLevel;}}
    string loverNickNamePanelGrid_Name;
	UIGrid _loverNickNamePanelGrid;
	public UIGrid loverNickNamePanelGrid {get{if(null==_loverNickNamePanelGrid) {_loverNickNamePanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();} return _loverNickNamePanelGrid;}}
    string LoverNickNameUsingTag_Name;
	GameObject _LoverNickNameUsingTag;
	/// <summary>
	/// LoverNickNameUsingTag and usingTag_cf are both GameObjects, one for each nickname set. They
	/// are independent caches.
	/// </summary>
	public GameObject LoverNickNameUsingTag {get{if(null==_LoverNickNameUsingTag) {_LoverNickNameUsingTag = DefaultUIData.GetDefaultObject();} return _LoverNickNameUsingTag;}}
    string loverPanelGO_Name;
	GameObject _loverPanelGO;
	public GameObject loverPanelGO {get{if(null==_loverPanelGO) {_loverPanelGO = DefaultUIData.GetDefaultObject();} return _loverPanelGO;}}
    string loverPlayerTitle_Name;
	UIPlayerTitle _loverPlayerTitle;
	public UIPlayerTitle loverPlayerTitle {get{if(null==_loverPlayerTitle) {_loverPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();} return _loverPlayerTitle;}}
    string loverVoiceCtrl_Name;
	UIVoiceCtrl _loverVoiceCtrl;
	public UIVoiceCtrl loverVoiceCtrl {get{if(null==_loverVoiceCtrl) {_loverVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();} return _loverVoiceCtrl;}}
    string m_loverBtn_Name;
	GameObject _m_loverBtn;
	public GameObject m_loverBtn {get{if(null==_m_loverBtn) {_m_loverBtn = DefaultUIData.GetDefaultObject();} return _m_loverBtn;}}
    string MarryCardBackGround_Name;
	UITexture _MarryCardBackGround;
	public UITexture MarryCardBackGround {get{if(null==_MarryCardBackGround) {_MarryCardBackGround = DefaultUIData.GetDefaultObject<UITexture>();} return _MarryCardBackGround;}}
    string MoneyButton_Double_Name;
	GameObject _MoneyButton_Double;
	public GameObject MoneyButton_Double {get{if(null==_MoneyButton_Double) {_MoneyButton_Double = DefaultUIData.GetDefaultObject();} return _MoneyButton_Double;}}
    string MoneyButton_Single_Name;
	GameObject _MoneyButton_Single;
	public GameObject MoneyButton_Single {get{if(null==_MoneyButton_Single) {_MoneyButton_Single = DefaultUIData.GetDefaultObject();} return _MoneyButton_Single;}}
    string mRotaSliderEvent_Name;
	PlayerRotationSliderEvent _mRotaSliderEvent;
	/// <summary>
	/// The generic argument alone decides this getter's return type. No cast happens in this class,
	/// so the result of GetDefaultObject&lt;PlayerRotationSliderEvent&gt;() is stored and returned
	/// as is.
	/// </summary>
	public PlayerRotationSliderEvent mRotaSliderEvent {get{if(null==_mRotaSliderEvent) {_mRotaSliderEvent = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();} return _mRotaSliderEvent;}}
    string myHeadIcon_Name;
	UITexture _myHeadIcon;
	public UITexture myHeadIcon {get{if(null==_myHeadIcon) {_myHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();} return _myHeadIcon;}}
    string myHeadIcon_cf_Name;
	UITexture _myHeadIcon_cf;
	public UITexture myHeadIcon_cf {get{if(null==_myHeadIcon_cf) {_myHeadIcon_cf = DefaultUIData.GetDefaultObject<UITexture>();} return _myHeadIcon_cf;}}
    string myInputInfo_Name;
	UIInput _myInputInfo;
	/// <summary>
	/// myInputInfo is a UIInput, unlike the UILabel used for cFriendInputInfo. Code written against
	/// one of these types will not accept the other without a change.
	/// </summary>
	public UIInput myInputInfo {get{if(null==_myInputInfo) {_myInputInfo = DefaultUIData.GetDefaultObject<UIInput>();} return _myInputInfo;}}
    string myInputInfo_cf_Name;
	UIInput _myInputInfo_cf;
	public UIInput myInputInfo_cf {get{if(null==_myInputInfo_cf) {_myInputInfo_cf = DefaultUIData.GetDefaultObject<UIInput>();} return _myInputInfo_cf;}}
    string myNickName_Name;
	UILabel _myNickName;
	public UILabel myNickName {get{if(null==_myNickName) {_myNickName = DefaultUIData.GetDefaultObject<UILabel>();} return _myNickName;}}
    string myNickName_cf_Name;
	UILabel _myNickName_cf;
	public UILabel myNickName_cf {get{if(null==_myNickName_cf) {_myNickName_cf = DefaultUIData.GetDefaultObject<UILabel>();} return _myNickName_cf;}}
    string myPlayerTitle_Name;
	UIPlayerTitle _myPlayerTitle;
	public UIPlayerTitle myPlayerTitle {get{if(null==_myPlayerTitle) {_myPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();} return _myPlayerTitle;}}
    string myPlayerTitle_cf_Name;
	UIPlayerTitle _myPlayerTitle_cf;
	public UIPlayerTitle myPlayerTitle_cf {get{if(null==_myPlayerTitle_cf) {_myPlayerTitle_cf = DefaultUIData.GetDefaultObject<UIPlayerTitle>();} return _myPlayerTitle_cf;}}
    string myRecordBtn_Name;
	GameObject _myRecordBtn;
	public GameObject myRecordBtn {get{if(null==_myRecordBtn) {_myRecordBtn = DefaultUIData.GetDefaultObject();} return _myRecordBtn;}}
    string myVoiceCtrl_Name;
	UIVoiceCtrl _myVoiceCtrl;
	public UIVoiceCtrl myVoiceCtrl {get{if(null==_myVoiceCtrl) {_myVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();} return _myVoiceCtrl;}}
    string myVoiceCtrl_cf_Name;
	UIVoiceCtrl _myVoiceCtrl_cf;
	public UIVoiceCtrl myVoiceCtrl_cf {get{if(null==_myVoiceCtrl_cf) {_myVoiceCtrl_cf = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();} return _myVoiceCtrl_cf;}}
    string nameLabel_Name;
	UILabel _nameLabel;
	public UILabel nameLabel {get{if(null==_nameLabel) {_nameLabel = DefaultUIData.GetDefaultObject<UILabel>();} return _nameLabel;}}
    string nickName_cf_Name;
	UILabel _nickName_cf;
	public UILabel nickName_cf {get{if(null==_nickName_cf) {_nickName_cf = DefaultUIData.GetDefaultObject<UILabel>();} return _nickName_cf;}}
    string nickNameBtn_Name;
	GameObject _nickNameBtn;
	public GameObject nickNameBtn {get{if(null==_nickNameBtn) {_nickNameBtn = DefaultUIData.GetDefaultObject();} return _nickNameBtn;}}
    string nickNameCost_cf_Name;
	UILabel _nickNameCost_cf;
	public UILabel nickNameCost_cf {get{if(null==_nickNameCost_cf) {_nickNameCost_cf = DefaultUIData.GetDefaultObject<UILabel>();} return _nickNameCost_cf;}}
    string nickNameDragPanel_cf_Name;
	UIDraggablePanel _nickNameDragPanel_cf;
	public UIDraggablePanel nickNameDragPanel_cf {get{if(null==_nickNameDragPanel_cf) {_nickNameDragPanel_cf = DefaultUIData.GetDefaultObject<UIDraggablePanel>();} return _nickNameDragPanel_cf;}}
    string nickNameDragPanel_lover_Name;
	UIDraggablePanel _nickNameDragPanel_lover;
	public UIDraggablePanel nickNameDragPanel_lover {get{if(null==_nickNameDragPanel_lover) {_nickNameDragPanel_lover = DefaultUIData.GetDefaultObject<UIDraggablePanel>();} return _nickNameDragPanel_lover;}}
    string nickNameInput_cf_Name;
	UIInput _nickNameInput_cf;
	public UIInput nickNameInput_cf {get{if(null==_nickNameInput_cf) {_nickNameInput_cf = DefaultUIData.GetDefaultObject<UIInput>();} return _nickNameInput_cf;}}
    string nickNamePanelGO_Name;
	GameObject _nickNamePanelGO;
	public GameObject nickNamePanelGO {get{if(null==_nickNamePanelGO) {_nickNamePanelGO = DefaultUIData.GetDefaultObject();} return _nickNamePanelGO;}}
    string nickNamePanelGO_cf_Name;
	GameObject _nickNamePanelGO_cf;
	public GameObject nickNamePanelGO_cf {get{if(null==_nickNamePanelGO_cf) {_nickNamePanelGO_cf = DefaultUIData.GetDefaultObject();} return _nickNamePanelGO_cf;}}
    string nickNamePanelGrid_cf_Name;
	UIGrid _nickNamePanelGrid_cf;
	public UIGrid nickNamePanelGrid_cf {get{if(null==_nickNamePanelGrid_cf) {_nickNamePanelGrid_cf = DefaultUIData.GetDefaultObject<UIGrid>();} return _nickNamePanelGrid_cf;}}
    string nowLevel_Name;
	UILabel _nowLevel;
	public UILabel nowLevel {get{if(null==_nowLevel) {_nowLevel = DefaultUIData.GetDefaultObject<UILabel>();} return _nowLevel;}}
    string nowLevel_cf_Name;
	UILabel _nowLevel_cf;
	public UILabel nowLevel_cf {get{if(null==_nowLevel_cf) {_nowLevel_cf = DefaultUIData.GetDefaultObject<UILabel>();} return _nowLevel_cf;}}
    string playerAvtBodyCtrl_Double_Name;
	PlayerAvatarBodyDoubleCtrl _playerAvtBodyCtrl_Double;
	/// <summary>
	/// playerAvtBodyCtrl_Double and playerAvtBodyCtrl_Single use two different types:
	/// PlayerAvatarBodyDoubleCtrl and PlayerAvatarBodyCtrl. Assigning one to the other's backing
	/// field requires the types to be compatible.
	/// </summary>
	public PlayerAvatarBodyDoubleCtrl playerAvtBodyCtrl_Double {get{if(null==_playerAvtBodyCtrl_Double) {_playerAvtBodyCtrl_Double = DefaultUIData.GetDefaultObject<PlayerAvatarBodyDoubleCtrl>();} return _playerAvtBodyCtrl_Double;}}
    string playerAvtBodyCtrl_Single_Name;
	PlayerAvatarBodyCtrl _playerAvtBodyCtrl_Single;
	public PlayerAvatarBodyCtrl playerAvtBodyCtrl_Single {get{if(null==_playerAvtBodyCtrl_Single) {_playerAvtBodyCtrl_Single = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();} return _playerAvtBodyCtrl_Single;}}
    string presentBtn_Double_Name;
	GameObject _presentBtn_Double;
	public GameObject presentBtn_Double {get{if(null==_presentBtn_Double) {_presentBtn_Double = DefaultUIData.GetDefaultObject();} return _presentBtn_Double;}}
    string presentBtn_single_Name;
	GameObject _presentBtn_single;
	public GameObject presentBtn_single {get{if(null==_presentBtn_single) {_presentBtn_single = DefaultUIData.GetDefaultObject();} return _presentBtn_single;}}
    string RamdomMaterialItemContent_Name;
	UIItemContent _RamdomMaterialItemContent;
	public UIItemContent RamdomMaterialItemContent {get{if(null==_RamdomMaterialItemContent) {_RamdomMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();} return _RamdomMaterialItemContent;}}
    string RandomMaterialCopyGO_Name;
	GameObject _RandomMaterialCopyGO;
	public GameObject RandomMaterialCopyGO {get{if(null==_RandomMaterialCopyGO) {_RandomMaterialCopyGO = DefaultUIData.GetDefaultObject();} return _RandomMaterialCopyGO;}}
    string RandomMateriial_Name;
	UIGrid _RandomMateriial;
	/// <summary>
	/// RamdomMaterialItemContent, RandomMaterialCopyGO and RandomMateriial repeat the spelling
	/// pattern of the Love trio, with mixed spellings again. Their types line up the same way:
	/// UIItemContent, GameObject and UIGrid.
	/// </summary>
	public UIGrid RandomMateriial {get{if(null==_RandomMateriial) {_RandomMateriial = DefaultUIData.GetDefaultObject<UIGrid>();} return _RandomMateriial;}}
    string recordBtn_cf_Name;
	GameObject _recordBtn_cf;
	public GameObject recordBtn_cf {get{if(null==_recordBtn_cf) {_recordBtn_cf = DefaultUIData.GetDefaultObject();} return _recordBtn_cf;}}
    string returnBtn_Name;
	GameObject _returnBtn;
	public GameObject returnBtn {get{if(null==_returnBtn) {_returnBtn = DefaultUIData.GetDefaultObject();} return _returnBtn;}}
    string ringIcon_Name;
	UITexture _ringIcon;
	public UITexture ringIcon {get{if(null==_ringIcon) {_ringIcon = DefaultUIData.GetDefaultObject<UITexture>();} return _ringIcon;}}
    string saveBtn_cf_Name;
	GameObject _saveBtn_cf;
	public GameObject saveBtn_cf {get{if(null==_saveBtn_cf) {_saveBtn_cf = DefaultUIData.GetDefaultObject();} return _saveBtn_cf;}}
    string saveBtn_lover_Name;
	GameObject _saveBtn_lover;
	public GameObject saveBtn_lover {get{if(null==_saveBtn_lover) {_saveBtn_lover = DefaultUIData.GetDefaultObject();} return _saveBtn_lover;}}
    string saveBtnGroup_cf_Name;
	GameObject _saveBtnGroup_cf;
	public GameObject saveBtnGroup_cf {get{if(null==_saveBtnGroup_cf) {_saveBtnGroup_cf = DefaultUIData.GetDefaultObject();} return _saveBtnGroup_cf;}}
    string saveBtnGroup_lover_Name;
	GameObject _saveBtnGroup_lover;
	/// <summary>
	/// saveBtnGroup_cf and saveBtnGroup_lover each pair with their own save button: saveBtn_cf and
	/// saveBtn_lover. All four resolve independently of one another.
	/// </summary>
	public GameObject saveBtnGroup_lover {get{if(null==_saveBtnGroup_lover) {_saveBtnGroup_lover = DefaultUIData.GetDefaultObject();} return _saveBtnGroup_lover;}}
    string selfVipHead_Name;
	VipHeadIcon _selfVipHead;
	public VipHeadIcon selfVipHead {get{if(null==_selfVipHead) {_selfVipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();} return _selfVipHead;}}
    string shareBtn_Name;
	GameObject _shareBtn;
	public GameObject shareBtn {get{if(null==_shareBtn) {_shareBtn = DefaultUIData.GetDefaultObject();} return _shareBtn;}}
    string singleFunBtnsGO_Name;
	GameObject _singleFunBtnsGO;
	public GameObject singleFunBtnsGO {get{if(null==_singleFunBtnsGO) {_singleFunBtnsGO = DefaultUIData.GetDefaultObject();} return _singleFunBtnsGO;}}
    string SingleRightButtonGrid_Name;
	UIGrid _SingleRightButtonGrid;
	public UIGrid SingleRightButtonGrid {get{if(null==_SingleRightButtonGrid) {_SingleRightButtonGrid = DefaultUIData.GetDefaultObject<UIGrid>();} return _SingleRightButtonGrid;}}
    string socialActionPanelGO_Name;
	GameObject _socialActionPanelGO;
	public GameObject socialActionPanelGO {get{if(null==_socialActionPanelGO) {_socialActionPanelGO = DefaultUIData.GetDefaultObject();} return _socialActionPanelGO;}}
    string sweetLevel_Name;
	UILabel _sweetLevel;
	public UILabel sweetLevel {get{if(null==_sweetLevel) {_sweetLevel = DefaultUIData.GetDefaultObject<UILabel>();} return _sweetLevel;}}
    string sweetSlider_Name;
	UISlider _sweetSlider;
	public UISlider sweetSlider {get{if(null==_sweetSlider) {_sweetSlider = DefaultUIData.GetDefaultObject<UISlider>();} return _sweetSlider;}}
    string sweetTitle_Name;
	UILabel _sweetTitle;
	public UILabel sweetTitle {get{if(null==_sweetTitle) {_sweetTitle = DefaultUIData.GetDefaultObject<UILabel>();} return _sweetTitle;}}
    string sweetValue_Name;
	UILabel _sweetValue;
	public UILabel sweetValue {get{if(null==_sweetValue) {_sweetValue = DefaultUIData.GetDefaultObject<UILabel>();} return _sweetValue;}}
    string UITabCtrl_cf_Name;
	UITabCrtl _UITabCtrl_cf;
	/// <summary>
	/// The member name uses Ctrl while its type is UITabCrtl. A name and its type need not share a
	/// spelling, so neither can be inferred from the other.
	/// </summary>
	public UITabCrtl UITabCtrl_cf {get{if(null==_UITabCtrl_cf) {_UITabCtrl_cf = DefaultUIData.GetDefaultObject<UITabCrtl>();} return _UITabCtrl_cf;}}
    string usingTag_cf_Name;
	GameObject _usingTag_cf;
	public GameObject usingTag_cf {get{if(null==_usingTag_cf) {_usingTag_cf = DefaultUIData.GetDefaultObject();} return _usingTag_cf;}}
    string voiceGroup_cf_Name;
	GameObject _voiceGroup_cf;
	public GameObject voiceGroup_cf {get{if(null==_voiceGroup_cf) {_voiceGroup_cf = DefaultUIData.GetDefaultObject();} return _voiceGroup_cf;}}
    string voiceGroup_lover_Name;
	GameObject _voiceGroup_lover;
	public GameObject voiceGroup_lover {get{if(null==_voiceGroup_lover) {_voiceGroup_lover = DefaultUIData.GetDefaultObject();} return _voiceGroup_lover;}}
    string weddingBtn_Name;
	GameObject _weddingBtn;
	public GameObject weddingBtn {get{if(null==_weddingBtn) {_weddingBtn = DefaultUIData.GetDefaultObject();} return _weddingBtn;}}
    string weddingIcon_Name;
	GameObject _weddingIcon;
	/// <summary>
	/// This is the last triple in the class. A new element should copy the pattern exactly,
	/// including storing the fallback in the backing field. Without that store, every read would
	/// call GetDefaultObject afresh and could return a different object each time.
	/// </summary>
	public GameObject weddingIcon {get{if(null==_weddingIcon) {_weddingIcon = DefaultUIData.GetDefaultObject();} return _weddingIcon;}}
    
}
