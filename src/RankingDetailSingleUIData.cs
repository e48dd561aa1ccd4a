/*
 * Binds a ranking-detail UI prefab to typed references, including an award button, an award grid,
 * an icon texture, a rotation slider and a tab-content panel. `Init` scans the `UIProgramData`
 * components under a root and matches each exported `VariableName` against fixed keys. Until
 * `Init` binds an entry, its lazy getter hands out an object from `DefaultUIData` instead. Every
 * `_Active`, `_enabled` and texture wrapper goes through those getters, so callers never
 * dereference a missing reference directly.
 */
using UnityEngine;

public class RankingDetailSingleUIData
{
    /// <summary>
    /// Set by `Init` to whatever root is passed, null included. Unlike `rootObj`, it holds the
    /// object handed in, not the one exported under the `"rootObj"` key.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// The `*_Name` strings are the exact, case-sensitive keys `Init` compares with each export
    /// entry's `VariableName`.
    /// </summary>
    private string AwardButtonGo_Name = "AwardButtonGo";
    private GameObject _AwardButtonGo;
    public GameObject AwardButtonGo
    {
        get
        {
            // The fallback is stored, so later reads return the same default object until `Init`
            // binds a real one. Unity's `==` also treats a destroyed object as null, so a
            // destroyed binding is replaced here too.
            if (null == _AwardButtonGo)
            {
                _AwardButtonGo = DefaultUIData.GetDefaultObject();
            }
            return _AwardButtonGo;
        }
    }
    private string AwardGrid_Name = "AwardGrid";
    private UIGrid _AwardGrid;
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
    private string AwardMono_Name = "AwardMono";
    private MonoToScriptNoParamEvent _AwardMono;
    public MonoToScriptNoParamEvent AwardMono
    {
        get
        {
            if (null == _AwardMono)
            {
                _AwardMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _AwardMono;
        }
    }
    private string Icon_Name = "Icon";
    private UITexture _Icon;
    public UITexture Icon
    {
        get
        {
            if (null == _Icon)
            {
                _Icon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _Icon;
        }
    }
    private string mRotaSliderEvent_Name = "mRotaSliderEvent";
    private PlayerRotationSliderEvent _mRotaSliderEvent;
    public PlayerRotationSliderEvent mRotaSliderEvent
    {
        get
        {
            if (null == _mRotaSliderEvent)
            {
                _mRotaSliderEvent = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
            }
            return _mRotaSliderEvent;
        }
    }
    private string rootObj_Name = "rootObj";
    private GameObject _rootObj;
    public GameObject rootObj
    {
        get
        {
            if (null == _rootObj)
            {
                _rootObj = DefaultUIData.GetDefaultObject();
            }
            return _rootObj;
        }
    }
    private string WorshipTabContent_Name = "WorshipTabContent";
    private UITabcrtlContents _WorshipTabContent;
    public UITabcrtlContents WorshipTabContent
    {
        get
        {
            if (null == _WorshipTabContent)
            {
                _WorshipTabContent = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _WorshipTabContent;
        }
    }
    
    #region general functions
    /// <summary>
    /// Nothing is cleared beforehand, so a key absent from this root keeps the value from an
    /// earlier `Init` or default. For duplicate keys, the entry met last in traversal order wins.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        // Assigned before the null check, so `Init(null)` still overwrites `ObjectRoot` with null
        // while leaving every other binding as it was.
        ObjectRoot = InRoot;
        if (null == InRoot)
        {
            return;
        }
        InRoot.SetActive(true);
        
        // Passing true includes inactive descendants, so hidden parts of the prefab are still
        // bound.
        var DataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == DataArray || DataArray.Length < 1)
        {
            return;
        }
                
        for(int i = 0; i < DataArray.Length ; i++)
        {
            var go = DataArray[i];
            // A `UIProgramData` with a null or empty export list contributes nothing and the scan
            // moves on.
            if (null == go.ExportData)
            {
                continue;
            }
            
            if (go.ExportData.Length <= 0)
            {
                continue;
            }

            for (int j = 0; j < go.ExportData.Length ; j++ )
            {
                var element = go.ExportData[j];
                if (null == element)
                {
                    continue;
                }
                if (AwardButtonGo_Name == element.VariableName)  
                {
                    // The two `GameObject` keys, `AwardButtonGo` and `rootObj`, take the
                    // `UIProgramData`'s own object rather than `UIComponent`. If one
                    // `UIProgramData` exports both keys, both refer to the same object.
                    _AwardButtonGo = go.gameObject;
                    continue;
                }
                if (AwardGrid_Name == element.VariableName)  
                {
                    // A component of the wrong type makes the `as` cast give null. For example, a
                    // `UILabel` exported as `"AwardGrid"` leaves `_AwardGrid` null, and the next
                    // `AwardGrid` read substitutes the default.
                    _AwardGrid = element.UIComponent as UIGrid;
                    continue;
                }
                if (AwardMono_Name == element.VariableName)  
                {
                    _AwardMono = element.UIComponent as MonoToScriptNoParamEvent;
                    continue;
                }
                if (Icon_Name == element.VariableName)  
                {
                    _Icon = element.UIComponent as UITexture;
                    continue;
                }
                if (mRotaSliderEvent_Name == element.VariableName)  
                {
                    _mRotaSliderEvent = element.UIComponent as PlayerRotationSliderEvent;
                    continue;
                }
                if (rootObj_Name == element.VariableName)  
                {
                    _rootObj = go.gameObject;
                    continue;
                }
                if (WorshipTabContent_Name == element.VariableName)  
                {
                    _WorshipTabContent = element.UIComponent as UITabcrtlContents;
                    continue;
                }


            }
            continue;
        }
    }

    #endregion
    #region AwardButtonGo
    public bool AwardButtonGo_Active
    {
        get
        {
            // Returns false when no object is available. `activeSelf` is the object's own flag, so
            // it can read true while a parent is hidden.
            return null != AwardButtonGo && AwardButtonGo.activeSelf;
        }
        set
        {
            if (null != AwardButtonGo)
            {
                AwardButtonGo.SetActive(value);
            }
        }
    }
    #endregion
    #region AwardGrid
    public bool AwardGrid_Active
    {
        get
        {
            return null != AwardGrid && AwardGrid.gameObject.activeSelf;
        }
        set
        {
            if (null != AwardGrid)
            {
                // Toggles the whole `GameObject` carrying the grid, children included.
                // `AwardGrid_enabled` below switches only the `UIGrid` component and leaves the
                // object visible.
                AwardGrid.gameObject.SetActive(value);
            }
        }
    }
    public bool AwardGrid_enabled
    {
        get
        {
            return null != AwardGrid && AwardGrid.enabled;
        }
        set
        {
            if (null != AwardGrid)
            {
                AwardGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Forwards to the grid's `Reposition`. The call is skipped only when the getter yields null,
    /// which happens only if the default fallback itself is null.
    /// </summary>
    public void AwardGrid_Reposition()
    {
        if (null != AwardGrid)
        {
            AwardGrid.Reposition();
        }
    }
    #endregion
    #region AwardMono
    public bool AwardMono_Active
    {
        get
        {
            return null != AwardMono && AwardMono.gameObject.activeSelf;
        }
        set
        {
            if (null != AwardMono)
            {
                AwardMono.gameObject.SetActive(value);
            }
        }
    }
    public bool AwardMono_enabled
    {
        get
        {
            return null != AwardMono && AwardMono.enabled;
        }
        set
        {
            if (null != AwardMono)
            {
                AwardMono.enabled = value;
            }
        }
    }
    #endregion
    #region Icon
    public bool Icon_Active
    {
        get
        {
            return null != Icon && Icon.gameObject.activeSelf;
        }
        set
        {
            if (null != Icon)
            {
                Icon.gameObject.SetActive(value);
            }
        }
    }
    public bool Icon_enabled
    {
        get
        {
            return null != Icon && Icon.enabled;
        }
        set
        {
            if (null != Icon)
            {
                Icon.enabled = value;
            }
        }
    }
    public Texture Icon_mainTexture
    {
        get
        {
            if ( null != Icon )
            {
                // Yields null when `Icon` is unavailable, so callers must handle a null texture.
                // The setter silently drops the value in that case.
                return Icon.mainTexture;
            }
            return null;
        }
        set
        {
            if (null != Icon)
            {
                Icon.mainTexture = value;
            }
        }
    }
    public Texture Icon_mainTextureAlpha
    {
        get
        {
            if ( null != Icon )
            {
                // Forwards to the icon's `mainTextureAlpha` with the same null handling as
                // `Icon_mainTexture`.
                return Icon.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if (null != Icon)
            {
                Icon.mainTextureAlpha = value;
            }
        }
    }
    #endregion
    #region mRotaSliderEvent
    public bool mRotaSliderEvent_Active
    {
        get
        {
            // The `mRotaSliderEvent` wrappers follow the same pattern: `Active` acts on the
            // slider's `GameObject`, while `enabled` acts on the component only.
            return null != mRotaSliderEvent && mRotaSliderEvent.gameObject.activeSelf;
        }
        set
        {
            if (null != mRotaSliderEvent)
            {
                mRotaSliderEvent.gameObject.SetActive(value);
            }
        }
    }
    public bool mRotaSliderEvent_enabled
    {
        get
        {
            return null != mRotaSliderEvent && mRotaSliderEvent.enabled;
        }
        set
        {
            if (null != mRotaSliderEvent)
            {
                mRotaSliderEvent.enabled = value;
            }
        }
    }
    #endregion
    #region rootObj
    public bool rootObj_Active
    {
        get
        {
            // `rootObj` here is the object exported under `"rootObj"`, which can differ from
            // `ObjectRoot`. Deactivating it does not touch the root passed to `Init`.
            return null != rootObj && rootObj.activeSelf;
        }
        set
        {
            if (null != rootObj)
            {
                rootObj.SetActive(value);
            }
        }
    }
    #endregion
    #region WorshipTabContent
    public bool WorshipTabContent_Active
    {
        get
        {
            // Hiding the tab content's object also hides everything parented under it.
            // `WorshipTabContent_enabled` only stops the component itself.
            return null != WorshipTabContent && WorshipTabContent.gameObject.activeSelf;
        }
        set
        {
            if (null != WorshipTabContent)
            {
                WorshipTabContent.gameObject.SetActive(value);
            }
        }
    }
    public bool WorshipTabContent_enabled
    {
        get
        {
            return null != WorshipTabContent && WorshipTabContent.enabled;
        }
        set
        {
            if (null != WorshipTabContent)
            {
                WorshipTabContent.enabled = value;
            }
        }
    }
    #endregion

}
