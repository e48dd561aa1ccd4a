/// <summary>
/// Binds named widgets found under a UI root object to typed fields and wraps them in accessors
/// that tolerate missing parts. Init walks every UIProgramData below the root, including inactive
/// ones, and matches each export's VariableName against the *_Name strings, storing either the
/// exported component or the holder's GameObject. Each typed property returns what Init stored, or
/// else a fallback from DefaultUIData.GetDefaultObject, which it caches. The _Active, _enabled,
/// _Text, _MsgId, _spriteName and _Reposition members all read through those properties, so callers
/// need no null checks of their own, and reads on a missing widget give false, string.Empty or 0.
/// </summary>
public class StarPlanUIData
{
    /// <summary>
    /// Root passed to the last Init call; Init assigns it before testing for null, so Init(null)
    /// sets it to null too.
    /// </summary>
    public UnityEngine.GameObject ObjectRoot;
    /// <summary>
    /// Key compared with export.VariableName in Init; the comparison is an exact, case-sensitive
    /// string match, so this text must equal the name set on the exporting UIProgramData.
    /// </summary>
    private string awardGrid_Name = "awardGrid";
    /// <summary>
    /// Filled by Init from export.UIComponent, or on first read by the awardGrid property's
    /// fallback.
    /// </summary>
    private UIGrid _awardGrid;

    private string AwardGroupPanel_Name = "AwardGroupPanel";
    /// <summary>
    /// GameObject-typed entries hold the GameObject that carries the matching UIProgramData, not a
    /// component taken from the export.
    /// </summary>
    private UnityEngine.GameObject _AwardGroupPanel;

    private string DesLabel_Name = "DesLabel";
    private UILabel _DesLabel;

    private string DetailInfoObj_Name = "DetailInfoObj";
    private UnityEngine.GameObject _DetailInfoObj;

    private string GetAwardBt_Name = "GetAwardBt";
    private UnityEngine.GameObject _GetAwardBt;

    private string GetAwardTabcrt_Name = "GetAwardTabcrt";
    /// <summary>
    /// UITabcrtlContents is a different type from the UITabCrtl used by PlanTabCrtl; Init casts to
    /// this exact type.
    /// </summary>
    private UITabcrtlContents _GetAwardTabcrt;

    private string ItemCopyItemContent_Name = "ItemCopyItemContent";
    /// <summary>
    /// Both this and _m_detail_itmeCopy are UIItemContent but are told apart only by their export
    /// names.
    /// </summary>
    private UIItemContent _ItemCopyItemContent;

    private string ItemCopyMonoHide_Name = "ItemCopyMonoHide";
    /// <summary>
    /// Declared as the no-parameter event type, while _ItemCopyMonoShow and _PlanCopyMono use the
    /// one-parameter type; Init's cast must match this type.
    /// </summary>
    private MonoToScriptNoParamEvent _ItemCopyMonoHide;

    private string ItemCopyMonoShow_Name = "ItemCopyMonoShow";
    private MonoToScriptParam1Event _ItemCopyMonoShow;

    private string ItemCopyObj_Name = "ItemCopyObj";
    private UnityEngine.GameObject _ItemCopyObj;

    private string m_description_Name = "m_description";
    private UILabel _m_description;

    private string m_detail_itmeCopy_Name = "m_detail_itmeCopy";
    private UIItemContent _m_detail_itmeCopy;

    private string m_tagGrid_Name = "m_tagGrid";
    private UIGrid _m_tagGrid;

    private string PlanCopyMono_Name = "PlanCopyMono";
    private MonoToScriptParam1Event _PlanCopyMono;

    private string PlanCopyObj_Name = "PlanCopyObj";
    private UnityEngine.GameObject _PlanCopyObj;

    private string PlanGrid_Name = "PlanGrid";
    private UIGrid _PlanGrid;

    private string PlanTabCrtl_Name = "PlanTabCrtl";
    /// <summary>
    /// Typed as UITabCrtl; an export under this name holding a UITabcrtlContents would cast to null
    /// in Init.
    /// </summary>
    private UITabCrtl _PlanTabCrtl;

    private string StarPlanCopyFinishObj_Name = "StarPlanCopyFinishObj";
    private UnityEngine.GameObject _StarPlanCopyFinishObj;

    private string StarPlanCopyLockLable_Name = "StarPlanCopyLockLable";
    private UILabel _StarPlanCopyLockLable;

    private string StarPlanCopyLockObj_Name = "StarPlanCopyLockObj";
    private UnityEngine.GameObject _StarPlanCopyLockObj;

    private string StarPlanCopyName_Name = "StarPlanCopyName";
    private UILabel _StarPlanCopyName;

    private string StarPlanCopySprite_Name = "StarPlanCopySprite";
    private UISprite _StarPlanCopySprite;

    /// <summary>
    /// Lazy accessor: returns the grid bound by Init, and if none was bound, takes a fallback from
    /// DefaultUIData and keeps it in the field so later reads return that same object.
    /// </summary>
    public UIGrid awardGrid
    {
        get
        {
            if(null == _awardGrid)
            {
                // Once the fallback is stored here, a later Init that finds awardGrid replaces it;
                // until then every accessor below writes to the fallback.
                _awardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _awardGrid;
        }
    }

    /// <summary>
    /// Same lazy pattern as awardGrid, using the non-generic GetDefaultObject because the stored
    /// value is a GameObject.
    /// </summary>
    public UnityEngine.GameObject AwardGroupPanel
    {
        get
        {
            // GameObject uses Unity's overloaded equality, so a destroyed panel also compares
            // equal to null here and gets replaced by a fresh fallback.
            if(null == _AwardGroupPanel)
            {
                _AwardGroupPanel = DefaultUIData.GetDefaultObject();
            }
            return _AwardGroupPanel;
        }
    }

    public UILabel DesLabel
    {
        get
        {
            if(null == _DesLabel)
            {
                _DesLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _DesLabel;
        }
    }

    /// <summary>
    /// Bound in Init to the GameObject holding the DetailInfoObj export.
    /// </summary>
    public UnityEngine.GameObject DetailInfoObj
    {
        get
        {
            if(null == _DetailInfoObj)
            {
                _DetailInfoObj = DefaultUIData.GetDefaultObject();
            }
            return _DetailInfoObj;
        }
    }

    /// <summary>
    /// Bound to the holder GameObject rather than a button component; callers toggling it affect
    /// the whole object.
    /// </summary>
    public UnityEngine.GameObject GetAwardBt
    {
        get
        {
            if(null == _GetAwardBt)
            {
                _GetAwardBt = DefaultUIData.GetDefaultObject();
            }
            return _GetAwardBt;
        }
    }

    public UITabcrtlContents GetAwardTabcrt
    {
        get
        {
            if(null == _GetAwardTabcrt)
            {
                _GetAwardTabcrt = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _GetAwardTabcrt;
        }
    }

    /// <summary>
    /// Lazy UIItemContent accessor; a failed cast in Init leaves the field null, so this getter
    /// then substitutes the fallback.
    /// </summary>
    public UIItemContent ItemCopyItemContent
    {
        get
        {
            if(null == _ItemCopyItemContent)
            {
                _ItemCopyItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _ItemCopyItemContent;
        }
    }

    /// <summary>
    /// Returns the no-parameter event component; callers get a fallback object, not null, when the
    /// export is absent.
    /// </summary>
    public MonoToScriptNoParamEvent ItemCopyMonoHide
    {
        get
        {
            if(null == _ItemCopyMonoHide)
            {
                _ItemCopyMonoHide = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _ItemCopyMonoHide;
        }
    }

    public MonoToScriptParam1Event ItemCopyMonoShow
    {
        get
        {
            if(null == _ItemCopyMonoShow)
            {
                _ItemCopyMonoShow = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _ItemCopyMonoShow;
        }
    }

    /// <summary>
    /// Bound to the holder GameObject of the ItemCopyObj export.
    /// </summary>
    public UnityEngine.GameObject ItemCopyObj
    {
        get
        {
            if(null == _ItemCopyObj)
            {
                _ItemCopyObj = DefaultUIData.GetDefaultObject();
            }
            return _ItemCopyObj;
        }
    }

    public UILabel m_description
    {
        get
        {
            if(null == _m_description)
            {
                _m_description = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_description;
        }
    }

    /// <summary>
    /// Second UIItemContent slot, independent of ItemCopyItemContent.
    /// </summary>
    public UIItemContent m_detail_itmeCopy
    {
        get
        {
            if(null == _m_detail_itmeCopy)
            {
                _m_detail_itmeCopy = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _m_detail_itmeCopy;
        }
    }

    public UIGrid m_tagGrid
    {
        get
        {
            if(null == _m_tagGrid)
            {
                _m_tagGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _m_tagGrid;
        }
    }

    public MonoToScriptParam1Event PlanCopyMono
    {
        get
        {
            if(null == _PlanCopyMono)
            {
                _PlanCopyMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _PlanCopyMono;
        }
    }

    /// <summary>
    /// Bound to the holder GameObject of the PlanCopyObj export.
    /// </summary>
    public UnityEngine.GameObject PlanCopyObj
    {
        get
        {
            if(null == _PlanCopyObj)
            {
                _PlanCopyObj = DefaultUIData.GetDefaultObject();
            }
            return _PlanCopyObj;
        }
    }

    public UIGrid PlanGrid
    {
        get
        {
            if(null == _PlanGrid)
            {
                _PlanGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _PlanGrid;
        }
    }

    public UITabCrtl PlanTabCrtl
    {
        get
        {
            if(null == _PlanTabCrtl)
            {
                _PlanTabCrtl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _PlanTabCrtl;
        }
    }

    /// <summary>
    /// Holder GameObject of the StarPlanCopyFinishObj export; toggled through
    /// StarPlanCopyFinishObj_Active.
    /// </summary>
    public UnityEngine.GameObject StarPlanCopyFinishObj
    {
        get
        {
            if(null == _StarPlanCopyFinishObj)
            {
                _StarPlanCopyFinishObj = DefaultUIData.GetDefaultObject();
            }
            return _StarPlanCopyFinishObj;
        }
    }

    public UILabel StarPlanCopyLockLable
    {
        get
        {
            if(null == _StarPlanCopyLockLable)
            {
                _StarPlanCopyLockLable = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _StarPlanCopyLockLable;
        }
    }

    /// <summary>
    /// Holder GameObject of the StarPlanCopyLockObj export.
    /// </summary>
    public UnityEngine.GameObject StarPlanCopyLockObj
    {
        get
        {
            if(null == _StarPlanCopyLockObj)
            {
                _StarPlanCopyLockObj = DefaultUIData.GetDefaultObject();
            }
            return _StarPlanCopyLockObj;
        }
    }

    public UILabel StarPlanCopyName
    {
        get
        {
            if(null == _StarPlanCopyName)
            {
                _StarPlanCopyName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _StarPlanCopyName;
        }
    }

    public UISprite StarPlanCopySprite
    {
        get
        {
            if(null == _StarPlanCopySprite)
            {
                _StarPlanCopySprite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _StarPlanCopySprite;
        }
    }

    /// <summary>
    /// Rebinds fields from a new root. Fields whose names are not found keep whatever they held
    /// before, including cached fallbacks or references from an earlier root, because nothing is
    /// cleared first.
    /// </summary>
    public void Init(UnityEngine.GameObject InRoot)
    {
        // Assigned before the null test, so a null root updates ObjectRoot but leaves every widget
        // field unchanged.
        ObjectRoot = InRoot;
        if(null == InRoot)
        {
                return;
         }
         // The root stays active after Init, even when the early returns below are taken.
         InRoot.SetActive(true);
         // Passing true includes inactive children; Unity's GetComponentsInChildren also includes
         // components on InRoot itself.
         var uidatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
         // No UIProgramData means no bindings, and the fields keep their previous values.
         if(uidatas == null || uidatas.Length < 1)
         {
             return;
         }
         for(int i = 0; i < uidatas.Length; i++)
         {
            var uidata = uidatas[i];
            // A holder with a null or empty ExportData array contributes nothing.
            if(null != uidata.ExportData && uidata.ExportData.Length > 0)
            {
                for(int j = 0; j < uidata.ExportData.Length; j++)
                {
                var export = uidata.ExportData[j];
                // Null slots in ExportData are skipped rather than compared.
                if(null == export)
                {
                continue;
                }
               // Each export matches at most one name, the first equal one in this chain. If two
               // exports share a name, the one visited later in the traversal overwrites the
               // earlier binding.
               if (awardGrid_Name == export.VariableName)
               {
                    // The as cast gives null when the exported component is not a UIGrid; the
                    // awardGrid getter then supplies the fallback instead.
                    _awardGrid = export.UIComponent as UIGrid;
               }
               else if (AwardGroupPanel_Name == export.VariableName)
               {
                    // Uses uidata.gameObject, so export.UIComponent is ignored for this name; the
                    // panel is whichever object carries this UIProgramData.
                    _AwardGroupPanel = uidata.gameObject;
               }
               else if (DesLabel_Name == export.VariableName)
               {
                    _DesLabel = export.UIComponent as UILabel;
               }
               else if (DetailInfoObj_Name == export.VariableName)
               {
                    _DetailInfoObj = uidata.gameObject;
               }
               else if (GetAwardBt_Name == export.VariableName)
               {
                    _GetAwardBt = uidata.gameObject;
               }
               else if (GetAwardTabcrt_Name == export.VariableName)
               {
                    // Cast to UITabcrtlContents; a UITabCrtl exported under this name would bind
                    // as null.
                    _GetAwardTabcrt = export.UIComponent as UITabcrtlContents;
               }
               else if (ItemCopyItemContent_Name == export.VariableName)
               {
                    _ItemCopyItemContent = export.UIComponent as UIItemContent;
               }
               else if (ItemCopyMonoHide_Name == export.VariableName)
               {
                    // Stores the no-parameter event type; a component of the one-parameter type
                    // would fail this cast.
                    _ItemCopyMonoHide = export.UIComponent as MonoToScriptNoParamEvent;
               }
               else if (ItemCopyMonoShow_Name == export.VariableName)
               {
                    _ItemCopyMonoShow = export.UIComponent as MonoToScriptParam1Event;
               }
               else if (ItemCopyObj_Name == export.VariableName)
               {
                    // Holder GameObject, as for the other *Obj names.
                    _ItemCopyObj = uidata.gameObject;
               }
               else if (m_description_Name == export.VariableName)
               {
                    _m_description = export.UIComponent as UILabel;
               }
               else if (m_detail_itmeCopy_Name == export.VariableName)
               {
                    _m_detail_itmeCopy = export.UIComponent as UIItemContent;
               }
               else if (m_tagGrid_Name == export.VariableName)
               {
                    _m_tagGrid = export.UIComponent as UIGrid;
               }
               else if (PlanCopyMono_Name == export.VariableName)
               {
                    _PlanCopyMono = export.UIComponent as MonoToScriptParam1Event;
               }
               else if (PlanCopyObj_Name == export.VariableName)
               {
                    _PlanCopyObj = uidata.gameObject;
               }
               else if (PlanGrid_Name == export.VariableName)
               {
                    _PlanGrid = export.UIComponent as UIGrid;
               }
               else if (PlanTabCrtl_Name == export.VariableName)
               {
                    // Cast to UITabCrtl, unlike the GetAwardTabcrt branch.
                    _PlanTabCrtl = export.UIComponent as UITabCrtl;
               }
               else if (StarPlanCopyFinishObj_Name == export.VariableName)
               {
                    _StarPlanCopyFinishObj = uidata.gameObject;
               }
               else if (StarPlanCopyLockLable_Name == export.VariableName)
               {
                    _StarPlanCopyLockLable = export.UIComponent as UILabel;
               }
               else if (StarPlanCopyLockObj_Name == export.VariableName)
               {
                    _StarPlanCopyLockObj = uidata.gameObject;
               }
               else if (StarPlanCopyName_Name == export.VariableName)
               {
                    _StarPlanCopyName = export.UIComponent as UILabel;
               }
               else if (StarPlanCopySprite_Name == export.VariableName)
               {
                    // Last name in the chain; exports with unlisted names fall through every
                    // branch and are ignored.
                    _StarPlanCopySprite = export.UIComponent as UISprite;
               }
             }
         }
      }
   }

    /// <summary>
    /// Shows or hides the GameObject carrying the grid, which also hides its children; contrast
    /// awardGrid_enabled, which only toggles the component.
    /// </summary>
    public bool awardGrid_Active
    {
        get
        {
            // activeSelf reports the object's own flag, so it can be true while a hidden parent
            // keeps it invisible.
            return null != awardGrid && awardGrid.gameObject.activeSelf;
        }
        set
        {
            // The property reads awardGrid, which already substitutes a fallback, so this branch
            // is skipped only if the fallback is itself null.
            if(null != awardGrid)
            {
                awardGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles the UIGrid component only; the object and its children stay active.
    /// </summary>
    public bool awardGrid_enabled
    {
        get
        {
            return null != awardGrid && awardGrid.enabled;
        }
        set
        {
            if(null != awardGrid)
            {
                awardGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Calls NGUI's UIGrid.Reposition to lay out the grid's children again, typically after
    /// children are added or removed.
    /// </summary>
    public void awardGrid_Reposition()
    {
        if(null != awardGrid)
        {
            awardGrid.Reposition(); 
        }
    }

    /// <summary>
    /// AwardGroupPanel is a GameObject, so SetActive is called on it directly rather than through
    /// .gameObject.
    /// </summary>
    public bool AwardGroupPanel_Active
    {
        get
        {
            return null != AwardGroupPanel && AwardGroupPanel.activeSelf;
        }
        set
        {
            if(null != AwardGroupPanel)
            {
                AwardGroupPanel.SetActive(value);
            }
        }
    }

    public bool DesLabel_Active
    {
        get
        {
            return null != DesLabel && DesLabel.gameObject.activeSelf;
        }
        set
        {
            if(null != DesLabel)
            {
                DesLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool DesLabel_enabled
    {
        get
        {
            return null != DesLabel && DesLabel.enabled;
        }
        set
        {
            if(null != DesLabel)
            {
                DesLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads return string.Empty when no label is available; writes are dropped in that case.
    /// </summary>
    public string DesLabel_Text
    {
        get
        {
            return null != DesLabel ? DesLabel.text : string.Empty;
        }
        set
        {
            if(null != DesLabel)
            {
                DesLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 when no label is available; writes are dropped in that case.
    /// </summary>
    public int  DesLabel_MsgId
    {
        get
        {
            return null != DesLabel ? DesLabel.MsgId : 0;
        }
        set
        {
            if(null != DesLabel)
            {
                DesLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Direct SetActive on the DetailInfoObj holder object.
    /// </summary>
    public bool DetailInfoObj_Active
    {
        get
        {
            return null != DetailInfoObj && DetailInfoObj.activeSelf;
        }
        set
        {
            if(null != DetailInfoObj)
            {
                DetailInfoObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles the whole GetAwardBt holder object.
    /// </summary>
    public bool GetAwardBt_Active
    {
        get
        {
            return null != GetAwardBt && GetAwardBt.activeSelf;
        }
        set
        {
            if(null != GetAwardBt)
            {
                GetAwardBt.SetActive(value);
            }
        }
    }

    public bool GetAwardTabcrt_Active
    {
        get
        {
            return null != GetAwardTabcrt && GetAwardTabcrt.gameObject.activeSelf;
        }
        set
        {
            if(null != GetAwardTabcrt)
            {
                GetAwardTabcrt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enables or disables only the UITabcrtlContents component, leaving its GameObject active.
    /// </summary>
    public bool GetAwardTabcrt_enabled
    {
        get
        {
            return null != GetAwardTabcrt && GetAwardTabcrt.enabled;
        }
        set
        {
            if(null != GetAwardTabcrt)
            {
                GetAwardTabcrt.enabled = value;
            }
        }
    }

    public bool ItemCopyItemContent_Active
    {
        get
        {
            return null != ItemCopyItemContent && ItemCopyItemContent.gameObject.activeSelf;
        }
        set
        {
            if(null != ItemCopyItemContent)
            {
                ItemCopyItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool ItemCopyItemContent_enabled
    {
        get
        {
            return null != ItemCopyItemContent && ItemCopyItemContent.enabled;
        }
        set
        {
            if(null != ItemCopyItemContent)
            {
                ItemCopyItemContent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Hides the GameObject carrying the event component, which also hides anything else on that
    /// object.
    /// </summary>
    public bool ItemCopyMonoHide_Active
    {
        get
        {
            return null != ItemCopyMonoHide && ItemCopyMonoHide.gameObject.activeSelf;
        }
        set
        {
            if(null != ItemCopyMonoHide)
            {
                ItemCopyMonoHide.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disables only the event component; its GameObject stays active.
    /// </summary>
    public bool ItemCopyMonoHide_enabled
    {
        get
        {
            return null != ItemCopyMonoHide && ItemCopyMonoHide.enabled;
        }
        set
        {
            if(null != ItemCopyMonoHide)
            {
                ItemCopyMonoHide.enabled = value;
            }
        }
    }

    public bool ItemCopyMonoShow_Active
    {
        get
        {
            return null != ItemCopyMonoShow && ItemCopyMonoShow.gameObject.activeSelf;
        }
        set
        {
            if(null != ItemCopyMonoShow)
            {
                ItemCopyMonoShow.gameObject.SetActive(value);
            }
        }
    }

    public bool ItemCopyMonoShow_enabled
    {
        get
        {
            return null != ItemCopyMonoShow && ItemCopyMonoShow.enabled;
        }
        set
        {
            if(null != ItemCopyMonoShow)
            {
                ItemCopyMonoShow.enabled = value;
            }
        }
    }

    /// <summary>
    /// Direct SetActive on the ItemCopyObj holder.
    /// </summary>
    public bool ItemCopyObj_Active
    {
        get
        {
            return null != ItemCopyObj && ItemCopyObj.activeSelf;
        }
        set
        {
            if(null != ItemCopyObj)
            {
                ItemCopyObj.SetActive(value);
            }
        }
    }

    public bool m_description_Active
    {
        get
        {
            return null != m_description && m_description.gameObject.activeSelf;
        }
        set
        {
            if(null != m_description)
            {
                m_description.gameObject.SetActive(value);
            }
        }
    }

    public bool m_description_enabled
    {
        get
        {
            return null != m_description && m_description.enabled;
        }
        set
        {
            if(null != m_description)
            {
                m_description.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same text rule as DesLabel_Text: string.Empty when missing, writes ignored.
    /// </summary>
    public string m_description_Text
    {
        get
        {
            return null != m_description ? m_description.text : string.Empty;
        }
        set
        {
            if(null != m_description)
            {
                m_description.text = value;
            }
        }
    }

    /// <summary>
    /// Same as DesLabel_MsgId: 0 when the label is missing.
    /// </summary>
    public int  m_description_MsgId
    {
        get
        {
            return null != m_description ? m_description.MsgId : 0;
        }
        set
        {
            if(null != m_description)
            {
                m_description.MsgId = value;
            }
        }
    }

    public bool m_detail_itmeCopy_Active
    {
        get
        {
            return null != m_detail_itmeCopy && m_detail_itmeCopy.gameObject.activeSelf;
        }
        set
        {
            if(null != m_detail_itmeCopy)
            {
                m_detail_itmeCopy.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles the UIItemContent component only.
    /// </summary>
    public bool m_detail_itmeCopy_enabled
    {
        get
        {
            return null != m_detail_itmeCopy && m_detail_itmeCopy.enabled;
        }
        set
        {
            if(null != m_detail_itmeCopy)
            {
                m_detail_itmeCopy.enabled = value;
            }
        }
    }

    public bool m_tagGrid_Active
    {
        get
        {
            return null != m_tagGrid && m_tagGrid.gameObject.activeSelf;
        }
        set
        {
            if(null != m_tagGrid)
            {
                m_tagGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool m_tagGrid_enabled
    {
        get
        {
            return null != m_tagGrid && m_tagGrid.enabled;
        }
        set
        {
            if(null != m_tagGrid)
            {
                m_tagGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Re-lays out the tag grid's children through UIGrid.Reposition.
    /// </summary>
    public void m_tagGrid_Reposition()
    {
        if(null != m_tagGrid)
        {
            m_tagGrid.Reposition(); 
        }
    }

    public bool PlanCopyMono_Active
    {
        get
        {
            return null != PlanCopyMono && PlanCopyMono.gameObject.activeSelf;
        }
        set
        {
            if(null != PlanCopyMono)
            {
                PlanCopyMono.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disables the event component only, not its GameObject.
    /// </summary>
    public bool PlanCopyMono_enabled
    {
        get
        {
            return null != PlanCopyMono && PlanCopyMono.enabled;
        }
        set
        {
            if(null != PlanCopyMono)
            {
                PlanCopyMono.enabled = value;
            }
        }
    }

    public bool PlanCopyObj_Active
    {
        get
        {
            return null != PlanCopyObj && PlanCopyObj.activeSelf;
        }
        set
        {
            if(null != PlanCopyObj)
            {
                PlanCopyObj.SetActive(value);
            }
        }
    }

    public bool PlanGrid_Active
    {
        get
        {
            return null != PlanGrid && PlanGrid.gameObject.activeSelf;
        }
        set
        {
            if(null != PlanGrid)
            {
                PlanGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool PlanGrid_enabled
    {
        get
        {
            return null != PlanGrid && PlanGrid.enabled;
        }
        set
        {
            if(null != PlanGrid)
            {
                PlanGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Re-lays out the plan grid's children.
    /// </summary>
    public void PlanGrid_Reposition()
    {
        if(null != PlanGrid)
        {
            PlanGrid.Reposition(); 
        }
    }

    public bool PlanTabCrtl_Active
    {
        get
        {
            return null != PlanTabCrtl && PlanTabCrtl.gameObject.activeSelf;
        }
        set
        {
            if(null != PlanTabCrtl)
            {
                PlanTabCrtl.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles the UITabCrtl component without hiding its GameObject.
    /// </summary>
    public bool PlanTabCrtl_enabled
    {
        get
        {
            return null != PlanTabCrtl && PlanTabCrtl.enabled;
        }
        set
        {
            if(null != PlanTabCrtl)
            {
                PlanTabCrtl.enabled = value;
            }
        }
    }

    /// <summary>
    /// Direct SetActive on the finish-marker holder object.
    /// </summary>
    public bool StarPlanCopyFinishObj_Active
    {
        get
        {
            return null != StarPlanCopyFinishObj && StarPlanCopyFinishObj.activeSelf;
        }
        set
        {
            if(null != StarPlanCopyFinishObj)
            {
                StarPlanCopyFinishObj.SetActive(value);
            }
        }
    }

    public bool StarPlanCopyLockLable_Active
    {
        get
        {
            return null != StarPlanCopyLockLable && StarPlanCopyLockLable.gameObject.activeSelf;
        }
        set
        {
            if(null != StarPlanCopyLockLable)
            {
                StarPlanCopyLockLable.gameObject.SetActive(value);
            }
        }
    }

    public bool StarPlanCopyLockLable_enabled
    {
        get
        {
            return null != StarPlanCopyLockLable && StarPlanCopyLockLable.enabled;
        }
        set
        {
            if(null != StarPlanCopyLockLable)
            {
                StarPlanCopyLockLable.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text of the lock label; string.Empty when missing, and writes are dropped.
    /// </summary>
    public string StarPlanCopyLockLable_Text
    {
        get
        {
            return null != StarPlanCopyLockLable ? StarPlanCopyLockLable.text : string.Empty;
        }
        set
        {
            if(null != StarPlanCopyLockLable)
            {
                StarPlanCopyLockLable.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId of the lock label; 0 when missing.
    /// </summary>
    public int  StarPlanCopyLockLable_MsgId
    {
        get
        {
            return null != StarPlanCopyLockLable ? StarPlanCopyLockLable.MsgId : 0;
        }
        set
        {
            if(null != StarPlanCopyLockLable)
            {
                StarPlanCopyLockLable.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Direct SetActive on the lock holder object, independent of StarPlanCopyLockLable_Active.
    /// </summary>
    public bool StarPlanCopyLockObj_Active
    {
        get
        {
            return null != StarPlanCopyLockObj && StarPlanCopyLockObj.activeSelf;
        }
        set
        {
            if(null != StarPlanCopyLockObj)
            {
                StarPlanCopyLockObj.SetActive(value);
            }
        }
    }

    public bool StarPlanCopyName_Active
    {
        get
        {
            return null != StarPlanCopyName && StarPlanCopyName.gameObject.activeSelf;
        }
        set
        {
            if(null != StarPlanCopyName)
            {
                StarPlanCopyName.gameObject.SetActive(value);
            }
        }
    }

    public bool StarPlanCopyName_enabled
    {
        get
        {
            return null != StarPlanCopyName && StarPlanCopyName.enabled;
        }
        set
        {
            if(null != StarPlanCopyName)
            {
                StarPlanCopyName.enabled = value;
            }
        }
    }

    /// <summary>
    /// Name label text; string.Empty when missing.
    /// </summary>
    public string StarPlanCopyName_Text
    {
        get
        {
            return null != StarPlanCopyName ? StarPlanCopyName.text : string.Empty;
        }
        set
        {
            if(null != StarPlanCopyName)
            {
                StarPlanCopyName.text = value;
            }
        }
    }

    /// <summary>
    /// Name label MsgId; 0 when missing.
    /// </summary>
    public int  StarPlanCopyName_MsgId
    {
        get
        {
            return null != StarPlanCopyName ? StarPlanCopyName.MsgId : 0;
        }
        set
        {
            if(null != StarPlanCopyName)
            {
                StarPlanCopyName.MsgId = value;
            }
        }
    }

    public bool StarPlanCopySprite_Active
    {
        get
        {
            return null != StarPlanCopySprite && StarPlanCopySprite.gameObject.activeSelf;
        }
        set
        {
            if(null != StarPlanCopySprite)
            {
                StarPlanCopySprite.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles the UISprite component only, not its GameObject.
    /// </summary>
    public bool StarPlanCopySprite_enabled
    {
        get
        {
            return null != StarPlanCopySprite && StarPlanCopySprite.enabled;
        }
        set
        {
            if(null != StarPlanCopySprite)
            {
                StarPlanCopySprite.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads and writes NGUI's spriteName on the sprite; string.Empty is returned when no sprite is
    /// available and writes are dropped.
    /// </summary>
    public string StarPlanCopySprite_spriteName
    {
        get
        {
            return null != StarPlanCopySprite ? StarPlanCopySprite.spriteName : string.Empty;
        }
        set
        {
            if(null != StarPlanCopySprite)
            {
                StarPlanCopySprite.spriteName = value;
            }
        }
    }
}
