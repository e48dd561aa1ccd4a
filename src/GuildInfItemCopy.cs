/*
 * Binds four exported pieces of an info row: an award copy object, an award grid, the template
 * root and an info label. Init scans every UIProgramData under the root, including inactive ones,
 * and each match overwrites its field. Unmatched bindings fall back lazily to DefaultUIData
 * objects. The remaining members are null-guarded passthroughs, and Delete destroys the template
 * unless it is the shared default.
 */
using UnityEngine;
public class GuildInfItemCopy
{
    public GameObject AwardCopy
    {
        get
        {
            if (null == _AwardCopy)
            {
                _AwardCopy = DefaultUIData.GetDefaultObject();
            }
            return _AwardCopy;
        }
    }
    public UIGrid AwardGrid
    {
        get
        {
            if (null == _AwardGrid)
            {
                _AwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _AwardGrid;
        }
    }
    public GameObject GuildInfoItemTemplate
    {
        get
        {
            if (null == _GuildInfoItemTemplate)
            {
                _GuildInfoItemTemplate = DefaultUIData.GetDefaultObject();
            }
            return _GuildInfoItemTemplate;
        }
    }
    public UILabel InfoLab
    {
        get
        {
            if (null == _InfoLab)
            {
                _InfoLab = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _InfoLab;
        }
    }
    /// <summary>
    /// Activates the root and leaves it active. Entries are matched by exact, case-sensitive name,
    /// so for example an entry with VariableName "InfoLab" binds the label, while "infolab" matches
    /// nothing and leaves the default in place.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot) return;
        InRoot.SetActive(true);
        UIProgramData[] uiprogramData_Array = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == uiprogramData_Array || uiprogramData_Array.Length < 1) return;
        for (int i = 0; i < uiprogramData_Array.Length; ++i)
        {
            UIProgramData uiprogramData = uiprogramData_Array[i];
            if (null == uiprogramData.ExportData || uiprogramData.ExportData.Length <= 0) continue;
            for (int j = 0; j < uiprogramData.ExportData.Length; ++j)
            {
                UIExportData item = uiprogramData.ExportData[j];
                if (null == item) continue;
                if (AwardCopy_Name == item.VariableName)
                {
                    // AwardCopy and the template bind the GameObject holding the UIProgramData;
                    // AwardGrid and InfoLab bind the exported component itself.
                    _AwardCopy = uiprogramData.gameObject;
                }
                else if (AwardGrid_Name == item.VariableName)
                {
                    // If the exported component is not a UIGrid, the as cast stores null and
                    // AwardGrid falls back to the default grid.
                    _AwardGrid = item.UIComponent as UIGrid;
                }
                else if (GuildInfoItemTemplate_Name == item.VariableName)
                {
                    _GuildInfoItemTemplate = uiprogramData.gameObject;
                }
                else if (InfoLab_Name == item.VariableName)
                {
                    _InfoLab = item.UIComponent as UILabel;
                }
            }
        }
    }
    public void Delete()
    {
        // Only the template is destroyed here; AwardCopy, AwardGrid and InfoLab are not touched.
        // Reading through the getter maps an unbound template to the default object, which the
        // inner check then spares.
        if (null != GuildInfoItemTemplate)
        {
            if (DefaultUIData.GetDefaultObject() != GuildInfoItemTemplate)
            {
                GameObject.DestroyImmediate(GuildInfoItemTemplate);
            }
        }
    }
    public bool AwardCopy_Active
    {
        get { return null != AwardCopy && AwardCopy.activeSelf; }
        set
        {
            if (null != AwardCopy)
            {
                AwardCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles the grid's whole GameObject. AwardGrid_enabled below switches only the UIGrid
    /// component and leaves the object and its children active.
    /// </summary>
    public bool AwardGrid_Active
    {
        get { return null != AwardGrid && AwardGrid.gameObject.activeSelf; }
        set
        {
            if (null != AwardGrid)
            {
                AwardGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool AwardGrid_enabled
    {
        get { return null != AwardGrid && AwardGrid.enabled; }
        set
        {
            if (null != AwardGrid)
            {
                AwardGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Asks the NGUI grid to recompute the placement of its children, so call it after changing
    /// which children the grid holds or which are active.
    /// </summary>
    public void AwardGrid_Reposition()
    {
        if (null != AwardGrid)
        {
            AwardGrid.Reposition();
        }
    }

    public bool GuildInfoItemTemplate_Active
    {
        get { return null != GuildInfoItemTemplate && GuildInfoItemTemplate.activeSelf; }
        set
        {
            if (null != GuildInfoItemTemplate)
            {
                GuildInfoItemTemplate.SetActive(value);
            }
        }
    }

    public bool InfoLab_Active
    {
        get { return null != InfoLab && InfoLab.gameObject.activeSelf; }
        set
        {
            if (null != InfoLab)
            {
                InfoLab.gameObject.SetActive(value);
            }
        }
    }

    public bool InfoLab_enabled
    {
        get { return null != InfoLab && InfoLab.enabled; }
        set
        {
            if (null != InfoLab)
            {
                InfoLab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty, and InfoLab_MsgId returns 0, only when neither a bound nor a default
    /// label exists.
    /// </summary>
    public string InfoLab_Text
    {
        get
        {
            if (null != InfoLab)
            {
                return InfoLab.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != InfoLab)
            {
                InfoLab.text = value;
            }
        }
    }
    public int InfoLab_MsgId
    {
        get
        {
            if (null != InfoLab)
            {
                return InfoLab.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != InfoLab)
            {
                InfoLab.MsgId = value;
            }
        }
    }

    /// <summary>
    /// These name strings must equal the VariableName values in the prefab's export data exactly,
    /// or the matching field stays at its default.
    /// </summary>
    private string AwardCopy_Name = @"AwardCopy";
    private GameObject _AwardCopy;
    private string AwardGrid_Name = @"AwardGrid";
    private UIGrid _AwardGrid;
    private string GuildInfoItemTemplate_Name = @"GuildInfoItemTemplate";
    private GameObject _GuildInfoItemTemplate;
    private string InfoLab_Name = @"InfoLab";
    private UILabel _InfoLab;
}
