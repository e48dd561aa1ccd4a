/*
 * Wraps each UI element reference of the business card in null-guarded properties, so callers can
 * show, hide, enable and fill the card's widgets without first checking for a missing reference.
 * Every getter returns a neutral default (false, an empty string or 0) when its field is null, and
 * every setter silently does nothing in that case. Properties ending in _Active toggle the whole
 * GameObject through SetActive, while those ending in _enabled toggle only the component. The
 * _Text, _MsgId and _spriteName properties pass values straight through to the component.
 */
using System;
using Object = UnityEngine.Object;

public partial class BusinessCardUIData
{
    /// <summary>
    /// Flips only the component's enabled flag and leaves the panel's GameObject active, so reading
    /// false here does not mean the panel is hidden. It also reads false when cardPanelCtrl is
    /// null, so a missing reference and a disabled one look the same.
    /// </summary>
    public bool cardPanelCtrl_enabled
    {
        get { return null != cardPanelCtrl && cardPanelCtrl.enabled; }
        set { if (null != cardPanelCtrl) cardPanelCtrl.enabled = value; }
    }

    /// <summary>
    /// cardPanelGO is used as a GameObject itself, so SetActive is called on it directly rather
    /// than through .gameObject. activeSelf reports only this object's own flag, so true can still
    /// mean invisible when a parent is inactive.
    /// </summary>
    public bool cardPanelGO_Active
    {
        get { return null != cardPanelGO && cardPanelGO.activeSelf; }
        set { if (null != cardPanelGO) cardPanelGO.SetActive(value); }
    }

    /// <summary>
    /// Hides or shows the label's whole GameObject, children included. Setting false while
    /// cityLabel is null does nothing, and the getter then reports false.
    /// </summary>
    public bool cityLabel_Active
    {
        get { return null != cityLabel && cityLabel.gameObject.activeSelf; }
        set { if (null != cityLabel) cityLabel.gameObject.SetActive(value); }
    }
    /// <summary>
    /// Unlike cityLabel_Active, this turns off only the label component, leaving the GameObject and
    /// any other components on it running.
    /// </summary>
    public bool cityLabel_enabled
    {
        get { return null != cityLabel && cityLabel.enabled; }
        set { if (null != cityLabel) cityLabel.enabled = value; }
    }
    /// <summary>
    /// Returns string.Empty rather than null when cityLabel is missing, so callers can concatenate
    /// or compare the result without a null check; assignments in that case are dropped.
    /// </summary>
    public string cityLabel_Text
    {
        get { return null != cityLabel ? cityLabel.text : string.Empty; }
        set { if (null != cityLabel) cityLabel.text = value; }
    }
    /// <summary>
    /// 0 doubles as the value for a missing label, so a result of 0 cannot tell an absent cityLabel
    /// from one whose MsgId really is 0.
    /// </summary>
    public int cityLabel_MsgId
    {
        get { return null != cityLabel ? cityLabel.MsgId : 0; }
        set { if (null != cityLabel) cityLabel.MsgId = value; }
    }

    /// <summary>
    /// Like cardPanelGO_Active, this works on closeBtn_J as a GameObject directly, and activeSelf
    /// ignores inactive parents.
    /// </summary>
    public bool closeBtn_J_Active
    {
        get { return null != closeBtn_J && closeBtn_J.activeSelf; }
        set { if (null != closeBtn_J) closeBtn_J.SetActive(value); }
    }

    /// <summary>
    /// The CloseFriend_ properties repeat the label pattern for dayRank, weekRank and totalRank,
    /// each with _Active, _enabled, _Text and _MsgId. For example, setting CloseFriend_dayRank_Text
    /// to "3" while the field is null changes nothing, and a later read returns an empty string.
    /// </summary>
    public bool CloseFriend_dayRank_Active
    {
        get { return null != CloseFriend_dayRank && CloseFriend_dayRank.gameObject.activeSelf; }
        set { if (null != CloseFriend_dayRank) CloseFriend_dayRank.gameObject.SetActive(value); }
    }
    public bool CloseFriend_dayRank_enabled
    {
        get { return null != CloseFriend_dayRank && CloseFriend_dayRank.enabled; }
        set { if (null != CloseFriend_dayRank) CloseFriend_dayRank.enabled = value; }
    }
    public string CloseFriend_dayRank_Text
    {
        get { return null != CloseFriend_dayRank ? CloseFriend_dayRank.text : string.Empty; }
        set { if (null != CloseFriend_dayRank) CloseFriend_dayRank.text = value; }
    }
    public int CloseFriend_dayRank_MsgId
    {
        get { return null != CloseFriend_dayRank ? CloseFriend_dayRank.MsgId : 0; }
        set { if (null != CloseFriend_dayRank) CloseFriend_dayRank.MsgId = value; }
    }

    public bool CloseFriend_icon_Active
    {
        get { return null != CloseFriend_icon && CloseFriend_icon.gameObject.activeSelf; }
        set { if (null != CloseFriend_icon) CloseFriend_icon.gameObject.SetActive(value); }
    }
    public bool CloseFriend_icon_enabled
    {
        get { return null != CloseFriend_icon && CloseFriend_icon.enabled; }
        set { if (null != CloseFriend_icon) CloseFriend_icon.enabled = value; }
    }
    /// <summary>
    /// Passes the sprite name straight to CloseFriend_icon. A missing icon reads as string.Empty,
    /// so an empty result does not prove the icon has no sprite assigned.
    /// </summary>
    public string CloseFriend_icon_spriteName
    {
        get { return null != CloseFriend_icon ? CloseFriend_icon.spriteName : string.Empty; }
        set { if (null != CloseFriend_icon) CloseFriend_icon.spriteName = value; }
    }

    public bool CloseFriend_totalRank_Active
    {
        get { return null != CloseFriend_totalRank && CloseFriend_totalRank.gameObject.activeSelf; }
        set { if (null != CloseFriend_totalRank) CloseFriend_totalRank.gameObject.SetActive(value); }
    }
    public bool CloseFriend_totalRank_enabled
    {
        get { return null != CloseFriend_totalRank && CloseFriend_totalRank.enabled; }
        set { if (null != CloseFriend_totalRank) CloseFriend_totalRank.enabled = value; }
    }
    public string CloseFriend_totalRank_Text
    {
        get { return null != CloseFriend_totalRank ? CloseFriend_totalRank.text : string.Empty; }
        set { if (null != CloseFriend_totalRank) CloseFriend_totalRank.text = value; }
    }
    public int CloseFriend_totalRank_MsgId
    {
        get { return null != CloseFriend_totalRank ? CloseFriend_totalRank.MsgId : 0; }
        set { if (null != CloseFriend_totalRank) CloseFriend_totalRank.MsgId = value; }
    }

    public bool CloseFriend_weekRank_Active
    {
        get { return null != CloseFriend_weekRank && CloseFriend_weekRank.gameObject.activeSelf; }
        set { if (null != CloseFriend_weekRank) CloseFriend_weekRank.gameObject.SetActive(value); }
    }
    public bool CloseFriend_weekRank_enabled
    {
        get { return null != CloseFriend_weekRank && CloseFriend_weekRank.enabled; }
        set { if (null != CloseFriend_weekRank) CloseFriend_weekRank.enabled = value; }
    }
    public string CloseFriend_weekRank_Text
    {
        get { return null != CloseFriend_weekRank ? CloseFriend_weekRank.text : string.Empty; }
        set { if (null != CloseFriend_weekRank) CloseFriend_weekRank.text = value; }
    }
    public int CloseFriend_weekRank_MsgId
    {
        get { return null != CloseFriend_weekRank ? CloseFriend_weekRank.MsgId : 0; }
        set { if (null != CloseFriend_weekRank) CloseFriend_weekRank.MsgId = value; }
    }

    /// <summary>
    /// completeGroupWidget gets only visibility and enabled accessors, with no text or message id
    /// pass-through.
    /// </summary>
    public bool completeGroupWidget_Active
    {
        get { return null != completeGroupWidget && completeGroupWidget.gameObject.activeSelf; }
        set { if (null != completeGroupWidget) completeGroupWidget.gameObject.SetActive(value); }
    }
    public bool completeGroupWidget_enabled
    {
        get { return null != completeGroupWidget && completeGroupWidget.enabled; }
        set { if (null != completeGroupWidget) completeGroupWidget.enabled = value; }
    }

    /// <summary>
    /// Same four-accessor label pattern as cityLabel; each read falls back to false, string.Empty
    /// or 0 when constellationLabel is null.
    /// </summary>
    public bool constellationLabel_Active
    {
        get { return null != constellationLabel && constellationLabel.gameObject.activeSelf; }
        set { if (null != constellationLabel) constellationLabel.gameObject.SetActive(value); }
    }
    public bool constellationLabel_enabled
    {
        get { return null != constellationLabel && constellationLabel.enabled; }
        set { if (null != constellationLabel) constellationLabel.enabled = value; }
    }
    public string constellationLabel_Text
    {
        get { return null != constellationLabel ? constellationLabel.text : string.Empty; }
        set { if (null != constellationLabel) constellationLabel.text = value; }
    }
    public int constellationLabel_MsgId
    {
        get { return null != constellationLabel ? constellationLabel.MsgId : 0; }
        set { if (null != constellationLabel) constellationLabel.MsgId = value; }
    }

    /// <summary>
    /// CountParam likewise has only _Active and _enabled, and both read false when it is null.
    /// </summary>
    public bool CountParam_Active
    {
        get { return null != CountParam && CountParam.gameObject.activeSelf; }
        set { if (null != CountParam) CountParam.gameObject.SetActive(value); }
    }
    public bool CountParam_enabled
    {
        get { return null != CountParam && CountParam.enabled; }
        set { if (null != CountParam) CountParam.enabled = value; }
    }

    /// <summary>
    /// The Cup_ properties mirror the CloseFriend_ group field for field. With Cup_dayRank null,
    /// assigning Cup_dayRank_enabled = true is ignored and the property still reads false.
    /// </summary>
    public bool Cup_dayRank_Active
    {
        get { return null != Cup_dayRank && Cup_dayRank.gameObject.activeSelf; }
        set { if (null != Cup_dayRank) Cup_dayRank.gameObject.SetActive(value); }
    }
    public bool Cup_dayRank_enabled
    {
        get { return null != Cup_dayRank && Cup_dayRank.enabled; }
        set { if (null != Cup_dayRank) Cup_dayRank.enabled = value; }
    }
    public string Cup_dayRank_Text
    {
        get { return null != Cup_dayRank ? Cup_dayRank.text : string.Empty; }
        set { if (null != Cup_dayRank) Cup_dayRank.text = value; }
    }
    public int Cup_dayRank_MsgId
    {
        get { return null != Cup_dayRank ? Cup_dayRank.MsgId : 0; }
        set { if (null != Cup_dayRank) Cup_dayRank.MsgId = value; }
    }

    public bool Cup_icon_Active
    {
        get { return null != Cup_icon && Cup_icon.gameObject.activeSelf; }
        set { if (null != Cup_icon) Cup_icon.gameObject.SetActive(value); }
    }
    public bool Cup_icon_enabled
    {
        get { return null != Cup_icon && Cup_icon.enabled; }
        set { if (null != Cup_icon) Cup_icon.enabled = value; }
    }
    /// <summary>
    /// Same sprite pass-through as CloseFriend_icon_spriteName, with string.Empty standing in for a
    /// missing Cup_icon.
    /// </summary>
    public string Cup_icon_spriteName
    {
        get { return null != Cup_icon ? Cup_icon.spriteName : string.Empty; }
        set { if (null != Cup_icon) Cup_icon.spriteName = value; }
    }

    public bool Cup_totalRank_Active
    {
        get { return null != Cup_totalRank && Cup_totalRank.gameObject.activeSelf; }
        set { if (null != Cup_totalRank) Cup_totalRank.gameObject.SetActive(value); }
    }
    public bool Cup_totalRank_enabled
    {
        get { return null != Cup_totalRank && Cup_totalRank.enabled; }
        set { if (null != Cup_totalRank) Cup_totalRank.enabled = value; }
    }
    public string Cup_totalRank_Text
    {
        get { return null != Cup_totalRank ? Cup_totalRank.text : string.Empty; }
        set { if (null != Cup_totalRank) Cup_totalRank.text = value; }
    }
    /// <summary>
    /// As with the other _MsgId getters, 0 is returned both for a missing Cup_totalRank and for a
    /// real id of 0.
    /// </summary>
    public int Cup_totalRank_MsgId
    {
        get { return null != Cup_totalRank ? Cup_totalRank.MsgId : 0; }
        set { if (null != Cup_totalRank) Cup_totalRank.MsgId = value; }
    }

    public bool Cup_weekRank_Active
    {
        get { return null != Cup_weekRank && Cup_weekRank.gameObject.activeSelf; }
        set { if (null != Cup_weekRank) Cup_weekRank.gameObject.SetActive(value); }
    }
    public bool Cup_weekRank_enabled
    {
        get { return null != Cup_weekRank && Cup_weekRank.enabled; }
        set { if (null != Cup_weekRank) Cup_weekRank.enabled = value; }
    }
    public string Cup_weekRank_Text
    {
        get { return null != Cup_weekRank ? Cup_weekRank.text : string.Empty; }
        set { if (null != Cup_weekRank) Cup_weekRank.text = value; }
    }
    public int Cup_weekRank_MsgId
    {
        get { return null != Cup_weekRank ? Cup_weekRank.MsgId : 0; }
        set { if (null != Cup_weekRank) Cup_weekRank.MsgId = value; }
    }

    /// <summary>
    /// CurUseNumberLab has _Active, _enabled and _Text but no _MsgId accessor, so its content can
    /// only be changed through the text.
    /// </summary>
    public bool CurUseNumberLab_Active
    {
        get { return null != CurUseNumberLab && CurUseNumberLab.gameObject.activeSelf; }
        set { if (null != CurUseNumberLab) CurUseNumberLab.gameObject.SetActive(value); }
    }
    public bool CurUseNumberLab_enabled
    {
        get { return null != CurUseNumberLab && CurUseNumberLab.enabled; }
        set { if (null != CurUseNumberLab) CurUseNumberLab.enabled = value; }
    }
    /// <summary>
    /// A null assigned here is passed through unchanged when the label exists; only the getter's
    /// missing-label case substitutes string.Empty.
    /// </summary>
    public string CurUseNumberLab_Text
    {
        get { return null != CurUseNumberLab ? CurUseNumberLab.text : string.Empty; }
        set { if (null != CurUseNumberLab) CurUseNumberLab.text = value; }
    }
}
