/*
 * Wraps the interface objects held in this class's fields in properties that read and write their
 * active flags, enabled flags, text, message ids and sprite names, and adds one method that
 * forwards a grid re-layout call. Each member first checks its target for null. When the target is
 * missing, a getter returns false, 0 or string.Empty, and a setter or the method does nothing.
 * Callers can therefore drive the whole screen without knowing which parts are wired up. The price
 * is that a missing reference fails silently and a write to it is simply lost.
 */
using UnityEngine;


public partial class RechargeUIData
{
    /// <summary>
    /// When the label is missing, the getter returns 0, which is the same as a real id of 0. A zero
    /// read therefore cannot tell an unassigned label from one showing message 0.
    /// </summary>
    public int UIGetGifBtnLabel_MsgId
    {
        get { if (null != this.UIGetGifBtnLabel) return this.UIGetGifBtnLabel.MsgId; return 0; }
        // Writing to a missing label is dropped without error, so reading the value back gives 0
        // and not the value just assigned.
        set { if (null != this.UIGetGifBtnLabel) this.UIGetGifBtnLabel.MsgId = value; }
    }

    /// <summary>
    /// Active switches the component's whole GameObject through SetActive, which hides or shows its
    /// children too. The sibling _enabled property toggles only this one component and leaves the
    /// object and its children in place.
    /// </summary>
    public bool UIGetGifBtnTabContent_Active
    {
        // activeSelf reports only this object's own flag. It can be true while an inactive parent
        // keeps the object hidden, so a true result does not mean the object is visible.
        get { return null != this.UIGetGifBtnTabContent && this.UIGetGifBtnTabContent.gameObject.activeSelf; }
        set { if (null != this.UIGetGifBtnTabContent) this.UIGetGifBtnTabContent.gameObject.SetActive(value); }
    }

    /// <summary>
    /// Enabled and Active are separate flags. A component can be enabled on an inactive object, or
    /// disabled on an active one, so a caller that wants it shown may need to set both.
    /// </summary>
    public bool UIGetGifBtnTabContent_enabled
    {
        get { return null != this.UIGetGifBtnTabContent && this.UIGetGifBtnTabContent.enabled; }
        set { if (null != this.UIGetGifBtnTabContent) this.UIGetGifBtnTabContent.enabled = value; }
    }

    /// <summary>
    /// Here the field is used as a GameObject directly, with no .gameObject step. Toggling it
    /// affects that object and everything under it.
    /// </summary>
    public bool UIPrivilegeDragePanel_Active
    {
        get { return null != this.UIPrivilegeDragePanel && this.UIPrivilegeDragePanel.activeSelf; }
        // If the field is a UnityEngine.Object, Unity's overloaded null comparison also treats an
        // object that has been destroyed as null. The setter then skips that object instead of
        // throwing.
        set { if (null != this.UIPrivilegeDragePanel) this.UIPrivilegeDragePanel.SetActive(value); }
    }

    public bool UITabBtnRecharge_Active
    {
        get { return null != this.UITabBtnRecharge && this.UITabBtnRecharge.activeSelf; }
        set { if (null != this.UITabBtnRecharge) this.UITabBtnRecharge.SetActive(value); }
    }

    public bool UITabBtnRecord_Active
    {
        get { return null != this.UITabBtnRecord && this.UITabBtnRecord.activeSelf; }
        set { if (null != this.UITabBtnRecord) this.UITabBtnRecord.SetActive(value); }
    }

    public bool UITabBtnVip_Active
    {
        get { return null != this.UITabBtnVip && this.UITabBtnVip.activeSelf; }
        set { if (null != this.UITabBtnVip) this.UITabBtnVip.SetActive(value); }
    }

    public bool UITabBtnVipAward_Active
    {
        get { return null != this.UITabBtnVipAward && this.UITabBtnVipAward.activeSelf; }
        set { if (null != this.UITabBtnVipAward) this.UITabBtnVipAward.SetActive(value); }
    }

    public bool UITabGroup_Active
    {
        get { return null != this.UITabGroup && this.UITabGroup.activeSelf; }
        set { if (null != this.UITabGroup) this.UITabGroup.SetActive(value); }
    }

    /// <summary>
    /// Together with the _enabled, _Text and _MsgId members below, this gives four null-guarded
    /// entry points to the same label. Each one falls back on its own default when the label is
    /// missing.
    /// </summary>
    public bool UIVipPrivilegeGiftLabel_Active
    {
        get { return null != this.UIVipPrivilegeGiftLabel && this.UIVipPrivilegeGiftLabel.gameObject.activeSelf; }
        set { if (null != this.UIVipPrivilegeGiftLabel) this.UIVipPrivilegeGiftLabel.gameObject.SetActive(value); }
    }

    public bool UIVipPrivilegeGiftLabel_enabled
    {
        get { return null != this.UIVipPrivilegeGiftLabel && this.UIVipPrivilegeGiftLabel.enabled; }
        set { if (null != this.UIVipPrivilegeGiftLabel) this.UIVipPrivilegeGiftLabel.enabled = value; }
    }

    /// <summary>
    /// The getter returns string.Empty and not null for a missing label. For example, setting the
    /// text to "VIP 3" while the label is unassigned and then reading it back yields "", not "VIP
    /// 3".
    /// </summary>
    public string UIVipPrivilegeGiftLabel_Text
    {
        get { if (null != this.UIVipPrivilegeGiftLabel) return this.UIVipPrivilegeGiftLabel.text; return string.Empty; }
        set { if (null != this.UIVipPrivilegeGiftLabel) this.UIVipPrivilegeGiftLabel.text = value; }
    }

    /// <summary>
    /// The id and the text are exposed as separate properties on the same label. This file does not
    /// link them: setting one does not change what the other property returns here.
    /// </summary>
    public int UIVipPrivilegeGiftLabel_MsgId
    {
        get { if (null != this.UIVipPrivilegeGiftLabel) return this.UIVipPrivilegeGiftLabel.MsgId; return 0; }
        set { if (null != this.UIVipPrivilegeGiftLabel) this.UIVipPrivilegeGiftLabel.MsgId = value; }
    }

    public bool UIVipTotalInfoLabel_Active
    {
        get { return null != this.UIVipTotalInfoLabel && this.UIVipTotalInfoLabel.gameObject.activeSelf; }
        set { if (null != this.UIVipTotalInfoLabel) this.UIVipTotalInfoLabel.gameObject.SetActive(value); }
    }

    public bool UIVipTotalInfoLabel_enabled
    {
        get { return null != this.UIVipTotalInfoLabel && this.UIVipTotalInfoLabel.enabled; }
        set { if (null != this.UIVipTotalInfoLabel) this.UIVipTotalInfoLabel.enabled = value; }
    }

    public string UIVipTotalInfoLabel_Text
    {
        get { if (null != this.UIVipTotalInfoLabel) return this.UIVipTotalInfoLabel.text; return string.Empty; }
        set { if (null != this.UIVipTotalInfoLabel) this.UIVipTotalInfoLabel.text = value; }
    }

    public int UIVipTotalInfoLabel_MsgId
    {
        get { if (null != this.UIVipTotalInfoLabel) return this.UIVipTotalInfoLabel.MsgId; return 0; }
        set { if (null != this.UIVipTotalInfoLabel) this.UIVipTotalInfoLabel.MsgId = value; }
    }

    /// <summary>
    /// The panel-level _Active properties change the GameObject's own flag only. Showing a panel
    /// does not turn on children that were set inactive on their own.
    /// </summary>
    public bool VipAwardPanel_Active
    {
        get { return null != this.VipAwardPanel && this.VipAwardPanel.activeSelf; }
        set { if (null != this.VipAwardPanel) this.VipAwardPanel.SetActive(value); }
    }

    public bool VIPCoolDown_Active
    {
        get { return null != this.VIPCoolDown && this.VIPCoolDown.activeSelf; }
        set { if (null != this.VIPCoolDown) this.VIPCoolDown.SetActive(value); }
    }

    public bool VIPInfoPanel_Active
    {
        get { return null != this.VIPInfoPanel && this.VIPInfoPanel.activeSelf; }
        set { if (null != this.VIPInfoPanel) this.VIPInfoPanel.SetActive(value); }
    }

    /// <summary>
    /// VIPLevelIcon is reached through .gameObject and .enabled, so it is a component and not a
    /// bare GameObject like the panels above.
    /// </summary>
    public bool VIPLevelIcon_Active
    {
        get { return null != this.VIPLevelIcon && this.VIPLevelIcon.gameObject.activeSelf; }
        set { if (null != this.VIPLevelIcon) this.VIPLevelIcon.gameObject.SetActive(value); }
    }

    public bool VIPLevelIcon_enabled
    {
        get { return null != this.VIPLevelIcon && this.VIPLevelIcon.enabled; }
        set { if (null != this.VIPLevelIcon) this.VIPLevelIcon.enabled = value; }
    }

    /// <summary>
    /// A missing icon reads as string.Empty. Callers that compare sprite names should treat "" as
    /// meaning either no sprite or no icon.
    /// </summary>
    public string VIPLevelIcon_spriteName
    {
        get { if (null != this.VIPLevelIcon) return this.VIPLevelIcon.spriteName; return string.Empty; }
        set { if (null != this.VIPLevelIcon) this.VIPLevelIcon.spriteName = value; }
    }

    public bool VIPLevelLimit_Active
    {
        get { return null != this.VIPLevelLimit && this.VIPLevelLimit.activeSelf; }
        set { if (null != this.VIPLevelLimit) this.VIPLevelLimit.SetActive(value); }
    }

    public bool VipNowLv_Active
    {
        get { return null != this.VipNowLv && this.VipNowLv.gameObject.activeSelf; }
        set { if (null != this.VipNowLv) this.VipNowLv.gameObject.SetActive(value); }
    }

    public bool VipNowLv_enabled
    {
        get { return null != this.VipNowLv && this.VipNowLv.enabled; }
        set { if (null != this.VipNowLv) this.VipNowLv.enabled = value; }
    }

    public string VipNowLv_spriteName
    {
        get { if (null != this.VipNowLv) return this.VipNowLv.spriteName; return string.Empty; }
        set { if (null != this.VipNowLv) this.VipNowLv.spriteName = value; }
    }

    /// <summary>
    /// VipNowLvLabel offers all four label members (active, enabled, text, message id), which is
    /// the same set used for the VIP gift and total-info labels.
    /// </summary>
    public bool VipNowLvLabel_Active
    {
        get { return null != this.VipNowLvLabel && this.VipNowLvLabel.gameObject.activeSelf; }
        set { if (null != this.VipNowLvLabel) this.VipNowLvLabel.gameObject.SetActive(value); }
    }

    public bool VipNowLvLabel_enabled
    {
        get { return null != this.VipNowLvLabel && this.VipNowLvLabel.enabled; }
        set { if (null != this.VipNowLvLabel) this.VipNowLvLabel.enabled = value; }
    }

    public string VipNowLvLabel_Text
    {
        get { if (null != this.VipNowLvLabel) return this.VipNowLvLabel.text; return string.Empty; }
        set { if (null != this.VipNowLvLabel) this.VipNowLvLabel.text = value; }
    }

    /// <summary>
    /// A missing VipNowLvLabel makes this return 0, which cannot be told apart from an assigned id
    /// of 0.
    /// </summary>
    public int VipNowLvLabel_MsgId
    {
        get { if (null != this.VipNowLvLabel) return this.VipNowLvLabel.MsgId; return 0; }
        set { if (null != this.VipNowLvLabel) this.VipNowLvLabel.MsgId = value; }
    }

    public bool VipNowShowLv_Active
    {
        get { return null != this.VipNowShowLv && this.VipNowShowLv.gameObject.activeSelf; }
        set { if (null != this.VipNowShowLv) this.VipNowShowLv.gameObject.SetActive(value); }
    }

    public bool VipNowShowLv_enabled
    {
        get { return null != this.VipNowShowLv && this.VipNowShowLv.enabled; }
        set { if (null != this.VipNowShowLv) this.VipNowShowLv.enabled = value; }
    }

    public string VipNowShowLv_spriteName
    {
        get { if (null != this.VipNowShowLv) return this.VipNowShowLv.spriteName; return string.Empty; }
        set { if (null != this.VipNowShowLv) this.VipNowShowLv.spriteName = value; }
    }

    /// <summary>
    /// A false result can mean either that the panel is inactive or that no panel is assigned.
    /// Nothing in this class separates the two cases.
    /// </summary>
    public bool VipPanel_Active
    {
        get { return null != this.VipPanel && this.VipPanel.activeSelf; }
        set { if (null != this.VipPanel) this.VipPanel.SetActive(value); }
    }

    /// <summary>
    /// The grid gets both the GameObject-level _Active flag and the component-level _enabled flag,
    /// plus the Reposition call below.
    /// </summary>
    public bool VipPrivilegeGrid_Active
    {
        get { return null != this.VipPrivilegeGrid && this.VipPrivilegeGrid.gameObject.activeSelf; }
        set { if (null != this.VipPrivilegeGrid) this.VipPrivilegeGrid.gameObject.SetActive(value); }
    }

    public bool VipPrivilegeGrid_enabled
    {
        get { return null != this.VipPrivilegeGrid && this.VipPrivilegeGrid.enabled; }
        set { if (null != this.VipPrivilegeGrid) this.VipPrivilegeGrid.enabled = value; }
    }

    /// <summary>
    /// Reposition is forwarded only when the grid is assigned. Without a grid the call returns
    /// quietly, so the layout is simply not refreshed and no error surfaces.
    /// </summary>
    public void VipPrivilegeGrid_Reposition()
    {
        if (null != this.VipPrivilegeGrid) this.VipPrivilegeGrid.Reposition();
    }

    /// <summary>
    /// The template is treated as a GameObject, so toggling it shows or hides the template object
    /// itself and everything beneath it.
    /// </summary>
    public bool VipPrivilegeItemTemplate_Active
    {
        get { return null != this.VipPrivilegeItemTemplate && this.VipPrivilegeItemTemplate.activeSelf; }
        set { if (null != this.VipPrivilegeItemTemplate) this.VipPrivilegeItemTemplate.SetActive(value); }
    }

    /// <summary>
    /// The left, next and previous level sprites each follow the same pattern of a GameObject flag,
    /// a component flag and, where present, the sprite name, each guarded separately.
    /// </summary>
    public bool VipShowLeftLv_Active
    {
        get { return null != this.VipShowLeftLv && this.VipShowLeftLv.gameObject.activeSelf; }
        set { if (null != this.VipShowLeftLv) this.VipShowLeftLv.gameObject.SetActive(value); }
    }

    public bool VipShowLeftLv_enabled
    {
        get { return null != this.VipShowLeftLv && this.VipShowLeftLv.enabled; }
        set { if (null != this.VipShowLeftLv) this.VipShowLeftLv.enabled = value; }
    }

    public string VipShowLeftLv_spriteName
    {
        get { if (null != this.VipShowLeftLv) return this.VipShowLeftLv.spriteName; return string.Empty; }
        set { if (null != this.VipShowLeftLv) this.VipShowLeftLv.spriteName = value; }
    }

    public bool VipShowNextLv_Active
    {
        get { return null != this.VipShowNextLv && this.VipShowNextLv.gameObject.activeSelf; }
        set { if (null != this.VipShowNextLv) this.VipShowNextLv.gameObject.SetActive(value); }
    }

    public bool VipShowNextLv_enabled
    {
        get { return null != this.VipShowNextLv && this.VipShowNextLv.enabled; }
        set { if (null != this.VipShowNextLv) this.VipShowNextLv.enabled = value; }
    }

    public string VipShowNextLv_spriteName
    {
        get { if (null != this.VipShowNextLv) return this.VipShowNextLv.spriteName; return string.Empty; }
        set { if (null != this.VipShowNextLv) this.VipShowNextLv.spriteName = value; }
    }

    /// <summary>
    /// Only _Active and _enabled are exposed for VipShowPreLv, so its sprite name cannot be read or
    /// set through this class.
    /// </summary>
    public bool VipShowPreLv_Active
    {
        get { return null != this.VipShowPreLv && this.VipShowPreLv.gameObject.activeSelf; }
        set { if (null != this.VipShowPreLv) this.VipShowPreLv.gameObject.SetActive(value); }
    }

    /// <summary>
    /// Disabling the component leaves its GameObject active, so VipShowPreLv_Active still reads
    /// true afterwards.
    /// </summary>
    public bool VipShowPreLv_enabled
    {
        get { return null != this.VipShowPreLv && this.VipShowPreLv.enabled; }
        set { if (null != this.VipShowPreLv) this.VipShowPreLv.enabled = value; }
    }
}
