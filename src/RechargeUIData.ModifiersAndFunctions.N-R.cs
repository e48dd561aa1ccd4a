/*
 * Gives null-guarded access to the recharge screen's widget fields, which are declared elsewhere
 * in this partial class. Each property reads or writes one member of one widget. If that widget
 * field is null, a getter returns a neutral default (false, an empty string or 0) and a setter
 * does nothing, so callers never need their own null checks. The _Active members work on the
 * widget's whole GameObject, while the _enabled members switch only the widget component. Callers
 * may use these members in any order.
 */
using UnityEngine;

public partial class RechargeUIData
{

#region BindData

    /// <summary>
    /// When the label is unassigned the getter returns an empty string, not null, so callers can
    /// concatenate or compare the result directly. The setter drops the value without any error.
    /// </summary>
    public string NeedOnLineTimeLabel_Text
    {
        get { return null != NeedOnLineTimeLabel ? NeedOnLineTimeLabel.text : string.Empty; }
        set { if (null != NeedOnLineTimeLabel) NeedOnLineTimeLabel.text = value; }
    }
    /// <summary>
    /// An unassigned label reads as 0, so a caller cannot tell a missing label from one whose MsgId
    /// really is 0.
    /// </summary>
    public int NeedOnLineTimeLabel_MsgId
    {
        get { return null != NeedOnLineTimeLabel ? NeedOnLineTimeLabel.MsgId : 0; }
        set { if (null != NeedOnLineTimeLabel)NeedOnLineTimeLabel.MsgId = value; }
    }

    /// <summary>
    /// The &amp;&amp; stops at the null check, so an unassigned NewPrice reads as false and
    /// gameObject is never touched. activeSelf is only the object's own flag: it can read true
    /// while an inactive parent keeps the widget hidden. Setting it with SetActive also shows or
    /// hides every child of that object.
    /// </summary>
    public bool NewPrice_Active
    {
        get { return null != NewPrice && NewPrice.gameObject.activeSelf; }
        set { if (null != NewPrice) NewPrice.gameObject.SetActive(value); }
    }
    /// <summary>
    /// Unlike NewPrice_Active, this switches only the NewPrice component. The GameObject, its other
    /// components and its children keep their state.
    /// </summary>
    public bool NewPrice_enabled
    {
        get { return null != NewPrice && NewPrice.enabled; }
        set { if (null != NewPrice) NewPrice.enabled = value; }
    }
    /// <summary>
    /// Writes are not kept anywhere when NewPrice is null. For example, after NewPrice_Text =
    /// "9.99" with no widget assigned, reading NewPrice_Text still returns an empty string.
    /// </summary>
    public string NewPrice_Text
    {
        get { return null != NewPrice ? NewPrice.text : string.Empty; }
        set { if (null != NewPrice) NewPrice.text = value; }
    }
    public int NewPrice_MsgId
    {
        get { return null != NewPrice ? NewPrice.MsgId : 0; }
        set { if (null != NewPrice)NewPrice.MsgId = value; }
    }
    public bool NextVipLv_Active
    {
        get { return null != NextVipLv && NextVipLv.gameObject.activeSelf; }
        set { if (null != NextVipLv) NextVipLv.gameObject.SetActive(value); }
    }
    public bool NextVipLv_enabled
    {
        get { return null != NextVipLv && NextVipLv.enabled; }
        set { if (null != NextVipLv) NextVipLv.enabled = value; }
    }
    /// <summary>
    /// Returns an empty string when NextVipLv is unassigned, which is the same value the getter
    /// gives when no sprite name is stored.
    /// </summary>
    public string NextVipLv_spriteName
    {
        get { return null != NextVipLv ? NextVipLv.spriteName : string.Empty; }
        set { if (null != NextVipLv) NextVipLv.spriteName = value; }
    }

    /// <summary>
    /// Reads false both when the widget is missing and when it is hidden, so a false result alone
    /// does not show which of the two is the case.
    /// </summary>
    public bool NextViplvNeedDiamond_Active
    {
        get { return null != NextViplvNeedDiamond && NextViplvNeedDiamond.gameObject.activeSelf; }
        set { if (null != NextViplvNeedDiamond) NextViplvNeedDiamond.gameObject.SetActive(value); }
    }
    public bool NextViplvNeedDiamond_enabled
    {
        get { return null != NextViplvNeedDiamond && NextViplvNeedDiamond.enabled; }
        set { if (null != NextViplvNeedDiamond) NextViplvNeedDiamond.enabled = value; }
    }
    public string NextViplvNeedDiamond_Text
    {
        get { return null != NextViplvNeedDiamond ? NextViplvNeedDiamond.text : string.Empty; }
        set { if (null != NextViplvNeedDiamond) NextViplvNeedDiamond.text = value; }
    }
    public int NextViplvNeedDiamond_MsgId
    {
        get { return null != NextViplvNeedDiamond ? NextViplvNeedDiamond.MsgId : 0; }
        set { if (null != NextViplvNeedDiamond)NextViplvNeedDiamond.MsgId = value; }
    }
    /// <summary>
    /// Works like NewPrice_Active but on the separate OldPrice widget. Hiding one price widget
    /// leaves the other unchanged.
    /// </summary>
    public bool OldPrice_Active
    {
        get { return null != OldPrice && OldPrice.gameObject.activeSelf; }
        set { if (null != OldPrice) OldPrice.gameObject.SetActive(value); }
    }
    public bool OldPrice_enabled
    {
        get { return null != OldPrice && OldPrice.enabled; }
        set { if (null != OldPrice) OldPrice.enabled = value; }
    }
    public string OldPrice_Text
    {
        get { return null != OldPrice ? OldPrice.text : string.Empty; }
        set { if (null != OldPrice) OldPrice.text = value; }
    }
    public int OldPrice_MsgId
    {
        get { return null != OldPrice ? OldPrice.MsgId : 0; }
        set { if (null != OldPrice)OldPrice.MsgId = value; }
    }
    /// <summary>
    /// Showing the label requires both PrivilegeLabel_Active and PrivilegeLabel_enabled to be true.
    /// Setting only one of them leaves the other as it was.
    /// </summary>
    public bool PrivilegeLabel_Active
    {
        get { return null != PrivilegeLabel && PrivilegeLabel.gameObject.activeSelf; }
        set { if (null != PrivilegeLabel) PrivilegeLabel.gameObject.SetActive(value); }
    }
    public bool PrivilegeLabel_enabled
    {
        get { return null != PrivilegeLabel && PrivilegeLabel.enabled; }
        set { if (null != PrivilegeLabel) PrivilegeLabel.enabled = value; }
    }
    public string PrivilegeLabel_Text
    {
        get { return null != PrivilegeLabel ? PrivilegeLabel.text : string.Empty; }
        set { if (null != PrivilegeLabel) PrivilegeLabel.text = value; }
    }
    public int PrivilegeLabel_MsgId
    {
        get { return null != PrivilegeLabel ? PrivilegeLabel.MsgId : 0; }
        set { if (null != PrivilegeLabel)PrivilegeLabel.MsgId = value; }
    }
    /// <summary>
    /// Toggles the grid's whole GameObject, so all of the grid's children are shown or hidden
    /// together.
    /// </summary>
    public bool RechageGrid_Active
    {
        get { return null != RechageGrid && RechageGrid.gameObject.activeSelf; }
        set { if (null != RechageGrid) RechageGrid.gameObject.SetActive(value); }
    }
    /// <summary>
    /// Switching off only the grid component leaves its children active.
    /// </summary>
    public bool RechageGrid_enabled
    {
        get { return null != RechageGrid && RechageGrid.enabled; }
        set { if (null != RechageGrid) RechageGrid.enabled = value; }
    }
    /// <summary>
    /// Calls the grid's own Reposition only when the grid is assigned, and does nothing otherwise.
    /// It does not change the grid's active or enabled state.
    /// </summary>
    public void RechageGrid_Reposition()
    {
        if (null != RechageGrid) RechageGrid.Reposition();
    }
    public bool RechargeBtnUITabCon_Active
    {
        get { return null != RechargeBtnUITabCon && RechargeBtnUITabCon.gameObject.activeSelf; }
        set { if (null != RechargeBtnUITabCon) RechargeBtnUITabCon.gameObject.SetActive(value); }
    }
    public bool RechargeBtnUITabCon_enabled
    {
        get { return null != RechargeBtnUITabCon && RechargeBtnUITabCon.enabled; }
        set { if (null != RechargeBtnUITabCon) RechargeBtnUITabCon.enabled = value; }
    }

    /// <summary>
    /// Follows the same null-guarded pattern as the other _Active members, using the field name
    /// exactly as declared.
    /// </summary>
    public bool rechargeItemContent_Active
    {
        get { return null != rechargeItemContent && rechargeItemContent.gameObject.activeSelf; }
        set { if (null != rechargeItemContent) rechargeItemContent.gameObject.SetActive(value); }
    }
    public bool rechargeItemContent_enabled
    {
        get { return null != rechargeItemContent && rechargeItemContent.enabled; }
        set { if (null != rechargeItemContent) rechargeItemContent.enabled = value; }
    }

    /// <summary>
    /// Hiding the description GameObject leaves its text and MsgId unchanged. They can still be
    /// read or written through RechargeItemDesc_Text and RechargeItemDesc_MsgId while it is hidden.
    /// </summary>
    public bool RechargeItemDesc_Active
    {
        get { return null != RechargeItemDesc && RechargeItemDesc.gameObject.activeSelf; }
        set { if (null != RechargeItemDesc) RechargeItemDesc.gameObject.SetActive(value); }
    }
    public bool RechargeItemDesc_enabled
    {
        get { return null != RechargeItemDesc && RechargeItemDesc.enabled; }
        set { if (null != RechargeItemDesc) RechargeItemDesc.enabled = value; }
    }
    public string RechargeItemDesc_Text
    {
        get { return null != RechargeItemDesc ? RechargeItemDesc.text : string.Empty; }
        set { if (null != RechargeItemDesc) RechargeItemDesc.text = value; }
    }
    public int RechargeItemDesc_MsgId
    {
        get { return null != RechargeItemDesc ? RechargeItemDesc.MsgId : 0; }
        set { if (null != RechargeItemDesc)RechargeItemDesc.MsgId = value; }
    }
    public bool RechargeItemDiamondCount_Active
    {
        get { return null != RechargeItemDiamondCount && RechargeItemDiamondCount.gameObject.activeSelf; }
        set { if (null != RechargeItemDiamondCount) RechargeItemDiamondCount.gameObject.SetActive(value); }
    }
    public bool RechargeItemDiamondCount_enabled
    {
        get { return null != RechargeItemDiamondCount && RechargeItemDiamondCount.enabled; }
        set { if (null != RechargeItemDiamondCount) RechargeItemDiamondCount.enabled = value; }
    }
    /// <summary>
    /// Sets the displayed string directly. A count must be converted to text by the caller first,
    /// for example 300 becomes "300".
    /// </summary>
    public string RechargeItemDiamondCount_Text
    {
        get { return null != RechargeItemDiamondCount ? RechargeItemDiamondCount.text : string.Empty; }
        set { if (null != RechargeItemDiamondCount) RechargeItemDiamondCount.text = value; }
    }
    public int RechargeItemDiamondCount_MsgId
    {
        get { return null != RechargeItemDiamondCount ? RechargeItemDiamondCount.MsgId : 0; }
        set { if (null != RechargeItemDiamondCount)RechargeItemDiamondCount.MsgId = value; }
    }
    /// <summary>
    /// Works on the icon's whole GameObject. RechargeItemIcon_spriteName can still be set while the
    /// icon is inactive.
    /// </summary>
    public bool RechargeItemIcon_Active
    {
        get { return null != RechargeItemIcon && RechargeItemIcon.gameObject.activeSelf; }
        set { if (null != RechargeItemIcon) RechargeItemIcon.gameObject.SetActive(value); }
    }
    public bool RechargeItemIcon_enabled
    {
        get { return null != RechargeItemIcon && RechargeItemIcon.enabled; }
        set { if (null != RechargeItemIcon) RechargeItemIcon.enabled = value; }
    }
    /// <summary>
    /// Returns an empty string when the icon is unassigned. The setter forwards the given name
    /// unchanged.
    /// </summary>
    public string RechargeItemIcon_spriteName
    {
        get { return null != RechargeItemIcon ? RechargeItemIcon.spriteName : string.Empty; }
        set { if (null != RechargeItemIcon) RechargeItemIcon.spriteName = value; }
    }

    public bool RechargeItemMoney_Active
    {
        get { return null != RechargeItemMoney && RechargeItemMoney.gameObject.activeSelf; }
        set { if (null != RechargeItemMoney) RechargeItemMoney.gameObject.SetActive(value); }
    }
    public bool RechargeItemMoney_enabled
    {
        get { return null != RechargeItemMoney && RechargeItemMoney.enabled; }
        set { if (null != RechargeItemMoney) RechargeItemMoney.enabled = value; }
    }
    public string RechargeItemMoney_Text
    {
        get { return null != RechargeItemMoney ? RechargeItemMoney.text : string.Empty; }
        set { if (null != RechargeItemMoney) RechargeItemMoney.text = value; }
    }
    /// <summary>
    /// An unassigned RechargeItemMoney reads as 0. The setter is skipped, so a later read still
    /// returns 0.
    /// </summary>
    public int RechargeItemMoney_MsgId
    {
        get { return null != RechargeItemMoney ? RechargeItemMoney.MsgId : 0; }
        set { if (null != RechargeItemMoney)RechargeItemMoney.MsgId = value; }
    }

    public bool RechargeItemName_Active
    {
        get { return null != RechargeItemName && RechargeItemName.gameObject.activeSelf; }
        set { if (null != RechargeItemName) RechargeItemName.gameObject.SetActive(value); }
    }
    public bool RechargeItemName_enabled
    {
        get { return null != RechargeItemName && RechargeItemName.enabled; }
        set { if (null != RechargeItemName) RechargeItemName.enabled = value; }
    }
    /// <summary>
    /// Reads an empty string when RechargeItemName is null, the same value as a name label that is
    /// assigned but blank.
    /// </summary>
    public string RechargeItemName_Text
    {
        get { return null != RechargeItemName ? RechargeItemName.text : string.Empty; }
        set { if (null != RechargeItemName) RechargeItemName.text = value; }
    }
    public int RechargeItemName_MsgId
    {
        get { return null != RechargeItemName ? RechargeItemName.MsgId : 0; }
        set { if (null != RechargeItemName)RechargeItemName.MsgId = value; }
    }
    /// <summary>
    /// RechargeItemTag is used directly as the object that has activeSelf and SetActive, with no
    /// .gameObject step. That is why it has only this _Active member and no _enabled, _Text or
    /// _MsgId members.
    /// </summary>
    public bool RechargeItemTag_Active
    {
        get { return null != RechargeItemTag && RechargeItemTag.activeSelf; }
        set { if (null != RechargeItemTag) RechargeItemTag.SetActive(value); }
    }
    #endregion

}
