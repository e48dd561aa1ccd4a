/*
 * Wraps one cloned page of the callback list: Init scans the page's UIProgramData exports to bind
 * its item grid and page object by variable name, and the CommonListPageCopy overrides use them to
 * rename and reposition the page. Unbound members fall back to DefaultUIData placeholders, which
 * Delete never destroys.
 */
using IxbeLix;
using UnityEngine;

public class fbCallBackPage_UIData : CommonListPageCopy {
    #region CallBackItemPageGrid : UIGrid
    // UIGrid
    private string CallBackItemPageGrid_Name = "CallBackItemPageGrid";
    private UIGrid _CallBackItemPageGrid = null;
    /// <summary>
    /// Returns the bound grid, or caches and returns a placeholder grid from DefaultUIData if none
    /// is bound yet.
    /// </summary>
    public UIGrid CallBackItemPageGrid {
        get {
            if (null == _CallBackItemPageGrid) {
                _CallBackItemPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _CallBackItemPageGrid;
        }
    }
    #endregion
    
    #region CallBackItemPageObj : GameObject
    // GameObject
    private string CallBackItemPageObj_Name = "CallBackItemPageObj";
    private GameObject _CallBackItemPageObj = null;
    /// <summary>
    /// Same fallback; the cached placeholder is what Delete compares against to avoid destroying
    /// it.
    /// </summary>
    public GameObject CallBackItemPageObj {
        get {
            if (null == _CallBackItemPageObj) {
                _CallBackItemPageObj = DefaultUIData.GetDefaultObject();
            }
            return _CallBackItemPageObj;
        }
    }
    #endregion
    
    
    /// <summary>
    /// Loading and delete hooks do nothing for this page type.
    /// </summary>
    public override void OnShowLoading(bool bShow) {
    }

    public override void OnDelete() {
    }
    
    //设置Page名称---移出列表时需要用到
    public override void OnSetPageObjectName(string szName) {
        // Renames whichever object the getter returns, the placeholder included.
        if (CallBackItemPageObj != null) {
            CallBackItemPageObj.name = szName;
        }
    }

    public override void OnRepositionChild() {
        CallBackItemPageGrid_Reposition();
    }
    
    #region Init UI
    public void Init(GameObject InRoot) {
        if (null == InRoot) {
            return;
        }

        InRoot.SetActive(true);
        // Passing true also collects components on inactive children.
        UIProgramData[] aryUIProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        
        if (null == aryUIProgramData || aryUIProgramData.Length < 1) {
            return;
        }
        
        for (int idx = 0; idx < aryUIProgramData.Length; ++idx) {
            UIProgramData pUIProgramData = aryUIProgramData[idx];
            if (null != pUIProgramData.ExportData && pUIProgramData.ExportData.Length > 0) {
                for (int i = 0; i < pUIProgramData.ExportData.Length; i++) {
                    UIExportData uiData = pUIProgramData.ExportData[i];
                    if (uiData == null) { continue; }
                    // The grid binds to the exported component cast to UIGrid, null if it is
                    // another type; the page object binds to the GameObject holding the
                    // UIProgramData.
                    if(CallBackItemPageGrid_Name == uiData.VariableName) {
                        _CallBackItemPageGrid = uiData.UIComponent as UIGrid;
                    } else if (CallBackItemPageObj_Name == uiData.VariableName) {
                        _CallBackItemPageObj = pUIProgramData.gameObject;
                    } 
                }
            }
        }
    }
    
    public void Delete() {

        // DestroyImmediate removes the page object at once, skipped when it is the shared
        // placeholder.
        if(null != CallBackItemPageObj && DefaultUIData.GetDefaultObject() != CallBackItemPageObj) {
            Object.DestroyImmediate(CallBackItemPageObj);
        }
    }    

    /// <summary>
    /// These accessors go through the getters, so with nothing bound they act on the placeholder.
    /// </summary>
    public bool CallBackItemPageGrid_Active {
        get {
            return ( null != CallBackItemPageGrid && CallBackItemPageGrid.gameObject.activeSelf );
        }
        set {
            if (null != CallBackItemPageGrid) {
                CallBackItemPageGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool CallBackItemPageGrid_enabled {
        get {
            return ( null != CallBackItemPageGrid && CallBackItemPageGrid.enabled );
        }
        set {
            if (null != CallBackItemPageGrid) {
                CallBackItemPageGrid.enabled = value;
            }
        }
    }

    public void CallBackItemPageGrid_Reposition() {
        if (null != CallBackItemPageGrid) {
            CallBackItemPageGrid.Reposition();
        }
    }  

    public bool CallBackItemPageObj_Active {
        get {
            return ( null != CallBackItemPageObj && CallBackItemPageObj.activeSelf );
        }
        set {
            if (null != CallBackItemPageObj) {
                CallBackItemPageObj.SetActive(value);
            }
        }
    }
    #endregion
}
