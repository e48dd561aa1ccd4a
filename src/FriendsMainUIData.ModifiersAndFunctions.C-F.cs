/*
 * Wraps the UI fields of FriendsMainUIData in null-guarded accessors, so callers can show, hide,
 * enable, relabel, set or reposition a control without first checking whether its reference is
 * set. Each accessor tests its own field first. When that field is null, getters return a neutral
 * value (false, 0 or an empty string), and setters and the reposition call do nothing. A missing
 * reference therefore never throws here, but it also gives the caller no signal. Fields that
 * expose activeSelf and SetActive themselves are toggled directly, while component fields are
 * toggled through their gameObject, and the accessors hold no state of their own and need no call
 * order.
 */
using UnityEngine;

public partial class FriendsMainUIData
{
	/// <summary>
	/// The getter reads activeSelf, which is the object's own flag, so it can report true while an
	/// inactive parent still keeps the object hidden. A null field also reads as false, the same
	/// result as a hidden object.
	/// </summary>
	public bool closeFriendNickNameItemGO_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != closeFriendNickNameItemGO && closeFriendNickNameItemGO.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			// With a null field the assignment is dropped silently, so setting this property to
			// true and reading it straight back still yields false.
			if(null != closeFriendNickNameItemGO) {
				closeFriendNickNameItemGO.SetActive(value);
			}
		}
	}
	/// <summary>
	/// closeSlider is reached as a component, so its activity is read and set on the gameObject
	/// that carries it rather than on the field itself.
	/// </summary>
	public bool closeSlider_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != closeSlider && closeSlider.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != closeSlider) {
				closeSlider.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the component's enabled flag and leaves its gameObject as it is, so this
	/// property and closeSlider_Active are separate switches. Unlike the Active accessors, the
	/// enabled, value and text accessors carry no NoInlining attribute, so the JIT is free to
	/// inline them.
	/// </summary>
	public bool closeSlider_enabled{
				get {
			return null != closeSlider && closeSlider.enabled;
		}
				set {
			if(null != closeSlider) {
				closeSlider.enabled = value;
			}
		}
	}
	public float closeSlider_sliderValue{
				get {
			// A missing slider reads as 0, which looks the same as a slider really set to 0. Only
			// null is guarded, so the value can be read or set while the slider is hidden or
			// disabled.
			return (null != closeSlider) ? closeSlider.sliderValue : 0;
		}
				set {
			if(null != closeSlider) {
				closeSlider.sliderValue = value;
			}
		}
	}
	/// <summary>
	/// The getter is false both when FillItemCount is unset and when the flag on its gameObject is
	/// off.
	/// </summary>
	public bool FillItemCount_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != FillItemCount && FillItemCount.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != FillItemCount) {
				FillItemCount.gameObject.SetActive(value);
			}
		}
	}
	public bool FillItemCount_enabled{
				get {
			return null != FillItemCount && FillItemCount.enabled;
		}
				set {
			if(null != FillItemCount) {
				FillItemCount.enabled = value;
			}
		}
	}
	/// <summary>
	/// changeActionBtn is handled as an object in its own right, with activeSelf and SetActive
	/// called on the field directly rather than on a gameObject property.
	/// </summary>
	public bool changeActionBtn_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != changeActionBtn && changeActionBtn.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != changeActionBtn) {
				changeActionBtn.SetActive(value);
			}
		}
	}
	/// <summary>
	/// changeActionCostLabel gets four accessors, for activity, enabled state, text and MsgId. Each
	/// one checks the field separately, so a null label turns every one of them into a no-op.
	/// </summary>
	public bool changeActionCostLabel_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != changeActionCostLabel && changeActionCostLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != changeActionCostLabel) {
				changeActionCostLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool changeActionCostLabel_enabled{
				get {
			return null != changeActionCostLabel && changeActionCostLabel.enabled;
		}
				set {
			if(null != changeActionCostLabel) {
				changeActionCostLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// A null label reads as string.Empty, so an empty result can mean either a missing label or a
	/// label with no text. The setter hands its value to the label's text with no check of its own.
	/// </summary>
	public string changeActionCostLabel_Text{
				get {
			return (null != changeActionCostLabel) ? changeActionCostLabel.text : string.Empty;
		}
				set {
			if(null != changeActionCostLabel) {
				changeActionCostLabel.text = value;
			}
		}
	}
	/// <summary>
	/// Reads 0 for a null label. The setter writes only MsgId, as given and without a range check,
	/// and any effect on the shown text rests with the label itself.
	/// </summary>
	public int changeActionCostLabel_MsgId{
				get {
			return (null != changeActionCostLabel) ? changeActionCostLabel.MsgId : 0;
		}
				set {
			if(null != changeActionCostLabel) {
				changeActionCostLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// changeActionIcon has Active, enabled and spriteName accessors, all guarded by the same null
	/// test on the icon.
	/// </summary>
	public bool changeActionIcon_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != changeActionIcon && changeActionIcon.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != changeActionIcon) {
				changeActionIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool changeActionIcon_enabled{
				get {
			return null != changeActionIcon && changeActionIcon.enabled;
		}
				set {
			if(null != changeActionIcon) {
				changeActionIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty when the icon is null. The setter passes the name through to the icon
	/// with no check of its own.
	/// </summary>
	public string changeActionIcon_spriteName{
				get {
			return (null != changeActionIcon) ? changeActionIcon.spriteName : string.Empty;
		}
				set {
			if(null != changeActionIcon) {
				changeActionIcon.spriteName = value;
			}
		}
	}
	/// <summary>
	/// The gameObject activity and the enabled flag of cFriendVoiceCtrl are independent, so both
	/// must be on for the control to be both present and enabled.
	/// </summary>
	public bool cFriendVoiceCtrl_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != cFriendVoiceCtrl && cFriendVoiceCtrl.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != cFriendVoiceCtrl) {
				cFriendVoiceCtrl.gameObject.SetActive(value);
			}
		}
	}
	public bool cFriendVoiceCtrl_enabled{
				get {
			return null != cFriendVoiceCtrl && cFriendVoiceCtrl.enabled;
		}
				set {
			if(null != cFriendVoiceCtrl) {
				cFriendVoiceCtrl.enabled = value;
			}
		}
	}
	/// <summary>
	/// Toggles only cFriendTabCtrl's enabled flag, and the gameObject it sits on keeps its current
	/// active state.
	/// </summary>
	public bool cFriendTabCtrl_enabled{
				get {
			return null != cFriendTabCtrl && cFriendTabCtrl.enabled;
		}
				set {
			if(null != cFriendTabCtrl) {
				cFriendTabCtrl.enabled = value;
			}
		}
	}
	public bool cfVipHead_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != cfVipHead && cfVipHead.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != cfVipHead) {
				cfVipHead.gameObject.SetActive(value);
			}
		}
	}
	public bool cfVipHead_enabled{
				get {
			return null != cfVipHead && cfVipHead.enabled;
		}
				set {
			if(null != cfVipHead) {
				cfVipHead.enabled = value;
			}
		}
	}
	/// <summary>
	/// closeDay follows the same four-accessor label pattern as changeActionCostLabel, with each
	/// accessor checking for null on its own.
	/// </summary>
	public bool closeDay_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != closeDay && closeDay.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != closeDay) {
				closeDay.gameObject.SetActive(value);
			}
		}
	}
	public bool closeDay_enabled{
				get {
			return null != closeDay && closeDay.enabled;
		}
				set {
			if(null != closeDay) {
				closeDay.enabled = value;
			}
		}
	}
	/// <summary>
	/// For example, with closeDay null, setting the text to "3" does nothing and the getter then
	/// returns an empty string, not "3".
	/// </summary>
	public string closeDay_Text{
				get {
			return (null != closeDay) ? closeDay.text : string.Empty;
		}
				set {
			if(null != closeDay) {
				closeDay.text = value;
			}
		}
	}
	public int closeDay_MsgId{
				get {
			return (null != closeDay) ? closeDay.MsgId : 0;
		}
				set {
			if(null != closeDay) {
				closeDay.MsgId = value;
			}
		}
	}
	/// <summary>
	/// closeFriendBtn_Single, closeFriendPanelGO and CloseEffectRoot are toggled on the field
	/// directly. Each getter is false when its field is unset.
	/// </summary>
	public bool closeFriendBtn_Single_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != closeFriendBtn_Single && closeFriendBtn_Single.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != closeFriendBtn_Single) {
				closeFriendBtn_Single.SetActive(value);
			}
		}
	}
	public bool closeFriendPanelGO_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != closeFriendPanelGO && closeFriendPanelGO.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != closeFriendPanelGO) {
				closeFriendPanelGO.SetActive(value);
			}
		}
	}
	public bool CloseEffectRoot_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != CloseEffectRoot && CloseEffectRoot.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != CloseEffectRoot) {
				CloseEffectRoot.SetActive(value);
			}
		}
	}
	/// <summary>
	/// CloseFriendSlider is a separate field from closeSlider, and the two names differ only in
	/// letter case. Each group of accessors touches only its own slider.
	/// </summary>
	public bool CloseFriendSlider_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != CloseFriendSlider && CloseFriendSlider.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != CloseFriendSlider) {
				CloseFriendSlider.gameObject.SetActive(value);
			}
		}
	}
	public bool CloseFriendSlider_enabled{
				get {
			return null != CloseFriendSlider && CloseFriendSlider.enabled;
		}
				set {
			if(null != CloseFriendSlider) {
				CloseFriendSlider.enabled = value;
			}
		}
	}
	/// <summary>
	/// For example, with CloseFriendSlider null, setting 0.5 is dropped and the getter returns 0,
	/// while closeSlider_sliderValue is unaffected either way.
	/// </summary>
	public float CloseFriendSlider_sliderValue{
				get {
			return (null != CloseFriendSlider) ? CloseFriendSlider.sliderValue : 0;
		}
				set {
			if(null != CloseFriendSlider) {
				CloseFriendSlider.sliderValue = value;
			}
		}
	}
	public bool CloseGetAwardSprite_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != CloseGetAwardSprite && CloseGetAwardSprite.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != CloseGetAwardSprite) {
				CloseGetAwardSprite.SetActive(value);
			}
		}
	}
	/// <summary>
	/// CloseLinkLabel has the same Active, enabled, Text and MsgId accessors as the other labels,
	/// each with the same null fallback.
	/// </summary>
	public bool CloseLinkLabel_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != CloseLinkLabel && CloseLinkLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != CloseLinkLabel) {
				CloseLinkLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool CloseLinkLabel_enabled{
				get {
			return null != CloseLinkLabel && CloseLinkLabel.enabled;
		}
				set {
			if(null != CloseLinkLabel) {
				CloseLinkLabel.enabled = value;
			}
		}
	}
	public string CloseLinkLabel_Text{
				get {
			return (null != CloseLinkLabel) ? CloseLinkLabel.text : string.Empty;
		}
				set {
			if(null != CloseLinkLabel) {
				CloseLinkLabel.text = value;
			}
		}
	}
	public int CloseLinkLabel_MsgId{
				get {
			return (null != CloseLinkLabel) ? CloseLinkLabel.MsgId : 0;
		}
				set {
			if(null != CloseLinkLabel) {
				CloseLinkLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// closeTitle and closeValue each repeat the label pattern. A null title leaves closeValue's
	/// accessors working, because every accessor tests only its own field.
	/// </summary>
	public bool closeTitle_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != closeTitle && closeTitle.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != closeTitle) {
				closeTitle.gameObject.SetActive(value);
			}
		}
	}
	public bool closeTitle_enabled{
				get {
			return null != closeTitle && closeTitle.enabled;
		}
				set {
			if(null != closeTitle) {
				closeTitle.enabled = value;
			}
		}
	}
	public string closeTitle_Text{
				get {
			return (null != closeTitle) ? closeTitle.text : string.Empty;
		}
				set {
			if(null != closeTitle) {
				closeTitle.text = value;
			}
		}
	}
	public int closeTitle_MsgId{
				get {
			return (null != closeTitle) ? closeTitle.MsgId : 0;
		}
				set {
			if(null != closeTitle) {
				closeTitle.MsgId = value;
			}
		}
	}
	public bool closeValue_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != closeValue && closeValue.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != closeValue) {
				closeValue.gameObject.SetActive(value);
			}
		}
	}
	public bool closeValue_enabled{
				get {
			return null != closeValue && closeValue.enabled;
		}
				set {
			if(null != closeValue) {
				closeValue.enabled = value;
			}
		}
	}
	public string closeValue_Text{
				get {
			return (null != closeValue) ? closeValue.text : string.Empty;
		}
				set {
			if(null != closeValue) {
				closeValue.text = value;
			}
		}
	}
	public int closeValue_MsgId{
				get {
			return (null != closeValue) ? closeValue.MsgId : 0;
		}
				set {
			if(null != closeValue) {
				closeValue.MsgId = value;
			}
		}
	}
	/// <summary>
	/// DiyEffectRoot, EffectRoot and CloseEffectRoot are distinct fields, so switching one effect
	/// root leaves the others in whatever state they were.
	/// </summary>
	public bool DiyEffectRoot_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != DiyEffectRoot && DiyEffectRoot.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != DiyEffectRoot) {
				DiyEffectRoot.SetActive(value);
			}
		}
	}
	public bool doubleFunBtnsGO_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != doubleFunBtnsGO && doubleFunBtnsGO.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != doubleFunBtnsGO) {
				doubleFunBtnsGO.SetActive(value);
			}
		}
	}
	/// <summary>
	/// DoubleRightButtonGrid is a component whose activity goes through its gameObject. Its enabled
	/// accessor and reposition call are guarded separately.
	/// </summary>
	public bool DoubleRightButtonGrid_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != DoubleRightButtonGrid && DoubleRightButtonGrid.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != DoubleRightButtonGrid) {
				DoubleRightButtonGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool DoubleRightButtonGrid_enabled{
				get {
			return null != DoubleRightButtonGrid && DoubleRightButtonGrid.enabled;
		}
				set {
			if(null != DoubleRightButtonGrid) {
				DoubleRightButtonGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Calls Reposition on the grid only when the field is set, so a null grid makes this a no-op
	/// in the same way as the setters.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void DoubleRightButtonGrid_Reposition()
	{
		// Only null is tested here, not whether the grid is active or enabled, so Reposition is
		// still called on a hidden grid.
		if(null != DoubleRightButtonGrid) {
			DoubleRightButtonGrid.Reposition();
		}
	}
	public bool EffectRoot_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != EffectRoot && EffectRoot.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != EffectRoot) {
				EffectRoot.SetActive(value);
			}
		}
	}
	/// <summary>
	/// FillAwardPanel is toggled on the field directly, and its getter is false both when the panel
	/// is unset and when its own flag is off.
	/// </summary>
	public bool FillAwardPanel_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != FillAwardPanel && FillAwardPanel.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if(null != FillAwardPanel) {
				FillAwardPanel.SetActive(value);
			}
		}
	}
}
