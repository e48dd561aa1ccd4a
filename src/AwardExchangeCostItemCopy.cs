/*
 * Binds the three parts of an award-exchange cost item, its root, item content and event hook,
 * from a prefab root. Init must run first: it scans every UIProgramData under the root and matches
 * export entries to fields by name. Getters fall back to DefaultUIData objects for anything left
 * unbound. Delete destroys the bound root.
 */
using UnityEngine;
using System;
public class AwardExchangeCostItemCopy
{
    #region NGUI Rule.
    // Gen by : UIExportCodeGenerator. Do not modify.
    #region Export Public varibles
    private string costItem_Name            = "Export_UI_AwardExchangeCostItem";
    /// <summary>
    /// Fields stay null until Init matches their _Name key or a getter fills in a default.
    /// </summary>
    private GameObject _costItem            = null;
    private string costItemContent_Name     = "Export_UI_AwardExchangeCostItemContent";
    private UIItemContent _costItemContent     = null;
    private string costItemMonoParam_Name   = "Export_UI_AwardExchangeCostItemMonoParam";
    private MonoToScriptNoParamEvent _costItemMonoParam         = null;

    #endregion

    #region Public variables

    /// <summary>
    /// costItem 节点对象访问
    /// </summary>
    public GameObject costItem
    {
        get
        {
            if (null == _costItem)
            {
                // An unbound root resolves to the non-generic default GameObject, which Delete
                // deliberately leaves alone.
                _costItem = DefaultUIData.GetDefaultObject();
            }
            return _costItem;
        }
    }

    /// <summary>
    /// costItemContent 节点对象访问
    /// </summary>
    public UIItemContent costItemContent
    {
        get
        {
            if (null == _costItemContent)
            {
                // A failed match or a failed cast both leave the field null, so this default is
                // used until Init binds the real component.
                _costItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _costItemContent;
        }
    }

    /// <summary>
    /// costItemMonoParam 节点对象访问
    /// </summary>
    public MonoToScriptNoParamEvent costItemMonoParam
    {
        get
        {
            if (null == _costItemMonoParam)
            {
                _costItemMonoParam = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _costItemMonoParam;
        }
    }

    #endregion

    #region Interface

    /// <summary>
    /// UI Prefab Root Object Init
    /// </summary>
    public void Init(GameObject InRoot)
    {
        // A null root leaves every field unchanged.
        if (null == InRoot) return;
        // The root is left active after Init whether or not anything is bound.
        InRoot.SetActive(true);
        // Passing true to GetComponentsInChildren also binds nodes that are currently inactive.
        UIProgramData[] ProgramData_Array = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == ProgramData_Array || ProgramData_Array.Length < 1) return;

        UIProgramData tmpProgramData;
        UIExportData tmpExportData;

        for (int i = 0; i < ProgramData_Array.Length; i++)
        {
            tmpProgramData = ProgramData_Array[i];
            // Components without export entries are skipped.
            if (null == tmpProgramData.ExportData || tmpProgramData.ExportData.Length <= 0) continue;
            for (int j = 0; j < tmpProgramData.ExportData.Length; j++)
            {
                tmpExportData = tmpProgramData.ExportData[j];
                if (null == tmpExportData) continue;

                // Matching uses exact string equality, and a later duplicate name overwrites an
                // earlier one.
                if (costItem_Name == tmpExportData.VariableName)
                {
                    // The root field binds the GameObject holding the UIProgramData, not the
                    // entry's UIComponent.
                    _costItem = tmpProgramData.gameObject;
                }
                else if(costItemContent_Name == tmpExportData.VariableName)
                {
                    _costItemContent = tmpExportData.UIComponent as UIItemContent;
                }
                else if(costItemMonoParam_Name == tmpExportData.VariableName)
                {
                    // The 'as' cast yields null for a component of another type, which leaves the
                    // getter fallback in place.
                    _costItemMonoParam = tmpExportData.UIComponent as MonoToScriptNoParamEvent;
                }
            }
        }
    }

    /// <summary>
    /// UI Prefab Root Object Delete
    ///  One-button release reference
    /// </summary>
    public void Delete()
    {
        // Going through the getter means an unbound root becomes the default object and is
        // skipped. A root bound by Init is destroyed at once together with its children.
        if (null != costItem && DefaultUIData.GetDefaultObject() != costItem) GameObject.DestroyImmediate(costItem);
    }
    /// <summary>
    /// costItem_Active
    /// </summary>
    public bool costItem_Active
    {
        // activeSelf is the object's own flag, so this can be true while a parent hides the node.
        get { return null != costItem && costItem.activeSelf; }
        set { if (null != costItem) costItem.SetActive(value);}
    }

    /// <summary>
    /// costItemContent_Active
    /// </summary>
    public bool costItemContent_Active
    {
        get { return null != costItemContent && costItemContent.gameObject.activeSelf; }
        set { if (null != costItemContent) costItemContent.gameObject.SetActive(value);}
    }

    /// <summary>
    /// costItemContent_enabled
    /// </summary>
    public bool costItemContent_enabled
    {
        get { return null != costItemContent && costItemContent.enabled; }
        // This toggles only the UIItemContent component, not its GameObject.
        set { if (null != costItemContent) costItemContent.enabled = value;}
    }

    /// <summary>
    /// costItemMonoParam_Active
    /// </summary>
    public bool costItemMonoParam_Active
    {
        get { return null != costItemMonoParam && costItemMonoParam.gameObject.activeSelf; }
        // Like every setter here, this does nothing when the getter yields null.
        set { if (null != costItemMonoParam) costItemMonoParam.gameObject.SetActive(value);}
    }

    /// <summary>
    /// costItemMonoParam_enabled
    /// </summary>
    public bool costItemMonoParam_enabled
    {
        get { return null != costItemMonoParam && costItemMonoParam.enabled; }
        set { if (null != costItemMonoParam) costItemMonoParam.enabled = value;}
    }

    #endregion

    #endregion
}
