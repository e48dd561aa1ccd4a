/*
 * Wraps each UI reference of RechargeUIData in properties that check for null before touching it,
 * so callers can show, hide, enable or relabel the recharge and record widgets without null tests
 * of their own. Getters fall back to false, string.Empty or 0 when the reference is null, and
 * setters then do nothing. No state is kept here: every property reads and writes straight through
 * to the referenced object, so the calls need no particular order.
 */
using UnityEngine;

/// <summary>
/// RechargeUIData
/// </summary>
public partial class RechargeUIData
{
	/* --- --- --- ALIASES --- --- --- */

	public bool RechargeItemTagLabel_Active {
		// activeSelf is the object's own flag, so this can read true while a parent is inactive
		// and the label is not on screen. When the field's type derives from UnityEngine.Object,
		// the null test uses Unity's overloaded comparison, so a destroyed object also counts as
		// null.
		get { return (null != RechargeItemTagLabel) && RechargeItemTagLabel.gameObject.activeSelf ; }
		// SetActive switches the whole GameObject, so its children and every other component on it
		// go with it.
		set { if (null != RechargeItemTagLabel) RechargeItemTagLabel.gameObject.SetActive(value) ; }
	}
	public bool RechargeItemTagLabel_enabled {
		// Unlike _Active, _enabled toggles only this one component and leaves its GameObject and
		// sibling components active.
		get { return (null != RechargeItemTagLabel) && RechargeItemTagLabel.enabled ; }
		set { if (null != RechargeItemTagLabel) RechargeItemTagLabel.enabled = value ; }
	}
	public string RechargeItemTagLabel_Text {
		// A null label yields string.Empty, so an empty result does not tell a missing label apart
		// from one whose text is blank.
		get { return (null != RechargeItemTagLabel) ? RechargeItemTagLabel.text : string.Empty ; }
		set { if (null != RechargeItemTagLabel) RechargeItemTagLabel.text = value ; }
	}
	public int RechargeItemTagLabel_MsgId {
		// Returns 0 when the label is null, which cannot be told apart from a MsgId that really is
		// 0.
		get { return (null != RechargeItemTagLabel) ? RechargeItemTagLabel.MsgId : 0 ; }
		// An assignment to a null label is dropped without error, so a value set before the
		// reference exists is lost rather than kept for later.
		set { if (null != RechargeItemTagLabel) RechargeItemTagLabel.MsgId = value ; }
	}
	public bool RechargeItemTemplate_Active {
		// RechargeItemTemplate is used directly as a GameObject, unlike the label above, which is
		// reached through .gameObject.
		get { return (null != RechargeItemTemplate) && RechargeItemTemplate.activeSelf ; }
		set { if (null != RechargeItemTemplate) RechargeItemTemplate.SetActive(value) ; }
	}
	public bool rechargePanel_Active {
		// rechargePanel and RechargePanel are separate members that differ only in case. This
		// lowercase one is reached through .gameObject and also has an enabled flag, while
		// RechargePanel below is itself a GameObject.
		get { return (null != rechargePanel) && rechargePanel.gameObject.activeSelf ; }
		set { if (null != rechargePanel) rechargePanel.gameObject.SetActive(value) ; }
	}
	public bool rechargePanel_enabled {
		get { return (null != rechargePanel) && rechargePanel.enabled ; }
		set { if (null != rechargePanel) rechargePanel.enabled = value ; }
	}
	public bool RechargePanel_Active {
		get { return (null != RechargePanel) && RechargePanel.activeSelf ; }
		set { if (null != RechargePanel) RechargePanel.SetActive(value) ; }
	}
	public bool RecordGrid_Active {
		get { return (null != RecordGrid) && RecordGrid.gameObject.activeSelf ; }
		set { if (null != RecordGrid) RecordGrid.gameObject.SetActive(value) ; }
	}
	public bool RecordGrid_enabled {
		get { return (null != RecordGrid) && RecordGrid.enabled ; }
		set { if (null != RecordGrid) RecordGrid.enabled = value ; }
	}
	/// <summary>
	/// Calls Reposition only when RecordGrid is set; with no grid the call does nothing instead of
	/// throwing.
	/// </summary>
	public void RecordGrid_Reposition() {
		if (null != RecordGrid) RecordGrid.Reposition() ;
	}
	public bool RecordItemBtn_Active {
		get { return (null != RecordItemBtn) && RecordItemBtn.activeSelf ; }
		set { if (null != RecordItemBtn) RecordItemBtn.SetActive(value) ; }
	}
	public bool RecordItemBtnLabel_Active {
		get { return (null != RecordItemBtnLabel) && RecordItemBtnLabel.gameObject.activeSelf ; }
		set { if (null != RecordItemBtnLabel) RecordItemBtnLabel.gameObject.SetActive(value) ; }
	}
	public bool RecordItemBtnLabel_enabled {
		get { return (null != RecordItemBtnLabel) && RecordItemBtnLabel.enabled ; }
		set { if (null != RecordItemBtnLabel) RecordItemBtnLabel.enabled = value ; }
	}
	public string RecordItemBtnLabel_Text {
		get { return (null != RecordItemBtnLabel) ? RecordItemBtnLabel.text : string.Empty ; }
		set { if (null != RecordItemBtnLabel) RecordItemBtnLabel.text = value ; }
	}
	public int RecordItemBtnLabel_MsgId {
		get { return (null != RecordItemBtnLabel) ? RecordItemBtnLabel.MsgId : 0 ; }
		set { if (null != RecordItemBtnLabel) RecordItemBtnLabel.MsgId = value ; }
	}
	public bool RecordItemCopyBtn_Active {
		// RecordItemCopyBtn is a bare GameObject, so it gets only an _Active alias, with no text
		// or enabled wrappers.
		get { return (null != RecordItemCopyBtn) && RecordItemCopyBtn.activeSelf ; }
		set { if (null != RecordItemCopyBtn) RecordItemCopyBtn.SetActive(value) ; }
	}
	public bool RecordItemMoney_Active {
		get { return (null != RecordItemMoney) && RecordItemMoney.gameObject.activeSelf ; }
		set { if (null != RecordItemMoney) RecordItemMoney.gameObject.SetActive(value) ; }
	}
	public bool RecordItemMoney_enabled {
		get { return (null != RecordItemMoney) && RecordItemMoney.enabled ; }
		set { if (null != RecordItemMoney) RecordItemMoney.enabled = value ; }
	}
	public string RecordItemMoney_Text {
		get { return (null != RecordItemMoney) ? RecordItemMoney.text : string.Empty ; }
		set { if (null != RecordItemMoney) RecordItemMoney.text = value ; }
	}
	public int RecordItemMoney_MsgId {
		get { return (null != RecordItemMoney) ? RecordItemMoney.MsgId : 0 ; }
		set { if (null != RecordItemMoney) RecordItemMoney.MsgId = value ; }
	}
	public bool RecordItemOrder_Active {
		get { return (null != RecordItemOrder) && RecordItemOrder.gameObject.activeSelf ; }
		set { if (null != RecordItemOrder) RecordItemOrder.gameObject.SetActive(value) ; }
	}
	public bool RecordItemOrder_enabled {
		get { return (null != RecordItemOrder) && RecordItemOrder.enabled ; }
		set { if (null != RecordItemOrder) RecordItemOrder.enabled = value ; }
	}
	public string RecordItemOrder_Text {
		get { return (null != RecordItemOrder) ? RecordItemOrder.text : string.Empty ; }
		set { if (null != RecordItemOrder) RecordItemOrder.text = value ; }
	}
	public int RecordItemOrder_MsgId {
		get { return (null != RecordItemOrder) ? RecordItemOrder.MsgId : 0 ; }
		set { if (null != RecordItemOrder) RecordItemOrder.MsgId = value ; }
	}
	public bool RecordItemState_Active {
		get { return (null != RecordItemState) && RecordItemState.gameObject.activeSelf ; }
		set { if (null != RecordItemState) RecordItemState.gameObject.SetActive(value) ; }
	}
	public bool RecordItemState_enabled {
		get { return (null != RecordItemState) && RecordItemState.enabled ; }
		set { if (null != RecordItemState) RecordItemState.enabled = value ; }
	}
	public string RecordItemState_Text {
		get { return (null != RecordItemState) ? RecordItemState.text : string.Empty ; }
		set { if (null != RecordItemState) RecordItemState.text = value ; }
	}
	public int RecordItemState_MsgId {
		get { return (null != RecordItemState) ? RecordItemState.MsgId : 0 ; }
		set { if (null != RecordItemState) RecordItemState.MsgId = value ; }
	}
	public bool RecordItemTemplate_Active {
		get { return (null != RecordItemTemplate) && RecordItemTemplate.activeSelf ; }
		set { if (null != RecordItemTemplate) RecordItemTemplate.SetActive(value) ; }
	}
	public bool RecordItemTime_Active {
		get { return (null != RecordItemTime) && RecordItemTime.gameObject.activeSelf ; }
		set { if (null != RecordItemTime) RecordItemTime.gameObject.SetActive(value) ; }
	}
	public bool RecordItemTime_enabled {
		get { return (null != RecordItemTime) && RecordItemTime.enabled ; }
		set { if (null != RecordItemTime) RecordItemTime.enabled = value ; }
	}
	public string RecordItemTime_Text {
		get { return (null != RecordItemTime) ? RecordItemTime.text : string.Empty ; }
		set { if (null != RecordItemTime) RecordItemTime.text = value ; }
	}
	public int RecordItemTime_MsgId {
		get { return (null != RecordItemTime) ? RecordItemTime.MsgId : 0 ; }
		set { if (null != RecordItemTime) RecordItemTime.MsgId = value ; }
	}
	public bool RecordPanel_Active {
		get { return (null != RecordPanel) && RecordPanel.activeSelf ; }
		set { if (null != RecordPanel) RecordPanel.SetActive(value) ; }
	}
	public bool RootObj_Active {
		// Deactivating RootObj's GameObject makes anything parented under it inactive in the
		// hierarchy, yet their activeSelf, and so their own _Active getters, stay unchanged.
		get { return (null != RootObj) && RootObj.gameObject.activeSelf ; }
		set { if (null != RootObj) RootObj.gameObject.SetActive(value) ; }
	}
	public bool RootObj_enabled {
		get { return (null != RootObj) && RootObj.enabled ; }
		set { if (null != RootObj) RootObj.enabled = value ; }
	}
	public bool TimeLabel_Active {
		get { return (null != TimeLabel) && TimeLabel.gameObject.activeSelf ; }
		set { if (null != TimeLabel) TimeLabel.gameObject.SetActive(value) ; }
	}
	public bool TimeLabel_enabled {
		get { return (null != TimeLabel) && TimeLabel.enabled ; }
		set { if (null != TimeLabel) TimeLabel.enabled = value ; }
	}
	public string TimeLabel_Text {
		get { return (null != TimeLabel) ? TimeLabel.text : string.Empty ; }
		set { if (null != TimeLabel) TimeLabel.text = value ; }
	}
	public int TimeLabel_MsgId {
		get { return (null != TimeLabel) ? TimeLabel.MsgId : 0 ; }
		set { if (null != TimeLabel) TimeLabel.MsgId = value ; }
	}
	public bool timeObj_Active {
		// timeObj is a GameObject distinct from TimeLabel above; toggling one does not change the
		// other's own flag.
		get { return (null != timeObj) && timeObj.activeSelf ; }
		set { if (null != timeObj) timeObj.SetActive(value) ; }
	}
	public bool TitleVIPLevel_Active {
		get { return (null != TitleVIPLevel) && TitleVIPLevel.gameObject.activeSelf ; }
		set { if (null != TitleVIPLevel) TitleVIPLevel.gameObject.SetActive(value) ; }
	}
	public bool TitleVIPLevel_enabled {
		get { return (null != TitleVIPLevel) && TitleVIPLevel.enabled ; }
		set { if (null != TitleVIPLevel) TitleVIPLevel.enabled = value ; }
	}
	public string TitleVIPLevel_spriteName {
		// A null TitleVIPLevel reads back as string.Empty, which is indistinguishable from a
		// sprite with no name set.
		get { return (null != TitleVIPLevel) ? TitleVIPLevel.spriteName : string.Empty ; }
		set { if (null != TitleVIPLevel) TitleVIPLevel.spriteName = value ; }
	}
	public bool TodayTag_Active {
		get { return (null != TodayTag) && TodayTag.activeSelf ; }
		set { if (null != TodayTag) TodayTag.SetActive(value) ; }
	}
	public bool UIGetGifBtnLabel_Active {
		get { return (null != UIGetGifBtnLabel) && UIGetGifBtnLabel.gameObject.activeSelf ; }
		set { if (null != UIGetGifBtnLabel) UIGetGifBtnLabel.gameObject.SetActive(value) ; }
	}
	public bool UIGetGifBtnLabel_enabled {
		get { return (null != UIGetGifBtnLabel) && UIGetGifBtnLabel.enabled ; }
		set { if (null != UIGetGifBtnLabel) UIGetGifBtnLabel.enabled = value ; }
	}
	public string UIGetGifBtnLabel_Text {
		// As with the other _Text aliases, a null UIGetGifBtnLabel gives string.Empty and ignores
		// assignments.
		get { return (null != UIGetGifBtnLabel) ? UIGetGifBtnLabel.text : string.Empty ; }
		set { if (null != UIGetGifBtnLabel) UIGetGifBtnLabel.text = value ; }
	}
}
