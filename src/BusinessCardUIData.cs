public partial class BusinessCardUIData
{
	/// <summary>
	/// Root of the card's widget tree. Every *_Name path below starts with "/" and reads from
	/// beneath this root, e.g. "/CardPanelFrame/AddValueMsgGroup" sits one level above
	/// "/CardPanelFrame/AddValueMsgGroup/addValueLabel1".
	/// </summary>
	public UnityEngine.GameObject ObjectRoot;
	
	private string addFriendBtn_Name = "/addFriendBtn";
	private UnityEngine.GameObject _addFriendBtn = null;
	/// <summary>
	/// Never returns null. If the field is unset, the getter stores the shared default in it and
	/// returns that.
	/// </summary>
	public UnityEngine.GameObject addFriendBtn {
		get {
			// Unity overloads == for UnityEngine.Object, so a destroyed GameObject also counts as
			// null here. It is then replaced by the default rather than handed back as a dead
			// reference.
			if (null == _addFriendBtn)
			{
				// The default is cached in the field, so this branch runs only once per instance.
				// A real widget assigned to the field after the first read still replaces it,
				// because the field is then non-null.
				_addFriendBtn = DefaultUIData.GetDefaultObject();			
			}
			return _addFriendBtn;
		}
	}
	
	private string addValueLabel1_Name = "/CardPanelFrame/AddValueMsgGroup/addValueLabel1";
	private UILabel _addValueLabel1 = null;
	/// <summary>
	/// Getters with a typed default, such as GetDefaultObject&lt;UILabel&gt;(), must ask for the
	/// component type they return. That keeps the fallback usable through the same API as a real
	/// label.
	/// </summary>
	public UILabel addValueLabel1 {
		get {
			if (null == _addValueLabel1)
			{
				// Several unset labels can receive the same shared default. Text or visibility
				// written through one of them then shows up through every other unset label.
				_addValueLabel1 = DefaultUIData.GetDefaultObject<UILabel>();			
			}
			return _addValueLabel1;
		}
	}
	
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
	/// This group is the parent of addValueLabel1 and addValueLabel2. Hiding this object hides both
	/// labels as well.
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
	/// This path is nested under touchGroup. Moving that node in the hierarchy means updating this
	/// string too.
	/// </summary>
	private string angryProgress_Name = "/CardPanelFrame/InfoPanel/groupAvatar/panelIcon/touchGroup/angryProgress";
	private UISlider _angryProgress = null;
	/// <summary>
	/// The fallback slider is shared with the other unset UISlider getters. A value set on it is
	/// seen through all of them.
	/// </summary>
	public UISlider angryProgress {
		get {
			if (null == _angryProgress)
			{
				_angryProgress = DefaultUIData.GetDefaultObject<UISlider>();			
			}
			return _angryProgress;
		}
	}
	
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
	/// These five path fields share one declaration, and below it only the backing fields and
	/// getters follow. BackDiyItemCopy_Name ends in "button_" rather than a complete child name.
	/// </summary>
	private string BackDiyItemCopy_Name = "/BackDiyPanelObj/BackDiyPanelTabCtrlObj/BackDiyPanelTabCtrl/BackgroundTab/BackDiyPanelScrollView/BackDiyPanelGrid/button_",
	 BackDiyPanelGrid_Name = "/BackDiyPanelObj/BackDiyPanelTabCtrlObj/BackDiyPanelTabCtrl/BackgroundTab/BackDiyPanelScrollView/BackDiyPanelGrid",
	 BackDiyPanelObj_Name = "/BackDiyPanelObj",
	 BackgroundSprite_Name = "/CardPanelFrame/InfoPanel/leftGroup/BackgroundSprite",
	 BackgroundTab_Name = "/BackDiyPanelObj/BackDiyPanelTabCtrlObj/BackDiyPanelTabCtrl/BackgroundTab";
	
	/// <summary>
	/// The path for this field is held in BackDiyItemCopy_Name in the declaration above.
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
	/// This grid's path is the parent of the BackDiyItemCopy path, minus the trailing "/button_"
	/// segment.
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
	/// Despite the "Sprite" in its name, this getter is typed UITexture and falls back to a default
	/// UITexture. Code using it must treat it as a texture widget.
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
	/// The fallback is a shared UITabcrtlContents default, taken from the same DefaultUIData source
	/// as the other getters.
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
	/// The leaf name is spelled "BeforBtn". The path string must match the hierarchy exactly, so
	/// its spelling cannot be corrected here alone.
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
	/// The fallback UIAnimation is shared. Playing or stopping it while the real animation is unset
	/// affects every other unset UIAnimation getter.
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
	/// From here on, the path fields have no initializer and hold null until assigned. The widget
	/// fields start null and have no getter with a default fallback, so reading one directly can
	/// yield null.
	/// </summary>
	private string buyBtn_Name;
	private UnityEngine.GameObject _buyBtn = null;
	
	private string cardEditorCtrl_Name;
	private BusinessCardEditor _cardEditorCtrl = null;
	
	private string cardEditPanelBg_Name;
	private UnityEngine.GameObject _cardEditPanelBg = null;
	
	private string cardEditPanelGO_Name;
	private UnityEngine.GameObject _cardEditPanelGO = null;
	
	private string cardInfoDetailCtrl_Name;
	private BusinessCardInfoDetail _cardInfoDetailCtrl = null;
	
	private string cardPanelBg_Name;
	private UnityEngine.GameObject _cardPanelBg = null;
	
	private string cardPanelCtrl_Name;
	private BusinessCardPanel _cardPanelCtrl = null;
	
	private string cardPanelGO_Name;
	private UnityEngine.GameObject _cardPanelGO = null;
	
	private string cityLabel_Name;
	private UILabel _cityLabel = null;
	
	/// <summary>
	/// The suffixes _J and _R, seen in closeBtn_J, dragPanel_R, lvLabel_R and others, are part of
	/// the names and are kept as they stand.
	/// </summary>
	private string closeBtn_J_Name;
	private UnityEngine.GameObject _closeBtn_J = null;
	
	private string CloseFriend_dayRank_Name;
	private UILabel _CloseFriend_dayRank = null;
	
	private string CloseFriend_icon_Name;
	private UISprite _CloseFriend_icon = null;
	
	private string CloseFriend_totalRank_Name;
	private UILabel _CloseFriend_totalRank = null;
	
	private string CloseFriend_weekRank_Name;
	private UILabel _CloseFriend_weekRank = null;
	
	private string completeGroupWidget_Name;
	private GroupCompetionWidget _completeGroupWidget = null;
	
	private string constellationLabel_Name;
	private UILabel _constellationLabel = null;
	
	private string CountParam_Name;
	private UIParams _CountParam = null;
	
	private string Cup_dayRank_Name;
	private UILabel _Cup_dayRank = null;
	
	private string Cup_icon_Name;
	private UISprite _Cup_icon = null;
	
	private string Cup_totalRank_Name;
	private UILabel _Cup_totalRank = null;
	
	private string Cup_weekRank_Name;
	private UILabel _Cup_weekRank = null;
	
	private string CurUseNumberLab_Name;
	private UILabel _CurUseNumberLab = null;
	
	private string DirSprite_Name;
	private UISlicedSprite _DirSprite = null;
	
	private string distanceLabel_Name;
	private UILabel _distanceLabel = null;
	
	private string DiyDetailPanel_Name;
	private UnityEngine.GameObject _DiyDetailPanel = null;
	
	private string DiyDetailUIItem_Name;
	private UIItemContent _DiyDetailUIItem = null;
	
	private string DiyFontBack_Name;
	private UISlicedSprite _DiyFontBack = null;
	
	private string DiyFontGrid_Name;
	private UIGrid _DiyFontGrid = null;
	
	private string DiyFontMenu_Name;
	private UnityEngine.GameObject _DiyFontMenu = null;
	
	private string DiyNumberInput_Name;
	private UIInput _DiyNumberInput = null;
	
	private string DiyNumberPreviewLab_Name;
	private UILabel _DiyNumberPreviewLab = null;
	
	private string DiyNumberSelectLab_Name;
	private UILabel _DiyNumberSelectLab = null;
	
	private string DiyNumberTab_Name;
	private UITabcrtlContents _DiyNumberTab = null;
	
	private string DiyPanel_Name;
	private UnityEngine.GameObject _DiyPanel = null;
	
	private string DiyPanelTabCtrl_Name;
	private UITabCrtl _DiyPanelTabCtrl = null;
	
	private string doublePlayerAvtCtrl_Name;
	private PlayerAvatarBodyDoubleCtrl _doublePlayerAvtCtrl = null;
	
	private string dragPanel_J_Name;
	private UIDraggablePanel _dragPanel_J = null;
	
	private string dragPanel_R_Name;
	private UIDraggablePanel _dragPanel_R = null;
	
	/// <summary>
	/// editBtn and EditBtn are separate fields that differ only by case, as are effectRoot and
	/// EffectRoot. Renaming either one must keep the pair distinct.
	/// </summary>
	private string editBtn_Name;
	private UnityEngine.GameObject _editBtn = null;
	
	private string EditBtn_Name;
	private UnityEngine.GameObject _EditBtn = null;
	
	private string EffectDiyPanelGrid_Name;
	private UIGrid _EffectDiyPanelGrid = null;
	
	private string EffectDiyPanelObj_Name;
	private UnityEngine.GameObject _EffectDiyPanelObj = null;
	
	private string EffectItemCopy_Name;
	private UnityEngine.GameObject _EffectItemCopy = null;
	
	private string effectRoot_Name;
	private UnityEngine.GameObject _effectRoot = null;
	
	private string EffectRoot_Name;
	private UnityEngine.GameObject _EffectRoot = null;
	
	private string EffectTab_Name;
	private UITabcrtlContents _EffectTab = null;
	
	private string expProgressLabel_Name;
	private UILabel _expProgressLabel = null;
	
	private string expSlider_Name;
	private UISlider _expSlider = null;
	
	private string Fashion_dayRank_Name;
	private UILabel _Fashion_dayRank = null;
	
	private string Fashion_icon_Name;
	private UISprite _Fashion_icon = null;
	
	private string Fashion_title_Name;
	private UILabel _Fashion_title = null;
	
	private string Fashion_totalRank_Name;
	private UILabel _Fashion_totalRank = null;
	
	private string Fashion_weekRank_Name;
	private UILabel _Fashion_weekRank = null;
	
	private string fashionValueLabel_Name;
	private UILabel _fashionValueLabel = null;
	
	private string followBtn_Name;
	private UnityEngine.GameObject _followBtn = null;
	
	private string FontResRoot_Name;
	private UnityEngine.GameObject _FontResRoot = null;
	
	private string FriendOffLine_Name;
	private UnityEngine.GameObject _FriendOffLine = null;
	
	private string friendRelationTag_attention_Name;
	private UnityEngine.GameObject _friendRelationTag_attention = null;
	
	private string friendRelationTag_closeFriend_Name;
	private UnityEngine.GameObject _friendRelationTag_closeFriend = null;
	
	private string friendRelationTag_friend_Name;
	private UnityEngine.GameObject _friendRelationTag_friend = null;
	
	private string friendRelationTag_lover_Name;
	private UnityEngine.GameObject _friendRelationTag_lover = null;
	
	private string FriendTextMessage_Name;
	private UILabel _FriendTextMessage = null;
	
	private string functionPanelGo_Name;
	private UnityEngine.GameObject _functionPanelGo = null;
	
	private string Gift_dayRank_Name;
	private UILabel _Gift_dayRank = null;
	
	private string Gift_icon_Name;
	private UISprite _Gift_icon = null;
	
	private string Gift_totalRank_Name;
	private UILabel _Gift_totalRank = null;
	
	private string Gift_weekRank_Name;
	private UILabel _Gift_weekRank = null;
	
	private string giftBtn_Name;
	private UnityEngine.GameObject _giftBtn = null;
	
	/// <summary>
	/// The give-gift and recv-gift groups mirror each other with three summary slots each, numbered
	/// 1 to 3. The same holds for photo1 to photo3 and relationPhotoIcon1 to relationPhotoIcon3.
	/// Code indexing these by number must stay within 1 to 3.
	/// </summary>
	private string giveGift1Summary_Name;
	private PresentSimpleSummary _giveGift1Summary = null;
	
	private string giveGift2Summary_Name;
	private PresentSimpleSummary _giveGift2Summary = null;
	
	private string giveGift3Summary_Name;
	private PresentSimpleSummary _giveGift3Summary = null;
	
	private string giveGiftCount_Name;
	private UILabel _giveGiftCount = null;
	
	private string giveGiftGroupGO_Name;
	private UnityEngine.GameObject _giveGiftGroupGO = null;
	
	private string giveGiftGroupWidget_Name;
	private GroupGiveGiftWidget _giveGiftGroupWidget = null;
	
	private string giveGiftList_Name;
	private UnityEngine.GameObject _giveGiftList = null;
	
	private string giveGiftMoreBtn_Name;
	private UnityEngine.GameObject _giveGiftMoreBtn = null;
	
	private string giveGiftTitleLabel_Name;
	private UILabel _giveGiftTitleLabel = null;
	
	private string God_dayRank_Name;
	private UILabel _God_dayRank = null;
	
	private string God_icon_Name;
	private UISprite _God_icon = null;
	
	private string God_title_Name;
	private UILabel _God_title = null;
	
	private string God_totalRank_Name;
	private UILabel _God_totalRank = null;
	
	private string God_weekRank_Name;
	private UILabel _God_weekRank = null;
	
	private string GroupRankWidgetGO_Name;
	private UnityEngine.GameObject _GroupRankWidgetGO = null;
	
	private string GroupRelationItem1GO_Name;
	private UnityEngine.GameObject _GroupRelationItem1GO = null;
	
	private string GroupRelationItem2GO_Name;
	private UnityEngine.GameObject _GroupRelationItem2GO = null;
	
	private string GroupRelationItem3GO_Name;
	private UnityEngine.GameObject _GroupRelationItem3GO = null;
	
	private string GroupRelationWidgetGO_Name;
	private UnityEngine.GameObject _GroupRelationWidgetGO = null;
	
	private string headIcon_Name;
	private UITexture _headIcon = null;
	
	private string IBPerson_dayRank_Name;
	private UILabel _IBPerson_dayRank = null;
	
	private string IBPerson_icon_Name;
	private UISprite _IBPerson_icon = null;
	
	private string IBPerson_totalRank_Name;
	private UILabel _IBPerson_totalRank = null;
	
	private string IBPerson_weekRank_Name;
	private UILabel _IBPerson_weekRank = null;
	
	private string infoPanelBgSprite_Name;
	private UISlicedSprite _infoPanelBgSprite = null;
	
	private string itemIcon_J_Name;
	private UITexture _itemIcon_J = null;
	
	private string ItemInfoLab_Name;
	private UILabel _ItemInfoLab = null;
	
	private string jewelryBoxBtn_Name;
	private UnityEngine.GameObject _jewelryBoxBtn = null;
	
	private string jewelryBoxItemGO_Name;
	private UnityEngine.GameObject _jewelryBoxItemGO = null;
	
	private string jewelryBoxPanelAnim_Name;
	private UIAnimation _jewelryBoxPanelAnim = null;
	
	private string jewelryBoxPanelGO_Name;
	private UnityEngine.GameObject _jewelryBoxPanelGO = null;
	
	private string jewelryBoxPanelGrid_Name;
	private UIGrid _jewelryBoxPanelGrid = null;
	
	private string jewelryCountLabel_Name;
	private UILabel _jewelryCountLabel = null;
	
	private string leftBgSprite_Name;
	private UISlicedSprite _leftBgSprite = null;
	
	private string leftBtnGroupTweener_Name;
	private TweenScale _leftBtnGroupTweener = null;
	
	private string Level_dayRank_Name;
	private UILabel _Level_dayRank = null;
	
	private string Level_icon_Name;
	private UISprite _Level_icon = null;
	
	private string Level_totalRank_Name;
	private UILabel _Level_totalRank = null;
	
	private string Level_weekRank_Name;
	private UILabel _Level_weekRank = null;
	
	private string LicenceBtn_Name;
	private UnityEngine.GameObject _LicenceBtn = null;
	
	private string LicenseDiyObj_Name;
	private UnityEngine.GameObject _LicenseDiyObj = null;
	
	private string Love_Self_VipHead_Name;
	private VipHeadIcon _Love_Self_VipHead = null;
	
	private string Love_VipHead_Name;
	private VipHeadIcon _Love_VipHead = null;
	
	private string LoveLicenseObj_Name;
	private UnityEngine.GameObject _LoveLicenseObj = null;
	
	private string Lover_dayRank_Name;
	private UILabel _Lover_dayRank = null;
	
	private string Lover_icon_Name;
	private UISprite _Lover_icon = null;
	
	private string Lover_totalRank_Name;
	private UILabel _Lover_totalRank = null;
	
	private string Lover_weekRank_Name;
	private UILabel _Lover_weekRank = null;
	
	private string loverHeadIcon_Name;
	private UITexture _loverHeadIcon = null;
	
	private string loverInfoBtn_Name;
	private UnityEngine.GameObject _loverInfoBtn = null;
	
	private string loverInfoGroup_Name;
	private UnityEngine.GameObject _loverInfoGroup = null;
	
	private string loverNickName_Name;
	private UILabel _loverNickName = null;
	
	private string loverPlayerTitle_Name;
	private UIPlayerTitle _loverPlayerTitle = null;
	
	private string loverVoiceCtrl_Name;
	private UIVoiceCtrl _loverVoiceCtrl = null;
	
	private string lvLabel_Name;
	private UILabel _lvLabel = null;
	
	private string lvLabel_R_Name;
	private UILabel _lvLabel_R = null;
	
	private string MarryAnniversaryDate_Name;
	private UILabel _MarryAnniversaryDate = null;
	
	private string MarryCardBtnUIAnimation_Name;
	private UIAnimation _MarryCardBtnUIAnimation = null;
	
	private string MarryCardNumber_Name;
	private UILabel _MarryCardNumber = null;
	
	private string MarryLevel_Name;
	private UILabel _MarryLevel = null;
	
	private string MarryLevelTitle_Name;
	private UILabel _MarryLevelTitle = null;
	
	private string MarryValue_Name;
	private UILabel _MarryValue = null;
	
	private string Mono_Name;
	private MonoToScriptNoParamEvent _Mono = null;
	
	private string myHeadIcon_Name;
	private UITexture _myHeadIcon = null;
	
	private string myNickName_Name;
	private UILabel _myNickName = null;
	
	private string myPlayerTitle_Name;
	private UIPlayerTitle _myPlayerTitle = null;
	
	private string MyTextMessage_Name;
	private UILabel _MyTextMessage = null;
	
	private string myVoiceCtrl_Name;
	private UIVoiceCtrl _myVoiceCtrl = null;
	
	private string nameLabel_Name;
	private UILabel _nameLabel = null;
	
	private string NextBtn_Name;
	private UnityEngine.GameObject _NextBtn = null;
	
	private string noGiveGiftTips_Name;
	private UnityEngine.GameObject _noGiveGiftTips = null;
	
	private string noGiveGiftTipsLabel_Name;
	private UILabel _noGiveGiftTipsLabel = null;
	
	private string noLoverGO_Name;
	private UnityEngine.GameObject _noLoverGO = null;
	
	private string noPhotoTips_Name;
	private UnityEngine.GameObject _noPhotoTips = null;
	
	private string noRecvGiftTips_Name;
	private UnityEngine.GameObject _noRecvGiftTips = null;
	
	private string noRecvGiftTipsLabel_Name;
	private UILabel _noRecvGiftTipsLabel = null;
	
	private string noRelationTip_Name;
	private UnityEngine.GameObject _noRelationTip = null;
	
	private string noRelationTipLabel_Name;
	private UILabel _noRelationTipLabel = null;
	
	private string NumberDetailInfoLab_Name;
	private UILabel _NumberDetailInfoLab = null;
	
	private string NumberDetailPanel_Name;
	private UnityEngine.GameObject _NumberDetailPanel = null;
	
	private string NumberDetailUIItem_Name;
	private UIItemContent _NumberDetailUIItem = null;
	
	private string NumberItemCopy_Name;
	private UnityEngine.GameObject _NumberItemCopy = null;
	
	private string NumberLabel_Name;
	private UILabel _NumberLabel = null;
	
	private string NumberPanel_Name;
	private UnityEngine.GameObject _NumberPanel = null;
	
	private string NumberPanelGrid_Name;
	private UIGrid _NumberPanelGrid = null;
	
	private string NumberPanelTabCtrl_Name;
	private UITabCrtl _NumberPanelTabCtrl = null;
	
	private string NumberPkgRoot_Name;
	private UnityEngine.GameObject _NumberPkgRoot = null;
	
	private string NumberSpecialPanelObj_Name;
	private UnityEngine.GameObject _NumberSpecialPanelObj = null;
	
	private string NumberSpritePanelObj_Name;
	private UnityEngine.GameObject _NumberSpritePanelObj = null;
	
	private string pageCopy_J_Name;
	private UnityEngine.GameObject _pageCopy_J = null;
	
	private string panelBG_Name;
	private UnityEngine.GameObject _panelBG = null;
	
	private string photo_UITexture_Name;
	private UITexture _photo_UITexture = null;
	
	private string photo1AwardTips_Name;
	private UnityEngine.GameObject _photo1AwardTips = null;
	
	private string photo1Bg_Name;
	private UnityEngine.GameObject _photo1Bg = null;
	
	private string photo1MonoEvt_Name;
	private MonoToScriptNoParamEvent _photo1MonoEvt = null;
	
	private string photo1Texture_Name;
	private UITexture _photo1Texture = null;
	
	private string photo2AwardTips_Name;
	private UnityEngine.GameObject _photo2AwardTips = null;
	
	private string photo2Bg_Name;
	private UnityEngine.GameObject _photo2Bg = null;
	
	private string photo2MonoEvt_Name;
	private MonoToScriptNoParamEvent _photo2MonoEvt = null;
	
	private string photo2Texture_Name;
	private UITexture _photo2Texture = null;
	
	private string photo3AwardTips_Name;
	private UnityEngine.GameObject _photo3AwardTips = null;
	
	private string photo3Bg_Name;
	private UnityEngine.GameObject _photo3Bg = null;
	
	private string photo3MonoEvt_Name;
	private MonoToScriptNoParamEvent _photo3MonoEvt = null;
	
	private string photo3Texture_Name;
	private UITexture _photo3Texture = null;
	
	private string photoGroupTitleLabel_Name;
	private UILabel _photoGroupTitleLabel = null;
	
	private string photoGroupWidget_Name;
	private GroupPhotoWidget _photoGroupWidget = null;
	
	private string photoGroupWidgetGO_Name;
	private UnityEngine.GameObject _photoGroupWidgetGO = null;
	
	private string photoLikeBtn_Name;
	private UnityEngine.GameObject _photoLikeBtn = null;
	
	private string photoLikeCountLabel_Name;
	private UILabel _photoLikeCountLabel = null;
	
	private string photoListGO_Name;
	private UnityEngine.GameObject _photoListGO = null;
	
	/// <summary>
	/// "Roration" is spelled as in the field name. Any lookup by this name has to use the same
	/// spelling.
	/// </summary>
	private string PlayerAvtRorationCtrl_Name;
	private PlayerRotationSliderEvent _PlayerAvtRorationCtrl = null;
	
	private string playerBodyPanelGO_Name;
	private UnityEngine.GameObject _playerBodyPanelGO = null;
	
	private string playerExpSlider_R_Name;
	private UISlider _playerExpSlider_R = null;
	
	private string playerReportBtn_Name;
	private UnityEngine.GameObject _playerReportBtn = null;
	
	private string playerTitle_Name;
	private UIPlayerTitle _playerTitle = null;
	
	private string playerTitle_R_Name;
	private UIPlayerTitle _playerTitle_R = null;
	
	private string playerUIDLabel_Name;
	private UILabel _playerUIDLabel = null;
	
	private string popBtnBg_Name;
	private UnityEngine.GameObject _popBtnBg = null;
	
	private string popIcon_Name;
	private UISlicedSprite _popIcon = null;
	
	private string popIconAni_Name;
	private UISlicedSprite _popIconAni = null;
	
	private string popLvLabel_Name;
	private UILabel _popLvLabel = null;
	
	private string popName_Name;
	private UILabel _popName = null;
	
	private string popProgressLabel_Name;
	private UILabel _popProgressLabel = null;
	
	private string popSlider_Name;
	private UISlider _popSlider = null;
	
	private string Popularity_dayRank_Name;
	private UILabel _Popularity_dayRank = null;
	
	private string Popularity_icon_Name;
	private UISprite _Popularity_icon = null;
	
	private string Popularity_totalRank_Name;
	private UILabel _Popularity_totalRank = null;
	
	private string Popularity_weekRank_Name;
	private UILabel _Popularity_weekRank = null;
	
	/// <summary>
	/// pos1 to pos6 form a fixed set of six slots, and no seventh field exists.
	/// </summary>
	private string pos1_Name;
	private UnityEngine.GameObject _pos1 = null;
	
	private string pos2_Name;
	private UnityEngine.GameObject _pos2 = null;
	
	private string pos3_Name;
	private UnityEngine.GameObject _pos3 = null;
	
	private string pos4_Name;
	private UnityEngine.GameObject _pos4 = null;
	
	private string pos5_Name;
	private UnityEngine.GameObject _pos5 = null;
	
	private string pos6_Name;
	private UnityEngine.GameObject _pos6 = null;
	
	private string presentPanelBg_Name;
	private UnityEngine.GameObject _presentPanelBg = null;
	
	private string presentPanelCtrl_Name;
	private PresentDetailPanel _presentPanelCtrl = null;
	
	private string presentPanelGO_Name;
	private UnityEngine.GameObject _presentPanelGO = null;
	
	private string rankGroupWidget_Name;
	private GroupRankWidget _rankGroupWidget = null;
	
	private string recuitBtn_Name;
	private UnityEngine.GameObject _recuitBtn = null;
	
	private string recvGift1Summary_Name;
	private PresentSimpleSummary _recvGift1Summary = null;
	
	private string recvGift2Summary_Name;
	private PresentSimpleSummary _recvGift2Summary = null;
	
	private string recvGift3Summary_Name;
	private PresentSimpleSummary _recvGift3Summary = null;
	
	private string recvGiftCount_Name;
	private UILabel _recvGiftCount = null;
	
	private string recvGiftGroupWidget_Name;
	private GroupRecvGiftWidget _recvGiftGroupWidget = null;
	
	private string recvGiftList_Name;
	private UnityEngine.GameObject _recvGiftList = null;
	
	private string recvGiftMoreBtn_Name;
	private UnityEngine.GameObject _recvGiftMoreBtn = null;
	
	private string recvGiftTitleLabel_Name;
	private UILabel _recvGiftTitleLabel = null;
	
	private string relationCopyItemMonoEvt_Name;
	private MonoToScriptNoParamEvent _relationCopyItemMonoEvt = null;
	
	private string relationCountLabel_Name;
	private UILabel _relationCountLabel = null;
	
	private string relationGrid_Name;
	private UIGrid _relationGrid = null;
	
	private string relationGroupWidget_Name;
	private GroupRelationWidget _relationGroupWidget = null;
	
	private string relationIcon_R_Name;
	private UISprite _relationIcon_R = null;
	
	private string relationIcon_UIParam_R_Name;
	private UIParams _relationIcon_UIParam_R = null;
	
	private string relationItemGO_Name;
	private UnityEngine.GameObject _relationItemGO = null;
	
	private string relationList_Name;
	private UnityEngine.GameObject _relationList = null;
	
	private string relationMoreBtn_Name;
	private UnityEngine.GameObject _relationMoreBtn = null;
	
	private string relationPanelGO_Name;
	private UnityEngine.GameObject _relationPanelGO = null;
	
	private string relationPhotoIcon1_Name;
	private UITexture _relationPhotoIcon1 = null;
	
	private string relationPhotoIcon2_Name;
	private UITexture _relationPhotoIcon2 = null;
	
	private string relationPhotoIcon3_Name;
	private UITexture _relationPhotoIcon3 = null;
	
	private string relationPlayerInfoGO_Name;
	private UnityEngine.GameObject _relationPlayerInfoGO = null;
	
	private string relationTabCtrl_Name;
	private UITabCrtl _relationTabCtrl = null;
	
	private string relationTitle_Name;
	private UILabel _relationTitle = null;
	
	private string relationTypeIcon1_Name;
	private UISprite _relationTypeIcon1 = null;
	
	private string relationTypeIcon2_Name;
	private UISprite _relationTypeIcon2 = null;
	
	private string relationTypeIcon3_Name;
	private UISprite _relationTypeIcon3 = null;
	
	private string reportBtn_Name;
	private UnityEngine.GameObject _reportBtn = null;
	
	private string returnBtn_Name;
	private UnityEngine.GameObject _returnBtn = null;
	
	private string rightBtnGroupAnim_Name;
	private UIAnimation _rightBtnGroupAnim = null;
	
	private string ringIcon_Name;
	private UITexture _ringIcon = null;
	
	private string sexIcon_Name;
	private UISlicedSprite _sexIcon = null;
	
	private string shareBtn_Name;
	private UnityEngine.GameObject _shareBtn = null;
	
	private string signNameLabel_Name;
	private UILabel _signNameLabel = null;
	
	private string singleAvtRoot_Name;
	private UnityEngine.GameObject _singleAvtRoot = null;
	
	/// <summary>
	/// "singl" is spelled as in the field name. It stays paired with doublePlayerAvtCtrl, which
	/// holds the two-avatar body control.
	/// </summary>
	private string singlPlayerAvtCtrl_Name;
	private PlayerAvatarBodyCtrl _singlPlayerAvtCtrl = null;
	
	private string SpecialNumberTab_Name;
	private UITabcrtlContents _SpecialNumberTab = null;
	
	private string StarLight_dayRank_Name;
	private UILabel _StarLight_dayRank = null;
	
	private string StarLight_icon_Name;
	private UISprite _StarLight_icon = null;
	
	private string StarLight_totalRank_Name;
	private UILabel _StarLight_totalRank = null;
	
	private string StarLight_weekRank_Name;
	private UILabel _StarLight_weekRank = null;
	
	private string starLvLabel_Name;
	private UILabel _starLvLabel = null;
	
	private string starProgressLabel_Name;
	private UILabel _starProgressLabel = null;
	
	private string starSlider_Name;
	private UISlider _starSlider = null;
	
	private string subDragPanel_Name;
	private UIDraggablePanel _subDragPanel = null;
	
	private string subPanel_UIPanel_Name;
	private UIPanel _subPanel_UIPanel = null;
	
	private string titleFontSprite_Name;
	private UISlicedSprite _titleFontSprite = null;
	
	private string titleLabel_Rank_Name;
	private UILabel _titleLabel_Rank = null;
	
	private string touchBtn_Name;
	private UnityEngine.GameObject _touchBtn = null;
	
	private string touchGroup_Name;
	private UnityEngine.GameObject _touchGroup = null;
	
	private string touchGroupAnim_Name;
	private UIAnimation _touchGroupAnim = null;
	
	private string touchOtherMsg_Name;
	private UnityEngine.GameObject _touchOtherMsg = null;
	
	private string touchProgress_Name;
	private UISlider _touchProgress = null;
	
	private string touchSelfMsg_Name;
	private UnityEngine.GameObject _touchSelfMsg = null;
	
	private string touchStateIcon_Name;
	private UISlicedSprite _touchStateIcon = null;
	
	private string touchStateIconAnim_Name;
	private UIAnimation _touchStateIconAnim = null;
	
	private string touchTips_Name;
	private UnityEngine.GameObject _touchTips = null;
	
	private string VIPCardBgGO_Name;
	private UnityEngine.GameObject _VIPCardBgGO = null;
	
	private string VIPCardEffectRoot_Name;
	private UnityEngine.GameObject _VIPCardEffectRoot = null;
	
	private string vipHeadIcon_Name;
	private VipHeadIcon _vipHeadIcon = null;
	
	private string voiceCtrl_Name;
	private UIVoiceCtrl _voiceCtrl = null;
	
	private string VoteBtn_Name;
	private UnityEngine.GameObject _VoteBtn = null;
}
