/*
 * Binds a guild list page to UI objects found by exported name under a root object, then exposes
 * accessors and the CommonListPageCopy hooks for them. Init scans every UIProgramData beneath the
 * root, including inactive ones, and caches the page object, its UIGrid and a loading object. Each
 * getter falls back to what DefaultUIData supplies when nothing was bound, and every wrapper
 * checks for null before acting. Showing the loading object also registers a timer whose callback
 * hides it again.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class GuildListPageCopy : CommonListPageCopy {
    #region VariableName
    /// <summary>
    /// Each *_Name string is compared exactly with an ExportData VariableName in Init; the match is
    /// cached in the field that follows it.
    /// </summary>
    private string GuildPageCopy_Name = "ItemPageCopy";
    private GameObject _GuildPageCopy = null;

    private string GuildPageCopyGrid_Name = "AssetListGrid";
    private UIGrid _GuildPageCopyGrid = null;

    private string LoadingObject_Name = "LoadingObject";
    private GameObject _LoadingObject = null;
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot) {
        do {
            if (null == InRoot)
                break;

            // The root is activated before the scan, though passing true to
            // GetComponentsInChildren already includes inactive children.
            InRoot.SetActive(true);

            UIProgramData[] uiProgramLs = InRoot.GetComponentsInChildren<UIProgramData>(true);
            if (uiProgramLs == null || uiProgramLs.Length < 1)
                break;

            for (int index0 = 0; index0 < uiProgramLs.Length; ++index0) {
                UIProgramData selUIProgram = uiProgramLs[index0];
                if (selUIProgram.ExportData == null || selUIProgram.ExportData.Length <= 0)
                    continue;

                for (int index1 = 0; index1 < selUIProgram.ExportData.Length; ++index1) {
                    var export_0 = selUIProgram.ExportData[index1];
                    if (export_0 == null)
                        continue;

                    // A later match for the same name overwrites an earlier one. The page and
                    // loading entries keep the owning game object, while the grid keeps the
                    // exported component cast with as, which yields null if that component is not
                    // a UIGrid.
                    if (GuildPageCopy_Name == export_0.VariableName)
                        _GuildPageCopy = selUIProgram.gameObject;
                    else if (GuildPageCopyGrid_Name == export_0.VariableName)
                        _GuildPageCopyGrid = export_0.UIComponent as UIGrid;
                    else if (LoadingObject_Name == export_0.VariableName)
                        _LoadingObject = selUIProgram.gameObject;
                }
            }
        } while(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete() {
        do {
            // The getter may have cached the DefaultUIData fallback, so that shared object is
            // never destroyed here. After a real page is destroyed, Unity's overloaded null
            // comparison treats the cached reference as null, so the next get returns the fallback
            // again.
            if (DefaultUIData.GetDefaultObject() == GuildPageCopy)
                break;

            if (null == GuildPageCopy)
                break;

            UnityEngine.Object.DestroyImmediate(GuildPageCopy);
        } while(false);
    }

    #region GuildPageCopy
    public GameObject GuildPageCopy {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // The fallback is cached, so the default object is fetched at most once while it stays
            // alive.
            if (null == _GuildPageCopy) {
                _GuildPageCopy = DefaultUIData.GetDefaultObject();
            }

            return _GuildPageCopy;
        }
    }
    public bool GuildPageCopy_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != GuildPageCopy && GuildPageCopy.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != GuildPageCopy) {
                GuildPageCopy.SetActive(value);
            }
        }
    }
    #endregion

    #region GuildPageCopyGrid
    public UIGrid GuildPageCopyGrid {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null == _GuildPageCopyGrid) {
                _GuildPageCopyGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _GuildPageCopyGrid;
        }
    }
    public bool GuildPageCopyGrid_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // Uses activeSelf, so this reports true even when a parent object is inactive.
            return null != GuildPageCopyGrid && GuildPageCopyGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != GuildPageCopyGrid) {
                GuildPageCopyGrid.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildPageCopyGrid_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // Toggles only the grid component, leaving its game object visible either way.
            return null != GuildPageCopyGrid && GuildPageCopyGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != GuildPageCopyGrid) {
                GuildPageCopyGrid.enabled = value;
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GuildPageCopyGrid_Reposition() {
        if (null != GuildPageCopyGrid) {
            GuildPageCopyGrid.Reposition();
        }
    }
    #endregion

    #region LoadingObject
    public GameObject LoadingObject {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null == _LoadingObject) {
                _LoadingObject = DefaultUIData.GetDefaultObject();
            }

            return _LoadingObject;
        }
    }
    public bool LoadingObject_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != LoadingObject && LoadingObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != LoadingObject) {
                LoadingObject.SetActive(value);
            }
        }
    }
    #endregion

    #region override
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnDelete() { Delete(); }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnSetPageObjectName(string szName) {
        // Only a bound page is renamed; the shared default object keeps its name.
        if (null != GuildPageCopy && DefaultUIData.GetDefaultObject() != GuildPageCopy) {
            GuildPageCopy.name = szName;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnRepositionChild() { GuildPageCopyGrid_Reposition(); }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnShowLoading(bool bShow) {
        LoadingObject_Active = bShow;
        // The m_autoHide check means repeated show calls while a timer is pending do not register
        // a second timer.
        if (bShow && m_autoHide == -1) {
            m_autoHide = TimeMgr.Instance.register(1L, 1f, new HandleEvent(hideShowLoading), false);
        }
    }
    #endregion

    /// <summary>
    /// -1 means no auto-hide timer is pending; otherwise it holds the id returned by
    /// TimeMgr.register.
    /// </summary>
    private int m_autoHide = -1;
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void hideShowLoading(object tObj) {
        LoadingObject_Active = false;
        m_autoHide = -1;
    }
}
