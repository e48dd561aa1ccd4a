/*
 * Exposes the chat screen's widgets and anchor objects as read-only properties that fall back to a
 * default object when their backing field is empty. Each getter reads its private field and, when
 * that field compares equal to null, calls DefaultUIData.GetDefaultObject, stores the result in
 * the same field and returns it. Later reads reuse the stored object and skip the fallback.
 * GameObject properties use the non-generic overload, and component properties use the generic
 * overload with their own type. None of the properties has a setter, so a caller gets either what
 * the field already held or the default fetched on first read.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class ChatUIData
{
	/// <summary>
	/// Every property in the class follows the same three steps: test the field, fill it from
	/// DefaultUIData when it is null, then return the field. A maintainer adding a property should
	/// copy this shape, including the attribute, so all getters behave alike on an empty field.
	/// </summary>
	public HornCtrl HornCtrl2 {
		// NoInlining tells the JIT to keep this getter as a real call instead of copying its body
		// into callers, so it keeps its own frame in stack traces and profiles.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			// For a GameObject or other UnityEngine.Object field, Unity's overloaded equality also
			// treats a destroyed object as null. Such a reference is therefore replaced with the
			// default on the next read instead of being returned.
			if (null == _HornCtrl2) {
				// The fetched object is written back before returning, so the default is looked up
				// at most once while it stays non-null. If GetDefaultObject itself yields null,
				// the field stays null and every later read retries the lookup.
				_HornCtrl2 = DefaultUIData.GetDefaultObject<HornCtrl>();
			}
			return _HornCtrl2;
		}
	}
	/// <summary>
	/// The hide and show buttons are read separately, each from its own field, so one can already
	/// be set while the other still takes a default on first read.
	/// </summary>
	public GameObject HornHideBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _HornHideBtn) {
				// Properties typed as GameObject use the parameterless overload, which the
				// assignment shows returns something assignable to GameObject.
				_HornHideBtn = DefaultUIData.GetDefaultObject();
			}
			return _HornHideBtn;
		}
	}
	/// <summary>
	/// Reading this property never touches HornHideBtn's field. The two buttons share nothing but
	/// the fallback source.
	/// </summary>
	public GameObject HornShowBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _HornShowBtn) {
				_HornShowBtn = DefaultUIData.GetDefaultObject();
			}
			return _HornShowBtn;
		}
	}
	/// <summary>
	/// When the field is null, the first read both fetches and caches a default, so reading it
	/// changes state even though it is a getter.
	/// </summary>
	public GameObject InputEnableObj {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _InputEnableObj) {
				_InputEnableObj = DefaultUIData.GetDefaultObject();
			}
			return _InputEnableObj;
		}
	}
	/// <summary>
	/// InputTextPanel and InputTextPanelNew keep independent caches. Filling one on first read does
	/// nothing for the other.
	/// </summary>
	public UIPanel InputTextPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _InputTextPanel) {
				// The type argument picks the component type the default must match, so the
				// fallback result can be assigned to this UIPanel field without a cast.
				_InputTextPanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _InputTextPanel;
		}
	}
	public UIPanel InputTextPanelNew {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _InputTextPanelNew) {
				_InputTextPanelNew = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _InputTextPanelNew;
		}
	}
	/// <summary>
	/// The deliver button object and the tab control below are separate properties, each with its
	/// own cached default.
	/// </summary>
	public GameObject MainBottomChatDeliverBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainBottomChatDeliverBtn) {
				_MainBottomChatDeliverBtn = DefaultUIData.GetDefaultObject();
			}
			return _MainBottomChatDeliverBtn;
		}
	}
	/// <summary>
	/// The generic fallback is asked for a UITabcrtlContents, the same type as the property, which
	/// keeps the field's static type intact.
	/// </summary>
	public UITabcrtlContents MainBottomChatDeliverTabCtrl {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainBottomChatDeliverTabCtrl) {
				_MainBottomChatDeliverTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _MainBottomChatDeliverTabCtrl;
		}
	}
	public GameObject MainBottomChatExpressionBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainBottomChatExpressionBtn) {
				_MainBottomChatExpressionBtn = DefaultUIData.GetDefaultObject();
			}
			return _MainBottomChatExpressionBtn;
		}
	}
	public UITabcrtlContents MainBottomChatExpressionTabCtrl {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainBottomChatExpressionTabCtrl) {
				_MainBottomChatExpressionTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _MainBottomChatExpressionTabCtrl;
		}
	}
	/// <summary>
	/// As with the other GameObject properties, a null or destroyed panel reference is swapped for
	/// the default object on read.
	/// </summary>
	public GameObject MainBottomChatPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainBottomChatPanel) {
				_MainBottomChatPanel = DefaultUIData.GetDefaultObject();
			}
			return _MainBottomChatPanel;
		}
	}
	public GameObject MainBottomInputLabelObj {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainBottomInputLabelObj) {
				_MainBottomInputLabelObj = DefaultUIData.GetDefaultObject();
			}
			return _MainBottomInputLabelObj;
		}
	}
	/// <summary>
	/// Callers receive the UIInputNew component itself, not its GameObject. They can use its
	/// members directly without a GetComponent lookup.
	/// </summary>
	public UIInputNew MainBottomTextInput {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainBottomTextInput) {
				_MainBottomTextInput = DefaultUIData.GetDefaultObject<UIInputNew>();
			}
			return _MainBottomTextInput;
		}
	}
	/// <summary>
	/// The text-input button GameObject and the UIInputNew component above live in two fields. Each
	/// can fall back independently.
	/// </summary>
	public GameObject MainBottomTextInputBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainBottomTextInputBtn) {
				_MainBottomTextInputBtn = DefaultUIData.GetDefaultObject();
			}
			return _MainBottomTextInputBtn;
		}
	}
	public UITabcrtlContents MainBottomTextInputTabCtrl {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainBottomTextInputTabCtrl) {
				_MainBottomTextInputTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _MainBottomTextInputTabCtrl;
		}
	}
	/// <summary>
	/// The getter returns the field after the fallback, so callers see the same reference on
	/// repeated reads until the object is destroyed or the field is cleared.
	/// </summary>
	public GameObject MainButton {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainButton) {
				_MainButton = DefaultUIData.GetDefaultObject();
			}
			return _MainButton;
		}
	}
	/// <summary>
	/// MainChatHorn, MainUIChatHorn and MicroChatHorn are three distinct properties with three
	/// distinct fields. A default fetched for one is not shared with the others through this code.
	/// </summary>
	public GameObject MainChatHorn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainChatHorn) {
				_MainChatHorn = DefaultUIData.GetDefaultObject();
			}
			return _MainChatHorn;
		}
	}
	public GameObject MainChatInfoParent {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainChatInfoParent) {
				_MainChatInfoParent = DefaultUIData.GetDefaultObject();
			}
			return _MainChatInfoParent;
		}
	}
	/// <summary>
	/// MainChatPanelObject and MainPanelObject are separate properties. Reading one never fills the
	/// other's field.
	/// </summary>
	public GameObject MainChatPanelObject {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainChatPanelObject) {
				_MainChatPanelObject = DefaultUIData.GetDefaultObject();
			}
			return _MainChatPanelObject;
		}
	}
	/// <summary>
	/// The Main side exposes three filled-sprite cooldowns (speak, speak-to-text and text), each
	/// lazily defaulted on its own. The Micro side offers speak and text cooldown properties.
	/// </summary>
	public UIFilledSprite MainChatSpeakCooldown {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainChatSpeakCooldown) {
				_MainChatSpeakCooldown = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _MainChatSpeakCooldown;
		}
	}
	/// <summary>
	/// The speak-to-text cooldown has its own field. A default taken for it does not affect the
	/// speak or text cooldown sprites.
	/// </summary>
	public UIFilledSprite MainChatSpeakToTextCooldown {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainChatSpeakToTextCooldown) {
				_MainChatSpeakToTextCooldown = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _MainChatSpeakToTextCooldown;
		}
	}
	public UIFilledSprite MainChatTextCooldown {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainChatTextCooldown) {
				_MainChatTextCooldown = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _MainChatTextCooldown;
		}
	}
	/// <summary>
	/// The name label is returned as a UILabel component, so its text can be set directly by the
	/// caller.
	/// </summary>
	public UILabel MainChatToPlayerName {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainChatToPlayerName) {
				_MainChatToPlayerName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _MainChatToPlayerName;
		}
	}
	/// <summary>
	/// MainDraggablePanel and MainDragPanel are different component types, UIDraggablePanel and
	/// UIPanel, each fetched with its own generic fallback.
	/// </summary>
	public UIDraggablePanel MainDraggablePanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainDraggablePanel) {
				_MainDraggablePanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _MainDraggablePanel;
		}
	}
	/// <summary>
	/// Because the generic fallback is typed per property, asking for UIPanel here and
	/// UIDraggablePanel above yields results matching each field's declared type.
	/// </summary>
	public UIPanel MainDragPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainDragPanel) {
				_MainDragPanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _MainDragPanel;
		}
	}
	public GameObject MainEmotionPosition {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainEmotionPosition) {
				_MainEmotionPosition = DefaultUIData.GetDefaultObject();
			}
			return _MainEmotionPosition;
		}
	}
	/// <summary>
	/// Like every GameObject property here, a read on an empty field stores and returns the result
	/// of the parameterless fallback.
	/// </summary>
	public GameObject MainHugeDummyBG {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainHugeDummyBG) {
				_MainHugeDummyBG = DefaultUIData.GetDefaultObject();
			}
			return _MainHugeDummyBG;
		}
	}
	public GameObject MainPanelObject {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPanelObject) {
				_MainPanelObject = DefaultUIData.GetDefaultObject();
			}
			return _MainPanelObject;
		}
	}
	/// <summary>
	/// This property is typed UIButtonMessage, unlike the popup buttons below, which are UIButton.
	/// The fallback call's type argument follows that difference.
	/// </summary>
	public UIButtonMessage MainPasteButton {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPasteButton) {
				_MainPasteButton = DefaultUIData.GetDefaultObject<UIButtonMessage>();
			}
			return _MainPasteButton;
		}
	}
	/// <summary>
	/// The MainPopBtn properties form one popup group: the buttons, the HidePos and ShowPos
	/// anchors, a background sprite, a grid, a group object and a panel. The MainPopBtnRight
	/// properties repeat the same twelve members for a second group.
	/// </summary>
	public UIButton MainPopBtnAddFrndBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnAddFrndBtn) {
				_MainPopBtnAddFrndBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnAddFrndBtn;
		}
	}
	public UIButton MainPopBtnBusinesscardBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnBusinesscardBtn) {
				_MainPopBtnBusinesscardBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnBusinesscardBtn;
		}
	}
	public UIButton MainPopBtnFollowBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnFollowBtn) {
				_MainPopBtnFollowBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnFollowBtn;
		}
	}
	/// <summary>
	/// HidePos and ShowPos are plain GameObjects, fetched with the parameterless fallback rather
	/// than a component lookup.
	/// </summary>
	public GameObject MainPopBtnHidePos {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnHidePos) {
				_MainPopBtnHidePos = DefaultUIData.GetDefaultObject();
			}
			return _MainPopBtnHidePos;
		}
	}
	public UISlicedSprite MainPopBtnMenuBack {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnMenuBack) {
				_MainPopBtnMenuBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _MainPopBtnMenuBack;
		}
	}
	/// <summary>
	/// The grid comes back as a UIGrid component, so callers can work with the grid directly
	/// instead of locating it first.
	/// </summary>
	public UIGrid MainPopBtnMenuGrid {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnMenuGrid) {
				_MainPopBtnMenuGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _MainPopBtnMenuGrid;
		}
	}
	public GameObject MainPopBtnMenuGroup {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnMenuGroup) {
				_MainPopBtnMenuGroup = DefaultUIData.GetDefaultObject();
			}
			return _MainPopBtnMenuGroup;
		}
	}
	/// <summary>
	/// The popup's UIPanel is cached separately from MainDragPanel and InputTextPanel, even though
	/// all three share the UIPanel type.
	/// </summary>
	public UIPanel MainPopBtnPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnPanel) {
				_MainPopBtnPanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _MainPopBtnPanel;
		}
	}
	public UIButton MainPopBtnPresentBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnPresentBtn) {
				_MainPopBtnPresentBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnPresentBtn;
		}
	}
	public UIButton MainPopBtnReportBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnReportBtn) {
				_MainPopBtnReportBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnReportBtn;
		}
	}
	/// <summary>
	/// This right-side group mirrors the left one member for member. Each property has its own
	/// field, so defaults are fetched and cached per side.
	/// </summary>
	public UIButton MainPopBtnRightAddFrndBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightAddFrndBtn) {
				_MainPopBtnRightAddFrndBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnRightAddFrndBtn;
		}
	}
	public UIButton MainPopBtnRightBusinesscardBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightBusinesscardBtn) {
				_MainPopBtnRightBusinesscardBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnRightBusinesscardBtn;
		}
	}
	public UIButton MainPopBtnRightFollowBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightFollowBtn) {
				_MainPopBtnRightFollowBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnRightFollowBtn;
		}
	}
	/// <summary>
	/// The right-side hide position is independent of MainPopBtnHidePos. Filling one leaves the
	/// other's field untouched.
	/// </summary>
	public GameObject MainPopBtnRightHidePos {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightHidePos) {
				_MainPopBtnRightHidePos = DefaultUIData.GetDefaultObject();
			}
			return _MainPopBtnRightHidePos;
		}
	}
	public UISlicedSprite MainPopBtnRightMenuBack {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightMenuBack) {
				_MainPopBtnRightMenuBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _MainPopBtnRightMenuBack;
		}
	}
	public UIGrid MainPopBtnRightMenuGrid {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightMenuGrid) {
				_MainPopBtnRightMenuGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _MainPopBtnRightMenuGrid;
		}
	}
	public GameObject MainPopBtnRightMenuGroup {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightMenuGroup) {
				_MainPopBtnRightMenuGroup = DefaultUIData.GetDefaultObject();
			}
			return _MainPopBtnRightMenuGroup;
		}
	}
	/// <summary>
	/// This right-side panel uses the same UIPanel fallback as the left group's panel, but stores
	/// the result in its own field.
	/// </summary>
	public UIPanel MainPopBtnRightPanel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightPanel) {
				_MainPopBtnRightPanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _MainPopBtnRightPanel;
		}
	}
	public UIButton MainPopBtnRightPresentBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightPresentBtn) {
				_MainPopBtnRightPresentBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnRightPresentBtn;
		}
	}
	public UIButton MainPopBtnRightReportBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightReportBtn) {
				_MainPopBtnRightReportBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnRightReportBtn;
		}
	}
	/// <summary>
	/// ShowPos on the right side pairs with MainPopBtnRightHidePos above. Both are plain
	/// GameObjects that default on their own.
	/// </summary>
	public GameObject MainPopBtnRightShowPos {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightShowPos) {
				_MainPopBtnRightShowPos = DefaultUIData.GetDefaultObject();
			}
			return _MainPopBtnRightShowPos;
		}
	}
	public UIButton MainPopBtnRightWhisperBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnRightWhisperBtn) {
				_MainPopBtnRightWhisperBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnRightWhisperBtn;
		}
	}
	public GameObject MainPopBtnShowPos {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnShowPos) {
				_MainPopBtnShowPos = DefaultUIData.GetDefaultObject();
			}
			return _MainPopBtnShowPos;
		}
	}
	public UIButton MainPopBtnWhisperBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopBtnWhisperBtn) {
				_MainPopBtnWhisperBtn = DefaultUIData.GetDefaultObject<UIButton>();
			}
			return _MainPopBtnWhisperBtn;
		}
	}
	/// <summary>
	/// The left and right popups each have their own click-mask object, exposed through separate
	/// properties with separate caches.
	/// </summary>
	public GameObject MainPopClickMaskObj {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopClickMaskObj) {
				_MainPopClickMaskObj = DefaultUIData.GetDefaultObject();
			}
			return _MainPopClickMaskObj;
		}
	}
	/// <summary>
	/// The right mask is fetched and cached apart from MainPopClickMaskObj, so the two can hold
	/// different objects.
	/// </summary>
	public GameObject MainPopRightClickMaskObj {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainPopRightClickMaskObj) {
				_MainPopRightClickMaskObj = DefaultUIData.GetDefaultObject();
			}
			return _MainPopRightClickMaskObj;
		}
	}
	public GameObject MainUIChatHorn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MainUIChatHorn) {
				_MainUIChatHorn = DefaultUIData.GetDefaultObject();
			}
			return _MainUIChatHorn;
		}
	}
	/// <summary>
	/// The Micro properties parallel several Main ones, such as the deliver button, input label,
	/// text input, horn, cooldowns and player name, but each reads its own field.
	/// </summary>
	public GameObject MicroBottomChatDeliverBtn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MicroBottomChatDeliverBtn) {
				_MicroBottomChatDeliverBtn = DefaultUIData.GetDefaultObject();
			}
			return _MicroBottomChatDeliverBtn;
		}
	}
	public GameObject MicroBottomInputLabelObj {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MicroBottomInputLabelObj) {
				_MicroBottomInputLabelObj = DefaultUIData.GetDefaultObject();
			}
			return _MicroBottomInputLabelObj;
		}
	}
	/// <summary>
	/// MicroBottomInputLabelObj and MicroBottomInputLabelObjNew are independent. Each can be set or
	/// defaulted without affecting the other.
	/// </summary>
	public GameObject MicroBottomInputLabelObjNew {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MicroBottomInputLabelObjNew) {
				_MicroBottomInputLabelObjNew = DefaultUIData.GetDefaultObject();
			}
			return _MicroBottomInputLabelObjNew;
		}
	}
	/// <summary>
	/// This returns the Micro-side UIInputNew component, separate from MainBottomTextInput's cached
	/// component.
	/// </summary>
	public UIInputNew MicroBottomTextInput {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MicroBottomTextInput) {
				_MicroBottomTextInput = DefaultUIData.GetDefaultObject<UIInputNew>();
			}
			return _MicroBottomTextInput;
		}
	}
	public GameObject MicroChatHorn {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MicroChatHorn) {
				_MicroChatHorn = DefaultUIData.GetDefaultObject();
			}
			return _MicroChatHorn;
		}
	}
	/// <summary>
	/// The Micro cooldown sprites follow the Main ones in type and fallback but keep their own
	/// cached references.
	/// </summary>
	public UIFilledSprite MicroChatSpeakCooldown {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MicroChatSpeakCooldown) {
				_MicroChatSpeakCooldown = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _MicroChatSpeakCooldown;
		}
	}
	public UIFilledSprite MicroChatTextCooldown {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MicroChatTextCooldown) {
				_MicroChatTextCooldown = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _MicroChatTextCooldown;
		}
	}
	/// <summary>
	/// The Micro player-name label is a different cached UILabel from MainChatToPlayerName.
	/// </summary>
	public UILabel MicroChatToPlayerName {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MicroChatToPlayerName) {
				_MicroChatToPlayerName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _MicroChatToPlayerName;
		}
	}
	public GameObject MicroEmotionPosition {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MicroEmotionPosition) {
				_MicroEmotionPosition = DefaultUIData.GetDefaultObject();
			}
			return _MicroEmotionPosition;
		}
	}
	public GameObject MicroInputObj {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MicroInputObj) {
				_MicroInputObj = DefaultUIData.GetDefaultObject();
			}
			return _MicroInputObj;
		}
	}
	/// <summary>
	/// MicroPanelObject is read the same way as MainPanelObject, through a separate field.
	/// </summary>
	public GameObject MicroPanelObject {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MicroPanelObject) {
				_MicroPanelObject = DefaultUIData.GetDefaultObject();
			}
			return _MicroPanelObject;
		}
	}
	/// <summary>
	/// Like the other position objects, this is a plain GameObject that defaults through the
	/// parameterless overload when its field is null.
	/// </summary>
	public GameObject MiniButtonInfoPos {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _MiniButtonInfoPos) {
				_MiniButtonInfoPos = DefaultUIData.GetDefaultObject();
			}
			return _MiniButtonInfoPos;
		}
	}
	/// <summary>
	/// The OT_ properties are a label, a background sprite and a message label. Each is fetched
	/// with the generic fallback for its own component type.
	/// </summary>
	public UILabel OT_ChannelTagLabel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_ChannelTagLabel) {
				_OT_ChannelTagLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _OT_ChannelTagLabel;
		}
	}
	/// <summary>
	/// The background is typed UISlicedSprite, and the fallback is asked for that type to match the
	/// field.
	/// </summary>
	public UISlicedSprite OT_ChatMsgBack {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_ChatMsgBack) {
				_OT_ChatMsgBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _OT_ChatMsgBack;
		}
	}
	/// <summary>
	/// The message label is separate from OT_ChannelTagLabel. Both are UILabel but default and
	/// cache independently.
	/// </summary>
	public UILabel OT_ChatMsgLabel {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_ChatMsgLabel) {
				_OT_ChatMsgLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _OT_ChatMsgLabel;
		}
	}
}
