/*
 * Binds a prefab instance's exported label and template root to typed accessors, then wraps them
 * in null-guarded properties. Init must run first: it walks every UIProgramData under the root and
 * stores whatever matches an export name. Until a binding exists, the lazy getters hand out
 * objects from DefaultUIData, so the wrapper properties see null only if that default is null too.
 */
using UnityEngine;
public class GuildHelpItem
{
    /// <summary>
    /// On first access without a binding, caches DefaultUIData's default UILabel; a later Init
    /// still overwrites the field directly.
    /// </summary>
    public UILabel GuildHelpItemContent
    {
        get
        {
            if (null == _GuildHelpItemContent)
            {
                _GuildHelpItemContent = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _GuildHelpItemContent;
        }
    }
    public GameObject GuildHelpItemTemplate
    {
        get
        {
            if (null == _GuildHelpItemTemplate)
            {
                _GuildHelpItemTemplate = DefaultUIData.GetDefaultObject();
            }
            return _GuildHelpItemTemplate;
        }
    }
    /// <summary>
    /// The true flag makes the search reach inactive children as well, and the root is left active
    /// afterwards. Each match overwrites the field, so if two entries share a name, the later one
    /// in traversal order wins.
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
                if (GuildHelpItemContent_Name == item.VariableName)
                {
                    // The as cast gives null when the exported component is not a UILabel, and the
                    // getter then falls back to the default label.
                    _GuildHelpItemContent = item.UIComponent as UILabel;
                }
                else if (GuildHelpItemTemplate_Name == item.VariableName)
                {
                    // Binds the GameObject that carries the UIProgramData, not the exported
                    // component.
                    _GuildHelpItemTemplate = uiprogramData.gameObject;
                }
            }
        }
    }
    public void Delete()
    {
        if (null != GuildHelpItemTemplate)
        {
            // Reading through the getter turns an unbound template into the default object, so
            // this check keeps that shared default from being destroyed.
            if (DefaultUIData.GetDefaultObject() != GuildHelpItemTemplate)
            {
                GameObject.DestroyImmediate(GuildHelpItemTemplate);
            }
        }
    }
    /// <summary>
    /// Reads activeSelf, the object's own flag, which can be true under an inactive parent. The
    /// setter toggles the whole GameObject, unlike _enabled, which toggles only the label
    /// component.
    /// </summary>
    public bool GuildHelpItemContent_Active
    {
        get { return null != GuildHelpItemContent && GuildHelpItemContent.gameObject.activeSelf; }
        set
        {
            if (null != GuildHelpItemContent)
            {
                GuildHelpItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool GuildHelpItemContent_enabled
    {
        get { return null != GuildHelpItemContent && GuildHelpItemContent.enabled; }
        set
        {
            if (null != GuildHelpItemContent)
            {
                GuildHelpItemContent.enabled = value;
            }
        }
    }

    public string GuildHelpItemContent_Text
    {
        get
        {
            if (null != GuildHelpItemContent)
            {
                return GuildHelpItemContent.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != GuildHelpItemContent)
            {
                GuildHelpItemContent.text = value;
            }
        }
    }
    public int GuildHelpItemContent_MsgId
    {
        get
        {
            if (null != GuildHelpItemContent)
            {
                return GuildHelpItemContent.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != GuildHelpItemContent)
            {
                GuildHelpItemContent.MsgId = value;
            }
        }
    }

    public bool GuildHelpItemTemplate_Active
    {
        get { return null != GuildHelpItemTemplate && GuildHelpItemTemplate.activeSelf; }
        set
        {
            if (null != GuildHelpItemTemplate)
            {
                GuildHelpItemTemplate.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Names are matched against VariableName with case-sensitive string equality, so an entry
    /// named guildhelpitemcontent would not bind.
    /// </summary>
    private string GuildHelpItemContent_Name = @"GuildHelpItemContent";
    private UILabel _GuildHelpItemContent;
    private string GuildHelpItemTemplate_Name = @"GuildHelpItemTemplate";
    private GameObject _GuildHelpItemTemplate;
}
