/*
 * Gives each UI element of the recharge screen a getter that never hands back a missing reference.
 * Each property reads its own backing field. If that field is null, it asks
 * DefaultUIData.GetDefaultObject for a fallback, stores the result in the same field and returns
 * it. The untyped overload serves GameObject properties, and the generic overload serves
 * component-typed ones. Because the fallback is written into the field, the lookup runs only on
 * the first read that finds the field empty, or again after the field is reset to null. No getter
 * depends on another, so they can be read in any order.
 */
using UnityEngine;

public partial class RechargeUIData {

	/// <summary>
	/// For a GameObject-typed field, the null comparison below uses UnityEngine.Object equality. A
	/// destroyed GameObject therefore counts as null here and gets replaced by the fallback, just
	/// like a field that was never assigned.
	/// </summary>
	public UnityEngine.GameObject VipPanel {

		// NoInlining keeps this getter a separate method that the runtime will not fold into its
		// callers. Every property in this class carries the same attribute, so copy it when adding
		// a new one.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			// Only an empty field triggers the fallback, and an assigned reference is returned
			// untouched. Once the fallback is cached, later reads return it without calling
			// DefaultUIData again.
			if(null == _VipPanel) {
				_VipPanel = DefaultUIData.GetDefaultObject();
			}
			return _VipPanel;
		}
	}
	public UnityEngine.GameObject WeekSelAnim {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _WeekSelAnim) {
				_WeekSelAnim = DefaultUIData.GetDefaultObject();
			}
			return _WeekSelAnim;
		}
	}
	/// <summary>
	/// Component-typed properties use the generic overload, with the property's own type as the
	/// type argument. The result is stored in a field of that type, so if the property's type
	/// changes, the type argument must change with it.
	/// </summary>
	public UISlicedSprite VipNowLv {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VipNowLv) {
				_VipNowLv = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _VipNowLv;
		}
	}
	/// <summary>
	/// Like every getter here, this one returns the cached default instead of null. A caller
	/// therefore cannot use a null check to tell whether the real label was ever assigned.
	/// </summary>
	public UILabel VipNowLvLabel {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VipNowLvLabel) {
				_VipNowLvLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _VipNowLvLabel;
		}
	}
	public UISlicedSprite TitleVIPLevel {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _TitleVIPLevel) {
				_TitleVIPLevel = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _TitleVIPLevel;
		}
	}
	public UnityEngine.GameObject UIPrivilegeDragePanel {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _UIPrivilegeDragePanel) {
				_UIPrivilegeDragePanel = DefaultUIData.GetDefaultObject();
			}
			return _UIPrivilegeDragePanel;
		}
	}
	public UnityEngine.GameObject TodayTag {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _TodayTag) {
				_TodayTag = DefaultUIData.GetDefaultObject();
			}
			return _TodayTag;
		}
	}
	public UILabel TimeLabel {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _TimeLabel) {
				_TimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _TimeLabel;
		}
	}
	/// <summary>
	/// Each property owns its own field, so filling in this fallback has no effect on TimeLabel or
	/// any other label getter that is still empty.
	/// </summary>
	public UILabel RecordItemState {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _RecordItemState) {
				_RecordItemState = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RecordItemState;
		}
	}
	public UnityEngine.GameObject UITabGroup {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _UITabGroup) {
				_UITabGroup = DefaultUIData.GetDefaultObject();
			}
			return _UITabGroup;
		}
	}
	public UnityEngine.GameObject UITabBtnRecord {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _UITabBtnRecord) {
				_UITabBtnRecord = DefaultUIData.GetDefaultObject();
			}
			return _UITabBtnRecord;
		}
	}
	/// <summary>
	/// UITabcrtlContents is spelled with a lowercase "crtl" and is a different type from UITabCrtl
	/// below. The generic argument must name exactly the type the field is declared with.
	/// </summary>
	public UITabcrtlContents UIGetGifBtnTabContent {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _UIGetGifBtnTabContent) {
				_UIGetGifBtnTabContent = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _UIGetGifBtnTabContent;
		}
	}
	public UIGrid WeekGrid {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _WeekGrid) {
				_WeekGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _WeekGrid;
		}
	}
	public UnityEngine.GameObject UITabBtnVip {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _UITabBtnVip) {
				_UITabBtnVip = DefaultUIData.GetDefaultObject();
			}
			return _UITabBtnVip;
		}
	}
	public UnityEngine.GameObject RecordItemTemplate {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _RecordItemTemplate) {
				_RecordItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _RecordItemTemplate;
		}
	}
	public UnityEngine.GameObject VipPrivilegeItemTemplate {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VipPrivilegeItemTemplate) {
				_VipPrivilegeItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _VipPrivilegeItemTemplate;
		}
	}
	/// <summary>
	/// Despite its name, RootObj is typed MonoToScriptNoParamEvent rather than GameObject. It
	/// therefore goes through the generic overload for that type, not the untyped GameObject
	/// fallback.
	/// </summary>
	public MonoToScriptNoParamEvent RootObj {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _RootObj) {
				_RootObj = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _RootObj;
		}
	}
	public UnityEngine.GameObject VIPInfoPanel {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VIPInfoPanel) {
				_VIPInfoPanel = DefaultUIData.GetDefaultObject();
			}
			return _VIPInfoPanel;
		}
	}
	public UnityEngine.GameObject RecordPanel {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _RecordPanel) {
				_RecordPanel = DefaultUIData.GetDefaultObject();
			}
			return _RecordPanel;
		}
	}
	public UILabel UIVipTotalInfoLabel {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _UIVipTotalInfoLabel) {
				_UIVipTotalInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _UIVipTotalInfoLabel;
		}
	}
	public UnityEngine.GameObject VipAwardPanel {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VipAwardPanel) {
				_VipAwardPanel = DefaultUIData.GetDefaultObject();
			}
			return _VipAwardPanel;
		}
	}
	public UnityEngine.GameObject VIPLevelLimit {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VIPLevelLimit) {
				_VIPLevelLimit = DefaultUIData.GetDefaultObject();
			}
			return _VIPLevelLimit;
		}
	}
	public UnityEngine.GameObject VIPCoolDown {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VIPCoolDown) {
				_VIPCoolDown = DefaultUIData.GetDefaultObject();
			}
			return _VIPCoolDown;
		}
	}
	public UILabel UIVipPrivilegeGiftLabel {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _UIVipPrivilegeGiftLabel) {
				_UIVipPrivilegeGiftLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _UIVipPrivilegeGiftLabel;
		}
	}
	public UIGrid VipPrivilegeGrid {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VipPrivilegeGrid) {
				_VipPrivilegeGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _VipPrivilegeGrid;
		}
	}
	/// <summary>
	/// VIPLevelIcon and the VipShow* sprites that follow each cache separately. Setting one backing
	/// field back to null makes only that getter fetch a fallback on its next read.
	/// </summary>
	public UISprite VIPLevelIcon {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VIPLevelIcon) {
				_VIPLevelIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _VIPLevelIcon;
		}
	}
	public UISprite VipShowRightLv {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VipShowRightLv) {
				_VipShowRightLv = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _VipShowRightLv;
		}
	}
	public UISprite VipShowNextLv {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VipShowNextLv) {
				_VipShowNextLv = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _VipShowNextLv;
		}
	}
	public UISprite VipShowLeftLv {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VipShowLeftLv) {
				_VipShowLeftLv = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _VipShowLeftLv;
		}
	}
	/// <summary>
	/// Like its neighbours, this sprite getter keeps the same three steps: check the field, fill it
	/// if empty, return it. Skipping the store step would call DefaultUIData on every read.
	/// </summary>
	public UISprite VipShowPreLv {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VipShowPreLv) {
				_VipShowPreLv = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _VipShowPreLv;
		}
	}
	public UILabel RecordItemTime {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _RecordItemTime) {
				_RecordItemTime = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RecordItemTime;
		}
	}
	public UnityEngine.GameObject UITabBtnRecharge {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _UITabBtnRecharge) {
				_UITabBtnRecharge = DefaultUIData.GetDefaultObject();
			}
			return _UITabBtnRecharge;
		}
	}
	/// <summary>
	/// UITabCrtl, with a capital C, is the tab control type. The type argument has to match it
	/// exactly, or the assignment to the backing field will not compile.
	/// </summary>
	public UITabCrtl WeekTab {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _WeekTab) {
				_WeekTab = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _WeekTab;
		}
	}
	public UILabel UIGetGifBtnLabel {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _UIGetGifBtnLabel) {
				_UIGetGifBtnLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _UIGetGifBtnLabel;
		}
	}
	public UISprite VipNowShowLv {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _VipNowShowLv) {
				_VipNowShowLv = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _VipNowShowLv;
		}
	}
	/// <summary>
	/// The lowercase property timeObj pairs with the field _timeObj. Renaming either one has to
	/// keep the pair in step, because the getter reads and writes that field by name.
	/// </summary>
	public UnityEngine.GameObject timeObj {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _timeObj) {
				_timeObj = DefaultUIData.GetDefaultObject();
			}
			return _timeObj;
		}
	}
	/// <summary>
	/// A new element is added by following this pattern: a backing field of the element's type, a
	/// getter with the same attribute, a null check, the matching DefaultUIData overload, and a
	/// return of the field.
	/// </summary>
	public UnityEngine.GameObject UITabBtnVipAward {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _UITabBtnVipAward) {
				_UITabBtnVipAward = DefaultUIData.GetDefaultObject();
			}
			return _UITabBtnVipAward;
		}
	}
}
