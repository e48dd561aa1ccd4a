public partial class BusinessCardUIData
{
	/// <summary>
	/// Public field with no lazy getter and no null guard. It holds whatever a caller assigns and
	/// stays null until then. Unlike the properties below, reading it never falls back to
	/// DefaultUIData.
	/// </summary>
	public UnityEngine.GameObject ObjectRoot;
	
	/// <summary>
	/// This path has a single segment after the leading slash. Most entries below sit inside
	/// CardPanelFrame, but this one names an object one level down; ApplyBtn_Name and
	/// BackDiyPanelObj_Name use the same one-level form.
	/// </summary>
	private string addFriendBtn_Name = "/addFriendBtn";
	/// <summary>
	/// Backing field for the lazy getter below. It starts null so the first read of addFriendBtn
	/// fills it. The property has no setter, so only code inside the class can write this field.
	/// </summary>
	private UnityEngine.GameObject _addFriendBtn = null;
	public UnityEngine.GameObject addFriendBtn {
		get {
			// Unity overloads == for UnityEngine.Object, so this test is also true once the cached
			// GameObject has been destroyed. In that case the next read fetches again instead of
			// handing back a dead reference.
			if (null == _addFriendBtn)
			{
				// Runs only while the field is null. On the first read the field goes from null to
				// the fetched object, and later reads skip this call. If the call itself yields
				// null, the field stays null and every read calls it again.
				_addFriendBtn = DefaultUIData.GetDefaultObject();			
			}
			// Returns the cached reference, so two reads in a row give the same object unless it
			// was destroyed in between.
			return _addFriendBtn;
		}
	}
	
	/// <summary>
	/// Shares the prefix /CardPanelFrame/AddValueMsgGroup with addValueLabel2_Name, and equals
	/// addValueMsgGroup_Name plus one segment. Moving or renaming that group in the hierarchy means
	/// editing all three strings together.
	/// </summary>
	private string addValueLabel1_Name = "/CardPanelFrame/AddValueMsgGroup/addValueLabel1";
	private UILabel _addValueLabel1 = null;
	public UILabel addValueLabel1 {
		get {
			if (null == _addValueLabel1)
			{
				// Generic overload whose type argument matches the field type UILabel, so the
				// result is stored without a cast. Each component-typed property in this class
				// picks its type argument the same way.
				_addValueLabel1 = DefaultUIData.GetDefaultObject<UILabel>();			
			}
			return _addValueLabel1;
		}
	}
	
	/// <summary>
	/// Sibling of addValueLabel1 under the same group; only the final segment differs.
	/// </summary>
	private string addValueLabel2_Name = "/CardPanelFrame/AddValueMsgGroup/addValueLabel2";
	private UILabel _addValueLabel2 = null;
	public UILabel addValueLabel2 {
		get {
			if (null == _addValueLabel2)
			{
				_addValueLabel2 = DefaultUIData.GetDefaultObject<UILabel>();			
			}
			return _addValueLabel2;
		}
	}
	
	/// <summary>
	/// Parent path of both add-value label paths above; each of them extends this string by exactly
	/// one segment.
	/// </summary>
	private string addValueMsgGroup_Name = "/CardPanelFrame/AddValueMsgGroup";
	private UnityEngine.GameObject _addValueMsgGroup = null;
	public UnityEngine.GameObject addValueMsgGroup {
		get {
			if (null == _addValueMsgGroup)
			{
				_addValueMsgGroup = DefaultUIData.GetDefaultObject();			
			}
			return _addValueMsgGroup;
		}
	}
	
	/// <summary>
	/// Runs five segments below CardPanelFrame. Its touchGroup segment is the same name stored bare
	/// in touchGroup_Name further down, where no path is kept.
	/// </summary>
	private string angryProgress_Name = "/CardPanelFrame/InfoPanel/groupAvatar/panelIcon/touchGroup/angryProgress";
	private UISlider _angryProgress = null;
	public UISlider angryProgress {
		get {
			if (null == _angryProgress)
			{
				// Each getter caches exactly one component type. A second component on the same
				// object, such as a label next to this slider, would need a field and getter of
				// its own.
				_angryProgress = DefaultUIData.GetDefaultObject<UISlider>();			
			}
			return _angryProgress;
		}
	}
	
	/// <summary>
	/// Another one-segment path, in the same form as addFriendBtn_Name.
	/// </summary>
	private string ApplyBtn_Name = "/ApplyBtn";
	private UnityEngine.GameObject _ApplyBtn = null;
	public UnityEngine.GameObject ApplyBtn {
		get {
			if (null == _ApplyBtn)
			{
				_ApplyBtn = DefaultUIData.GetDefaultObject();			
			}
			return _ApplyBtn;
		}
	}
	
	/// <summary>
	/// Nested under followBtn inside groupInterActionBtn. followBtn_Name below holds only the last
	/// segment of this path's parent.
	/// </summary>
	private string attentionCount_Name = "/CardPanelFrame/functionPanelGo/groupInterActionBtn/followBtn/attentionCount";
	private UILabel _attentionCount = null;
	public UILabel attentionCount {
		get {
			if (null == _attentionCount)
			{
				_attentionCount = DefaultUIData.GetDefaultObject<UILabel>();			
			}
			return _attentionCount;
		}
	}
	
	/// <summary>
	/// Sits under playerBodyPanelGO/singleAvtRoot, and both of those names also appear below as
	/// bare strings. avtEffectRoot, effectRoot and EffectRoot differ in spelling, so they are three
	/// distinct members.
	/// </summary>
	private string avtEffectRoot_Name = "/CardPanelFrame/playerBodyPanelGO/singleAvtRoot/avtEffectRoot";
	private UnityEngine.GameObject _avtEffectRoot = null;
	public UnityEngine.GameObject avtEffectRoot {
		get {
			if (null == _avtEffectRoot)
			{
				_avtEffectRoot = DefaultUIData.GetDefaultObject();			
			}
			return _avtEffectRoot;
		}
	}
	
	/// <summary>
	/// One declaration holds five private strings with the same modifiers, so it behaves exactly
	/// like five separate lines. The values nest: BackgroundTab_Name extends BackDiyPanelObj_Name
	/// by two segments. BackDiyPanelGrid_Name extends BackgroundTab_Name by two more, and
	/// BackDiyItemCopy_Name extends the grid path by a segment ending in button_. A change to an
	/// upper segment must be carried into every longer path.
	/// </summary>
	private string BackDiyItemCopy_Name = "/BackDiyPanelObj/BackDiyPanelTabCtrlObj/BackDiyPanelTabCtrl/BackgroundTab/BackDiyPanelScrollView/BackDiyPanelGrid/button_",
	 BackDiyPanelGrid_Name = "/BackDiyPanelObj/BackDiyPanelTabCtrlObj/BackDiyPanelTabCtrl/BackgroundTab/BackDiyPanelScrollView/BackDiyPanelGrid",
	 BackDiyPanelObj_Name = "/BackDiyPanelObj",
	 BackgroundSprite_Name = "/CardPanelFrame/InfoPanel/leftGroup/BackgroundSprite",
	 BackgroundTab_Name = "/BackDiyPanelObj/BackDiyPanelTabCtrlObj/BackDiyPanelTabCtrl/BackgroundTab";
	
	/// <summary>
	/// Backing field paired with BackDiyItemCopy_Name from the combined declaration above. From
	/// here through BackgroundTab, each property repeats the lazy pattern with its name string
	/// declared in that combined line rather than beside it.
	/// </summary>
	private UnityEngine.GameObject _BackDiyItemCopy = null;
	public UnityEngine.GameObject BackDiyItemCopy {
		get {
			if (null == _BackDiyItemCopy)
			{
				_BackDiyItemCopy = DefaultUIData.GetDefaultObject();			
			}
			return _BackDiyItemCopy;
		}
	}
	
	/// <summary>
	/// Typed UIGrid, so the getter below passes UIGrid as its type argument and stores the result
	/// directly.
	/// </summary>
	private UIGrid _BackDiyPanelGrid = null;
	public UIGrid BackDiyPanelGrid {
		get {
			if (null == _BackDiyPanelGrid)
			{
				_BackDiyPanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();			
			}
			return _BackDiyPanelGrid;
		}
	}
	
	private UnityEngine.GameObject _BackDiyPanelObj = null;
	public UnityEngine.GameObject BackDiyPanelObj {
		get {
			if (null == _BackDiyPanelObj)
			{
				_BackDiyPanelObj = DefaultUIData.GetDefaultObject();			
			}
			return _BackDiyPanelObj;
		}
	}
	
	/// <summary>
	/// BackgroundSprite is typed UITexture, not a sprite type. The getter's type argument follows
	/// the field type, not the name, so changing the type means changing both the field and the
	/// call together.
	/// </summary>
	private UITexture _BackgroundSprite = null;
	public UITexture BackgroundSprite {
		get {
			if (null == _BackgroundSprite)
			{
				_BackgroundSprite = DefaultUIData.GetDefaultObject<UITexture>();			
			}
			return _BackgroundSprite;
		}
	}
	
	/// <summary>
	/// UITabcrtlContents, with lowercase crtl, and UITabCrtl used further down are two distinct
	/// type names. C# is case-sensitive, so one cannot stand in for the other.
	/// </summary>
	private UITabcrtlContents _BackgroundTab = null;
	public UITabcrtlContents BackgroundTab {
		get {
			if (null == _BackgroundTab)
			{
				_BackgroundTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();			
			}
			return _BackgroundTab;
		}
	}
	
	/// <summary>
	/// Path runs through relationPanelGO, relationTabCtrl, photoListGO and photoGroupWidgetGO, each
	/// of which is also stored bare further down, then into scrollGO/PageCopy. The capitalised
	/// PageCopy segment is a different string from pageCopy_J_Name below.
	/// </summary>
	private string BeforBtn_Name = "/CardPanelFrame/InfoPanel/relationPanelGO/relationTabCtrl/photoListGO/photoGroupWidgetGO/scrollGO/PageCopy/BeforBtn";
	private UnityEngine.GameObject _BeforBtn = null;
	public UnityEngine.GameObject BeforBtn {
		get {
			if (null == _BeforBtn)
			{
				_BeforBtn = DefaultUIData.GetDefaultObject();			
			}
			return _BeforBtn;
		}
	}
	
	/// <summary>
	/// birthday sits under signNameGroup. signNameLabel_Name further down is a bare name and
	/// carries no group segment.
	/// </summary>
	private string birthday_Name = "/CardPanelFrame/InfoPanel/signNameGroup/birthday";
	private UILabel _birthday = null;
	public UILabel birthday {
		get {
			if (null == _birthday)
			{
				_birthday = DefaultUIData.GetDefaultObject<UILabel>();			
			}
			return _birthday;
		}
	}
	
	/// <summary>
	/// Under functionPanelGo, whose bare name appears below. This path keeps the lowercase Go
	/// ending, while other panel names such as cardPanelGO use GO, so the two spellings are not
	/// interchangeable in these strings.
	/// </summary>
	private string BusinessCardMainPanelBtnUIAnimation_Name = "/CardPanelFrame/functionPanelGo/BusinessCardMainPanelBtnUIAnimation";
	private UIAnimation _BusinessCardMainPanelBtnUIAnimation = null;
	public UIAnimation BusinessCardMainPanelBtnUIAnimation {
		get {
			if (null == _BusinessCardMainPanelBtnUIAnimation)
			{
				_BusinessCardMainPanelBtnUIAnimation = DefaultUIData.GetDefaultObject<UIAnimation>();			
			}
			return _BusinessCardMainPanelBtnUIAnimation;
		}
	}
	
	/// <summary>
	/// From here to the end, names are bare single segments with no leading slash, and each backing
	/// field starts null. Unlike the entries above, no lazy getter is declared beside any of them.
	/// </summary>
	private string buyBtn_Name = "buyBtn";
	private UnityEngine.GameObject _buyBtn = null;
	
	/// <summary>
	/// cardEditPanel, cardPanel and presentPanel each come as a trio: a Bg GameObject, a GO
	/// GameObject and a Ctrl field. The Ctrl field is typed with BusinessCardEditor,
	/// BusinessCardPanel or PresentDetailPanel respectively.
	/// </summary>
	private string cardEditorCtrl_Name = "cardEditorCtrl";
	private BusinessCardEditor _cardEditorCtrl = null;
	
	private string cardEditPanelBg_Name = "cardEditPanelBg";
	private UnityEngine.GameObject _cardEditPanelBg = null;
	
	private string cardEditPanelGO_Name = "cardEditPanelGO";
	private UnityEngine.GameObject _cardEditPanelGO = null;
	
	/// <summary>
	/// cardInfoDetailCtrl is a Ctrl field typed BusinessCardInfoDetail, but it has no matching Bg
	/// or GO entry beside it.
	/// </summary>
	private string cardInfoDetailCtrl_Name = "cardInfoDetailCtrl";
	private BusinessCardInfoDetail _cardInfoDetailCtrl = null;
	
	private string cardPanelBg_Name = "cardPanelBg";
	private UnityEngine.GameObject _cardPanelBg = null;
	
	private string cardPanelCtrl_Name = "cardPanelCtrl";
	private BusinessCardPanel _cardPanelCtrl = null;
	
	private string cardPanelGO_Name = "cardPanelGO";
	private UnityEngine.GameObject _cardPanelGO = null;
	
	private string cityLabel_Name = "cityLabel";
	private UILabel _cityLabel = null;
	
	/// <summary>
	/// The _J suffix recurs on dragPanel_J, itemIcon_J and pageCopy_J, and _R on several fields
	/// further down. Suffixes are part of each name as it stands, so a sibling added without one is
	/// a different member.
	/// </summary>
	private string closeBtn_J_Name = "closeBtn_J";
	private UnityEngine.GameObject _closeBtn_J = null;
	
	/// <summary>
	/// Each rank category has a dayRank, weekRank and totalRank label plus an icon sprite. The same
	/// four-field shape recurs for Cup, Gift, IBPerson, Level, Lover, Popularity and StarLight.
	/// Fashion and God add a title label, giving them five fields.
	/// </summary>
	private string CloseFriend_dayRank_Name = "CloseFriend_dayRank";
	private UILabel _CloseFriend_dayRank = null;
	
	private string CloseFriend_icon_Name = "CloseFriend_icon";
	private UISprite _CloseFriend_icon = null;
	
	private string CloseFriend_totalRank_Name = "CloseFriend_totalRank";
	private UILabel _CloseFriend_totalRank = null;
	
	private string CloseFriend_weekRank_Name = "CloseFriend_weekRank";
	private UILabel _CloseFriend_weekRank = null;
	
	/// <summary>
	/// Six fields hold typed group widgets: completeGroupWidget, giveGiftGroupWidget,
	/// photoGroupWidget, rankGroupWidget, recvGiftGroupWidget and relationGroupWidget. Some groups
	/// also have a GameObject field, such as photoGroupWidgetGO, so the object and its widget
	/// component are separate references.
	/// </summary>
	private string completeGroupWidget_Name = "completeGroupWidget";
	private GroupCompetionWidget _completeGroupWidget = null;
	
	private string constellationLabel_Name = "constellationLabel";
	private UILabel _constellationLabel = null;
	
	/// <summary>
	/// Typed UIParams, the same type as relationIcon_UIParam_R further down; these are the only two
	/// UIParams fields.
	/// </summary>
	private string CountParam_Name = "CountParam";
	private UIParams _CountParam = null;
	
	/// <summary>
	/// Cup rank group, with the same four fields as the CloseFriend group above.
	/// </summary>
	private string Cup_dayRank_Name = "Cup_dayRank";
	private UILabel _Cup_dayRank = null;
	
	private string Cup_icon_Name = "Cup_icon";
	private UISprite _Cup_icon = null;
	
	private string Cup_totalRank_Name = "Cup_totalRank";
	private UILabel _Cup_totalRank = null;
	
	private string Cup_weekRank_Name = "Cup_weekRank";
	private UILabel _Cup_weekRank = null;
	
	private string CurUseNumberLab_Name = "CurUseNumberLab";
	private UILabel _CurUseNumberLab = null;
	
	private string DirSprite_Name = "DirSprite";
	private UISlicedSprite _DirSprite = null;
	
	private string distanceLabel_Name = "distanceLabel";
	private UILabel _distanceLabel = null;
	
	/// <summary>
	/// DiyDetailPanel and DiyDetailUIItem mirror NumberDetailPanel and NumberDetailUIItem below.
	/// Each pair is a GameObject plus a UIItemContent.
	/// </summary>
	private string DiyDetailPanel_Name = "DiyDetailPanel";
	private UnityEngine.GameObject _DiyDetailPanel = null;
	
	private string DiyDetailUIItem_Name = "DiyDetailUIItem";
	private UIItemContent _DiyDetailUIItem = null;
	
	private string DiyFontBack_Name = "DiyFontBack";
	private UISlicedSprite _DiyFontBack = null;
	
	private string DiyFontGrid_Name = "DiyFontGrid";
	private UIGrid _DiyFontGrid = null;
	
	private string DiyFontMenu_Name = "DiyFontMenu";
	private UnityEngine.GameObject _DiyFontMenu = null;
	
	/// <summary>
	/// The only UIInput field in the class; DiyNumberPreviewLab and DiyNumberSelectLab beside it
	/// are plain labels.
	/// </summary>
	private string DiyNumberInput_Name = "DiyNumberInput";
	private UIInput _DiyNumberInput = null;
	
	private string DiyNumberPreviewLab_Name = "DiyNumberPreviewLab";
	private UILabel _DiyNumberPreviewLab = null;
	
	private string DiyNumberSelectLab_Name = "DiyNumberSelectLab";
	private UILabel _DiyNumberSelectLab = null;
	
	private string DiyNumberTab_Name = "DiyNumberTab";
	private UITabcrtlContents _DiyNumberTab = null;
	
	private string DiyPanel_Name = "DiyPanel";
	private UnityEngine.GameObject _DiyPanel = null;
	
	/// <summary>
	/// DiyPanelTabCtrl, NumberPanelTabCtrl and relationTabCtrl are typed UITabCrtl. DiyNumberTab,
	/// EffectTab, SpecialNumberTab and BackgroundTab use UITabcrtlContents instead.
	/// </summary>
	private string DiyPanelTabCtrl_Name = "DiyPanelTabCtrl";
	private UITabCrtl _DiyPanelTabCtrl = null;
	
	/// <summary>
	/// Typed PlayerAvatarBodyDoubleCtrl, while singlPlayerAvtCtrl further down uses
	/// PlayerAvatarBodyCtrl. The two avatar controllers are different types, not two instances of
	/// one.
	/// </summary>
	private string doublePlayerAvtCtrl_Name = "doublePlayerAvtCtrl";
	private PlayerAvatarBodyDoubleCtrl _doublePlayerAvtCtrl = null;
	
	/// <summary>
	/// One of three UIDraggablePanel fields, together with dragPanel_R and subDragPanel.
	/// </summary>
	private string dragPanel_J_Name = "dragPanel_J";
	private UIDraggablePanel _dragPanel_J = null;
	
	private string dragPanel_R_Name = "dragPanel_R";
	private UIDraggablePanel _dragPanel_R = null;
	
	/// <summary>
	/// editBtn and the EditBtn entry that follows differ only in case. C# treats them as separate
	/// fields and separate strings, so renaming either to the other's spelling would clash at
	/// compile time.
	/// </summary>
	private string editBtn_Name = "editBtn";
	private UnityEngine.GameObject _editBtn = null;
	
	private string EditBtn_Name = "EditBtn";
	private UnityEngine.GameObject _EditBtn = null;
	
	private string EffectDiyPanelGrid_Name = "EffectDiyPanelGrid";
	private UIGrid _EffectDiyPanelGrid = null;
	
	private string EffectDiyPanelObj_Name = "EffectDiyPanelObj";
	private UnityEngine.GameObject _EffectDiyPanelObj = null;
	
	private string EffectItemCopy_Name = "EffectItemCopy";
	private UnityEngine.GameObject _EffectItemCopy = null;
	
	/// <summary>
	/// Same case-only pairing as editBtn and EditBtn. effectRoot and EffectRoot are distinct
	/// fields, and avtEffectRoot and VIPCardEffectRoot are further separate roots.
	/// </summary>
	private string effectRoot_Name = "effectRoot";
	private UnityEngine.GameObject _effectRoot = null;
	
	private string EffectRoot_Name = "EffectRoot";
	private UnityEngine.GameObject _EffectRoot = null;
	
	private string EffectTab_Name = "EffectTab";
	private UITabcrtlContents _EffectTab = null;
	
	private string expProgressLabel_Name = "expProgressLabel";
	private UILabel _expProgressLabel = null;
	
	private string expSlider_Name = "expSlider";
	private UISlider _expSlider = null;
	
	/// <summary>
	/// Fashion rank group: the usual dayRank, weekRank, totalRank and icon fields, plus
	/// Fashion_title, for five in all.
	/// </summary>
	private string Fashion_dayRank_Name = "Fashion_dayRank";
	private UILabel _Fashion_dayRank = null;
	
	private string Fashion_icon_Name = "Fashion_icon";
	private UISprite _Fashion_icon = null;
	
	private string Fashion_title_Name = "Fashion_title";
	private UILabel _Fashion_title = null;
	
	private string Fashion_totalRank_Name = "Fashion_totalRank";
	private UILabel _Fashion_totalRank = null;
	
	private string Fashion_weekRank_Name = "Fashion_weekRank";
	private UILabel _Fashion_weekRank = null;
	
	private string fashionValueLabel_Name = "fashionValueLabel";
	private UILabel _fashionValueLabel = null;
	
	private string followBtn_Name = "followBtn";
	private UnityEngine.GameObject _followBtn = null;
	
	private string FontResRoot_Name = "FontResRoot";
	private UnityEngine.GameObject _FontResRoot = null;
	
	private string FriendOffLine_Name = "FriendOffLine";
	private UnityEngine.GameObject _FriendOffLine = null;
	
	/// <summary>
	/// Four relation tag objects share the friendRelationTag_ prefix: attention, closeFriend,
	/// friend and lover. Each is a plain GameObject with no label field of its own.
	/// </summary>
	private string friendRelationTag_attention_Name = "friendRelationTag_attention";
	private UnityEngine.GameObject _friendRelationTag_attention = null;
	
	private string friendRelationTag_closeFriend_Name = "friendRelationTag_closeFriend";
	private UnityEngine.GameObject _friendRelationTag_closeFriend = null;
	
	private string friendRelationTag_friend_Name = "friendRelationTag_friend";
	private UnityEngine.GameObject _friendRelationTag_friend = null;
	
	private string friendRelationTag_lover_Name = "friendRelationTag_lover";
	private UnityEngine.GameObject _friendRelationTag_lover = null;
	
	private string FriendTextMessage_Name = "FriendTextMessage";
	private UILabel _FriendTextMessage = null;
	
	private string functionPanelGo_Name = "functionPanelGo";
	private UnityEngine.GameObject _functionPanelGo = null;
	
	private string Gift_dayRank_Name = "Gift_dayRank";
	private UILabel _Gift_dayRank = null;
	
	private string Gift_icon_Name = "Gift_icon";
	private UISprite _Gift_icon = null;
	
	private string Gift_totalRank_Name = "Gift_totalRank";
	private UILabel _Gift_totalRank = null;
	
	private string Gift_weekRank_Name = "Gift_weekRank";
	private UILabel _Gift_weekRank = null;
	
	private string giftBtn_Name = "giftBtn";
	private UnityEngine.GameObject _giftBtn = null;
	
	/// <summary>
	/// giveGift1Summary to giveGift3Summary, and recvGift1Summary to recvGift3Summary below, are
	/// fixed slots numbered 1 to 3. There is no array, so a fourth slot on either side needs a new
	/// name and field pair.
	/// </summary>
	private string giveGift1Summary_Name = "giveGift1Summary";
	private PresentSimpleSummary _giveGift1Summary = null;
	
	private string giveGift2Summary_Name = "giveGift2Summary";
	private PresentSimpleSummary _giveGift2Summary = null;
	
	private string giveGift3Summary_Name = "giveGift3Summary";
	private PresentSimpleSummary _giveGift3Summary = null;
	
	private string giveGiftCount_Name = "giveGiftCount";
	private UILabel _giveGiftCount = null;
	
	/// <summary>
	/// The give side has both a GroupGiveGiftWidget and a giveGiftGroupGO GameObject. The receive
	/// side below has only its widget field.
	/// </summary>
	private string giveGiftGroupGO_Name = "giveGiftGroupGO";
	private UnityEngine.GameObject _giveGiftGroupGO = null;
	
	private string giveGiftGroupWidget_Name = "giveGiftGroupWidget";
	private GroupGiveGiftWidget _giveGiftGroupWidget = null;
	
	private string giveGiftList_Name = "giveGiftList";
	private UnityEngine.GameObject _giveGiftList = null;
	
	private string giveGiftMoreBtn_Name = "giveGiftMoreBtn";
	private UnityEngine.GameObject _giveGiftMoreBtn = null;
	
	private string giveGiftTitleLabel_Name = "giveGiftTitleLabel";
	private UILabel _giveGiftTitleLabel = null;
	
	/// <summary>
	/// God rank group, which like Fashion carries a fifth title field.
	/// </summary>
	private string God_dayRank_Name = "God_dayRank";
	private UILabel _God_dayRank = null;
	
	private string God_icon_Name = "God_icon";
	private UISprite _God_icon = null;
	
	private string God_title_Name = "God_title";
	private UILabel _God_title = null;
	
	private string God_totalRank_Name = "God_totalRank";
	private UILabel _God_totalRank = null;
	
	private string God_weekRank_Name = "God_weekRank";
	private UILabel _God_weekRank = null;
	
	private string GroupRankWidgetGO_Name = "GroupRankWidgetGO";
	private UnityEngine.GameObject _GroupRankWidgetGO = null;
	
	/// <summary>
	/// GroupRelationItem1GO to GroupRelationItem3GO are three numbered slots. relationPhotoIcon and
	/// relationTypeIcon further down use the same 1 to 3 numbering.
	/// </summary>
	private string GroupRelationItem1GO_Name = "GroupRelationItem1GO";
	private UnityEngine.GameObject _GroupRelationItem1GO = null;
	
	private string GroupRelationItem2GO_Name = "GroupRelationItem2GO";
	private UnityEngine.GameObject _GroupRelationItem2GO = null;
	
	private string GroupRelationItem3GO_Name = "GroupRelationItem3GO";
	private UnityEngine.GameObject _GroupRelationItem3GO = null;
	
	private string GroupRelationWidgetGO_Name = "GroupRelationWidgetGO";
	private UnityEngine.GameObject _GroupRelationWidgetGO = null;
	
	/// <summary>
	/// headIcon, myHeadIcon, loverHeadIcon and relationPhotoIcon1 to 3 are UITexture. vipHeadIcon,
	/// Love_VipHead and Love_Self_VipHead use VipHeadIcon instead.
	/// </summary>
	private string headIcon_Name = "headIcon";
	private UITexture _headIcon = null;
	
	private string IBPerson_dayRank_Name = "IBPerson_dayRank";
	private UILabel _IBPerson_dayRank = null;
	
	private string IBPerson_icon_Name = "IBPerson_icon";
	private UISprite _IBPerson_icon = null;
	
	private string IBPerson_totalRank_Name = "IBPerson_totalRank";
	private UILabel _IBPerson_totalRank = null;
	
	private string IBPerson_weekRank_Name = "IBPerson_weekRank";
	private UILabel _IBPerson_weekRank = null;
	
	private string infoPanelBgSprite_Name = "infoPanelBgSprite";
	private UISlicedSprite _infoPanelBgSprite = null;
	
	private string itemIcon_J_Name = "itemIcon_J";
	private UITexture _itemIcon_J = null;
	
	private string ItemInfoLab_Name = "ItemInfoLab";
	private UILabel _ItemInfoLab = null;
	
	private string jewelryBoxBtn_Name = "jewelryBoxBtn";
	private UnityEngine.GameObject _jewelryBoxBtn = null;
	
	/// <summary>
	/// jewelryBox entries cover a button, an item object, a panel GameObject, its grid, its
	/// UIAnimation and a count label on jewelryCountLabel.
	/// </summary>
	private string jewelryBoxItemGO_Name = "jewelryBoxItemGO";
	private UnityEngine.GameObject _jewelryBoxItemGO = null;
	
	private string jewelryBoxPanelAnim_Name = "jewelryBoxPanelAnim";
	private UIAnimation _jewelryBoxPanelAnim = null;
	
	private string jewelryBoxPanelGO_Name = "jewelryBoxPanelGO";
	private UnityEngine.GameObject _jewelryBoxPanelGO = null;
	
	private string jewelryBoxPanelGrid_Name = "jewelryBoxPanelGrid";
	private UIGrid _jewelryBoxPanelGrid = null;
	
	private string jewelryCountLabel_Name = "jewelryCountLabel";
	private UILabel _jewelryCountLabel = null;
	
	private string leftBgSprite_Name = "leftBgSprite";
	private UISlicedSprite _leftBgSprite = null;
	
	/// <summary>
	/// The only TweenScale field in the class. rightBtnGroupAnim below uses UIAnimation instead, so
	/// the left and right button groups hold different component types.
	/// </summary>
	private string leftBtnGroupTweener_Name = "leftBtnGroupTweener";
	private TweenScale _leftBtnGroupTweener = null;
	
	private string Level_dayRank_Name = "Level_dayRank";
	private UILabel _Level_dayRank = null;
	
	private string Level_icon_Name = "Level_icon";
	private UISprite _Level_icon = null;
	
	private string Level_totalRank_Name = "Level_totalRank";
	private UILabel _Level_totalRank = null;
	
	private string Level_weekRank_Name = "Level_weekRank";
	private UILabel _Level_weekRank = null;
	
	private string LicenceBtn_Name = "LicenceBtn";
	private UnityEngine.GameObject _LicenceBtn = null;
	
	private string LicenseDiyObj_Name = "LicenseDiyObj";
	private UnityEngine.GameObject _LicenseDiyObj = null;
	
	/// <summary>
	/// Two VipHeadIcon fields for the love card: Love_Self_VipHead and Love_VipHead.
	/// </summary>
	private string Love_Self_VipHead_Name = "Love_Self_VipHead";
	private VipHeadIcon _Love_Self_VipHead = null;
	
	private string Love_VipHead_Name = "Love_VipHead";
	private VipHeadIcon _Love_VipHead = null;
	
	private string LoveLicenseObj_Name = "LoveLicenseObj";
	private UnityEngine.GameObject _LoveLicenseObj = null;
	
	private string Lover_dayRank_Name = "Lover_dayRank";
	private UILabel _Lover_dayRank = null;
	
	private string Lover_icon_Name = "Lover_icon";
	private UISprite _Lover_icon = null;
	
	private string Lover_totalRank_Name = "Lover_totalRank";
	private UILabel _Lover_totalRank = null;
	
	private string Lover_weekRank_Name = "Lover_weekRank";
	private UILabel _Lover_weekRank = null;
	
	private string loverHeadIcon_Name = "loverHeadIcon";
	private UITexture _loverHeadIcon = null;
	
	private string loverInfoBtn_Name = "loverInfoBtn";
	private UnityEngine.GameObject _loverInfoBtn = null;
	
	private string loverInfoGroup_Name = "loverInfoGroup";
	private UnityEngine.GameObject _loverInfoGroup = null;
	
	private string loverNickName_Name = "loverNickName";
	private UILabel _loverNickName = null;
	
	/// <summary>
	/// One of four UIPlayerTitle fields, with myPlayerTitle, playerTitle and playerTitle_R.
	/// </summary>
	private string loverPlayerTitle_Name = "loverPlayerTitle";
	private UIPlayerTitle _loverPlayerTitle = null;
	
	/// <summary>
	/// One of three UIVoiceCtrl fields, with myVoiceCtrl and voiceCtrl.
	/// </summary>
	private string loverVoiceCtrl_Name = "loverVoiceCtrl";
	private UIVoiceCtrl _loverVoiceCtrl = null;
	
	private string lvLabel_Name = "lvLabel";
	private UILabel _lvLabel = null;
	
	private string lvLabel_R_Name = "lvLabel_R";
	private UILabel _lvLabel_R = null;
	
	/// <summary>
	/// Marry fields are all labels except MarryCardBtnUIAnimation, which is a UIAnimation.
	/// </summary>
	private string MarryAnniversaryDate_Name = "MarryAnniversaryDate";
	private UILabel _MarryAnniversaryDate = null;
	
	private string MarryCardBtnUIAnimation_Name = "MarryCardBtnUIAnimation";
	private UIAnimation _MarryCardBtnUIAnimation = null;
	
	private string MarryCardNumber_Name = "MarryCardNumber";
	private UILabel _MarryCardNumber = null;
	
	private string MarryLevel_Name = "MarryLevel";
	private UILabel _MarryLevel = null;
	
	private string MarryLevelTitle_Name = "MarryLevelTitle";
	private UILabel _MarryLevelTitle = null;
	
	private string MarryValue_Name = "MarryValue";
	private UILabel _MarryValue = null;
	
	/// <summary>
	/// Mono, photo1MonoEvt to photo3MonoEvt and relationCopyItemMonoEvt are the five
	/// MonoToScriptNoParamEvent fields.
	/// </summary>
	private string Mono_Name = "Mono";
	private MonoToScriptNoParamEvent _Mono = null;
	
	private string myHeadIcon_Name = "myHeadIcon";
	private UITexture _myHeadIcon = null;
	
	private string myNickName_Name = "myNickName";
	private UILabel _myNickName = null;
	
	private string myPlayerTitle_Name = "myPlayerTitle";
	private UIPlayerTitle _myPlayerTitle = null;
	
	private string MyTextMessage_Name = "MyTextMessage";
	private UILabel _MyTextMessage = null;
	
	private string myVoiceCtrl_Name = "myVoiceCtrl";
	private UIVoiceCtrl _myVoiceCtrl = null;
	
	private string nameLabel_Name = "nameLabel";
	private UILabel _nameLabel = null;
	
	/// <summary>
	/// NextBtn is stored as a bare name, while BeforBtn above carries a full path ending under
	/// PageCopy.
	/// </summary>
	private string NextBtn_Name = "NextBtn";
	private UnityEngine.GameObject _NextBtn = null;
	
	/// <summary>
	/// Empty-state objects here are noGiveGiftTips, noRecvGiftTips, noRelationTip, noPhotoTips and
	/// noLoverGO. The first three have matching label fields, while noPhotoTips and noLoverGO have
	/// none.
	/// </summary>
	private string noGiveGiftTips_Name = "noGiveGiftTips";
	private UnityEngine.GameObject _noGiveGiftTips = null;
	
	private string noGiveGiftTipsLabel_Name = "noGiveGiftTipsLabel";
	private UILabel _noGiveGiftTipsLabel = null;
	
	private string noLoverGO_Name = "noLoverGO";
	private UnityEngine.GameObject _noLoverGO = null;
	
	private string noPhotoTips_Name = "noPhotoTips";
	private UnityEngine.GameObject _noPhotoTips = null;
	
	private string noRecvGiftTips_Name = "noRecvGiftTips";
	private UnityEngine.GameObject _noRecvGiftTips = null;
	
	private string noRecvGiftTipsLabel_Name = "noRecvGiftTipsLabel";
	private UILabel _noRecvGiftTipsLabel = null;
	
	private string noRelationTip_Name = "noRelationTip";
	private UnityEngine.GameObject _noRelationTip = null;
	
	private string noRelationTipLabel_Name = "noRelationTipLabel";
	private UILabel _noRelationTipLabel = null;
	
	private string NumberDetailInfoLab_Name = "NumberDetailInfoLab";
	private UILabel _NumberDetailInfoLab = null;
	
	private string NumberDetailPanel_Name = "NumberDetailPanel";
	private UnityEngine.GameObject _NumberDetailPanel = null;
	
	/// <summary>
	/// NumberDetailUIItem is UIItemContent, the same type as DiyDetailUIItem above.
	/// </summary>
	private string NumberDetailUIItem_Name = "NumberDetailUIItem";
	private UIItemContent _NumberDetailUIItem = null;
	
	private string NumberItemCopy_Name = "NumberItemCopy";
	private UnityEngine.GameObject _NumberItemCopy = null;
	
	private string NumberLabel_Name = "NumberLabel";
	private UILabel _NumberLabel = null;
	
	private string NumberPanel_Name = "NumberPanel";
	private UnityEngine.GameObject _NumberPanel = null;
	
	private string NumberPanelGrid_Name = "NumberPanelGrid";
	private UIGrid _NumberPanelGrid = null;
	
	/// <summary>
	/// Number entries include a UITabCrtl, a grid, a copy object, several panel objects and
	/// SpecialNumberTab as UITabcrtlContents further down.
	/// </summary>
	private string NumberPanelTabCtrl_Name = "NumberPanelTabCtrl";
	private UITabCrtl _NumberPanelTabCtrl = null;
	
	private string NumberPkgRoot_Name = "NumberPkgRoot";
	private UnityEngine.GameObject _NumberPkgRoot = null;
	
	private string NumberSpecialPanelObj_Name = "NumberSpecialPanelObj";
	private UnityEngine.GameObject _NumberSpecialPanelObj = null;
	
	private string NumberSpritePanelObj_Name = "NumberSpritePanelObj";
	private UnityEngine.GameObject _NumberSpritePanelObj = null;
	
	/// <summary>
	/// pageCopy_J starts lowercase and has a suffix, so it is a different string from the PageCopy
	/// segment inside BeforBtn_Name.
	/// </summary>
	private string pageCopy_J_Name = "pageCopy_J";
	private UnityEngine.GameObject _pageCopy_J = null;
	
	private string panelBG_Name = "panelBG";
	private UnityEngine.GameObject _panelBG = null;
	
	private string photo_UITexture_Name = "photo_UITexture";
	private UITexture _photo_UITexture = null;
	
	/// <summary>
	/// photo1, photo2 and photo3 each have four fields: AwardTips and Bg GameObjects, a MonoEvt and
	/// a Texture. A change to one slot's layout usually applies to all three.
	/// </summary>
	private string photo1AwardTips_Name = "photo1AwardTips";
	private UnityEngine.GameObject _photo1AwardTips = null;
	
	private string photo1Bg_Name = "photo1Bg";
	private UnityEngine.GameObject _photo1Bg = null;
	
	private string photo1MonoEvt_Name = "photo1MonoEvt";
	private MonoToScriptNoParamEvent _photo1MonoEvt = null;
	
	private string photo1Texture_Name = "photo1Texture";
	private UITexture _photo1Texture = null;
	
	private string photo2AwardTips_Name = "photo2AwardTips";
	private UnityEngine.GameObject _photo2AwardTips = null;
	
	private string photo2Bg_Name = "photo2Bg";
	private UnityEngine.GameObject _photo2Bg = null;
	
	private string photo2MonoEvt_Name = "photo2MonoEvt";
	private MonoToScriptNoParamEvent _photo2MonoEvt = null;
	
	private string photo2Texture_Name = "photo2Texture";
	private UITexture _photo2Texture = null;
	
	private string photo3AwardTips_Name = "photo3AwardTips";
	private UnityEngine.GameObject _photo3AwardTips = null;
	
	private string photo3Bg_Name = "photo3Bg";
	private UnityEngine.GameObject _photo3Bg = null;
	
	private string photo3MonoEvt_Name = "photo3MonoEvt";
	private MonoToScriptNoParamEvent _photo3MonoEvt = null;
	
	private string photo3Texture_Name = "photo3Texture";
	private UITexture _photo3Texture = null;
	
	private string photoGroupTitleLabel_Name = "photoGroupTitleLabel";
	private UILabel _photoGroupTitleLabel = null;
	
	private string photoGroupWidget_Name = "photoGroupWidget";
	private GroupPhotoWidget _photoGroupWidget = null;
	
	private string photoGroupWidgetGO_Name = "photoGroupWidgetGO";
	private UnityEngine.GameObject _photoGroupWidgetGO = null;
	
	private string photoLikeBtn_Name = "photoLikeBtn";
	private UnityEngine.GameObject _photoLikeBtn = null;
	
	private string photoLikeCountLabel_Name = "photoLikeCountLabel";
	private UILabel _photoLikeCountLabel = null;
	
	private string photoListGO_Name = "photoListGO";
	private UnityEngine.GameObject _photoListGO = null;
	
	/// <summary>
	/// Typed PlayerRotationSliderEvent. The field name keeps its spelling as it stands, and
	/// renaming it means renaming the paired string too.
	/// </summary>
	private string PlayerAvtRorationCtrl_Name = "PlayerAvtRorationCtrl";
	private PlayerRotationSliderEvent _PlayerAvtRorationCtrl = null;
	
	private string playerBodyPanelGO_Name = "playerBodyPanelGO";
	private UnityEngine.GameObject _playerBodyPanelGO = null;
	
	/// <summary>
	/// The _R fields are dragPanel_R, lvLabel_R, playerExpSlider_R, playerTitle_R, relationIcon_R
	/// and relationIcon_UIParam_R.
	/// </summary>
	private string playerExpSlider_R_Name = "playerExpSlider_R";
	private UISlider _playerExpSlider_R = null;
	
	private string playerReportBtn_Name = "playerReportBtn";
	private UnityEngine.GameObject _playerReportBtn = null;
	
	private string playerTitle_Name = "playerTitle";
	private UIPlayerTitle _playerTitle = null;
	
	private string playerTitle_R_Name = "playerTitle_R";
	private UIPlayerTitle _playerTitle_R = null;
	
	private string playerUIDLabel_Name = "playerUIDLabel";
	private UILabel _playerUIDLabel = null;
	
	/// <summary>
	/// Pop fields follow the layout also used by star and exp: a progress label beside a UISlider.
	/// pop and star also have a level label, and pop adds icons, a name and a background.
	/// </summary>
	private string popBtnBg_Name = "popBtnBg";
	private UnityEngine.GameObject _popBtnBg = null;
	
	private string popIcon_Name = "popIcon";
	private UISlicedSprite _popIcon = null;
	
	private string popIconAni_Name = "popIconAni";
	private UISlicedSprite _popIconAni = null;
	
	private string popLvLabel_Name = "popLvLabel";
	private UILabel _popLvLabel = null;
	
	private string popName_Name = "popName";
	private UILabel _popName = null;
	
	private string popProgressLabel_Name = "popProgressLabel";
	private UILabel _popProgressLabel = null;
	
	private string popSlider_Name = "popSlider";
	private UISlider _popSlider = null;
	
	private string Popularity_dayRank_Name = "Popularity_dayRank";
	private UILabel _Popularity_dayRank = null;
	
	private string Popularity_icon_Name = "Popularity_icon";
	private UISprite _Popularity_icon = null;
	
	private string Popularity_totalRank_Name = "Popularity_totalRank";
	private UILabel _Popularity_totalRank = null;
	
	private string Popularity_weekRank_Name = "Popularity_weekRank";
	private UILabel _Popularity_weekRank = null;
	
	/// <summary>
	/// pos1 to pos6 are six numbered GameObjects, all of the same type and with no other fields
	/// tied to them.
	/// </summary>
	private string pos1_Name = "pos1";
	private UnityEngine.GameObject _pos1 = null;
	
	private string pos2_Name = "pos2";
	private UnityEngine.GameObject _pos2 = null;
	
	private string pos3_Name = "pos3";
	private UnityEngine.GameObject _pos3 = null;
	
	private string pos4_Name = "pos4";
	private UnityEngine.GameObject _pos4 = null;
	
	private string pos5_Name = "pos5";
	private UnityEngine.GameObject _pos5 = null;
	
	private string pos6_Name = "pos6";
	private UnityEngine.GameObject _pos6 = null;
	
	private string presentPanelBg_Name = "presentPanelBg";
	private UnityEngine.GameObject _presentPanelBg = null;
	
	/// <summary>
	/// Ctrl field of the presentPanel trio; see cardPanel and cardEditPanel above for the same
	/// shape.
	/// </summary>
	private string presentPanelCtrl_Name = "presentPanelCtrl";
	private PresentDetailPanel _presentPanelCtrl = null;
	
	private string presentPanelGO_Name = "presentPanelGO";
	private UnityEngine.GameObject _presentPanelGO = null;
	
	private string rankGroupWidget_Name = "rankGroupWidget";
	private GroupRankWidget _rankGroupWidget = null;
	
	private string recuitBtn_Name = "recuitBtn";
	private UnityEngine.GameObject _recuitBtn = null;
	
	/// <summary>
	/// Receive-side gift summaries, numbered 1 to 3 like the give-side ones above.
	/// </summary>
	private string recvGift1Summary_Name = "recvGift1Summary";
	private PresentSimpleSummary _recvGift1Summary = null;
	
	private string recvGift2Summary_Name = "recvGift2Summary";
	private PresentSimpleSummary _recvGift2Summary = null;
	
	private string recvGift3Summary_Name = "recvGift3Summary";
	private PresentSimpleSummary _recvGift3Summary = null;
	
	private string recvGiftCount_Name = "recvGiftCount";
	private UILabel _recvGiftCount = null;
	
	private string recvGiftGroupWidget_Name = "recvGiftGroupWidget";
	private GroupRecvGiftWidget _recvGiftGroupWidget = null;
	
	private string recvGiftList_Name = "recvGiftList";
	private UnityEngine.GameObject _recvGiftList = null;
	
	private string recvGiftMoreBtn_Name = "recvGiftMoreBtn";
	private UnityEngine.GameObject _recvGiftMoreBtn = null;
	
	private string recvGiftTitleLabel_Name = "recvGiftTitleLabel";
	private UILabel _recvGiftTitleLabel = null;
	
	private string relationCopyItemMonoEvt_Name = "relationCopyItemMonoEvt";
	private MonoToScriptNoParamEvent _relationCopyItemMonoEvt = null;
	
	private string relationCountLabel_Name = "relationCountLabel";
	private UILabel _relationCountLabel = null;
	
	private string relationGrid_Name = "relationGrid";
	private UIGrid _relationGrid = null;
	
	private string relationGroupWidget_Name = "relationGroupWidget";
	private GroupRelationWidget _relationGroupWidget = null;
	
	/// <summary>
	/// relationIcon_R is a sprite and relationIcon_UIParam_R a UIParams; their names differ only by
	/// the _UIParam part.
	/// </summary>
	private string relationIcon_R_Name = "relationIcon_R";
	private UISprite _relationIcon_R = null;
	
	private string relationIcon_UIParam_R_Name = "relationIcon_UIParam_R";
	private UIParams _relationIcon_UIParam_R = null;
	
	private string relationItemGO_Name = "relationItemGO";
	private UnityEngine.GameObject _relationItemGO = null;
	
	private string relationList_Name = "relationList";
	private UnityEngine.GameObject _relationList = null;
	
	private string relationMoreBtn_Name = "relationMoreBtn";
	private UnityEngine.GameObject _relationMoreBtn = null;
	
	private string relationPanelGO_Name = "relationPanelGO";
	private UnityEngine.GameObject _relationPanelGO = null;
	
	/// <summary>
	/// relationPhotoIcon1 to 3 are textures, while relationTypeIcon1 to 3 further down are sprites
	/// with the same numbering.
	/// </summary>
	private string relationPhotoIcon1_Name = "relationPhotoIcon1";
	private UITexture _relationPhotoIcon1 = null;
	
	private string relationPhotoIcon2_Name = "relationPhotoIcon2";
	private UITexture _relationPhotoIcon2 = null;
	
	private string relationPhotoIcon3_Name = "relationPhotoIcon3";
	private UITexture _relationPhotoIcon3 = null;
	
	private string relationPlayerInfoGO_Name = "relationPlayerInfoGO";
	private UnityEngine.GameObject _relationPlayerInfoGO = null;
	
	private string relationTabCtrl_Name = "relationTabCtrl";
	private UITabCrtl _relationTabCtrl = null;
	
	private string relationTitle_Name = "relationTitle";
	private UILabel _relationTitle = null;
	
	private string relationTypeIcon1_Name = "relationTypeIcon1";
	private UISprite _relationTypeIcon1 = null;
	
	private string relationTypeIcon2_Name = "relationTypeIcon2";
	private UISprite _relationTypeIcon2 = null;
	
	private string relationTypeIcon3_Name = "relationTypeIcon3";
	private UISprite _relationTypeIcon3 = null;
	
	private string reportBtn_Name = "reportBtn";
	private UnityEngine.GameObject _reportBtn = null;
	
	private string returnBtn_Name = "returnBtn";
	private UnityEngine.GameObject _returnBtn = null;
	
	/// <summary>
	/// UIAnimation fields in the class are BusinessCardMainPanelBtnUIAnimation,
	/// jewelryBoxPanelAnim, MarryCardBtnUIAnimation, rightBtnGroupAnim, touchGroupAnim and
	/// touchStateIconAnim.
	/// </summary>
	private string rightBtnGroupAnim_Name = "rightBtnGroupAnim";
	private UIAnimation _rightBtnGroupAnim = null;
	
	private string ringIcon_Name = "ringIcon";
	private UITexture _ringIcon = null;
	
	private string sexIcon_Name = "sexIcon";
	private UISlicedSprite _sexIcon = null;
	
	private string shareBtn_Name = "shareBtn";
	private UnityEngine.GameObject _shareBtn = null;
	
	private string signNameLabel_Name = "signNameLabel";
	private UILabel _signNameLabel = null;
	
	/// <summary>
	/// singleAvtRoot also appears as a segment inside avtEffectRoot_Name above, so renaming it
	/// touches both strings.
	/// </summary>
	private string singleAvtRoot_Name = "singleAvtRoot";
	private UnityEngine.GameObject _singleAvtRoot = null;
	
	/// <summary>
	/// singlPlayerAvtCtrl keeps its spelling as it stands and is typed PlayerAvatarBodyCtrl, the
	/// single-avatar counterpart of doublePlayerAvtCtrl.
	/// </summary>
	private string singlPlayerAvtCtrl_Name = "singlPlayerAvtCtrl";
	private PlayerAvatarBodyCtrl _singlPlayerAvtCtrl = null;
	
	private string SpecialNumberTab_Name = "SpecialNumberTab";
	private UITabcrtlContents _SpecialNumberTab = null;
	
	private string StarLight_dayRank_Name = "StarLight_dayRank";
	private UILabel _StarLight_dayRank = null;
	
	private string StarLight_icon_Name = "StarLight_icon";
	private UISprite _StarLight_icon = null;
	
	private string StarLight_totalRank_Name = "StarLight_totalRank";
	private UILabel _StarLight_totalRank = null;
	
	private string StarLight_weekRank_Name = "StarLight_weekRank";
	private UILabel _StarLight_weekRank = null;
	
	private string starLvLabel_Name = "starLvLabel";
	private UILabel _starLvLabel = null;
	
	private string starProgressLabel_Name = "starProgressLabel";
	private UILabel _starProgressLabel = null;
	
	private string starSlider_Name = "starSlider";
	private UISlider _starSlider = null;
	
	/// <summary>
	/// subDragPanel is a UIDraggablePanel and subPanel_UIPanel a UIPanel; these are two separate
	/// component fields, not one object.
	/// </summary>
	private string subDragPanel_Name = "subDragPanel";
	private UIDraggablePanel _subDragPanel = null;
	
	private string subPanel_UIPanel_Name = "subPanel_UIPanel";
	private UIPanel _subPanel_UIPanel = null;
	
	private string titleFontSprite_Name = "titleFontSprite";
	private UISlicedSprite _titleFontSprite = null;
	
	private string titleLabel_Rank_Name = "titleLabel_Rank";
	private UILabel _titleLabel_Rank = null;
	
	private string touchBtn_Name = "touchBtn";
	private UnityEngine.GameObject _touchBtn = null;
	
	/// <summary>
	/// touchGroup is the same name used as a segment in angryProgress_Name. touchProgress below is
	/// a second UISlider alongside angryProgress.
	/// </summary>
	private string touchGroup_Name = "touchGroup";
	private UnityEngine.GameObject _touchGroup = null;
	
	private string touchGroupAnim_Name = "touchGroupAnim";
	private UIAnimation _touchGroupAnim = null;
	
	private string touchOtherMsg_Name = "touchOtherMsg";
	private UnityEngine.GameObject _touchOtherMsg = null;
	
	private string touchProgress_Name = "touchProgress";
	private UISlider _touchProgress = null;
	
	private string touchSelfMsg_Name = "touchSelfMsg";
	private UnityEngine.GameObject _touchSelfMsg = null;
	
	/// <summary>
	/// touchStateIcon is a UISlicedSprite with its own UIAnimation in touchStateIconAnim.
	/// </summary>
	private string touchStateIcon_Name = "touchStateIcon";
	private UISlicedSprite _touchStateIcon = null;
	
	private string touchStateIconAnim_Name = "touchStateIconAnim";
	private UIAnimation _touchStateIconAnim = null;
	
	private string touchTips_Name = "touchTips";
	private UnityEngine.GameObject _touchTips = null;
	
	/// <summary>
	/// VIPCardBgGO and VIPCardEffectRoot are plain GameObjects; vipHeadIcon further down is a
	/// separate VipHeadIcon field.
	/// </summary>
	private string VIPCardBgGO_Name = "VIPCardBgGO";
	private UnityEngine.GameObject _VIPCardBgGO = null;
	
	private string VIPCardEffectRoot_Name = "VIPCardEffectRoot";
	private UnityEngine.GameObject _VIPCardEffectRoot = null;
	
	private string vipHeadIcon_Name = "vipHeadIcon";
	private VipHeadIcon _vipHeadIcon = null;
	
	private string voiceCtrl_Name = "voiceCtrl";
	private UIVoiceCtrl _voiceCtrl = null;
	
	/// <summary>
	/// Last entry. Names throughout the class largely follow alphabetical order ignoring case, so
	/// placing a new pair by that order keeps related fields easy to find.
	/// </summary>
	private string VoteBtn_Name = "VoteBtn";
	private UnityEngine.GameObject _VoteBtn = null;
}
