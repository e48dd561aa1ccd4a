/*
 * Gives null-tolerant read and write access to the business card panel's widgets. For each
 * referenced label, sprite, slider, rotation control or plain GameObject, a property reads or
 * writes one attribute: active state, component enabled flag, text, MsgId, sprite name or slider
 * value. Every getter checks the reference first and returns a neutral default (false, 0, 0f or an
 * empty string) when it is null, and every setter then does nothing. Callers can drive the panel
 * without checking which widgets are wired up, but they cannot tell an unassigned widget from one
 * that holds the default value.
 */
using UnityEngine;

public partial class BusinessCardUIData
{
    /// <summary>
    /// Reading gives an empty string both when the label is missing and when its text is actually
    /// empty, so an empty result does not prove the label exists. Writing while the reference is
    /// null drops the value without any error.
    /// </summary>
    public string photoLikeCountLabel_Text
    {
        get { return photoLikeCountLabel != null ? photoLikeCountLabel.text : string.Empty; }
        set { if (photoLikeCountLabel != null) photoLikeCountLabel.text = value; }
    }
    /// <summary>
    /// MsgId is read and written as a plain int on the label itself. A missing label reports 0,
    /// which a caller cannot tell apart from a label whose id really is 0.
    /// </summary>
    public int photoLikeCountLabel_MsgId
    {
        get { return photoLikeCountLabel != null ? photoLikeCountLabel.MsgId : 0; }
        set { if (photoLikeCountLabel != null) photoLikeCountLabel.MsgId = value; }
    }
    /// <summary>
    /// photoListGO is toggled through its own SetActive rather than through .gameObject. activeSelf
    /// reports only its own flag, so it can read true while an inactive parent still keeps it
    /// hidden.
    /// </summary>
    public bool photoListGO_Active
    {
        get { return photoListGO != null ? photoListGO.activeSelf : false; }
        set { if (photoListGO != null) photoListGO.SetActive(value); }
    }
    /// <summary>
    /// The _Active and _enabled pairs act on different switches. This one toggles the whole
    /// GameObject carrying the rotation control, which also hides its children and every other
    /// component on it. The _enabled property below flips only that one component.
    /// </summary>
    public bool PlayerAvtRorationCtrl_Active
    {
        get { return PlayerAvtRorationCtrl != null ? PlayerAvtRorationCtrl.gameObject.activeSelf : false; }
        set { if (PlayerAvtRorationCtrl != null) PlayerAvtRorationCtrl.gameObject.SetActive(value); }
    }
    /// <summary>
    /// Disabling the component leaves its GameObject and children active. Only this component's own
    /// enabled flag changes.
    /// </summary>
    public bool PlayerAvtRorationCtrl_enabled
    {
        get { return PlayerAvtRorationCtrl != null ? PlayerAvtRorationCtrl.enabled : false; }
        set { if (PlayerAvtRorationCtrl != null) PlayerAvtRorationCtrl.enabled = value; }
    }
    public bool playerBodyPanelGO_Active
    {
        get { return playerBodyPanelGO != null ? playerBodyPanelGO.activeSelf : false; }
        set { if (playerBodyPanelGO != null) playerBodyPanelGO.SetActive(value); }
    }
    /// <summary>
    /// The slider's GameObject flag and component flag are independent. Setting one does not change
    /// the other, and a component counts as active in Unity only when it is enabled and its
    /// GameObject is active in the hierarchy.
    /// </summary>
    public bool playerExpSlider_R_Active
    {
        get { return playerExpSlider_R != null ? playerExpSlider_R.gameObject.activeSelf : false; }
        set { if (playerExpSlider_R != null) playerExpSlider_R.gameObject.SetActive(value); }
    }
    public bool playerExpSlider_R_enabled
    {
        get { return playerExpSlider_R != null ? playerExpSlider_R.enabled : false; }
        set { if (playerExpSlider_R != null) playerExpSlider_R.enabled = value; }
    }
    /// <summary>
    /// The value is passed straight through with no clamping here, so whatever range the slider
    /// component accepts applies. A missing slider reads as 0f, the same result as a slider
    /// actually set to 0.
    /// </summary>
    public float playerExpSlider_R_sliderValue
    {
        get { return playerExpSlider_R != null ? playerExpSlider_R.sliderValue : 0f; }
        set { if (playerExpSlider_R != null) playerExpSlider_R.sliderValue = value; }
    }
    /// <summary>
    /// Like popBtnBg below, playerReportBtn is toggled directly with activeSelf and SetActive, and
    /// no _enabled property exists for it in this part.
    /// </summary>
    public bool playerReportBtn_Active //举报btn
    {
        get { return playerReportBtn != null ? playerReportBtn.activeSelf : false; }
        set { if (playerReportBtn != null) playerReportBtn.SetActive(value); }
    }
    public bool playerTitle_Active
    {
        get { return playerTitle != null ? playerTitle.gameObject.activeSelf : false; }
        set { if (playerTitle != null) playerTitle.gameObject.SetActive(value); }
    }
    public bool playerTitle_enabled
    {
        get { return playerTitle != null ? playerTitle.enabled : false; }
        set { if (playerTitle != null) playerTitle.enabled = value; }
    }
    public bool playerTitle_R_Active
    {
        get { return playerTitle_R != null ? playerTitle_R.gameObject.activeSelf : false; }
        set { if (playerTitle_R != null) playerTitle_R.gameObject.SetActive(value); }
    }
    public bool playerTitle_R_enabled
    {
        get { return playerTitle_R != null ? playerTitle_R.enabled : false; }
        set { if (playerTitle_R != null) playerTitle_R.enabled = value; }
    }
    public bool playerUIDLabel_Active
    {
        get { return playerUIDLabel != null ? playerUIDLabel.gameObject.activeSelf : false; }
        set { if (playerUIDLabel != null) playerUIDLabel.gameObject.SetActive(value); }
    }
    public bool playerUIDLabel_enabled
    {
        get { return playerUIDLabel != null ? playerUIDLabel.enabled : false; }
        set { if (playerUIDLabel != null) playerUIDLabel.enabled = value; }
    }
    /// <summary>
    /// Text and MsgId go through separate setters on the same label. Setting one here neither
    /// clears nor updates the other, so any link between them lies inside the label component.
    /// </summary>
    public string playerUIDLabel_Text
    {
        get { return playerUIDLabel != null ? playerUIDLabel.text : string.Empty; }
        set { if (playerUIDLabel != null) playerUIDLabel.text = value; }
    }
    public int playerUIDLabel_MsgId
    {
        get { return playerUIDLabel != null ? playerUIDLabel.MsgId : 0; }
        set { if (playerUIDLabel != null) playerUIDLabel.MsgId = value; }
    }
    public bool popBtnBg_Active
    {
        get { return popBtnBg != null ? popBtnBg.activeSelf : false; }
        set { if (popBtnBg != null) popBtnBg.SetActive(value); }
    }
    public bool popIcon_Active
    {
        get { return popIcon != null ? popIcon.gameObject.activeSelf : false; }
        set { if (popIcon != null) popIcon.gameObject.SetActive(value); }
    }
    public bool popIcon_enabled
    {
        get { return popIcon != null ? popIcon.enabled : false; }
        set { if (popIcon != null) popIcon.enabled = value; }
    }
    /// <summary>
    /// Sprite names are forwarded unchanged with no validation. A missing widget reads back as an
    /// empty string, the same as an unset name.
    /// </summary>
    public string popIcon_spriteName
    {
        get { return popIcon != null ? popIcon.spriteName : string.Empty; }
        set { if (popIcon != null) popIcon.spriteName = value; }
    }
    /// <summary>
    /// popIconAni is a separate reference from popIcon, with its own active, enabled and sprite
    /// name properties. Changing one widget's properties never touches the other.
    /// </summary>
    public bool popIconAni_Active
    {
        get { return popIconAni != null ? popIconAni.gameObject.activeSelf : false; }
        set { if (popIconAni != null) popIconAni.gameObject.SetActive(value); }
    }
    public bool popIconAni_enabled
    {
        get { return popIconAni != null ? popIconAni.enabled : false; }
        set { if (popIconAni != null) popIconAni.enabled = value; }
    }
    public string popIconAni_spriteName
    {
        get { return popIconAni != null ? popIconAni.spriteName : string.Empty; }
        set { if (popIconAni != null) popIconAni.spriteName = value; }
    }
    public bool popLvLabel_Active
    {
        get { return popLvLabel != null ? popLvLabel.gameObject.activeSelf : false; }
        set { if (popLvLabel != null) popLvLabel.gameObject.SetActive(value); }
    }
    public bool popLvLabel_enabled
    {
        get { return popLvLabel != null ? popLvLabel.enabled : false; }
        set { if (popLvLabel != null) popLvLabel.enabled = value; }
    }
    /// <summary>
    /// Each of popLvLabel's four properties is guarded on its own. A caller can set any subset in
    /// any order, and a null label simply ignores all of them.
    /// </summary>
    public string popLvLabel_Text
    {
        get { return popLvLabel != null ? popLvLabel.text : string.Empty; }
        set { if (popLvLabel != null) popLvLabel.text = value; }
    }
    public int popLvLabel_MsgId
    {
        get { return popLvLabel != null ? popLvLabel.MsgId : 0; }
        set { if (popLvLabel != null) popLvLabel.MsgId = value; }
    }
    public bool popName_Active
    {
        get { return popName != null ? popName.gameObject.activeSelf : false; }
        set { if (popName != null) popName.gameObject.SetActive(value); }
    }
    public bool popName_enabled
    {
        get { return popName != null ? popName.enabled : false; }
        set { if (popName != null) popName.enabled = value; }
    }
    public string popName_Text
    {
        get { return popName != null ? popName.text : string.Empty; }
        set { if (popName != null) popName.text = value; }
    }
    public int popName_MsgId
    {
        get { return popName != null ? popName.MsgId : 0; }
        set { if (popName != null) popName.MsgId = value; }
    }
    /// <summary>
    /// If the label is deactivated here, later writes to its text or MsgId still go through while
    /// it is hidden, because none of the setters checks the active state.
    /// </summary>
    public bool popProgressLabel_Active
    {
        get { return popProgressLabel != null ? popProgressLabel.gameObject.activeSelf : false; }
        set { if (popProgressLabel != null) popProgressLabel.gameObject.SetActive(value); }
    }
    public bool popProgressLabel_enabled
    {
        get { return popProgressLabel != null ? popProgressLabel.enabled : false; }
        set { if (popProgressLabel != null) popProgressLabel.enabled = value; }
    }
    public string popProgressLabel_Text
    {
        get { return popProgressLabel != null ? popProgressLabel.text : string.Empty; }
        set { if (popProgressLabel != null) popProgressLabel.text = value; }
    }
    public int popProgressLabel_MsgId
    {
        get { return popProgressLabel != null ? popProgressLabel.MsgId : 0; }
        set { if (popProgressLabel != null) popProgressLabel.MsgId = value; }
    }
    public bool popSlider_Active
    {
        get { return popSlider != null ? popSlider.gameObject.activeSelf : false; }
        set { if (popSlider != null) popSlider.gameObject.SetActive(value); }
    }
    public bool popSlider_enabled
    {
        get { return popSlider != null ? popSlider.enabled : false; }
        set { if (popSlider != null) popSlider.enabled = value; }
    }
    /// <summary>
    /// A float is passed through unchanged, as in playerExpSlider_R_sliderValue. A read of 0f may
    /// mean that popSlider is not assigned.
    /// </summary>
    public float popSlider_sliderValue
    {
        get { return popSlider != null ? popSlider.sliderValue : 0f; }
        set { if (popSlider != null) popSlider.sliderValue = value; }
    }
    /// <summary>
    /// Popularity_dayRank is handled as a label, so it has text and MsgId properties in addition to
    /// the two visibility flags.
    /// </summary>
    public bool Popularity_dayRank_Active
    {
        get { return Popularity_dayRank != null ? Popularity_dayRank.gameObject.activeSelf : false; }
        set { if (Popularity_dayRank != null) Popularity_dayRank.gameObject.SetActive(value); }
    }
    public bool Popularity_dayRank_enabled
    {
        get { return Popularity_dayRank != null ? Popularity_dayRank.enabled : false; }
        set { if (Popularity_dayRank != null) Popularity_dayRank.enabled = value; }
    }
    public string Popularity_dayRank_Text
    {
        get { return Popularity_dayRank != null ? Popularity_dayRank.text : string.Empty; }
        set { if (Popularity_dayRank != null) Popularity_dayRank.text = value; }
    }
    /// <summary>
    /// The getter returns 0 for a null reference, so code that compares MsgId against 0 treats a
    /// missing rank label as an unset id.
    /// </summary>
    public int Popularity_dayRank_MsgId
    {
        get { return Popularity_dayRank != null ? Popularity_dayRank.MsgId : 0; }
        set { if (Popularity_dayRank != null) Popularity_dayRank.MsgId = value; }
    }
    public bool Popularity_icon_Active
    {
        get { return Popularity_icon != null ? Popularity_icon.gameObject.activeSelf : false; }
        set { if (Popularity_icon != null) Popularity_icon.gameObject.SetActive(value); }
    }
    public bool Popularity_icon_enabled
    {
        get { return Popularity_icon != null ? Popularity_icon.enabled : false; }
        set { if (Popularity_icon != null) Popularity_icon.enabled = value; }
    }
    /// <summary>
    /// Popularity_icon has a sprite name rather than text, the same property set as popIcon and
    /// popIconAni.
    /// </summary>
    public string Popularity_icon_spriteName
    {
        get { return Popularity_icon != null ? Popularity_icon.spriteName : string.Empty; }
        set { if (Popularity_icon != null) Popularity_icon.spriteName = value; }
    }
    /// <summary>
    /// Popularity_totalRank gets two visibility switches: this GameObject flag and, in the next
    /// property, its component enabled flag.
    /// </summary>
    public bool Popularity_totalRank_Active
    {
        get { return Popularity_totalRank != null ? Popularity_totalRank.gameObject.activeSelf : false; }
        set { if (Popularity_totalRank != null) Popularity_totalRank.gameObject.SetActive(value); }
    }
    /// <summary>
    /// Returns false both when the component is disabled and when the reference is null, so false
    /// does not confirm that the rank widget exists.
    /// </summary>
    public bool Popularity_totalRank_enabled
    {
        get { return Popularity_totalRank != null ? Popularity_totalRank.enabled : false; }
        set { if (Popularity_totalRank != null) Popularity_totalRank.enabled = value; }
    }
}
