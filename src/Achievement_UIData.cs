/// <summary>
/// Binds a fixed set of named UI elements of one screen to typed fields and exposes guarded
/// accessors for them. Init walks every UIProgramData under a given root, including inactive ones.
/// Whenever an export entry's VariableName equals one of the private name strings, Init fills the
/// matching backing field. Each public getter returns its bound field or, while that field is null,
/// stores and returns a placeholder from DefaultUIData. The _Active, _enabled, _Text, _MsgId and
/// slider wrappers all read or write through those getters. When even the getter yields null, they
/// fall back to false, an empty string, 0 or 0f, and their writes do nothing.
/// </summary>
public class Achievement_UIData
{
    /// <summary>
    /// Set by Init to whatever root it receives, before any check, so a later Init with a null root
    /// clears this field while every bound element field keeps its old value.
    /// </summary>
    public UnityEngine.GameObject ObjectRoot;
    // Start auto code id[0]
    private string achieveItemGO_Name = "achieveItemGO";
    /// <summary>
    /// Holds the GameObject that carries the UIProgramData whose export list named achieveItemGO,
    /// not an exported component. Init assigns it, and the getter below puts a placeholder here
    /// while it is null.
    /// </summary>
    private UnityEngine.GameObject _achieveItemGO;
    public UnityEngine.GameObject achieveItemGO
    {
        // Lazy fallback: if Init never matched the name, the first read stores
        // DefaultUIData.GetDefaultObject() here and later reads return that same cached object.
        // Unity's equality operator treats a destroyed GameObject as null, so a bound object that
        // has since been destroyed is also swapped for the placeholder on the next read.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _achieveItemGO)
            {
                _achieveItemGO = DefaultUIData.GetDefaultObject();
            }
            return _achieveItemGO;
        }
    }
    public bool achieveItemGO_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            // activeSelf reflects only this object's own flag, so this can be true while a parent
            // is inactive and the element is not actually visible.
            return null != achieveItemGO && achieveItemGO.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // SetActive switches the whole GameObject with all its children. If the getter yields
            // null, the write is dropped without error.
            if (null != achieveItemGO) { achieveItemGO.SetActive(value); }
        }
    }
    // End auto code id[0]

    // Start auto code id[1]
    private string achieveNameLabel_Name = "achieveNameLabel";
    /// <summary>
    /// Filled from the UIComponent of a matching export entry through an as-cast. An entry whose
    /// component is not a UILabel therefore leaves this null, and the getter then falls back to a
    /// placeholder label.
    /// </summary>
    private UILabel _achieveNameLabel;
    public UILabel achieveNameLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _achieveNameLabel)
            {
                // The generic GetDefaultObject overload is asked for a UILabel. The result is
                // cached, so the lookup repeats only after this field becomes null again, for
                // example when Init writes a failed cast here.
                _achieveNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _achieveNameLabel;
        }
    }
    public bool achieveNameLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            // This reads the flag of the label's GameObject, while achieveNameLabel_enabled reads
            // the component flag. A label can sit on an active object yet be disabled, so the two
            // can disagree.
            return null != achieveNameLabel && achieveNameLabel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // Deactivating the label's GameObject also hides every child and every other component
            // on that object, unlike clearing achieveNameLabel_enabled, which affects only the
            // label component.
            if (null != achieveNameLabel) { achieveNameLabel.gameObject.SetActive(value); }
        }
    }
    public bool achieveNameLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            // Reports only the component's own enabled flag. It is also false when no label, not
            // even a placeholder, resolves.
            return null != achieveNameLabel && achieveNameLabel.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // Turning the component off leaves its GameObject and that object's other components
            // active.
            if (null != achieveNameLabel) { achieveNameLabel.enabled = value; }
        }
    }
    public string achieveNameLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != achieveNameLabel) { return achieveNameLabel.text; }
            // With no label this returns string.Empty rather than null, so callers can concatenate
            // or compare the result without a null check.
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // When the name was never bound, this setter and every other one in the class write to
            // the placeholder object from DefaultUIData, not to any element of this screen.
            if (null != achieveNameLabel) { achieveNameLabel.text = value; }
        }
    }
    public int achieveNameLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != achieveNameLabel) { return achieveNameLabel.MsgId; }
            // 0 is returned when no label resolves, so a caller cannot tell that case apart from a
            // label whose MsgId really is 0.
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // The id is stored only on the label; this class keeps no copy, so reading
            // achieveNameLabel_MsgId afterwards goes back to the label.
            if (null != achieveNameLabel) { achieveNameLabel.MsgId = value; }
        }
    }
    // End auto code id[1]

    // Start auto code id[2]
    private string achieveTitleLabel_Name = "achieveTitleLabel";
    /// <summary>
    /// Same binding rule as achieveNameLabel: filled from the matching export's component cast to
    /// UILabel, or set to null when that cast fails.
    /// </summary>
    private UILabel _achieveTitleLabel;
    public UILabel achieveTitleLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _achieveTitleLabel)
            {
                // Example: Init finds no achieveTitleLabel entry, so the first read calls
                // GetDefaultObject<UILabel>() once and every later read returns that stored label
                // without another call.
                _achieveTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _achieveTitleLabel;
        }
    }
    public bool achieveTitleLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            // Uses the label's gameObject, so the answer concerns the object the label sits on,
            // shared with any other components there.
            return null != achieveTitleLabel && achieveTitleLabel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != achieveTitleLabel) { achieveTitleLabel.gameObject.SetActive(value); }
        }
    }
    public bool achieveTitleLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != achieveTitleLabel && achieveTitleLabel.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // Only the label component changes; its GameObject keeps its active state.
            if (null != achieveTitleLabel) { achieveTitleLabel.enabled = value; }
        }
    }
    public string achieveTitleLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != achieveTitleLabel) { return achieveTitleLabel.text; }
            // An empty string, never null, when no title label resolves.
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != achieveTitleLabel) { achieveTitleLabel.text = value; }
        }
    }
    public int achieveTitleLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != achieveTitleLabel) { return achieveTitleLabel.MsgId; }
            // 0 doubles as the value for a missing label.
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != achieveTitleLabel) { achieveTitleLabel.MsgId = value; }
        }
    }
    // End auto code id[2]

    // Start auto code id[3]
    private string aDesc_Name = "aDesc";
    /// <summary>
    /// Matched by the exact string aDesc. C# string equality is ordinal and case-sensitive, so a
    /// VariableName that differs only in letter case is ignored and this stays null.
    /// </summary>
    private UILabel _aDesc;
    public UILabel aDesc
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _aDesc)
            {
                // A description that was never exported resolves to the placeholder label, so text
                // written through aDesc_Text lands on that placeholder.
                _aDesc = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _aDesc;
        }
    }
    public bool aDesc_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            // False both when the object is inactive and when no label resolves at all.
            return null != aDesc && aDesc.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aDesc) { aDesc.gameObject.SetActive(value); }
        }
    }
    public bool aDesc_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != aDesc && aDesc.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aDesc) { aDesc.enabled = value; }
        }
    }
    public string aDesc_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != aDesc) { return aDesc.text; }
            // An empty string when neither a bound nor a placeholder label exists.
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aDesc) { aDesc.text = value; }
        }
    }
    public int aDesc_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != aDesc) { return aDesc.MsgId; }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aDesc) { aDesc.MsgId = value; }
        }
    }
    // End auto code id[3]

    // Start auto code id[4]
    private string aNameLabel_Name = "aNameLabel";
    /// <summary>
    /// Kept apart from achieveNameLabel because Init compares whole strings: aNameLabel and
    /// achieveNameLabel never match each other's export entries.
    /// </summary>
    private UILabel _aNameLabel;
    public UILabel aNameLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _aNameLabel)
            {
                // The fallback runs only while the field is null. Once Init binds a real label,
                // this branch is skipped until that label is destroyed or replaced by null.
                _aNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _aNameLabel;
        }
    }
    public bool aNameLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != aNameLabel && aNameLabel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aNameLabel) { aNameLabel.gameObject.SetActive(value); }
        }
    }
    public bool aNameLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            // Reads the component flag; the GameObject may still be active when this is false.
            return null != aNameLabel && aNameLabel.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aNameLabel) { aNameLabel.enabled = value; }
        }
    }
    public string aNameLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != aNameLabel) { return aNameLabel.text; }
            // string.Empty stands in for a missing label.
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aNameLabel) { aNameLabel.text = value; }
        }
    }
    public int aNameLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != aNameLabel) { return aNameLabel.MsgId; }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aNameLabel) { aNameLabel.MsgId = value; }
        }
    }
    // End auto code id[4]

    // Start auto code id[5]
    private string aPointLabel_Name = "aPointLabel";
    /// <summary>
    /// Bound from an export entry named aPointLabel whose component casts to UILabel; any other
    /// component type leaves it null.
    /// </summary>
    private UILabel _aPointLabel;
    public UILabel aPointLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _aPointLabel)
            {
                // Placeholder creation mirrors the other label getters, so a screen without
                // aPointLabel still gives callers a non-null UILabel whenever DefaultUIData
                // supplies one.
                _aPointLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _aPointLabel;
        }
    }
    public bool aPointLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != aPointLabel && aPointLabel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aPointLabel) { aPointLabel.gameObject.SetActive(value); }
        }
    }
    public bool aPointLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != aPointLabel && aPointLabel.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aPointLabel) { aPointLabel.enabled = value; }
        }
    }
    public string aPointLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != aPointLabel) { return aPointLabel.text; }
            // Falls back to string.Empty when no point label resolves.
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aPointLabel) { aPointLabel.text = value; }
        }
    }
    public int aPointLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != aPointLabel) { return aPointLabel.MsgId; }
            // Returns 0 for a missing label.
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aPointLabel) { aPointLabel.MsgId = value; }
        }
    }
    // End auto code id[5]

    // Start auto code id[6]
    private string aProgressLabel_Name = "aProgressLabel";
    /// <summary>
    /// A separate label from the aProgressSlider field below; the two are bound from different
    /// export names, and setting one does not update the other.
    /// </summary>
    private UILabel _aProgressLabel;
    public UILabel aProgressLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _aProgressLabel)
            {
                // Missing progress labels resolve to a placeholder UILabel, cached after the first
                // read.
                _aProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _aProgressLabel;
        }
    }
    public bool aProgressLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != aProgressLabel && aProgressLabel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aProgressLabel) { aProgressLabel.gameObject.SetActive(value); }
        }
    }
    public bool aProgressLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != aProgressLabel && aProgressLabel.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aProgressLabel) { aProgressLabel.enabled = value; }
        }
    }
    public string aProgressLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != aProgressLabel) { return aProgressLabel.text; }
            // string.Empty when no progress label resolves.
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aProgressLabel) { aProgressLabel.text = value; }
        }
    }
    public int aProgressLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != aProgressLabel) { return aProgressLabel.MsgId; }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aProgressLabel) { aProgressLabel.MsgId = value; }
        }
    }
    // End auto code id[6]

    // Start auto code id[7]
    private string aProgressSlider_Name = "aProgressSlider";
    /// <summary>
    /// Bound only when the export entry's component casts to UISlider; a label or other component
    /// under this name leaves the field null.
    /// </summary>
    private UISlider _aProgressSlider;
    public UISlider aProgressSlider
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _aProgressSlider)
            {
                // The placeholder is requested as a UISlider, so callers of aProgressSlider always
                // see the slider type even when nothing was exported.
                _aProgressSlider = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _aProgressSlider;
        }
    }
    public bool aProgressSlider_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != aProgressSlider && aProgressSlider.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aProgressSlider) { aProgressSlider.gameObject.SetActive(value); }
        }
    }
    public bool aProgressSlider_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != aProgressSlider && aProgressSlider.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != aProgressSlider) { aProgressSlider.enabled = value; }
        }
    }
    public float aProgressSlider_sliderValue
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != aProgressSlider) { return aProgressSlider.sliderValue; }
            // 0f is returned when no slider resolves, which looks the same as a slider set to 0.
            return 0f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // No clamping or conversion happens in this accessor; the value reaches the slider's
            // sliderValue exactly as given.
            if (null != aProgressSlider) { aProgressSlider.sliderValue = value; }
        }
    }
    // End auto code id[7]

    // Start auto code id[8]
    private string awardItemContent_Name = "awardItemContent";
    /// <summary>
    /// Exposes only _Active and _enabled wrappers; any other use of the award content goes through
    /// the awardItemContent getter directly.
    /// </summary>
    private UIItemContent _awardItemContent;
    public UIItemContent awardItemContent
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _awardItemContent)
            {
                // Missing award content resolves to a placeholder requested as UIItemContent.
                _awardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _awardItemContent;
        }
    }
    public bool awardItemContent_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != awardItemContent && awardItemContent.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // Toggles the content's whole GameObject, including any children beneath it.
            if (null != awardItemContent) { awardItemContent.gameObject.SetActive(value); }
        }
    }
    public bool awardItemContent_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != awardItemContent && awardItemContent.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != awardItemContent) { awardItemContent.enabled = value; }
        }
    }
    // End auto code id[8]

    // Start auto code id[9]
    private string finishBg_Name = "finishBg";
    /// <summary>
    /// Like achieveItemGO, bound to the GameObject holding the UIProgramData. Example: if one
    /// UIProgramData lists both finishBg and finishTag, both fields end up referring to that same
    /// object.
    /// </summary>
    private UnityEngine.GameObject _finishBg;
    public UnityEngine.GameObject finishBg
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _finishBg)
            {
                // Falls back to the non-generic GetDefaultObject, since this element is a bare
                // GameObject rather than a component.
                _finishBg = DefaultUIData.GetDefaultObject();
            }
            return _finishBg;
        }
    }
    public bool finishBg_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != finishBg && finishBg.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // When finishBg and finishTag share a GameObject, this call also changes what
            // finishTag_Active reports.
            if (null != finishBg) { finishBg.SetActive(value); }
        }
    }
    // End auto code id[9]

    // Start auto code id[10]
    private string finishTag_Name = "finishTag";
    /// <summary>
    /// Holds the GameObject of the UIProgramData that exported finishTag, possibly the same object
    /// as another GameObject-typed field.
    /// </summary>
    private UnityEngine.GameObject _finishTag;
    public UnityEngine.GameObject finishTag
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _finishTag)
            {
                _finishTag = DefaultUIData.GetDefaultObject();
            }
            return _finishTag;
        }
    }
    public bool finishTag_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != finishTag && finishTag.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // Dropped silently when no object resolves.
            if (null != finishTag) { finishTag.SetActive(value); }
        }
    }
    // End auto code id[10]

    // Start auto code id[11]
    private string finishValueLabel_Name = "finishValueLabel";
    /// <summary>
    /// Bound from a UILabel export named finishValueLabel; a failed cast leaves it null and
    /// triggers the placeholder fallback.
    /// </summary>
    private UILabel _finishValueLabel;
    public UILabel finishValueLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _finishValueLabel)
            {
                _finishValueLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _finishValueLabel;
        }
    }
    public bool finishValueLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != finishValueLabel && finishValueLabel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != finishValueLabel) { finishValueLabel.gameObject.SetActive(value); }
        }
    }
    public bool finishValueLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != finishValueLabel && finishValueLabel.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != finishValueLabel) { finishValueLabel.enabled = value; }
        }
    }
    public string finishValueLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != finishValueLabel) { return finishValueLabel.text; }
            // string.Empty when no finish value label resolves.
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != finishValueLabel) { finishValueLabel.text = value; }
        }
    }
    public int finishValueLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null != finishValueLabel) { return finishValueLabel.MsgId; }
            // 0 when no label resolves.
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != finishValueLabel) { finishValueLabel.MsgId = value; }
        }
    }
    // End auto code id[11]

    // Start auto code id[12]
    private string getAllAwardsBtn_Name = "getAllAwardsBtn";
    /// <summary>
    /// Exposes just the object and its active flag. This class attaches no handlers to it.
    /// </summary>
    private UnityEngine.GameObject _getAllAwardsBtn;
    public UnityEngine.GameObject getAllAwardsBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _getAllAwardsBtn)
            {
                // A screen without this export gets the shared placeholder from GetDefaultObject,
                // so toggling it has no effect on the screen itself.
                _getAllAwardsBtn = DefaultUIData.GetDefaultObject();
            }
            return _getAllAwardsBtn;
        }
    }
    public bool getAllAwardsBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != getAllAwardsBtn && getAllAwardsBtn.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != getAllAwardsBtn) { getAllAwardsBtn.SetActive(value); }
        }
    }
    // End auto code id[12]

    // Start auto code id[13]
    private string getAwardTag_Name = "getAwardTag";
    /// <summary>
    /// Bound to the GameObject of the UIProgramData that lists getAwardTag.
    /// </summary>
    private UnityEngine.GameObject _getAwardTag;
    public UnityEngine.GameObject getAwardTag
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _getAwardTag)
            {
                _getAwardTag = DefaultUIData.GetDefaultObject();
            }
            return _getAwardTag;
        }
    }
    public bool getAwardTag_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != getAwardTag && getAwardTag.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // Ignored when neither a bound object nor a placeholder exists.
            if (null != getAwardTag) { getAwardTag.SetActive(value); }
        }
    }
    // End auto code id[13]

    // Start auto code id[14]
    private string itemListGrid_Name = "itemListGrid";
    /// <summary>
    /// Bound from an export whose component casts to UIGrid.
    /// </summary>
    private UIGrid _itemListGrid;
    public UIGrid itemListGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _itemListGrid)
            {
                _itemListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _itemListGrid;
        }
    }
    public bool itemListGrid_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != itemListGrid && itemListGrid.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != itemListGrid) { itemListGrid.gameObject.SetActive(value); }
        }
    }
    public bool itemListGrid_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != itemListGrid && itemListGrid.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != itemListGrid) { itemListGrid.enabled = value; }
        }
    }
    /// <summary>
    /// Forwards to Reposition on the bound grid, or on the placeholder grid when none was bound. It
    /// does nothing when even the placeholder is null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	public void itemListGrid_Reposition()
    {
        if (null != itemListGrid) itemListGrid.Reposition();
    }
    // End auto code id[14]

    // Start auto code id[15]
    private string listDragPanel_Name = "listDragPanel";
    /// <summary>
    /// Bound from an export whose component casts to UIDraggablePanel; any other type leaves this
    /// null.
    /// </summary>
    private UIDraggablePanel _listDragPanel;
    public UIDraggablePanel listDragPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _listDragPanel)
            {
                _listDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _listDragPanel;
        }
    }
    public bool listDragPanel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != listDragPanel && listDragPanel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != listDragPanel) { listDragPanel.gameObject.SetActive(value); }
        }
    }
    public bool listDragPanel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != listDragPanel && listDragPanel.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // Disabling the panel component leaves its GameObject and children active.
            if (null != listDragPanel) { listDragPanel.enabled = value; }
        }
    }
    // End auto code id[15]

    // Start auto code id[16]
    private string starRoadTabGO_Name = "starRoadTabGO";
    /// <summary>
    /// Bound to the GameObject that carries the UIProgramData exporting starRoadTabGO.
    /// </summary>
    private UnityEngine.GameObject _starRoadTabGO;
    public UnityEngine.GameObject starRoadTabGO
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _starRoadTabGO)
            {
                _starRoadTabGO = DefaultUIData.GetDefaultObject();
            }
            return _starRoadTabGO;
        }
    }
    public bool starRoadTabGO_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != starRoadTabGO && starRoadTabGO.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            // Switches that whole object, children included.
            if (null != starRoadTabGO) { starRoadTabGO.SetActive(value); }
        }
    }
    // End auto code id[16]

    // Start auto code id[17]
    private string topTabBtn_UITabCtrl_Name = "topTabBtn_UITabCtrl";
    /// <summary>
    /// Matched against the name string topTabBtn_UITabCtrl, while the field type is UITabCrtl. The
    /// as-cast in Init must succeed against UITabCrtl, or this stays null.
    /// </summary>
    private UITabCrtl _topTabBtn_UITabCtrl;
    public UITabCrtl topTabBtn_UITabCtrl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            if (null == _topTabBtn_UITabCtrl)
            {
                // Placeholder requested as UITabCrtl when no matching export exists.
                _topTabBtn_UITabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _topTabBtn_UITabCtrl;
        }
    }
    public bool topTabBtn_UITabCtrl_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != topTabBtn_UITabCtrl && topTabBtn_UITabCtrl.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != topTabBtn_UITabCtrl) { topTabBtn_UITabCtrl.gameObject.SetActive(value); }
        }
    }
    public bool topTabBtn_UITabCtrl_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	get
        {
            return null != topTabBtn_UITabCtrl && topTabBtn_UITabCtrl.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	set
        {
            if (null != topTabBtn_UITabCtrl) { topTabBtn_UITabCtrl.enabled = value; }
        }
    }
    // End auto code id[17]

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Init(UnityEngine.GameObject InRoot)
    {
        // Assigned before the null check, so a null root still replaces any previous root.
        ObjectRoot = InRoot;
        if (null == InRoot)
        {
            // Returning here leaves every element field untouched, so bindings from an earlier
            // Init stay in place.
            return;
        }
        // The root is switched on before the search and stays on afterwards. The search passes
        // includeInactive true, so inactive descendants are found either way.
        InRoot.SetActive(true);
        // GetComponentsInChildren also returns a UIProgramData on the root itself, listed in
        // hierarchy order. That order decides which entry wins when two UIProgramData export the
        // same name.
        UIProgramData[] UIPDS = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (UIPDS == null || UIPDS.Length < 1)
        {
            // With no UIProgramData found, Init stops here: the root is already active and no
            // element field has changed.
            return;
        }
        for (int i = 0; i < UIPDS.Length; i++)
        {
            UIProgramData mUIPD = UIPDS[i];
            // A UIProgramData with a null or empty ExportData array binds nothing.
            if (mUIPD.ExportData == null || mUIPD.ExportData.Length <= 0)
            {
                continue;
            }
            for (int j = 0; j < mUIPD.ExportData.Length; j++)
            {
                UIExportData mExportData = mUIPD.ExportData[j];
                if (null == mExportData)
                {
                    // Null slots inside ExportData are skipped rather than compared.
                    continue;
                }
                // Each entry is tested against every name in turn with ordinal string equality.
                // Because all names differ, at most one branch runs, and an unknown VariableName
                // falls through without effect. Example: if two entries both say aDesc, the later
                // one overwrites the binding made by the earlier one.
                if (achieveItemGO_Name == mExportData.VariableName)
                {
                    // GameObject-typed names take the GameObject of the UIProgramData component
                    // itself; mExportData.UIComponent is not consulted for them.
                    _achieveItemGO = mUIPD.gameObject;
                }
                else if (achieveNameLabel_Name == mExportData.VariableName)
                {
                    // The as-cast yields null on a type mismatch and that null overwrites any
                    // cached placeholder. Example: an achieveNameLabel entry holding a UISlider
                    // sets the field to null, and the next getter read fetches a fresh
                    // placeholder.
                    _achieveNameLabel = mExportData.UIComponent as UILabel;
                }
                else if (achieveTitleLabel_Name == mExportData.VariableName)
                {
                    _achieveTitleLabel = mExportData.UIComponent as UILabel;
                }
                else if (aDesc_Name == mExportData.VariableName)
                {
                    _aDesc = mExportData.UIComponent as UILabel;
                }
                else if (aNameLabel_Name == mExportData.VariableName)
                {
                    _aNameLabel = mExportData.UIComponent as UILabel;
                }
                else if (aPointLabel_Name == mExportData.VariableName)
                {
                    _aPointLabel = mExportData.UIComponent as UILabel;
                }
                else if (aProgressLabel_Name == mExportData.VariableName)
                {
                    _aProgressLabel = mExportData.UIComponent as UILabel;
                }
                else if (aProgressSlider_Name == mExportData.VariableName)
                {
                    // Only a UISlider component binds here; anything else leaves _aProgressSlider
                    // null.
                    _aProgressSlider = mExportData.UIComponent as UISlider;
                }
                else if (awardItemContent_Name == mExportData.VariableName)
                {
                    // Same cast rule, with UIItemContent as the required type.
                    _awardItemContent = mExportData.UIComponent as UIItemContent;
                }
                else if (finishBg_Name == mExportData.VariableName)
                {
                    // May assign the same GameObject that another name already received if one
                    // UIProgramData exports several GameObject-typed names.
                    _finishBg = mUIPD.gameObject;
                }
                else if (finishTag_Name == mExportData.VariableName)
                {
                    _finishTag = mUIPD.gameObject;
                }
                else if (finishValueLabel_Name == mExportData.VariableName)
                {
                    _finishValueLabel = mExportData.UIComponent as UILabel;
                }
                else if (getAllAwardsBtn_Name == mExportData.VariableName)
                {
                    _getAllAwardsBtn = mUIPD.gameObject;
                }
                else if (getAwardTag_Name == mExportData.VariableName)
                {
                    _getAwardTag = mUIPD.gameObject;
                }
                else if (itemListGrid_Name == mExportData.VariableName)
                {
                    // A grid bound here is what itemListGrid_Reposition forwards to.
                    _itemListGrid = mExportData.UIComponent as UIGrid;
                }
                else if (listDragPanel_Name == mExportData.VariableName)
                {
                    _listDragPanel = mExportData.UIComponent as UIDraggablePanel;
                }
                else if (starRoadTabGO_Name == mExportData.VariableName)
                {
                    _starRoadTabGO = mUIPD.gameObject;
                }
                else if (topTabBtn_UITabCtrl_Name == mExportData.VariableName)
                {
                    // A match whose component is not a UITabCrtl clears the field, and
                    // topTabBtn_UITabCtrl then falls back to a placeholder.
                    _topTabBtn_UITabCtrl = mExportData.UIComponent as UITabCrtl;
                }
            }
        }
    }
}
