/*
 * Binds named UI pieces under a root object to typed handles and exposes accessors for their
 * visibility and textures that check for null first. Init walks every UIProgramData beneath the
 * root and compares each export entry's VariableName with three fixed names. It stores the
 * matching object or component, then hands the icon to IconDisplay. When Init found no match, each
 * handle getter falls back to DefaultUIData.GetDefaultObject. Delete releases IconDisplay and
 * destroys the bound copy object.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class SuitAvtItem_UIData
{
	/// <summary>
	/// Initialised with the icon at the end of Init and released first in Delete.
	/// </summary>
	public BaseIconDisplay          IconDisplay = new BaseIconDisplay();
	
    /// <summary>
    /// These name fields are the keys Init compares against each export's VariableName, so the
    /// export entry must use exactly the same text.
    /// </summary>
    private string                  maskBg_Name = "maskBg";
    private GameObject              _maskBg                         = null;
    public GameObject maskBg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback: if Init did not bind this handle, the getter stores the default
            // object here and returns that cached value on later calls.
            if (null == _maskBg)
            {
                _maskBg = DefaultUIData.GetDefaultObject();
            }
            return _maskBg;
        }
    }

    private string                  suitAvtItemCopy_Name = "suitAvtItemCopy";
    private GameObject              _suitAvtItemCopy                = null;
    public GameObject suitAvtItemCopy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _suitAvtItemCopy)
            {
                _suitAvtItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _suitAvtItemCopy;
        }
    }

    private string                  suitAvtItemIcon_Name = "suitAvtItemIcon";
    private UITexture               _suitAvtItemIcon                = null;
    public UITexture suitAvtItemIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _suitAvtItemIcon)
            {
                _suitAvtItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _suitAvtItemIcon;
        }
    }


	[MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        // The root is activated before the search, and the search passes true so inactive children
        // are found as well.
        InRoot.SetActive(true);

        UIProgramData[] Datas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == Datas || Datas.Length < 1)
        {
            return;
        }

        for (int i = 0; i < Datas.Length; ++i)
        {
            UIProgramData Data = Datas[i];
            // Exports with a null or empty array are skipped, and null entries inside the array
            // are skipped below.
            if (Data.ExportData != null && Data.ExportData.Length > 0)
            {
                for (int j = 0; j < Data.ExportData.Length; ++j)
                {
                    UIExportData Export = Data.ExportData[j];
                    if (null == Export)
                    {
                        continue;
                    }

                    // If several exports share a name, the last one found wins. maskBg and the
                    // copy take the GameObject that holds the UIProgramData, while the icon takes
                    // the exported component.
                    if (maskBg_Name == Export.VariableName)
                    {
                        _maskBg = Data.gameObject;
                    }
                    else if (suitAvtItemCopy_Name == Export.VariableName)
                    {
                        _suitAvtItemCopy = Data.gameObject;
                    }
                    else if (suitAvtItemIcon_Name == Export.VariableName)
                    {
                        // If the exported component is not a UITexture, the as-cast yields null
                        // and the getter later substitutes the default.
                        _suitAvtItemIcon = Export.UIComponent as UITexture;
                    }
                }
            }
        }

		// This goes through the getter, so IconDisplay receives the fallback object when no icon
		// was exported.
		IconDisplay.Init(suitAvtItemIcon);
    }


	[MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
		IconDisplay.Delete();

        // Only the copy is destroyed, and only when it differs from what GetDefaultObject returns,
        // so a fallback is left alone. DestroyImmediate removes it at once rather than at the end
        // of the frame.
        if (null != suitAvtItemCopy && DefaultUIData.GetDefaultObject() != suitAvtItemCopy)
        {
            Object.DestroyImmediate(suitAvtItemCopy);
        }
    }

    public bool maskBg_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns false both when the handle is null and when the object itself is inactive.
            // activeSelf ignores whether its parents are active.
            return null != maskBg && maskBg.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != maskBg)
            {
                maskBg.SetActive(value);
            }
        }
    }

    public bool suitAvtItemCopy_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != suitAvtItemCopy && suitAvtItemCopy.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != suitAvtItemCopy)
            {
                suitAvtItemCopy.SetActive(value);
            }
        }
    }

    public bool suitAvtItemIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // This toggles the icon's whole GameObject, whereas suitAvtItemIcon_enabled below
            // toggles only the UITexture component.
            return null != suitAvtItemIcon && suitAvtItemIcon.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != suitAvtItemIcon)
            {
                suitAvtItemIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool suitAvtItemIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != suitAvtItemIcon && suitAvtItemIcon.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != suitAvtItemIcon)
            {
                suitAvtItemIcon.enabled = value;
            }
        }
    }

    public Texture suitAvtItemIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns null instead of throwing when there is no icon, and the setter likewise does
            // nothing then.
            if (null != suitAvtItemIcon)
            {
                return suitAvtItemIcon.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != suitAvtItemIcon)
            {
                suitAvtItemIcon.mainTexture = value;
            }
        }
    }

    public Texture suitAvtItemIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != suitAvtItemIcon)
            {
                return suitAvtItemIcon.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != suitAvtItemIcon)
            {
                suitAvtItemIcon.mainTextureAlpha = value;
            }
        }
    }

}
