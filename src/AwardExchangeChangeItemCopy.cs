/*
 * Binds the parts of an award-exchange item prefab to typed references and exposes them through
 * null-guarded wrappers. Init must run first with the prefab root: it walks every UIProgramData
 * under the root, matches each export entry's VariableName against the fixed name strings below,
 * and stores the matching GameObject or component in the private fields. The public getters read
 * those fields and substitute a DefaultUIData object for any that Init did not fill. The _Active,
 * _enabled, _Text and _MsgId properties all go through these getters. Delete destroys the bound
 * item root.
 */
using UnityEngine;
using System;
public class AwardExchangeChangeItemCopy
{
    #region NGUI Rule.
    // Gen by : UIExportCodeGenerator. Do not modify.
    #region Export Public varibles
    private string buyMonoParam_Name        = "Export_UI_AwardExchangeChange_Buy";
    /// <summary>
    /// Each _Name string is the key that Init compares, by exact string equality, with
    /// UIExportData.VariableName; the field after it stays null until Init finds a match or the
    /// getter fills in a default.
    /// </summary>
    private MonoToScriptNoParamEvent _buyMonoParam              = null;
    private string changeItem_Name          = "Export_UI_AwardExchangeChange_Item";
    private GameObject _changeItem          = null;
    private string changeItemContent_Name   = "Export_UI_AwardExchangeChange_ItemContent";
    private UIItemContent _changeItemContent    = null;
    private string changeItemLeftCountLabel_Name    = "Export_UI_AwardExchangeChangeItemLeftCountLabel";
    private UILabel _changeItemLeftCountLabel       = null;
    private string changeItemLeftCountStateContents_Name    = "Export_UI_AwardExchangeChangeItemLeftCountStateContents";
    private UIStateContents _changeItemLeftCountStateContents   = null;
    private string changeItemMonoParam_Name = "Export_UI_AwardExchangeChange_Check";
    private MonoToScriptNoParamEvent _changeItemMonoParam       = null;
    private string changeItemPriceContent_Name  = "Export_UI_AwardExchangeChange_ItemPriceContent";
    private UIItemContent _changeItemPriceContent   = null;
    private string changeItemPriceStateContens_Name     = "Export_UI_AwardExchangeChangeItemPriceStateContens";
    private UIStateContents _changeItemPriceStateContens    = null;
    private string changItemBuyButtonTabcrtl_Name   = "Export_UI_AwardExchangeChangItemBuyButtonTabcrtl";
    private UITabcrtlContents _changItemBuyButtonTabcrtl    = null;

    #endregion

    #region Public variables

    /// <summary>
    /// buyMonoParam 节点对象访问
    /// </summary>
    public MonoToScriptNoParamEvent buyMonoParam
    {
        // Lazy fallback: if Init found no match, or the match failed the type cast, the first read
        // stores the DefaultUIData object in the field. A later Init call overwrites it with the
        // real component.
        get
        {
            if (null == _buyMonoParam)
            {
                _buyMonoParam = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _buyMonoParam;
        }
    }

    /// <summary>
    /// changeItem 节点对象访问
    /// </summary>
    public GameObject changeItem
    {
        // Unlike the component getters, this one uses the non-generic GetDefaultObject, so the
        // fallback is a plain GameObject. Delete compares against that same call to avoid
        // destroying it.
        get
        {
            if (null == _changeItem)
            {
                _changeItem = DefaultUIData.GetDefaultObject();
            }
            return _changeItem;
        }
    }

    /// <summary>
    /// changeItemContent 节点对象访问
    /// </summary>
    public UIItemContent changeItemContent
    {
        get
        {
            if (null == _changeItemContent)
            {
                _changeItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _changeItemContent;
        }
    }

    /// <summary>
    /// changeItemLeftCountLabel 节点对象访问
    /// </summary>
    public UILabel changeItemLeftCountLabel
    {
        get
        {
            if (null == _changeItemLeftCountLabel)
            {
                _changeItemLeftCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _changeItemLeftCountLabel;
        }
    }

    /// <summary>
    /// changeItemLeftCountStateContents 节点对象访问
    /// </summary>
    public UIStateContents changeItemLeftCountStateContents
    {
        get
        {
            if (null == _changeItemLeftCountStateContents)
            {
                _changeItemLeftCountStateContents = DefaultUIData.GetDefaultObject<UIStateContents>();
            }
            return _changeItemLeftCountStateContents;
        }
    }

    /// <summary>
    /// changeItemMonoParam 节点对象访问
    /// </summary>
    public MonoToScriptNoParamEvent changeItemMonoParam
    {
        get
        {
            if (null == _changeItemMonoParam)
            {
                _changeItemMonoParam = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _changeItemMonoParam;
        }
    }

    /// <summary>
    /// changeItemPriceContent 节点对象访问
    /// </summary>
    public UIItemContent changeItemPriceContent
    {
        get
        {
            if (null == _changeItemPriceContent)
            {
                _changeItemPriceContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _changeItemPriceContent;
        }
    }

    /// <summary>
    /// changeItemPriceStateContens 节点对象访问
    /// </summary>
    public UIStateContents changeItemPriceStateContens
    {
        get
        {
            if (null == _changeItemPriceStateContens)
            {
                _changeItemPriceStateContens = DefaultUIData.GetDefaultObject<UIStateContents>();
            }
            return _changeItemPriceStateContens;
        }
    }

    /// <summary>
    /// changItemBuyButtonTabcrtl 节点对象访问
    /// </summary>
    public UITabcrtlContents changItemBuyButtonTabcrtl
    {
        get
        {
            if (null == _changItemBuyButtonTabcrtl)
            {
                _changItemBuyButtonTabcrtl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _changItemBuyButtonTabcrtl;
        }
    }

    #endregion

    #region Interface

    /// <summary>
    /// UI Prefab Root Object Init
    /// </summary>
    public void Init(GameObject InRoot)
    {
        // A null root returns at once and leaves every field as it was, so the getters keep
        // returning defaults.
        if (null == InRoot) return;
        // The root is switched on before the search and stays active even when no export data is
        // found below it.
        InRoot.SetActive(true);
        // Passing true includes inactive children, so nodes under disabled branches are still
        // bound.
        UIProgramData[] ProgramData_Array = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // No UIProgramData anywhere under the root means nothing is bound.
        if (null == ProgramData_Array || ProgramData_Array.Length < 1) return;

        UIProgramData tmpProgramData;
        UIExportData tmpExportData;

        for (int i = 0; i < ProgramData_Array.Length; i++)
        {
            tmpProgramData = ProgramData_Array[i];
            // Components with a null or empty ExportData array are skipped rather than treated as
            // errors.
            if (null == tmpProgramData.ExportData || tmpProgramData.ExportData.Length <= 0) continue;
            for (int j = 0; j < tmpProgramData.ExportData.Length; j++)
            {
                tmpExportData = tmpProgramData.ExportData[j];
                // Null entries inside an otherwise valid array are skipped individually.
                if (null == tmpExportData) continue;

                // The chain compares each entry against all nine names. If two entries share a
                // name, the one visited later in traversal order wins, because each match simply
                // overwrites the field.
                if (changeItem_Name == tmpExportData.VariableName)
                {
                    // The item root binds the GameObject that carries the UIProgramData itself,
                    // not the entry's UIComponent. Every other branch binds a component.
                    _changeItem = tmpProgramData.gameObject;
                }
                else if(buyMonoParam_Name == tmpExportData.VariableName)
                {
                    // The 'as' cast yields null when the exported component is of another type.
                    // The field then stays null, and the getter later substitutes a default.
                    _buyMonoParam = tmpExportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if(changeItemContent_Name == tmpExportData.VariableName)
                {
                    _changeItemContent = tmpExportData.UIComponent as UIItemContent;
                }
                else if(changeItemLeftCountLabel_Name == tmpExportData.VariableName)
                {
                    _changeItemLeftCountLabel = tmpExportData.UIComponent as UILabel;
                }
                else if(changeItemLeftCountStateContents_Name == tmpExportData.VariableName)
                {
                    _changeItemLeftCountStateContents = tmpExportData.UIComponent as UIStateContents;
                }
                else if(changeItemMonoParam_Name == tmpExportData.VariableName)
                {
                    _changeItemMonoParam = tmpExportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if(changeItemPriceContent_Name == tmpExportData.VariableName)
                {
                    _changeItemPriceContent = tmpExportData.UIComponent as UIItemContent;
                }
                else if(changeItemPriceStateContens_Name == tmpExportData.VariableName)
                {
                    _changeItemPriceStateContens = tmpExportData.UIComponent as UIStateContents;
                }
                else if(changItemBuyButtonTabcrtl_Name == tmpExportData.VariableName)
                {
                    _changItemBuyButtonTabcrtl = tmpExportData.UIComponent as UITabcrtlContents;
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
        // Reading changeItem through the getter means an unbound item resolves to the default
        // object, and the inequality check then skips destruction. Only a root bound by Init is
        // removed, immediately and with all its children. The field keeps the destroyed reference;
        // Unity's overloaded == treats it as null, so the next getter read replaces it with the
        // default.
        if (null != changeItem && DefaultUIData.GetDefaultObject() != changeItem) GameObject.DestroyImmediate(changeItem);
    }
    /// <summary>
    /// buyMonoParam_Active
    /// </summary>
    public bool buyMonoParam_Active
    {
        // activeSelf reports only this object's own flag, so this returns true even when a parent
        // is inactive and the node is not visible.
        get { return null != buyMonoParam && buyMonoParam.gameObject.activeSelf; }
        // Setters do nothing when the getter yields null. Otherwise they act on whatever the
        // getter returns, which may be the fallback object rather than a bound node.
        set { if (null != buyMonoParam) buyMonoParam.gameObject.SetActive(value);}
    }

    /// <summary>
    /// buyMonoParam_enabled
    /// </summary>
    public bool buyMonoParam_enabled
    {
        // enabled switches only the component; the GameObject stays active, unlike
        // buyMonoParam_Active.
        get { return null != buyMonoParam && buyMonoParam.enabled; }
        set { if (null != buyMonoParam) buyMonoParam.enabled = value;}
    }

    /// <summary>
    /// changeItem_Active
    /// </summary>
    public bool changeItem_Active
    {
        // changeItem is a GameObject, so there is no _enabled pair for it, only the activeSelf
        // flag.
        get { return null != changeItem && changeItem.activeSelf; }
        set { if (null != changeItem) changeItem.SetActive(value);}
    }

    /// <summary>
    /// changeItemContent_Active
    /// </summary>
    public bool changeItemContent_Active
    {
        get { return null != changeItemContent && changeItemContent.gameObject.activeSelf; }
        set { if (null != changeItemContent) changeItemContent.gameObject.SetActive(value);}
    }

    /// <summary>
    /// changeItemContent_enabled
    /// </summary>
    public bool changeItemContent_enabled
    {
        get { return null != changeItemContent && changeItemContent.enabled; }
        set { if (null != changeItemContent) changeItemContent.enabled = value;}
    }

    /// <summary>
    /// changeItemLeftCountLabel_Active
    /// </summary>
    public bool changeItemLeftCountLabel_Active
    {
        get { return null != changeItemLeftCountLabel && changeItemLeftCountLabel.gameObject.activeSelf; }
        set { if (null != changeItemLeftCountLabel) changeItemLeftCountLabel.gameObject.SetActive(value);}
    }

    /// <summary>
    /// changeItemLeftCountLabel_enabled
    /// </summary>
    public bool changeItemLeftCountLabel_enabled
    {
        get { return null != changeItemLeftCountLabel && changeItemLeftCountLabel.enabled; }
        set { if (null != changeItemLeftCountLabel) changeItemLeftCountLabel.enabled = value;}
    }

    /// <summary>
    /// changeItemLeftCountLabel_Text
    /// </summary>
    public string changeItemLeftCountLabel_Text
    {
        // A missing label reads as string.Empty rather than null, so callers can concatenate or
        // compare without a null check.
        get { return null != changeItemLeftCountLabel ? changeItemLeftCountLabel.text : string.Empty; }
        set { if (null != changeItemLeftCountLabel) changeItemLeftCountLabel.text = value;}
    }

    /// <summary>
    /// changeItemLeftCountLabel_MsgId
    /// </summary>
    public int changeItemLeftCountLabel_MsgId
    {
        // A missing label reads as MsgId 0, so 0 cannot be told apart from an unbound label.
        get { return null != changeItemLeftCountLabel ? changeItemLeftCountLabel.MsgId : 0; }
        // Setting MsgId and setting Text both write to the same label. The shown code does not set
        // an order between them, so callers must decide which value is applied last.
        set { if (null != changeItemLeftCountLabel) changeItemLeftCountLabel.MsgId = value;}
    }

    /// <summary>
    /// changeItemLeftCountStateContents_Active
    /// </summary>
    public bool changeItemLeftCountStateContents_Active
    {
        // The two state-contents wrappers follow the same rule: _Active toggles the node's
        // GameObject, and _enabled toggles only the UIStateContents component.
        get { return null != changeItemLeftCountStateContents && changeItemLeftCountStateContents.gameObject.activeSelf; }
        set { if (null != changeItemLeftCountStateContents) changeItemLeftCountStateContents.gameObject.SetActive(value);}
    }

    /// <summary>
    /// changeItemLeftCountStateContents_enabled
    /// </summary>
    public bool changeItemLeftCountStateContents_enabled
    {
        get { return null != changeItemLeftCountStateContents && changeItemLeftCountStateContents.enabled; }
        set { if (null != changeItemLeftCountStateContents) changeItemLeftCountStateContents.enabled = value;}
    }

    /// <summary>
    /// changeItemMonoParam_Active
    /// </summary>
    public bool changeItemMonoParam_Active
    {
        get { return null != changeItemMonoParam && changeItemMonoParam.gameObject.activeSelf; }
        set { if (null != changeItemMonoParam) changeItemMonoParam.gameObject.SetActive(value);}
    }

    /// <summary>
    /// changeItemMonoParam_enabled
    /// </summary>
    public bool changeItemMonoParam_enabled
    {
        // changeItemMonoParam and buyMonoParam are separate fields of the same type. Their name
        // keys differ, so Init binds each to its own export entry.
        get { return null != changeItemMonoParam && changeItemMonoParam.enabled; }
        set { if (null != changeItemMonoParam) changeItemMonoParam.enabled = value;}
    }

    /// <summary>
    /// changeItemPriceContent_Active
    /// </summary>
    public bool changeItemPriceContent_Active
    {
        get { return null != changeItemPriceContent && changeItemPriceContent.gameObject.activeSelf; }
        set { if (null != changeItemPriceContent) changeItemPriceContent.gameObject.SetActive(value);}
    }

    /// <summary>
    /// changeItemPriceContent_enabled
    /// </summary>
    public bool changeItemPriceContent_enabled
    {
        get { return null != changeItemPriceContent && changeItemPriceContent.enabled; }
        set { if (null != changeItemPriceContent) changeItemPriceContent.enabled = value;}
    }

    /// <summary>
    /// changeItemPriceStateContens_Active
    /// </summary>
    public bool changeItemPriceStateContens_Active
    {
        get { return null != changeItemPriceStateContens && changeItemPriceStateContens.gameObject.activeSelf; }
        set { if (null != changeItemPriceStateContens) changeItemPriceStateContens.gameObject.SetActive(value);}
    }

    /// <summary>
    /// changeItemPriceStateContens_enabled
    /// </summary>
    public bool changeItemPriceStateContens_enabled
    {
        get { return null != changeItemPriceStateContens && changeItemPriceStateContens.enabled; }
        set { if (null != changeItemPriceStateContens) changeItemPriceStateContens.enabled = value;}
    }

    /// <summary>
    /// changItemBuyButtonTabcrtl_Active
    /// </summary>
    public bool changItemBuyButtonTabcrtl_Active
    {
        // The tab-control wrapper reads and writes activeSelf on its own GameObject, so hiding it
        // has no effect on the enabled state of the UITabcrtlContents component.
        get { return null != changItemBuyButtonTabcrtl && changItemBuyButtonTabcrtl.gameObject.activeSelf; }
        set { if (null != changItemBuyButtonTabcrtl) changItemBuyButtonTabcrtl.gameObject.SetActive(value);}
    }

    /// <summary>
    /// changItemBuyButtonTabcrtl_enabled
    /// </summary>
    public bool changItemBuyButtonTabcrtl_enabled
    {
        get { return null != changItemBuyButtonTabcrtl && changItemBuyButtonTabcrtl.enabled; }
        set { if (null != changItemBuyButtonTabcrtl) changItemBuyButtonTabcrtl.enabled = value;}
    }

    #endregion

    #endregion
}
