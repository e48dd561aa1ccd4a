public partial class SynthSystem_UIData
{
    /// <summary>
    /// The getter reports false when evoResetPanelInfoLabel is null and the setter then does
    /// nothing, so a caller cannot tell a missing label from a disabled one. enabled switches only
    /// the component and leaves its game object's active state untouched.
    /// </summary>
    public bool evoResetPanelInfoLabel_enabled { get { return null != evoResetPanelInfoLabel && evoResetPanelInfoLabel.enabled; } set { if (null != evoResetPanelInfoLabel) { evoResetPanelInfoLabel.enabled = value; } } }
    /// <summary>
    /// Reading with no label yields string.Empty rather than null, so the result can be compared or
    /// concatenated without a null check. A write to a missing label is dropped silently.
    /// </summary>
    public string evoResetPanelInfoLabel_Text { get { return (null != evoResetPanelInfoLabel) ? evoResetPanelInfoLabel.text : string.Empty; } set { if (null != evoResetPanelInfoLabel) { evoResetPanelInfoLabel.text = value; } } }
    /// <summary>
    /// Returns 0 when the label is absent, which looks the same as a label whose MsgId really is 0.
    /// The setter writes straight through, and nothing here links MsgId to the Text property above.
    /// </summary>
    public int evoResetPanelInfoLabel_MsgId { get { return (null != evoResetPanelInfoLabel) ? evoResetPanelInfoLabel.MsgId : 0; } set { if (null != evoResetPanelInfoLabel) { evoResetPanelInfoLabel.MsgId = value; } } }
    /// <summary>
    /// Active reads activeSelf, the object's own flag, so it can be true while a parent object is
    /// inactive and the slider is not shown. The setter calls SetActive on the slider's whole game
    /// object, which reaches further than the enabled property below.
    /// </summary>
    public bool evoSaturationSlider_Active { get { return null != evoSaturationSlider && evoSaturationSlider.gameObject.activeSelf; } set { if (null != evoSaturationSlider) { evoSaturationSlider.gameObject.SetActive(value); } } }
    public bool evoSaturationSlider_enabled { get { return null != evoSaturationSlider && evoSaturationSlider.enabled; } set { if (null != evoSaturationSlider) { evoSaturationSlider.enabled = value; } } }
    /// <summary>
    /// A missing slider reads as 0f, the same as a slider at zero. Assigned values are passed on as
    /// given, with no clamping in this wrapper.
    /// </summary>
    public float evoSaturationSlider_sliderValue { get { return (null != evoSaturationSlider) ? evoSaturationSlider.sliderValue : 0f; } set { if (null != evoSaturationSlider) { evoSaturationSlider.sliderValue = value; } } }
    /// <summary>
    /// Active and enabled are separate switches: hiding the game object does not change the
    /// component's enabled flag.
    /// </summary>
    public bool evoTargetItemContent_Active { get { return null != evoTargetItemContent && evoTargetItemContent.gameObject.activeSelf; } set { if (null != evoTargetItemContent) { evoTargetItemContent.gameObject.SetActive(value); } } }
    public bool evoTargetItemContent_enabled { get { return null != evoTargetItemContent && evoTargetItemContent.enabled; } set { if (null != evoTargetItemContent) { evoTargetItemContent.enabled = value; } } }
    /// <summary>
    /// evoTargetItemGO is used directly, with activeSelf and SetActive called on the reference
    /// itself rather than on a .gameObject, so it has no enabled counterpart.
    /// </summary>
    public bool evoTargetItemGO_Active { get { return null != evoTargetItemGO && evoTargetItemGO.activeSelf; } set { if (null != evoTargetItemGO) { evoTargetItemGO.SetActive(value); } } }
    public bool evoTargetItemParamEvt_Active { get { return null != evoTargetItemParamEvt && evoTargetItemParamEvt.gameObject.activeSelf; } set { if (null != evoTargetItemParamEvt) { evoTargetItemParamEvt.gameObject.SetActive(value); } } }
    public bool evoTargetItemParamEvt_enabled { get { return null != evoTargetItemParamEvt && evoTargetItemParamEvt.enabled; } set { if (null != evoTargetItemParamEvt) { evoTargetItemParamEvt.enabled = value; } } }
    public bool evoUpgradeListGO_Active { get { return null != evoUpgradeListGO && evoUpgradeListGO.activeSelf; } set { if (null != evoUpgradeListGO) { evoUpgradeListGO.SetActive(value); } } }
    /// <summary>
    /// greenBallCost_Label has the same four accessors as the reset panel label: Active, enabled,
    /// Text and MsgId. Each falls back to a default when the reference is null.
    /// </summary>
    public bool greenBallCost_Label_Active { get { return null != greenBallCost_Label && greenBallCost_Label.gameObject.activeSelf; } set { if (null != greenBallCost_Label) { greenBallCost_Label.gameObject.SetActive(value); } } }
    public bool greenBallCost_Label_enabled { get { return null != greenBallCost_Label && greenBallCost_Label.enabled; } set { if (null != greenBallCost_Label) { greenBallCost_Label.enabled = value; } } }
    /// <summary>
    /// Setting Text while the label is null does nothing, so a cost string assigned before the
    /// label exists is lost rather than kept for later.
    /// </summary>
    public string greenBallCost_Label_Text { get { return (null != greenBallCost_Label) ? greenBallCost_Label.text : string.Empty; } set { if (null != greenBallCost_Label) { greenBallCost_Label.text = value; } } }
    public int greenBallCost_Label_MsgId { get { return (null != greenBallCost_Label) ? greenBallCost_Label.MsgId : 0; } set { if (null != greenBallCost_Label) { greenBallCost_Label.MsgId = value; } } }
    public bool greenBallIcon_Active { get { return null != greenBallIcon && greenBallIcon.gameObject.activeSelf; } set { if (null != greenBallIcon) { greenBallIcon.gameObject.SetActive(value); } } }
    public bool greenBallIcon_enabled { get { return null != greenBallIcon && greenBallIcon.enabled; } set { if (null != greenBallIcon) { greenBallIcon.enabled = value; } } }
    /// <summary>
    /// The getter returns null both when the icon is missing and when the icon has no texture.
    /// Assigning null passes null through to the icon.
    /// </summary>
    public UnityEngine.Texture greenBallIcon_mainTexture { get { return (null != greenBallIcon) ? greenBallIcon.mainTexture : null; } set { if (null != greenBallIcon) { greenBallIcon.mainTexture = value; } } }
    /// <summary>
    /// mainTextureAlpha is read and written separately from mainTexture, so changing one through
    /// these wrappers leaves the other as it was.
    /// </summary>
    public UnityEngine.Texture greenBallIcon_mainTextureAlpha { get { return (null != greenBallIcon) ? greenBallIcon.mainTextureAlpha : null; } set { if (null != greenBallIcon) { greenBallIcon.mainTextureAlpha = value; } } }
    /// <summary>
    /// greenBallIcon_detail has the same four properties as greenBallIcon but is a separate
    /// reference; updating one does not update the other.
    /// </summary>
    public bool greenBallIcon_detail_Active { get { return null != greenBallIcon_detail && greenBallIcon_detail.gameObject.activeSelf; } set { if (null != greenBallIcon_detail) { greenBallIcon_detail.gameObject.SetActive(value); } } }
    public bool greenBallIcon_detail_enabled { get { return null != greenBallIcon_detail && greenBallIcon_detail.enabled; } set { if (null != greenBallIcon_detail) { greenBallIcon_detail.enabled = value; } } }
    public UnityEngine.Texture greenBallIcon_detail_mainTexture { get { return (null != greenBallIcon_detail) ? greenBallIcon_detail.mainTexture : null; } set { if (null != greenBallIcon_detail) { greenBallIcon_detail.mainTexture = value; } } }
    public UnityEngine.Texture greenBallIcon_detail_mainTextureAlpha { get { return (null != greenBallIcon_detail) ? greenBallIcon_detail.mainTextureAlpha : null; } set { if (null != greenBallIcon_detail) { greenBallIcon_detail.mainTextureAlpha = value; } } }
    public bool greenBallNum_Label_Active { get { return null != greenBallNum_Label && greenBallNum_Label.gameObject.activeSelf; } set { if (null != greenBallNum_Label) { greenBallNum_Label.gameObject.SetActive(value); } } }
    public bool greenBallNum_Label_enabled { get { return null != greenBallNum_Label && greenBallNum_Label.enabled; } set { if (null != greenBallNum_Label) { greenBallNum_Label.enabled = value; } } }
    /// <summary>
    /// Text and MsgId for greenBallNum_Label are separate pass-throughs, and this class does not
    /// derive one from the other.
    /// </summary>
    public string greenBallNum_Label_Text { get { return (null != greenBallNum_Label) ? greenBallNum_Label.text : string.Empty; } set { if (null != greenBallNum_Label) { greenBallNum_Label.text = value; } } }
    public int greenBallNum_Label_MsgId { get { return (null != greenBallNum_Label) ? greenBallNum_Label.MsgId : 0; } set { if (null != greenBallNum_Label) { greenBallNum_Label.MsgId = value; } } }
    /// <summary>
    /// itemRedTips, itemSelectedBg, itemSynthBtn and itemSynthInfoTag are toggled as objects
    /// themselves through activeSelf and SetActive, so each has only an Active property.
    /// </summary>
    public bool itemRedTips_Active { get { return null != itemRedTips && itemRedTips.activeSelf; } set { if (null != itemRedTips) { itemRedTips.SetActive(value); } } }
    public bool itemSelectedBg_Active { get { return null != itemSelectedBg && itemSelectedBg.activeSelf; } set { if (null != itemSelectedBg) { itemSelectedBg.SetActive(value); } } }
    public bool itemSynthBtn_Active { get { return null != itemSynthBtn && itemSynthBtn.activeSelf; } set { if (null != itemSynthBtn) { itemSynthBtn.SetActive(value); } } }
    /// <summary>
    /// itemSynthBtnAnim_Active shows or hides the whole object, while itemSynthBtnAnim_enabled
    /// switches only the component. An object with the component disabled can therefore stay
    /// active.
    /// </summary>
    public bool itemSynthBtnAnim_Active { get { return null != itemSynthBtnAnim && itemSynthBtnAnim.gameObject.activeSelf; } set { if (null != itemSynthBtnAnim) { itemSynthBtnAnim.gameObject.SetActive(value); } } }
    public bool itemSynthBtnAnim_enabled { get { return null != itemSynthBtnAnim && itemSynthBtnAnim.enabled; } set { if (null != itemSynthBtnAnim) { itemSynthBtnAnim.enabled = value; } } }
    /// <summary>
    /// The Play and PlaySprite wrappers forward their arguments unchanged and skip the call when
    /// itemSynthBtnAnim is null. They give no sign that nothing played.
    /// </summary>
    public void itemSynthBtnAnim_Play(bool bForward) { if (null != itemSynthBtnAnim) { itemSynthBtnAnim.Play(bForward); } }
    public void itemSynthBtnAnim_PlaySprite(bool bForward) { if (null != itemSynthBtnAnim) { itemSynthBtnAnim.PlaySprite(bForward); } }
    /// <summary>
    /// This overload and the next add bFinishNotActive, bInitFromTo and fTempDelay, which go to the
    /// matching Play overload as given, with no check on the delay here.
    /// </summary>
    public void itemSynthBtnAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != itemSynthBtnAnim) { itemSynthBtnAnim.Play(bForward, bFinishNotActive, fTempDelay); } }
    /// <summary>
    /// The overload is chosen by argument count and type: three arguments reach the one above and
    /// four reach this one. Here bInitFromTo comes third, ahead of the delay.
    /// </summary>
    public void itemSynthBtnAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != itemSynthBtnAnim) { itemSynthBtnAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); } }
    public bool itemSynthInfoTag_Active { get { return null != itemSynthInfoTag && itemSynthInfoTag.activeSelf; } set { if (null != itemSynthInfoTag) { itemSynthInfoTag.SetActive(value); } } }
    /// <summary>
    /// itemTipsDesc has the usual Active, enabled, Text and MsgId accessors, each returning false,
    /// empty or 0 when the reference is null.
    /// </summary>
    public bool itemTipsDesc_Active { get { return null != itemTipsDesc && itemTipsDesc.gameObject.activeSelf; } set { if (null != itemTipsDesc) { itemTipsDesc.gameObject.SetActive(value); } } }
    public bool itemTipsDesc_enabled { get { return null != itemTipsDesc && itemTipsDesc.enabled; } set { if (null != itemTipsDesc) { itemTipsDesc.enabled = value; } } }
    public string itemTipsDesc_Text { get { return (null != itemTipsDesc) ? itemTipsDesc.text : string.Empty; } set { if (null != itemTipsDesc) { itemTipsDesc.text = value; } } }
    public int itemTipsDesc_MsgId { get { return (null != itemTipsDesc) ? itemTipsDesc.MsgId : 0; } set { if (null != itemTipsDesc) { itemTipsDesc.MsgId = value; } } }
    /// <summary>
    /// itemValidDate has only Active and enabled here, with no Text or MsgId accessor, unlike the
    /// text-bearing fields above.
    /// </summary>
    public bool itemValidDate_Active { get { return null != itemValidDate && itemValidDate.gameObject.activeSelf; } set { if (null != itemValidDate) { itemValidDate.gameObject.SetActive(value); } } }
    public bool itemValidDate_enabled { get { return null != itemValidDate && itemValidDate.enabled; } set { if (null != itemValidDate) { itemValidDate.enabled = value; } } }
    /// <summary>
    /// limitCondInfo_synthActiveGroup is used through enabled, text and MsgId, and its Active
    /// property toggles its game object.
    /// </summary>
    public bool limitCondInfo_synthActiveGroup_Active { get { return null != limitCondInfo_synthActiveGroup && limitCondInfo_synthActiveGroup.gameObject.activeSelf; } set { if (null != limitCondInfo_synthActiveGroup) { limitCondInfo_synthActiveGroup.gameObject.SetActive(value); } } }
    public bool limitCondInfo_synthActiveGroup_enabled { get { return null != limitCondInfo_synthActiveGroup && limitCondInfo_synthActiveGroup.enabled; } set { if (null != limitCondInfo_synthActiveGroup) { limitCondInfo_synthActiveGroup.enabled = value; } } }
    /// <summary>
    /// Returns string.Empty when the reference is null, and a text assigned while it is null is
    /// discarded.
    /// </summary>
    public string limitCondInfo_synthActiveGroup_Text { get { return (null != limitCondInfo_synthActiveGroup) ? limitCondInfo_synthActiveGroup.text : string.Empty; } set { if (null != limitCondInfo_synthActiveGroup) { limitCondInfo_synthActiveGroup.text = value; } } }
    /// <summary>
    /// While the reference is null, a caller that sets MsgId and then reads it back gets 0, because
    /// the write went nowhere.
    /// </summary>
    public int limitCondInfo_synthActiveGroup_MsgId { get { return (null != limitCondInfo_synthActiveGroup) ? limitCondInfo_synthActiveGroup.MsgId : 0; } set { if (null != limitCondInfo_synthActiveGroup) { limitCondInfo_synthActiveGroup.MsgId = value; } } }
}
