/*
 * Binds named widgets under a UI root to typed fields and wraps them in properties that tolerate
 * missing widgets. Init walks every UIProgramData below the root, including inactive ones, and
 * keeps each export whose VariableName equals one of the seven name strings above. Any field that
 * Init does not bind is filled lazily by its public getter with an object from DefaultUIData.
 * Callers can therefore set text, message ids, enabled flags and visibility without checking for
 * null. Delete destroys only the bound synthActiveGroupCopy object and leaves any object returned
 * by DefaultUIData in place.
 */
using UnityEngine;

/// <summary>
/// Keeps no reference to the root passed to Init; all state lives in the seven backing fields,
/// which start out null.
/// </summary>
public class SynthActiveGroup_UIData
{
    #region UI变量名

    /// <summary>
    /// 说明文字
    /// </summary>
    private string activeDesc_Name { get; set; } = "activeDesc";
    /// <summary>
    /// 活动剩余时间
    /// </summary>
    private string activeTimeLabel_Name { get; set; } = "activeTimeLabel";
    /// <summary>
    /// 上限条件
    /// </summary>
    private string limitCondInfo_synthActiveGroup_Name { get; set; } = "limitCondInfo_synthActiveGroup";
    /// <summary>
    /// 清单表
    /// </summary>
    private string listGrid_synthActiveGroup_Name { get; set; } = "listGrid_synthActiveGroup";
    /// <summary>
    /// 名称label
    /// </summary>
    private string nameLabel_synthActiveGroup_Name { get; set; } = "nameLabel_synthActiveGroup";
    /// <summary>
    /// newTag
    /// </summary>
    private string newTag_synthActiveGroup_Name { get; set; } = "newTag_synthActiveGroup";
    /// <summary>
    /// synthActiveGroupCopy
    /// </summary>
    private string synthActiveGroupCopy_Name { get; set; } = "synthActiveGroupCopy";
    
    #endregion

    #region UI组件

    /// <summary>
    /// Backing fields stay null until Init matches a name or a public getter substitutes a default;
    /// a later Init call overwrites only the fields it matches.
    /// </summary>
    private UILabel _activeDesc { get; set; }
    private UILabel _activeTimeLabel { get; set; }
    private UILabel _limitCondInfo_synthActiveGroup { get; set; }
    private UIGrid _listGrid_synthActiveGroup { get; set; }
    private UILabel _nameLabel_synthActiveGroup { get; set; }
    /// <summary>
    /// Unlike the component fields above, these two hold the GameObject that carries the
    /// UIProgramData, not the exported component.
    /// </summary>
    private GameObject _newTag_synthActiveGroup { get; set; }
    private GameObject _synthActiveGroupCopy { get; set; }
    
    #endregion

    #region UI实例

    /// <summary>
    /// 说明文字
    /// </summary>
    public UILabel activeDesc
    {
        // Reads go through this getter rather than the field, so a missing or unmatched widget is
        // replaced by a default label instead of returning null.
        get
        {
            if (null == _activeDesc)
            {
                // The default is stored, so later reads reuse it; Init still replaces it because
                // Init writes the backing field directly.
                _activeDesc = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _activeDesc;
        }
    }
    /// <summary>
    /// 活动剩余时间
    /// </summary>
    public UILabel activeTimeLabel
    {
        get
        {
            if (null == _activeTimeLabel)
            {
                _activeTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _activeTimeLabel;
        }
    }
    /// <summary>
    /// 上限条件
    /// </summary>
    public UILabel limitCondInfo_synthActiveGroup
    {
        get
        {
            if (null == _limitCondInfo_synthActiveGroup)
            {
                _limitCondInfo_synthActiveGroup = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _limitCondInfo_synthActiveGroup;
        }
    }
    /// <summary>
    /// 清单表
    /// </summary>
    public UIGrid listGrid_synthActiveGroup
    {
        get
        {
            if (null == _listGrid_synthActiveGroup)
            {
                // Same fallback as the labels, but typed as UIGrid, which
                // listGrid_synthActiveGroup_Reposition relies on.
                _listGrid_synthActiveGroup = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _listGrid_synthActiveGroup;
        }
    }
    /// <summary>
    /// 名称label
    /// </summary>
    public UILabel nameLabel_synthActiveGroup
    {
        get
        {
            if (null == _nameLabel_synthActiveGroup)
            {
                _nameLabel_synthActiveGroup = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _nameLabel_synthActiveGroup;
        }
    }
    /// <summary>
    /// newTag
    /// </summary>
    public GameObject newTag_synthActiveGroup
    {
        get
        {
            if (null == _newTag_synthActiveGroup)
            {
                // The untyped overload is used because this field is a plain GameObject rather
                // than a component.
                _newTag_synthActiveGroup = DefaultUIData.GetDefaultObject();
            }
            return _newTag_synthActiveGroup;
        }
    }
    /// <summary>
    /// synthActiveGroupCopy
    /// </summary>
    public GameObject synthActiveGroupCopy
    {
        get
        {
            // GameObject uses Unity's overloaded equality, so after Delete destroys this object
            // the check sees null and a default object is stored on the next read.
            if (null == _synthActiveGroupCopy)
            {
                _synthActiveGroupCopy = DefaultUIData.GetDefaultObject();
            }
            return _synthActiveGroupCopy;
        }
    }
    
    #endregion

    #region 初始化
    
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="InRoot">根节点</param>
    public void Init(GameObject InRoot)
    {
        // Left null if the root is missing, in which case no field is touched and every getter
        // falls back to defaults.
        UIProgramData[] ProgramDatas = null;
        if (null == InRoot)
        {
            return;
        }

        // The root is switched on here and is not switched back off, so the caller's root stays
        // active after Init.
        if (!InRoot.activeSelf)
        {
            InRoot.SetActive(true);
        }
        // Passing true also collects components on inactive children, and the search includes
        // components on the root itself.
        ProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData found, the fields keep their previous values, whether null,
        // defaults or bindings from an earlier call.
        if (null == ProgramDatas || ProgramDatas.Length < 1)
        {
            return;
        }

        for (int nProgramIndex = 0; nProgramIndex < ProgramDatas.Length; nProgramIndex++)
        {
            UIProgramData ProgramData = ProgramDatas[nProgramIndex];
            // Entries with no export array, or an empty one, contribute nothing and are skipped
            // whole.
            if (null != ProgramData && ProgramData.ExportData != null && ProgramData.ExportData.Length > 0)
            {
                for (int nExportDataIndex = 0; nExportDataIndex < ProgramData.ExportData.Length; nExportDataIndex++)
                {
                    UIExportData ExportData = ProgramData.ExportData[nExportDataIndex];
                    // Null slots inside an export array are tolerated and skipped one by one.
                    if (null == ExportData)
                    {
                        continue;
                    }
                    
    					// Names are matched by string equality.
    					if (activeDesc_Name == ExportData.VariableName)
    					{
    					    // The as cast yields null when the exported component is of another
    					    // type, so the field is cleared and the getter later substitutes a
    					    // default.
    					    _activeDesc = ExportData.UIComponent as UILabel;
                            // Continue stops the name checks for this entry once one matches. If
                            // two entries share a name, the one processed last wins: entries A
                            // then B both named activeDesc leave the field holding B's label.
                            continue;
    					}
    
    					if (activeTimeLabel_Name == ExportData.VariableName)
    					{
    					    _activeTimeLabel = ExportData.UIComponent as UILabel;
                            continue;
    					}
    
    					if (limitCondInfo_synthActiveGroup_Name == ExportData.VariableName)
    					{
    					    _limitCondInfo_synthActiveGroup = ExportData.UIComponent as UILabel;
                            continue;
    					}
    
    					if (listGrid_synthActiveGroup_Name == ExportData.VariableName)
    					{
    					    // The grid is cast to UIGrid; any other component type leaves the
    					    // field null.
    					    _listGrid_synthActiveGroup = ExportData.UIComponent as UIGrid;
                            continue;
    					}
    
    					if (nameLabel_synthActiveGroup_Name == ExportData.VariableName)
    					{
    					    _nameLabel_synthActiveGroup = ExportData.UIComponent as UILabel;
                            continue;
    					}
    
    					if (newTag_synthActiveGroup_Name == ExportData.VariableName)
    					{
    					    // Here the export's component is ignored and the hosting GameObject is
    					    // stored, so toggling the tag switches that whole object on or off.
    					    _newTag_synthActiveGroup = ProgramData.gameObject;
                            continue;
    					}
    
    					if (synthActiveGroupCopy_Name == ExportData.VariableName)
    					{
    					    // This object is the one that Delete later destroys.
    					    _synthActiveGroupCopy = ProgramData.gameObject;
                            continue;
    					}
    				}
            }
        }
    }
    
    #endregion

    #region UI刷新
    
    /// <summary>
    /// 刷新清单表
    /// </summary>
    public void listGrid_synthActiveGroup_Reposition()
    {
        // Because the getter substitutes a default, this repositions whatever grid it returns,
        // which is the default one if Init never bound a grid.
        if (null != listGrid_synthActiveGroup)
        {
            listGrid_synthActiveGroup.Reposition();
        }
    }
    
    #endregion

    /// <summary>
    /// 卸载
    /// </summary>
    public void Delete()
    {
        // Reading synthActiveGroupCopy may itself store a default object; the comparison then
        // skips destruction, so calling Delete before Init destroys nothing.
        if (null != synthActiveGroupCopy && DefaultUIData.GetDefaultObject() != synthActiveGroupCopy)
        {
            // DestroyImmediate removes the object at once rather than at the end of the frame. The
            // field still references it, but Unity's null check makes the next read substitute a
            // default.
            Object.DestroyImmediate(synthActiveGroupCopy);
        }
    }

    #region 属性:说明文字:activeDesc
    /// <summary>
    /// 说明文字
    /// </summary>
    public bool activeDesc_Active
    {
        get
        {
            // Uses activeSelf, so a label whose own flag is on reports true even if an inactive
            // parent hides it.
            return null != activeDesc && activeDesc.gameObject.activeSelf;
        }
        set
        {
            if (null != activeDesc)
            {
                // Toggles the label's whole GameObject, including any children, unlike
                // activeDesc_enabled, which touches only the component.
                activeDesc.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 说明文字
    /// </summary>
    public bool activeDesc_enabled
    {
        get
        {
            // Reflects only the component's enabled flag; the GameObject can be active while the
            // label component is disabled.
            return null != activeDesc && activeDesc.enabled;
        }
        set
        {
            if (null != activeDesc)
            {
                activeDesc.enabled = value;
            }
        }
    }

    /// <summary>
    /// 说明文字
    /// </summary>
    public string activeDesc_Text
    {
        get
        {
            if (null != activeDesc)
            {
                return activeDesc.text;
            }
            // Returns an empty string rather than null, so callers can concatenate or compare the
            // result without guarding.
            return string.Empty;
        }
        set
        {
            if (null != activeDesc)
            {
                activeDesc.text = value;
            }
        }
    }

    /// <summary>
    /// 说明文字
    /// </summary>
    public int activeDesc_MsgId
    {
        get
        {
            if (null != activeDesc)
            {
                return activeDesc.MsgId;
            }
            // Returns 0 when no label is available, which cannot be told apart from a label whose
            // MsgId is 0.
            return 0;
        }
        set
        {
            if (null != activeDesc)
            {
                activeDesc.MsgId = value;
            }
        }
    }

    #endregion

    #region 属性:活动剩余时间:activeTimeLabel
    /// <summary>
    /// 活动剩余时间
    /// </summary>
    public bool activeTimeLabel_Active
    {
        get
        {
            // Same rule as activeDesc_Active: only the object's own active flag counts, not its
            // parents'.
            return null != activeTimeLabel && activeTimeLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != activeTimeLabel)
            {
                activeTimeLabel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 活动剩余时间
    /// </summary>
    public bool activeTimeLabel_enabled
    {
        get
        {
            return null != activeTimeLabel && activeTimeLabel.enabled;
        }
        set
        {
            if (null != activeTimeLabel)
            {
                activeTimeLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// 活动剩余时间
    /// </summary>
    public string activeTimeLabel_Text
    {
        get
        {
            if (null != activeTimeLabel)
            {
                return activeTimeLabel.text;
            }
            // An empty string here means either no label or a label with empty text.
            return string.Empty;
        }
        set
        {
            if (null != activeTimeLabel)
            {
                activeTimeLabel.text = value;
            }
        }
    }

    /// <summary>
    /// 活动剩余时间
    /// </summary>
    public int activeTimeLabel_MsgId
    {
        get
        {
            if (null != activeTimeLabel)
            {
                return activeTimeLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != activeTimeLabel)
            {
                activeTimeLabel.MsgId = value;
            }
        }
    }

    #endregion

    #region 属性:上限条件:limitCondInfo_synthActiveGroup
    /// <summary>
    /// 上限条件
    /// </summary>
    public bool limitCondInfo_synthActiveGroup_Active
    {
        get
        {
            // The condition label follows the same four-property pattern as the other labels:
            // active, enabled, text and MsgId.
            return null != limitCondInfo_synthActiveGroup && limitCondInfo_synthActiveGroup.gameObject.activeSelf;
        }
        set
        {
            if (null != limitCondInfo_synthActiveGroup)
            {
                limitCondInfo_synthActiveGroup.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 上限条件
    /// </summary>
    public bool limitCondInfo_synthActiveGroup_enabled
    {
        get
        {
            return null != limitCondInfo_synthActiveGroup && limitCondInfo_synthActiveGroup.enabled;
        }
        set
        {
            if (null != limitCondInfo_synthActiveGroup)
            {
                limitCondInfo_synthActiveGroup.enabled = value;
            }
        }
    }

    /// <summary>
    /// 上限条件
    /// </summary>
    public string limitCondInfo_synthActiveGroup_Text
    {
        get
        {
            if (null != limitCondInfo_synthActiveGroup)
            {
                return limitCondInfo_synthActiveGroup.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != limitCondInfo_synthActiveGroup)
            {
                limitCondInfo_synthActiveGroup.text = value;
            }
        }
    }

    /// <summary>
    /// 上限条件
    /// </summary>
    public int limitCondInfo_synthActiveGroup_MsgId
    {
        get
        {
            if (null != limitCondInfo_synthActiveGroup)
            {
                return limitCondInfo_synthActiveGroup.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != limitCondInfo_synthActiveGroup)
            {
                limitCondInfo_synthActiveGroup.MsgId = value;
            }
        }
    }

    #endregion

    #region 属性:清单表:listGrid_synthActiveGroup
    /// <summary>
    /// 清单表
    /// </summary>
    public bool listGrid_synthActiveGroup_Active
    {
        get
        {
            // The grid offers only Active and enabled; it has no text or message id to wrap.
            return null != listGrid_synthActiveGroup && listGrid_synthActiveGroup.gameObject.activeSelf;
        }
        set
        {
            if (null != listGrid_synthActiveGroup)
            {
                listGrid_synthActiveGroup.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 清单表
    /// </summary>
    public bool listGrid_synthActiveGroup_enabled
    {
        get
        {
            // Disabling the grid component leaves its children visible; use
            // listGrid_synthActiveGroup_Active to hide the whole list.
            return null != listGrid_synthActiveGroup && listGrid_synthActiveGroup.enabled;
        }
        set
        {
            if (null != listGrid_synthActiveGroup)
            {
                listGrid_synthActiveGroup.enabled = value;
            }
        }
    }

    #endregion

    #region 属性:名称label:nameLabel_synthActiveGroup
    /// <summary>
    /// 名称label
    /// </summary>
    public bool nameLabel_synthActiveGroup_Active
    {
        get
        {
            // Like the other labels, this reports the name label's own active flag and ignores its
            // parents.
            return null != nameLabel_synthActiveGroup && nameLabel_synthActiveGroup.gameObject.activeSelf;
        }
        set
        {
            if (null != nameLabel_synthActiveGroup)
            {
                nameLabel_synthActiveGroup.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 名称label
    /// </summary>
    public bool nameLabel_synthActiveGroup_enabled
    {
        get
        {
            return null != nameLabel_synthActiveGroup && nameLabel_synthActiveGroup.enabled;
        }
        set
        {
            if (null != nameLabel_synthActiveGroup)
            {
                nameLabel_synthActiveGroup.enabled = value;
            }
        }
    }

    /// <summary>
    /// 名称label
    /// </summary>
    public string nameLabel_synthActiveGroup_Text
    {
        get
        {
            if (null != nameLabel_synthActiveGroup)
            {
                return nameLabel_synthActiveGroup.text;
            }
            // Returns an empty string when no name label is available.
            return string.Empty;
        }
        set
        {
            if (null != nameLabel_synthActiveGroup)
            {
                nameLabel_synthActiveGroup.text = value;
            }
        }
    }

    /// <summary>
    /// 名称label
    /// </summary>
    public int nameLabel_synthActiveGroup_MsgId
    {
        get
        {
            if (null != nameLabel_synthActiveGroup)
            {
                return nameLabel_synthActiveGroup.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != nameLabel_synthActiveGroup)
            {
                nameLabel_synthActiveGroup.MsgId = value;
            }
        }
    }

    #endregion

    #region 属性:newTag:newTag_synthActiveGroup
    /// <summary>
    /// newTag
    /// </summary>
    public bool newTag_synthActiveGroup_Active
    {
        get
        {
            // Operates on the GameObject directly, since this field holds the object that carries
            // the UIProgramData rather than a component.
            return null != newTag_synthActiveGroup && newTag_synthActiveGroup.activeSelf;
        }
        set
        {
            if (null != newTag_synthActiveGroup)
            {
                newTag_synthActiveGroup.SetActive(value);
            }
        }
    }

    #endregion

    #region 属性:synthActiveGroupCopy:synthActiveGroupCopy
    /// <summary>
    /// synthActiveGroupCopy
    /// </summary>
    public bool synthActiveGroupCopy_Active
    {
        get
        {
            // After Delete, this getter stores a fresh default object, so it reports that
            // default's state rather than false.
            return null != synthActiveGroupCopy && synthActiveGroupCopy.activeSelf;
        }
        set
        {
            if (null != synthActiveGroupCopy)
            {
                synthActiveGroupCopy.SetActive(value);
            }
        }
    }

    #endregion
}
