/*
 * Null-guarded wrappers let callers show, hide, enable, relabel, re-sprite and animate the UI
 * references of AnnounceUIData without checking each one first. Each wrapper reads through to one
 * field declared elsewhere in the partial class. When that field is null, a getter returns a
 * neutral value (false, string.Empty or 0), and a setter or action call does nothing and reports
 * nothing. The _Active wrappers work on the GameObject's own active flag, while the _enabled
 * wrappers flip only the component, so the two can disagree. No extra state is kept here, and the
 * wrappers can be called in any order.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class AnnounceUIData {

	/// <summary>
	/// The getter reads activeSelf, the object's own flag, rather than activeInHierarchy. So it can
	/// report true while an inactive parent still hides the panel, and false means either inactive
	/// or no reference at all.
	/// </summary>
	public bool PreviewPanelDetail_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != PreviewPanelDetail && PreviewPanelDetail.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			// With no reference the assignment is dropped silently, so a following get returns
			// false rather than the value just set.
			if( null != PreviewPanelDetail )
				PreviewPanelDetail.gameObject.SetActive( value );
		}
	}

	/// <summary>
	/// This changes only the component's enabled flag; the GameObject stays active, so its children
	/// and other components keep running.
	/// </summary>
	public bool PreviewPanelDetail_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != PreviewPanelDetail && PreviewPanelDetail.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != PreviewPanelDetail )
				PreviewPanelDetail.enabled = value;
		}
	}

	/// <summary>
	/// Passes the direction flag unchanged to PlayAndReset on the referenced component; a null
	/// reference makes this a no-op.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PreviewPanelDetail_PlayAndReset( bool forward ) {
		if ( null != PreviewPanelDetail ) {
			PreviewPanelDetail.PlayAndReset( forward );
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PreviewPanelDetail_ResetToInit( bool forward ) {
		if ( null != PreviewPanelDetail ) {
			// The second argument is fixed at false here, so callers choose only the direction.
			PreviewPanelDetail.ResetToInit( forward, false );
		}
	}

	/// <summary>
	/// Unlike the component wrappers, this goes through activeSelf and SetActive with no
	/// .gameObject step, so the field holds the GameObject itself. Unity's overloaded null
	/// comparison also treats a destroyed GameObject as null, so the guard covers that case too.
	/// </summary>
	public bool quickPlayBtn_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != quickPlayBtn && quickPlayBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != quickPlayBtn )
				quickPlayBtn.SetActive( value );
		}
	}

	/// <summary>
	/// RefreshFreeObj and RefreshManualObj are toggled independently. Nothing here keeps only one
	/// of them visible, so callers must set both when switching between them.
	/// </summary>
	public bool RefreshFreeObj_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != RefreshFreeObj && RefreshFreeObj.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != RefreshFreeObj )
				RefreshFreeObj.SetActive( value );
		}
	}

	public bool RefreshManualObj_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != RefreshManualObj && RefreshManualObj.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != RefreshManualObj )
				RefreshManualObj.SetActive( value );
		}
	}

	/// <summary>
	/// Hiding the label's GameObject (here) and disabling only the label component (the _enabled
	/// pair below) are separate switches, and either one alone hides it.
	/// </summary>
	public bool refreshTimeLabel_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != refreshTimeLabel && refreshTimeLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != refreshTimeLabel )
				refreshTimeLabel.gameObject.SetActive( value );
		}
	}

	public bool refreshTimeLabel_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != refreshTimeLabel && refreshTimeLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != refreshTimeLabel )
				refreshTimeLabel.enabled = value;
		}
	}

	/// <summary>
	/// A missing label reads as string.Empty, which looks the same as a label whose text is really
	/// empty.
	/// </summary>
	public string refreshTimeLabel_Text {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != refreshTimeLabel )
				return refreshTimeLabel.text;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != refreshTimeLabel )
				refreshTimeLabel.text = value;
		}
	}

	/// <summary>
	/// A missing label reads as 0, which looks the same as a real MsgId of 0. This wrapper sets
	/// only MsgId and leaves the text property to the _Text wrapper.
	/// </summary>
	public int refreshTimeLabel_MsgId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != refreshTimeLabel )
				return refreshTimeLabel.MsgId;
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != refreshTimeLabel )
				refreshTimeLabel.MsgId = value;
		}
	}

	/// <summary>
	/// Same activeSelf-based pattern as the other _Active wrappers: true only when the reference
	/// exists and its own GameObject flag is set.
	/// </summary>
	public bool RewardItemEvent_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != RewardItemEvent && RewardItemEvent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != RewardItemEvent )
				RewardItemEvent.gameObject.SetActive( value );
		}
	}

	/// <summary>
	/// Disabling the component leaves its GameObject active, so RewardItemEvent_Active still reads
	/// true afterwards.
	/// </summary>
	public bool RewardItemEvent_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != RewardItemEvent && RewardItemEvent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != RewardItemEvent )
				RewardItemEvent.enabled = value;
		}
	}

	/// <summary>
	/// RewardItemObj is a GameObject field, toggled directly like quickPlayBtn; it is separate from
	/// RewardItemEvent, and setting one does not change the other.
	/// </summary>
	public bool RewardItemObj_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != RewardItemObj && RewardItemObj.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != RewardItemObj )
				RewardItemObj.SetActive( value );
		}
	}

	/// <summary>
	/// The ShopGuildMoneyLabel wrappers copy the refreshTimeLabel set: active flag, component flag,
	/// text and MsgId, each null-guarded.
	/// </summary>
	public bool ShopGuildMoneyLabel_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != ShopGuildMoneyLabel && ShopGuildMoneyLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != ShopGuildMoneyLabel )
				ShopGuildMoneyLabel.gameObject.SetActive( value );
		}
	}

	public bool ShopGuildMoneyLabel_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != ShopGuildMoneyLabel && ShopGuildMoneyLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != ShopGuildMoneyLabel )
				ShopGuildMoneyLabel.enabled = value;
		}
	}

	/// <summary>
	/// The getter falls back to string.Empty when the label is missing. The setter forwards the
	/// value unchanged, null included.
	/// </summary>
	public string ShopGuildMoneyLabel_Text {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != ShopGuildMoneyLabel )
				return ShopGuildMoneyLabel.text;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != ShopGuildMoneyLabel )
				ShopGuildMoneyLabel.text = value;
		}
	}

	/// <summary>
	/// As with refreshTimeLabel_MsgId, 0 doubles as the result for a missing label.
	/// </summary>
	public int ShopGuildMoneyLabel_MsgId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != ShopGuildMoneyLabel )
				return ShopGuildMoneyLabel.MsgId;
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != ShopGuildMoneyLabel )
				ShopGuildMoneyLabel.MsgId = value;
		}
	}

	/// <summary>
	/// shopItemContent has only active and enabled wrappers, with no text or sprite access.
	/// </summary>
	public bool shopItemContent_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != shopItemContent && shopItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != shopItemContent )
				shopItemContent.gameObject.SetActive( value );
		}
	}

	public bool shopItemContent_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != shopItemContent && shopItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != shopItemContent )
				shopItemContent.enabled = value;
		}
	}

	/// <summary>
	/// Like shopItemContent, this field gets only the active and enabled switches, each guarded the
	/// same way.
	/// </summary>
	public bool shopItemDetailInfo_ItemContent_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != shopItemDetailInfo_ItemContent && shopItemDetailInfo_ItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != shopItemDetailInfo_ItemContent )
				shopItemDetailInfo_ItemContent.gameObject.SetActive( value );
		}
	}

	public bool shopItemDetailInfo_ItemContent_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != shopItemDetailInfo_ItemContent && shopItemDetailInfo_ItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != shopItemDetailInfo_ItemContent )
				shopItemDetailInfo_ItemContent.enabled = value;
		}
	}

	/// <summary>
	/// SkillDetaiIcon is used as the field is named; its wrappers cover active, enabled and
	/// spriteName.
	/// </summary>
	public bool SkillDetaiIcon_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != SkillDetaiIcon && SkillDetaiIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != SkillDetaiIcon )
				SkillDetaiIcon.gameObject.SetActive( value );
		}
	}

	public bool SkillDetaiIcon_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != SkillDetaiIcon && SkillDetaiIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != SkillDetaiIcon )
				SkillDetaiIcon.enabled = value;
		}
	}

	/// <summary>
	/// A missing icon reads as string.Empty, so an empty result cannot tell a missing reference
	/// from an unset sprite. The setter passes the name through unchecked.
	/// </summary>
	public string SkillDetaiIcon_spriteName {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != SkillDetaiIcon )
				return SkillDetaiIcon.spriteName;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != SkillDetaiIcon )
				SkillDetaiIcon.spriteName = value;
		}
	}

	/// <summary>
	/// SkillDetailContent carries the full label set: active, enabled, text and MsgId.
	/// </summary>
	public bool SkillDetailContent_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != SkillDetailContent && SkillDetailContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != SkillDetailContent )
				SkillDetailContent.gameObject.SetActive( value );
		}
	}

	public bool SkillDetailContent_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != SkillDetailContent && SkillDetailContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != SkillDetailContent )
				SkillDetailContent.enabled = value;
		}
	}

	/// <summary>
	/// The text getter and setter touch only the text property; MsgId is read and written
	/// separately below.
	/// </summary>
	public string SkillDetailContent_Text {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != SkillDetailContent )
				return SkillDetailContent.text;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != SkillDetailContent )
				SkillDetailContent.text = value;
		}
	}

	/// <summary>
	/// 0 is returned when SkillDetailContent is missing.
	/// </summary>
	public int SkillDetailContent_MsgId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != SkillDetailContent )
				return SkillDetailContent.MsgId;
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != SkillDetailContent )
				SkillDetailContent.MsgId = value;
		}
	}

	/// <summary>
	/// SkillDetailName follows the same four-wrapper label pattern as SkillDetailContent.
	/// </summary>
	public bool SkillDetailName_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != SkillDetailName && SkillDetailName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != SkillDetailName )
				SkillDetailName.gameObject.SetActive( value );
		}
	}

	public bool SkillDetailName_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != SkillDetailName && SkillDetailName.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != SkillDetailName )
				SkillDetailName.enabled = value;
		}
	}

	public string SkillDetailName_Text {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != SkillDetailName )
				return SkillDetailName.text;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != SkillDetailName )
				SkillDetailName.text = value;
		}
	}

	/// <summary>
	/// As with the other _MsgId wrappers, a missing reference reads as 0 and a write is dropped.
	/// </summary>
	public int SkillDetailName_MsgId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != SkillDetailName )
				return SkillDetailName.MsgId;
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != SkillDetailName )
				SkillDetailName.MsgId = value;
		}
	}

	/// <summary>
	/// The three icon slots, skillIcon_0, skillIcon_1 and skillIcon_2, are separate fields with
	/// their own wrapper sets rather than an indexed collection. Code that loops over slots must
	/// name each property, and adding a slot needs a new set of wrappers.
	/// </summary>
	public bool skillIcon_0_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != skillIcon_0 && skillIcon_0.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != skillIcon_0 )
				skillIcon_0.gameObject.SetActive( value );
		}
	}

	public bool skillIcon_0_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != skillIcon_0 && skillIcon_0.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != skillIcon_0 )
				skillIcon_0.enabled = value;
		}
	}

	/// <summary>
	/// A missing icon in slot 0 reads as string.Empty; a write to a missing slot is ignored.
	/// </summary>
	public string skillIcon_0_spriteName {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != skillIcon_0 )
				return skillIcon_0.spriteName;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != skillIcon_0 )
				skillIcon_0.spriteName = value;
		}
	}

	/// <summary>
	/// Slot 1 mirrors slot 0 exactly and shares no state with it.
	/// </summary>
	public bool skillIcon_1_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != skillIcon_1 && skillIcon_1.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != skillIcon_1 )
				skillIcon_1.gameObject.SetActive( value );
		}
	}

	public bool skillIcon_1_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != skillIcon_1 && skillIcon_1.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != skillIcon_1 )
				skillIcon_1.enabled = value;
		}
	}

	/// <summary>
	/// Returns string.Empty when slot 1 has no icon assigned.
	/// </summary>
	public string skillIcon_1_spriteName {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != skillIcon_1 )
				return skillIcon_1.spriteName;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != skillIcon_1 )
				skillIcon_1.spriteName = value;
		}
	}

	/// <summary>
	/// Slot 2 mirrors slots 0 and 1.
	/// </summary>
	public bool skillIcon_2_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != skillIcon_2 && skillIcon_2.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != skillIcon_2 )
				skillIcon_2.gameObject.SetActive( value );
		}
	}

	public bool skillIcon_2_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != skillIcon_2 && skillIcon_2.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != skillIcon_2 )
				skillIcon_2.enabled = value;
		}
	}

	/// <summary>
	/// Returns string.Empty when slot 2 has no icon; the setter forwards the name unchanged.
	/// </summary>
	public string skillIcon_2_spriteName {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != skillIcon_2 )
				return skillIcon_2.spriteName;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != skillIcon_2 )
				skillIcon_2.spriteName = value;
		}
	}

	/// <summary>
	/// starLightValue has the full label set: active, enabled, text and MsgId.
	/// </summary>
	public bool starLightValue_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != starLightValue && starLightValue.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != starLightValue )
				starLightValue.gameObject.SetActive( value );
		}
	}

	public bool starLightValue_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != starLightValue && starLightValue.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != starLightValue )
				starLightValue.enabled = value;
		}
	}

	/// <summary>
	/// A missing label reads as string.Empty, and a write to it is dropped.
	/// </summary>
	public string starLightValue_Text {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != starLightValue )
				return starLightValue.text;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != starLightValue )
				starLightValue.text = value;
		}
	}

	/// <summary>
	/// 0 is returned when starLightValue is missing, so it cannot be told apart from a stored 0.
	/// </summary>
	public int starLightValue_MsgId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if( null != starLightValue )
				return starLightValue.MsgId;
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != starLightValue )
				starLightValue.MsgId = value;
		}
	}

	/// <summary>
	/// starLightValueEnoughAnim is a separate object from the starLightValue label; hiding one does
	/// not hide the other.
	/// </summary>
	public bool starLightValueEnoughAnim_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != starLightValueEnoughAnim && starLightValueEnoughAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != starLightValueEnoughAnim )
				starLightValueEnoughAnim.gameObject.SetActive( value );
		}
	}

	/// <summary>
	/// Turning off only the component leaves its GameObject active, so the _Active getter can still
	/// read true.
	/// </summary>
	public bool starLightValueEnoughAnim_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return null != starLightValueEnoughAnim && starLightValueEnoughAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if( null != starLightValueEnoughAnim )
				starLightValueEnoughAnim.enabled = value;
		}
	}

	/// <summary>
	/// Forwards bForward unchanged to the referenced component's Play; a null reference makes this
	/// a no-op. Unlike PreviewPanelDetail_PlayAndReset, this calls Play, not PlayAndReset.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void starLightValueEnoughAnim_Play( bool bForward ) {
		if ( null != starLightValueEnoughAnim ) {
			starLightValueEnoughAnim.Play( bForward );
		}
	}

}
