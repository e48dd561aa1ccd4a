/*
 * Wraps the class's UI element fields in flat properties, so callers can toggle visibility and
 * enable flags and read or write text, message ids and one texture without touching the elements
 * directly. Every accessor first compares its field with null. On a missing element, a getter
 * falls back to false, string.Empty, 0 or null, and a setter does nothing. Active properties read
 * activeSelf and call SetActive, either on the field itself or on its gameObject. Enabled
 * properties flip only the element's own enabled flag. No state is kept beyond the fields
 * themselves, and no call order is required.
 */
using UnityEngine;

public partial class BusinessCardUIData
{
	//myHeadIcon
	public Texture myHeadIcon_mainTextureAlpha
	{
		// NoInlining stops the JIT from inlining this accessor, so each use stays a real method
		// call; every getter and setter in this class part carries the same attribute.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			// The field is read only when the null test passes. If the field's type derives from
			// UnityEngine.Object, Unity's overloaded comparison also treats a destroyed object as
			// null here.
			if(null != myHeadIcon) return myHeadIcon.mainTextureAlpha;
			// A missing icon yields null, so a caller cannot tell an absent icon from one whose
			// alpha texture is simply unset.
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// The assignment is dropped when the icon is missing, so writing a texture and reading
			// it back can still give null.
			if(null != myHeadIcon) myHeadIcon.mainTextureAlpha = value;
		}
	}

	//myNickName
	public bool myNickName_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The short-circuit && stops before gameObject is touched when the field is null.
			// activeSelf is the object's own flag, so this can be true while an inactive parent
			// still hides the nickname.
			return null != myNickName && myNickName.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// SetActive acts on the whole GameObject holding the nickname, which also switches off
			// its children and other components, unlike myNickName_enabled.
			if(null != myNickName) myNickName.gameObject.SetActive(value);
		}
	}
	public bool myNickName_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// enabled covers only this component. The GameObject can be active while the nickname
			// is disabled, so this and myNickName_Active can report different values.
			return null != myNickName && myNickName.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Toggling enabled leaves the GameObject and its other components alone; with a null
			// field the write is silently lost.
			if(null != myNickName) myNickName.enabled = value;
		}
	}
	public string myNickName_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != myNickName) return myNickName.text;
			// An empty string rather than null lets callers use the result without a null check,
			// but an absent label reads the same as a label with no text.
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// With a null field the text is discarded: setting "abc" and then reading
			// myNickName_Text gives string.Empty.
			if(null != myNickName) myNickName.text = value;
		}
	}
	public int myNickName_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != myNickName) return myNickName.MsgId;
			// Zero stands in for a missing label, so a label whose MsgId really is 0 looks the
			// same as no label at all.
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Only the id is written here; the label's text is not assigned by this setter.
			if(null != myNickName) myNickName.MsgId = value;
		}
	}

	//myPlayerTitle
	public bool myPlayerTitle_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This follows the nickname pattern: false when the title field is null, otherwise the
			// title object's own activeSelf, whatever its parents' state.
			return null != myPlayerTitle && myPlayerTitle.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Activating the title's GameObject does not make it visible if a parent is inactive;
			// activeSelf will still read true afterwards.
			if(null != myPlayerTitle) myPlayerTitle.gameObject.SetActive(value);
		}
	}
	public bool myPlayerTitle_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The player title exposes only Active and enabled here; it has no Text or MsgId
			// wrappers.
			return null != myPlayerTitle && myPlayerTitle.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != myPlayerTitle) myPlayerTitle.enabled = value;
		}
	}

	//MyTextMessage
	public bool MyTextMessage_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The property names copy the field name exactly, capital M included, so callers must
			// write MyTextMessage_Active.
			return null != MyTextMessage && MyTextMessage.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// A null MyTextMessage makes this a no-op, so a later MyTextMessage_Active read
			// returns false whatever was assigned.
			if(null != MyTextMessage) MyTextMessage.gameObject.SetActive(value);
		}
	}
	public bool MyTextMessage_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This reads the component flag, not the object's active state; both must be true for
			// the message component to run.
			return null != MyTextMessage && MyTextMessage.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != MyTextMessage) MyTextMessage.enabled = value;
		}
	}
	public string MyTextMessage_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			// The text is returned as the component holds it; nothing here trims or formats it.
			if(null != MyTextMessage) return MyTextMessage.text;
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Assigning null here passes null straight to the component; only the missing-field
			// case is guarded.
			if(null != MyTextMessage) MyTextMessage.text = value;
		}
	}
	public int MyTextMessage_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != MyTextMessage) return MyTextMessage.MsgId;
			// A missing message component reports 0, the same as a real id of 0.
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// The id is written without range checks; any int, including negative values, is
			// passed through.
			if(null != MyTextMessage) MyTextMessage.MsgId = value;
		}
	}

	//myVoiceCtrl
	public bool myVoiceCtrl_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The voice control exposes only Active and enabled; there are no Text or MsgId
			// wrappers for it.
			return null != myVoiceCtrl && myVoiceCtrl.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// This switches the whole object carrying the voice control, so any children go
			// inactive with it.
			if(null != myVoiceCtrl) myVoiceCtrl.gameObject.SetActive(value);
		}
	}
	public bool myVoiceCtrl_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This reads only the component's enabled flag, so it can be true while the object
			// itself is inactive.
			return null != myVoiceCtrl && myVoiceCtrl.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Disabling here keeps the object active and visible in the hierarchy while the
			// component stops running.
			if(null != myVoiceCtrl) myVoiceCtrl.enabled = value;
		}
	}

	//nameLabel
	public bool nameLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This returns false when nameLabel is null, so "missing" and "hidden" look the same
			// to callers.
			return null != nameLabel && nameLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != nameLabel) nameLabel.gameObject.SetActive(value);
		}
	}
	public bool nameLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This is independent of nameLabel_Active; both must be true for the label to be
			// running and shown.
			return null != nameLabel && nameLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != nameLabel) nameLabel.enabled = value;
		}
	}
	public string nameLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != nameLabel) return nameLabel.text;
			// A missing name label reads as an empty string, never null.
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// A write to a missing label is ignored without any error or log.
			if(null != nameLabel) nameLabel.text = value;
		}
	}
	public int nameLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != nameLabel) return nameLabel.MsgId;
			// A missing name label gives 0 here.
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != nameLabel) nameLabel.MsgId = value;
		}
	}

	//NextBtn
	public bool NextBtn_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// NextBtn is used directly as the object with activeSelf and SetActive, with no
			// .gameObject step, so it has no enabled wrapper.
			return null != NextBtn && NextBtn.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// With no NextBtn assigned, this setter has no effect and NextBtn_Active keeps
			// returning false.
			if(null != NextBtn) NextBtn.SetActive(value);
		}
	}


	//noGiveGiftTips
	public bool noGiveGiftTips_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The noGiveGiftTips object is checked for itself, not through a component's
			// gameObject.
			return null != noGiveGiftTips && noGiveGiftTips.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noGiveGiftTips) noGiveGiftTips.SetActive(value);
		}
	}


	//noGiveGiftTipsLabel
	public bool noGiveGiftTipsLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This is controlled separately from noGiveGiftTips_Active; nothing here keeps the two
			// flags in step.
			return null != noGiveGiftTipsLabel && noGiveGiftTipsLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noGiveGiftTipsLabel) noGiveGiftTipsLabel.gameObject.SetActive(value);
		}
	}
	public bool noGiveGiftTipsLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This is the label component's own enabled flag, separate from the label object's
			// active state.
			return null != noGiveGiftTipsLabel && noGiveGiftTipsLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noGiveGiftTipsLabel) noGiveGiftTipsLabel.enabled = value;
		}
	}
	public string noGiveGiftTipsLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != noGiveGiftTipsLabel) return noGiveGiftTipsLabel.text;
			// An absent tip label reads as an empty string.
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// A null tip label drops the text without error.
			if(null != noGiveGiftTipsLabel) noGiveGiftTipsLabel.text = value;
		}
	}
	public int noGiveGiftTipsLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != noGiveGiftTipsLabel) return noGiveGiftTipsLabel.MsgId;
			// An absent tip label reads as id 0.
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noGiveGiftTipsLabel) noGiveGiftTipsLabel.MsgId = value;
		}
	}

	//noLoverGO
	public bool noLoverGO_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This returns false either when noLoverGO is unset or when its own active flag is
			// off.
			return null != noLoverGO && noLoverGO.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// The object is toggled directly; no component-level flag exists for it here.
			if(null != noLoverGO) noLoverGO.SetActive(value);
		}
	}


	//noPhotoTips
	public bool noPhotoTips_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This reads only the photo tip object's own flag, ignoring its parents.
			return null != noPhotoTips && noPhotoTips.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Setting this on a missing noPhotoTips does nothing, so the getter stays false.
			if(null != noPhotoTips) noPhotoTips.SetActive(value);
		}
	}


	//noRecvGiftTips
	public bool noRecvGiftTips_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This mirrors noGiveGiftTips_Active for the received-gift tip object.
			return null != noRecvGiftTips && noRecvGiftTips.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noRecvGiftTips) noRecvGiftTips.SetActive(value);
		}
	}


	//noRecvGiftTipsLabel
	public bool noRecvGiftTipsLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The received-gift label's object is toggled separately from noRecvGiftTips; setting
			// one does not change the other.
			return null != noRecvGiftTipsLabel && noRecvGiftTipsLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noRecvGiftTipsLabel) noRecvGiftTipsLabel.gameObject.SetActive(value);
		}
	}
	public bool noRecvGiftTipsLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This gives false for a missing label as well as for a disabled one.
			return null != noRecvGiftTipsLabel && noRecvGiftTipsLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noRecvGiftTipsLabel) noRecvGiftTipsLabel.enabled = value;
		}
	}
	public string noRecvGiftTipsLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != noRecvGiftTipsLabel) return noRecvGiftTipsLabel.text;
			// An empty string is returned for a missing received-gift label.
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noRecvGiftTipsLabel) noRecvGiftTipsLabel.text = value;
		}
	}
	public int noRecvGiftTipsLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			// A missing received-gift label yields 0.
			if(null != noRecvGiftTipsLabel) return noRecvGiftTipsLabel.MsgId;
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noRecvGiftTipsLabel) noRecvGiftTipsLabel.MsgId = value;
		}
	}

	//noRelationTip
	public bool noRelationTip_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The relation tip object is toggled directly, like the other tip objects.
			return null != noRelationTip && noRelationTip.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noRelationTip) noRelationTip.SetActive(value);
		}
	}


	//noRelationTipLabel
	public bool noRelationTipLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This is independent of noRelationTip_Active; both can be set to different values.
			return null != noRelationTipLabel && noRelationTipLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noRelationTipLabel) noRelationTipLabel.gameObject.SetActive(value);
		}
	}
	public bool noRelationTipLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This returns the relation tip label component's enabled flag, or false when it is
			// missing.
			return null != noRelationTipLabel && noRelationTipLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noRelationTipLabel) noRelationTipLabel.enabled = value;
		}
	}
	public string noRelationTipLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != noRelationTipLabel) return noRelationTipLabel.text;
			// An empty string is returned when noRelationTipLabel is null.
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noRelationTipLabel) noRelationTipLabel.text = value;
		}
	}
	public int noRelationTipLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != noRelationTipLabel) return noRelationTipLabel.MsgId;
			// 0 is returned when noRelationTipLabel is null.
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != noRelationTipLabel) noRelationTipLabel.MsgId = value;
		}
	}

	//NumberDetailInfoLab
	public bool NumberDetailInfoLab_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The detail info label's active state is read from its gameObject's own flag.
			return null != NumberDetailInfoLab && NumberDetailInfoLab.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != NumberDetailInfoLab) NumberDetailInfoLab.gameObject.SetActive(value);
		}
	}
	public bool NumberDetailInfoLab_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This is false if the label is missing or its component is disabled.
			return null != NumberDetailInfoLab && NumberDetailInfoLab.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != NumberDetailInfoLab) NumberDetailInfoLab.enabled = value;
		}
	}
	public string NumberDetailInfoLab_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != NumberDetailInfoLab) return NumberDetailInfoLab.text;
			// An empty string is returned for a missing detail info label.
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// The text goes straight to the component; a null field drops it.
			if(null != NumberDetailInfoLab) NumberDetailInfoLab.text = value;
		}
	}
	public int NumberDetailInfoLab_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != NumberDetailInfoLab) return NumberDetailInfoLab.MsgId;
			// A missing detail info label reports id 0.
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != NumberDetailInfoLab) NumberDetailInfoLab.MsgId = value;
		}
	}

	//NumberDetailPanel
	public bool NumberDetailPanel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The detail panel is used as an object with activeSelf, so only an Active wrapper
			// exists.
			return null != NumberDetailPanel && NumberDetailPanel.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Hiding the panel with SetActive also hides every child object under it.
			if(null != NumberDetailPanel) NumberDetailPanel.SetActive(value);
		}
	}


	//NumberDetailUIItem
	public bool NumberDetailUIItem_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The item is reached through its gameObject, so this reflects the holding object's
			// own flag.
			return null != NumberDetailUIItem && NumberDetailUIItem.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != NumberDetailUIItem) NumberDetailUIItem.gameObject.SetActive(value);
		}
	}
	public bool NumberDetailUIItem_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This reads the item component's enabled flag, which can differ from
			// NumberDetailUIItem_Active.
			return null != NumberDetailUIItem && NumberDetailUIItem.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != NumberDetailUIItem) NumberDetailUIItem.enabled = value;
		}
	}


	//NumberItemCopy
	public bool NumberItemCopy_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// NumberItemCopy is toggled as an object directly, with no component-level flag.
			return null != NumberItemCopy && NumberItemCopy.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != NumberItemCopy) NumberItemCopy.SetActive(value);
		}
	}


	//NumberLabel
	public bool NumberLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This is false when NumberLabel is missing, otherwise its object's own active flag.
			return null != NumberLabel && NumberLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != NumberLabel) NumberLabel.gameObject.SetActive(value);
		}
	}
	public bool NumberLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This reads the NumberLabel component's flag only.
			return null != NumberLabel && NumberLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != NumberLabel) NumberLabel.enabled = value;
		}
	}
	public string NumberLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != NumberLabel) return NumberLabel.text;
			// An empty string is returned when NumberLabel is null.
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Text written to a missing NumberLabel is discarded.
			if(null != NumberLabel) NumberLabel.text = value;
		}
	}
	public int NumberLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{ 
			if(null != NumberLabel) return NumberLabel.MsgId;
			// 0 is returned when NumberLabel is null.
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != NumberLabel) NumberLabel.MsgId = value;
		}
	}

	//NumberPanel
	public bool NumberPanel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The number panel is read directly through activeSelf, like the other panel fields.
			return null != NumberPanel && NumberPanel.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// With a null NumberPanel the call is skipped, so NumberPanel_Active keeps reporting
			// false.
			if(null != NumberPanel) NumberPanel.SetActive(value);
		}
	}

}
