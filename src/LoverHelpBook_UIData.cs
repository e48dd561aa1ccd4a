/*
 * Binds named widgets that UIProgramData components export under a root object to typed fields,
 * and wraps them in accessors that check for null. Init must run first. It scans every
 * UIProgramData beneath the root and matches each export entry's VariableName against fixed name
 * strings, storing the matching component or GameObject. Properties read those fields and, when a
 * field is still null, store and use DefaultUIData's default object of that type instead. Delete
 * destroys the help-book root unless it is that shared default object.
 */
using UnityEngine;

/// <summary>
/// 不要直接修改.cs文件。在对应的prefab上直接修改你想要的参数。
/// </summary>
public class LoverHelpBook_UIData
{
    /// <summary>
    /// Each *_Name string is compared with UIExportData.VariableName in Init, and the paired field
    /// receives the match, so a string must equal the export name set on the prefab or its field
    /// never binds.
    /// </summary>
    private string CloseLinkLabel_Name = "CloseLinkLabel";
    private UILabel _CloseLinkLabel;
    private string helpBookDragPanel_Name = "helpBookDragPanel";
    private UIDraggablePanel _helpBookDragPanel;
    private string loverBookGrid_Name = "loverBookGrid";
    private UIGrid _loverBookGrid;
    private string loverBookItemGO_Name = "loverBookItemGO";
    private GameObject _loverBookItemGO;
    private string loverBookTabCtrl_Name = "loverBookTabCtrl";
    private UITabCrtl _loverBookTabCtrl;
    private string loverDay_Name = "loverDay";
    private UILabel _loverDay;
    private string loverHelpBookGO_Name = "loverHelpBookGO";
    private GameObject _loverHelpBookGO;

    /// <summary>
    /// When Init bound nothing, or its cast gave null, the first read stores DefaultUIData's
    /// default UILabel in the field, so later reads and the wrappers below act on that object; the
    /// other widget getters follow the same pattern.
    /// </summary>
    public UILabel CloseLinkLabel
    {
        get
        {
            if (null == _CloseLinkLabel)
            {
                _CloseLinkLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _CloseLinkLabel;
        }
    }

    public UIDraggablePanel helpBookDragPanel
    {
        get
        {
            if (null == _helpBookDragPanel)
            {
                _helpBookDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _helpBookDragPanel;
        }
    }

    public UIGrid loverBookGrid
    {
        get
        {
            if (null == _loverBookGrid)
            {
                _loverBookGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _loverBookGrid;
        }
    }

    /// <summary>
    /// GameObject entries fall back to the untyped GetDefaultObject rather than a component
    /// overload.
    /// </summary>
    public GameObject loverBookItemGO
    {
        get
        {
            if (null == _loverBookItemGO)
            {
                _loverBookItemGO = DefaultUIData.GetDefaultObject();
            }
            return _loverBookItemGO;
        }
    }

    public UITabCrtl loverBookTabCtrl
    {
        get
        {
            if (null == _loverBookTabCtrl)
            {
                _loverBookTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _loverBookTabCtrl;
        }
    }

    public UILabel loverDay
    {
        get
        {
            if (null == _loverDay)
            {
                _loverDay = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _loverDay;
        }
    }

    public GameObject loverHelpBookGO
    {
        get
        {
            if (null == _loverHelpBookGO)
            {
                _loverHelpBookGO = DefaultUIData.GetDefaultObject();
            }
            return _loverHelpBookGO;
        }
    }

    /// <summary>
    /// Call before reading any property: a read made earlier caches the default object, and Init
    /// replaces it only for names it actually finds, while fields whose names are absent keep
    /// whatever they held. A null root returns with nothing changed.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        // The root stays active after this call even when nothing is bound.
        InRoot.SetActive(true);
        // Passing true includes inactive descendants, and Unity's search also covers InRoot
        // itself.
        UIProgramData[] TempUIProgramDataList = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == TempUIProgramDataList || TempUIProgramDataList.Length < 1)
        {
            return;
        }
        for (int i = 0; i < TempUIProgramDataList.Length; i++)
        {
            UIProgramData TempProgramData = TempUIProgramDataList[i];
            // Components without export entries are skipped, as are null entries below.
            if (TempProgramData.ExportData == null || TempProgramData.ExportData.Length <= 0)
            {
                continue;
            }
            for (int j = 0; j < TempProgramData.ExportData.Length; j++)
            {
                UIExportData TempExportData = TempProgramData.ExportData[j];
                if (null == TempExportData)
                {
                    continue;
                }
                // Names compare with case-sensitive ordinal equality; if two entries share a name,
                // the one found later in scan order overwrites the earlier. The as cast yields
                // null when the exported component has another type, leaving the getter to supply
                // the default.
                if (CloseLinkLabel_Name == TempExportData.VariableName)
                {
                    _CloseLinkLabel = TempExportData.UIComponent as UILabel;
                    continue;
                }
                if (helpBookDragPanel_Name == TempExportData.VariableName)
                {
                    _helpBookDragPanel = TempExportData.UIComponent as UIDraggablePanel;
                    continue;
                }
                if (loverBookGrid_Name == TempExportData.VariableName)
                {
                    _loverBookGrid = TempExportData.UIComponent as UIGrid;
                    continue;
                }
                if (loverBookItemGO_Name == TempExportData.VariableName)
                {
                    // The two GameObject bindings take the GameObject carrying the UIProgramData,
                    // not the entry's UIComponent.
                    _loverBookItemGO = TempProgramData.gameObject;
                    continue;
                }
                if (loverBookTabCtrl_Name == TempExportData.VariableName)
                {
                    _loverBookTabCtrl = TempExportData.UIComponent as UITabCrtl;
                    continue;
                }
                if (loverDay_Name == TempExportData.VariableName)
                {
                    _loverDay = TempExportData.UIComponent as UILabel;
                    continue;
                }
                if (loverHelpBookGO_Name == TempExportData.VariableName)
                {
                    _loverHelpBookGO = TempProgramData.gameObject;
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Only the help-book root is destroyed, and DestroyImmediate removes it before the call
    /// returns. Reading loverHelpBookGO here may itself cache the default object when Init never
    /// bound one, and the inequality check keeps that shared default from being destroyed. Other
    /// fields are not cleared.
    /// </summary>
    public void Delete()
    {
        if (null != loverHelpBookGO)
        {
            if (DefaultUIData.GetDefaultObject() != loverHelpBookGO)
            {
                MonoBehaviour.DestroyImmediate(loverHelpBookGO);
            }
        }
    }

    /// <summary>
    /// activeSelf is the object's own flag, so this can be true while a parent is inactive; it is
    /// false when no label is available.
    /// </summary>
    public bool CloseLinkLabel_Active
    {
        get
        {
            return null != CloseLinkLabel && CloseLinkLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != CloseLinkLabel)
            {
                CloseLinkLabel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// enabled switches only the UILabel component, leaving its GameObject and children active,
    /// unlike CloseLinkLabel_Active.
    /// </summary>
    public bool CloseLinkLabel_enabled
    {
        get
        {
            return null != CloseLinkLabel && CloseLinkLabel.enabled;
        }
        set
        {
            if (null != CloseLinkLabel)
            {
                CloseLinkLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// The empty-string branch is reached only when the default lookup in the getter also returned
    /// null; the setter then does nothing.
    /// </summary>
    public string CloseLinkLabel_Text
    {
        get
        {
            if (null != CloseLinkLabel)
            {
                return CloseLinkLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != CloseLinkLabel)
            {
                CloseLinkLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Gives 0 when no label is available, and the setter drops the value silently in that case.
    /// </summary>
    public int CloseLinkLabel_MsgId
    {
        get
        {
            if (null != CloseLinkLabel)
            {
                return CloseLinkLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != CloseLinkLabel)
            {
                CloseLinkLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Toggles the whole GameObject holding the draggable panel, children included.
    /// </summary>
    public bool helpBookDragPanel_Active
    {
        get
        {
            return null != helpBookDragPanel && helpBookDragPanel.gameObject.activeSelf;
        }
        set
        {
            if (null != helpBookDragPanel)
            {
                helpBookDragPanel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling only stops this component; the panel's GameObject stays active.
    /// </summary>
    public bool helpBookDragPanel_enabled
    {
        get
        {
            return null != helpBookDragPanel && helpBookDragPanel.enabled;
        }
        set
        {
            if (null != helpBookDragPanel)
            {
                helpBookDragPanel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Deactivating the grid's GameObject also hides every child laid out in it.
    /// </summary>
    public bool loverBookGrid_Active
    {
        get
        {
            return null != loverBookGrid && loverBookGrid.gameObject.activeSelf;
        }
        set
        {
            if (null != loverBookGrid)
            {
                loverBookGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool loverBookGrid_enabled
    {
        get
        {
            return null != loverBookGrid && loverBookGrid.enabled;
        }
        set
        {
            if (null != loverBookGrid)
            {
                loverBookGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// In NGUI, UIGrid.Reposition lays out the grid's children again; call it after adding,
    /// removing or showing items so their positions update. Nothing happens when no grid is
    /// available.
    /// </summary>
    public void loverBookGrid_Reposition()
    {
        if (null != loverBookGrid)
        {
            loverBookGrid.Reposition();
        }
    }

    /// <summary>
    /// Acts on the GameObject bound under loverBookItemGO, which is the object carrying the
    /// UIProgramData, not a component.
    /// </summary>
    public bool loverBookItemGO_Active
    {
        get
        {
            return null != loverBookItemGO && loverBookItemGO.activeSelf;
        }
        set
        {
            if (null != loverBookItemGO)
            {
                loverBookItemGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles the tab control's GameObject, so its children show or hide with it.
    /// </summary>
    public bool loverBookTabCtrl_Active
    {
        get
        {
            return null != loverBookTabCtrl && loverBookTabCtrl.gameObject.activeSelf;
        }
        set
        {
            if (null != loverBookTabCtrl)
            {
                loverBookTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    public bool loverBookTabCtrl_enabled
    {
        get
        {
            return null != loverBookTabCtrl && loverBookTabCtrl.enabled;
        }
        set
        {
            if (null != loverBookTabCtrl)
            {
                loverBookTabCtrl.enabled = value;
            }
        }
    }

    /// <summary>
    /// Shares the label rules above: activeSelf ignores parents, and without a label the getter is
    /// false.
    /// </summary>
    public bool loverDay_Active
    {
        get
        {
            return null != loverDay && loverDay.gameObject.activeSelf;
        }
        set
        {
            if (null != loverDay)
            {
                loverDay.gameObject.SetActive(value);
            }
        }
    }

    public bool loverDay_enabled
    {
        get
        {
            return null != loverDay && loverDay.enabled;
        }
        set
        {
            if (null != loverDay)
            {
                loverDay.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same contract as CloseLinkLabel_Text, applied to the loverDay label.
    /// </summary>
    public string loverDay_Text
    {
        get
        {
            if (null != loverDay)
            {
                return loverDay.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != loverDay)
            {
                loverDay.text = value;
            }
        }
    }

    /// <summary>
    /// Same contract as CloseLinkLabel_MsgId: 0 when no label is available, and the setter is
    /// ignored.
    /// </summary>
    public int loverDay_MsgId
    {
        get
        {
            if (null != loverDay)
            {
                return loverDay.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != loverDay)
            {
                loverDay.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Hiding the root keeps it and its bindings alive for reuse, whereas Delete destroys it.
    /// </summary>
    public bool loverHelpBookGO_Active
    {
        get
        {
            return null != loverHelpBookGO && loverHelpBookGO.activeSelf;
        }
        set
        {
            if (null != loverHelpBookGO)
            {
                loverHelpBookGO.SetActive(value);
            }
        }
    }
}
