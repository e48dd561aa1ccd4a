/*
 * Binds named parts of a synthesis group item's UI hierarchy to typed fields and wraps them in
 * accessors that tolerate missing parts. Init walks every UIProgramData under a root, compares
 * each exported VariableName with fixed name strings, and stores either the GameObject that
 * carries the match or the exported component. When nothing was bound, the public element
 * properties substitute DefaultUIData's default object and cache it, so callers always get an
 * object back. The export functions switch activity and enabled state, set label text and message
 * ids, and start animations through those properties. Delete destroys the bound copy object unless
 * it is that default placeholder.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Holds the bindings for one item. Call Init with the item's root before using the accessors;
/// until then every element property falls back to the default object.
/// </summary>
public class SynthGroupItem_UIData
{
    /// <summary>
    /// Each *_Name string is the key Init compares with UIExportData.VariableName, using ordinal,
    /// case-sensitive string equality. It must match the name exported on the prefab exactly, or
    /// the paired field stays unbound and later reads get the default object.
    /// </summary>
    private string itemRedTips_Name = "itemRedTips";
    /// <summary>
    /// Fields typed as GameObject are bound to the GameObject that carries the matching
    /// UIProgramData, not to any exported component.
    /// </summary>
    private UnityEngine.GameObject _itemRedTips;
    private string itemSelectedBg_Name = "itemSelectedBg";
    private UnityEngine.GameObject _itemSelectedBg;
    private string itemSynthBtn_Name = "itemSynthBtn";
    private UnityEngine.GameObject _itemSynthBtn;
    private string itemSynthBtnAnim_Name = "itemSynthBtnAnim";
    /// <summary>
    /// Component-typed fields receive the export's UIComponent cast with "as", so a component of
    /// another type leaves the field null and reads later fall back to the default.
    /// </summary>
    private UIAnimation _itemSynthBtnAnim;
    private string itemSynthInfoTag_Name = "itemSynthInfoTag";
    private UnityEngine.GameObject _itemSynthInfoTag;
    private string itemValidDate_Name = "itemValidDate";
    private UIValidDate _itemValidDate;
    private string synthDayLimitCountGroup_Name = "synthDayLimitCountGroup";
    private UnityEngine.GameObject _synthDayLimitCountGroup;
    private string synthDayLimitCountLabel_Name = "synthDayLimitCountLabel";
    private UILabel _synthDayLimitCountLabel;
    private string synthGroupItemContent_Name = "synthGroupItemContent";
    private UIItemContent _synthGroupItemContent;
    private string synthGroupItemCopy_Name = "synthGroupItemCopy";
    /// <summary>
    /// Delete destroys only the object in this field; the other fields are merely references and
    /// are not released here.
    /// </summary>
    private UnityEngine.GameObject _synthGroupItemCopy;
    private string synthItemParamEvt_Name = "synthItemParamEvt";
    private MonoToScriptNoParamEvent _synthItemParamEvt;
    private string synthTotalLimitCountGroup_Name = "synthTotalLimitCountGroup";
    private UnityEngine.GameObject _synthTotalLimitCountGroup;
    private string synthTotalLimitCountLabel_Name = "synthTotalLimitCountLabel";
    private UILabel _synthTotalLimitCountLabel;
    private string timeLimitGroupAnim_Name = "timeLimitGroupAnim";
    private UIAnimation _timeLimitGroupAnim;

    /// <summary>
    /// Fills the fields from the hierarchy under InRoot. Init can be called again: matches found in
    /// a later call overwrite earlier ones, and elements that are not found keep their previous
    /// binding.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // A null root, including a destroyed one because Unity overloads equality, returns at once
        // and leaves every field as it was.
        if (null == InRoot)
            return;
        // The root is activated and left active after binding, whatever state it had before.
        InRoot.SetActive(true);
        // Passing true includes inactive children, so parts hidden in the prefab are still bound;
        // a UIProgramData on the root itself is included as well.
        UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData found, nothing is bound, but the root stays activated by the
        // previous step.
        if (componentsInChildren == null || componentsInChildren.Length < 1)
            return;
        // Components are visited in the order the call returned them; if two exports share a
        // VariableName, the one visited last wins.
        for (int index1 = 0; index1 < componentsInChildren.Length; ++index1)
        {
            UIProgramData uiProgramData = componentsInChildren[index1];
            // One UIProgramData may export several variables, so every entry of its ExportData
            // array is checked; a null or empty array is skipped.
            if (uiProgramData.ExportData != null && uiProgramData.ExportData.Length > 0)
            {
                for (int index2 = 0; index2 < uiProgramData.ExportData.Length; ++index2)
                {
                    // Within one UIProgramData, GameObject-typed matches all resolve to that same
                    // GameObject, so two such names exported from one component share an object.
                    UIExportData uiExportData = uiProgramData.ExportData[index2];
                    // Null entries inside ExportData are skipped without stopping the loop.
                    if (uiExportData != null)
                    {
                        // The else-if chain lets each export match at most one name, and names not
                        // listed are ignored. For example, an export named "itemSynthBtnAnim"
                        // binds its UIComponent to _itemSynthBtnAnim, while one named
                        // "itemSynthBtn" binds the GameObject that holds the UIProgramData.
                        if (this.itemRedTips_Name == uiExportData.VariableName)
                            _itemRedTips = uiProgramData.gameObject;
                        else if (this.itemSelectedBg_Name == uiExportData.VariableName)
                            _itemSelectedBg = uiProgramData.gameObject;
                        else if (this.itemSynthBtn_Name == uiExportData.VariableName)
                            _itemSynthBtn = uiProgramData.gameObject;
                        else if (this.itemSynthBtnAnim_Name == uiExportData.VariableName)
                            _itemSynthBtnAnim = uiExportData.UIComponent as UIAnimation;
                        else if (this.itemSynthInfoTag_Name == uiExportData.VariableName)
                            _itemSynthInfoTag = uiProgramData.gameObject;
                        else if (this.itemValidDate_Name == uiExportData.VariableName)
                            _itemValidDate = uiExportData.UIComponent as UIValidDate;
                        else if (this.synthDayLimitCountGroup_Name == uiExportData.VariableName)
                            _synthDayLimitCountGroup = uiProgramData.gameObject;
                        else if (this.synthDayLimitCountLabel_Name == uiExportData.VariableName)
                            _synthDayLimitCountLabel = uiExportData.UIComponent as UILabel;
                        else if (this.synthGroupItemContent_Name == uiExportData.VariableName)
                            _synthGroupItemContent = uiExportData.UIComponent as UIItemContent;
                        else if (this.synthGroupItemCopy_Name == uiExportData.VariableName)
                            _synthGroupItemCopy = uiProgramData.gameObject;
                        else if (this.synthItemParamEvt_Name == uiExportData.VariableName)
                            _synthItemParamEvt = uiExportData.UIComponent as MonoToScriptNoParamEvent;
                        else if (this.synthTotalLimitCountGroup_Name == uiExportData.VariableName)
                            _synthTotalLimitCountGroup = uiProgramData.gameObject;
                        else if (this.synthTotalLimitCountLabel_Name == uiExportData.VariableName)
                            _synthTotalLimitCountLabel = uiExportData.UIComponent as UILabel;
                        else if (this.timeLimitGroupAnim_Name == uiExportData.VariableName)
                            _timeLimitGroupAnim = uiExportData.UIComponent as UIAnimation;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Destroys the object bound as synthGroupItemCopy immediately, together with any children it
    /// has.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // Reading synthGroupItemCopy replaces an unbound or destroyed field with the default
        // object, so this check fails only when that fallback is null as well.
        if (!(null != this.synthGroupItemCopy))
            return;
        // Refuses to destroy the default object, which the getter substitutes when nothing was
        // bound, so on an unbound item Delete does nothing.
        if (!(DefaultUIData.GetDefaultObject() != this.synthGroupItemCopy))
            return;
        // DestroyImmediate removes the object at once rather than later in the frame, so code
        // right after Delete already sees it as null under Unity's comparison. A second Delete
        // does nothing: the getter finds the destroyed field equal to null, substitutes the
        // default, and the check above skips it.
        UnityEngine.Object.DestroyImmediate(this.synthGroupItemCopy);
    }

    #region ExportFunctions

    /// <summary>
    /// _Active reads and writes the GameObject's own activeSelf flag, not activeInHierarchy, so
    /// true can still mean hidden under an inactive parent.
    /// </summary>
    public bool itemRedTips_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The null test applies to the property's result, which is the default object when
            // nothing was bound. An unbound element therefore reports the default object's
            // activeSelf, and false comes back only when even the fallback is null.
            return !(null == this.itemRedTips) && this.itemRedTips.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Every setter follows this pattern: for an unbound element the property yields the
            // default object, so the value is applied to that shared placeholder rather than
            // dropped.
            if (!(null != this.itemRedTips))
                return;
            this.itemRedTips.SetActive(value);
        }
    }

    public bool itemSelectedBg_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.itemSelectedBg) && this.itemSelectedBg.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.itemSelectedBg))
                return;
            this.itemSelectedBg.SetActive(value);
        }
    }

    public bool itemSynthBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.itemSynthBtn) && this.itemSynthBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.itemSynthBtn))
                return;
            this.itemSynthBtn.SetActive(value);
        }
    }

    /// <summary>
    /// For component-bound elements, _Active switches the component's whole GameObject, while
    /// _enabled switches only the component and leaves the GameObject and its other components
    /// untouched.
    /// </summary>
    public bool itemSynthBtnAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.itemSynthBtnAnim) && this.itemSynthBtnAnim.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.itemSynthBtnAnim))
                return;
            this.itemSynthBtnAnim.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Disabling only stops this UIAnimation behaviour; its GameObject stays active and visible.
    /// </summary>
    public bool itemSynthBtnAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.itemSynthBtnAnim) && this.itemSynthBtnAnim.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.itemSynthBtnAnim))
                return;
            this.itemSynthBtnAnim.enabled = value;
        }
    }

    /// <summary>
    /// Forwards the direction flag to UIAnimation.Play. The overloads below pass bFinishNotActive,
    /// fTempDelay and bInitFromTo through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void itemSynthBtnAnim_Play(bool bForward)
    {
        if (!(null != this.itemSynthBtnAnim))
            return;
        this.itemSynthBtnAnim.Play(bForward);
    }

    /// <summary>
    /// Forwards to the sprite variant of playback with the same direction flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void itemSynthBtnAnim_PlaySprite(bool bForward)
    {
        if (!(null != this.itemSynthBtnAnim))
            return;
        this.itemSynthBtnAnim.PlaySprite(bForward);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void itemSynthBtnAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (!(null != this.itemSynthBtnAnim))
            return;
        this.itemSynthBtnAnim.Play(bForward, bFinishNotActive, fTempDelay);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void itemSynthBtnAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (!(null != this.itemSynthBtnAnim))
            return;
        this.itemSynthBtnAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }

    public bool itemSynthInfoTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.itemSynthInfoTag) && this.itemSynthInfoTag.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.itemSynthInfoTag))
                return;
            this.itemSynthInfoTag.SetActive(value);
        }
    }

    /// <summary>
    /// The valid-date element has the same split: _Active works on its GameObject and _enabled on
    /// the UIValidDate component.
    /// </summary>
    public bool itemValidDate_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.itemValidDate) && this.itemValidDate.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.itemValidDate))
                return;
            this.itemValidDate.gameObject.SetActive(value);
        }
    }

    public bool itemValidDate_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.itemValidDate) && this.itemValidDate.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.itemValidDate))
                return;
            this.itemValidDate.enabled = value;
        }
    }

    /// <summary>
    /// The group and its label are bound separately, so switching the group does not change the
    /// label's own activeSelf flag.
    /// </summary>
    public bool synthDayLimitCountGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.synthDayLimitCountGroup) && this.synthDayLimitCountGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthDayLimitCountGroup))
                return;
            this.synthDayLimitCountGroup.SetActive(value);
        }
    }

    public bool synthDayLimitCountLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.synthDayLimitCountLabel) && this.synthDayLimitCountLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthDayLimitCountLabel))
                return;
            this.synthDayLimitCountLabel.gameObject.SetActive(value);
        }
    }

    public bool synthDayLimitCountLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.synthDayLimitCountLabel) && this.synthDayLimitCountLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthDayLimitCountLabel))
                return;
            this.synthDayLimitCountLabel.enabled = value;
        }
    }

    /// <summary>
    /// The getter returns string.Empty only when even the fallback is null. An unbound label
    /// otherwise reports the default UILabel's text, and the setter writes into that default label.
    /// </summary>
    public string synthDayLimitCountLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null != this.synthDayLimitCountLabel) ? string.Empty : this.synthDayLimitCountLabel.text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthDayLimitCountLabel))
                return;
            this.synthDayLimitCountLabel.text = value;
        }
    }

    /// <summary>
    /// MsgId is passed through unchanged; the getter returns 0 only when no label object is
    /// available at all.
    /// </summary>
    public int synthDayLimitCountLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null != this.synthDayLimitCountLabel) ? 0 : this.synthDayLimitCountLabel.MsgId;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthDayLimitCountLabel))
                return;
            this.synthDayLimitCountLabel.MsgId = value;
        }
    }

    public bool synthGroupItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.synthGroupItemContent) && this.synthGroupItemContent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthGroupItemContent))
                return;
            this.synthGroupItemContent.gameObject.SetActive(value);
        }
    }

    public bool synthGroupItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.synthGroupItemContent) && this.synthGroupItemContent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthGroupItemContent))
                return;
            this.synthGroupItemContent.enabled = value;
        }
    }

    /// <summary>
    /// Switches the same object Delete destroys; after Delete, the getter substitutes the default,
    /// so this then acts on the default object.
    /// </summary>
    public bool synthGroupItemCopy_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.synthGroupItemCopy) && this.synthGroupItemCopy.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthGroupItemCopy))
                return;
            this.synthGroupItemCopy.SetActive(value);
        }
    }

    public bool synthItemParamEvt_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.synthItemParamEvt) && this.synthItemParamEvt.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthItemParamEvt))
                return;
            this.synthItemParamEvt.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// _enabled switches only the MonoToScriptNoParamEvent component, keeping its GameObject
    /// active.
    /// </summary>
    public bool synthItemParamEvt_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.synthItemParamEvt) && this.synthItemParamEvt.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthItemParamEvt))
                return;
            this.synthItemParamEvt.enabled = value;
        }
    }

    public bool synthTotalLimitCountGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.synthTotalLimitCountGroup) && this.synthTotalLimitCountGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthTotalLimitCountGroup))
                return;
            this.synthTotalLimitCountGroup.SetActive(value);
        }
    }

    public bool synthTotalLimitCountLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.synthTotalLimitCountLabel) && this.synthTotalLimitCountLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthTotalLimitCountLabel))
                return;
            this.synthTotalLimitCountLabel.gameObject.SetActive(value);
        }
    }

    public bool synthTotalLimitCountLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.synthTotalLimitCountLabel) && this.synthTotalLimitCountLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthTotalLimitCountLabel))
                return;
            this.synthTotalLimitCountLabel.enabled = value;
        }
    }

    /// <summary>
    /// Mirrors the day-limit label accessors for the total-limit label, returning an empty string
    /// only when no label object is available.
    /// </summary>
    public string synthTotalLimitCountLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null != this.synthTotalLimitCountLabel) ? string.Empty : this.synthTotalLimitCountLabel.text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthTotalLimitCountLabel))
                return;
            this.synthTotalLimitCountLabel.text = value;
        }
    }

    /// <summary>
    /// Returns 0 only when no label object exists at all; otherwise the value comes from the bound
    /// or default label.
    /// </summary>
    public int synthTotalLimitCountLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null != this.synthTotalLimitCountLabel) ? 0 : this.synthTotalLimitCountLabel.MsgId;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.synthTotalLimitCountLabel))
                return;
            this.synthTotalLimitCountLabel.MsgId = value;
        }
    }

    /// <summary>
    /// Same _Active and _enabled split as the synth button animation, applied to the time-limit
    /// animation.
    /// </summary>
    public bool timeLimitGroupAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.timeLimitGroupAnim) && this.timeLimitGroupAnim.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.timeLimitGroupAnim))
                return;
            this.timeLimitGroupAnim.gameObject.SetActive(value);
        }
    }

    public bool timeLimitGroupAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return !(null == this.timeLimitGroupAnim) && this.timeLimitGroupAnim.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (!(null != this.timeLimitGroupAnim))
                return;
            this.timeLimitGroupAnim.enabled = value;
        }
    }

    /// <summary>
    /// Forwards the direction flag to UIAnimation.Play, or acts on the default UIAnimation when
    /// unbound.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void timeLimitGroupAnim_Play(bool bForward)
    {
        if (!(null != this.timeLimitGroupAnim))
            return;
        this.timeLimitGroupAnim.Play(bForward);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void timeLimitGroupAnim_PlaySprite(bool bForward)
    {
        if (!(null != this.timeLimitGroupAnim))
            return;
        this.timeLimitGroupAnim.PlaySprite(bForward);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void timeLimitGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (!(null != this.timeLimitGroupAnim))
            return;
        this.timeLimitGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
    }

    /// <summary>
    /// Passes all four arguments to the matching UIAnimation.Play overload in the same order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void timeLimitGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (!(null != this.timeLimitGroupAnim))
            return;
        this.timeLimitGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }
    #endregion

    /// <summary>
    /// When the field is null or holds a destroyed object, which Unity's overloaded == treats as
    /// null, the default GameObject is fetched from DefaultUIData and cached in the field. Later
    /// reads then skip the lookup and never return the destroyed reference.
    /// </summary>
    public UnityEngine.GameObject itemRedTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._itemRedTips)
                this._itemRedTips = DefaultUIData.GetDefaultObject();
            return this._itemRedTips;
        }
    }

    public UnityEngine.GameObject itemSelectedBg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._itemSelectedBg)
                this._itemSelectedBg = DefaultUIData.GetDefaultObject();
            return this._itemSelectedBg;
        }
    }

    public UnityEngine.GameObject itemSynthBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._itemSynthBtn)
                this._itemSynthBtn = DefaultUIData.GetDefaultObject();
            return this._itemSynthBtn;
        }
    }

    /// <summary>
    /// Typed variant that substitutes DefaultUIData.GetDefaultObject&lt;UIAnimation&gt;(), so
    /// callers get a UIAnimation even when the prefab exported none under this name.
    /// </summary>
    public UIAnimation itemSynthBtnAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._itemSynthBtnAnim)
                this._itemSynthBtnAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            return this._itemSynthBtnAnim;
        }
    }

    public UnityEngine.GameObject itemSynthInfoTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._itemSynthInfoTag)
                this._itemSynthInfoTag = DefaultUIData.GetDefaultObject();
            return this._itemSynthInfoTag;
        }
    }

    /// <summary>
    /// Falls back to the default UIValidDate, cached like the others.
    /// </summary>
    public UIValidDate itemValidDate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._itemValidDate)
                this._itemValidDate = DefaultUIData.GetDefaultObject<UIValidDate>();
            return this._itemValidDate;
        }
    }

    public UnityEngine.GameObject synthDayLimitCountGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._synthDayLimitCountGroup)
                this._synthDayLimitCountGroup = DefaultUIData.GetDefaultObject();
            return this._synthDayLimitCountGroup;
        }
    }

    /// <summary>
    /// Falls back to a default UILabel, which the text and MsgId accessors then read and write.
    /// </summary>
    public UILabel synthDayLimitCountLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._synthDayLimitCountLabel)
                this._synthDayLimitCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            return this._synthDayLimitCountLabel;
        }
    }

    public UIItemContent synthGroupItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._synthGroupItemContent)
                this._synthGroupItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            return this._synthGroupItemContent;
        }
    }

    /// <summary>
    /// Delete reads this property. On an unbound item the default is cached here, and Delete's
    /// check then refuses to destroy it.
    /// </summary>
    public UnityEngine.GameObject synthGroupItemCopy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._synthGroupItemCopy)
                this._synthGroupItemCopy = DefaultUIData.GetDefaultObject();
            return this._synthGroupItemCopy;
        }
    }

    public MonoToScriptNoParamEvent synthItemParamEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._synthItemParamEvt)
                this._synthItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            return this._synthItemParamEvt;
        }
    }

    public UnityEngine.GameObject synthTotalLimitCountGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._synthTotalLimitCountGroup)
                this._synthTotalLimitCountGroup = DefaultUIData.GetDefaultObject();
            return this._synthTotalLimitCountGroup;
        }
    }

    /// <summary>
    /// Cached UILabel fallback for the total-limit label, following the same rule as the day-limit
    /// label.
    /// </summary>
    public UILabel synthTotalLimitCountLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._synthTotalLimitCountLabel)
                this._synthTotalLimitCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            return this._synthTotalLimitCountLabel;
        }
    }

    /// <summary>
    /// Cached UIAnimation fallback that the time-limit Play functions act on when nothing was
    /// bound.
    /// </summary>
    public UIAnimation timeLimitGroupAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._timeLimitGroupAnim)
                this._timeLimitGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            return this._timeLimitGroupAnim;
        }
    }
}
