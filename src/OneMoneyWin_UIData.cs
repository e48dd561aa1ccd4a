/*
 * Collects references to the widgets of one UI screen (labels, grids, draggable panels, filled
 * sprites, item contents, input, texture, event relays and plain GameObjects) and exposes each one
 * through a read-only property. Each property in this part follows the same pattern: a private
 * backing field, a paired *_Name string, and a getter that refills the field from
 * DefaultUIData.GetDefaultObject whenever the field compares equal to null. The fallback is stored
 * in the field before it is returned, so only the first read after the field becomes null reaches
 * DefaultUIData. Later reads get the stored object. Two public fields at the end, a float and a
 * list of AwardItem_UIData, hold per-instance state next to the widget references.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public partial class OneMoneyWin_UIData {
	/// <summary>
	/// Unlike the widget references below, ObjectRoot is a plain public field with no getter and no
	/// fallback. It stays null until something assigns it, and reading it never calls
	/// DefaultUIData.
	/// </summary>
	public GameObject ObjectRoot;
	/// <summary>
	/// Name strings without an initializer, such as this one, are null by C# default. Others, such
	/// as AwardItemTemplate_Name, start as text equal to their property's name. No code in this
	/// part reads any of the *_Name fields.
	/// </summary>
	private string addFriendGo_Name;
	/// <summary>
	/// Backing field for addFriendGo. In this part it is written only by the getter below, which
	/// replaces a null value with the DefaultUIData fallback.
	/// </summary>
	private GameObject _addFriendGo;
	private string awardDiamondTxt_Name;
	private UILabel _awardDiamondTxt;
	private string awardItem_Name;
	private UIItemContent _awardItem;
	/// <summary>
	/// Its initial value is the exact property name, including the capital A. If a maintainer
	/// renames the property, this string does not follow automatically.
	/// </summary>
	private string AwardItemTemplate_Name = "AwardItemTemplate";
	private GameObject _AwardItemTemplate;
	private string awardNowGO_Name;
	private GameObject _awardNowGO;
	private string awardProgressSprite_Name;
	private UIFilledSprite _awardProgressSprite;
	private string awardTipGo_Name = "awardTipGo";
	private GameObject _awardTipGo;
	private string awardTotalGO_Name;
	private GameObject _awardTotalGO;
	private string betDetailDesc_Name = "betDetailDesc";
	private UILabel _betDetailDesc;
	private string BetnowTxt_Name = "BetnowTxt";
	private UILabel _BetnowTxt;
	private string BetnumTxt_Name = "BetnumTxt";
	private UILabel _BetnumTxt;
	private string BettotalTxt_Name = "BettotalTxt";
	private UILabel _BettotalTxt;
	private string buyPanelItem_Name = "buyPanelItem";
	private UIItemContent _buyPanelItem;
	private string buyPriceLabel_Name = "buyPriceLabel";
	private UILabel _buyPriceLabel;
	private string dateLabel_Name;
	private UILabel _dateLabel;
	private string detailItemTemplate_Name = "detailItemTemplate";
	private GameObject _detailItemTemplate;
	private string detailPanel_Name = "detailPanel";
	private GameObject _detailPanel;
	private string diamondStatusTxt_Name = "diamondStatusTxt";
	private UILabel _diamondStatusTxt;
	private string diamondTxt_Name = "diamondTxt";
	private UILabel _diamondTxt;
	private string dragPanel_helpBook_Name;
	private UIDraggablePanel _dragPanel_helpBook;
	private string dragPanelRank_Name;
	private UIDraggablePanel _dragPanelRank;
	private string finishGroup_Name;
	private GameObject _finishGroup;
	private string grid_helpBook_Name = "grid_helpBook";
	private UIGrid _grid_helpBook;
	private string infoTxt_Name;
	private UILabel _infoTxt;
	private string inputTxt_Name = "inputTxt";
	private UIInput _inputTxt;
	private string itemContentInfo_Name = "itemContentInfo";
	private UIItemContent _itemContentInfo;
	private string itemDetailTip_Name = "itemDetailTip";
	private UIItemContent _itemDetailTip;
	private string itemInfoTxt_Name;
	private UILabel _itemInfoTxt;
	private string itemName_Name;
	private UILabel _itemName;
	private string itemRankName_Name;
	private UILabel _itemRankName;
	private string itemTxt_Name;
	private UILabel _itemTxt;
	private string leftTimeTxt_Name = "leftTimeTxt";
	private UILabel _leftTimeTxt;
	private string LoadingObject_Name;
	private GameObject _LoadingObject;
	private string mainDragPanel_Name;
	private UIDraggablePanel _mainDragPanel;
	private string mainGrid_Name = "mainGrid";
	private UIGrid _mainGrid;
	private string mainPanel_Name;
	private GameObject _mainPanel;
	private string MonoAddFriendEvent_Name;
	private MonoToScriptNoParamEvent _MonoAddFriendEvent;
	private string MonoBuyBtnEvent_Name;
	private MonoToScriptNoParamEvent _MonoBuyBtnEvent;
	private string MonoClickAwardEvent_Name;
	private MonoToScriptNoParamEvent _MonoClickAwardEvent;
	private string MonoclickTIpEvent_Name;
	private MonoToScriptNoParamEvent _MonoclickTIpEvent;
	private string MonoHideAwardEvent_Name;
	private MonoToScriptNoParamEvent _MonoHideAwardEvent;
	private string MonoSHowAwardEvent_Name;
	private MonoToScriptNoParamEvent _MonoSHowAwardEvent;
	private string MonoShowPlayerInfoEvent_Name;
	private MonoToScriptNoParamEvent _MonoShowPlayerInfoEvent;
	private string myDiamondTxt_Name = "myDiamondTxt";
	private UILabel _myDiamondTxt;
	private string nowAwardTxt_Name;
	private UILabel _nowAwardTxt;
	private string nowDateTxt_Name = "nowDateTxt";
	private UILabel _nowDateTxt;
	private string numberStep_Name;
	private GameObject _numberStep;
	private string OneMoneyBuyPanel_Name = "OneMoneyBuyPanel";
	private GameObject _OneMoneyBuyPanel;
	private string OneMoneyRankGrid_Name = "OneMoneyRankGrid";
	private UIGrid _OneMoneyRankGrid;
	private string OneMoneyRankItemTemplate_Name = "OneMoneyRankItemTemplate";
	private GameObject _OneMoneyRankItemTemplate;
	private string OneMoneyRankPanel_Name = "OneMoneyRankPanel";
	private GameObject _OneMoneyRankPanel;
	private string OneMoneyTipPanel_Name = "OneMoneyTipPanel";
	private GameObject _OneMoneyTipPanel;
	private string pageCountLabel_Name = "pageCountLabel";
	private UILabel _pageCountLabel;
	private string photo_UITexture_Name;
	private UITexture _photo_UITexture;
	private string playInfo_Name;
	private UIPlayerTitle _playInfo;
	private string progressSprite_Name = "progressSprite";
	private UIFilledSprite _progressSprite;
	private string ResultDragPanel_Name = "ResultDragPanel";
	private UIDraggablePanel _ResultDragPanel;
	private string resultFailGO_Name;
	private GameObject _resultFailGO;
	private string resultFailGroup_Name = "resultFailGroup";
	private GameObject _resultFailGroup;
	private string resultItemInfo_Name;
	private UIItemContent _resultItemInfo;
	private string ResultItemPanel_Name;
	private UIPanel _ResultItemPanel;
	private string ResultItemTemplate_Name = "ResultItemTemplate";
	private GameObject _ResultItemTemplate;
	private string ResultitemTxt_Name;
	private UILabel _ResultitemTxt;
	private string ResultListGrid_Name = "ResultListGrid";
	private UIGrid _ResultListGrid;
	private string ResultPanel_Name = "ResultPanel";
	private GameObject _ResultPanel;
	private string ResultPanelTitle_Name = "ResultPanelTitle";
	private UILabel _ResultPanelTitle;
	private string resultSuccessGO_Name;
	private GameObject _resultSuccessGO;
	private string resultSuccGroup_Name = "resultSuccGroup";
	private GameObject _resultSuccGroup;
	private string RoomListCenter_Name = "RoomListCenter";
	private UICenterOnChild _RoomListCenter;
	private string RoomListGrid_Name = "RoomListGrid";
	private UIGrid _RoomListGrid;
	private string RoomPageCopy_Name = "RoomPageCopy";
	private GameObject _RoomPageCopy;
	private string RoomPageDragPanel_Name = "RoomPageDragPanel";
	private UIDraggablePanel _RoomPageDragPanel;
	private string RoomPageGrid_Name = "RoomPageGrid";
	private UIGrid _RoomPageGrid;
	private string RoomPagePanel_Name = "RoomPagePanel";
	private UIPanel _RoomPagePanel;
	private string scrollTxt_Name = "scrollTxt";
	private ScrollTextCtrl _scrollTxt;
	private string tipEvolutionGO_Name = "tipEvolutionGO";
	private GameObject _tipEvolutionGO;
	private string tipGiftTagGo_Name = "tipGiftTagGo";
	private GameObject _tipGiftTagGo;
	private string TipInstructionTxt_Name = "TipInstructionTxt";
	private UILabel _TipInstructionTxt;
	private string tipItemTemplate_Name = "tipItemTemplate";
	private GameObject _tipItemTemplate;
	private string tipTagGrid_Name = "tipTagGrid";
	private UIGrid _tipTagGrid;
	private string totalAwardTxt_Name;
	private UILabel _totalAwardTxt;
	private string vipHead_Name;
	private VipHeadIcon _vipHead;
	private string waitingGroup_Name = "waitingGroup";
	private UIPanel _waitingGroup;
	/// <summary>
	/// The getter has no setter partner, so code outside the class cannot put null back into
	/// _addFriendGo through the property. Only the private field can hold null.
	/// </summary>
	public GameObject addFriendGo {
		// NoInlining makes the JIT keep this getter as a separate call instead of copying its body
		// into each caller. Every getter in this part carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			// For UnityEngine.Object types, Unity overloads ==, so a GameObject that has been
			// destroyed also compares equal to null here. Example: if _addFriendGo referred to an
			// object that was later destroyed, the next read fetches a new default and overwrites
			// the stale reference.
			if(null == _addFriendGo)
			{
				// GameObject-typed properties use the non-generic GetDefaultObject().
				// Component-typed properties below use the generic overload with their own type
				// argument, so each field receives an object of its declared type without a cast.
				_addFriendGo = DefaultUIData.GetDefaultObject();
			}
			// The field is returned rather than a local value, so the caller gets exactly what the
			// next read will also see while the field stays non-null.
			return _addFriendGo;
		}
	}
	public UILabel awardDiamondTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _awardDiamondTxt)
			{
				// The type argument UILabel ties the fallback to the field's type. Copying this
				// pattern for a new label property means changing both the field name and the type
				// argument in this line.
				_awardDiamondTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _awardDiamondTxt;
		}
	}
	public UIItemContent awardItem {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _awardItem)
			{
				// Item-content properties (awardItem, buyPanelItem, itemContentInfo,
				// itemDetailTip) each have their own backing field. A fallback stored here does
				// not fill the others, because each getter checks and sets only its own field.
				_awardItem = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _awardItem;
		}
	}
	public GameObject AwardItemTemplate {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _AwardItemTemplate)
			{
				// The first read with _AwardItemTemplate null stores the default object. A second
				// read then skips this line because the field is no longer null.
				_AwardItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _AwardItemTemplate;
		}
	}
	public GameObject awardNowGO {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _awardNowGO)
			{
				_awardNowGO = DefaultUIData.GetDefaultObject();
			}
			return _awardNowGO;
		}
	}
	public UIFilledSprite awardProgressSprite {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _awardProgressSprite)
			{
				// awardProgressSprite and progressSprite are separate UIFilledSprite fields with
				// separate fallbacks. Setting up one leaves the other null until its own getter
				// runs.
				_awardProgressSprite = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _awardProgressSprite;
		}
	}
	public GameObject awardTipGo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _awardTipGo)
			{
				// awardTipGo_Name has a text initializer while awardNowGO_Name and
				// awardTotalGO_Name above do not. The getters behave the same either way, since
				// none of them reads its name string.
				_awardTipGo = DefaultUIData.GetDefaultObject();
			}
			return _awardTipGo;
		}
	}
	public GameObject awardTotalGO {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _awardTotalGO)
			{
				_awardTotalGO = DefaultUIData.GetDefaultObject();
			}
			return _awardTotalGO;
		}
	}
	public UILabel betDetailDesc {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _betDetailDesc)
			{
				// Four label properties in a row (betDetailDesc, BetnowTxt, BetnumTxt,
				// BettotalTxt) share this exact check-then-fill sequence. Any change to the
				// fallback rule has to be repeated in each getter.
				_betDetailDesc = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _betDetailDesc;
		}
	}
	public UILabel BetnowTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _BetnowTxt)
			{
				_BetnowTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _BetnowTxt;
		}
	}
	public UILabel BetnumTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _BetnumTxt)
			{
				_BetnumTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _BetnumTxt;
		}
	}
	public UILabel BettotalTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _BettotalTxt)
			{
				_BettotalTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _BettotalTxt;
		}
	}
	public UIItemContent buyPanelItem {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _buyPanelItem)
			{
				_buyPanelItem = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _buyPanelItem;
		}
	}
	public UILabel buyPriceLabel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _buyPriceLabel)
			{
				_buyPriceLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _buyPriceLabel;
		}
	}
	public UILabel dateLabel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _dateLabel)
			{
				_dateLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _dateLabel;
		}
	}
	public GameObject detailItemTemplate {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _detailItemTemplate)
			{
				_detailItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _detailItemTemplate;
		}
	}
	public GameObject detailPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _detailPanel)
			{
				_detailPanel = DefaultUIData.GetDefaultObject();
			}
			return _detailPanel;
		}
	}
	public UILabel diamondStatusTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _diamondStatusTxt)
			{
				_diamondStatusTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _diamondStatusTxt;
		}
	}
	public UILabel diamondTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _diamondTxt)
			{
				_diamondTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _diamondTxt;
		}
	}
	public UIDraggablePanel dragPanel_helpBook {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _dragPanel_helpBook)
			{
				// The draggable panels (dragPanel_helpBook, dragPanelRank, mainDragPanel,
				// ResultDragPanel) all fall back through the generic call typed UIDraggablePanel.
				// Each one is cached in its own field.
				_dragPanel_helpBook = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _dragPanel_helpBook;
		}
	}
	public UIDraggablePanel dragPanelRank {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _dragPanelRank)
			{
				_dragPanelRank = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _dragPanelRank;
		}
	}
	public GameObject finishGroup {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _finishGroup)
			{
				_finishGroup = DefaultUIData.GetDefaultObject();
			}
			return _finishGroup;
		}
	}
	public UIGrid grid_helpBook {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _grid_helpBook)
			{
				// grid_helpBook_Name is initialized while dragPanel_helpBook_Name above is not,
				// even though both properties fetch their fallback the same way.
				_grid_helpBook = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _grid_helpBook;
		}
	}
	public UILabel infoTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _infoTxt)
			{
				_infoTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _infoTxt;
		}
	}
	public UIInput inputTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _inputTxt)
			{
				// inputTxt is the only UIInput in this part. Its fallback comes from the generic
				// overload typed UIInput, so callers receive that component type rather than a
				// label.
				_inputTxt = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _inputTxt;
		}
	}
	public UIItemContent itemContentInfo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _itemContentInfo)
			{
				_itemContentInfo = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _itemContentInfo;
		}
	}
	public UIItemContent itemDetailTip {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _itemDetailTip)
			{
				_itemDetailTip = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _itemDetailTip;
		}
	}
	public UILabel itemInfoTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _itemInfoTxt)
			{
				_itemInfoTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _itemInfoTxt;
		}
	}
	public UILabel itemName {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _itemName)
			{
				_itemName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _itemName;
		}
	}
	public UILabel itemRankName {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _itemRankName)
			{
				_itemRankName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _itemRankName;
		}
	}
	public UILabel itemTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _itemTxt)
			{
				_itemTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _itemTxt;
		}
	}
	public UILabel leftTimeTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _leftTimeTxt)
			{
				_leftTimeTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _leftTimeTxt;
		}
	}
	public GameObject LoadingObject {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _LoadingObject)
			{
				// LoadingObject follows the GameObject branch with the non-generic call. A null or
				// destroyed _LoadingObject is replaced on the next read, and the replacement is
				// kept.
				_LoadingObject = DefaultUIData.GetDefaultObject();
			}
			return _LoadingObject;
		}
	}
	public UIDraggablePanel mainDragPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _mainDragPanel)
			{
				_mainDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _mainDragPanel;
		}
	}
	public UIGrid mainGrid {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _mainGrid)
			{
				_mainGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mainGrid;
		}
	}
	public GameObject mainPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _mainPanel)
			{
				// Swapping the order of the null test and the return would hand back null on the
				// first read. The assignment must come first so the returned field already holds
				// the fallback.
				_mainPanel = DefaultUIData.GetDefaultObject();
			}
			return _mainPanel;
		}
	}
	/// <summary>
	/// The seven event-relay properties from here down to MonoShowPlayerInfoEvent are all
	/// MonoToScriptNoParamEvent. None of their name strings has an initializer. Each getter checks
	/// only its own field, so one relay falling back leaves the other six unchanged.
	/// </summary>
	public MonoToScriptNoParamEvent MonoAddFriendEvent {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _MonoAddFriendEvent)
			{
				_MonoAddFriendEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MonoAddFriendEvent;
		}
	}
	public MonoToScriptNoParamEvent MonoBuyBtnEvent {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _MonoBuyBtnEvent)
			{
				_MonoBuyBtnEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MonoBuyBtnEvent;
		}
	}
	public MonoToScriptNoParamEvent MonoClickAwardEvent {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _MonoClickAwardEvent)
			{
				// Same sequence as MonoAddFriendEvent: if the field is null, fetch the generic
				// default typed MonoToScriptNoParamEvent, store it, then return the field.
				_MonoClickAwardEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MonoClickAwardEvent;
		}
	}
	public MonoToScriptNoParamEvent MonoclickTIpEvent {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _MonoclickTIpEvent)
			{
				_MonoclickTIpEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MonoclickTIpEvent;
		}
	}
	public MonoToScriptNoParamEvent MonoHideAwardEvent {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _MonoHideAwardEvent)
			{
				_MonoHideAwardEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MonoHideAwardEvent;
		}
	}
	public MonoToScriptNoParamEvent MonoSHowAwardEvent {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _MonoSHowAwardEvent)
			{
				_MonoSHowAwardEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MonoSHowAwardEvent;
		}
	}
	public MonoToScriptNoParamEvent MonoShowPlayerInfoEvent {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _MonoShowPlayerInfoEvent)
			{
				_MonoShowPlayerInfoEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MonoShowPlayerInfoEvent;
		}
	}
	public UILabel myDiamondTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _myDiamondTxt)
			{
				_myDiamondTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _myDiamondTxt;
		}
	}
	public UILabel nowAwardTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _nowAwardTxt)
			{
				_nowAwardTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nowAwardTxt;
		}
	}
	public UILabel nowDateTxt {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _nowDateTxt)
			{
				_nowDateTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nowDateTxt;
		}
	}
	public GameObject numberStep {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _numberStep)
			{
				_numberStep = DefaultUIData.GetDefaultObject();
			}
			return _numberStep;
		}
	}
	public GameObject OneMoneyBuyPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _OneMoneyBuyPanel)
			{
				// OneMoneyBuyPanel, OneMoneyRankPanel and OneMoneyTipPanel are plain GameObject
				// properties. Each is filled independently through the non-generic fallback.
				_OneMoneyBuyPanel = DefaultUIData.GetDefaultObject();
			}
			return _OneMoneyBuyPanel;
		}
	}
	public UIGrid OneMoneyRankGrid {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _OneMoneyRankGrid)
			{
				// OneMoneyRankGrid is a UIGrid like mainGrid, grid_helpBook and tipTagGrid. Its
				// getter caches its own default and does not share one with the other grids.
				_OneMoneyRankGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _OneMoneyRankGrid;
		}
	}
	public GameObject OneMoneyRankItemTemplate {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _OneMoneyRankItemTemplate)
			{
				_OneMoneyRankItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _OneMoneyRankItemTemplate;
		}
	}
	public GameObject OneMoneyRankPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _OneMoneyRankPanel)
			{
				_OneMoneyRankPanel = DefaultUIData.GetDefaultObject();
			}
			return _OneMoneyRankPanel;
		}
	}
	public GameObject OneMoneyTipPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _OneMoneyTipPanel)
			{
				_OneMoneyTipPanel = DefaultUIData.GetDefaultObject();
			}
			return _OneMoneyTipPanel;
		}
	}
	public UILabel pageCountLabel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _pageCountLabel)
			{
				_pageCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _pageCountLabel;
		}
	}
	public UITexture photo_UITexture {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _photo_UITexture)
			{
				// photo_UITexture uses the generic call typed UITexture. A default is stored in
				// _photo_UITexture the first time the field is read while null.
				_photo_UITexture = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _photo_UITexture;
		}
	}
	public UIPlayerTitle playInfo {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _playInfo)
			{
				// playInfo is typed UIPlayerTitle, so the fallback request names that component
				// type. The stored result is returned on every later read until the field becomes
				// null again.
				_playInfo = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _playInfo;
		}
	}
	public UIFilledSprite progressSprite {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _progressSprite)
			{
				_progressSprite = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _progressSprite;
		}
	}
	public UIDraggablePanel ResultDragPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _ResultDragPanel)
			{
				// ResultDragPanel_Name is initialized, but resultFailGO_Name, which follows, is
				// not. As elsewhere, only the object field matters to the getter.
				_ResultDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _ResultDragPanel;
		}
	}
	public GameObject resultFailGO {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _resultFailGO)
			{
				// resultFailGO and resultFailGroup are separate GameObject fields. Each getter
				// refills only its own field, so reading one never changes the other.
				_resultFailGO = DefaultUIData.GetDefaultObject();
			}
			return _resultFailGO;
		}
	}
	public GameObject resultFailGroup {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		 {
			if(null == _resultFailGroup)
			{
				// This getter is the last lazy property in this part. resultSuccessGO,
				// resultSuccGroup and the other fields declared above have no getter here.
				_resultFailGroup = DefaultUIData.GetDefaultObject();
			}
			return _resultFailGroup;
		}
	}
	/// <summary>
	/// Public float with no getter or fallback. It reads as 0 until assigned, because C#
	/// zero-initializes fields.
	/// </summary>
	public float m_timeBegin;
	/// <summary>
	/// Initialized when the object is constructed, so a read right after construction returns an
	/// empty list rather than null. The field is public and writable, so assigning it can still
	/// replace the list or set it to null.
	/// </summary>
	public List<AwardItem_UIData> _itemList = new List<AwardItem_UIData>();
}
