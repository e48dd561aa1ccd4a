/*
 * Binds the parts of one announcement TV list item to fields and wraps them in accessors that
 * tolerate missing parts. Init activates a root object, scans every UIProgramData below it, and
 * stores each exported component or GameObject whose VariableName matches one of the twelve
 * expected names. It then passes the icon texture to IconDisplay. A part left unbound is filled
 * lazily from DefaultUIData the first time its property is read. Delete releases IconDisplay and
 * destroys the bound copy object.
 */
using UnityEngine;

public class AnnounceTVItem_UIData
{
    /// <summary>
    /// Created with the instance. Init and Delete forward to it, so it only gets a texture after a
    /// successful Init.
    /// </summary>
    public BaseIconDisplay IconDisplay = new BaseIconDisplay();
    /// <summary>
    /// Backing fields stay null until Init matches an export, or until the property getter fills
    /// them with a fallback from DefaultUIData.
    /// </summary>
    private UILabel _awardPerLabel;
    private UIStateContents _awardPerState;
    private GameObject _CDTag;
    private UILabel _cdTimeLabel;
    private UILabel _nameLabel;
    private GameObject _playingTag;
    private UILabel _symbolLabel;
    private UIStateContents _symbolState;
    private GameObject _TVBossTog;
    private UIFilledTexture _TVIcon;
    private GameObject _TVItemCopy;
    private MonoToScriptNoParamEvent _TVMonoEvt;
    /// <summary>
    /// These names are read from AnnounceTVItem_VariableNames when the instance is built. Init
    /// compares them with string ==, which is an exact, case-sensitive value comparison against
    /// each export's VariableName.
    /// </summary>
    private string awardPerLabel_Name = AnnounceTVItem_VariableNames.awardPerLabelName;
    private string awardPerState_Name = AnnounceTVItem_VariableNames.awardPerStateName;
    private string CDTag_Name = AnnounceTVItem_VariableNames.CDTagName;
    private string cdTimeLabel_Name = AnnounceTVItem_VariableNames.cdTimeLabelName;
    private string nameLabel_Name = AnnounceTVItem_VariableNames.nameLabelName;
    private string playingTag_Name = AnnounceTVItem_VariableNames.playingTagName;
    private string symbolLabel_Name = AnnounceTVItem_VariableNames.symbolLabelName;
    private string symbolState_Name = AnnounceTVItem_VariableNames.symbolStateName;
    private string TVBossTog_Name = AnnounceTVItem_VariableNames.TVBossTogName;
    private string TVIcon_Name = AnnounceTVItem_VariableNames.TVIconName;
    private string TVItemCopy_Name = AnnounceTVItem_VariableNames.TVItemCopyName;
    private string TVMonoEvt_Name = AnnounceTVItem_VariableNames.TVMonoEvtName;

    public UILabel awardPerLabel
    {
        get
        {
            // Lazy fallback pattern used by every property below. Unity's overloaded == treats a
            // destroyed object as null, so a destroyed part is also replaced. A read before Init
            // stores the fallback, and a later Init overwrites it only for names it finds.
            if (null == _awardPerLabel) _awardPerLabel = DefaultUIData.GetDefaultObject<UILabel>();
            return _awardPerLabel;
        }
    }

    public UIStateContents awardPerState
    {
        get
        {
            if (null == _awardPerState) _awardPerState = DefaultUIData.GetDefaultObject<UIStateContents>();
            return _awardPerState;
        }
    }

    public GameObject CDTag
    {
        get
        {
            // GameObject-typed parts use the non-generic overload of GetDefaultObject.
            if (null == _CDTag) _CDTag = DefaultUIData.GetDefaultObject();
            return _CDTag;
        }
    }

    public UILabel cdTimeLabel
    {
        get
        {
            if (null == _cdTimeLabel) _cdTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
            return _cdTimeLabel;
        }
    }

    public UILabel nameLabel
    {
        get
        {
            if (null == _nameLabel) _nameLabel = DefaultUIData.GetDefaultObject<UILabel>();
            return _nameLabel;
        }
    }

    public GameObject playingTag
    {
        get
        {
            if (null == _playingTag) _playingTag = DefaultUIData.GetDefaultObject();
            return _playingTag;
        }
    }

    public UILabel symbolLabel
    {
        get
        {
            if (null == _symbolLabel) _symbolLabel = DefaultUIData.GetDefaultObject<UILabel>();
            return _symbolLabel;
        }
    }

    public UIStateContents symbolState
    {
        get
        {
            if (null == _symbolState) _symbolState = DefaultUIData.GetDefaultObject<UIStateContents>();
            return _symbolState;
        }
    }

    public GameObject TVBossTog
    {
        get
        {
            if (null == _TVBossTog) _TVBossTog = DefaultUIData.GetDefaultObject();
            return _TVBossTog;
        }
    }

    public UIFilledTexture TVIcon
    {
        get
        {
            if (null == _TVIcon) _TVIcon = DefaultUIData.GetDefaultObject<UIFilledTexture>();
            return _TVIcon;
        }
    }

    public GameObject TVItemCopy
    {
        get
        {
            if (null == _TVItemCopy) _TVItemCopy = DefaultUIData.GetDefaultObject();
            return _TVItemCopy;
        }
    }

    public MonoToScriptNoParamEvent TVMonoEvt
    {
        get
        {
            if (null == _TVMonoEvt) _TVMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            return _TVMonoEvt;
        }
    }

    public void Init(GameObject InRoot)
    {
        var components = default(UIProgramData[]);
        var item = default(UIProgramData);
        var exportData = default(UIExportData);

        // With a null root nothing is bound and IconDisplay is never initialized.
        if (null == InRoot) return;

        // The root is activated as a side effect and stays active even if the scan finds nothing.
        // Passing true to GetComponentsInChildren also collects inactive children, and the root's
        // own components.
        InRoot.SetActive(true);
        components = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // No UIProgramData found: fields keep their current values and IconDisplay.Init is
        // skipped.
        if (null == components || components.Length < 1) return;

        for (var i = 0; i < components.Length; ++i)
        {
            item = components[i];
            // Components with a null or empty ExportData array hold nothing to bind.
            if (null == item.ExportData) continue;

            if (item.ExportData.Length <= 0) continue;

            for (var j = 0; j < item.ExportData.Length; ++j)
            {
                exportData = item.ExportData[j];
                if (null == exportData) continue;

                // Each entry matches at most one name, then continue moves to the next entry. If
                // two entries share a name, the one scanned later wins. The as cast yields null
                // for a component of another type, so the getter later falls back to the default
                // object.
                if (awardPerLabel_Name == exportData.VariableName)
                {
                    _awardPerLabel = exportData.UIComponent as UILabel;
                    continue;
                }

                if (awardPerState_Name == exportData.VariableName)
                {
                    _awardPerState = exportData.UIComponent as UIStateContents;
                    continue;
                }

                // GameObject-typed parts take the object that carries the UIProgramData, not
                // exportData.UIComponent. This holds for CDTag, playingTag, TVBossTog and
                // TVItemCopy.
                if (CDTag_Name == exportData.VariableName)
                {
                    _CDTag = item.gameObject;
                    continue;
                }

                if (cdTimeLabel_Name == exportData.VariableName)
                {
                    _cdTimeLabel = exportData.UIComponent as UILabel;
                    continue;
                }

                if (nameLabel_Name == exportData.VariableName)
                {
                    _nameLabel = exportData.UIComponent as UILabel;
                    continue;
                }

                if (playingTag_Name == exportData.VariableName)
                {
                    _playingTag = item.gameObject;
                    continue;
                }

                if (symbolLabel_Name == exportData.VariableName)
                {
                    _symbolLabel = exportData.UIComponent as UILabel;
                    continue;
                }

                if (symbolState_Name == exportData.VariableName)
                {
                    _symbolState = exportData.UIComponent as UIStateContents;
                    continue;
                }

                if (TVBossTog_Name == exportData.VariableName)
                {
                    _TVBossTog = item.gameObject;
                    continue;
                }

                if (TVIcon_Name == exportData.VariableName)
                {
                    _TVIcon = exportData.UIComponent as UIFilledTexture;
                    continue;
                }

                if (TVItemCopy_Name == exportData.VariableName)
                {
                    _TVItemCopy = item.gameObject;
                    continue;
                }

                if (TVMonoEvt_Name == exportData.VariableName)
                {
                    _TVMonoEvt = exportData.UIComponent as MonoToScriptNoParamEvent;
                    continue;
                }
            }
        }

        // Runs after the loop so the icon display receives the bound TVIcon, or the default
        // texture if none was exported. The early returns above skip this call entirely.
        IconDisplay.Init(TVIcon);
    }

    /// <summary>
    /// IconDisplay is released first. Reading TVItemCopy here may itself store a fallback if
    /// nothing was bound. Comparing against GetDefaultObject() keeps that fallback from being
    /// destroyed. The field is not cleared, but once destroyed it compares equal to null, so a
    /// later read yields the fallback again.
    /// </summary>
    public void Delete()
    {
        IconDisplay.Delete();
        if (null != TVItemCopy && DefaultUIData.GetDefaultObject() != TVItemCopy) Component.DestroyImmediate(TVItemCopy);
    }

    /// <summary>
    /// _Active reads activeSelf, the object's own flag. It can be true while a parent is inactive.
    /// The setter toggles the whole GameObject, unlike _enabled, which toggles only the component.
    /// </summary>
    public bool awardPerLabel_Active
    {
        get
        {
            return null != awardPerLabel && awardPerLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != awardPerLabel) awardPerLabel.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Enabling or disabling the component leaves the GameObject and its other components as they
    /// are.
    /// </summary>
    public bool awardPerLabel_enabled
    {
        get
        {
            return null != awardPerLabel && awardPerLabel.enabled;
        }
        set
        {
            if (null != awardPerLabel) awardPerLabel.enabled = value;
        }
    }

    /// <summary>
    /// Returns an empty string when no label is available. The setter silently does nothing in that
    /// case.
    /// </summary>
    public string awardPerLabel_Text
    {
        get
        {
            if (null != awardPerLabel) return awardPerLabel.text;
            return string.Empty;
        }
        set
        {
            if (null != awardPerLabel) awardPerLabel.text = value;
        }
    }

    /// <summary>
    /// MsgId is read and written on the label directly. 0 is returned when no label is available.
    /// </summary>
    public int awardPerLabel_MsgId
    {
        get
        {
            if (null != awardPerLabel) return awardPerLabel.MsgId;
            return 0;
        }
        set
        {
            if (null != awardPerLabel) awardPerLabel.MsgId = value;
        }
    }

    public bool awardPerState_Active
    {
        get
        {
            return null != awardPerState && awardPerState.gameObject.activeSelf;
        }
        set
        {
            if (null != awardPerState) awardPerState.gameObject.SetActive(value);
        }
    }

    public bool awardPerState_enabled
    {
        get
        {
            return null != awardPerState && awardPerState.enabled;
        }
        set
        {
            if (null != awardPerState) awardPerState.enabled = value;
        }
    }

    /// <summary>
    /// GameObject-typed parts have only an _Active pair, since a GameObject has no enabled flag.
    /// </summary>
    public bool CDTag_Active
    {
        get
        {
            return null != CDTag && CDTag.activeSelf;
        }
        set
        {
            if (null != CDTag) CDTag.SetActive(value);
        }
    }

    public bool cdTimeLabel_Active
    {
        get
        {
            return null != cdTimeLabel && cdTimeLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != cdTimeLabel) cdTimeLabel.gameObject.SetActive(value);
        }
    }

    public bool cdTimeLabel_enabled
    {
        get
        {
            return null != cdTimeLabel && cdTimeLabel.enabled;
        }
        set
        {
            if (null != cdTimeLabel) cdTimeLabel.enabled = value;
        }
    }

    /// <summary>
    /// Same text pattern as awardPerLabel_Text, applied to the bound cdTimeLabel or its fallback.
    /// </summary>
    public string cdTimeLabel_Text
    {
        get
        {
            if (null != cdTimeLabel) return cdTimeLabel.text;
            return string.Empty;
        }
        set
        {
            if (null != cdTimeLabel) cdTimeLabel.text = value;
        }
    }

    public int cdTimeLabel_MsgId
    {
        get
        {
            if (null != cdTimeLabel) return cdTimeLabel.MsgId;
            return 0;
        }
        set
        {
            if (null != cdTimeLabel) cdTimeLabel.MsgId = value;
        }
    }

    public bool nameLabel_Active
    {
        get
        {
            return null != nameLabel && nameLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != nameLabel) nameLabel.gameObject.SetActive(value);
        }
    }

    public bool nameLabel_enabled
    {
        get
        {
            return null != nameLabel && nameLabel.enabled;
        }
        set
        {
            if (null != nameLabel) nameLabel.enabled = value;
        }
    }

    public string nameLabel_Text
    {
        get
        {
            if (null != nameLabel) return nameLabel.text;
            return string.Empty;
        }
        set
        {
            if (null != nameLabel) nameLabel.text = value;
        }
    }

    public int nameLabel_MsgId
    {
        get
        {
            if (null != nameLabel) return nameLabel.MsgId;
            return 0;
        }
        set
        {
            if (null != nameLabel) nameLabel.MsgId = value;
        }
    }

    /// <summary>
    /// Toggles the holder object bound in Init, including everything under it.
    /// </summary>
    public bool playingTag_Active
    {
        get
        {
            return null != playingTag && playingTag.activeSelf;
        }
        set
        {
            if (null != playingTag) playingTag.SetActive(value);
        }
    }

    public bool symbolLabel_Active
    {
        get
        {
            return null != symbolLabel && symbolLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != symbolLabel) symbolLabel.gameObject.SetActive(value);
        }
    }

    public bool symbolLabel_enabled
    {
        get
        {
            return null != symbolLabel && symbolLabel.enabled;
        }
        set
        {
            if (null != symbolLabel) symbolLabel.enabled = value;
        }
    }

    public string symbolLabel_Text
    {
        get
        {
            if (null != symbolLabel) return symbolLabel.text;
            return string.Empty;
        }
        set
        {
            if (null != symbolLabel) symbolLabel.text = value;
        }
    }

    public int symbolLabel_MsgId
    {
        get
        {
            if (null != symbolLabel) return symbolLabel.MsgId;
            return 0;
        }
        set
        {
            if (null != symbolLabel) symbolLabel.MsgId = value;
        }
    }

    /// <summary>
    /// Toggles the GameObject holding the UIStateContents. symbolState_enabled switches only the
    /// component.
    /// </summary>
    public bool symbolState_Active
    {
        get
        {
            return null != symbolState && symbolState.gameObject.activeSelf;
        }
        set
        {
            if (null != symbolState) symbolState.gameObject.SetActive(value);
        }
    }

    public bool symbolState_enabled
    {
        get
        {
            return null != symbolState && symbolState.enabled;
        }
        set
        {
            if (null != symbolState) symbolState.enabled = value;
        }
    }

    public bool TVBossTog_Active
    {
        get
        {
            return null != TVBossTog && TVBossTog.activeSelf;
        }
        set
        {
            if (null != TVBossTog) TVBossTog.SetActive(value);
        }
    }

    /// <summary>
    /// Hides or shows the icon's GameObject. This does not go through IconDisplay, which received
    /// the same texture in Init.
    /// </summary>
    public bool TVIcon_Active
    {
        get
        {
            return null != TVIcon && TVIcon.gameObject.activeSelf;
        }
        set
        {
            if (null != TVIcon) TVIcon.gameObject.SetActive(value);
        }
    }

    public bool TVIcon_enabled
    {
        get
        {
            return null != TVIcon && TVIcon.enabled;
        }
        set
        {
            if (null != TVIcon) TVIcon.enabled = value;
        }
    }

    /// <summary>
    /// Works on the same object that Delete destroys. After Delete, reads go through the getter,
    /// which falls back to the default object.
    /// </summary>
    public bool TVItemCopy_Active
    {
        get
        {
            return null != TVItemCopy && TVItemCopy.activeSelf;
        }
        set
        {
            if (null != TVItemCopy) TVItemCopy.SetActive(value);
        }
    }

    public bool TVMonoEvt_Active
    {
        get
        {
            return null != TVMonoEvt && TVMonoEvt.gameObject.activeSelf;
        }
        set
        {
            if (null != TVMonoEvt) TVMonoEvt.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Switches only the event component. TVMonoEvt_Active hides its whole GameObject instead.
    /// </summary>
    public bool TVMonoEvt_enabled
    {
        get
        {
            return null != TVMonoEvt && TVMonoEvt.enabled;
        }
        set
        {
            if (null != TVMonoEvt) TVMonoEvt.enabled = value;
        }
    }
}
