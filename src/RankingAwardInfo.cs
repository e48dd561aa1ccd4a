/*
 * Binds an award-list UI prefab to typed references by scanning the `UIProgramData` components
 * under a root and matching each exported entry's `VariableName` against fixed keys. `Init` must
 * run first to bind real objects. Before that, and for any key it never finds, each lazy getter
 * substitutes an object from `DefaultUIData`. The `_Active`, `_enabled` and `Reposition` wrappers
 * read and write through those getters. `Delete` destroys the bound root unless it is that default
 * object.
 */
using UnityEngine;

public class RankingAwardInfo
{
    /// <summary>
    /// Each `*_Name` string is the exact, case-sensitive `VariableName` that `Init` looks for. A
    /// field is bound only when an export entry carries exactly this text.
    /// </summary>
    private string rootObj_Name = "rootObj";
    private GameObject _rootObj;
    public GameObject rootObj
    {
        get
        {
            // Unity's overloaded `==` also counts a destroyed object as null, so once the bound
            // object is destroyed this getter replaces it with the `DefaultUIData` fallback.
            if (null == _rootObj)
            {
                _rootObj = DefaultUIData.GetDefaultObject();
            }
            return _rootObj;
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
    
    #region general functions
    /// <summary>
    /// A null root returns at once and leaves earlier bindings untouched. Otherwise every export
    /// entry on every `UIProgramData` below the root is checked. When two entries share a name, the
    /// one met last in traversal order wins.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        // The root is left active. The search below passes true, so inactive children are found
        // either way.
        InRoot.SetActive(true);
        
        var DataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == DataArray || DataArray.Length < 1)
        {
            return;
        }
                
        for(int i = 0; i < DataArray.Length ; i++)
        {
            var go = DataArray[i];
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
                if (AwardGrid_Name == element.VariableName)  
                {
                    // The `as` cast yields null when the exported component is not a `UIGrid`. The
                    // getter then falls back to the default object on its next read.
                    _AwardGrid = element.UIComponent as UIGrid;
                    continue;
                }
                if (AwardMono_Name == element.VariableName)  
                {
                    _AwardMono = element.UIComponent as MonoToScriptNoParamEvent;
                    continue;
                }
                if (rootObj_Name == element.VariableName)  
                {
                    // `rootObj` takes the `GameObject` that holds the `UIProgramData`, not the
                    // entry's `UIComponent`.
                    _rootObj = go.gameObject;
                    continue;
                }


            }
            continue;
        }
    }
    public void Delete()
    {
        if (null != rootObj)
        {
            // When `Init` bound no root, the getter has stored the `DefaultUIData` object. This
            // comparison keeps that shared default from being destroyed.
            if (DefaultUIData.GetDefaultObject() != rootObj)
            {
                GameObject.DestroyImmediate(rootObj);
            }
        }
    }

    #endregion
    #region AwardGrid
    public bool AwardGrid_Active
    {
        get
        {
            // Reports false when no grid is available, and the setter then does nothing.
            // `activeSelf` is the object's own flag, which stays true even under an inactive
            // parent.
            return null != AwardGrid && AwardGrid.gameObject.activeSelf;
        }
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
    #region rootObj
    public bool rootObj_Active
    {
        get
        {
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

}
