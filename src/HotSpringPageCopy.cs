/*
 * Binds a page's loading indicator, page object and grid from exported UI data found under a root
 * object, then drives them through the CommonListPageCopy hooks. Init has to run first to bind the
 * real objects. Until then, and for any name it does not find, each property falls back to
 * DefaultUIData.GetDefaultObject and caches that placeholder. Delete and OnSetPageObjectName
 * compare against the placeholder so that they act only on a bound RoomPageCopy. The On* overrides
 * forward to destroy, rename, reposition the grid or toggle loading.
 */
using UnityEngine;

public class HotSpringPageCopy : CommonListPageCopy
{
    /// <summary>
    /// Each _Name string must equal the VariableName of an exported entry for Init to bind the
    /// matching backing field.
    /// </summary>
    string LoadingObject_Name = "LoadingObject";
    GameObject _LoadingObject = null;
    string RoomPageCopy_Name = "RoomPageCopy";
    GameObject _RoomPageCopy = null;
    string RoomPageGrid_Name = "RoomPageGrid";
    UIGrid _RoomPageGrid = null;

    /// <summary>
    /// If Init found no match, the first read stores the default object in _LoadingObject, and
    /// later reads return that same object. A binding that is destroyed later also compares equal
    /// to null under Unity's overloaded ==, so the next read replaces it with the default.
    /// </summary>
    public UnityEngine.GameObject LoadingObject
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoadingObject)
            {
                _LoadingObject = DefaultUIData.GetDefaultObject();
            }
            return _LoadingObject;
        }
    }

    public UnityEngine.GameObject RoomPageCopy
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomPageCopy)
            {
                _RoomPageCopy = DefaultUIData.GetDefaultObject();
            }
            return _RoomPageCopy;
        }
    }

    public UIGrid RoomPageGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomPageGrid)
            {
                // The generic overload makes the fallback a UIGrid rather than a bare GameObject.
                _RoomPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _RoomPageGrid;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        if (null == InRoot) return;
        // The root is activated before the search. GetComponentsInChildren(true) also returns
        // components on inactive children, so the search result does not depend on this line.
        InRoot.SetActive(true);
        UIProgramData[] arrUIProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == arrUIProgramData || arrUIProgramData.Length < 1) return;
        for (int i = 0; i < arrUIProgramData.Length; i++)
        {
            UIProgramData lpUIProgramData = arrUIProgramData[i];
            // Entries without export data are skipped. A single UIProgramData may carry several
            // exports, and the inner loop checks all of them.
            if (null == lpUIProgramData.ExportData || lpUIProgramData.ExportData.Length <= 0) continue;
            for (int j = 0; j < lpUIProgramData.ExportData.Length; j++)
            {
                UIExportData LPUIExportData = lpUIProgramData.ExportData[j];
                if (null == LPUIExportData) continue;
                // Names are matched by ordinal string equality. If two exports share a name, the
                // later one in iteration order overwrites the earlier binding.
                if (LoadingObject_Name == LPUIExportData.VariableName)
                {
                    _LoadingObject = lpUIProgramData.gameObject;
                    continue;
                }
                if (RoomPageCopy_Name == LPUIExportData.VariableName)
                {
                    _RoomPageCopy = lpUIProgramData.gameObject;
                    continue;
                }
                if (RoomPageGrid_Name == LPUIExportData.VariableName)
                {
                    // The grid binds the exported component itself, not the GameObject. If the
                    // cast to UIGrid fails, the field becomes null and the property falls back to
                    // the default.
                    _RoomPageGrid = LPUIExportData.UIComponent as UIGrid;
                    continue;
                }
            }
        }
    }
	
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // The comparison with the default object keeps the shared placeholder from being destroyed
        // when RoomPageCopy was never bound.
        if (null != RoomPageCopy && DefaultUIData.GetDefaultObject() != RoomPageCopy)
        {
             // DestroyImmediate removes the object at once rather than at the end of the frame.
             // Afterwards _RoomPageCopy compares equal to null, so the next read of RoomPageCopy
             // returns the default object.
             UnityEngine.GameObject.DestroyImmediate(RoomPageCopy);
        }
    }

    public bool LoadingObject_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != LoadingObject)
            {
                return LoadingObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoadingObject)
            {
                LoadingObject.SetActive(value);
            }
        }
    }

    public bool RoomPageCopy_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != RoomPageCopy)
            {
                return RoomPageCopy.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != RoomPageCopy)
            {
                RoomPageCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Reads and writes go through the RoomPageGrid property, so with no bound grid they act on the
    /// default UIGrid's GameObject.
    /// </summary>
    public bool RoomPageGrid_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != RoomPageGrid)
            {
                return RoomPageGrid.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != RoomPageGrid)
            {
                RoomPageGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool RoomPageGrid_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != RoomPageGrid)
            {
                return RoomPageGrid.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != RoomPageGrid)
            {
                RoomPageGrid.enabled = value;
            }
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void RoomPageGrid_Reposition()
    {
        if (null != RoomPageGrid)
        {
            RoomPageGrid.Reposition();
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void OnDelete()
    {
        this.Delete();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void OnSetPageObjectName(string szName)
    {
        // Renames only a bound page object, so the shared placeholder keeps its own name.
        if (null != RoomPageCopy && DefaultUIData.GetDefaultObject() != RoomPageCopy)
        {
            RoomPageCopy.name = szName;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void OnRepositionChild()
    {
        // Forwards the base class's reposition hook to the grid, which lays out its children
        // again.
        this.RoomPageGrid_Reposition();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void OnShowLoading(bool bShow)
    {
        // The loading hook maps directly to the loading object's active state: true shows it and
        // false hides it.
        this.LoadingObject_Active = bShow;
    }
}
