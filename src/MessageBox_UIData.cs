/*
 * Binds a message box's UI elements to typed fields and exposes null-tolerant accessors for them.
 * Init walks every UIProgramData under a root object, including inactive ones, and matches each
 * export entry's VariableName against fixed name strings to fill the private backing fields. The
 * public getters return those fields, or lazily cache whatever DefaultUIData.GetDefaultObject
 * gives when a field is still null. The *_Active, *_enabled, *_Text, *_MsgId, *_spriteName and
 * *_isChecked wrappers read and write through those getters, so they can be used before Init, or
 * when an element is absent, without a caller-side null check.
 */
using UnityEngine;

/// <summary>
/// Plain class, not a component: it holds references into a scene hierarchy that Init supplies, and
/// its state is just the backing fields below plus ObjectRoot.
/// </summary>
public class MessageBox_UIData
{
    /// <summary>
    /// Set by Init even when the passed root is null, so calling Init(null) clears it while leaving
    /// previously bound element fields untouched.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// Each *_Name string is compared with exact, case-sensitive equality against
    /// UIExportData.VariableName in Init; renaming one without renaming the exported variable
    /// leaves its field unbound.
    /// </summary>
    string cancelBtn_Name = "cancelBtn";
    GameObject _cancelBtn;
    string checkBoxGO_Name = "checkBoxGO";
    GameObject _checkBoxGO;
    string moneyCount_Name = "moneyCount";
    UILabel _moneyCount;
    string moneyIcon_Name = "moneyIcon";
    UISlicedSprite _moneyIcon;
    string moneyMode_Name = "moneyMode";
    GameObject _moneyMode;
    string moneyModeUIParam_Name = "moneyModeUIParam";
    UIParams _moneyModeUIParam;
    string msgLabel_moneyMode_Name = "msgLabel_moneyMode";
    UILabel _msgLabel_moneyMode;
    string msgLabel_txtMode_Name = "msgLabel_txtMode";
    UILabel _msgLabel_txtMode;
    string OKBtn_Name = "OKBtn";
    GameObject _OKBtn;
    string txtMode_Name = "txtMode";
    GameObject _txtMode;
    string txtModeUIParam_Name = "txtModeUIParam";
    UIParams _txtModeUIParam;
    string UICheckBox_Name = "UICheckBox";
    UICheckbox _UICheckBox;

    /// <summary>
    /// Every element getter follows this pattern: return the field bound by Init, otherwise fetch a
    /// fallback from DefaultUIData once and keep it in the field, so later reads return the same
    /// fallback until Init rebinds it.
    /// </summary>
    public GameObject cancelBtn
    {
        get
        {
            // For UnityEngine.Object types this comparison uses Unity's overloaded equality, so a
            // destroyed object also counts as null and gets replaced by the fallback.
            if (null == _cancelBtn)
            {
                _cancelBtn = DefaultUIData.GetDefaultObject();
            }
            return _cancelBtn;
        }
    }

    public GameObject checkBoxGO
    {
        get
        {
            if (null == _checkBoxGO)
            {
                _checkBoxGO = DefaultUIData.GetDefaultObject();
            }
            return _checkBoxGO;
        }
    }

    /// <summary>
    /// Component-typed elements use the generic fallback overload, so the cached fallback already
    /// has the requested component type.
    /// </summary>
    public UILabel moneyCount
    {
        get
        {
            if (null == _moneyCount)
            {
                _moneyCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _moneyCount;
        }
    }

    public UISlicedSprite moneyIcon
    {
        get
        {
            if (null == _moneyIcon)
            {
                _moneyIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _moneyIcon;
        }
    }

    public GameObject moneyMode
    {
        get
        {
            if (null == _moneyMode)
            {
                _moneyMode = DefaultUIData.GetDefaultObject();
            }
            return _moneyMode;
        }
    }

    public UIParams moneyModeUIParam
    {
        get
        {
            if (null == _moneyModeUIParam)
            {
                _moneyModeUIParam = DefaultUIData.GetDefaultObject<UIParams>();
            }
            return _moneyModeUIParam;
        }
    }

    public UILabel msgLabel_moneyMode
    {
        get
        {
            if (null == _msgLabel_moneyMode)
            {
                _msgLabel_moneyMode = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _msgLabel_moneyMode;
        }
    }

    public UILabel msgLabel_txtMode
    {
        get
        {
            if (null == _msgLabel_txtMode)
            {
                _msgLabel_txtMode = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _msgLabel_txtMode;
        }
    }

    public GameObject OKBtn
    {
        get
        {
            if (null == _OKBtn)
            {
                _OKBtn = DefaultUIData.GetDefaultObject();
            }
            return _OKBtn;
        }
    }

    public GameObject txtMode
    {
        get
        {
            if (null == _txtMode)
            {
                _txtMode = DefaultUIData.GetDefaultObject();
            }
            return _txtMode;
        }
    }

    public UIParams txtModeUIParam
    {
        get
        {
            if (null == _txtModeUIParam)
            {
                _txtModeUIParam = DefaultUIData.GetDefaultObject<UIParams>();
            }
            return _txtModeUIParam;
        }
    }

    public UICheckbox UICheckBox
    {
        get
        {
            if (null == _UICheckBox)
            {
                _UICheckBox = DefaultUIData.GetDefaultObject<UICheckbox>();
            }
            return _UICheckBox;
        }
    }

    /// <summary>
    /// Must run before the accessors are expected to reach real scene objects; any element whose
    /// name is not found keeps its previous value, which may be a fallback cached by an earlier
    /// getter call.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        ObjectRoot = InRoot;
        // A null root stops here, so no field is changed apart from ObjectRoot.
        if (null == InRoot)
        {
            return;
        }
        // The root is activated before the search, and the search below also passes true to
        // include inactive children, so nested objects disabled in the prefab are still found.
        InRoot.SetActive(true);
        // The result includes a UIProgramData on InRoot itself as well as on all descendants, and
        // one object may export several variables.
        UIProgramData[] UIprogramDataList = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // Nothing found means every backing field keeps its prior value; the getters will then
        // supply fallbacks.
        if (null == UIprogramDataList || UIprogramDataList.Length < 1)
        {
            return;
        }
        for (int idx = 0; idx < UIprogramDataList.Length; ++idx)
        {
            UIProgramData programData = UIprogramDataList[idx];
            // An object can carry a UIProgramData whose ExportData array is null; it is skipped
            // rather than treated as an error.
            if (null == programData.ExportData)
            {
                continue;
            }
            for (int jdx = 0; jdx < programData.ExportData.Length; ++jdx)
            {
                UIExportData exportData = programData.ExportData[jdx];
                // Each entry is tested against every name in turn, and continue stops at the first
                // match, so each entry fills at most one field. If two entries share a name, the
                // one visited later wins.
                if (null == exportData)
                {
                    continue;
                }
                // GameObject-typed elements take the object holding the UIProgramData, not the
                // entry's UIComponent, so they always refer to that exporting object.
                if (cancelBtn_Name == exportData.VariableName)
                {
                    _cancelBtn = programData.gameObject;
                    continue;
                }
                if (checkBoxGO_Name == exportData.VariableName)
                {
                    _checkBoxGO = programData.gameObject;
                    continue;
                }
                if (moneyCount_Name == exportData.VariableName)
                {
                    // The as cast yields null when the exported component is of another type; the
                    // field is then null and the getter substitutes a fallback instead of failing.
                    _moneyCount = exportData.UIComponent as UILabel;
                    continue;
                }
                if (moneyIcon_Name == exportData.VariableName)
                {
                    _moneyIcon = exportData.UIComponent as UISlicedSprite;
                    continue;
                }
                if (moneyMode_Name == exportData.VariableName)
                {
                    _moneyMode = programData.gameObject;
                    continue;
                }
                if (moneyModeUIParam_Name == exportData.VariableName)
                {
                    _moneyModeUIParam = exportData.UIComponent as UIParams;
                    continue;
                }
                if (msgLabel_moneyMode_Name == exportData.VariableName)
                {
                    _msgLabel_moneyMode = exportData.UIComponent as UILabel;
                    continue;
                }
                if (msgLabel_txtMode_Name == exportData.VariableName)
                {
                    _msgLabel_txtMode = exportData.UIComponent as UILabel;
                    continue;
                }
                if (OKBtn_Name == exportData.VariableName)
                {
                    _OKBtn = programData.gameObject;
                    continue;
                }
                if (txtMode_Name == exportData.VariableName)
                {
                    _txtMode = programData.gameObject;
                    continue;
                }
                if (txtModeUIParam_Name == exportData.VariableName)
                {
                    _txtModeUIParam = exportData.UIComponent as UIParams;
                    continue;
                }
                if (UICheckBox_Name == exportData.VariableName)
                {
                    // Entries whose VariableName matches none of the known names fall through to
                    // here and are ignored.
                    _UICheckBox = exportData.UIComponent as UICheckbox;
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Each *_Active pair works on activeSelf, the object's own flag, so it can read true while a
    /// parent is inactive. Its null check only fails if the fallback itself is null, because the
    /// getter is called and caches a fallback first.
    /// </summary>
    public bool cancelBtn_Active
    {
        get
        {
            return null != cancelBtn && cancelBtn.activeSelf;
        }
        set
        {
            if (null != cancelBtn)
            {
                cancelBtn.SetActive(value);
            }
        }
    }

    public bool checkBoxGO_Active
    {
        get
        {
            return null != checkBoxGO && checkBoxGO.activeSelf;
        }
        set
        {
            if (null != checkBoxGO)
            {
                checkBoxGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// For component elements, *_Active toggles the whole GameObject the component sits on, while
    /// the separate *_enabled property toggles only the component and leaves the object and its
    /// siblings active.
    /// </summary>
    public bool moneyCount_Active
    {
        get
        {
            return null != moneyCount && moneyCount.gameObject.activeSelf;
        }
        set
        {
            if (null != moneyCount)
            {
                moneyCount.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Reading this when no label is bound returns false, and writing it then does nothing.
    /// </summary>
    public bool moneyCount_enabled
    {
        get
        {
            return null != moneyCount && moneyCount.enabled;
        }
        set
        {
            if (null != moneyCount)
            {
                moneyCount.enabled = value;
            }
        }
    }

    /// <summary>
    /// An absent label reads as string.Empty, so callers cannot tell a missing label from an empty
    /// one; the setter silently drops the value.
    /// </summary>
    public string moneyCount_Text
    {
        get
        {
            if (null != moneyCount)
            {
                return moneyCount.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != moneyCount)
            {
                moneyCount.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 when the label is absent; setting it on a missing label has no effect, so a caller
    /// gets no signal that the id was not stored.
    /// </summary>
    public int moneyCount_MsgId
    {
        get
        {
            if (null != moneyCount)
            {
                return moneyCount.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != moneyCount)
            {
                moneyCount.MsgId = value;
            }
        }
    }

    public bool moneyIcon_Active
    {
        get
        {
            return null != moneyIcon && moneyIcon.gameObject.activeSelf;
        }
        set
        {
            if (null != moneyIcon)
            {
                moneyIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool moneyIcon_enabled
    {
        get
        {
            return null != moneyIcon && moneyIcon.enabled;
        }
        set
        {
            if (null != moneyIcon)
            {
                moneyIcon.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads string.Empty and ignores writes when no sprite is bound, matching the text accessors.
    /// </summary>
    public string moneyIcon_spriteName
    {
        get
        {
            if (null != moneyIcon)
            {
                return moneyIcon.spriteName;
            }
            return string.Empty;
        }
        set
        {
            if (null != moneyIcon)
            {
                moneyIcon.spriteName = value;
            }
        }
    }

    /// <summary>
    /// moneyMode and txtMode are separate objects; switching between them means setting both flags,
    /// since neither setter touches the other.
    /// </summary>
    public bool moneyMode_Active
    {
        get
        {
            return null != moneyMode && moneyMode.activeSelf;
        }
        set
        {
            if (null != moneyMode)
            {
                moneyMode.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activating this changes the object that holds the UIParams component, which may differ from
    /// the moneyMode object itself.
    /// </summary>
    public bool moneyModeUIParam_Active
    {
        get
        {
            return null != moneyModeUIParam && moneyModeUIParam.gameObject.activeSelf;
        }
        set
        {
            if (null != moneyModeUIParam)
            {
                moneyModeUIParam.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling the UIParams component stops only that behaviour's updates and callbacks; its
    /// GameObject stays active.
    /// </summary>
    public bool moneyModeUIParam_enabled
    {
        get
        {
            return null != moneyModeUIParam && moneyModeUIParam.enabled;
        }
        set
        {
            if (null != moneyModeUIParam)
            {
                moneyModeUIParam.enabled = value;
            }
        }
    }

    public bool msgLabel_moneyMode_Active
    {
        get
        {
            return null != msgLabel_moneyMode && msgLabel_moneyMode.gameObject.activeSelf;
        }
        set
        {
            if (null != msgLabel_moneyMode)
            {
                msgLabel_moneyMode.gameObject.SetActive(value);
            }
        }
    }

    public bool msgLabel_moneyMode_enabled
    {
        get
        {
            return null != msgLabel_moneyMode && msgLabel_moneyMode.enabled;
        }
        set
        {
            if (null != msgLabel_moneyMode)
            {
                msgLabel_moneyMode.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same fallback rules as the other text accessors: string.Empty on read and no-op on write
    /// when the label is absent.
    /// </summary>
    public string msgLabel_moneyMode_Text
    {
        get
        {
            if (null != msgLabel_moneyMode)
            {
                return msgLabel_moneyMode.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != msgLabel_moneyMode)
            {
                msgLabel_moneyMode.text = value;
            }
        }
    }

    public int msgLabel_moneyMode_MsgId
    {
        get
        {
            if (null != msgLabel_moneyMode)
            {
                return msgLabel_moneyMode.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != msgLabel_moneyMode)
            {
                msgLabel_moneyMode.MsgId = value;
            }
        }
    }

    public bool msgLabel_txtMode_Active
    {
        get
        {
            return null != msgLabel_txtMode && msgLabel_txtMode.gameObject.activeSelf;
        }
        set
        {
            if (null != msgLabel_txtMode)
            {
                msgLabel_txtMode.gameObject.SetActive(value);
            }
        }
    }

    public bool msgLabel_txtMode_enabled
    {
        get
        {
            return null != msgLabel_txtMode && msgLabel_txtMode.enabled;
        }
        set
        {
            if (null != msgLabel_txtMode)
            {
                msgLabel_txtMode.enabled = value;
            }
        }
    }

    public string msgLabel_txtMode_Text
    {
        get
        {
            if (null != msgLabel_txtMode)
            {
                return msgLabel_txtMode.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != msgLabel_txtMode)
            {
                msgLabel_txtMode.text = value;
            }
        }
    }

    public int msgLabel_txtMode_MsgId
    {
        get
        {
            if (null != msgLabel_txtMode)
            {
                return msgLabel_txtMode.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != msgLabel_txtMode)
            {
                msgLabel_txtMode.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Like the other GameObject elements, the OK button refers to the object that exported it, so
    /// hiding it hides that whole object and its children.
    /// </summary>
    public bool OKBtn_Active
    {
        get
        {
            return null != OKBtn && OKBtn.activeSelf;
        }
        set
        {
            if (null != OKBtn)
            {
                OKBtn.SetActive(value);
            }
        }
    }

    public bool txtMode_Active
    {
        get
        {
            return null != txtMode && txtMode.activeSelf;
        }
        set
        {
            if (null != txtMode)
            {
                txtMode.SetActive(value);
            }
        }
    }

    public bool txtModeUIParam_Active
    {
        get
        {
            return null != txtModeUIParam && txtModeUIParam.gameObject.activeSelf;
        }
        set
        {
            if (null != txtModeUIParam)
            {
                txtModeUIParam.gameObject.SetActive(value);
            }
        }
    }

    public bool txtModeUIParam_enabled
    {
        get
        {
            return null != txtModeUIParam && txtModeUIParam.enabled;
        }
        set
        {
            if (null != txtModeUIParam)
            {
                txtModeUIParam.enabled = value;
            }
        }
    }

    /// <summary>
    /// Toggling the checkbox object differs from checkBoxGO_Active, which acts on the separately
    /// exported checkBoxGO object.
    /// </summary>
    public bool UICheckBox_Active
    {
        get
        {
            return null != UICheckBox && UICheckBox.gameObject.activeSelf;
        }
        set
        {
            if (null != UICheckBox)
            {
                UICheckBox.gameObject.SetActive(value);
            }
        }
    }

    public bool UICheckBox_enabled
    {
        get
        {
            return null != UICheckBox && UICheckBox.enabled;
        }
        set
        {
            if (null != UICheckBox)
            {
                UICheckBox.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns false when no checkbox is bound, so an absent checkbox reads the same as an
    /// unchecked one, and setting the value then does nothing.
    /// </summary>
    public bool UICheckBox_isChecked
    {
        get
        {
            return null != UICheckBox && UICheckBox.isChecked;
        }
        set
        {
            if (null != UICheckBox)
            {
                UICheckBox.isChecked = value;
            }
        }
    }

}
