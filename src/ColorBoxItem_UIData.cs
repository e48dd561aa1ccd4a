/*
 * Binds the named parts of a color box item to typed fields with null-guarded accessors: its root
 * object, a new-tag object, a no-parameter event component, a tab-control content component and a
 * sliced sprite. Init, called with the instance root, activates it and searches all UIProgramData
 * beneath it, including inactive ones. It assigns each export whose VariableName matches one of
 * the five name strings. Each getter returns the bound part or else caches an object from
 * DefaultUIData. Delete destroys the root object unless it is that default.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class ColorBoxItem_UIData
{
    #region
    /// <summary>
    /// The match against the exported VariableName is exact and case-sensitive. The new-tag name
    /// below is all lower case, so its prefab entry must be spelled the same way.
    /// </summary>
    private string colorBoxItem_GO_Name = "colorBoxItem_GO";
    private GameObject _colorBoxItem_GO;
    public GameObject colorBoxItem_GO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazily substitutes and caches the default object. The cached field is re-tested with
            // Unity's null check, so a destroyed object is replaced by the default on the next
            // read.
            return _colorBoxItem_GO != null ? _colorBoxItem_GO : _colorBoxItem_GO = DefaultUIData.GetDefaultObject();
        }
    }

    public bool colorBoxItem_GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Gives false when no object exists, and the setter likewise does nothing in that
            // case.
            return null != colorBoxItem_GO && colorBoxItem_GO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != colorBoxItem_GO)
                colorBoxItem_GO.SetActive(value);
        }

    }
    #endregion
    #region
    private string colorboxitem_newtag_Name = "colorboxitem_newtag";
    private GameObject _colorboxitem_newtag;
    public GameObject colorboxitem_newtag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Uses the same fallback as the root. The tag is shown or hidden through
            // colorboxitem_newtag_Active, which changes only the activeSelf of this object.
            return _colorboxitem_newtag != null ? _colorboxitem_newtag : _colorboxitem_newtag = DefaultUIData.GetDefaultObject();
        }
    }

    public bool colorboxitem_newtag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != colorboxitem_newtag && colorboxitem_newtag.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != colorboxitem_newtag)
                colorboxitem_newtag.SetActive(value);
        }

    }
    #endregion
    #region
    private string colorBoxItem_paramEvt_Name = "colorBoxItem_paramEvt";
    private MonoToScriptNoParamEvent _colorBoxItem_paramEvt;

    public MonoToScriptNoParamEvent colorBoxItem_paramEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // When Init found no matching component, this falls back to a MonoToScriptNoParamEvent
            // obtained from DefaultUIData.
            return _colorBoxItem_paramEvt != null ? _colorBoxItem_paramEvt : _colorBoxItem_paramEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
        }
    }

    public bool colorBoxItem_paramEvt_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The _Active pair switches the whole GameObject that carries the component, while
            // _enabled below switches only the component itself.
            return null != colorBoxItem_paramEvt && colorBoxItem_paramEvt.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != colorBoxItem_paramEvt)
                colorBoxItem_paramEvt.gameObject.SetActive(value);
        }

    }

    public bool colorBoxItem_paramEvt_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != colorBoxItem_paramEvt && colorBoxItem_paramEvt.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != colorBoxItem_paramEvt)
                colorBoxItem_paramEvt.enabled = value;
        }

    }
    #endregion
    #region
    private string colorBoxItem_UITabCtrlContent_Name = "colorBoxItem_UITabCtrlContent";
    private UITabcrtlContents _colorBoxItem_UITabCtrlContent;

    public UITabcrtlContents colorBoxItem_UITabCtrlContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Uses the same lazy fallback for the tab-control content when no export of that name
            // was bound.
            return _colorBoxItem_UITabCtrlContent != null ? _colorBoxItem_UITabCtrlContent : _colorBoxItem_UITabCtrlContent = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
        }
    }

    public bool colorBoxItem_UITabCtrlContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != colorBoxItem_UITabCtrlContent && colorBoxItem_UITabCtrlContent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != colorBoxItem_UITabCtrlContent)
                colorBoxItem_UITabCtrlContent.gameObject.SetActive(value);
        }

    }

    public bool colorBoxItem_UITabCtrlContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != colorBoxItem_UITabCtrlContent && colorBoxItem_UITabCtrlContent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != colorBoxItem_UITabCtrlContent)
                colorBoxItem_UITabCtrlContent.enabled = value;
        }

    }
    #endregion
    #region
    private string colorItem_Sprite_Name = "colorItem_Sprite";
    private UISlicedSprite _colorItem_Sprite;

    public UISlicedSprite colorItem_Sprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _colorItem_Sprite != null ? _colorItem_Sprite : _colorItem_Sprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
        }
    }

    public bool colorItem_Sprite_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != colorItem_Sprite && colorItem_Sprite.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != colorItem_Sprite)
                colorItem_Sprite.gameObject.SetActive(value);
        }

    }

    public bool colorItem_Sprite_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != colorItem_Sprite && colorItem_Sprite.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != colorItem_Sprite)
                colorItem_Sprite.enabled = value;
        }

    }

    public string colorItem_Sprite_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Gives an empty string instead of null when no sprite is available. Setting
            // spriteName on a missing sprite is ignored.
            if (null != colorItem_Sprite)
                return colorItem_Sprite.spriteName;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != colorItem_Sprite)
                colorItem_Sprite.spriteName = value;
        }

    }
    #endregion






    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
            return;

        UIProgramData[] uiProgrammData;
        // Activating the root first, together with the true flag on the search, ensures that parts
        // under inactive children are still found.
        InRoot.SetActive(true);
        uiProgrammData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == uiProgrammData || uiProgrammData.Length < 1)
            return;

        for (int i = 0; i < uiProgrammData.Length; i++)
        {
            UIProgramData uiprogramData = uiProgrammData[i];
            // A UIProgramData with a null or empty export list is passed over. Otherwise every
            // entry in it is compared in turn.
            if (null == uiprogramData.ExportData || uiprogramData.ExportData.Length <= 0)
                continue;

            for (int j = 0; j < uiprogramData.ExportData.Length; j++)
            {
                // Object parts such as the root and new tag take the owning UIProgramData's
                // GameObject. Component parts take UIComponent through as, so a wrong component
                // type binds null and the getter keeps returning the default. With duplicate names
                // the last entry wins. Init never clears fields, so a name missing from this
                // hierarchy keeps its earlier binding.
                UIExportData expData = uiprogramData.ExportData[j];
                if (null == expData)
                    continue;

                if (colorBoxItem_GO_Name == expData.VariableName)
                    _colorBoxItem_GO = uiprogramData.gameObject;
                else if (colorboxitem_newtag_Name == expData.VariableName)
                    _colorboxitem_newtag = uiprogramData.gameObject;
                else if (colorBoxItem_paramEvt_Name == expData.VariableName)
                    _colorBoxItem_paramEvt =  expData.UIComponent as MonoToScriptNoParamEvent;
                else if (colorBoxItem_UITabCtrlContent_Name == expData.VariableName)
                    _colorBoxItem_UITabCtrlContent =  expData.UIComponent as UITabcrtlContents;
                else if (colorItem_Sprite_Name == expData.VariableName)
                    _colorItem_Sprite =  expData.UIComponent as UISlicedSprite;
            }
        }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // The getter call puts the default in place when nothing was bound, and the comparison
        // below then leaves that shared default untouched.
        if (null != colorBoxItem_GO)
        {
            if (DefaultUIData.GetDefaultObject() != colorBoxItem_GO)
            {
                // DestroyImmediate removes the object at once rather than at the end of the frame.
                // Only this root is destroyed, and the other fields keep their references.
                GameObject.DestroyImmediate(colorBoxItem_GO);
            }
        }


    }
}
