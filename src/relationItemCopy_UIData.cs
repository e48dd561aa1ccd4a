/*
 * Binds named UI pieces under a prefab instance to typed properties, so script code can reach a
 * relation item's head texture, relation sprite, parameter holder, event forwarder and root
 * object. Init walks every UIProgramData beneath a root and matches each export entry's
 * VariableName against the stored name strings, caching the component it carries. Until a match is
 * made, each property falls back to whatever DefaultUIData.GetDefaultObject returns, and the
 * wrapper properties forward reads and writes to that object. Delete destroys the matched root
 * object but leaves the default object alone.
 */
using UnityEngine;

public class relationItemCopy_UIData
{
    /// <summary>
    /// Init compares this exact string with each export's VariableName. If no entry carries it, the
    /// field stays unset and the getter hands out the default object.
    /// </summary>
    private string  headIcon_Name    = "headIcon";
    private UITexture _headIcon;
    public UITexture headIcon
    {
        get
        {
            if(null == _headIcon)
            {
                // The fallback is cached in the field, and Init overwrites the field directly, so
                // a match in a later Init still replaces it.
                _headIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }            
            return _headIcon;            
        }
    }
    public bool headIcon_Active
    {
        get
        {
            // activeSelf is the object's own flag, so this can be true while a parent is inactive
            // and the texture is not actually shown.
            return null != headIcon && headIcon.gameObject.activeSelf;
        }
        set
        {
            if(null != headIcon)
                headIcon.gameObject.SetActive(value);
        }
    }
    public bool headIcon_enabled
    {
        get
        {
            return null != headIcon && headIcon.enabled;
        }
        set
        {
            if(null != headIcon)
                headIcon.enabled = value;
        }
    }
    public Texture headIcon_mainTexture
    {
        get
        {
            if(null != headIcon)
                return headIcon.mainTexture;

            // Callers get null here only when no texture component is available at all.
            return null;
        }
        set
        {
            if(null != headIcon)
                headIcon.mainTexture = value;
        }
    }
    public Texture headIcon_mainTextureAlpha
    {
        get
        {
            if(null != headIcon)
                return headIcon.mainTextureAlpha;

            return null;
        }
        set
        {
            if(null != headIcon)
                headIcon.mainTextureAlpha = value;
        }
    }
    /// <summary>
    /// Matched like headIcon_Name. The component found under this name replaces the default event
    /// forwarder.
    /// </summary>
    private string relationCopyItemMonoEvt_Name    = "relationCopyItemMonoEvt";
    private MonoToScriptNoParamEvent _relationCopyItemMonoEvt;
    public MonoToScriptNoParamEvent relationCopyItemMonoEvt
    {
        get
        {
            if(null == _relationCopyItemMonoEvt)
            {
                _relationCopyItemMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }            
            return _relationCopyItemMonoEvt;            
        }
    }
    public bool relationCopyItemMonoEvt_Active
    {
        get
        {
            return null != relationCopyItemMonoEvt && relationCopyItemMonoEvt.gameObject.activeSelf;
        }
        set
        {
            if(null != relationCopyItemMonoEvt)
                relationCopyItemMonoEvt.gameObject.SetActive(value);
        }
    }
    public bool relationCopyItemMonoEvt_enabled
    {
        get
        {
            return null != relationCopyItemMonoEvt && relationCopyItemMonoEvt.enabled;
        }
        set
        {
            if(null != relationCopyItemMonoEvt)
                relationCopyItemMonoEvt.enabled = value;
        }
    }
    private string relationIcon_R_Name    = "relationIcon_R";
    private UISprite _relationIcon_R;
    public UISprite relationIcon_R
    {
        get
        {
            if(null == _relationIcon_R)
            {
                _relationIcon_R = DefaultUIData.GetDefaultObject<UISprite>();
            }            
            return _relationIcon_R;            
        }
    }
    public bool relationIcon_R_Active
    {
        get
        {
            return null != relationIcon_R && relationIcon_R.gameObject.activeSelf;
        }
        set
        {
            if(null != relationIcon_R)
                relationIcon_R.gameObject.SetActive(value);
        }
    }
    public bool relationIcon_R_enabled
    {
        get
        {
            return null != relationIcon_R && relationIcon_R.enabled;
        }
        set
        {
            if(null != relationIcon_R)
                relationIcon_R.enabled = value;
        }
    }
    public string relationIcon_R_spriteName
    {
        get
        {
            if(null != relationIcon_R)
                return relationIcon_R.spriteName;

            // Falls back to string.Empty rather than null, so callers can compare the result
            // without a null check.
            return string.Empty;
        }
        set
        {
            if(null != relationIcon_R)
                relationIcon_R.spriteName = value;
        }
    }
    private string relationIcon_UIParam_R_Name    = "relationIcon_UIParam_R";
    private UIParams _relationIcon_UIParam_R;
    public UIParams relationIcon_UIParam_R
    {
        get
        {
            if(null == _relationIcon_UIParam_R)
            {
                _relationIcon_UIParam_R = DefaultUIData.GetDefaultObject<UIParams>();
            }            
            return _relationIcon_UIParam_R;            
        }
    }
    public bool relationIcon_UIParam_R_Active
    {
        get
        {
            return null != relationIcon_UIParam_R && relationIcon_UIParam_R.gameObject.activeSelf;
        }
        set
        {
            if(null != relationIcon_UIParam_R)
                relationIcon_UIParam_R.gameObject.SetActive(value);
        }
    }
    public bool relationIcon_UIParam_R_enabled
    {
        get
        {
            return null != relationIcon_UIParam_R && relationIcon_UIParam_R.enabled;
        }
        set
        {
            if(null != relationIcon_UIParam_R)
                relationIcon_UIParam_R.enabled = value;
        }
    }
    /// <summary>
    /// Unlike the other names, a match here stores the GameObject that owns the UIProgramData, not
    /// the exported UIComponent.
    /// </summary>
    private string relationItemGO_Name    = "relationItemGO";
    private GameObject _relationItemGO;
    public GameObject relationItemGO
    {
        get
        {
            if(null == _relationItemGO)
            {
                _relationItemGO = DefaultUIData.GetDefaultObject();
            }            
            return _relationItemGO;            
        }
    }
    public bool relationItemGO_Active
    {
        get
        {
            return null != relationItemGO && relationItemGO.activeSelf;
        }
        set
        {
            if(null != relationItemGO)
                relationItemGO.SetActive(value);
        }
    }
    /// <summary>
    /// Safe to call with a null root, which changes nothing. Calling it again on another root
    /// replaces only the fields whose names are found there.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if(null == InRoot)
            return;

        // The root is activated before the scan. Passing true also collects UIProgramData on
        // children that are still inactive.
        InRoot.SetActive(true);
        UIProgramData[] SaveDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if(null == SaveDatas || SaveDatas.Length < 1)
            return;

        for(int i = 0; i < SaveDatas.Length; ++i)
        {
            UIProgramData SaveData = SaveDatas[i];
            // Holders with a null or empty export list add nothing and are skipped.
            if(null == SaveData.ExportData || SaveData.ExportData.Length <= 0)
                continue;

            for(int j = 0; j < SaveData.ExportData.Length; ++j)
            {
                UIExportData exportData = SaveData.ExportData[j];
                if (null == exportData) continue;
                // If the same name appears in several entries, the last one scanned wins. An `as`
                // cast to the wrong type stores null, and the getter then falls back to the
                // default object.
                if (headIcon_Name == exportData.VariableName)
                {
                    _headIcon = exportData.UIComponent as UITexture;
                }
                else if (relationCopyItemMonoEvt_Name == exportData.VariableName)
                {
                    _relationCopyItemMonoEvt = exportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (relationIcon_R_Name == exportData.VariableName)
                {
                    _relationIcon_R = exportData.UIComponent as UISprite;
                }
                else if (relationIcon_UIParam_R_Name == exportData.VariableName)
                {
                    _relationIcon_UIParam_R = exportData.UIComponent as UIParams;
                }
                else if (relationItemGO_Name == exportData.VariableName)
                {
                    // For example, an entry named "relationItemGO" on a child holder stores that
                    // child's GameObject, not necessarily InRoot.
                    _relationItemGO = SaveData.gameObject;
                }                    
            }
        }
    }
    /// <summary>
    /// The relationItemGO getter may itself create the default object, so Delete compares against
    /// it to avoid destroying the shared placeholder. DestroyImmediate removes the object at once.
    /// Afterwards Unity's overloaded == treats the destroyed reference as null, so the next getter
    /// call returns the default object again.
    /// </summary>
    public void Delete()
    {
        if(null != relationItemGO && 
            DefaultUIData.GetDefaultObject() != relationItemGO)
        {
            GameObject.DestroyImmediate(relationItemGO);
        }
    }
}
