/*
 * Binds a paged list page to a UIGrid and a loading GameObject found under a root object, then
 * routes the base class's loading, naming and reposition callbacks to them. Init scans every
 * UIProgramData under the root and picks targets by each export's VariableName. The lazy getters
 * fill any field Init left null with an object from DefaultUIData, so the accessors below can run
 * before or without Init.
 */
using UnityEngine;

/// <summary>
/// 带LoadingOpjPageCopy基类
/// </summary>
public class SweetPageCopy : CommonListPageCopy
{
    #region Attr

    /// <summary>
    /// pageGrid的名称字段
    /// </summary>
    string pageGrid_Name = nameof(UIGrid);
    /// <summary>
    /// pageGrid
    /// </summary>
    protected UIGrid _pageGrid = null;
    /// <summary>
    /// pageGrid
    /// </summary>
    public UIGrid pageGrid
    {
        get
        {
            if (null == _pageGrid)
            {
                // The result is stored, so later reads reuse the same fallback object instead of
                // asking DefaultUIData again.
                _pageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _pageGrid;
        }
    }

    /// <summary>
    /// loadingObj的名称字段
    /// </summary>
    string sweetLoadingObj_Name = "GameObject_Ervent_Loading";
    /// <summary>
    /// loadingObj
    /// </summary>
    protected GameObject _sweetLoadingObj = null;
    /// <summary>
    /// loadingObj
    /// </summary>
    public GameObject sweetLoadingObj
    {
        get
        {
            if (null == _sweetLoadingObj)
            {
                _sweetLoadingObj = DefaultUIData.GetDefaultObject();
            }
            return _sweetLoadingObj;
        }
    }

    #endregion

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="InRoot"></param>
    public void Init(GameObject InRoot)
    {
        UIProgramData[] ProgramDataPtr = null;

        // A null root leaves both fields untouched, so the getters will later supply the
        // fallbacks.
        if (null == InRoot)
        {
            return;
        }
        // The root is left active afterwards, so calling Init also shows it.
        InRoot.SetActive(true);
        ProgramDataPtr = InRoot.GetComponentsInChildren<UIProgramData>(true);

        if (ProgramDataPtr == null || ProgramDataPtr.Length < 1)
        {
            return;
        }
        for (int i = 0; i < ProgramDataPtr.Length; i++)
        {
            UIProgramData ProgramData = ProgramDataPtr[i];
            if (ProgramData.ExportData == null || ProgramData.ExportData.Length <= 0)
            {
                continue;
            }
            for (int j = 0; j < ProgramData.ExportData.Length; j++)
            {
                UIExportData ExportData = ProgramData.ExportData[j];
                if (ExportData == null)
                {
                    continue;
                }

                // nameof(UIGrid) is the string "UIGrid". When several exports match, the last one
                // scanned wins. If the matched component is not a UIGrid, the "as" cast stores
                // null, and the getter later falls back.
                if (pageGrid_Name == ExportData.VariableName)
                {
                    _pageGrid = ExportData.UIComponent as UIGrid;
                }
                else if (sweetLoadingObj_Name == ExportData.VariableName)
                {
                    // The loading target is the GameObject that holds the UIProgramData, not the
                    // exported component itself.
                    _sweetLoadingObj = ProgramData.gameObject;
                }

            }
        }
    }

    #region Attr

    /// <summary>
    /// pageGrid的激活状态
    /// </summary>
    public bool pageGrid_Active
    {
        get
        {
            // Reading this goes through the getter, so it can create the fallback grid as a side
            // effect.
            return null != pageGrid && pageGrid.gameObject.activeSelf;
        }
        set
        {
            if (null != pageGrid)
            {
                pageGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// pageGrid的可用状态
    /// </summary>
    public bool pageGrid_enabled
    {
        get
        {
            return null != pageGrid && pageGrid.enabled;
        }
        set
        {
            if (null != pageGrid)
            {
                pageGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// pageGrid重排
    /// </summary>
    public void pageGrid_Reposition()
    {
        if (null != pageGrid)
        {
            pageGrid.Reposition();
        }
    }

    /// <summary>
    /// sweetLoadingObj
    /// </summary>
    public bool sweetLoadingObj_Active
    {
        get
        {
            return null != sweetLoadingObj && sweetLoadingObj.activeSelf;
        }
        set
        {
            if (null != sweetLoadingObj)
            {
                sweetLoadingObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 用于显示加载
    /// </summary>
    /// <param name="bShow"></param>
    public override void OnShowLoading(bool bShow)
    {
        // Showing or hiding the loading state only toggles the loading object's activeSelf.
        sweetLoadingObj_Active = bShow;
    }

    /// <summary>
    /// 用于删除的虚函数
    /// </summary>
    public override void OnDelete()
    {
    }

    /// <summary>
    /// 设置页面对象名称
    /// </summary>
    /// <param name="szName"></param>
    public override void OnSetPageObjectName(string szName)
    {
        // Setting a component's name renames its GameObject. This goes through the getter, so it
        // can name the fallback grid.
        pageGrid.name = szName;
    }

    /// <summary>
    /// 用于重排的虚函数
    /// </summary>
    public override void OnRepositionChild()
    {
        // This does nothing when no grid can be obtained.
        pageGrid_Reposition();
    }

    #endregion
}
