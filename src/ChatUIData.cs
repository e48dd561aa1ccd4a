/*
 * Declares ChatUIData's store of NGUI widget references. Each widget gets a string holding its
 * name and a private field of its component or GameObject type, and every field starts null. An
 * enum gives the two kinds of expression package, with fixed values 0 and 1, and a public
 * ObjectRoot field holds a GameObject that callers set themselves. The last eleven entries, from
 * SV_VoiceMsgObject on, also get a get-only property that returns the field unchanged. The widgets
 * fall into parallel groups whose names share a prefix or suffix list, such as the two Speaker
 * sets, the two pop-up menu sets and the OT_, OV_, ST_ and SV_ sets.
 */
using UnityEngine;
    
public partial class ChatUIData
{
	// Kind of an expression package (its Type column): frame animations or text labels.
	public enum EMOTION_TYPE
	{
		/// <summary>
		/// The values are explicit, so an int read from data casts directly: (EMOTION_TYPE)1 gives
		/// TYPE_LABEL. Casting 2 does not throw. It yields a value that matches no named member, so
		/// a switch over this enum sends it only to its default branch.
		/// </summary>
		TYPE_FRAMEANIM = 0,
		/// <summary>
		/// Each value has a matching Grid, Item and Panel trio further down whose names share its
		/// word: the EmotionFrameAnim fields for 0 and the EmotionLabel fields for 1.
		/// </summary>
		TYPE_LABEL = 1,
	}

	/// <summary>
	/// This is a public field with no property around it, so any caller can read or replace it. It
	/// is null until assigned, because the declaration gives it no value.
	/// </summary>
	public UnityEngine.GameObject ObjectRoot;
	
	/// <summary>
	/// Every widget below has a lookup name string and a private backing field that starts null;
	/// its get-only property, in the other ChatUIData pieces, falls back to DefaultUIData.
	/// </summary>
	string ActiveFriendListBtn_Name = @"ActiveFriendListBtn";
	/// <summary>
	/// Being private, these backing fields can be set only by code inside ChatUIData. The explicit
	/// null equals the default that every reference-type field gets anyway, so removing it would
	/// change nothing.
	/// </summary>
	private UnityEngine.GameObject _ActiveFriendListBtn = null;
	
	/// <summary>
	/// The name strings have no access modifier, so they are private instance fields, not
	/// constants. Each ChatUIData instance carries its own copy and could reassign it. The @ prefix
	/// has no effect here because none of the strings contains a backslash or quote.
	/// </summary>
	string AutoSpeakerCancelBTObj_Name = @"AutoSpeakerCancelBTObj";
	/// <summary>
	/// UnityEngine.GameObject is written out in full even though the using directive already
	/// imports UnityEngine. Both spellings name the same type, so either form may be used when
	/// adding entries.
	/// </summary>
	private UnityEngine.GameObject _AutoSpeakerCancelBTObj = null;
	
	string AutoSpeakerChatExpressionBtn_Name = @"AutoSpeakerChatExpressionBtn";
	private UnityEngine.GameObject _AutoSpeakerChatExpressionBtn = null;
	
	string AutoSpeakerEmotionPos_Name = @"AutoSpeakerEmotionPos";
	private UnityEngine.GameObject _AutoSpeakerEmotionPos = null;
	
	string AutoSpeakerInputLabelObj_Name = @"AutoSpeakerInputLabelObj";
	private UnityEngine.GameObject _AutoSpeakerInputLabelObj = null;
	
	/// <summary>
	/// AutoSpeakerNumInput and AutoSpeakerTextInput are declared as UIInput, while
	/// MainBottomTextInput and MicroBottomTextInput are declared as UIInputNew. Code that handles
	/// all four inputs has to work with both declared types.
	/// </summary>
	string AutoSpeakerNumInput_Name = @"AutoSpeakerNumInput";
	private UIInput _AutoSpeakerNumInput = null;
	
	string AutoSpeakerNumLabel_Name = @"AutoSpeakerNumLabel";
	private UILabel _AutoSpeakerNumLabel = null;
	
	string AutoSpeakerPanel_Name = @"AutoSpeakerPanel";
	private UnityEngine.GameObject _AutoSpeakerPanel = null;
	
	string AutoSpeakerPauseBTObj_Name = @"AutoSpeakerPauseBTObj";
	private UnityEngine.GameObject _AutoSpeakerPauseBTObj = null;
	
	string AutoSpeakerSendBTObj_Name = @"AutoSpeakerSendBTObj";
	private UnityEngine.GameObject _AutoSpeakerSendBTObj = null;
	
	string AutoSpeakerTextInput_Name = @"AutoSpeakerTextInput";
	private UIInput _AutoSpeakerTextInput = null;
	
	/// <summary>
	/// AutoSpeakerTips and AutoSpeakerTipsLabel are both UILabel fields. Only the full name tells
	/// them apart, so bind each one by its exact name string.
	/// </summary>
	string AutoSpeakerTips_Name = @"AutoSpeakerTips";
	private UILabel _AutoSpeakerTips = null;
	
	string AutoSpeakerTipsLabel_Name = @"AutoSpeakerTipsLabel";
	private UILabel _AutoSpeakerTipsLabel = null;
	
	string BottomChatObj_Name = @"BottomChatObj";
	private UnityEngine.GameObject _BottomChatObj = null;
	
	/// <summary>
	/// ButtonInfoPos and MiniButtonInfoPos store whole GameObjects rather than components. Every
	/// GameObject has a transform, so their position, rotation and scale are reachable through
	/// these references.
	/// </summary>
	string ButtonInfoPos_Name = @"ButtonInfoPos";
	private UnityEngine.GameObject _ButtonInfoPos = null;
	
	/// <summary>
	/// There are four NewTip GameObjects: ChannelCompanyNewTip, ChannelPrivateNewTip,
	/// ChannelRoomNewTip and ChatBtLeftNewTip. As bare GameObjects, each can be shown or hidden
	/// with SetActive without knowing which components it carries.
	/// </summary>
	string ChannelCompanyNewTip_Name = @"ChannelCompanyNewTip";
	private UnityEngine.GameObject _ChannelCompanyNewTip = null;
	
	/// <summary>
	/// Of the six Channel*Btn objects, only Dance and Room have a matching *BtnTab field of type
	/// UITabcrtlContents. Horn, Private, System and World have no tab field.
	/// </summary>
	string ChannelDanceBtn_Name = @"ChannelDanceBtn";
	private UnityEngine.GameObject _ChannelDanceBtn = null;
	
	string ChannelDanceBtnTab_Name = @"ChannelDanceBtnTab";
	private UITabcrtlContents _ChannelDanceBtnTab = null;
	
	string ChannelHornBtn_Name = @"ChannelHornBtn";
	private UnityEngine.GameObject _ChannelHornBtn = null;
	
	string ChannelLockSprite_Name = @"ChannelLockSprite";
	private UISprite _ChannelLockSprite = null;
	
	string ChannelPrivateBtn_Name = @"ChannelPrivateBtn";
	private UnityEngine.GameObject _ChannelPrivateBtn = null;
	
	string ChannelPrivateNewTip_Name = @"ChannelPrivateNewTip";
	private UnityEngine.GameObject _ChannelPrivateNewTip = null;
	
	/// <summary>
	/// ChannelRadioBtnTab is a UITabCrtl, a different type from UITabcrtlContents; the two type
	/// names differ in letter case and suffix. ChatTypeBtnTab is the only other UITabCrtl field, so
	/// check which type a field declares before assigning a looked-up component to it.
	/// </summary>
	string ChannelRadioBtnTab_Name = @"ChannelRadioBtnTab";
	private UITabCrtl _ChannelRadioBtnTab = null;
	
	string ChannelRoomBtn_Name = @"ChannelRoomBtn";
	private UnityEngine.GameObject _ChannelRoomBtn = null;
	
	string ChannelRoomBtnTab_Name = @"ChannelRoomBtnTab";
	private UITabcrtlContents _ChannelRoomBtnTab = null;
	
	string ChannelRoomNewTip_Name = @"ChannelRoomNewTip";
	private UnityEngine.GameObject _ChannelRoomNewTip = null;
	
	string ChannelSystemBtn_Name = @"ChannelSystemBtn";
	private UnityEngine.GameObject _ChannelSystemBtn = null;
	
	string ChannelWorldBtn_Name = @"ChannelWorldBtn";
	private UnityEngine.GameObject _ChannelWorldBtn = null;
	
	string ChatBtLeftNewTip_Name = @"ChatBtLeftNewTip";
	private UnityEngine.GameObject _ChatBtLeftNewTip = null;
	
	/// <summary>
	/// Three fields hold UIButtonMessage: ChatButtonMessage, GamingButtonMessage and
	/// MainPasteButton. In NGUI this component passes a click on as a SendMessage call to its
	/// target object, so the handler is found by method name rather than by a typed reference.
	/// </summary>
	string ChatButtonMessage_Name = @"ChatButtonMessage";
	private UIButtonMessage _ChatButtonMessage = null;
	
	string ChatFriendCopy_Name = @"ChatFriendCopy";
	private UnityEngine.GameObject _ChatFriendCopy = null;
	
	/// <summary>
	/// ChatFriendImageBtn, FriendPhotoClickBtn and WhisperChatBlockBtn all use the
	/// MonoToScriptNoParamEvent type. Of the three, only WhisperChatBlockBtn has a property in this
	/// class.
	/// </summary>
	string ChatFriendImageBtn_Name = @"ChatFriendImageBtn";
	private MonoToScriptNoParamEvent _ChatFriendImageBtn = null;
	
	string ChatOutRedTips_Name = @"ChatOutRedTips";
	private UnityEngine.GameObject _ChatOutRedTips = null;
	
	string ChatTypeBtnGroup_Name = @"ChatTypeBtnGroup";
	private UnityEngine.GameObject _ChatTypeBtnGroup = null;
	
	string ChatTypeBtnTab_Name = @"ChatTypeBtnTab";
	private UITabCrtl _ChatTypeBtnTab = null;
	
	/// <summary>
	/// DanceChatHorn, MainChatHorn, MainUIChatHorn and MicroChatHorn are four independent
	/// GameObject fields. The HornCtrl components are held separately, in HornCtrl1 and HornCtrl2.
	/// </summary>
	string DanceChatHorn_Name = @"DanceChatHorn";
	private UnityEngine.GameObject _DanceChatHorn = null;
	
	/// <summary>
	/// The emotion widgets come in two trios, EmotionFrameAnim and EmotionLabel, each made of a
	/// UIGrid, an item GameObject and a panel GameObject. NGUI's UIGrid places its child transforms
	/// in rows or columns only when it repositions, so items added under it stay unplaced until
	/// that happens.
	/// </summary>
	string EmotionFrameAnimGrid_Name = @"EmotionFrameAnimGrid";
	private UIGrid _EmotionFrameAnimGrid = null;
	
	string EmotionFrameAnimItem_Name = @"EmotionFrameAnimItem";
	private UnityEngine.GameObject _EmotionFrameAnimItem = null;
	
	string EmotionFrameAnimPanel_Name = @"EmotionFrameAnimPanel";
	private UnityEngine.GameObject _EmotionFrameAnimPanel = null;
	
	string EmotionGroup_Name = @"EmotionGroup";
	private UnityEngine.GameObject _EmotionGroup = null;
	
	string EmotionLabelGrid_Name = @"EmotionLabelGrid";
	private UIGrid _EmotionLabelGrid = null;
	
	string EmotionLabelItem_Name = @"EmotionLabelItem";
	private UnityEngine.GameObject _EmotionLabelItem = null;
	
	string EmotionLabelPanel_Name = @"EmotionLabelPanel";
	private UnityEngine.GameObject _EmotionLabelPanel = null;
	
	/// <summary>
	/// EmotionTabAnim is a plain GameObject. GamingTipsAnimation and SpeakerGroupAnim, by contrast,
	/// hold UIAnimation components, so the Anim in a name does not tell which type a field has.
	/// </summary>
	string EmotionTabAnim_Name = @"EmotionTabAnim";
	private UnityEngine.GameObject _EmotionTabAnim = null;
	
	/// <summary>
	/// UISlicedSprite fields such as FriendCircleSprite and FriendMaskSprite use NGUI's nine-slice
	/// drawing. Corners keep their size while edges and centre stretch as the widget is resized.
	/// </summary>
	string FriendCircleSprite_Name = @"FriendCircleSprite";
	private UISlicedSprite _FriendCircleSprite = null;
	
	string FriendHugeDummyBG_Name = @"FriendHugeDummyBG";
	private UnityEngine.GameObject _FriendHugeDummyBG = null;
	
	/// <summary>
	/// The friend list keeps its clipping UIPanel, its UIDraggablePanel and its UIGrid in three
	/// separate fields. Each must be assigned on its own before code can use it; setting one leaves
	/// the others null.
	/// </summary>
	string FriendListClipPanel_Name = @"FriendListClipPanel";
	private UIPanel _FriendListClipPanel = null;
	
	string FriendListDragPanel_Name = @"FriendListDragPanel";
	private UIDraggablePanel _FriendListDragPanel = null;
	
	string FriendListGrid_Name = @"FriendListGrid";
	private UIGrid _FriendListGrid = null;
	
	string FriendListObj_Name = @"FriendListObj";
	private UnityEngine.GameObject _FriendListObj = null;
	
	string FriendListOffset_Name = @"FriendListOffset";
	private UnityEngine.GameObject _FriendListOffset = null;
	
	string FriendMaskSprite_Name = @"FriendMaskSprite";
	private UISlicedSprite _FriendMaskSprite = null;
	
	/// <summary>
	/// FriendPhotoClickBtn holds an event component and FriendPhotoClickObject holds a GameObject.
	/// The two fields are independent and need not point at the same object.
	/// </summary>
	string FriendPhotoClickBtn_Name = @"FriendPhotoClickBtn";
	private MonoToScriptNoParamEvent _FriendPhotoClickBtn = null;
	
	string FriendPhotoClickObject_Name = @"FriendPhotoClickObject";
	private UnityEngine.GameObject _FriendPhotoClickObject = null;
	
	string FriendPhotoTexture_Name = @"FriendPhotoTexture";
	private UITexture _FriendPhotoTexture = null;
	
	/// <summary>
	/// FriendPhotoTween is an NGUI TweenPosition, which moves its transform's local position from a
	/// start value to an end value over its duration.
	/// </summary>
	string FriendPhotoTween_Name = @"FriendPhotoTween";
	private TweenPosition _FriendPhotoTween = null;
	
	string FriendPlayerGuildName_Name = @"FriendPlayerGuildName";
	private UILabel _FriendPlayerGuildName = null;
	
	string FriendPlayerNameLabel_Name = @"FriendPlayerNameLabel";
	private UILabel _FriendPlayerNameLabel = null;
	
	string FriendPlayerTagBack_Name = @"FriendPlayerTagBack";
	private UISlicedSprite _FriendPlayerTagBack = null;
	
	string FriendPlayerTagGroup_Name = @"FriendPlayerTagGroup";
	private UnityEngine.GameObject _FriendPlayerTagGroup = null;
	
	string FriendPlayerTagLabel_Name = @"FriendPlayerTagLabel";
	private UILabel _FriendPlayerTagLabel = null;
	
	/// <summary>
	/// Nine fields hold UIPlayerTitle: FriendPlayerTitle, the OT_, OV_, ShowT_ and ShowV_
	/// PlayerTitle fields, and the four Speaker Txt and Voice PlayerTitle fields. The ST_ and SV_
	/// sets have none.
	/// </summary>
	string FriendPlayerTitle_Name = @"FriendPlayerTitle";
	private UIPlayerTitle _FriendPlayerTitle = null;
	
	string FriendPlayerVipLevel_Name = @"FriendPlayerVipLevel";
	private UISprite _FriendPlayerVipLevel = null;
	
	/// <summary>
	/// Nine fields hold VipHeadIcon, named either ...VipHead or ...VipHeadScript. Searching by type
	/// rather than by suffix finds all of them.
	/// </summary>
	string FriendVipHead_Name = @"FriendVipHead";
	private VipHeadIcon _FriendVipHead = null;
	
	/// <summary>
	/// This field is declared as a UISlicedSprite, so it holds a drawn sprite widget whatever its
	/// name suggests.
	/// </summary>
	string GameMainUIResAtlas_Name = @"GameMainUIResAtlas";
	private UISlicedSprite _GameMainUIResAtlas = null;
	
	/// <summary>
	/// GamingBtnPos0 to GamingBtnPos2 are three separate fields rather than an array. Code that
	/// picks one by index has to map 0, 1 and 2 to these fields itself.
	/// </summary>
	string GamingBtnPos0_Name = @"GamingBtnPos0";
	private UnityEngine.GameObject _GamingBtnPos0 = null;
	
	string GamingBtnPos1_Name = @"GamingBtnPos1";
	private UnityEngine.GameObject _GamingBtnPos1 = null;
	
	string GamingBtnPos2_Name = @"GamingBtnPos2";
	private UnityEngine.GameObject _GamingBtnPos2 = null;
	
	string GamingButtonMessage_Name = @"GamingButtonMessage";
	private UIButtonMessage _GamingButtonMessage = null;
	
	string GamingTipsAnimation_Name = @"GamingTipsAnimation";
	private UIAnimation _GamingTipsAnimation = null;
	
	string GamingTipsLabel_Name = @"GamingTipsLabel";
	private UILabel _GamingTipsLabel = null;
	
	/// <summary>
	/// HornCtrl1 and HornCtrl2 have the same type. Their digits match the Speaker1 and Speaker2
	/// widget sets further down.
	/// </summary>
	string HornCtrl1_Name = @"HornCtrl1";
	private HornCtrl _HornCtrl1 = null;
	
	string HornCtrl2_Name = @"HornCtrl2";
	private HornCtrl _HornCtrl2 = null;
	
	string HornHideBtn_Name = @"HornHideBtn";
	private UnityEngine.GameObject _HornHideBtn = null;
	
	string HornShowBtn_Name = @"HornShowBtn";
	private UnityEngine.GameObject _HornShowBtn = null;
	
	string InputEnableObj_Name = @"InputEnableObj";
	private UnityEngine.GameObject _InputEnableObj = null;
	
	/// <summary>
	/// InputTextPanel and InputTextPanelNew are both UIPanel fields and independent of each other.
	/// MicroBottomInputLabelObj and MicroBottomInputLabelObjNew are a similar pair of GameObjects.
	/// Assigning one field of a pair leaves the other null.
	/// </summary>
	string InputTextPanel_Name = @"InputTextPanel";
	private UIPanel _InputTextPanel = null;
	
	string InputTextPanelNew_Name = @"InputTextPanelNew";
	private UIPanel _InputTextPanelNew = null;
	
	/// <summary>
	/// The MainBottom Deliver, Expression and TextInput entries each pair a button GameObject with
	/// a UITabcrtlContents field. The Micro set has MicroBottomChatDeliverBtn but no tab field to
	/// go with it.
	/// </summary>
	string MainBottomChatDeliverBtn_Name = @"MainBottomChatDeliverBtn";
	private UnityEngine.GameObject _MainBottomChatDeliverBtn = null;
	
	string MainBottomChatDeliverTabCtrl_Name = @"MainBottomChatDeliverTabCtrl";
	private UITabcrtlContents _MainBottomChatDeliverTabCtrl = null;
	
	string MainBottomChatExpressionBtn_Name = @"MainBottomChatExpressionBtn";
	private UnityEngine.GameObject _MainBottomChatExpressionBtn = null;
	
	string MainBottomChatExpressionTabCtrl_Name = @"MainBottomChatExpressionTabCtrl";
	private UITabcrtlContents _MainBottomChatExpressionTabCtrl = null;
	
	string MainBottomChatPanel_Name = @"MainBottomChatPanel";
	private UnityEngine.GameObject _MainBottomChatPanel = null;
	
	string MainBottomInputLabelObj_Name = @"MainBottomInputLabelObj";
	private UnityEngine.GameObject _MainBottomInputLabelObj = null;
	
	string MainBottomTextInput_Name = @"MainBottomTextInput";
	private UIInputNew _MainBottomTextInput = null;
	
	string MainBottomTextInputBtn_Name = @"MainBottomTextInputBtn";
	private UnityEngine.GameObject _MainBottomTextInputBtn = null;
	
	string MainBottomTextInputTabCtrl_Name = @"MainBottomTextInputTabCtrl";
	private UITabcrtlContents _MainBottomTextInputTabCtrl = null;
	
	string MainButton_Name = @"MainButton";
	private UnityEngine.GameObject _MainButton = null;
	
	string MainChatHorn_Name = @"MainChatHorn";
	private UnityEngine.GameObject _MainChatHorn = null;
	
	string MainChatInfoParent_Name = @"MainChatInfoParent";
	private UnityEngine.GameObject _MainChatInfoParent = null;
	
	string MainChatPanelObject_Name = @"MainChatPanelObject";
	private UnityEngine.GameObject _MainChatPanelObject = null;
	
	/// <summary>
	/// The cooldown widgets are UIFilledSprite fields. The Main set has three (Speak, SpeakToText
	/// and Text) and the Micro set has two (Speak and Text), so there is a SpeakToText cooldown
	/// field only for Main.
	/// </summary>
	string MainChatSpeakCooldown_Name = @"MainChatSpeakCooldown";
	private UIFilledSprite _MainChatSpeakCooldown = null;
	
	string MainChatSpeakToTextCooldown_Name = @"MainChatSpeakToTextCooldown";
	private UIFilledSprite _MainChatSpeakToTextCooldown = null;
	
	string MainChatTextCooldown_Name = @"MainChatTextCooldown";
	private UIFilledSprite _MainChatTextCooldown = null;
	
	string MainChatToPlayerName_Name = @"MainChatToPlayerName";
	private UILabel _MainChatToPlayerName = null;
	
	/// <summary>
	/// MainDraggablePanel holds a UIDraggablePanel, while MainDragPanel holds a UIPanel. The
	/// similar names refer to different component types.
	/// </summary>
	string MainDraggablePanel_Name = @"MainDraggablePanel";
	private UIDraggablePanel _MainDraggablePanel = null;
	
	string MainDragPanel_Name = @"MainDragPanel";
	private UIPanel _MainDragPanel = null;
	
	string MainEmotionPosition_Name = @"MainEmotionPosition";
	private UnityEngine.GameObject _MainEmotionPosition = null;
	
	string MainHugeDummyBG_Name = @"MainHugeDummyBG";
	private UnityEngine.GameObject _MainHugeDummyBG = null;
	
	string MainPanelObject_Name = @"MainPanelObject";
	private UnityEngine.GameObject _MainPanelObject = null;
	
	string MainPasteButton_Name = @"MainPasteButton";
	private UIButtonMessage _MainPasteButton = null;
	
	/// <summary>
	/// The MainPopBtn and MainPopBtnRight sets mirror each other. Each has six UIButton fields
	/// (AddFrnd, Businesscard, Follow, Present, Report and Whisper), a MenuBack sprite, a MenuGrid,
	/// a MenuGroup object, a UIPanel, and HidePos and ShowPos objects. A change to one set, such as
	/// a new button, does not carry over to the other.
	/// </summary>
	string MainPopBtnAddFrndBtn_Name = @"MainPopBtnAddFrndBtn";
	private UIButton _MainPopBtnAddFrndBtn = null;
	
	string MainPopBtnBusinesscardBtn_Name = @"MainPopBtnBusinesscardBtn";
	private UIButton _MainPopBtnBusinesscardBtn = null;
	
	string MainPopBtnFollowBtn_Name = @"MainPopBtnFollowBtn";
	private UIButton _MainPopBtnFollowBtn = null;
	
	string MainPopBtnHidePos_Name = @"MainPopBtnHidePos";
	private UnityEngine.GameObject _MainPopBtnHidePos = null;
	
	string MainPopBtnMenuBack_Name = @"MainPopBtnMenuBack";
	private UISlicedSprite _MainPopBtnMenuBack = null;
	
	string MainPopBtnMenuGrid_Name = @"MainPopBtnMenuGrid";
	private UIGrid _MainPopBtnMenuGrid = null;
	
	string MainPopBtnMenuGroup_Name = @"MainPopBtnMenuGroup";
	private UnityEngine.GameObject _MainPopBtnMenuGroup = null;
	
	string MainPopBtnPanel_Name = @"MainPopBtnPanel";
	private UIPanel _MainPopBtnPanel = null;
	
	string MainPopBtnPresentBtn_Name = @"MainPopBtnPresentBtn";
	private UIButton _MainPopBtnPresentBtn = null;
	
	string MainPopBtnReportBtn_Name = @"MainPopBtnReportBtn";
	private UIButton _MainPopBtnReportBtn = null;
	
	string MainPopBtnRightAddFrndBtn_Name = @"MainPopBtnRightAddFrndBtn";
	private UIButton _MainPopBtnRightAddFrndBtn = null;
	
	string MainPopBtnRightBusinesscardBtn_Name = @"MainPopBtnRightBusinesscardBtn";
	private UIButton _MainPopBtnRightBusinesscardBtn = null;
	
	string MainPopBtnRightFollowBtn_Name = @"MainPopBtnRightFollowBtn";
	private UIButton _MainPopBtnRightFollowBtn = null;
	
	string MainPopBtnRightHidePos_Name = @"MainPopBtnRightHidePos";
	private UnityEngine.GameObject _MainPopBtnRightHidePos = null;
	
	string MainPopBtnRightMenuBack_Name = @"MainPopBtnRightMenuBack";
	private UISlicedSprite _MainPopBtnRightMenuBack = null;
	
	string MainPopBtnRightMenuGrid_Name = @"MainPopBtnRightMenuGrid";
	private UIGrid _MainPopBtnRightMenuGrid = null;
	
	string MainPopBtnRightMenuGroup_Name = @"MainPopBtnRightMenuGroup";
	private UnityEngine.GameObject _MainPopBtnRightMenuGroup = null;
	
	string MainPopBtnRightPanel_Name = @"MainPopBtnRightPanel";
	private UIPanel _MainPopBtnRightPanel = null;
	
	string MainPopBtnRightPresentBtn_Name = @"MainPopBtnRightPresentBtn";
	private UIButton _MainPopBtnRightPresentBtn = null;
	
	string MainPopBtnRightReportBtn_Name = @"MainPopBtnRightReportBtn";
	private UIButton _MainPopBtnRightReportBtn = null;
	
	string MainPopBtnRightShowPos_Name = @"MainPopBtnRightShowPos";
	private UnityEngine.GameObject _MainPopBtnRightShowPos = null;
	
	string MainPopBtnRightWhisperBtn_Name = @"MainPopBtnRightWhisperBtn";
	private UIButton _MainPopBtnRightWhisperBtn = null;
	
	string MainPopBtnShowPos_Name = @"MainPopBtnShowPos";
	private UnityEngine.GameObject _MainPopBtnShowPos = null;
	
	string MainPopBtnWhisperBtn_Name = @"MainPopBtnWhisperBtn";
	private UIButton _MainPopBtnWhisperBtn = null;
	
	/// <summary>
	/// Each pop menu set has its own click-mask GameObject: MainPopClickMaskObj goes with
	/// MainPopBtn and MainPopRightClickMaskObj with MainPopBtnRight.
	/// </summary>
	string MainPopClickMaskObj_Name = @"MainPopClickMaskObj";
	private UnityEngine.GameObject _MainPopClickMaskObj = null;
	
	string MainPopRightClickMaskObj_Name = @"MainPopRightClickMaskObj";
	private UnityEngine.GameObject _MainPopRightClickMaskObj = null;
	
	string MainUIChatHorn_Name = @"MainUIChatHorn";
	private UnityEngine.GameObject _MainUIChatHorn = null;
	
	string MicroBottomChatDeliverBtn_Name = @"MicroBottomChatDeliverBtn";
	private UnityEngine.GameObject _MicroBottomChatDeliverBtn = null;
	
	string MicroBottomInputLabelObj_Name = @"MicroBottomInputLabelObj";
	private UnityEngine.GameObject _MicroBottomInputLabelObj = null;
	
	string MicroBottomInputLabelObjNew_Name = @"MicroBottomInputLabelObjNew";
	private UnityEngine.GameObject _MicroBottomInputLabelObjNew = null;
	
	string MicroBottomTextInput_Name = @"MicroBottomTextInput";
	private UIInputNew _MicroBottomTextInput = null;
	
	string MicroChatHorn_Name = @"MicroChatHorn";
	private UnityEngine.GameObject _MicroChatHorn = null;
	
	string MicroChatSpeakCooldown_Name = @"MicroChatSpeakCooldown";
	private UIFilledSprite _MicroChatSpeakCooldown = null;
	
	string MicroChatTextCooldown_Name = @"MicroChatTextCooldown";
	private UIFilledSprite _MicroChatTextCooldown = null;
	
	string MicroChatToPlayerName_Name = @"MicroChatToPlayerName";
	private UILabel _MicroChatToPlayerName = null;
	
	string MicroEmotionPosition_Name = @"MicroEmotionPosition";
	private UnityEngine.GameObject _MicroEmotionPosition = null;
	
	string MicroInputObj_Name = @"MicroInputObj";
	private UnityEngine.GameObject _MicroInputObj = null;
	
	string MicroPanelObject_Name = @"MicroPanelObject";
	private UnityEngine.GameObject _MicroPanelObject = null;
	
	string MiniButtonInfoPos_Name = @"MiniButtonInfoPos";
	private UnityEngine.GameObject _MiniButtonInfoPos = null;
	
	/// <summary>
	/// The OT_, OV_, ST_ and SV_ sets all have ChannelTagLabel, MsgClickObject, PhotoTexture,
	/// VipHeadScript and WhisperLabel. OT_ and ST_ both add ChatMsgBack, ChatMsgLabel,
	/// ChatMsgObject, ChatMsgVipChatFont and ChatMsgVipChatScript.
	/// </summary>
	string OT_ChannelTagLabel_Name = @"OT_ChannelTagLabel";
	private UILabel _OT_ChannelTagLabel = null;
	
	string OT_ChatMsgBack_Name = @"OT_ChatMsgBack";
	private UISlicedSprite _OT_ChatMsgBack = null;
	
	string OT_ChatMsgLabel_Name = @"OT_ChatMsgLabel";
	private UILabel _OT_ChatMsgLabel = null;
	
	string OT_ChatMsgObject_Name = @"OT_ChatMsgObject";
	private UnityEngine.GameObject _OT_ChatMsgObject = null;
	
	/// <summary>
	/// VipChatFontColor and VipChatFacade are distinct types. The ChatMsgVipChatFont fields hold
	/// the first, while the ChatMsgVipChatScript, VipChatBG and VoiceVipChatBG fields hold the
	/// second.
	/// </summary>
	string OT_ChatMsgVipChatFont_Name = @"OT_ChatMsgVipChatFont";
	private VipChatFontColor _OT_ChatMsgVipChatFont = null;
	
	string OT_ChatMsgVipChatScript_Name = @"OT_ChatMsgVipChatScript";
	private VipChatFacade _OT_ChatMsgVipChatScript = null;
	
	string OT_MsgClickObject_Name = @"OT_MsgClickObject";
	private UnityEngine.GameObject _OT_MsgClickObject = null;
	
	/// <summary>
	/// Only OT_, OV_ and SV_ have a MsgDragPanel, of type UIDragPanelContents; the ST_ set has
	/// none. In NGUI that component passes drags on its object to the draggable panel above it.
	/// </summary>
	string OT_MsgDragPanel_Name = @"OT_MsgDragPanel";
	private UIDragPanelContents _OT_MsgDragPanel = null;
	
	/// <summary>
	/// OT_ and OV_ each also have PhotoOffset, PlayerTitle and a popup menu position object, none
	/// of which the ST_ and SV_ sets have.
	/// </summary>
	string OT_PhotoOffset_Name = @"OT_PhotoOffset";
	private UnityEngine.GameObject _OT_PhotoOffset = null;
	
	string OT_PhotoTexture_Name = @"OT_PhotoTexture";
	private UITexture _OT_PhotoTexture = null;
	
	string OT_PlayerTitle_Name = @"OT_PlayerTitle";
	private UIPlayerTitle _OT_PlayerTitle = null;
	
	/// <summary>
	/// This field is spelled OT_PopubMenuPos, while its OV_ counterpart is OV_PopupMenuPos. Each
	/// name string matches its own field exactly, so a search for one spelling finds only one of
	/// the two.
	/// </summary>
	string OT_PopubMenuPos_Name = @"OT_PopubMenuPos";
	private UnityEngine.GameObject _OT_PopubMenuPos = null;
	
	string OT_VipHeadScript_Name = @"OT_VipHeadScript";
	private VipHeadIcon _OT_VipHeadScript = null;
	
	string OT_WhisperLabel_Name = @"OT_WhisperLabel";
	private UILabel _OT_WhisperLabel = null;
	
	string OtherTextInfo_Name = @"OtherTextInfo";
	private UnityEngine.GameObject _OtherTextInfo = null;
	
	string OtherVoiceInfo_Name = @"OtherVoiceInfo";
	private UnityEngine.GameObject _OtherVoiceInfo = null;
	
	/// <summary>
	/// OV_ and SV_ both have seven voice entries: VoiceBackGroundSprite, VoiceFinishFlag,
	/// VoiceMsgObject, VoiceNewMsgFlag, VoiceSpeakerAnim, VoiceTimeLenLabel and VoiceVipChatBG.
	/// </summary>
	string OV_ChannelTagLabel_Name = @"OV_ChannelTagLabel";
	private UILabel _OV_ChannelTagLabel = null;
	
	string OV_MsgClickObject_Name = @"OV_MsgClickObject";
	private UnityEngine.GameObject _OV_MsgClickObject = null;
	
	string OV_MsgDragPanel_Name = @"OV_MsgDragPanel";
	private UIDragPanelContents _OV_MsgDragPanel = null;
	
	string OV_PhotoOffset_Name = @"OV_PhotoOffset";
	private UnityEngine.GameObject _OV_PhotoOffset = null;
	
	string OV_PhotoTexture_Name = @"OV_PhotoTexture";
	private UITexture _OV_PhotoTexture = null;
	
	string OV_PlayerTitle_Name = @"OV_PlayerTitle";
	private UIPlayerTitle _OV_PlayerTitle = null;
	
	string OV_PopupMenuPos_Name = @"OV_PopupMenuPos";
	private UnityEngine.GameObject _OV_PopupMenuPos = null;
	
	string OV_VipHeadScript_Name = @"OV_VipHeadScript";
	private VipHeadIcon _OV_VipHeadScript = null;
	
	string OV_VoiceBackGroundSprite_Name = @"OV_VoiceBackGroundSprite";
	private UISlicedSprite _OV_VoiceBackGroundSprite = null;
	
	string OV_VoiceFinishFlag_Name = @"OV_VoiceFinishFlag";
	private UnityEngine.GameObject _OV_VoiceFinishFlag = null;
	
	string OV_VoiceMsgObject_Name = @"OV_VoiceMsgObject";
	private UnityEngine.GameObject _OV_VoiceMsgObject = null;
	
	string OV_VoiceNewMsgFlag_Name = @"OV_VoiceNewMsgFlag";
	private UnityEngine.GameObject _OV_VoiceNewMsgFlag = null;
	
	/// <summary>
	/// NGUI's UISpriteAnimation cycles through the atlas sprites whose names start with its prefix,
	/// at a set frame rate. Five fields hold one: the OV_, ShowV_ and SV_ VoiceSpeakerAnim fields,
	/// plus Speaker1VoiceAnim and Speaker2VoiceAnim.
	/// </summary>
	string OV_VoiceSpeakerAnim_Name = @"OV_VoiceSpeakerAnim";
	private UISpriteAnimation _OV_VoiceSpeakerAnim = null;
	
	string OV_VoiceTimeLenLabel_Name = @"OV_VoiceTimeLenLabel";
	private UILabel _OV_VoiceTimeLenLabel = null;
	
	string OV_VoiceVipChatBG_Name = @"OV_VoiceVipChatBG";
	private VipChatFacade _OV_VoiceVipChatBG = null;
	
	string OV_WhisperLabel_Name = @"OV_WhisperLabel";
	private UILabel _OV_WhisperLabel = null;
	
	/// <summary>
	/// Seven RightButton GameObjects (Attention, CloseFriend, Friend, Guild, Lover, Partner and
	/// Whisper) each have a matching ...TabctlCon field of type UITabcrtlContents. RightButtonGrid
	/// is the UIGrid among them.
	/// </summary>
	string RightButtonAttention_Name = @"RightButtonAttention";
	private UnityEngine.GameObject _RightButtonAttention = null;
	
	string RightButtonAttentionTabctlCon_Name = @"RightButtonAttentionTabctlCon";
	private UITabcrtlContents _RightButtonAttentionTabctlCon = null;
	
	string RightButtonCloseFriend_Name = @"RightButtonCloseFriend";
	private UnityEngine.GameObject _RightButtonCloseFriend = null;
	
	string RightButtonCloseFriendTabctlCon_Name = @"RightButtonCloseFriendTabctlCon";
	private UITabcrtlContents _RightButtonCloseFriendTabctlCon = null;
	
	string RightButtonFriend_Name = @"RightButtonFriend";
	private UnityEngine.GameObject _RightButtonFriend = null;
	
	string RightButtonFriendTabctlCon_Name = @"RightButtonFriendTabctlCon";
	private UITabcrtlContents _RightButtonFriendTabctlCon = null;
	
	string RightButtonGrid_Name = @"RightButtonGrid";
	private UIGrid _RightButtonGrid = null;
	
	string RightButtonGuild_Name = @"RightButtonGuild";
	private UnityEngine.GameObject _RightButtonGuild = null;
	
	string RightButtonGuildTabctlCon_Name = @"RightButtonGuildTabctlCon";
	private UITabcrtlContents _RightButtonGuildTabctlCon = null;
	
	string RightButtonLover_Name = @"RightButtonLover";
	private UnityEngine.GameObject _RightButtonLover = null;
	
	string RightButtonLoverTabctlCon_Name = @"RightButtonLoverTabctlCon";
	private UITabcrtlContents _RightButtonLoverTabctlCon = null;
	
	string RightButtonPartner_Name = @"RightButtonPartner";
	private UnityEngine.GameObject _RightButtonPartner = null;
	
	string RightButtonPartnerTabctlCon_Name = @"RightButtonPartnerTabctlCon";
	private UITabcrtlContents _RightButtonPartnerTabctlCon = null;
	
	string RightButtonWhisper_Name = @"RightButtonWhisper";
	private UnityEngine.GameObject _RightButtonWhisper = null;
	
	string RightButtonWhisperTabctlCon_Name = @"RightButtonWhisperTabctlCon";
	private UITabcrtlContents _RightButtonWhisperTabctlCon = null;
	
	/// <summary>
	/// SelfTextInfo and SelfVoiceInfo mirror OtherTextInfo and OtherVoiceInfo. All four are
	/// separate GameObject fields.
	/// </summary>
	string SelfTextInfo_Name = @"SelfTextInfo";
	private UnityEngine.GameObject _SelfTextInfo = null;
	
	string SelfVoiceInfo_Name = @"SelfVoiceInfo";
	private UnityEngine.GameObject _SelfVoiceInfo = null;
	
	/// <summary>
	/// Besides ShowGroup, ShowItem, ShowMiniBGP and ShowNormalBGP, the Show entries split into a
	/// ShowT_ set and a ShowV_ set, each with its own PlayerTitle.
	/// </summary>
	string ShowGroup_Name = @"ShowGroup";
	private UnityEngine.GameObject _ShowGroup = null;
	
	string ShowItem_Name = @"ShowItem";
	private UnityEngine.GameObject _ShowItem = null;
	
	string ShowMiniBGP_Name = @"ShowMiniBGP";
	private UnityEngine.GameObject _ShowMiniBGP = null;
	
	string ShowNormalBGP_Name = @"ShowNormalBGP";
	private UnityEngine.GameObject _ShowNormalBGP = null;
	
	string ShowT_ChatMsgLabel_Name = @"ShowT_ChatMsgLabel";
	private UILabel _ShowT_ChatMsgLabel = null;
	
	string ShowT_ChatMsgObject_Name = @"ShowT_ChatMsgObject";
	private UnityEngine.GameObject _ShowT_ChatMsgObject = null;
	
	string ShowT_ChatMsgVipChatFont_Name = @"ShowT_ChatMsgVipChatFont";
	private VipChatFontColor _ShowT_ChatMsgVipChatFont = null;
	
	string ShowT_PlayerTitle_Name = @"ShowT_PlayerTitle";
	private UIPlayerTitle _ShowT_PlayerTitle = null;
	
	string ShowT_TextInfo_Name = @"ShowT_TextInfo";
	private UnityEngine.GameObject _ShowT_TextInfo = null;
	
	string ShowT_VoiceBackGroundSprite_Name = @"ShowT_VoiceBackGroundSprite";
	private UISlicedSprite _ShowT_VoiceBackGroundSprite = null;
	
	string ShowV_MsgClickObject_Name = @"ShowV_MsgClickObject";
	private UnityEngine.GameObject _ShowV_MsgClickObject = null;
	
	string ShowV_PlayerTitle_Name = @"ShowV_PlayerTitle";
	private UIPlayerTitle _ShowV_PlayerTitle = null;
	
	string ShowV_VipChatBG_Name = @"ShowV_VipChatBG";
	private VipChatFacade _ShowV_VipChatBG = null;
	
	string ShowV_VoiceFinishFlag_Name = @"ShowV_VoiceFinishFlag";
	private UnityEngine.GameObject _ShowV_VoiceFinishFlag = null;
	
	string ShowV_VoiceInfo_Name = @"ShowV_VoiceInfo";
	private UnityEngine.GameObject _ShowV_VoiceInfo = null;
	
	string ShowV_VoiceMsgObject_Name = @"ShowV_VoiceMsgObject";
	private UnityEngine.GameObject _ShowV_VoiceMsgObject = null;
	
	string ShowV_VoiceNewMsgFlag_Name = @"ShowV_VoiceNewMsgFlag";
	private UnityEngine.GameObject _ShowV_VoiceNewMsgFlag = null;
	
	string ShowV_VoiceSpeakerAnim_Name = @"ShowV_VoiceSpeakerAnim";
	private UISpriteAnimation _ShowV_VoiceSpeakerAnim = null;
	
	string ShowV_VoiceTimeLenLabel_Name = @"ShowV_VoiceTimeLenLabel";
	private UILabel _ShowV_VoiceTimeLenLabel = null;
	
	string SpeakButtonTabCtrl_Name = @"SpeakButtonTabCtrl";
	private UITabcrtlContents _SpeakButtonTabCtrl = null;
	
	/// <summary>
	/// Speaker1 and Speaker2 each hold 25 entries with the same suffixes and types: Guild, HornBack
	/// and TextInfo, plus the Txt and Voice widgets. An edit to one set is not reflected in the
	/// other.
	/// </summary>
	string Speaker1Guild_Name = @"Speaker1Guild";
	private UnityEngine.GameObject _Speaker1Guild = null;
	
	string Speaker1HornBack_Name = @"Speaker1HornBack";
	private UISlicedSprite _Speaker1HornBack = null;
	
	string Speaker1TextInfo_Name = @"Speaker1TextInfo";
	private UnityEngine.GameObject _Speaker1TextInfo = null;
	
	string Speaker1TxtChatMsgObj_Name = @"Speaker1TxtChatMsgObj";
	private UnityEngine.GameObject _Speaker1TxtChatMsgObj = null;
	
	string Speaker1TxtIndexLabel_Name = @"Speaker1TxtIndexLabel";
	private UILabel _Speaker1TxtIndexLabel = null;
	
	string Speaker1TxtMsgLabel_Name = @"Speaker1TxtMsgLabel";
	private UILabel _Speaker1TxtMsgLabel = null;
	
	string Speaker1TxtOffset_Name = @"Speaker1TxtOffset";
	private UnityEngine.GameObject _Speaker1TxtOffset = null;
	
	string Speaker1TxtPanel_Name = @"Speaker1TxtPanel";
	private UIPanel _Speaker1TxtPanel = null;
	
	string Speaker1TxtPhotoOffset_Name = @"Speaker1TxtPhotoOffset";
	private UnityEngine.GameObject _Speaker1TxtPhotoOffset = null;
	
	string Speaker1TxtPhotoTexture_Name = @"Speaker1TxtPhotoTexture";
	private UITexture _Speaker1TxtPhotoTexture = null;
	
	string Speaker1TxtPlayerTitle_Name = @"Speaker1TxtPlayerTitle";
	private UIPlayerTitle _Speaker1TxtPlayerTitle = null;
	
	string Speaker1TxtVipChatFont_Name = @"Speaker1TxtVipChatFont";
	private VipChatFontColor _Speaker1TxtVipChatFont = null;
	
	string Speaker1TxtVipHead_Name = @"Speaker1TxtVipHead";
	private VipHeadIcon _Speaker1TxtVipHead = null;
	
	string Speaker1VoiceAnim_Name = @"Speaker1VoiceAnim";
	private UISpriteAnimation _Speaker1VoiceAnim = null;
	
	string Speaker1VoiceClickObj_Name = @"Speaker1VoiceClickObj";
	private UnityEngine.GameObject _Speaker1VoiceClickObj = null;
	
	string Speaker1VoiceFinishFlag_Name = @"Speaker1VoiceFinishFlag";
	private UnityEngine.GameObject _Speaker1VoiceFinishFlag = null;
	
	string Speaker1VoiceHornBack_Name = @"Speaker1VoiceHornBack";
	private UISlicedSprite _Speaker1VoiceHornBack = null;
	
	string Speaker1VoiceInfo_Name = @"Speaker1VoiceInfo";
	private UnityEngine.GameObject _Speaker1VoiceInfo = null;
	
	string Speaker1VoiceMsgObj_Name = @"Speaker1VoiceMsgObj";
	private UnityEngine.GameObject _Speaker1VoiceMsgObj = null;
	
	string Speaker1VoiceNewMsgFlag_Name = @"Speaker1VoiceNewMsgFlag";
	private UnityEngine.GameObject _Speaker1VoiceNewMsgFlag = null;
	
	string Speaker1VoicePhotoOffset_Name = @"Speaker1VoicePhotoOffset";
	private UnityEngine.GameObject _Speaker1VoicePhotoOffset = null;
	
	string Speaker1VoicePhotoTexture_Name = @"Speaker1VoicePhotoTexture";
	private UITexture _Speaker1VoicePhotoTexture = null;
	
	string Speaker1VoicePlayerTitle_Name = @"Speaker1VoicePlayerTitle";
	private UIPlayerTitle _Speaker1VoicePlayerTitle = null;
	
	string Speaker1VoiceTimeLen_Name = @"Speaker1VoiceTimeLen";
	private UILabel _Speaker1VoiceTimeLen = null;
	
	string Speaker1VoiceVipHead_Name = @"Speaker1VoiceVipHead";
	private VipHeadIcon _Speaker1VoiceVipHead = null;
	
	/// <summary>
	/// These are the same 25 suffixes as Speaker1, in the same order and with the same types; only
	/// the digit differs.
	/// </summary>
	string Speaker2Guild_Name = @"Speaker2Guild";
	private UnityEngine.GameObject _Speaker2Guild = null;
	
	string Speaker2HornBack_Name = @"Speaker2HornBack";
	private UISlicedSprite _Speaker2HornBack = null;
	
	string Speaker2TextInfo_Name = @"Speaker2TextInfo";
	private UnityEngine.GameObject _Speaker2TextInfo = null;
	
	string Speaker2TxtChatMsgObj_Name = @"Speaker2TxtChatMsgObj";
	private UnityEngine.GameObject _Speaker2TxtChatMsgObj = null;
	
	string Speaker2TxtIndexLabel_Name = @"Speaker2TxtIndexLabel";
	private UILabel _Speaker2TxtIndexLabel = null;
	
	string Speaker2TxtMsgLabel_Name = @"Speaker2TxtMsgLabel";
	private UILabel _Speaker2TxtMsgLabel = null;
	
	string Speaker2TxtOffset_Name = @"Speaker2TxtOffset";
	private UnityEngine.GameObject _Speaker2TxtOffset = null;
	
	string Speaker2TxtPanel_Name = @"Speaker2TxtPanel";
	private UIPanel _Speaker2TxtPanel = null;
	
	string Speaker2TxtPhotoOffset_Name = @"Speaker2TxtPhotoOffset";
	private UnityEngine.GameObject _Speaker2TxtPhotoOffset = null;
	
	string Speaker2TxtPhotoTexture_Name = @"Speaker2TxtPhotoTexture";
	private UITexture _Speaker2TxtPhotoTexture = null;
	
	string Speaker2TxtPlayerTitle_Name = @"Speaker2TxtPlayerTitle";
	private UIPlayerTitle _Speaker2TxtPlayerTitle = null;
	
	string Speaker2TxtVipChatFont_Name = @"Speaker2TxtVipChatFont";
	private VipChatFontColor _Speaker2TxtVipChatFont = null;
	
	string Speaker2TxtVipHead_Name = @"Speaker2TxtVipHead";
	private VipHeadIcon _Speaker2TxtVipHead = null;
	
	string Speaker2VoiceAnim_Name = @"Speaker2VoiceAnim";
	private UISpriteAnimation _Speaker2VoiceAnim = null;
	
	string Speaker2VoiceClickObj_Name = @"Speaker2VoiceClickObj";
	private UnityEngine.GameObject _Speaker2VoiceClickObj = null;
	
	string Speaker2VoiceFinishFlag_Name = @"Speaker2VoiceFinishFlag";
	private UnityEngine.GameObject _Speaker2VoiceFinishFlag = null;
	
	string Speaker2VoiceHornBack_Name = @"Speaker2VoiceHornBack";
	private UISlicedSprite _Speaker2VoiceHornBack = null;
	
	string Speaker2VoiceInfo_Name = @"Speaker2VoiceInfo";
	private UnityEngine.GameObject _Speaker2VoiceInfo = null;
	
	string Speaker2VoiceMsgObj_Name = @"Speaker2VoiceMsgObj";
	private UnityEngine.GameObject _Speaker2VoiceMsgObj = null;
	
	string Speaker2VoiceNewMsgFlag_Name = @"Speaker2VoiceNewMsgFlag";
	private UnityEngine.GameObject _Speaker2VoiceNewMsgFlag = null;
	
	string Speaker2VoicePhotoOffset_Name = @"Speaker2VoicePhotoOffset";
	private UnityEngine.GameObject _Speaker2VoicePhotoOffset = null;
	
	string Speaker2VoicePhotoTexture_Name = @"Speaker2VoicePhotoTexture";
	private UITexture _Speaker2VoicePhotoTexture = null;
	
	string Speaker2VoicePlayerTitle_Name = @"Speaker2VoicePlayerTitle";
	private UIPlayerTitle _Speaker2VoicePlayerTitle = null;
	
	string Speaker2VoiceTimeLen_Name = @"Speaker2VoiceTimeLen";
	private UILabel _Speaker2VoiceTimeLen = null;
	
	string Speaker2VoiceVipHead_Name = @"Speaker2VoiceVipHead";
	private VipHeadIcon _Speaker2VoiceVipHead = null;
	
	string SpeakerCtrlBTGroup_Name = @"SpeakerCtrlBTGroup";
	private UnityEngine.GameObject _SpeakerCtrlBTGroup = null;
	
	string SpeakerGroupAnim_Name = @"SpeakerGroupAnim";
	private UIAnimation _SpeakerGroupAnim = null;
	
	string SpeakerNumberTxt_Name = @"SpeakerNumberTxt";
	private UILabel _SpeakerNumberTxt = null;
	
	string SpeakerPanel_Name = @"SpeakerPanel";
	private UnityEngine.GameObject _SpeakerPanel = null;
	
	string SpeakToTextButtonTabCtrl_Name = @"SpeakToTextButtonTabCtrl";
	private UITabcrtlContents _SpeakToTextButtonTabCtrl = null;
	
	string ST_ChannelTagLabel_Name = @"ST_ChannelTagLabel";
	private UILabel _ST_ChannelTagLabel = null;
	
	string ST_ChatMsgBack_Name = @"ST_ChatMsgBack";
	private UISlicedSprite _ST_ChatMsgBack = null;
	
	string ST_ChatMsgLabel_Name = @"ST_ChatMsgLabel";
	private UILabel _ST_ChatMsgLabel = null;
	
	string ST_ChatMsgObject_Name = @"ST_ChatMsgObject";
	private UnityEngine.GameObject _ST_ChatMsgObject = null;
	
	string ST_ChatMsgVipChatFont_Name = @"ST_ChatMsgVipChatFont";
	private VipChatFontColor _ST_ChatMsgVipChatFont = null;
	
	string ST_ChatMsgVipChatScript_Name = @"ST_ChatMsgVipChatScript";
	private VipChatFacade _ST_ChatMsgVipChatScript = null;
	
	string ST_MsgClickObject_Name = @"ST_MsgClickObject";
	private UnityEngine.GameObject _ST_MsgClickObject = null;
	
	string ST_PhotoTexture_Name = @"ST_PhotoTexture";
	private UITexture _ST_PhotoTexture = null;
	
	string ST_VipHeadScript_Name = @"ST_VipHeadScript";
	private VipHeadIcon _ST_VipHeadScript = null;
	
	string ST_WhisperLabel_Name = @"ST_WhisperLabel";
	private UILabel _ST_WhisperLabel = null;
	
	string SV_ChannelTagLabel_Name = @"SV_ChannelTagLabel";
	private UILabel _SV_ChannelTagLabel = null;
	
	string SV_MsgClickObject_Name = @"SV_MsgClickObject";
	private UnityEngine.GameObject _SV_MsgClickObject = null;
	
	string SV_MsgDragPanel_Name = @"SV_MsgDragPanel";
	private UIDragPanelContents _SV_MsgDragPanel = null;
	
	string SV_PhotoTexture_Name = @"SV_PhotoTexture";
	private UITexture _SV_PhotoTexture = null;
	
	string SV_VipHeadScript_Name = @"SV_VipHeadScript";
	private VipHeadIcon _SV_VipHeadScript = null;
	
	string SV_VoiceBackGroundSprite_Name = @"SV_VoiceBackGroundSprite";
	private UISlicedSprite _SV_VoiceBackGroundSprite = null;
	
	string SV_VoiceFinishFlag_Name = @"SV_VoiceFinishFlag";
	private UnityEngine.GameObject _SV_VoiceFinishFlag = null;
	
	string SV_VoiceMsgObject_Name = @"SV_VoiceMsgObject";
	private UnityEngine.GameObject _SV_VoiceMsgObject = null;
	/// <summary>
	/// From here to the end, each field has a get-only property that returns the backing field
	/// directly, with no lookup or substitute value. A read before the field is assigned therefore
	/// returns null.
	/// </summary>
	public UnityEngine.GameObject SV_VoiceMsgObject { get { return _SV_VoiceMsgObject; } }
	
	string SV_VoiceNewMsgFlag_Name = @"SV_VoiceNewMsgFlag";
	private UnityEngine.GameObject _SV_VoiceNewMsgFlag = null;
	/// <summary>
	/// UnityEngine.Object overloads ==, so if the widget behind one of these properties has been
	/// destroyed, the returned reference still compares equal to null even though the field is not
	/// cleared.
	/// </summary>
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
	/// UnReadLabel and UnreadObj differ in the case of the R, and the name strings keep each
	/// spelling. C# string equality is case sensitive by default, so a match must use the exact
	/// spelling.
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
	
	string WhisperChatBlock_Name = @"WhisperChatBlock";
	private UnityEngine.GameObject _WhisperChatBlock = null;
	public UnityEngine.GameObject WhisperChatBlock { get { return _WhisperChatBlock; } }
	
	string WhisperChatBlockBtn_Name = @"WhisperChatBlockBtn";
	private MonoToScriptNoParamEvent _WhisperChatBlockBtn = null;
	/// <summary>
	/// Unlike ChatFriendImageBtn and FriendPhotoClickBtn, this MonoToScriptNoParamEvent field is
	/// exposed through a property, so outside code can read it but cannot replace it.
	/// </summary>
	public MonoToScriptNoParamEvent WhisperChatBlockBtn { get { return _WhisperChatBlockBtn; } }
}
