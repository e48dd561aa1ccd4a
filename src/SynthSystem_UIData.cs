/*
 * Gives typed, lazily filled access to a large set of UI objects: each member pairs a private name
 * string with a private cached reference and a get-only property. A property's getter returns the
 * cached reference. While that reference is null, the getter asks DefaultUIData.GetDefaultObject
 * for a fallback, keeps it and returns it. Component types use the generic overload and GameObject
 * members use the plain one. The properties share no state with each other and need no call order.
 * Only members of the class can place an object in a backing field before its first read, since
 * the fields are private and there are no setters.
 */
using UnityEngine;

public partial class SynthSystem_UIData {
	/// <summary>
	/// ObjectRoot is a bare public field with no getter and no fallback, unlike the members below.
	/// It holds null until something assigns it, and none of the getters in this class read it or
	/// depend on it.
	/// </summary>
	public GameObject ObjectRoot;
	
	/// <summary>
	/// Each *_Name string repeats the text of the property beside it. The getters below never read
	/// these strings; they pick their fallback by type through DefaultUIData, so the string plays
	/// no part in what a getter returns.
	/// </summary>
	private string playerAvtCtrl_Name="playerAvtCtrl";
	/// <summary>
	/// Cache behind playerAvtCtrl. It is null at construction, then holds whatever the first
	/// non-null fallback returned, and stays so until something in the class reassigns it.
	/// </summary>
	private PlayerAvatarBodyCtrl _playerAvtCtrl;
	/// <summary>
	/// Get-only, so code outside the class can read the controller but cannot replace it.
	/// </summary>
	public PlayerAvatarBodyCtrl playerAvtCtrl
	{
		get
		{
			// Trace of the cache: the first read finds null, calls GetDefaultObject, stores the
			// result R and returns R. A second read sees R is not null and returns it with no
			// call. If the call had returned null, the second read would call again, so a missing
			// fallback costs one call on every read.
			if (null == _playerAvtCtrl) {
				// The generic overload chooses the fallback by the type argument alone; nothing
				// about this particular member is passed in.
				_playerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
			}
			return _playerAvtCtrl;
		}
	}
	private string avtPanel_Grid_Name="avtPanel_Grid";
	/// <summary>
	/// Every UIGrid member in this class fills its cache through the same
	/// GetDefaultObject&lt;UIGrid&gt;() call. Two grid properties therefore differ only in which
	/// field they cache into, not in how the fallback is chosen.
	/// </summary>
	private UIGrid _avtPanel_Grid;
	public UIGrid avtPanel_Grid
	{
		get
		{
			if (null == _avtPanel_Grid) {
				_avtPanel_Grid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _avtPanel_Grid;
		}
	}
	private string avtItem_GO_Name="avtItem_GO";
	/// <summary>
	/// avtItem_GO is the first GameObject member. GameObject members call the non-generic
	/// GetDefaultObject(), which takes no type argument.
	/// </summary>
	private GameObject _avtItem_GO;
	public GameObject avtItem_GO
	{
		get
		{
			// For a GameObject the null test uses UnityEngine.Object's overloaded equality, so a
			// destroyed GameObject compares equal to null. Example: a read returns G and G is
			// later destroyed. On the next read, null == G is true, so the getter fetches a new
			// fallback rather than returning G.
			if (null == _avtItem_GO) {
				_avtItem_GO = DefaultUIData.GetDefaultObject();
			}
			return _avtItem_GO;
		}
	}
	private string bagAvtItem_paramEvt_Name="bagAvtItem_paramEvt";
	/// <summary>
	/// bagAvtItem_paramEvt is the first of several MonoToScriptNoParamEvent members. Each keeps its
	/// own cache, so a fallback fetched for one leaves the others still null until they are read.
	/// </summary>
	private MonoToScriptNoParamEvent _bagAvtItem_paramEvt;
	public MonoToScriptNoParamEvent bagAvtItem_paramEvt
	{
		get
		{
			if (null == _bagAvtItem_paramEvt) {
				_bagAvtItem_paramEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _bagAvtItem_paramEvt;
		}
	}
	private string avtPanel_UITabCtrl_Name="avtPanel_UITabCtrl";
	/// <summary>
	/// UITabCrtl is the type's own spelling. It is a different type from UITabcrtlContents, which
	/// appears further down, so the two cannot be swapped in a declaration.
	/// </summary>
	private UITabCrtl _avtPanel_UITabCtrl;
	public UITabCrtl avtPanel_UITabCtrl
	{
		get
		{
			// Nothing is built, wired or selected here; the getter only caches what DefaultUIData
			// hands back, and any tab setup happens in code that reads this property.
			if (null == _avtPanel_UITabCtrl) {
				_avtPanel_UITabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _avtPanel_UITabCtrl;
		}
	}
	/// <summary>
	/// allAreaTab_GO, area1Tab_GO and area2Tab_GO are three separate GameObject caches. The
	/// destroyed-object rule applies to each one on its own, so destroying one refetches only that
	/// one.
	/// </summary>
	private string allAreaTab_GO_Name="allAreaTab_GO";
	private GameObject _allAreaTab_GO;
	public GameObject allAreaTab_GO
	{
		get
		{
			if (null == _allAreaTab_GO) {
				_allAreaTab_GO = DefaultUIData.GetDefaultObject();
			}
			return _allAreaTab_GO;
		}
	}
	private string area1Tab_GO_Name="area1Tab_GO";
	private GameObject _area1Tab_GO;
	public GameObject area1Tab_GO
	{
		get
		{
			if (null == _area1Tab_GO) {
				_area1Tab_GO = DefaultUIData.GetDefaultObject();
			}
			return _area1Tab_GO;
		}
	}
	private string area2Tab_GO_Name="area2Tab_GO";
	private GameObject _area2Tab_GO;
	public GameObject area2Tab_GO
	{
		get
		{
			if (null == _area2Tab_GO) {
				_area2Tab_GO = DefaultUIData.GetDefaultObject();
			}
			return _area2Tab_GO;
		}
	}
	/// <summary>
	/// The four *TopRedGo members below repeat the GameObject pattern back to back, each with an
	/// independent cache and the same non-generic fallback call.
	/// </summary>
	private string dailyTopRedGo_Name="dailyTopRedGo";
	private GameObject _dailyTopRedGo;
	public GameObject dailyTopRedGo
	{
		get
		{
			if (null == _dailyTopRedGo) {
				_dailyTopRedGo = DefaultUIData.GetDefaultObject();
			}
			return _dailyTopRedGo;
		}
	}
	private string vipTopRedGo_Name="vipTopRedGo";
	private GameObject _vipTopRedGo;
	public GameObject vipTopRedGo
	{
		get
		{
			if (null == _vipTopRedGo) {
				_vipTopRedGo = DefaultUIData.GetDefaultObject();
			}
			return _vipTopRedGo;
		}
	}
	private string activityTopRedGo_Name="activityTopRedGo";
	private GameObject _activityTopRedGo;
	public GameObject activityTopRedGo
	{
		get
		{
			if (null == _activityTopRedGo) {
				_activityTopRedGo = DefaultUIData.GetDefaultObject();
			}
			return _activityTopRedGo;
		}
	}
	private string otherTopRedGo_Name="otherTopRedGo";
	private GameObject _otherTopRedGo;
	public GameObject otherTopRedGo
	{
		get
		{
			if (null == _otherTopRedGo) {
				_otherTopRedGo = DefaultUIData.GetDefaultObject();
			}
			return _otherTopRedGo;
		}
	}
	/// <summary>
	/// Reading itemTipsDesc does not touch the label's text; the getter only returns the cached
	/// component, or the fallback on the first read.
	/// </summary>
	private string itemTipsDesc_Name="itemTipsDesc";
	private UILabel _itemTipsDesc;
	public UILabel itemTipsDesc
	{
		get
		{
			if (null == _itemTipsDesc) {
				_itemTipsDesc = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _itemTipsDesc;
		}
	}
	/// <summary>
	/// UIValidDate appears for this member only, so its fallback comes from a
	/// GetDefaultObject&lt;UIValidDate&gt;() call that no other property here makes.
	/// </summary>
	private string itemValidDate_Name="itemValidDate";
	private UIValidDate _itemValidDate;
	public UIValidDate itemValidDate
	{
		get
		{
			if (null == _itemValidDate) {
				_itemValidDate = DefaultUIData.GetDefaultObject<UIValidDate>();
			}
			return _itemValidDate;
		}
	}
	/// <summary>
	/// Members ending in _synthNormalGroup and _synthActiveGroup come in parallel sets: a grid, a
	/// limit label, a name label and a new-tag object. The getters treat every one as an unrelated
	/// field, with no link between the sets.
	/// </summary>
	private string listGrid_synthNormalGroup_Name="listGrid_synthNormalGroup";
	private UIGrid _listGrid_synthNormalGroup;
	public UIGrid listGrid_synthNormalGroup
	{
		get
		{
			if (null == _listGrid_synthNormalGroup) {
				_listGrid_synthNormalGroup = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _listGrid_synthNormalGroup;
		}
	}
	/// <summary>
	/// This class only returns synthNormalGroupCopy and creates no instances from it; the same
	/// holds for every *Copy member below.
	/// </summary>
	private string synthNormalGroupCopy_Name="synthNormalGroupCopy";
	private GameObject _synthNormalGroupCopy;
	public GameObject synthNormalGroupCopy
	{
		get
		{
			if (null == _synthNormalGroupCopy) {
				_synthNormalGroupCopy = DefaultUIData.GetDefaultObject();
			}
			return _synthNormalGroupCopy;
		}
	}
	/// <summary>
	/// First of the two limitCondInfo labels; its twin in the active set has its own field, so a
	/// fallback fetched here does not fill the other.
	/// </summary>
	private string limitCondInfo_synthNormalGroup_Name="limitCondInfo_synthNormalGroup";
	private UILabel _limitCondInfo_synthNormalGroup;
	public UILabel limitCondInfo_synthNormalGroup
	{
		get
		{
			if (null == _limitCondInfo_synthNormalGroup) {
				_limitCondInfo_synthNormalGroup = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _limitCondInfo_synthNormalGroup;
		}
	}
	private string nameLabel_synthNormalGroup_Name="nameLabel_synthNormalGroup";
	private UILabel _nameLabel_synthNormalGroup;
	public UILabel nameLabel_synthNormalGroup
	{
		get
		{
			if (null == _nameLabel_synthNormalGroup) {
				_nameLabel_synthNormalGroup = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nameLabel_synthNormalGroup;
		}
	}
	/// <summary>
	/// newTag_synthNormalGroup is a GameObject, so the destroyed-object rule above applies, unlike
	/// the UILabel members next to it.
	/// </summary>
	private string newTag_synthNormalGroup_Name="newTag_synthNormalGroup";
	private GameObject _newTag_synthNormalGroup;
	public GameObject newTag_synthNormalGroup
	{
		get
		{
			if (null == _newTag_synthNormalGroup) {
				_newTag_synthNormalGroup = DefaultUIData.GetDefaultObject();
			}
			return _newTag_synthNormalGroup;
		}
	}
	/// <summary>
	/// listGrid_synthActiveGroup begins the active set, which mirrors the normal set member for
	/// member.
	/// </summary>
	private string listGrid_synthActiveGroup_Name="listGrid_synthActiveGroup";
	private UIGrid _listGrid_synthActiveGroup;
	public UIGrid listGrid_synthActiveGroup
	{
		get
		{
			if (null == _listGrid_synthActiveGroup) {
				_listGrid_synthActiveGroup = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _listGrid_synthActiveGroup;
		}
	}
	/// <summary>
	/// activeDesc and activeTimeLabel sit among the active-set members but carry no group suffix;
	/// they are plain UILabel caches like the rest.
	/// </summary>
	private string activeDesc_Name="activeDesc";
	private UILabel _activeDesc;
	public UILabel activeDesc
	{
		get
		{
			if (null == _activeDesc) {
				_activeDesc = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _activeDesc;
		}
	}
	private string activeTimeLabel_Name="activeTimeLabel";
	private UILabel _activeTimeLabel;
	public UILabel activeTimeLabel
	{
		get
		{
			if (null == _activeTimeLabel) {
				_activeTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _activeTimeLabel;
		}
	}
	private string limitCondInfo_synthActiveGroup_Name="limitCondInfo_synthActiveGroup";
	private UILabel _limitCondInfo_synthActiveGroup;
	public UILabel limitCondInfo_synthActiveGroup
	{
		get
		{
			if (null == _limitCondInfo_synthActiveGroup) {
				_limitCondInfo_synthActiveGroup = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _limitCondInfo_synthActiveGroup;
		}
	}
	private string nameLabel_synthActiveGroup_Name="nameLabel_synthActiveGroup";
	private UILabel _nameLabel_synthActiveGroup;
	public UILabel nameLabel_synthActiveGroup
	{
		get
		{
			if (null == _nameLabel_synthActiveGroup) {
				_nameLabel_synthActiveGroup = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nameLabel_synthActiveGroup;
		}
	}
	private string newTag_synthActiveGroup_Name="newTag_synthActiveGroup";
	private GameObject _newTag_synthActiveGroup;
	public GameObject newTag_synthActiveGroup
	{
		get
		{
			if (null == _newTag_synthActiveGroup) {
				_newTag_synthActiveGroup = DefaultUIData.GetDefaultObject();
			}
			return _newTag_synthActiveGroup;
		}
	}
	/// <summary>
	/// synthGroupItemCopy is a GameObject cache filled by the non-generic call, exactly like
	/// synthNormalGroupCopy and synthActiveGroupCopy.
	/// </summary>
	private string synthGroupItemCopy_Name="synthGroupItemCopy";
	private GameObject _synthGroupItemCopy;
	public GameObject synthGroupItemCopy
	{
		get
		{
			if (null == _synthGroupItemCopy) {
				_synthGroupItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _synthGroupItemCopy;
		}
	}
	/// <summary>
	/// synthItemParamEvt has its own MonoToScriptNoParamEvent cache, separate from
	/// bagAvtItem_paramEvt even though both go through the same generic call.
	/// </summary>
	private string synthItemParamEvt_Name="synthItemParamEvt";
	private MonoToScriptNoParamEvent _synthItemParamEvt;
	public MonoToScriptNoParamEvent synthItemParamEvt
	{
		get
		{
			if (null == _synthItemParamEvt) {
				_synthItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _synthItemParamEvt;
		}
	}
	private string synthActiveGroupCopy_Name="synthActiveGroupCopy";
	private GameObject _synthActiveGroupCopy;
	public GameObject synthActiveGroupCopy
	{
		get
		{
			if (null == _synthActiveGroupCopy) {
				_synthActiveGroupCopy = DefaultUIData.GetDefaultObject();
			}
			return _synthActiveGroupCopy;
		}
	}
	/// <summary>
	/// synthChannelTabCtrl (a UITabCrtl) and synthChannelTab1 (a GameObject) are filled by
	/// different overloads, so their fallbacks are chosen independently.
	/// </summary>
	private string synthChannelTabCtrl_Name="synthChannelTabCtrl";
	private UITabCrtl _synthChannelTabCtrl;
	public UITabCrtl synthChannelTabCtrl
	{
		get
		{
			if (null == _synthChannelTabCtrl) {
				_synthChannelTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _synthChannelTabCtrl;
		}
	}
	private string synthChannelTab1_Name="synthChannelTab1";
	private GameObject _synthChannelTab1;
	public GameObject synthChannelTab1
	{
		get
		{
			if (null == _synthChannelTab1) {
				_synthChannelTab1 = DefaultUIData.GetDefaultObject();
			}
			return _synthChannelTab1;
		}
	}
	/// <summary>
	/// itemSelectedBg and itemRedTips are independent GameObject caches; reading one never fills
	/// the other.
	/// </summary>
	private string itemSelectedBg_Name="itemSelectedBg";
	private GameObject _itemSelectedBg;
	public GameObject itemSelectedBg
	{
		get
		{
			if (null == _itemSelectedBg) {
				_itemSelectedBg = DefaultUIData.GetDefaultObject();
			}
			return _itemSelectedBg;
		}
	}
	private string itemRedTips_Name="itemRedTips";
	private GameObject _itemRedTips;
	public GameObject itemRedTips
	{
		get
		{
			if (null == _itemRedTips) {
				_itemRedTips = DefaultUIData.GetDefaultObject();
			}
			return _itemRedTips;
		}
	}
	/// <summary>
	/// synthListDragPanel is the first UIDraggablePanel member. Like the other component members,
	/// its value comes from the generic overload keyed by that type.
	/// </summary>
	private string synthListDragPanel_Name="synthListDragPanel";
	private UIDraggablePanel _synthListDragPanel;
	public UIDraggablePanel synthListDragPanel
	{
		get
		{
			if (null == _synthListDragPanel) {
				_synthListDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _synthListDragPanel;
		}
	}
	/// <summary>
	/// synthActiveGrid and synthNormalGrid are separate from listGrid_synthActiveGroup and
	/// listGrid_synthNormalGroup: four distinct UIGrid caches in total.
	/// </summary>
	private string synthActiveGrid_Name="synthActiveGrid";
	private UIGrid _synthActiveGrid;
	public UIGrid synthActiveGrid
	{
		get
		{
			if (null == _synthActiveGrid) {
				_synthActiveGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _synthActiveGrid;
		}
	}
	private string synthNormalGrid_Name="synthNormalGrid";
	private UIGrid _synthNormalGrid;
	public UIGrid synthNormalGrid
	{
		get
		{
			if (null == _synthNormalGrid) {
				_synthNormalGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _synthNormalGrid;
		}
	}
	/// <summary>
	/// The total and daily limit members come as two GameObject groups plus two UILabel counts.
	/// Each of the four caches on its own.
	/// </summary>
	private string synthTotalLimitCountGroup_Name="synthTotalLimitCountGroup";
	private GameObject _synthTotalLimitCountGroup;
	public GameObject synthTotalLimitCountGroup
	{
		get
		{
			if (null == _synthTotalLimitCountGroup) {
				_synthTotalLimitCountGroup = DefaultUIData.GetDefaultObject();
			}
			return _synthTotalLimitCountGroup;
		}
	}
	private string synthDayLimitCountGroup_Name="synthDayLimitCountGroup";
	private GameObject _synthDayLimitCountGroup;
	public GameObject synthDayLimitCountGroup
	{
		get
		{
			if (null == _synthDayLimitCountGroup) {
				_synthDayLimitCountGroup = DefaultUIData.GetDefaultObject();
			}
			return _synthDayLimitCountGroup;
		}
	}
	private string synthTotalLimitCountLabel_Name="synthTotalLimitCountLabel";
	private UILabel _synthTotalLimitCountLabel;
	public UILabel synthTotalLimitCountLabel
	{
		get
		{
			if (null == _synthTotalLimitCountLabel) {
				_synthTotalLimitCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _synthTotalLimitCountLabel;
		}
	}
	private string synthDayLimitCountLabel_Name="synthDayLimitCountLabel";
	private UILabel _synthDayLimitCountLabel;
	public UILabel synthDayLimitCountLabel
	{
		get
		{
			if (null == _synthDayLimitCountLabel) {
				_synthDayLimitCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _synthDayLimitCountLabel;
		}
	}
	/// <summary>
	/// synthDetailPanelGO is a single GameObject cache; the controls listed after it are not
	/// reached through it.
	/// </summary>
	private string synthDetailPanelGO_Name="synthDetailPanelGO";
	private GameObject _synthDetailPanelGO;
	public GameObject synthDetailPanelGO
	{
		get
		{
			if (null == _synthDetailPanelGO) {
				_synthDetailPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _synthDetailPanelGO;
		}
	}
	/// <summary>
	/// m_describeItemContent is the first UIItemContent member. The m_ prefix is part of the
	/// property's own name and must be used as written.
	/// </summary>
	private string m_describeItemContent_Name="m_describeItemContent";
	private UIItemContent _m_describeItemContent;
	public UIItemContent m_describeItemContent
	{
		get
		{
			if (null == _m_describeItemContent) {
				_m_describeItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _m_describeItemContent;
		}
	}
	/// <summary>
	/// m_avItemContent and targetItemContent are further UIItemContent caches, each filled on its
	/// first read.
	/// </summary>
	private string m_avItemContent_Name="m_avItemContent";
	private UIItemContent _m_avItemContent;
	public UIItemContent m_avItemContent
	{
		get
		{
			if (null == _m_avItemContent) {
				_m_avItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _m_avItemContent;
		}
	}
	private string targetItemContent_Name="targetItemContent";
	private UIItemContent _targetItemContent;
	public UIItemContent targetItemContent
	{
		get
		{
			if (null == _targetItemContent) {
				_targetItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _targetItemContent;
		}
	}
	/// <summary>
	/// resetBtn only returns the cached GameObject; no click handling is attached here.
	/// </summary>
	private string resetBtn_Name="resetBtn";
	private GameObject _resetBtn;
	public GameObject resetBtn
	{
		get
		{
			if (null == _resetBtn) {
				_resetBtn = DefaultUIData.GetDefaultObject();
			}
			return _resetBtn;
		}
	}
	private string synthGroupItemContent_Name="synthGroupItemContent";
	private UIItemContent _synthGroupItemContent;
	public UIItemContent synthGroupItemContent
	{
		get
		{
			if (null == _synthGroupItemContent) {
				_synthGroupItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _synthGroupItemContent;
		}
	}
	/// <summary>
	/// itemSynthBtn (a GameObject) and itemSynthBtnAnim (a UIAnimation) are separate caches;
	/// reading the button does not fill the animation, and the reverse is also true.
	/// </summary>
	private string itemSynthBtn_Name="itemSynthBtn";
	private GameObject _itemSynthBtn;
	public GameObject itemSynthBtn
	{
		get
		{
			if (null == _itemSynthBtn) {
				_itemSynthBtn = DefaultUIData.GetDefaultObject();
			}
			return _itemSynthBtn;
		}
	}
	private string itemSynthBtnAnim_Name="itemSynthBtnAnim";
	private UIAnimation _itemSynthBtnAnim;
	public UIAnimation itemSynthBtnAnim
	{
		get
		{
			if (null == _itemSynthBtnAnim) {
				_itemSynthBtnAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _itemSynthBtnAnim;
		}
	}
	/// <summary>
	/// itemSynthInfoTag follows the GameObject pattern with no extra behaviour.
	/// </summary>
	private string itemSynthInfoTag_Name="itemSynthInfoTag";
	private GameObject _itemSynthInfoTag;
	public GameObject itemSynthInfoTag
	{
		get
		{
			if (null == _itemSynthInfoTag) {
				_itemSynthInfoTag = DefaultUIData.GetDefaultObject();
			}
			return _itemSynthInfoTag;
		}
	}
	/// <summary>
	/// The synthMaterial members (copy object, grid, tab controller, item content) form another set
	/// whose fields have no link to each other.
	/// </summary>
	private string synthMaterialItemCopy_Name="synthMaterialItemCopy";
	private GameObject _synthMaterialItemCopy;
	public GameObject synthMaterialItemCopy
	{
		get
		{
			if (null == _synthMaterialItemCopy) {
				_synthMaterialItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _synthMaterialItemCopy;
		}
	}
	private string synthMaterialListGrid_Name="synthMaterialListGrid";
	private UIGrid _synthMaterialListGrid;
	public UIGrid synthMaterialListGrid
	{
		get
		{
			if (null == _synthMaterialListGrid) {
				_synthMaterialListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _synthMaterialListGrid;
		}
	}
	private string synthMaterialListTabCtrl_Name="synthMaterialListTabCtrl";
	private UITabCrtl _synthMaterialListTabCtrl;
	public UITabCrtl synthMaterialListTabCtrl
	{
		get
		{
			if (null == _synthMaterialListTabCtrl) {
				_synthMaterialListTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _synthMaterialListTabCtrl;
		}
	}
	private string synthMaterialItemContent_Name="synthMaterialItemContent";
	private UIItemContent _synthMaterialItemContent;
	public UIItemContent synthMaterialItemContent
	{
		get
		{
			if (null == _synthMaterialItemContent) {
				_synthMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _synthMaterialItemContent;
		}
	}
	/// <summary>
	/// synthTargetItemContent differs from targetItemContent above; they are two distinct fields,
	/// each with its own cache.
	/// </summary>
	private string synthTargetItemContent_Name="synthTargetItemContent";
	private UIItemContent _synthTargetItemContent;
	public UIItemContent synthTargetItemContent
	{
		get
		{
			if (null == _synthTargetItemContent) {
				_synthTargetItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _synthTargetItemContent;
		}
	}
	/// <summary>
	/// synthTargetItemParamEvt is one more MonoToScriptNoParamEvent cache, independent of the
	/// others.
	/// </summary>
	private string synthTargetItemParamEvt_Name="synthTargetItemParamEvt";
	private MonoToScriptNoParamEvent _synthTargetItemParamEvt;
	public MonoToScriptNoParamEvent synthTargetItemParamEvt
	{
		get
		{
			if (null == _synthTargetItemParamEvt) {
				_synthTargetItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _synthTargetItemParamEvt;
		}
	}
	/// <summary>
	/// synthSubTabTabCtrl keeps its doubled "Tab" in the string, the field and the property alike.
	/// </summary>
	private string synthSubTabTabCtrl_Name="synthSubTabTabCtrl";
	private UITabCrtl _synthSubTabTabCtrl;
	public UITabCrtl synthSubTabTabCtrl
	{
		get
		{
			if (null == _synthSubTabTabCtrl) {
				_synthSubTabTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _synthSubTabTabCtrl;
		}
	}
	private string synthSubTab1_Name="synthSubTab1";
	private GameObject _synthSubTab1;
	public GameObject synthSubTab1
	{
		get
		{
			if (null == _synthSubTab1) {
				_synthSubTab1 = DefaultUIData.GetDefaultObject();
			}
			return _synthSubTab1;
		}
	}
	/// <summary>
	/// costPatternNum_Label is one of five pattern members, along with patternIcon,
	/// patternIcon_detail, detailCostPatternUIAnim and patternCost_Label. These are spread across
	/// the file, which has no effect on behaviour.
	/// </summary>
	private string costPatternNum_Label_Name="costPatternNum_Label";
	private UILabel _costPatternNum_Label;
	public UILabel costPatternNum_Label
	{
		get
		{
			if (null == _costPatternNum_Label) {
				_costPatternNum_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _costPatternNum_Label;
		}
	}
	/// <summary>
	/// patternIcon and patternIcon_detail are both UITexture members, filled through the same
	/// generic call but cached separately.
	/// </summary>
	private string patternIcon_Name="patternIcon";
	private UITexture _patternIcon;
	public UITexture patternIcon
	{
		get
		{
			if (null == _patternIcon) {
				_patternIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _patternIcon;
		}
	}
	private string patternIcon_detail_Name="patternIcon_detail";
	private UITexture _patternIcon_detail;
	public UITexture patternIcon_detail
	{
		get
		{
			if (null == _patternIcon_detail) {
				_patternIcon_detail = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _patternIcon_detail;
		}
	}
	/// <summary>
	/// UIParams occurs only here, so CostPatternSpriteNameParams is the one member whose fallback
	/// comes from GetDefaultObject&lt;UIParams&gt;().
	/// </summary>
	private string CostPatternSpriteNameParams_Name="CostPatternSpriteNameParams";
	private UIParams _CostPatternSpriteNameParams;
	public UIParams CostPatternSpriteNameParams
	{
		get
		{
			if (null == _CostPatternSpriteNameParams) {
				_CostPatternSpriteNameParams = DefaultUIData.GetDefaultObject<UIParams>();
			}
			return _CostPatternSpriteNameParams;
		}
	}
	/// <summary>
	/// moneyCost_Label and mainMoneyCost_Label are two unrelated UILabel caches despite the shared
	/// wording.
	/// </summary>
	private string moneyCost_Label_Name="moneyCost_Label";
	private UILabel _moneyCost_Label;
	public UILabel moneyCost_Label
	{
		get
		{
			if (null == _moneyCost_Label) {
				_moneyCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _moneyCost_Label;
		}
	}
	private string mainMoneyCost_Label_Name="mainMoneyCost_Label";
	private UILabel _mainMoneyCost_Label;
	public UILabel mainMoneyCost_Label
	{
		get
		{
			if (null == _mainMoneyCost_Label) {
				_mainMoneyCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mainMoneyCost_Label;
		}
	}
	/// <summary>
	/// The red, blue and green ball members each come as five: a num label, an icon, a _detail
	/// icon, a cost label and a detailCost*UIAnim. The three colours declare them in different
	/// orders, which does not matter to the getters.
	/// </summary>
	private string redBallNum_Label_Name="redBallNum_Label";
	private UILabel _redBallNum_Label;
	public UILabel redBallNum_Label
	{
		get
		{
			if (null == _redBallNum_Label) {
				_redBallNum_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _redBallNum_Label;
		}
	}
	private string redBallIcon_Name="redBallIcon";
	private UITexture _redBallIcon;
	public UITexture redBallIcon
	{
		get
		{
			if (null == _redBallIcon) {
				_redBallIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _redBallIcon;
		}
	}
	private string redBallIcon_detail_Name="redBallIcon_detail";
	private UITexture _redBallIcon_detail;
	public UITexture redBallIcon_detail
	{
		get
		{
			if (null == _redBallIcon_detail) {
				_redBallIcon_detail = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _redBallIcon_detail;
		}
	}
	/// <summary>
	/// detailCostRedBallUIAnim is a UIAnimation cache; the getter does not play or reset the
	/// animation.
	/// </summary>
	private string detailCostRedBallUIAnim_Name="detailCostRedBallUIAnim";
	private UIAnimation _detailCostRedBallUIAnim;
	public UIAnimation detailCostRedBallUIAnim
	{
		get
		{
			if (null == _detailCostRedBallUIAnim) {
				_detailCostRedBallUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _detailCostRedBallUIAnim;
		}
	}
	private string redBallCost_Label_Name="redBallCost_Label";
	private UILabel _redBallCost_Label;
	public UILabel redBallCost_Label
	{
		get
		{
			if (null == _redBallCost_Label) {
				_redBallCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _redBallCost_Label;
		}
	}
	/// <summary>
	/// The blue members start here with the animation, while red started with the num label; the
	/// order of members in a class carries no meaning in C#.
	/// </summary>
	private string detailCostBlueBallUIAnim_Name="detailCostBlueBallUIAnim";
	private UIAnimation _detailCostBlueBallUIAnim;
	public UIAnimation detailCostBlueBallUIAnim
	{
		get
		{
			if (null == _detailCostBlueBallUIAnim) {
				_detailCostBlueBallUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _detailCostBlueBallUIAnim;
		}
	}
	private string blueBallCost_Label_Name="blueBallCost_Label";
	private UILabel _blueBallCost_Label;
	public UILabel blueBallCost_Label
	{
		get
		{
			if (null == _blueBallCost_Label) {
				_blueBallCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _blueBallCost_Label;
		}
	}
	private string blueBallNum_Label_Name="blueBallNum_Label";
	private UILabel _blueBallNum_Label;
	public UILabel blueBallNum_Label
	{
		get
		{
			if (null == _blueBallNum_Label) {
				_blueBallNum_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _blueBallNum_Label;
		}
	}
	private string blueBallIcon_Name="blueBallIcon";
	private UITexture _blueBallIcon;
	public UITexture blueBallIcon
	{
		get
		{
			if (null == _blueBallIcon) {
				_blueBallIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _blueBallIcon;
		}
	}
	private string blueBallIcon_detail_Name="blueBallIcon_detail";
	private UITexture _blueBallIcon_detail;
	public UITexture blueBallIcon_detail
	{
		get
		{
			if (null == _blueBallIcon_detail) {
				_blueBallIcon_detail = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _blueBallIcon_detail;
		}
	}
	/// <summary>
	/// The green ball members follow: again five independent caches, with the animation declared
	/// last.
	/// </summary>
	private string greenBallNum_Label_Name="greenBallNum_Label";
	private UILabel _greenBallNum_Label;
	public UILabel greenBallNum_Label
	{
		get
		{
			if (null == _greenBallNum_Label) {
				_greenBallNum_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _greenBallNum_Label;
		}
	}
	private string greenBallIcon_Name="greenBallIcon";
	private UITexture _greenBallIcon;
	public UITexture greenBallIcon
	{
		get
		{
			if (null == _greenBallIcon) {
				_greenBallIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _greenBallIcon;
		}
	}
	private string greenBallIcon_detail_Name="greenBallIcon_detail";
	private UITexture _greenBallIcon_detail;
	public UITexture greenBallIcon_detail
	{
		get
		{
			if (null == _greenBallIcon_detail) {
				_greenBallIcon_detail = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _greenBallIcon_detail;
		}
	}
	private string greenBallCost_Label_Name="greenBallCost_Label";
	private UILabel _greenBallCost_Label;
	public UILabel greenBallCost_Label
	{
		get
		{
			if (null == _greenBallCost_Label) {
				_greenBallCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _greenBallCost_Label;
		}
	}
	private string detailCostGreenBallUIAnim_Name="detailCostGreenBallUIAnim";
	private UIAnimation _detailCostGreenBallUIAnim;
	public UIAnimation detailCostGreenBallUIAnim
	{
		get
		{
			if (null == _detailCostGreenBallUIAnim) {
				_detailCostGreenBallUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _detailCostGreenBallUIAnim;
		}
	}
	/// <summary>
	/// detailCostPatternUIAnim is the last of the four detailCost*UIAnim members.
	/// </summary>
	private string detailCostPatternUIAnim_Name="detailCostPatternUIAnim";
	private UIAnimation _detailCostPatternUIAnim;
	public UIAnimation detailCostPatternUIAnim
	{
		get
		{
			if (null == _detailCostPatternUIAnim) {
				_detailCostPatternUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _detailCostPatternUIAnim;
		}
	}
	private string patternCost_Label_Name="patternCost_Label";
	private UILabel _patternCost_Label;
	public UILabel patternCost_Label
	{
		get
		{
			if (null == _patternCost_Label) {
				_patternCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _patternCost_Label;
		}
	}
	/// <summary>
	/// timeLimitGroupAnim is a UIAnimation cache that does not belong to any of the cost sets.
	/// </summary>
	private string timeLimitGroupAnim_Name="timeLimitGroupAnim";
	private UIAnimation _timeLimitGroupAnim;
	public UIAnimation timeLimitGroupAnim
	{
		get
		{
			if (null == _timeLimitGroupAnim) {
				_timeLimitGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _timeLimitGroupAnim;
		}
	}
	/// <summary>
	/// returnBtn_Synth is one of four return-button GameObjects, along with mainReturnBtn,
	/// returnBtn_ColorDiy and returnBtn_Evo. Each has its own cache and its own fallback call.
	/// </summary>
	private string returnBtn_Synth_Name="returnBtn_Synth";
	private GameObject _returnBtn_Synth;
	public GameObject returnBtn_Synth
	{
		get
		{
			if (null == _returnBtn_Synth) {
				_returnBtn_Synth = DefaultUIData.GetDefaultObject();
			}
			return _returnBtn_Synth;
		}
	}
	/// <summary>
	/// synthEmptyTipsLabel is a UILabel; as with every label here, reading it leaves its text
	/// untouched.
	/// </summary>
	private string synthEmptyTipsLabel_Name="synthEmptyTipsLabel";
	private UILabel _synthEmptyTipsLabel;
	public UILabel synthEmptyTipsLabel
	{
		get
		{
			if (null == _synthEmptyTipsLabel) {
				_synthEmptyTipsLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _synthEmptyTipsLabel;
		}
	}
	/// <summary>
	/// synthPanel_GO and synthMainGO are separate GameObject caches; reading one never fills the
	/// other.
	/// </summary>
	private string synthPanel_GO_Name="synthPanel_GO";
	private GameObject _synthPanel_GO;
	public GameObject synthPanel_GO
	{
		get
		{
			if (null == _synthPanel_GO) {
				_synthPanel_GO = DefaultUIData.GetDefaultObject();
			}
			return _synthPanel_GO;
		}
	}
	private string synthMainGO_Name="synthMainGO";
	private GameObject _synthMainGO;
	public GameObject synthMainGO
	{
		get
		{
			if (null == _synthMainGO) {
				_synthMainGO = DefaultUIData.GetDefaultObject();
			}
			return _synthMainGO;
		}
	}
	private string mainReturnBtn_Name="mainReturnBtn";
	private GameObject _mainReturnBtn;
	public GameObject mainReturnBtn
	{
		get
		{
			if (null == _mainReturnBtn) {
				_mainReturnBtn = DefaultUIData.GetDefaultObject();
			}
			return _mainReturnBtn;
		}
	}
	
	/// <summary>
	/// colorDiyPanel_GO and evolutionPanel_GO each apply the destroyed-object rule on their own.
	/// </summary>
	private string colorDiyPanel_GO_Name="colorDiyPanel_GO";
	private GameObject _colorDiyPanel_GO;
	public GameObject colorDiyPanel_GO
	{
		get
		{
			if (null == _colorDiyPanel_GO) {
				_colorDiyPanel_GO = DefaultUIData.GetDefaultObject();
			}
			return _colorDiyPanel_GO;
		}
	}
	private string evolutionPanel_GO_Name="evolutionPanel_GO";
	private GameObject _evolutionPanel_GO;
	public GameObject evolutionPanel_GO
	{
		get
		{
			if (null == _evolutionPanel_GO) {
				_evolutionPanel_GO = DefaultUIData.GetDefaultObject();
			}
			return _evolutionPanel_GO;
		}
	}
	/// <summary>
	/// evolutionNewBtn is a GameObject cache with no behaviour beyond the shared pattern.
	/// </summary>
	private string evolutionNewBtn_Name="evolutionNewBtn";
	private GameObject _evolutionNewBtn;
	public GameObject evolutionNewBtn
	{
		get
		{
			if (null == _evolutionNewBtn) {
				_evolutionNewBtn = DefaultUIData.GetDefaultObject();
			}
			return _evolutionNewBtn;
		}
	}
	
	
	private string returnBtn_ColorDiy_Name="returnBtn_ColorDiy";
	private GameObject _returnBtn_ColorDiy;
	public GameObject returnBtn_ColorDiy
	{
		get
		{
			if (null == _returnBtn_ColorDiy) {
				_returnBtn_ColorDiy = DefaultUIData.GetDefaultObject();
			}
			return _returnBtn_ColorDiy;
		}
	}
	private string returnBtn_Evo_Name="returnBtn_Evo";
	private GameObject _returnBtn_Evo;
	public GameObject returnBtn_Evo
	{
		get
		{
			if (null == _returnBtn_Evo) {
				_returnBtn_Evo = DefaultUIData.GetDefaultObject();
			}
			return _returnBtn_Evo;
		}
	}
	/// <summary>
	/// colorDiyDetailPanel_GO is separate from colorDiyPanel_GO; each has its own backing field.
	/// </summary>
	private string colorDiyDetailPanel_GO_Name="colorDiyDetailPanel_GO";
	private GameObject _colorDiyDetailPanel_GO;
	public GameObject colorDiyDetailPanel_GO
	{
		get
		{
			if (null == _colorDiyDetailPanel_GO) {
				_colorDiyDetailPanel_GO = DefaultUIData.GetDefaultObject();
			}
			return _colorDiyDetailPanel_GO;
		}
	}
	/// <summary>
	/// The nowEvo members (tag, icon, level label, name label) and the nextEvo members (canEvoTag,
	/// icon, level label, name label) are parallel sets, with evoArrowGO declared between them.
	/// Nothing here links them.
	/// </summary>
	private string nowEvoTag_Name="nowEvoTag";
	private GameObject _nowEvoTag;
	public GameObject nowEvoTag
	{
		get
		{
			if (null == _nowEvoTag) {
				_nowEvoTag = DefaultUIData.GetDefaultObject();
			}
			return _nowEvoTag;
		}
	}
	/// <summary>
	/// nowEvoIcon and nextEvoIcon are both UITexture members, with distinct caches but the same
	/// generic call.
	/// </summary>
	private string nowEvoIcon_Name="nowEvoIcon";
	private UITexture _nowEvoIcon;
	public UITexture nowEvoIcon
	{
		get
		{
			if (null == _nowEvoIcon) {
				_nowEvoIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _nowEvoIcon;
		}
	}
	private string nowEvoLv_Name="nowEvoLv";
	private UILabel _nowEvoLv;
	public UILabel nowEvoLv
	{
		get
		{
			if (null == _nowEvoLv) {
				_nowEvoLv = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nowEvoLv;
		}
	}
	private string nowEvoName_Name="nowEvoName";
	private UILabel _nowEvoName;
	public UILabel nowEvoName
	{
		get
		{
			if (null == _nowEvoName) {
				_nowEvoName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nowEvoName;
		}
	}
	/// <summary>
	/// evoArrowGO sits between the two sets but is an ordinary GameObject cache.
	/// </summary>
	private string evoArrowGO_Name="evoArrowGO";
	private GameObject _evoArrowGO;
	public GameObject evoArrowGO
	{
		get
		{
			if (null == _evoArrowGO) {
				_evoArrowGO = DefaultUIData.GetDefaultObject();
			}
			return _evoArrowGO;
		}
	}
	private string canEvoTag_Name="canEvoTag";
	private GameObject _canEvoTag;
	public GameObject canEvoTag
	{
		get
		{
			if (null == _canEvoTag) {
				_canEvoTag = DefaultUIData.GetDefaultObject();
			}
			return _canEvoTag;
		}
	}
	private string nextEvoIcon_Name="nextEvoIcon";
	private UITexture _nextEvoIcon;
	public UITexture nextEvoIcon
	{
		get
		{
			if (null == _nextEvoIcon) {
				_nextEvoIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _nextEvoIcon;
		}
	}
	private string nextEvoLv_Name="nextEvoLv";
	private UILabel _nextEvoLv;
	public UILabel nextEvoLv
	{
		get
		{
			if (null == _nextEvoLv) {
				_nextEvoLv = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nextEvoLv;
		}
	}
	private string nextEvoName_Name="nextEvoName";
	private UILabel _nextEvoName;
	public UILabel nextEvoName
	{
		get
		{
			if (null == _nextEvoName) {
				_nextEvoName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nextEvoName;
		}
	}
	/// <summary>
	/// brightness_Slider and percent_Slider are the first two UISlider members. The getter returns
	/// the slider itself; it does not read or set the slider's value.
	/// </summary>
	private string brightness_Slider_Name="brightness_Slider";
	private UISlider _brightness_Slider;
	public UISlider brightness_Slider
	{
		get
		{
			if (null == _brightness_Slider) {
				_brightness_Slider = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _brightness_Slider;
		}
	}
	private string percent_Slider_Name="percent_Slider";
	private UISlider _percent_Slider;
	public UISlider percent_Slider
	{
		get
		{
			if (null == _percent_Slider) {
				_percent_Slider = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _percent_Slider;
		}
	}
	private string colorDiyMainGO_Name="colorDiyMainGO";
	private GameObject _colorDiyMainGO;
	public GameObject colorDiyMainGO
	{
		get
		{
			if (null == _colorDiyMainGO) {
				_colorDiyMainGO = DefaultUIData.GetDefaultObject();
			}
			return _colorDiyMainGO;
		}
	}
	/// <summary>
	/// DIYBtn_GO keeps its capitalisation exactly; C# names are case-sensitive, so diyBtn_GO would
	/// not compile against it.
	/// </summary>
	private string DIYBtn_GO_Name="DIYBtn_GO";
	private GameObject _DIYBtn_GO;
	public GameObject DIYBtn_GO
	{
		get
		{
			if (null == _DIYBtn_GO) {
				_DIYBtn_GO = DefaultUIData.GetDefaultObject();
			}
			return _DIYBtn_GO;
		}
	}
	/// <summary>
	/// diyItemName is a UILabel cache.
	/// </summary>
	private string diyItemName_Name="diyItemName";
	private UILabel _diyItemName;
	public UILabel diyItemName
	{
		get
		{
			if (null == _diyItemName) {
				_diyItemName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _diyItemName;
		}
	}
	/// <summary>
	/// colorAvtItem_UItabCtrlContent uses UITabcrtlContents, a different type from UITabCrtl. It is
	/// filled through GetDefaultObject&lt;UITabcrtlContents&gt;().
	/// </summary>
	private string colorAvtItem_UItabCtrlContent_Name="colorAvtItem_UItabCtrlContent";
	private UITabcrtlContents _colorAvtItem_UItabCtrlContent;
	public UITabcrtlContents colorAvtItem_UItabCtrlContent
	{
		get
		{
			if (null == _colorAvtItem_UItabCtrlContent) {
				_colorAvtItem_UItabCtrlContent = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _colorAvtItem_UItabCtrlContent;
		}
	}
	/// <summary>
	/// evolutionMainGO and evoEffectUpgradeGO are independent GameObject caches.
	/// </summary>
	private string evolutionMainGO_Name="evolutionMainGO";
	private GameObject _evolutionMainGO;
	public GameObject evolutionMainGO
	{
		get
		{
			if (null == _evolutionMainGO) {
				_evolutionMainGO = DefaultUIData.GetDefaultObject();
			}
			return _evolutionMainGO;
		}
	}
	private string evoEffectUpgradeGO_Name="evoEffectUpgradeGO";
	private GameObject _evoEffectUpgradeGO;
	public GameObject evoEffectUpgradeGO
	{
		get
		{
			if (null == _evoEffectUpgradeGO) {
				_evoEffectUpgradeGO = DefaultUIData.GetDefaultObject();
			}
			return _evoEffectUpgradeGO;
		}
	}
	/// <summary>
	/// evoChannelTabCtrl and evoChannelTab1 mirror synthChannelTabCtrl and synthChannelTab1 but
	/// share no fields with them.
	/// </summary>
	private string evoChannelTabCtrl_Name="evoChannelTabCtrl";
	private UITabCrtl _evoChannelTabCtrl;
	public UITabCrtl evoChannelTabCtrl
	{
		get
		{
			if (null == _evoChannelTabCtrl) {
				_evoChannelTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _evoChannelTabCtrl;
		}
	}
	private string evoChannelTab1_Name="evoChannelTab1";
	private GameObject _evoChannelTab1;
	public GameObject evoChannelTab1
	{
		get
		{
			if (null == _evoChannelTab1) {
				_evoChannelTab1 = DefaultUIData.GetDefaultObject();
			}
			return _evoChannelTab1;
		}
	}
	/// <summary>
	/// The evoEffectItem members (copy, icon, name label) are three caches filled by three
	/// different overloads: non-generic, UITexture and UILabel.
	/// </summary>
	private string evoEffectItemCopy_Name="evoEffectItemCopy";
	private GameObject _evoEffectItemCopy;
	public GameObject evoEffectItemCopy
	{
		get
		{
			if (null == _evoEffectItemCopy) {
				_evoEffectItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _evoEffectItemCopy;
		}
	}
	private string evoEffectItemIcon_Name="evoEffectItemIcon";
	private UITexture _evoEffectItemIcon;
	public UITexture evoEffectItemIcon
	{
		get
		{
			if (null == _evoEffectItemIcon) {
				_evoEffectItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _evoEffectItemIcon;
		}
	}
	private string evoEffectItemNameLabel_Name="evoEffectItemNameLabel";
	private UILabel _evoEffectItemNameLabel;
	public UILabel evoEffectItemNameLabel
	{
		get
		{
			if (null == _evoEffectItemNameLabel) {
				_evoEffectItemNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _evoEffectItemNameLabel;
		}
	}
	/// <summary>
	/// evoTargetItemContent is one more UIItemContent member, separate from synthTargetItemContent
	/// and targetItemContent.
	/// </summary>
	private string evoTargetItemContent_Name="evoTargetItemContent";
	private UIItemContent _evoTargetItemContent;
	public UIItemContent evoTargetItemContent
	{
		get
		{
			if (null == _evoTargetItemContent) {
				_evoTargetItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _evoTargetItemContent;
		}
	}
	/// <summary>
	/// evoAvtItemParamEvt and evoEffectItemParamEvt are two further MonoToScriptNoParamEvent
	/// caches; neither fills the other.
	/// </summary>
	private string evoAvtItemParamEvt_Name="evoAvtItemParamEvt";
	private MonoToScriptNoParamEvent _evoAvtItemParamEvt;
	public MonoToScriptNoParamEvent evoAvtItemParamEvt
	{
		get
		{
			if (null == _evoAvtItemParamEvt) {
				_evoAvtItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _evoAvtItemParamEvt;
		}
	}
	private string evoEffectItemParamEvt_Name="evoEffectItemParamEvt";
	private MonoToScriptNoParamEvent _evoEffectItemParamEvt;
	public MonoToScriptNoParamEvent evoEffectItemParamEvt
	{
		get
		{
			if (null == _evoEffectItemParamEvt) {
				_evoEffectItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _evoEffectItemParamEvt;
		}
	}
	/// <summary>
	/// evoTargetItemGO is a GameObject, while evoTargetItemContent above is a UIItemContent. They
	/// are two separate caches despite the shared prefix.
	/// </summary>
	private string evoTargetItemGO_Name="evoTargetItemGO";
	private GameObject _evoTargetItemGO;
	public GameObject evoTargetItemGO
	{
		get
		{
			if (null == _evoTargetItemGO) {
				_evoTargetItemGO = DefaultUIData.GetDefaultObject();
			}
			return _evoTargetItemGO;
		}
	}
	/// <summary>
	/// evoDetailPanelGO and evoDetailInfoLabel pair a GameObject with a UILabel; each is fetched on
	/// its own first read.
	/// </summary>
	private string evoDetailPanelGO_Name="evoDetailPanelGO";
	private GameObject _evoDetailPanelGO;
	public GameObject evoDetailPanelGO
	{
		get
		{
			if (null == _evoDetailPanelGO) {
				_evoDetailPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _evoDetailPanelGO;
		}
	}
	private string evoDetailInfoLabel_Name="evoDetailInfoLabel";
	private UILabel _evoDetailInfoLabel;
	public UILabel evoDetailInfoLabel
	{
		get
		{
			if (null == _evoDetailInfoLabel) {
				_evoDetailInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _evoDetailInfoLabel;
		}
	}
	/// <summary>
	/// The evoMaterial members (grid, tab controller, item content, copy object) repeat the
	/// synthMaterial layout with their own fields.
	/// </summary>
	private string evoMaterialListGrid_Name="evoMaterialListGrid";
	private UIGrid _evoMaterialListGrid;
	public UIGrid evoMaterialListGrid
	{
		get
		{
			if (null == _evoMaterialListGrid) {
				_evoMaterialListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _evoMaterialListGrid;
		}
	}
	private string evoMaterialListTabCtrl_Name="evoMaterialListTabCtrl";
	private UITabCrtl _evoMaterialListTabCtrl;
	public UITabCrtl evoMaterialListTabCtrl
	{
		get
		{
			if (null == _evoMaterialListTabCtrl) {
				_evoMaterialListTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _evoMaterialListTabCtrl;
		}
	}
	private string evoMaterialItemContent_Name="evoMaterialItemContent";
	private UIItemContent _evoMaterialItemContent;
	public UIItemContent evoMaterialItemContent
	{
		get
		{
			if (null == _evoMaterialItemContent) {
				_evoMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _evoMaterialItemContent;
		}
	}
	/// <summary>
	/// evoGoBtn is a GameObject cache with no click handling here.
	/// </summary>
	private string evoGoBtn_Name="evoGoBtn";
	private GameObject _evoGoBtn;
	public GameObject evoGoBtn
	{
		get
		{
			if (null == _evoGoBtn) {
				_evoGoBtn = DefaultUIData.GetDefaultObject();
			}
			return _evoGoBtn;
		}
	}
	private string evoMaterialCopyGO_Name="evoMaterialCopyGO";
	private GameObject _evoMaterialCopyGO;
	public GameObject evoMaterialCopyGO
	{
		get
		{
			if (null == _evoMaterialCopyGO) {
				_evoMaterialCopyGO = DefaultUIData.GetDefaultObject();
			}
			return _evoMaterialCopyGO;
		}
	}
	/// <summary>
	/// evoUpgradeListGO follows the GameObject pattern.
	/// </summary>
	private string evoUpgradeListGO_Name="evoUpgradeListGO";
	private GameObject _evoUpgradeListGO;
	public GameObject evoUpgradeListGO
	{
		get
		{
			if (null == _evoUpgradeListGO) {
				_evoUpgradeListGO = DefaultUIData.GetDefaultObject();
			}
			return _evoUpgradeListGO;
		}
	}
	/// <summary>
	/// The evoReset members run from evoResetPanelGO to eovResetGoBtn: panel, info label, copy
	/// object, grid, tab controller, item content and button.
	/// </summary>
	private string evoResetPanelGO_Name="evoResetPanelGO";
	private GameObject _evoResetPanelGO;
	public GameObject evoResetPanelGO
	{
		get
		{
			if (null == _evoResetPanelGO) {
				_evoResetPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _evoResetPanelGO;
		}
	}
	private string evoResetPanelInfoLabel_Name="evoResetPanelInfoLabel";
	private UILabel _evoResetPanelInfoLabel;
	public UILabel evoResetPanelInfoLabel
	{
		get
		{
			if (null == _evoResetPanelInfoLabel) {
				_evoResetPanelInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _evoResetPanelInfoLabel;
		}
	}
	private string evoResetItemCopyGO_Name="evoResetItemCopyGO";
	private GameObject _evoResetItemCopyGO;
	public GameObject evoResetItemCopyGO
	{
		get
		{
			if (null == _evoResetItemCopyGO) {
				_evoResetItemCopyGO = DefaultUIData.GetDefaultObject();
			}
			return _evoResetItemCopyGO;
		}
	}
	private string evoResetItemListGrid_Name="evoResetItemListGrid";
	private UIGrid _evoResetItemListGrid;
	public UIGrid evoResetItemListGrid
	{
		get
		{
			if (null == _evoResetItemListGrid) {
				_evoResetItemListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _evoResetItemListGrid;
		}
	}
	private string evoResetItemTabCtrl_Name="evoResetItemTabCtrl";
	private UITabCrtl _evoResetItemTabCtrl;
	public UITabCrtl evoResetItemTabCtrl
	{
		get
		{
			if (null == _evoResetItemTabCtrl) {
				_evoResetItemTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _evoResetItemTabCtrl;
		}
	}
	private string evoResetItemContent_Name="evoResetItemContent";
	private UIItemContent _evoResetItemContent;
	public UIItemContent evoResetItemContent
	{
		get
		{
			if (null == _evoResetItemContent) {
				_evoResetItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _evoResetItemContent;
		}
	}
	/// <summary>
	/// eovResetGoBtn keeps this spelling in its string, field and property alike; code that reads
	/// it must use the name exactly as written.
	/// </summary>
	private string eovResetGoBtn_Name="eovResetGoBtn";
	private GameObject _eovResetGoBtn;
	public GameObject eovResetGoBtn
	{
		get
		{
			if (null == _eovResetGoBtn) {
				_eovResetGoBtn = DefaultUIData.GetDefaultObject();
			}
			return _eovResetGoBtn;
		}
	}
	/// <summary>
	/// The evoEffectList members (list object, drag panel, grid, new tag, tab controller) each
	/// cache independently.
	/// </summary>
	private string evoEffectListGO_Name="evoEffectListGO";
	private GameObject _evoEffectListGO;
	public GameObject evoEffectListGO
	{
		get
		{
			if (null == _evoEffectListGO) {
				_evoEffectListGO = DefaultUIData.GetDefaultObject();
			}
			return _evoEffectListGO;
		}
	}
	private string evoEffectList_DragPanel_Name="evoEffectList_DragPanel";
	private UIDraggablePanel _evoEffectList_DragPanel;
	public UIDraggablePanel evoEffectList_DragPanel
	{
		get
		{
			if (null == _evoEffectList_DragPanel) {
				_evoEffectList_DragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _evoEffectList_DragPanel;
		}
	}
	private string evoEffectListGrid_Name="evoEffectListGrid";
	private UIGrid _evoEffectListGrid;
	public UIGrid evoEffectListGrid
	{
		get
		{
			if (null == _evoEffectListGrid) {
				_evoEffectListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _evoEffectListGrid;
		}
	}
	/// <summary>
	/// evoeffectitem_newTag is all lower case apart from the T, unlike its neighbours; callers must
	/// match that casing.
	/// </summary>
	private string evoeffectitem_newTag_Name="evoeffectitem_newTag";
	private GameObject _evoeffectitem_newTag;
	public GameObject evoeffectitem_newTag
	{
		get
		{
			if (null == _evoeffectitem_newTag) {
				_evoeffectitem_newTag = DefaultUIData.GetDefaultObject();
			}
			return _evoeffectitem_newTag;
		}
	}
	private string evoEffectListTabCtrl_Name="evoEffectListTabCtrl";
	private UITabCrtl _evoEffectListTabCtrl;
	public UITabCrtl evoEffectListTabCtrl
	{
		get
		{
			if (null == _evoEffectListTabCtrl) {
				_evoEffectListTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _evoEffectListTabCtrl;
		}
	}
	/// <summary>
	/// The evoAvtList members (panel object, drag panel, grid, tab controller, item content, copy
	/// object) repeat the same per-member caching.
	/// </summary>
	private string evoAvtListPanelGO_Name="evoAvtListPanelGO";
	private GameObject _evoAvtListPanelGO;
	public GameObject evoAvtListPanelGO
	{
		get
		{
			if (null == _evoAvtListPanelGO) {
				_evoAvtListPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _evoAvtListPanelGO;
		}
	}
	private string evoAvtList_DragPanel_Name="evoAvtList_DragPanel";
	private UIDraggablePanel _evoAvtList_DragPanel;
	public UIDraggablePanel evoAvtList_DragPanel
	{
		get
		{
			if (null == _evoAvtList_DragPanel) {
				_evoAvtList_DragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _evoAvtList_DragPanel;
		}
	}
	private string evoAvtListGrid_Name="evoAvtListGrid";
	private UIGrid _evoAvtListGrid;
	public UIGrid evoAvtListGrid
	{
		get
		{
			if (null == _evoAvtListGrid) {
				_evoAvtListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _evoAvtListGrid;
		}
	}
	private string evoAvtListTabCtrl_Name="evoAvtListTabCtrl";
	private UITabCrtl _evoAvtListTabCtrl;
	public UITabCrtl evoAvtListTabCtrl
	{
		get
		{
			if (null == _evoAvtListTabCtrl) {
				_evoAvtListTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _evoAvtListTabCtrl;
		}
	}
	private string evoAvtItemContent_Name="evoAvtItemContent";
	private UIItemContent _evoAvtItemContent;
	public UIItemContent evoAvtItemContent
	{
		get
		{
			if (null == _evoAvtItemContent) {
				_evoAvtItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _evoAvtItemContent;
		}
	}
	private string evoAvtItemCopyGO_Name="evoAvtItemCopyGO";
	private GameObject _evoAvtItemCopyGO;
	public GameObject evoAvtItemCopyGO
	{
		get
		{
			if (null == _evoAvtItemCopyGO) {
				_evoAvtItemCopyGO = DefaultUIData.GetDefaultObject();
			}
			return _evoAvtItemCopyGO;
		}
	}
	/// <summary>
	/// evoSaturationSlider, evoBrightnessSlider and evoHueSlider are three more UISlider caches,
	/// apart from brightness_Slider and percent_Slider above.
	/// </summary>
	private string evoSaturationSlider_Name="evoSaturationSlider";
	private UISlider _evoSaturationSlider;
	public UISlider evoSaturationSlider
	{
		get
		{
			if (null == _evoSaturationSlider) {
				_evoSaturationSlider = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _evoSaturationSlider;
		}
	}
	private string evoBrightnessSlider_Name="evoBrightnessSlider";
	private UISlider _evoBrightnessSlider;
	public UISlider evoBrightnessSlider
	{
		get
		{
			if (null == _evoBrightnessSlider) {
				_evoBrightnessSlider = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _evoBrightnessSlider;
		}
	}
	private string evoHueSlider_Name="evoHueSlider";
	private UISlider _evoHueSlider;
	public UISlider evoHueSlider
	{
		get
		{
			if (null == _evoHueSlider) {
				_evoHueSlider = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _evoHueSlider;
		}
	}
	
	/// <summary>
	/// colorBoxItem_GO is a GameObject cache; the colorBox members further down do not fill it.
	/// </summary>
	private string colorBoxItem_GO_Name="colorBoxItem_GO";
	private GameObject _colorBoxItem_GO;
	public GameObject colorBoxItem_GO
	{
		get
		{
			if (null == _colorBoxItem_GO) {
				_colorBoxItem_GO = DefaultUIData.GetDefaultObject();
			}
			return _colorBoxItem_GO;
		}
	}
	
	/// <summary>
	/// colorBallInfoTips_GO, colorDIYNewBtn and noItemTips_ColorDiy are three independent
	/// GameObject caches.
	/// </summary>
	private string colorBallInfoTips_GO_Name="colorBallInfoTips_GO";
	private GameObject _colorBallInfoTips_GO;
	public GameObject colorBallInfoTips_GO
	{
		get
		{
			if (null == _colorBallInfoTips_GO) {
				_colorBallInfoTips_GO = DefaultUIData.GetDefaultObject();
			}
			return _colorBallInfoTips_GO;
		}
	}
	private string colorDIYNewBtn_Name="colorDIYNewBtn";
	private GameObject _colorDIYNewBtn;
	public GameObject colorDIYNewBtn
	{
		get
		{
			if (null == _colorDIYNewBtn) {
				_colorDIYNewBtn = DefaultUIData.GetDefaultObject();
			}
			return _colorDIYNewBtn;
		}
	}
	private string noItemTips_ColorDiy_Name="noItemTips_ColorDiy";
	private GameObject _noItemTips_ColorDiy;
	public GameObject noItemTips_ColorDiy
	{
		get
		{
			if (null == _noItemTips_ColorDiy) {
				_noItemTips_ColorDiy = DefaultUIData.GetDefaultObject();
			}
			return _noItemTips_ColorDiy;
		}
	}
	/// <summary>
	/// colorboxitem_newtag is all lower case, and callers must match that casing.
	/// </summary>
	private string colorboxitem_newtag_Name="colorboxitem_newtag";
	private GameObject _colorboxitem_newtag;
	public GameObject colorboxitem_newtag
	{
		get
		{
			if (null == _colorboxitem_newtag) {
				_colorboxitem_newtag = DefaultUIData.GetDefaultObject();
			}
			return _colorboxitem_newtag;
		}
	}
	
	/// <summary>
	/// From here on most properties come before their name string and backing field. C# resolves
	/// members regardless of where they are declared, so this order changes nothing at run time.
	/// </summary>
	public UITabCrtl colorArea_UITabCtrl
	{
		get
		{
			if (null == _colorArea_UITabCtrl) {
				_colorArea_UITabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _colorArea_UITabCtrl;
		}
	}
	private string colorArea_UITabCtrl_Name="colorArea_UITabCtrl";
	private UITabCrtl _colorArea_UITabCtrl;
	/// <summary>
	/// colorBox_DragPanel, colorBox_Grid and colorBox_UITabCtrl form another list set whose getters
	/// do not reference each other.
	/// </summary>
	public UIDraggablePanel colorBox_DragPanel
	{
		get
		{
			if (null == _colorBox_DragPanel) {
				_colorBox_DragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _colorBox_DragPanel;
		}
	}
	private string colorBox_DragPanel_Name="colorBox_DragPanel";
	private UIDraggablePanel _colorBox_DragPanel;
	public UIGrid colorBox_Grid
	{
		get
		{
			if (null == _colorBox_Grid) {
				_colorBox_Grid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _colorBox_Grid;
		}
	}
	private string colorBox_Grid_Name="colorBox_Grid";
	private UIGrid _colorBox_Grid;
	public UITabCrtl colorBox_UITabCtrl
	{
		get
		{
			if (null == _colorBox_UITabCtrl) {
				_colorBox_UITabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _colorBox_UITabCtrl;
		}
	}
	private string colorBox_UITabCtrl_Name="colorBox_UITabCtrl";
	private UITabCrtl _colorBox_UITabCtrl;
	/// <summary>
	/// colorBoxItem_paramEvt is one more MonoToScriptNoParamEvent cache, separate from the other
	/// event members.
	/// </summary>
	public MonoToScriptNoParamEvent colorBoxItem_paramEvt
	{
		get
		{
			if (null == _colorBoxItem_paramEvt) {
				_colorBoxItem_paramEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _colorBoxItem_paramEvt;
		}
	}
	private string colorBoxItem_paramEvt_Name="colorBoxItem_paramEvt";
	private MonoToScriptNoParamEvent _colorBoxItem_paramEvt;
	/// <summary>
	/// colorBoxItem_UITabCtrlContent is the second UITabcrtlContents member and has its own cache
	/// apart from colorAvtItem_UItabCtrlContent.
	/// </summary>
	public UITabcrtlContents colorBoxItem_UITabCtrlContent
	{
		get
		{
			if (null == _colorBoxItem_UITabCtrlContent) {
				_colorBoxItem_UITabCtrlContent = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _colorBoxItem_UITabCtrlContent;
		}
	}
	private string colorBoxItem_UITabCtrlContent_Name="colorBoxItem_UITabCtrlContent";
	private UITabcrtlContents _colorBoxItem_UITabCtrlContent;
	/// <summary>
	/// evoLvPreviewTabCtrl, evoLvPreviewGO and evoLvPreviewBtnGrid are three caches of three
	/// different types.
	/// </summary>
	public UITabCrtl evoLvPreviewTabCtrl
	{
		get
		{
			if (null == _evoLvPreviewTabCtrl) {
				_evoLvPreviewTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _evoLvPreviewTabCtrl;
		}
	}
	private string evoLvPreviewTabCtrl_Name="evoLvPreviewTabCtrl";
	private UITabCrtl _evoLvPreviewTabCtrl;
	/// <summary>
	/// UnityEngine.GameObject is the same type as the bare GameObject used above through the using
	/// directive. The getter is the same, and so is the destroyed-object rule.
	/// </summary>
	public UnityEngine.GameObject evoLvPreviewGO
	{
		get
		{
			if (null == _evoLvPreviewGO) {
				_evoLvPreviewGO = DefaultUIData.GetDefaultObject();
			}
			return _evoLvPreviewGO;
		}
	}
	private string evoLvPreviewGO_Name="evoLvPreviewGO";
	private UnityEngine.GameObject _evoLvPreviewGO;
	public UIGrid evoLvPreviewBtnGrid
	{
		get
		{
			if (null == _evoLvPreviewBtnGrid) {
				_evoLvPreviewBtnGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _evoLvPreviewBtnGrid;
		}
	}
	private string evoLvPreviewBtnGrid_Name="evoLvPreviewBtnGrid";
	private UIGrid _evoLvPreviewBtnGrid;
	/// <summary>
	/// noItemTips_Evo parallels noItemTips_ColorDiy but is a separate field.
	/// </summary>
	public UnityEngine.GameObject noItemTips_Evo
	{
		get
		{
			if (null == _noItemTips_Evo) {
				_noItemTips_Evo = DefaultUIData.GetDefaultObject();
			}
			return _noItemTips_Evo;
		}
	}
	private string noItemTips_Evo_Name="noItemTips_Evo";
	private UnityEngine.GameObject _noItemTips_Evo;
	/// <summary>
	/// changeColorBtn, composeTipsBtn and composeNewBtn are independent GameObject caches, each
	/// filled on its own first read.
	/// </summary>
	public UnityEngine.GameObject changeColorBtn
	{
		get
		{
			if (null == _changeColorBtn) {
				_changeColorBtn = DefaultUIData.GetDefaultObject();
			}
			return _changeColorBtn;
		}
	}
	private string changeColorBtn_Name="changeColorBtn";
	private UnityEngine.GameObject _changeColorBtn;
	public UnityEngine.GameObject composeTipsBtn
	{
		get
		{
			if (null == _composeTipsBtn) {
				_composeTipsBtn = DefaultUIData.GetDefaultObject();
			}
			return _composeTipsBtn;
		}
	}
	private string composeTipsBtn_Name="composeTipsBtn";
	private UnityEngine.GameObject _composeTipsBtn;
	public UnityEngine.GameObject composeNewBtn
	{
		get
		{
			if (null == _composeNewBtn) {
				_composeNewBtn = DefaultUIData.GetDefaultObject();
			}
			return _composeNewBtn;
		}
	}
	private string composeNewBtn_Name="composeNewBtn";
	private UnityEngine.GameObject _composeNewBtn;
	/// <summary>
	/// evoLvPreviewBtn0 to evoLvPreviewBtn8 are nine separate properties, not a collection. Code
	/// that needs the button for level n must pick the matching property by name, and each button
	/// fetches and caches its fallback on its own.
	/// </summary>
	public UnityEngine.GameObject evoLvPreviewBtn0
	{
		get
		{
			if (null == _evoLvPreviewBtn0) {
				_evoLvPreviewBtn0 = DefaultUIData.GetDefaultObject();
			}
			return _evoLvPreviewBtn0;
		}
	}
	private string evoLvPreviewBtn0_Name="evoLvPreviewBtn0";
	private UnityEngine.GameObject _evoLvPreviewBtn0;
	public UnityEngine.GameObject evoLvPreviewBtn1
	{
		get
		{
			if (null == _evoLvPreviewBtn1) {
				_evoLvPreviewBtn1 = DefaultUIData.GetDefaultObject();
			}
			return _evoLvPreviewBtn1;
		}
	}
	private string evoLvPreviewBtn1_Name="evoLvPreviewBtn1";
	private UnityEngine.GameObject _evoLvPreviewBtn1;
	public UnityEngine.GameObject evoLvPreviewBtn2
	{
		get
		{
			if (null == _evoLvPreviewBtn2) {
				_evoLvPreviewBtn2 = DefaultUIData.GetDefaultObject();
			}
			return _evoLvPreviewBtn2;
		}
	}
	private string evoLvPreviewBtn2_Name="evoLvPreviewBtn2";
	private UnityEngine.GameObject _evoLvPreviewBtn2;
	public UnityEngine.GameObject evoLvPreviewBtn3
	{
		get
		{
			if (null == _evoLvPreviewBtn3) {
				_evoLvPreviewBtn3 = DefaultUIData.GetDefaultObject();
			}
			return _evoLvPreviewBtn3;
		}
	}
	private string evoLvPreviewBtn3_Name="evoLvPreviewBtn3";
	private UnityEngine.GameObject _evoLvPreviewBtn3;
	public UnityEngine.GameObject evoLvPreviewBtn4
	{
		get
		{
			if (null == _evoLvPreviewBtn4) {
				_evoLvPreviewBtn4 = DefaultUIData.GetDefaultObject();
			}
			return _evoLvPreviewBtn4;
		}
	}
	private string evoLvPreviewBtn4_Name="evoLvPreviewBtn4";
	private UnityEngine.GameObject _evoLvPreviewBtn4;
	public UnityEngine.GameObject evoLvPreviewBtn5
	{
		get
		{
			if (null == _evoLvPreviewBtn5) {
				_evoLvPreviewBtn5 = DefaultUIData.GetDefaultObject();
			}
			return _evoLvPreviewBtn5;
		}
	}
	private string evoLvPreviewBtn5_Name="evoLvPreviewBtn5";
	private UnityEngine.GameObject _evoLvPreviewBtn5;
	public UnityEngine.GameObject evoLvPreviewBtn6
	{
		get
		{
			if (null == _evoLvPreviewBtn6) {
				_evoLvPreviewBtn6 = DefaultUIData.GetDefaultObject();
			}
			return _evoLvPreviewBtn6;
		}
	}
	private string evoLvPreviewBtn6_Name="evoLvPreviewBtn6";
	private UnityEngine.GameObject _evoLvPreviewBtn6;
	public UnityEngine.GameObject evoLvPreviewBtn7
	{
		get
		{
			if (null == _evoLvPreviewBtn7) {
				_evoLvPreviewBtn7 = DefaultUIData.GetDefaultObject();
			}
			return _evoLvPreviewBtn7;
		}
	}
	private string evoLvPreviewBtn7_Name="evoLvPreviewBtn7";
	private UnityEngine.GameObject _evoLvPreviewBtn7;
	public UnityEngine.GameObject evoLvPreviewBtn8
	{
		get
		{
			if (null == _evoLvPreviewBtn8) {
				_evoLvPreviewBtn8 = DefaultUIData.GetDefaultObject();
			}
			return _evoLvPreviewBtn8;
		}
	}
	private string evoLvPreviewBtn8_Name="evoLvPreviewBtn8";
	private UnityEngine.GameObject _evoLvPreviewBtn8;
	/// <summary>
	/// evoMaxLvTips is a UILabel cache; the getter does not check any level against a maximum.
	/// </summary>
	public UILabel evoMaxLvTips
	{
		get
		{
			if (null == _evoMaxLvTips) {
				_evoMaxLvTips = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _evoMaxLvTips;
		}
	}
	private string evoMaxLvTips_Name="evoMaxLvTips";
	private UILabel _evoMaxLvTips;
	/// <summary>
	/// This member goes back to the earlier order of name string, backing field, then property. As
	/// noted above, the order has no effect.
	/// </summary>
	private string evoTargetItemParamEvt_Name="evoTargetItemParamEvt";
	private MonoToScriptNoParamEvent _evoTargetItemParamEvt;
	public MonoToScriptNoParamEvent evoTargetItemParamEvt
	{
		get
		{
			if (null == _evoTargetItemParamEvt) {
				_evoTargetItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _evoTargetItemParamEvt;
		}
	}
	/// <summary>
	/// UISlicedSprite occurs only here, so colorItem_Sprite is the one member whose fallback comes
	/// from GetDefaultObject&lt;UISlicedSprite&gt;().
	/// </summary>
	public UISlicedSprite colorItem_Sprite
	{
		get
		{
			if (null == _colorItem_Sprite) {
				_colorItem_Sprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _colorItem_Sprite;
		}
	}
	private string colorItem_Sprite_Name="colorItem_Sprite";
	private UISlicedSprite _colorItem_Sprite;
}
