using UnityEngine;
    
public partial class ChatUIData
{
	/// <summary>
	/// Root of the chat screen hierarchy. Unlike every other member, it is a public writable field
	/// rather than a read-only accessor, so any caller can replace it.
	/// </summary>
	public UnityEngine.GameObject ObjectRoot;
	
	/// <summary>
	/// Every widget below follows the same three-line pattern: a lookup name string, a private
	/// backing field that starts null, and a get-only property. The fields are private, so only
	/// code inside this partial class can fill them. Until that happens, each accessor returns
	/// null.
	/// </summary>
	string ActiveFriendListBtn_Name = @"ActiveFriendListBtn";
	/// <summary>
	/// The backing field stays null until this class assigns it, so reading ActiveFriendListBtn
	/// earlier yields null.
	/// </summary>
	private UnityEngine.GameObject _ActiveFriendListBtn = null;
	public UnityEngine.GameObject ActiveFriendListBtn { get { return _ActiveFriendListBtn; } }
	
	string AutoSpeakerCancelBTObj_Name = @"AutoSpeakerCancelBTObj";
	private UnityEngine.GameObject _AutoSpeakerCancelBTObj = null;
	public UnityEngine.GameObject AutoSpeakerCancelBTObj { get { return _AutoSpeakerCancelBTObj; } }
	
	string AutoSpeakerChatExpressionBtn_Name = @"AutoSpeakerChatExpressionBtn";
	private UnityEngine.GameObject _AutoSpeakerChatExpressionBtn = null;
	public UnityEngine.GameObject AutoSpeakerChatExpressionBtn { get { return _AutoSpeakerChatExpressionBtn; } }
	
	string AutoSpeakerEmotionPos_Name = @"AutoSpeakerEmotionPos";
	private UnityEngine.GameObject _AutoSpeakerEmotionPos = null;
	public UnityEngine.GameObject AutoSpeakerEmotionPos { get { return _AutoSpeakerEmotionPos; } }
	
	string AutoSpeakerInputLabelObj_Name = @"AutoSpeakerInputLabelObj";
	private UnityEngine.GameObject _AutoSpeakerInputLabelObj = null;
	public UnityEngine.GameObject AutoSpeakerInputLabelObj { get { return _AutoSpeakerInputLabelObj; } }
	
	/// <summary>
	/// AutoSpeakerNumInput and AutoSpeakerTextInput are typed UIInput, while the main and micro
	/// bottom inputs further down are UIInputNew. Code that handles both input rows must not assume
	/// one component type.
	/// </summary>
	string AutoSpeakerNumInput_Name = @"AutoSpeakerNumInput";
	private UIInput _AutoSpeakerNumInput = null;
	public UIInput AutoSpeakerNumInput { get { return _AutoSpeakerNumInput; } }
	
	string AutoSpeakerNumLabel_Name = @"AutoSpeakerNumLabel";
	private UILabel _AutoSpeakerNumLabel = null;
	public UILabel AutoSpeakerNumLabel { get { return _AutoSpeakerNumLabel; } }
	
	string AutoSpeakerPanel_Name = @"AutoSpeakerPanel";
	private UnityEngine.GameObject _AutoSpeakerPanel = null;
	public UnityEngine.GameObject AutoSpeakerPanel { get { return _AutoSpeakerPanel; } }
	
	string AutoSpeakerPauseBTObj_Name = @"AutoSpeakerPauseBTObj";
	private UnityEngine.GameObject _AutoSpeakerPauseBTObj = null;
	public UnityEngine.GameObject AutoSpeakerPauseBTObj { get { return _AutoSpeakerPauseBTObj; } }
	
	string AutoSpeakerSendBTObj_Name = @"AutoSpeakerSendBTObj";
	private UnityEngine.GameObject _AutoSpeakerSendBTObj = null;
	public UnityEngine.GameObject AutoSpeakerSendBTObj { get { return _AutoSpeakerSendBTObj; } }
	
	string AutoSpeakerTextInput_Name = @"AutoSpeakerTextInput";
	private UIInput _AutoSpeakerTextInput = null;
	public UIInput AutoSpeakerTextInput { get { return _AutoSpeakerTextInput; } }
	
	string AutoSpeakerTips_Name = @"AutoSpeakerTips";
	private UILabel _AutoSpeakerTips = null;
	public UILabel AutoSpeakerTips { get { return _AutoSpeakerTips; } }
	
	string AutoSpeakerTipsLabel_Name = @"AutoSpeakerTipsLabel";
	private UILabel _AutoSpeakerTipsLabel = null;
	public UILabel AutoSpeakerTipsLabel { get { return _AutoSpeakerTipsLabel; } }
	
	string BottomChatObj_Name = @"BottomChatObj";
	private UnityEngine.GameObject _BottomChatObj = null;
	public UnityEngine.GameObject BottomChatObj { get { return _BottomChatObj; } }
	
	string ButtonInfoPos_Name = @"ButtonInfoPos";
	private UnityEngine.GameObject _ButtonInfoPos = null;
	public UnityEngine.GameObject ButtonInfoPos { get { return _ButtonInfoPos; } }
	
	string ChannelCompanyNewTip_Name = @"ChannelCompanyNewTip";
	private UnityEngine.GameObject _ChannelCompanyNewTip = null;
	public UnityEngine.GameObject ChannelCompanyNewTip { get { return _ChannelCompanyNewTip; } }
	
	string ChannelDanceBtn_Name = @"ChannelDanceBtn";
	private UnityEngine.GameObject _ChannelDanceBtn = null;
	public UnityEngine.GameObject ChannelDanceBtn { get { return _ChannelDanceBtn; } }
	
	/// <summary>
	/// ChannelDanceBtnTab is a UITabcrtlContents, while ChannelRadioBtnTab is a UITabCrtl. The two
	/// type names differ only in spelling and casing, so keep them distinct when editing.
	/// </summary>
	string ChannelDanceBtnTab_Name = @"ChannelDanceBtnTab";
	private UITabcrtlContents _ChannelDanceBtnTab = null;
	public UITabcrtlContents ChannelDanceBtnTab { get { return _ChannelDanceBtnTab; } }
	
	string ChannelHornBtn_Name = @"ChannelHornBtn";
	private UnityEngine.GameObject _ChannelHornBtn = null;
	public UnityEngine.GameObject ChannelHornBtn { get { return _ChannelHornBtn; } }
	
	string ChannelLockSprite_Name = @"ChannelLockSprite";
	private UISprite _ChannelLockSprite = null;
	public UISprite ChannelLockSprite { get { return _ChannelLockSprite; } }
	
	string ChannelPrivateBtn_Name = @"ChannelPrivateBtn";
	private UnityEngine.GameObject _ChannelPrivateBtn = null;
	public UnityEngine.GameObject ChannelPrivateBtn { get { return _ChannelPrivateBtn; } }
	
	string ChannelPrivateNewTip_Name = @"ChannelPrivateNewTip";
	private UnityEngine.GameObject _ChannelPrivateNewTip = null;
	public UnityEngine.GameObject ChannelPrivateNewTip { get { return _ChannelPrivateNewTip; } }
	
	/// <summary>
	/// ChannelRadioBtnTab and ChatTypeBtnTab are the only UITabCrtl members. Every other
	/// tab-related member uses UITabcrtlContents.
	/// </summary>
	string ChannelRadioBtnTab_Name = @"ChannelRadioBtnTab";
	private UITabCrtl _ChannelRadioBtnTab = null;
	public UITabCrtl ChannelRadioBtnTab { get { return _ChannelRadioBtnTab; } }
	
	string ChannelRoomBtn_Name = @"ChannelRoomBtn";
	private UnityEngine.GameObject _ChannelRoomBtn = null;
	public UnityEngine.GameObject ChannelRoomBtn { get { return _ChannelRoomBtn; } }
	
	string ChannelRoomBtnTab_Name = @"ChannelRoomBtnTab";
	private UITabcrtlContents _ChannelRoomBtnTab = null;
	public UITabcrtlContents ChannelRoomBtnTab { get { return _ChannelRoomBtnTab; } }
	
	string ChannelRoomNewTip_Name = @"ChannelRoomNewTip";
	private UnityEngine.GameObject _ChannelRoomNewTip = null;
	public UnityEngine.GameObject ChannelRoomNewTip { get { return _ChannelRoomNewTip; } }
	
	string ChannelSystemBtn_Name = @"ChannelSystemBtn";
	private UnityEngine.GameObject _ChannelSystemBtn = null;
	public UnityEngine.GameObject ChannelSystemBtn { get { return _ChannelSystemBtn; } }
	
	string ChannelWorldBtn_Name = @"ChannelWorldBtn";
	private UnityEngine.GameObject _ChannelWorldBtn = null;
	public UnityEngine.GameObject ChannelWorldBtn { get { return _ChannelWorldBtn; } }
	
	string ChatBtLeftNewTip_Name = @"ChatBtLeftNewTip";
	private UnityEngine.GameObject _ChatBtLeftNewTip = null;
	public UnityEngine.GameObject ChatBtLeftNewTip { get { return _ChatBtLeftNewTip; } }
	
	/// <summary>
	/// ChatButtonMessage, GamingButtonMessage and MainPasteButton are UIButtonMessage references
	/// rather than bare GameObjects.
	/// </summary>
	string ChatButtonMessage_Name = @"ChatButtonMessage";
	private UIButtonMessage _ChatButtonMessage = null;
	public UIButtonMessage ChatButtonMessage { get { return _ChatButtonMessage; } }
	
	string ChatFriendCopy_Name = @"ChatFriendCopy";
	private UnityEngine.GameObject _ChatFriendCopy = null;
	public UnityEngine.GameObject ChatFriendCopy { get { return _ChatFriendCopy; } }
	
	/// <summary>
	/// ChatFriendImageBtn, FriendPhotoClickBtn and WhisperChatBlockBtn share the
	/// MonoToScriptNoParamEvent type.
	/// </summary>
	string ChatFriendImageBtn_Name = @"ChatFriendImageBtn";
	private MonoToScriptNoParamEvent _ChatFriendImageBtn = null;
	public MonoToScriptNoParamEvent ChatFriendImageBtn { get { return _ChatFriendImageBtn; } }
	
	string ChatOutRedTips_Name = @"ChatOutRedTips";
	private UnityEngine.GameObject _ChatOutRedTips = null;
	public UnityEngine.GameObject ChatOutRedTips { get { return _ChatOutRedTips; } }
	
	string ChatTypeBtnGroup_Name = @"ChatTypeBtnGroup";
	private UnityEngine.GameObject _ChatTypeBtnGroup = null;
	public UnityEngine.GameObject ChatTypeBtnGroup { get { return _ChatTypeBtnGroup; } }
	
	string ChatTypeBtnTab_Name = @"ChatTypeBtnTab";
	private UITabCrtl _ChatTypeBtnTab = null;
	public UITabCrtl ChatTypeBtnTab { get { return _ChatTypeBtnTab; } }
	
	string DanceChatHorn_Name = @"DanceChatHorn";
	private UnityEngine.GameObject _DanceChatHorn = null;
	public UnityEngine.GameObject DanceChatHorn { get { return _DanceChatHorn; } }
	
	string EmotionFrameAnimGrid_Name = @"EmotionFrameAnimGrid";
	private UIGrid _EmotionFrameAnimGrid = null;
	public UIGrid EmotionFrameAnimGrid { get { return _EmotionFrameAnimGrid; } }
	
	string EmotionFrameAnimItem_Name = @"EmotionFrameAnimItem";
	private UnityEngine.GameObject _EmotionFrameAnimItem = null;
	public UnityEngine.GameObject EmotionFrameAnimItem { get { return _EmotionFrameAnimItem; } }
	
	string EmotionFrameAnimPanel_Name = @"EmotionFrameAnimPanel";
	private UnityEngine.GameObject _EmotionFrameAnimPanel = null;
	public UnityEngine.GameObject EmotionFrameAnimPanel { get { return _EmotionFrameAnimPanel; } }
	
	string EmotionGroup_Name = @"EmotionGroup";
	private UnityEngine.GameObject _EmotionGroup = null;
	public UnityEngine.GameObject EmotionGroup { get { return _EmotionGroup; } }
	
	string EmotionLabelGrid_Name = @"EmotionLabelGrid";
	private UIGrid _EmotionLabelGrid = null;
	public UIGrid EmotionLabelGrid { get { return _EmotionLabelGrid; } }
	
	string EmotionLabelItem_Name = @"EmotionLabelItem";
	private UnityEngine.GameObject _EmotionLabelItem = null;
	public UnityEngine.GameObject EmotionLabelItem { get { return _EmotionLabelItem; } }
	
	string EmotionLabelPanel_Name = @"EmotionLabelPanel";
	private UnityEngine.GameObject _EmotionLabelPanel = null;
	public UnityEngine.GameObject EmotionLabelPanel { get { return _EmotionLabelPanel; } }
	
	string EmotionTabAnim_Name = @"EmotionTabAnim";
	private UnityEngine.GameObject _EmotionTabAnim = null;
	public UnityEngine.GameObject EmotionTabAnim { get { return _EmotionTabAnim; } }
	
	string FriendCircleSprite_Name = @"FriendCircleSprite";
	private UISlicedSprite _FriendCircleSprite = null;
	public UISlicedSprite FriendCircleSprite { get { return _FriendCircleSprite; } }
	
	/// <summary>
	/// FriendHugeDummyBG and MainHugeDummyBG are plain GameObject references with the same naming
	/// shape, one for the friend list and one for the main panel.
	/// </summary>
	string FriendHugeDummyBG_Name = @"FriendHugeDummyBG";
	private UnityEngine.GameObject _FriendHugeDummyBG = null;
	public UnityEngine.GameObject FriendHugeDummyBG { get { return _FriendHugeDummyBG; } }
	
	/// <summary>
	/// FriendListClipPanel (UIPanel) and FriendListDragPanel (UIDraggablePanel) are separate
	/// references of different component types. Each must be bound to its own matching component.
	/// </summary>
	string FriendListClipPanel_Name = @"FriendListClipPanel";
	private UIPanel _FriendListClipPanel = null;
	public UIPanel FriendListClipPanel { get { return _FriendListClipPanel; } }
	
	string FriendListDragPanel_Name = @"FriendListDragPanel";
	private UIDraggablePanel _FriendListDragPanel = null;
	public UIDraggablePanel FriendListDragPanel { get { return _FriendListDragPanel; } }
	
	string FriendListGrid_Name = @"FriendListGrid";
	private UIGrid _FriendListGrid = null;
	public UIGrid FriendListGrid { get { return _FriendListGrid; } }
	
	string FriendListObj_Name = @"FriendListObj";
	private UnityEngine.GameObject _FriendListObj = null;
	public UnityEngine.GameObject FriendListObj { get { return _FriendListObj; } }
	
	string FriendListOffset_Name = @"FriendListOffset";
	private UnityEngine.GameObject _FriendListOffset = null;
	public UnityEngine.GameObject FriendListOffset { get { return _FriendListOffset; } }
	
	string FriendMaskSprite_Name = @"FriendMaskSprite";
	private UISlicedSprite _FriendMaskSprite = null;
	public UISlicedSprite FriendMaskSprite { get { return _FriendMaskSprite; } }
	
	string FriendPhotoClickBtn_Name = @"FriendPhotoClickBtn";
	private MonoToScriptNoParamEvent _FriendPhotoClickBtn = null;
	public MonoToScriptNoParamEvent FriendPhotoClickBtn { get { return _FriendPhotoClickBtn; } }
	
	string FriendPhotoClickObject_Name = @"FriendPhotoClickObject";
	private UnityEngine.GameObject _FriendPhotoClickObject = null;
	public UnityEngine.GameObject FriendPhotoClickObject { get { return _FriendPhotoClickObject; } }
	
	string FriendPhotoTexture_Name = @"FriendPhotoTexture";
	private UITexture _FriendPhotoTexture = null;
	public UITexture FriendPhotoTexture { get { return _FriendPhotoTexture; } }
	
	string FriendPhotoTween_Name = @"FriendPhotoTween";
	private TweenPosition _FriendPhotoTween = null;
	public TweenPosition FriendPhotoTween { get { return _FriendPhotoTween; } }
	
	string FriendPlayerGuildName_Name = @"FriendPlayerGuildName";
	private UILabel _FriendPlayerGuildName = null;
	public UILabel FriendPlayerGuildName { get { return _FriendPlayerGuildName; } }
	
	string FriendPlayerNameLabel_Name = @"FriendPlayerNameLabel";
	private UILabel _FriendPlayerNameLabel = null;
	public UILabel FriendPlayerNameLabel { get { return _FriendPlayerNameLabel; } }
	
	string FriendPlayerTagBack_Name = @"FriendPlayerTagBack";
	private UISlicedSprite _FriendPlayerTagBack = null;
	public UISlicedSprite FriendPlayerTagBack { get { return _FriendPlayerTagBack; } }
	
	string FriendPlayerTagGroup_Name = @"FriendPlayerTagGroup";
	private UnityEngine.GameObject _FriendPlayerTagGroup = null;
	public UnityEngine.GameObject FriendPlayerTagGroup { get { return _FriendPlayerTagGroup; } }
	
	string FriendPlayerTagLabel_Name = @"FriendPlayerTagLabel";
	private UILabel _FriendPlayerTagLabel = null;
	public UILabel FriendPlayerTagLabel { get { return _FriendPlayerTagLabel; } }
	
	string FriendPlayerTitle_Name = @"FriendPlayerTitle";
	private UIPlayerTitle _FriendPlayerTitle = null;
	public UIPlayerTitle FriendPlayerTitle { get { return _FriendPlayerTitle; } }
	
	string FriendPlayerVipLevel_Name = @"FriendPlayerVipLevel";
	private UISprite _FriendPlayerVipLevel = null;
	public UISprite FriendPlayerVipLevel { get { return _FriendPlayerVipLevel; } }
	
	string FriendVipHead_Name = @"FriendVipHead";
	private VipHeadIcon _FriendVipHead = null;
	public VipHeadIcon FriendVipHead { get { return _FriendVipHead; } }
	
	string GameMainUIResAtlas_Name = @"GameMainUIResAtlas";
	private UISlicedSprite _GameMainUIResAtlas = null;
	public UISlicedSprite GameMainUIResAtlas { get { return _GameMainUIResAtlas; } }
	
	/// <summary>
	/// GamingBtnPos0 to GamingBtnPos2 form an indexed set of three positions. Code that indexes
	/// them by number has only these three available.
	/// </summary>
	string GamingBtnPos0_Name = @"GamingBtnPos0";
	private UnityEngine.GameObject _GamingBtnPos0 = null;
	public UnityEngine.GameObject GamingBtnPos0 { get { return _GamingBtnPos0; } }
	
	string GamingBtnPos1_Name = @"GamingBtnPos1";
	private UnityEngine.GameObject _GamingBtnPos1 = null;
	public UnityEngine.GameObject GamingBtnPos1 { get { return _GamingBtnPos1; } }
	
	string GamingBtnPos2_Name = @"GamingBtnPos2";
	private UnityEngine.GameObject _GamingBtnPos2 = null;
	public UnityEngine.GameObject GamingBtnPos2 { get { return _GamingBtnPos2; } }
	
	string GamingButtonMessage_Name = @"GamingButtonMessage";
	private UIButtonMessage _GamingButtonMessage = null;
	public UIButtonMessage GamingButtonMessage { get { return _GamingButtonMessage; } }
	
	string GamingTipsAnimation_Name = @"GamingTipsAnimation";
	private UIAnimation _GamingTipsAnimation = null;
	public UIAnimation GamingTipsAnimation { get { return _GamingTipsAnimation; } }
	
	string GamingTipsLabel_Name = @"GamingTipsLabel";
	private UILabel _GamingTipsLabel = null;
	public UILabel GamingTipsLabel { get { return _GamingTipsLabel; } }
	
	/// <summary>
	/// HornCtrl1 and HornCtrl2 are the two HornCtrl slots. They pair with the Speaker1 and Speaker2
	/// member groups below.
	/// </summary>
	string HornCtrl1_Name = @"HornCtrl1";
	private HornCtrl _HornCtrl1 = null;
	public HornCtrl HornCtrl1 { get { return _HornCtrl1; } }
	
	string HornCtrl2_Name = @"HornCtrl2";
	private HornCtrl _HornCtrl2 = null;
	public HornCtrl HornCtrl2 { get { return _HornCtrl2; } }
	
	string HornHideBtn_Name = @"HornHideBtn";
	private UnityEngine.GameObject _HornHideBtn = null;
	public UnityEngine.GameObject HornHideBtn { get { return _HornHideBtn; } }
	
	string HornShowBtn_Name = @"HornShowBtn";
	private UnityEngine.GameObject _HornShowBtn = null;
	public UnityEngine.GameObject HornShowBtn { get { return _HornShowBtn; } }
	
	string InputEnableObj_Name = @"InputEnableObj";
	private UnityEngine.GameObject _InputEnableObj = null;
	public UnityEngine.GameObject InputEnableObj { get { return _InputEnableObj; } }
	
	string InputTextPanel_Name = @"InputTextPanel";
	private UIPanel _InputTextPanel = null;
	public UIPanel InputTextPanel { get { return _InputTextPanel; } }
	
	/// <summary>
	/// InputTextPanel and InputTextPanelNew are both UIPanel and coexist. Neither replaces the
	/// other in this class.
	/// </summary>
	string InputTextPanelNew_Name = @"InputTextPanelNew";
	private UIPanel _InputTextPanelNew = null;
	public UIPanel InputTextPanelNew { get { return _InputTextPanelNew; } }
	
	string MainBottomChatDeliverBtn_Name = @"MainBottomChatDeliverBtn";
	private UnityEngine.GameObject _MainBottomChatDeliverBtn = null;
	public UnityEngine.GameObject MainBottomChatDeliverBtn { get { return _MainBottomChatDeliverBtn; } }
	
	string MainBottomChatDeliverTabCtrl_Name = @"MainBottomChatDeliverTabCtrl";
	private UITabcrtlContents _MainBottomChatDeliverTabCtrl = null;
	public UITabcrtlContents MainBottomChatDeliverTabCtrl { get { return _MainBottomChatDeliverTabCtrl; } }
	
	string MainBottomChatExpressionBtn_Name = @"MainBottomChatExpressionBtn";
	private UnityEngine.GameObject _MainBottomChatExpressionBtn = null;
	public UnityEngine.GameObject MainBottomChatExpressionBtn { get { return _MainBottomChatExpressionBtn; } }
	
	string MainBottomChatExpressionTabCtrl_Name = @"MainBottomChatExpressionTabCtrl";
	private UITabcrtlContents _MainBottomChatExpressionTabCtrl = null;
	public UITabcrtlContents MainBottomChatExpressionTabCtrl { get { return _MainBottomChatExpressionTabCtrl; } }
	
	string MainBottomChatPanel_Name = @"MainBottomChatPanel";
	private UnityEngine.GameObject _MainBottomChatPanel = null;
	public UnityEngine.GameObject MainBottomChatPanel { get { return _MainBottomChatPanel; } }
	
	string MainBottomInputLabelObj_Name = @"MainBottomInputLabelObj";
	private UnityEngine.GameObject _MainBottomInputLabelObj = null;
	public UnityEngine.GameObject MainBottomInputLabelObj { get { return _MainBottomInputLabelObj; } }
	
	/// <summary>
	/// MainBottomTextInput is a UIInputNew, matching MicroBottomTextInput.
	/// </summary>
	string MainBottomTextInput_Name = @"MainBottomTextInput";
	private UIInputNew _MainBottomTextInput = null;
	public UIInputNew MainBottomTextInput { get { return _MainBottomTextInput; } }
	
	string MainBottomTextInputBtn_Name = @"MainBottomTextInputBtn";
	private UnityEngine.GameObject _MainBottomTextInputBtn = null;
	public UnityEngine.GameObject MainBottomTextInputBtn { get { return _MainBottomTextInputBtn; } }
	
	string MainBottomTextInputTabCtrl_Name = @"MainBottomTextInputTabCtrl";
	private UITabcrtlContents _MainBottomTextInputTabCtrl = null;
	public UITabcrtlContents MainBottomTextInputTabCtrl { get { return _MainBottomTextInputTabCtrl; } }
	
	string MainButton_Name = @"MainButton";
	private UnityEngine.GameObject _MainButton = null;
	public UnityEngine.GameObject MainButton { get { return _MainButton; } }
	
	string MainChatHorn_Name = @"MainChatHorn";
	private UnityEngine.GameObject _MainChatHorn = null;
	public UnityEngine.GameObject MainChatHorn { get { return _MainChatHorn; } }
	
	string MainChatInfoParent_Name = @"MainChatInfoParent";
	private UnityEngine.GameObject _MainChatInfoParent = null;
	public UnityEngine.GameObject MainChatInfoParent { get { return _MainChatInfoParent; } }
	
	string MainChatPanelObject_Name = @"MainChatPanelObject";
	private UnityEngine.GameObject _MainChatPanelObject = null;
	public UnityEngine.GameObject MainChatPanelObject { get { return _MainChatPanelObject; } }
	
	/// <summary>
	/// The main row has three UIFilledSprite cooldowns: speak, speak-to-text and text. The micro
	/// row has only speak and text, so there is no micro speak-to-text cooldown member.
	/// </summary>
	string MainChatSpeakCooldown_Name = @"MainChatSpeakCooldown";
	private UIFilledSprite _MainChatSpeakCooldown = null;
	public UIFilledSprite MainChatSpeakCooldown { get { return _MainChatSpeakCooldown; } }
	
	string MainChatSpeakToTextCooldown_Name = @"MainChatSpeakToTextCooldown";
	private UIFilledSprite _MainChatSpeakToTextCooldown = null;
	public UIFilledSprite MainChatSpeakToTextCooldown { get { return _MainChatSpeakToTextCooldown; } }
	
	string MainChatTextCooldown_Name = @"MainChatTextCooldown";
	private UIFilledSprite _MainChatTextCooldown = null;
	public UIFilledSprite MainChatTextCooldown { get { return _MainChatTextCooldown; } }
	
	string MainChatToPlayerName_Name = @"MainChatToPlayerName";
	private UILabel _MainChatToPlayerName = null;
	public UILabel MainChatToPlayerName { get { return _MainChatToPlayerName; } }
	
	string MainDraggablePanel_Name = @"MainDraggablePanel";
	private UIDraggablePanel _MainDraggablePanel = null;
	public UIDraggablePanel MainDraggablePanel { get { return _MainDraggablePanel; } }
	
	string MainDragPanel_Name = @"MainDragPanel";
	private UIPanel _MainDragPanel = null;
	public UIPanel MainDragPanel { get { return _MainDragPanel; } }
	
	string MainEmotionPosition_Name = @"MainEmotionPosition";
	private UnityEngine.GameObject _MainEmotionPosition = null;
	public UnityEngine.GameObject MainEmotionPosition { get { return _MainEmotionPosition; } }
	
	string MainHugeDummyBG_Name = @"MainHugeDummyBG";
	private UnityEngine.GameObject _MainHugeDummyBG = null;
	public UnityEngine.GameObject MainHugeDummyBG { get { return _MainHugeDummyBG; } }
	
	string MainPanelObject_Name = @"MainPanelObject";
	private UnityEngine.GameObject _MainPanelObject = null;
	public UnityEngine.GameObject MainPanelObject { get { return _MainPanelObject; } }
	
	/// <summary>
	/// MainPasteButton is a UIButtonMessage, unlike the UIButton members of the pop-up menus.
	/// </summary>
	string MainPasteButton_Name = @"MainPasteButton";
	private UIButtonMessage _MainPasteButton = null;
	public UIButtonMessage MainPasteButton { get { return _MainPasteButton; } }
	
	/// <summary>
	/// The pop-up menu exists twice, as MainPopBtn and MainPopBtnRight. Each copy has its own add
	/// friend, business card, follow, present, report and whisper buttons, plus its own back
	/// sprite, grid, group, panel, and show and hide positions. A change to one copy usually needs
	/// the same change in the other.
	/// </summary>
	string MainPopBtnAddFrndBtn_Name = @"MainPopBtnAddFrndBtn";
	private UIButton _MainPopBtnAddFrndBtn = null;
	public UIButton MainPopBtnAddFrndBtn { get { return _MainPopBtnAddFrndBtn; } }
	
	string MainPopBtnBusinesscardBtn_Name = @"MainPopBtnBusinesscardBtn";
	private UIButton _MainPopBtnBusinesscardBtn = null;
	public UIButton MainPopBtnBusinesscardBtn { get { return _MainPopBtnBusinesscardBtn; } }
	
	string MainPopBtnFollowBtn_Name = @"MainPopBtnFollowBtn";
	private UIButton _MainPopBtnFollowBtn = null;
	public UIButton MainPopBtnFollowBtn { get { return _MainPopBtnFollowBtn; } }
	
	/// <summary>
	/// MainPopBtnHidePos and MainPopBtnShowPos are paired GameObject positions for the left menu.
	/// MainPopBtnRightHidePos and MainPopBtnRightShowPos are the matching pair for the right menu.
	/// </summary>
	string MainPopBtnHidePos_Name = @"MainPopBtnHidePos";
	private UnityEngine.GameObject _MainPopBtnHidePos = null;
	public UnityEngine.GameObject MainPopBtnHidePos { get { return _MainPopBtnHidePos; } }
	
	string MainPopBtnMenuBack_Name = @"MainPopBtnMenuBack";
	private UISlicedSprite _MainPopBtnMenuBack = null;
	public UISlicedSprite MainPopBtnMenuBack { get { return _MainPopBtnMenuBack; } }
	
	string MainPopBtnMenuGrid_Name = @"MainPopBtnMenuGrid";
	private UIGrid _MainPopBtnMenuGrid = null;
	public UIGrid MainPopBtnMenuGrid { get { return _MainPopBtnMenuGrid; } }
	
	string MainPopBtnMenuGroup_Name = @"MainPopBtnMenuGroup";
	private UnityEngine.GameObject _MainPopBtnMenuGroup = null;
	public UnityEngine.GameObject MainPopBtnMenuGroup { get { return _MainPopBtnMenuGroup; } }
	
	string MainPopBtnPanel_Name = @"MainPopBtnPanel";
	private UIPanel _MainPopBtnPanel = null;
	public UIPanel MainPopBtnPanel { get { return _MainPopBtnPanel; } }
	
	string MainPopBtnPresentBtn_Name = @"MainPopBtnPresentBtn";
	private UIButton _MainPopBtnPresentBtn = null;
	public UIButton MainPopBtnPresentBtn { get { return _MainPopBtnPresentBtn; } }
	
	string MainPopBtnReportBtn_Name = @"MainPopBtnReportBtn";
	private UIButton _MainPopBtnReportBtn = null;
	public UIButton MainPopBtnReportBtn { get { return _MainPopBtnReportBtn; } }
	
	string MainPopBtnRightAddFrndBtn_Name = @"MainPopBtnRightAddFrndBtn";
	private UIButton _MainPopBtnRightAddFrndBtn = null;
	public UIButton MainPopBtnRightAddFrndBtn { get { return _MainPopBtnRightAddFrndBtn; } }
	
	string MainPopBtnRightBusinesscardBtn_Name = @"MainPopBtnRightBusinesscardBtn";
	private UIButton _MainPopBtnRightBusinesscardBtn = null;
	public UIButton MainPopBtnRightBusinesscardBtn { get { return _MainPopBtnRightBusinesscardBtn; } }
	
	string MainPopBtnRightFollowBtn_Name = @"MainPopBtnRightFollowBtn";
	private UIButton _MainPopBtnRightFollowBtn = null;
	public UIButton MainPopBtnRightFollowBtn { get { return _MainPopBtnRightFollowBtn; } }
	
	string MainPopBtnRightHidePos_Name = @"MainPopBtnRightHidePos";
	private UnityEngine.GameObject _MainPopBtnRightHidePos = null;
	public UnityEngine.GameObject MainPopBtnRightHidePos { get { return _MainPopBtnRightHidePos; } }
	
	string MainPopBtnRightMenuBack_Name = @"MainPopBtnRightMenuBack";
	private UISlicedSprite _MainPopBtnRightMenuBack = null;
	public UISlicedSprite MainPopBtnRightMenuBack { get { return _MainPopBtnRightMenuBack; } }
	
	string MainPopBtnRightMenuGrid_Name = @"MainPopBtnRightMenuGrid";
	private UIGrid _MainPopBtnRightMenuGrid = null;
	public UIGrid MainPopBtnRightMenuGrid { get { return _MainPopBtnRightMenuGrid; } }
	
	string MainPopBtnRightMenuGroup_Name = @"MainPopBtnRightMenuGroup";
	private UnityEngine.GameObject _MainPopBtnRightMenuGroup = null;
	public UnityEngine.GameObject MainPopBtnRightMenuGroup { get { return _MainPopBtnRightMenuGroup; } }
	
	string MainPopBtnRightPanel_Name = @"MainPopBtnRightPanel";
	private UIPanel _MainPopBtnRightPanel = null;
	public UIPanel MainPopBtnRightPanel { get { return _MainPopBtnRightPanel; } }
	
	string MainPopBtnRightPresentBtn_Name = @"MainPopBtnRightPresentBtn";
	private UIButton _MainPopBtnRightPresentBtn = null;
	public UIButton MainPopBtnRightPresentBtn { get { return _MainPopBtnRightPresentBtn; } }
	
	string MainPopBtnRightReportBtn_Name = @"MainPopBtnRightReportBtn";
	private UIButton _MainPopBtnRightReportBtn = null;
	public UIButton MainPopBtnRightReportBtn { get { return _MainPopBtnRightReportBtn; } }
	
	string MainPopBtnRightShowPos_Name = @"MainPopBtnRightShowPos";
	private UnityEngine.GameObject _MainPopBtnRightShowPos = null;
	public UnityEngine.GameObject MainPopBtnRightShowPos { get { return _MainPopBtnRightShowPos; } }
	
	string MainPopBtnRightWhisperBtn_Name = @"MainPopBtnRightWhisperBtn";
	private UIButton _MainPopBtnRightWhisperBtn = null;
	public UIButton MainPopBtnRightWhisperBtn { get { return _MainPopBtnRightWhisperBtn; } }
	
	string MainPopBtnShowPos_Name = @"MainPopBtnShowPos";
	private UnityEngine.GameObject _MainPopBtnShowPos = null;
	public UnityEngine.GameObject MainPopBtnShowPos { get { return _MainPopBtnShowPos; } }
	
	string MainPopBtnWhisperBtn_Name = @"MainPopBtnWhisperBtn";
	private UIButton _MainPopBtnWhisperBtn = null;
	public UIButton MainPopBtnWhisperBtn { get { return _MainPopBtnWhisperBtn; } }
	
	/// <summary>
	/// MainPopClickMaskObj and MainPopRightClickMaskObj are separate masks, one for each pop-up
	/// menu copy.
	/// </summary>
	string MainPopClickMaskObj_Name = @"MainPopClickMaskObj";
	private UnityEngine.GameObject _MainPopClickMaskObj = null;
	public UnityEngine.GameObject MainPopClickMaskObj { get { return _MainPopClickMaskObj; } }
	
	string MainPopRightClickMaskObj_Name = @"MainPopRightClickMaskObj";
	private UnityEngine.GameObject _MainPopRightClickMaskObj = null;
	public UnityEngine.GameObject MainPopRightClickMaskObj { get { return _MainPopRightClickMaskObj; } }
	
	string MainUIChatHorn_Name = @"MainUIChatHorn";
	private UnityEngine.GameObject _MainUIChatHorn = null;
	public UnityEngine.GameObject MainUIChatHorn { get { return _MainUIChatHorn; } }
	
	/// <summary>
	/// The Micro members mirror part of the MainBottom row. MicroBottomInputLabelObj and
	/// MicroBottomInputLabelObjNew both exist, but only MainBottomInputLabelObj exists on the main
	/// row.
	/// </summary>
	string MicroBottomChatDeliverBtn_Name = @"MicroBottomChatDeliverBtn";
	private UnityEngine.GameObject _MicroBottomChatDeliverBtn = null;
	public UnityEngine.GameObject MicroBottomChatDeliverBtn { get { return _MicroBottomChatDeliverBtn; } }
	
	string MicroBottomInputLabelObj_Name = @"MicroBottomInputLabelObj";
	private UnityEngine.GameObject _MicroBottomInputLabelObj = null;
	public UnityEngine.GameObject MicroBottomInputLabelObj { get { return _MicroBottomInputLabelObj; } }
	
	string MicroBottomInputLabelObjNew_Name = @"MicroBottomInputLabelObjNew";
	private UnityEngine.GameObject _MicroBottomInputLabelObjNew = null;
	public UnityEngine.GameObject MicroBottomInputLabelObjNew { get { return _MicroBottomInputLabelObjNew; } }
	
	string MicroBottomTextInput_Name = @"MicroBottomTextInput";
	private UIInputNew _MicroBottomTextInput = null;
	public UIInputNew MicroBottomTextInput { get { return _MicroBottomTextInput; } }
	
	string MicroChatHorn_Name = @"MicroChatHorn";
	private UnityEngine.GameObject _MicroChatHorn = null;
	public UnityEngine.GameObject MicroChatHorn { get { return _MicroChatHorn; } }
	
	string MicroChatSpeakCooldown_Name = @"MicroChatSpeakCooldown";
	private UIFilledSprite _MicroChatSpeakCooldown = null;
	public UIFilledSprite MicroChatSpeakCooldown { get { return _MicroChatSpeakCooldown; } }
	
	string MicroChatTextCooldown_Name = @"MicroChatTextCooldown";
	private UIFilledSprite _MicroChatTextCooldown = null;
	public UIFilledSprite MicroChatTextCooldown { get { return _MicroChatTextCooldown; } }
	
	string MicroChatToPlayerName_Name = @"MicroChatToPlayerName";
	private UILabel _MicroChatToPlayerName = null;
	public UILabel MicroChatToPlayerName { get { return _MicroChatToPlayerName; } }
	
	string MicroEmotionPosition_Name = @"MicroEmotionPosition";
	private UnityEngine.GameObject _MicroEmotionPosition = null;
	public UnityEngine.GameObject MicroEmotionPosition { get { return _MicroEmotionPosition; } }
	
	string MicroInputObj_Name = @"MicroInputObj";
	private UnityEngine.GameObject _MicroInputObj = null;
	public UnityEngine.GameObject MicroInputObj { get { return _MicroInputObj; } }
	
	string MicroPanelObject_Name = @"MicroPanelObject";
	private UnityEngine.GameObject _MicroPanelObject = null;
	public UnityEngine.GameObject MicroPanelObject { get { return _MicroPanelObject; } }
	
	string MiniButtonInfoPos_Name = @"MiniButtonInfoPos";
	private UnityEngine.GameObject _MiniButtonInfoPos = null;
	public UnityEngine.GameObject MiniButtonInfoPos { get { return _MiniButtonInfoPos; } }
	
	/// <summary>
	/// The OT_ group is a template for text messages. It differs from the ST_ group: OT_ has
	/// drag-panel, photo-offset, player-title and pop-up menu position members that ST_ lacks.
	/// </summary>
	string OT_ChannelTagLabel_Name = @"OT_ChannelTagLabel";
	private UILabel _OT_ChannelTagLabel = null;
	public UILabel OT_ChannelTagLabel { get { return _OT_ChannelTagLabel; } }
	
	string OT_ChatMsgBack_Name = @"OT_ChatMsgBack";
	private UISlicedSprite _OT_ChatMsgBack = null;
	public UISlicedSprite OT_ChatMsgBack { get { return _OT_ChatMsgBack; } }
	
	string OT_ChatMsgLabel_Name = @"OT_ChatMsgLabel";
	private UILabel _OT_ChatMsgLabel = null;
	public UILabel OT_ChatMsgLabel { get { return _OT_ChatMsgLabel; } }
	
	string OT_ChatMsgObject_Name = @"OT_ChatMsgObject";
	private UnityEngine.GameObject _OT_ChatMsgObject = null;
	public UnityEngine.GameObject OT_ChatMsgObject { get { return _OT_ChatMsgObject; } }
	
	string OT_ChatMsgVipChatFont_Name = @"OT_ChatMsgVipChatFont";
	private VipChatFontColor _OT_ChatMsgVipChatFont = null;
	public VipChatFontColor OT_ChatMsgVipChatFont { get { return _OT_ChatMsgVipChatFont; } }
	
	string OT_ChatMsgVipChatScript_Name = @"OT_ChatMsgVipChatScript";
	private VipChatFacade _OT_ChatMsgVipChatScript = null;
	public VipChatFacade OT_ChatMsgVipChatScript { get { return _OT_ChatMsgVipChatScript; } }
	
	string OT_MsgClickObject_Name = @"OT_MsgClickObject";
	private UnityEngine.GameObject _OT_MsgClickObject = null;
	public UnityEngine.GameObject OT_MsgClickObject { get { return _OT_MsgClickObject; } }
	
	string OT_MsgDragPanel_Name = @"OT_MsgDragPanel";
	private UIDragPanelContents _OT_MsgDragPanel = null;
	public UIDragPanelContents OT_MsgDragPanel { get { return _OT_MsgDragPanel; } }
	
	string OT_PhotoOffset_Name = @"OT_PhotoOffset";
	private UnityEngine.GameObject _OT_PhotoOffset = null;
	public UnityEngine.GameObject OT_PhotoOffset { get { return _OT_PhotoOffset; } }
	
	string OT_PhotoTexture_Name = @"OT_PhotoTexture";
	private UITexture _OT_PhotoTexture = null;
	public UITexture OT_PhotoTexture { get { return _OT_PhotoTexture; } }
	
	string OT_PlayerTitle_Name = @"OT_PlayerTitle";
	private UIPlayerTitle _OT_PlayerTitle = null;
	public UIPlayerTitle OT_PlayerTitle { get { return _OT_PlayerTitle; } }
	
	/// <summary>
	/// The lookup name here is spelled "OT_PopubMenuPos", while the matching OV_ member is
	/// "OV_PopupMenuPos". Each string must match its own widget's name exactly, so keep the two
	/// spellings distinct.
	/// </summary>
	string OT_PopubMenuPos_Name = @"OT_PopubMenuPos";
	private UnityEngine.GameObject _OT_PopubMenuPos = null;
	public UnityEngine.GameObject OT_PopubMenuPos { get { return _OT_PopubMenuPos; } }
	
	string OT_VipHeadScript_Name = @"OT_VipHeadScript";
	private VipHeadIcon _OT_VipHeadScript = null;
	public VipHeadIcon OT_VipHeadScript { get { return _OT_VipHeadScript; } }
	
	string OT_WhisperLabel_Name = @"OT_WhisperLabel";
	private UILabel _OT_WhisperLabel = null;
	public UILabel OT_WhisperLabel { get { return _OT_WhisperLabel; } }
	
	string OtherTextInfo_Name = @"OtherTextInfo";
	private UnityEngine.GameObject _OtherTextInfo = null;
	public UnityEngine.GameObject OtherTextInfo { get { return _OtherTextInfo; } }
	
	string OtherVoiceInfo_Name = @"OtherVoiceInfo";
	private UnityEngine.GameObject _OtherVoiceInfo = null;
	public UnityEngine.GameObject OtherVoiceInfo { get { return _OtherVoiceInfo; } }
	
	/// <summary>
	/// The OV_ group is a template for voice messages. It has voice flags, speaker animation,
	/// time-length label and VipChatFacade background members.
	/// </summary>
	string OV_ChannelTagLabel_Name = @"OV_ChannelTagLabel";
	private UILabel _OV_ChannelTagLabel = null;
	public UILabel OV_ChannelTagLabel { get { return _OV_ChannelTagLabel; } }
	
	string OV_MsgClickObject_Name = @"OV_MsgClickObject";
	private UnityEngine.GameObject _OV_MsgClickObject = null;
	public UnityEngine.GameObject OV_MsgClickObject { get { return _OV_MsgClickObject; } }
	
	string OV_MsgDragPanel_Name = @"OV_MsgDragPanel";
	private UIDragPanelContents _OV_MsgDragPanel = null;
	public UIDragPanelContents OV_MsgDragPanel { get { return _OV_MsgDragPanel; } }
	
	string OV_PhotoOffset_Name = @"OV_PhotoOffset";
	private UnityEngine.GameObject _OV_PhotoOffset = null;
	public UnityEngine.GameObject OV_PhotoOffset { get { return _OV_PhotoOffset; } }
	
	string OV_PhotoTexture_Name = @"OV_PhotoTexture";
	private UITexture _OV_PhotoTexture = null;
	public UITexture OV_PhotoTexture { get { return _OV_PhotoTexture; } }
	
	string OV_PlayerTitle_Name = @"OV_PlayerTitle";
	private UIPlayerTitle _OV_PlayerTitle = null;
	public UIPlayerTitle OV_PlayerTitle { get { return _OV_PlayerTitle; } }
	
	/// <summary>
	/// The spelling here ("Popup") differs from the OT_ counterpart ("Popub"). Both strings must
	/// match their own widgets.
	/// </summary>
	string OV_PopupMenuPos_Name = @"OV_PopupMenuPos";
	private UnityEngine.GameObject _OV_PopupMenuPos = null;
	public UnityEngine.GameObject OV_PopupMenuPos { get { return _OV_PopupMenuPos; } }
	
	string OV_VipHeadScript_Name = @"OV_VipHeadScript";
	private VipHeadIcon _OV_VipHeadScript = null;
	public VipHeadIcon OV_VipHeadScript { get { return _OV_VipHeadScript; } }
	
	string OV_VoiceBackGroundSprite_Name = @"OV_VoiceBackGroundSprite";
	private UISlicedSprite _OV_VoiceBackGroundSprite = null;
	public UISlicedSprite OV_VoiceBackGroundSprite { get { return _OV_VoiceBackGroundSprite; } }
	
	string OV_VoiceFinishFlag_Name = @"OV_VoiceFinishFlag";
	private UnityEngine.GameObject _OV_VoiceFinishFlag = null;
	public UnityEngine.GameObject OV_VoiceFinishFlag { get { return _OV_VoiceFinishFlag; } }
	
	string OV_VoiceMsgObject_Name = @"OV_VoiceMsgObject";
	private UnityEngine.GameObject _OV_VoiceMsgObject = null;
	public UnityEngine.GameObject OV_VoiceMsgObject { get { return _OV_VoiceMsgObject; } }
	
	string OV_VoiceNewMsgFlag_Name = @"OV_VoiceNewMsgFlag";
	private UnityEngine.GameObject _OV_VoiceNewMsgFlag = null;
	public UnityEngine.GameObject OV_VoiceNewMsgFlag { get { return _OV_VoiceNewMsgFlag; } }
	
	string OV_VoiceSpeakerAnim_Name = @"OV_VoiceSpeakerAnim";
	private UISpriteAnimation _OV_VoiceSpeakerAnim = null;
	public UISpriteAnimation OV_VoiceSpeakerAnim { get { return _OV_VoiceSpeakerAnim; } }
	
	string OV_VoiceTimeLenLabel_Name = @"OV_VoiceTimeLenLabel";
	private UILabel _OV_VoiceTimeLenLabel = null;
	public UILabel OV_VoiceTimeLenLabel { get { return _OV_VoiceTimeLenLabel; } }
	
	string OV_VoiceVipChatBG_Name = @"OV_VoiceVipChatBG";
	private VipChatFacade _OV_VoiceVipChatBG = null;
	public VipChatFacade OV_VoiceVipChatBG { get { return _OV_VoiceVipChatBG; } }
	
	string OV_WhisperLabel_Name = @"OV_WhisperLabel";
	private UILabel _OV_WhisperLabel = null;
	public UILabel OV_WhisperLabel { get { return _OV_WhisperLabel; } }
	
	string RightButtonAttention_Name = @"RightButtonAttention";
	private UnityEngine.GameObject _RightButtonAttention = null;
	public UnityEngine.GameObject RightButtonAttention { get { return _RightButtonAttention; } }
	
	string RightButtonAttentionTabctlCon_Name = @"RightButtonAttentionTabctlCon";
	private UITabcrtlContents _RightButtonAttentionTabctlCon = null;
	public UITabcrtlContents RightButtonAttentionTabctlCon { get { return _RightButtonAttentionTabctlCon; } }
	
	string RightButtonCloseFriend_Name = @"RightButtonCloseFriend";
	private UnityEngine.GameObject _RightButtonCloseFriend = null;
	public UnityEngine.GameObject RightButtonCloseFriend { get { return _RightButtonCloseFriend; } }
	
	string RightButtonCloseFriendTabctlCon_Name = @"RightButtonCloseFriendTabctlCon";
	private UITabcrtlContents _RightButtonCloseFriendTabctlCon = null;
	public UITabcrtlContents RightButtonCloseFriendTabctlCon { get { return _RightButtonCloseFriendTabctlCon; } }
	
	string RightButtonFriend_Name = @"RightButtonFriend";
	private UnityEngine.GameObject _RightButtonFriend = null;
	public UnityEngine.GameObject RightButtonFriend { get { return _RightButtonFriend; } }
	
	string RightButtonFriendTabctlCon_Name = @"RightButtonFriendTabctlCon";
	private UITabcrtlContents _RightButtonFriendTabctlCon = null;
	public UITabcrtlContents RightButtonFriendTabctlCon { get { return _RightButtonFriendTabctlCon; } }
	
	string RightButtonGrid_Name = @"RightButtonGrid";
	private UIGrid _RightButtonGrid = null;
	public UIGrid RightButtonGrid { get { return _RightButtonGrid; } }
	
	string RightButtonGuild_Name = @"RightButtonGuild";
	private UnityEngine.GameObject _RightButtonGuild = null;
	public UnityEngine.GameObject RightButtonGuild { get { return _RightButtonGuild; } }
	
	string RightButtonGuildTabctlCon_Name = @"RightButtonGuildTabctlCon";
	private UITabcrtlContents _RightButtonGuildTabctlCon = null;
	public UITabcrtlContents RightButtonGuildTabctlCon { get { return _RightButtonGuildTabctlCon; } }
	
	string RightButtonLover_Name = @"RightButtonLover";
	private UnityEngine.GameObject _RightButtonLover = null;
	public UnityEngine.GameObject RightButtonLover { get { return _RightButtonLover; } }
	
	string RightButtonLoverTabctlCon_Name = @"RightButtonLoverTabctlCon";
	private UITabcrtlContents _RightButtonLoverTabctlCon = null;
	public UITabcrtlContents RightButtonLoverTabctlCon { get { return _RightButtonLoverTabctlCon; } }
	
	string RightButtonPartner_Name = @"RightButtonPartner";
	private UnityEngine.GameObject _RightButtonPartner = null;
	public UnityEngine.GameObject RightButtonPartner { get { return _RightButtonPartner; } }
	
	string RightButtonPartnerTabctlCon_Name = @"RightButtonPartnerTabctlCon";
	private UITabcrtlContents _RightButtonPartnerTabctlCon = null;
	public UITabcrtlContents RightButtonPartnerTabctlCon { get { return _RightButtonPartnerTabctlCon; } }
	
	string RightButtonWhisper_Name = @"RightButtonWhisper";
	private UnityEngine.GameObject _RightButtonWhisper = null;
	public UnityEngine.GameObject RightButtonWhisper { get { return _RightButtonWhisper; } }
	
	string RightButtonWhisperTabctlCon_Name = @"RightButtonWhisperTabctlCon";
	private UITabcrtlContents _RightButtonWhisperTabctlCon = null;
	public UITabcrtlContents RightButtonWhisperTabctlCon { get { return _RightButtonWhisperTabctlCon; } }
	
	/// <summary>
	/// SelfTextInfo and SelfVoiceInfo pair with OtherTextInfo and OtherVoiceInfo, one text and one
	/// voice object for each side.
	/// </summary>
	string SelfTextInfo_Name = @"SelfTextInfo";
	private UnityEngine.GameObject _SelfTextInfo = null;
	public UnityEngine.GameObject SelfTextInfo { get { return _SelfTextInfo; } }
	
	string SelfVoiceInfo_Name = @"SelfVoiceInfo";
	private UnityEngine.GameObject _SelfVoiceInfo = null;
	public UnityEngine.GameObject SelfVoiceInfo { get { return _SelfVoiceInfo; } }
	
	string ShowGroup_Name = @"ShowGroup";
	private UnityEngine.GameObject _ShowGroup = null;
	public UnityEngine.GameObject ShowGroup { get { return _ShowGroup; } }
	
	string ShowItem_Name = @"ShowItem";
	private UnityEngine.GameObject _ShowItem = null;
	public UnityEngine.GameObject ShowItem { get { return _ShowItem; } }
	
	string ShowMiniBGP_Name = @"ShowMiniBGP";
	private UnityEngine.GameObject _ShowMiniBGP = null;
	public UnityEngine.GameObject ShowMiniBGP { get { return _ShowMiniBGP; } }
	
	string ShowNormalBGP_Name = @"ShowNormalBGP";
	private UnityEngine.GameObject _ShowNormalBGP = null;
	public UnityEngine.GameObject ShowNormalBGP { get { return _ShowNormalBGP; } }
	
	/// <summary>
	/// The ShowT_ and ShowV_ groups hold a smaller set of members than OT_/OV_. There is no channel
	/// tag, whisper label or photo texture in either.
	/// </summary>
	string ShowT_ChatMsgLabel_Name = @"ShowT_ChatMsgLabel";
	private UILabel _ShowT_ChatMsgLabel = null;
	public UILabel ShowT_ChatMsgLabel { get { return _ShowT_ChatMsgLabel; } }
	
	string ShowT_ChatMsgObject_Name = @"ShowT_ChatMsgObject";
	private UnityEngine.GameObject _ShowT_ChatMsgObject = null;
	public UnityEngine.GameObject ShowT_ChatMsgObject { get { return _ShowT_ChatMsgObject; } }
	
	string ShowT_ChatMsgVipChatFont_Name = @"ShowT_ChatMsgVipChatFont";
	private VipChatFontColor _ShowT_ChatMsgVipChatFont = null;
	public VipChatFontColor ShowT_ChatMsgVipChatFont { get { return _ShowT_ChatMsgVipChatFont; } }
	
	string ShowT_PlayerTitle_Name = @"ShowT_PlayerTitle";
	private UIPlayerTitle _ShowT_PlayerTitle = null;
	public UIPlayerTitle ShowT_PlayerTitle { get { return _ShowT_PlayerTitle; } }
	
	string ShowT_TextInfo_Name = @"ShowT_TextInfo";
	private UnityEngine.GameObject _ShowT_TextInfo = null;
	public UnityEngine.GameObject ShowT_TextInfo { get { return _ShowT_TextInfo; } }
	
	/// <summary>
	/// Despite its Voice name, ShowT_VoiceBackGroundSprite sits in the ShowT_ group.
	/// </summary>
	string ShowT_VoiceBackGroundSprite_Name = @"ShowT_VoiceBackGroundSprite";
	private UISlicedSprite _ShowT_VoiceBackGroundSprite = null;
	public UISlicedSprite ShowT_VoiceBackGroundSprite { get { return _ShowT_VoiceBackGroundSprite; } }
	
	string ShowV_MsgClickObject_Name = @"ShowV_MsgClickObject";
	private UnityEngine.GameObject _ShowV_MsgClickObject = null;
	public UnityEngine.GameObject ShowV_MsgClickObject { get { return _ShowV_MsgClickObject; } }
	
	string ShowV_PlayerTitle_Name = @"ShowV_PlayerTitle";
	private UIPlayerTitle _ShowV_PlayerTitle = null;
	public UIPlayerTitle ShowV_PlayerTitle { get { return _ShowV_PlayerTitle; } }
	
	string ShowV_VipChatBG_Name = @"ShowV_VipChatBG";
	private VipChatFacade _ShowV_VipChatBG = null;
	public VipChatFacade ShowV_VipChatBG { get { return _ShowV_VipChatBG; } }
	
	string ShowV_VoiceFinishFlag_Name = @"ShowV_VoiceFinishFlag";
	private UnityEngine.GameObject _ShowV_VoiceFinishFlag = null;
	public UnityEngine.GameObject ShowV_VoiceFinishFlag { get { return _ShowV_VoiceFinishFlag; } }
	
	string ShowV_VoiceInfo_Name = @"ShowV_VoiceInfo";
	private UnityEngine.GameObject _ShowV_VoiceInfo = null;
	public UnityEngine.GameObject ShowV_VoiceInfo { get { return _ShowV_VoiceInfo; } }
	
	string ShowV_VoiceMsgObject_Name = @"ShowV_VoiceMsgObject";
	private UnityEngine.GameObject _ShowV_VoiceMsgObject = null;
	public UnityEngine.GameObject ShowV_VoiceMsgObject { get { return _ShowV_VoiceMsgObject; } }
	
	string ShowV_VoiceNewMsgFlag_Name = @"ShowV_VoiceNewMsgFlag";
	private UnityEngine.GameObject _ShowV_VoiceNewMsgFlag = null;
	public UnityEngine.GameObject ShowV_VoiceNewMsgFlag { get { return _ShowV_VoiceNewMsgFlag; } }
	
	string ShowV_VoiceSpeakerAnim_Name = @"ShowV_VoiceSpeakerAnim";
	private UISpriteAnimation _ShowV_VoiceSpeakerAnim = null;
	public UISpriteAnimation ShowV_VoiceSpeakerAnim { get { return _ShowV_VoiceSpeakerAnim; } }
	
	string ShowV_VoiceTimeLenLabel_Name = @"ShowV_VoiceTimeLenLabel";
	private UILabel _ShowV_VoiceTimeLenLabel = null;
	public UILabel ShowV_VoiceTimeLenLabel { get { return _ShowV_VoiceTimeLenLabel; } }
	
	string SpeakButtonTabCtrl_Name = @"SpeakButtonTabCtrl";
	private UITabcrtlContents _SpeakButtonTabCtrl = null;
	public UITabcrtlContents SpeakButtonTabCtrl { get { return _SpeakButtonTabCtrl; } }
	
	/// <summary>
	/// Speaker1 and Speaker2 are two identical slots, each with text and voice variants. Any member
	/// added to one slot needs the same member in the other, or code that treats the slots alike
	/// will hit a null.
	/// </summary>
	string Speaker1Guild_Name = @"Speaker1Guild";
	private UnityEngine.GameObject _Speaker1Guild = null;
	public UnityEngine.GameObject Speaker1Guild { get { return _Speaker1Guild; } }
	
	string Speaker1HornBack_Name = @"Speaker1HornBack";
	private UISlicedSprite _Speaker1HornBack = null;
	public UISlicedSprite Speaker1HornBack { get { return _Speaker1HornBack; } }
	
	string Speaker1TextInfo_Name = @"Speaker1TextInfo";
	private UnityEngine.GameObject _Speaker1TextInfo = null;
	public UnityEngine.GameObject Speaker1TextInfo { get { return _Speaker1TextInfo; } }
	
	string Speaker1TxtChatMsgObj_Name = @"Speaker1TxtChatMsgObj";
	private UnityEngine.GameObject _Speaker1TxtChatMsgObj = null;
	public UnityEngine.GameObject Speaker1TxtChatMsgObj { get { return _Speaker1TxtChatMsgObj; } }
	
	/// <summary>
	/// Speaker1TxtIndexLabel and Speaker2TxtIndexLabel are UILabel members that appear only in the
	/// text variant of each slot.
	/// </summary>
	string Speaker1TxtIndexLabel_Name = @"Speaker1TxtIndexLabel";
	private UILabel _Speaker1TxtIndexLabel = null;
	public UILabel Speaker1TxtIndexLabel { get { return _Speaker1TxtIndexLabel; } }
	
	string Speaker1TxtMsgLabel_Name = @"Speaker1TxtMsgLabel";
	private UILabel _Speaker1TxtMsgLabel = null;
	public UILabel Speaker1TxtMsgLabel { get { return _Speaker1TxtMsgLabel; } }
	
	string Speaker1TxtOffset_Name = @"Speaker1TxtOffset";
	private UnityEngine.GameObject _Speaker1TxtOffset = null;
	public UnityEngine.GameObject Speaker1TxtOffset { get { return _Speaker1TxtOffset; } }
	
	string Speaker1TxtPanel_Name = @"Speaker1TxtPanel";
	private UIPanel _Speaker1TxtPanel = null;
	public UIPanel Speaker1TxtPanel { get { return _Speaker1TxtPanel; } }
	
	string Speaker1TxtPhotoOffset_Name = @"Speaker1TxtPhotoOffset";
	private UnityEngine.GameObject _Speaker1TxtPhotoOffset = null;
	public UnityEngine.GameObject Speaker1TxtPhotoOffset { get { return _Speaker1TxtPhotoOffset; } }
	
	string Speaker1TxtPhotoTexture_Name = @"Speaker1TxtPhotoTexture";
	private UITexture _Speaker1TxtPhotoTexture = null;
	public UITexture Speaker1TxtPhotoTexture { get { return _Speaker1TxtPhotoTexture; } }
	
	string Speaker1TxtPlayerTitle_Name = @"Speaker1TxtPlayerTitle";
	private UIPlayerTitle _Speaker1TxtPlayerTitle = null;
	public UIPlayerTitle Speaker1TxtPlayerTitle { get { return _Speaker1TxtPlayerTitle; } }
	
	string Speaker1TxtVipChatFont_Name = @"Speaker1TxtVipChatFont";
	private VipChatFontColor _Speaker1TxtVipChatFont = null;
	public VipChatFontColor Speaker1TxtVipChatFont { get { return _Speaker1TxtVipChatFont; } }
	
	string Speaker1TxtVipHead_Name = @"Speaker1TxtVipHead";
	private VipHeadIcon _Speaker1TxtVipHead = null;
	public VipHeadIcon Speaker1TxtVipHead { get { return _Speaker1TxtVipHead; } }
	
	/// <summary>
	/// The voice variant of each slot has its own photo offset, texture, player title, VIP head,
	/// horn back and time-length members, separate from the text variant's.
	/// </summary>
	string Speaker1VoiceAnim_Name = @"Speaker1VoiceAnim";
	private UISpriteAnimation _Speaker1VoiceAnim = null;
	public UISpriteAnimation Speaker1VoiceAnim { get { return _Speaker1VoiceAnim; } }
	
	string Speaker1VoiceClickObj_Name = @"Speaker1VoiceClickObj";
	private UnityEngine.GameObject _Speaker1VoiceClickObj = null;
	public UnityEngine.GameObject Speaker1VoiceClickObj { get { return _Speaker1VoiceClickObj; } }
	
	string Speaker1VoiceFinishFlag_Name = @"Speaker1VoiceFinishFlag";
	private UnityEngine.GameObject _Speaker1VoiceFinishFlag = null;
	public UnityEngine.GameObject Speaker1VoiceFinishFlag { get { return _Speaker1VoiceFinishFlag; } }
	
	string Speaker1VoiceHornBack_Name = @"Speaker1VoiceHornBack";
	private UISlicedSprite _Speaker1VoiceHornBack = null;
	public UISlicedSprite Speaker1VoiceHornBack { get { return _Speaker1VoiceHornBack; } }
	
	string Speaker1VoiceInfo_Name = @"Speaker1VoiceInfo";
	private UnityEngine.GameObject _Speaker1VoiceInfo = null;
	public UnityEngine.GameObject Speaker1VoiceInfo { get { return _Speaker1VoiceInfo; } }
	
	string Speaker1VoiceMsgObj_Name = @"Speaker1VoiceMsgObj";
	private UnityEngine.GameObject _Speaker1VoiceMsgObj = null;
	public UnityEngine.GameObject Speaker1VoiceMsgObj { get { return _Speaker1VoiceMsgObj; } }
	
	string Speaker1VoiceNewMsgFlag_Name = @"Speaker1VoiceNewMsgFlag";
	private UnityEngine.GameObject _Speaker1VoiceNewMsgFlag = null;
	public UnityEngine.GameObject Speaker1VoiceNewMsgFlag { get { return _Speaker1VoiceNewMsgFlag; } }
	
	string Speaker1VoicePhotoOffset_Name = @"Speaker1VoicePhotoOffset";
	private UnityEngine.GameObject _Speaker1VoicePhotoOffset = null;
	public UnityEngine.GameObject Speaker1VoicePhotoOffset { get { return _Speaker1VoicePhotoOffset; } }
	
	string Speaker1VoicePhotoTexture_Name = @"Speaker1VoicePhotoTexture";
	private UITexture _Speaker1VoicePhotoTexture = null;
	public UITexture Speaker1VoicePhotoTexture { get { return _Speaker1VoicePhotoTexture; } }
	
	string Speaker1VoicePlayerTitle_Name = @"Speaker1VoicePlayerTitle";
	private UIPlayerTitle _Speaker1VoicePlayerTitle = null;
	public UIPlayerTitle Speaker1VoicePlayerTitle { get { return _Speaker1VoicePlayerTitle; } }
	
	string Speaker1VoiceTimeLen_Name = @"Speaker1VoiceTimeLen";
	private UILabel _Speaker1VoiceTimeLen = null;
	public UILabel Speaker1VoiceTimeLen { get { return _Speaker1VoiceTimeLen; } }
	
	string Speaker1VoiceVipHead_Name = @"Speaker1VoiceVipHead";
	private VipHeadIcon _Speaker1VoiceVipHead = null;
	public VipHeadIcon Speaker1VoiceVipHead { get { return _Speaker1VoiceVipHead; } }
	
	string Speaker2Guild_Name = @"Speaker2Guild";
	private UnityEngine.GameObject _Speaker2Guild = null;
	public UnityEngine.GameObject Speaker2Guild { get { return _Speaker2Guild; } }
	
	string Speaker2HornBack_Name = @"Speaker2HornBack";
	private UISlicedSprite _Speaker2HornBack = null;
	public UISlicedSprite Speaker2HornBack { get { return _Speaker2HornBack; } }
	
	string Speaker2TextInfo_Name = @"Speaker2TextInfo";
	private UnityEngine.GameObject _Speaker2TextInfo = null;
	public UnityEngine.GameObject Speaker2TextInfo { get { return _Speaker2TextInfo; } }
	
	string Speaker2TxtChatMsgObj_Name = @"Speaker2TxtChatMsgObj";
	private UnityEngine.GameObject _Speaker2TxtChatMsgObj = null;
	public UnityEngine.GameObject Speaker2TxtChatMsgObj { get { return _Speaker2TxtChatMsgObj; } }
	
	string Speaker2TxtIndexLabel_Name = @"Speaker2TxtIndexLabel";
	private UILabel _Speaker2TxtIndexLabel = null;
	public UILabel Speaker2TxtIndexLabel { get { return _Speaker2TxtIndexLabel; } }
	
	string Speaker2TxtMsgLabel_Name = @"Speaker2TxtMsgLabel";
	private UILabel _Speaker2TxtMsgLabel = null;
	public UILabel Speaker2TxtMsgLabel { get { return _Speaker2TxtMsgLabel; } }
	
	string Speaker2TxtOffset_Name = @"Speaker2TxtOffset";
	private UnityEngine.GameObject _Speaker2TxtOffset = null;
	public UnityEngine.GameObject Speaker2TxtOffset { get { return _Speaker2TxtOffset; } }
	
	string Speaker2TxtPanel_Name = @"Speaker2TxtPanel";
	private UIPanel _Speaker2TxtPanel = null;
	public UIPanel Speaker2TxtPanel { get { return _Speaker2TxtPanel; } }
	
	string Speaker2TxtPhotoOffset_Name = @"Speaker2TxtPhotoOffset";
	private UnityEngine.GameObject _Speaker2TxtPhotoOffset = null;
	public UnityEngine.GameObject Speaker2TxtPhotoOffset { get { return _Speaker2TxtPhotoOffset; } }
	
	string Speaker2TxtPhotoTexture_Name = @"Speaker2TxtPhotoTexture";
	private UITexture _Speaker2TxtPhotoTexture = null;
	public UITexture Speaker2TxtPhotoTexture { get { return _Speaker2TxtPhotoTexture; } }
	
	string Speaker2TxtPlayerTitle_Name = @"Speaker2TxtPlayerTitle";
	private UIPlayerTitle _Speaker2TxtPlayerTitle = null;
	public UIPlayerTitle Speaker2TxtPlayerTitle { get { return _Speaker2TxtPlayerTitle; } }
	
	string Speaker2TxtVipChatFont_Name = @"Speaker2TxtVipChatFont";
	private VipChatFontColor _Speaker2TxtVipChatFont = null;
	public VipChatFontColor Speaker2TxtVipChatFont { get { return _Speaker2TxtVipChatFont; } }
	
	string Speaker2TxtVipHead_Name = @"Speaker2TxtVipHead";
	private VipHeadIcon _Speaker2TxtVipHead = null;
	public VipHeadIcon Speaker2TxtVipHead { get { return _Speaker2TxtVipHead; } }
	
	string Speaker2VoiceAnim_Name = @"Speaker2VoiceAnim";
	private UISpriteAnimation _Speaker2VoiceAnim = null;
	public UISpriteAnimation Speaker2VoiceAnim { get { return _Speaker2VoiceAnim; } }
	
	string Speaker2VoiceClickObj_Name = @"Speaker2VoiceClickObj";
	private UnityEngine.GameObject _Speaker2VoiceClickObj = null;
	public UnityEngine.GameObject Speaker2VoiceClickObj { get { return _Speaker2VoiceClickObj; } }
	
	string Speaker2VoiceFinishFlag_Name = @"Speaker2VoiceFinishFlag";
	private UnityEngine.GameObject _Speaker2VoiceFinishFlag = null;
	public UnityEngine.GameObject Speaker2VoiceFinishFlag { get { return _Speaker2VoiceFinishFlag; } }
	
	string Speaker2VoiceHornBack_Name = @"Speaker2VoiceHornBack";
	private UISlicedSprite _Speaker2VoiceHornBack = null;
	public UISlicedSprite Speaker2VoiceHornBack { get { return _Speaker2VoiceHornBack; } }
	
	string Speaker2VoiceInfo_Name = @"Speaker2VoiceInfo";
	private UnityEngine.GameObject _Speaker2VoiceInfo = null;
	public UnityEngine.GameObject Speaker2VoiceInfo { get { return _Speaker2VoiceInfo; } }
	
	string Speaker2VoiceMsgObj_Name = @"Speaker2VoiceMsgObj";
	private UnityEngine.GameObject _Speaker2VoiceMsgObj = null;
	public UnityEngine.GameObject Speaker2VoiceMsgObj { get { return _Speaker2VoiceMsgObj; } }
	
	string Speaker2VoiceNewMsgFlag_Name = @"Speaker2VoiceNewMsgFlag";
	private UnityEngine.GameObject _Speaker2VoiceNewMsgFlag = null;
	public UnityEngine.GameObject Speaker2VoiceNewMsgFlag { get { return _Speaker2VoiceNewMsgFlag; } }
	
	string Speaker2VoicePhotoOffset_Name = @"Speaker2VoicePhotoOffset";
	private UnityEngine.GameObject _Speaker2VoicePhotoOffset = null;
	public UnityEngine.GameObject Speaker2VoicePhotoOffset { get { return _Speaker2VoicePhotoOffset; } }
	
	string Speaker2VoicePhotoTexture_Name = @"Speaker2VoicePhotoTexture";
	private UITexture _Speaker2VoicePhotoTexture = null;
	public UITexture Speaker2VoicePhotoTexture { get { return _Speaker2VoicePhotoTexture; } }
	
	string Speaker2VoicePlayerTitle_Name = @"Speaker2VoicePlayerTitle";
	private UIPlayerTitle _Speaker2VoicePlayerTitle = null;
	public UIPlayerTitle Speaker2VoicePlayerTitle { get { return _Speaker2VoicePlayerTitle; } }
	
	string Speaker2VoiceTimeLen_Name = @"Speaker2VoiceTimeLen";
	private UILabel _Speaker2VoiceTimeLen = null;
	public UILabel Speaker2VoiceTimeLen { get { return _Speaker2VoiceTimeLen; } }
	
	string Speaker2VoiceVipHead_Name = @"Speaker2VoiceVipHead";
	private VipHeadIcon _Speaker2VoiceVipHead = null;
	public VipHeadIcon Speaker2VoiceVipHead { get { return _Speaker2VoiceVipHead; } }
	
	string SpeakerCtrlBTGroup_Name = @"SpeakerCtrlBTGroup";
	private UnityEngine.GameObject _SpeakerCtrlBTGroup = null;
	public UnityEngine.GameObject SpeakerCtrlBTGroup { get { return _SpeakerCtrlBTGroup; } }
	
	string SpeakerGroupAnim_Name = @"SpeakerGroupAnim";
	private UIAnimation _SpeakerGroupAnim = null;
	public UIAnimation SpeakerGroupAnim { get { return _SpeakerGroupAnim; } }
	
	string SpeakerNumberTxt_Name = @"SpeakerNumberTxt";
	private UILabel _SpeakerNumberTxt = null;
	public UILabel SpeakerNumberTxt { get { return _SpeakerNumberTxt; } }
	
	string SpeakerPanel_Name = @"SpeakerPanel";
	private UnityEngine.GameObject _SpeakerPanel = null;
	public UnityEngine.GameObject SpeakerPanel { get { return _SpeakerPanel; } }
	
	/// <summary>
	/// SpeakToTextButtonTabCtrl sits alongside SpeakButtonTabCtrl as a separate UITabcrtlContents.
	/// </summary>
	string SpeakToTextButtonTabCtrl_Name = @"SpeakToTextButtonTabCtrl";
	private UITabcrtlContents _SpeakToTextButtonTabCtrl = null;
	public UITabcrtlContents SpeakToTextButtonTabCtrl { get { return _SpeakToTextButtonTabCtrl; } }
	
	/// <summary>
	/// The ST_ group lacks the drag-panel member that SV_, OT_ and OV_ have.
	/// </summary>
	string ST_ChannelTagLabel_Name = @"ST_ChannelTagLabel";
	private UILabel _ST_ChannelTagLabel = null;
	public UILabel ST_ChannelTagLabel { get { return _ST_ChannelTagLabel; } }
	
	string ST_ChatMsgBack_Name = @"ST_ChatMsgBack";
	private UISlicedSprite _ST_ChatMsgBack = null;
	public UISlicedSprite ST_ChatMsgBack { get { return _ST_ChatMsgBack; } }
	
	string ST_ChatMsgLabel_Name = @"ST_ChatMsgLabel";
	private UILabel _ST_ChatMsgLabel = null;
	public UILabel ST_ChatMsgLabel { get { return _ST_ChatMsgLabel; } }
	
	string ST_ChatMsgObject_Name = @"ST_ChatMsgObject";
	private UnityEngine.GameObject _ST_ChatMsgObject = null;
	public UnityEngine.GameObject ST_ChatMsgObject { get { return _ST_ChatMsgObject; } }
	
	string ST_ChatMsgVipChatFont_Name = @"ST_ChatMsgVipChatFont";
	private VipChatFontColor _ST_ChatMsgVipChatFont = null;
	public VipChatFontColor ST_ChatMsgVipChatFont { get { return _ST_ChatMsgVipChatFont; } }
	
	string ST_ChatMsgVipChatScript_Name = @"ST_ChatMsgVipChatScript";
	private VipChatFacade _ST_ChatMsgVipChatScript = null;
	public VipChatFacade ST_ChatMsgVipChatScript { get { return _ST_ChatMsgVipChatScript; } }
	
	string ST_MsgClickObject_Name = @"ST_MsgClickObject";
	private UnityEngine.GameObject _ST_MsgClickObject = null;
	public UnityEngine.GameObject ST_MsgClickObject { get { return _ST_MsgClickObject; } }
	
	string ST_PhotoTexture_Name = @"ST_PhotoTexture";
	private UITexture _ST_PhotoTexture = null;
	public UITexture ST_PhotoTexture { get { return _ST_PhotoTexture; } }
	
	string ST_VipHeadScript_Name = @"ST_VipHeadScript";
	private VipHeadIcon _ST_VipHeadScript = null;
	public VipHeadIcon ST_VipHeadScript { get { return _ST_VipHeadScript; } }
	
	string ST_WhisperLabel_Name = @"ST_WhisperLabel";
	private UILabel _ST_WhisperLabel = null;
	public UILabel ST_WhisperLabel { get { return _ST_WhisperLabel; } }
	
	/// <summary>
	/// The SV_ voice group mirrors OV_ but has no player-title or photo-offset member.
	/// </summary>
	string SV_ChannelTagLabel_Name = @"SV_ChannelTagLabel";
	private UILabel _SV_ChannelTagLabel = null;
	public UILabel SV_ChannelTagLabel { get { return _SV_ChannelTagLabel; } }
	
	string SV_MsgClickObject_Name = @"SV_MsgClickObject";
	private UnityEngine.GameObject _SV_MsgClickObject = null;
	public UnityEngine.GameObject SV_MsgClickObject { get { return _SV_MsgClickObject; } }
	
	string SV_MsgDragPanel_Name = @"SV_MsgDragPanel";
	private UIDragPanelContents _SV_MsgDragPanel = null;
	public UIDragPanelContents SV_MsgDragPanel { get { return _SV_MsgDragPanel; } }
	
	string SV_PhotoTexture_Name = @"SV_PhotoTexture";
	private UITexture _SV_PhotoTexture = null;
	public UITexture SV_PhotoTexture { get { return _SV_PhotoTexture; } }
	
	string SV_VipHeadScript_Name = @"SV_VipHeadScript";
	private VipHeadIcon _SV_VipHeadScript = null;
	public VipHeadIcon SV_VipHeadScript { get { return _SV_VipHeadScript; } }
	
	string SV_VoiceBackGroundSprite_Name = @"SV_VoiceBackGroundSprite";
	private UISlicedSprite _SV_VoiceBackGroundSprite = null;
	public UISlicedSprite SV_VoiceBackGroundSprite { get { return _SV_VoiceBackGroundSprite; } }
	
	string SV_VoiceFinishFlag_Name = @"SV_VoiceFinishFlag";
	private UnityEngine.GameObject _SV_VoiceFinishFlag = null;
	public UnityEngine.GameObject SV_VoiceFinishFlag { get { return _SV_VoiceFinishFlag; } }
	
	string SV_VoiceMsgObject_Name = @"SV_VoiceMsgObject";
	private UnityEngine.GameObject _SV_VoiceMsgObject = null;
	public UnityEngine.GameObject SV_VoiceMsgObject { get { return _SV_VoiceMsgObject; } }
	
	string SV_VoiceNewMsgFlag_Name = @"SV_VoiceNewMsgFlag";
	private UnityEngine.GameObject _SV_VoiceNewMsgFlag = null;
	public UnityEngine.GameObject SV_VoiceNewMsgFlag { get { return _SV_VoiceNewMsgFlag; } }
	
	string SV_VoiceSpeakerAnim_Name = @"SV_VoiceSpeakerAnim";
	private UISpriteAnimation _SV_VoiceSpeakerAnim = null;
	public UISpriteAnimation SV_VoiceSpeakerAnim { get { return _SV_VoiceSpeakerAnim; } }
	
	string SV_VoiceTimeLenLabel_Name = @"SV_VoiceTimeLenLabel";
	private UILabel _SV_VoiceTimeLenLabel = null;
	public UILabel SV_VoiceTimeLenLabel { get { return _SV_VoiceTimeLenLabel; } }
	
	string SV_VoiceVipChatBG_Name = @"SV_VoiceVipChatBG";
	private VipChatFacade _SV_VoiceVipChatBG = null;
	public VipChatFacade SV_VoiceVipChatBG { get { return _SV_VoiceVipChatBG; } }
	
	string SV_WhisperLabel_Name = @"SV_WhisperLabel";
	private UILabel _SV_WhisperLabel = null;
	public UILabel SV_WhisperLabel { get { return _SV_WhisperLabel; } }
	
	/// <summary>
	/// UnReadLabel and UnreadObj differ in capitalisation of "Read". The lookup strings keep that
	/// exact casing.
	/// </summary>
	string UnReadLabel_Name = @"UnReadLabel";
	private UILabel _UnReadLabel = null;
	public UILabel UnReadLabel { get { return _UnReadLabel; } }
	
	string UnreadObj_Name = @"UnreadObj";
	private UnityEngine.GameObject _UnreadObj = null;
	public UnityEngine.GameObject UnreadObj { get { return _UnreadObj; } }
	
	string UnreadTipsObj_Name = @"UnreadTipsObj";
	private UnityEngine.GameObject _UnreadTipsObj = null;
	public UnityEngine.GameObject UnreadTipsObj { get { return _UnreadTipsObj; } }
	
	/// <summary>
	/// WhisperChatBlock is a GameObject, and WhisperChatBlockBtn is the MonoToScriptNoParamEvent on
	/// its button.
	/// </summary>
	string WhisperChatBlock_Name = @"WhisperChatBlock";
	private UnityEngine.GameObject _WhisperChatBlock = null;
	public UnityEngine.GameObject WhisperChatBlock { get { return _WhisperChatBlock; } }
	
	string WhisperChatBlockBtn_Name = @"WhisperChatBlockBtn";
	private MonoToScriptNoParamEvent _WhisperChatBlockBtn = null;
	public MonoToScriptNoParamEvent WhisperChatBlockBtn { get { return _WhisperChatBlockBtn; } }
}
