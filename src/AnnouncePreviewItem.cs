/*
 * Binds a reward-preview panel's NGUI parts by export name and fills its grid with one cloned
 * reward icon per item id. Init scans the root's UIProgramData exports and stores what it matches
 * in the private fields. Each public getter falls back to a DefaultUIData placeholder when nothing
 * was bound. InitData runs Init itself, hides the RewardItemObj template, clones it under the grid
 * once per id, then repositions the grid. The _Active, _enabled, _Text and _MsgId wrappers forward
 * to the bound parts and do nothing, or return a default, when a getter yields null.
 */
using System.Collections.Generic;
using UnityEngine;

public class AnnouncePreviewItem : System.Object
{
    #region 外部组件
    /// <summary>
    /// Each *_Name string is the exact VariableName that Init compares against, so renaming one
    /// here or in the export data breaks that binding.
    /// </summary>
    private string AnouncePreviewItemGrid_Name = "AnouncePreviewItemGrid";
    private UIGrid _AnouncePreviewItemGrid;
    private string PreviewItemName_Name = "PreviewItemName";
    private UILabel _PreviewItemName;
    private string PreviewItemObj_Name = "PreviewItemObj";
    private GameObject _PreviewItemObj;
    private string RewardItemEvent_Name = "RewardItemEvent";
    private MonoToScriptNoParamEvent _RewardItemEvent;
    private string RewardItemObj_Name = "RewardItemObj";
    private GameObject _RewardItemObj;
    /// <summary>
    /// Expects rewardList to be non-null, since its Count is read directly; an empty list adds no
    /// clones but still repositions the grid. Clones from an earlier call are not removed here, so
    /// calling it twice appends a second set.
    /// </summary>
    public void InitData(GameObject root, List<int> rewardList)
    {
        Init(root);
        // The template stays in the hierarchy as the source for the clones, so it is hidden so
        // that it does not show as an extra grid cell.
        this.RewardItemObj_Active = false;
        for (int i = 0; i < rewardList.Count; i++)
        {
            // Each clone is parented under the grid's GameObject so that the Reposition call below
            // lays it out with the others.
            GameObject obj = NGUITools.AddCloneChild(AnouncePreviewItemGrid.gameObject, RewardItemObj, false);
            UIItemContent itemContent = obj.GetComponent<UIItemContent>();
            if (itemContent != null)
            {
                // Only clones that carry a UIItemContent get an icon and click parameters; other
                // clones are still named and shown.
                itemContent.Init(rewardList[i], string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);
                MonoToScriptNoParamEvent[] scripts = itemContent.Back.gameObject.GetComponents<MonoToScriptNoParamEvent>();
                if (scripts != null)
                {
                    for (int j = 0; j < scripts.Length; j++)
                    {
                        // Stores the item id on every event script on the icon's Back object, so a
                        // click handler can read which reward was pressed.
                        scripts[j].SetProgramParam1(rewardList[i]);
                    }
                }
            }
            // Naming the clone by its id makes it findable by id; duplicate ids give siblings with
            // the same name.
            obj.name = rewardList[i].ToString();
            // The template was hidden above, so each clone is switched on here explicitly.
            obj.SetActive(true);
        }
        // Runs once after all clones exist, so the grid lays out the complete set in a single
        // pass.
        AnouncePreviewItemGrid_Reposition();
    }
    /// <summary>
    /// 组件 AnouncePreviewItemGrid 的属性
    /// </summary>
    public UIGrid AnouncePreviewItemGrid
    {
        get
        {
            // Lazy fallback: if Init found no match or never ran, the placeholder from
            // DefaultUIData is cached and returned instead of the empty field.
            if (null == _AnouncePreviewItemGrid)
            {
                _AnouncePreviewItemGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _AnouncePreviewItemGrid;
        }
    }

    /// <summary>
    /// 组件 PreviewItemName 的属性
    /// </summary>
    public UILabel PreviewItemName
    {
        get
        {
            if (null == _PreviewItemName)
            {
                _PreviewItemName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _PreviewItemName;
        }
    }

    /// <summary>
    /// 组件 PreviewItemObj 的属性
    /// </summary>
    public GameObject PreviewItemObj
    {
        get
        {
            if (null == _PreviewItemObj)
            {
                _PreviewItemObj = DefaultUIData.GetDefaultObject();
            }
            return _PreviewItemObj;
        }
    }

    /// <summary>
    /// 组件 RewardItemEvent 的属性
    /// </summary>
    public MonoToScriptNoParamEvent RewardItemEvent
    {
        get
        {
            if (null == _RewardItemEvent)
            {
                _RewardItemEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _RewardItemEvent;
        }
    }

    /// <summary>
    /// 组件 RewardItemObj 的属性
    /// </summary>
    public GameObject RewardItemObj
    {
        get
        {
            if (null == _RewardItemObj)
            {
                _RewardItemObj = DefaultUIData.GetDefaultObject();
            }
            return _RewardItemObj;
        }
    }
    #endregion  

    /// <summary>
    /// 自动绑定脚本数据
    /// </summary>
    public void Init(GameObject InRoot)
    {
        // With a null root nothing is bound, and every getter then returns its placeholder.
        if (null == InRoot) return;
        // The root is activated before scanning; the true argument below also collects components
        // on inactive children.
        InRoot.SetActive(true);

        UIProgramData[] nScripts = InRoot.GetComponentsInChildren<UIProgramData>(true);

        if (nScripts == null || nScripts.Length < 1)
            return;

        for (int i = 0; i < nScripts.Length; ++i)
        {
            UIProgramData nScript = nScripts[i];

            if (null != nScript.ExportData && nScript.ExportData.Length > 0)
            {
                for (int j = 0; j < nScript.ExportData.Length; ++j)
                {
                    UIExportData ExportData = nScript.ExportData[j];

                    if (null == ExportData)
                        continue;

                    // Names are compared one by one and each match jumps to the next entry; if two
                    // exports share a name, the later one in scan order wins.
                    if (AnouncePreviewItemGrid_Name == ExportData.VariableName)
                    {
                        _AnouncePreviewItemGrid = ExportData.UIComponent as UIGrid;
                        continue;
                    }
                    if (PreviewItemName_Name == ExportData.VariableName)
                    {
                        _PreviewItemName = ExportData.UIComponent as UILabel;
                        continue;
                    }
                    if (PreviewItemObj_Name == ExportData.VariableName)
                    {
                        // Obj entries bind the GameObject carrying the UIProgramData, not the
                        // export's UIComponent.
                        _PreviewItemObj = nScript.gameObject;
                        continue;
                    }
                    if (RewardItemEvent_Name == ExportData.VariableName)
                    {
                        _RewardItemEvent = ExportData.UIComponent as MonoToScriptNoParamEvent;
                        continue;
                    }
                    if (RewardItemObj_Name == ExportData.VariableName)
                    {
                        _RewardItemObj = nScript.gameObject;
                        continue;
                    }
                }

            }
        }
    }

    /// <summary>
    /// 自动卸载脚本数据
    /// </summary>
    public void Delete()
    {
        // Only PreviewItemObj is destroyed; the comparison keeps the shared placeholder alive when
        // nothing was bound, because the getter would return it here.
        if (null != PreviewItemObj && DefaultUIData.GetDefaultObject() != PreviewItemObj)
        {
            GameObject.DestroyImmediate(PreviewItemObj);
        }
    }

    /// <summary>
    /// 组件 AnouncePreviewItemGrid 的属性
    /// </summary>
    public bool AnouncePreviewItemGrid_Active
    {
        get
        {
            if (null != AnouncePreviewItemGrid)
            {
                // activeSelf reports the object's own flag, so this can be true while a parent is
                // hidden.
                return AnouncePreviewItemGrid.gameObject.activeSelf;
            }
            return false;
        }
        set
        {
            if (null != AnouncePreviewItemGrid)
            {
                AnouncePreviewItemGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 组件 AnouncePreviewItemGrid 的属性
    /// </summary>
    public bool AnouncePreviewItemGrid_enabled
    {
        get
        {
            // _enabled toggles only the grid component, while _Active switches the whole
            // GameObject.
            if (AnouncePreviewItemGrid != null)
            {
                return AnouncePreviewItemGrid.enabled;
            }
            return false;

        }
        set
        {
            if (null != AnouncePreviewItemGrid)
            {
                AnouncePreviewItemGrid.enabled = value;
            }
        }
    }

    public void AnouncePreviewItemGrid_Reposition()
    {
        if (null != AnouncePreviewItemGrid)
        {
            // Call after adding or removing children, so the grid recalculates their positions.
            AnouncePreviewItemGrid.Reposition();
        }
    }

    /// <summary>
    /// 组件 PreviewItemName 的属性
    /// </summary>
    public bool PreviewItemName_Active
    {
        get
        {
            if (null != PreviewItemName)
            {
                return PreviewItemName.gameObject.activeSelf;
            }
            return false;
        }
        set
        {
            if (null != PreviewItemName)
            {
                PreviewItemName.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 组件 PreviewItemName 的属性
    /// </summary>
    public bool PreviewItemName_enabled
    {
        get
        {
            if (PreviewItemName != null)
            {
                return PreviewItemName.enabled;
            }
            return false;

        }
        set
        {
            if (null != PreviewItemName)
            {
                PreviewItemName.enabled = value;
            }
        }
    }

    /// <summary>
    /// 组件 PreviewItemName 的属性
    /// </summary>
    public string PreviewItemName_Text
    {
        get
        {
            if (null != PreviewItemName)
            {
                return PreviewItemName.text;
            }
            // Reads fall back to an empty string and writes are dropped when the getter yields
            // null.
            return string.Empty;
        }
        set
        {
            if (null != PreviewItemName)
            {
                PreviewItemName.text = value;
            }
        }
    }

    /// <summary>
    /// 组件 PreviewItemName 的属性
    /// </summary>
    public int PreviewItemName_MsgId
    {
        get
        {
            if (null != PreviewItemName)
            {
                return PreviewItemName.MsgId;
            }
            // Returns 0 when no label is available.
            return 0;
        }
        set
        {
            if (null != PreviewItemName)
            {
                PreviewItemName.MsgId = value;
            }
        }
    }

    /// <summary>
    /// 组件 PreviewItemObj 的属性
    /// </summary>
    public bool PreviewItemObj_Active
    {
        get
        {
            if (null != PreviewItemObj)
            {
                return PreviewItemObj.activeSelf;
            }
            return false;
        }
        set
        {
            if (null != PreviewItemObj)
            {
                PreviewItemObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 组件 RewardItemEvent 的属性
    /// </summary>
    public bool RewardItemEvent_Active
    {
        get
        {
            if (null != RewardItemEvent)
            {
                return RewardItemEvent.gameObject.activeSelf;
            }
            return false;
        }
        set
        {
            if (null != RewardItemEvent)
            {
                RewardItemEvent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 组件 RewardItemEvent 的属性
    /// </summary>
    public bool RewardItemEvent_enabled
    {
        get
        {
            if (RewardItemEvent != null)
            {
                return RewardItemEvent.enabled;
            }
            return false;

        }
        set
        {
            if (null != RewardItemEvent)
            {
                RewardItemEvent.enabled = value;
            }
        }
    }

    /// <summary>
    /// 组件 RewardItemObj 的属性
    /// </summary>
    public bool RewardItemObj_Active
    {
        get
        {
            // Controls the template only, not the clones made from it by InitData.
            if (null != RewardItemObj)
            {
                return RewardItemObj.activeSelf;
            }
            return false;
        }
        set
        {
            if (null != RewardItemObj)
            {
                RewardItemObj.SetActive(value);
            }
        }
    }
}
