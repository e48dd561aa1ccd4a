/*
 * Binds a prefab instance's exported icon texture and template root to typed accessors, and feeds
 * the icon to a BaseIconDisplay. Init scans every UIProgramData under the root for matching export
 * names, falling back to DefaultUIData objects when nothing matches. It then hands the icon to
 * IconDisplay. Delete releases IconDisplay first and then destroys the template, unless the
 * template is the shared default.
 */
using UnityEngine;
public class GuildHonorItem
{
    public UITexture GuildHonorItemIcon
    {
        get
        {
            if (null == _GuildHonorItemIcon)
            {
                _GuildHonorItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _GuildHonorItemIcon;
        }
    }
    public GameObject GuildHonorItemTemplate
    {
        get
        {
            if (null == _GuildHonorItemTemplate)
            {
                _GuildHonorItemTemplate = DefaultUIData.GetDefaultObject();
            }
            return _GuildHonorItemTemplate;
        }
    }
    /// <summary>
    /// Both early returns skip IconDisplay.Init, whereas Delete calls IconDisplay.Delete whether or
    /// not Init reached that step.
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
                if (GuildHonorItemIcon_Name == item.VariableName)
                {
                    // A component that is not a UITexture casts to null here, so the getter later
                    // substitutes the default UITexture.
                    _GuildHonorItemIcon = item.UIComponent as UITexture;
                }
                else if (GuildHonorItemTemplate_Name == item.VariableName)
                {
                    _GuildHonorItemTemplate = uiprogramData.gameObject;
                }
            }
        }
        // Runs after the loop so IconDisplay receives the final binding; when no entry matched,
        // the default UITexture from the getter is used instead.
        IconDisplay.Init(GuildHonorItemIcon);
    }
    public void Delete()
    {
        IconDisplay.Delete();
        if (null != GuildHonorItemTemplate)
        {
            // An unbound template resolves to the default object through the getter, and this
            // comparison stops that shared default from being destroyed.
            if (DefaultUIData.GetDefaultObject() != GuildHonorItemTemplate)
            {
                GameObject.DestroyImmediate(GuildHonorItemTemplate);
            }
        }
    }
    public bool GuildHonorItemIcon_Active
    {
        get { return null != GuildHonorItemIcon && GuildHonorItemIcon.gameObject.activeSelf; }
        set
        {
            if (null != GuildHonorItemIcon)
            {
                GuildHonorItemIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool GuildHonorItemIcon_enabled
    {
        get { return null != GuildHonorItemIcon && GuildHonorItemIcon.enabled; }
        set
        {
            if (null != GuildHonorItemIcon)
            {
                GuildHonorItemIcon.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns null only when neither a bound nor a default texture component exists; otherwise it
    /// passes the component's texture straight through.
    /// </summary>
    public Texture GuildHonorItemIcon_mainTexture
    {
        get
        {
            if (null != GuildHonorItemIcon)
            {
                return GuildHonorItemIcon.mainTexture;
            }
            return null;
        }
        set
        {
            if (null != GuildHonorItemIcon)
            {
                GuildHonorItemIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// Same guard as mainTexture, but for the separate alpha texture slot of the UITexture.
    /// </summary>
    public Texture GuildHonorItemIcon_mainTextureAlpha
    {
        get
        {
            if (null != GuildHonorItemIcon)
            {
                return GuildHonorItemIcon.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if (null != GuildHonorItemIcon)
            {
                GuildHonorItemIcon.mainTextureAlpha = value;
            }
        }
    }

    public bool GuildHonorItemTemplate_Active
    {
        get { return null != GuildHonorItemTemplate && GuildHonorItemTemplate.activeSelf; }
        set
        {
            if (null != GuildHonorItemTemplate)
            {
                GuildHonorItemTemplate.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Each GuildHonorItem gets its own display instance, created at construction, so it exists
    /// even if Init never runs.
    /// </summary>
    public BaseIconDisplay IconDisplay = new BaseIconDisplay();
    private string GuildHonorItemIcon_Name = @"GuildHonorItemIcon";
    private UITexture _GuildHonorItemIcon;
    private string GuildHonorItemTemplate_Name = @"GuildHonorItemTemplate";
    private GameObject _GuildHonorItemTemplate;
}
