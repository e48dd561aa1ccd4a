/// <summary>
/// Binds named widgets found under a UI root to typed fields and exposes null-guarded accessors for
/// them. Init records the root and activates it. It then collects every UIProgramData beneath the
/// root, inactive ones included. For each export entry whose VariableName exactly equals one of the
/// private name strings, it stores either the entry's UIComponent cast to the field's type or the
/// GameObject that carries the UIProgramData. Each typed getter returns the stored reference; while
/// that is still null, it asks DefaultUIData for a fallback and caches it in the same field. The
/// _Active, _enabled, _Text and similar members sit on top of those getters and return a default,
/// or ignore the set, when the getter yields null.
/// </summary>
public class DownloadUIData
{
    /// <summary>
    /// Assigned by Init before the null check, so it holds the last root passed in even when that
    /// root was null.
    /// </summary>
    public UnityEngine.GameObject		ObjectRoot;

    /// <summary>
    /// Each *_Name string is the key that Init compares, case-sensitively and in full, against
    /// UIExportData.VariableName. Renaming the string without renaming the exported variable leaves
    /// the matching field unbound, and the getter then falls back to a default object.
    /// </summary>
    private	string	AwardBtnTxt_Name			= "AwardBtnTxt";
    /// <summary>
    /// Backing fields start null and get a value in one of two ways: Init binds them from export
    /// data, or the matching getter fills them lazily.
    /// </summary>
    private UILabel	_AwardBtnTxt = null;

    private	string	awardGrid_Name			= "awardGrid";
    private UIGrid	_awardGrid = null;

    private	string	DownloadInfo_Name			= "DownloadInfo";
    private UILabel	_DownloadInfo = null;

    /// <summary>
    /// This key contains spaces, so the exported VariableName must contain the same spaces for the
    /// tab control to bind.
    /// </summary>
    private	string	GetAwardUITabCrtl_Name			= "GetAward UITab Ctrl";
    private UITabcrtlContents	_GetAwardUITabCrtl = null;

    private	string	InfoLabel_Name			= "InfoLabel";
    private UILabel	_InfoLabel = null;

    private	string	ItemCopyContent_Name			= "ItemCopyContent";
    private UIItemContent	_ItemCopyContent = null;

    private	string	ItemCopyObj_Name			= "ItemCopyObj";
    /// <summary>
    /// Fields typed GameObject are bound to the object that holds the UIProgramData entry, not to
    /// the entry's UIComponent.
    /// </summary>
    private UnityEngine.GameObject	_ItemCopyObj = null;

    private	string	MainAwardGrid_Name			= "MainAwardGrid";
    private UIGrid	_MainAwardGrid = null;

    private	string	MainInfoLabel_Name			= "MainInfoLabel";
    private UILabel	_MainInfoLabel = null;

    private	string	MainItemCopyContent_Name			= "MainItemCopyContent";
    private UIItemContent	_MainItemCopyContent = null;

    private	string	MainItemCopyObj_Name			= "MainItemCopyObj";
    private UnityEngine.GameObject	_MainItemCopyObj = null;

    private	string	MainObj_Name			= "MainObj";
    private UnityEngine.GameObject	_MainObj = null;

    private	string	MessageBoxObj_Name			= "MessageBoxObj";
    private UnityEngine.GameObject	_MessageBoxObj = null;

    private	string	MiniInstallIcon_Name			= "MiniInstallIcon";
    private UITexture	_MiniInstallIcon = null;

    private	string	ProgressBar_Name			= "ProgressBar";
    private UISlider	_ProgressBar = null;

    public UILabel AwardBtnTxt
    {
        get
        {
            // Lazy fallback: if Init did not bind a label here, the getter stores what
            // DefaultUIData supplies, and later reads return that same cached object. A later Init
            // replaces it only if it finds a matching entry. Every component getter below follows
            // this pattern.
            if(null == this._AwardBtnTxt)
            {
                this._AwardBtnTxt = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return this._AwardBtnTxt;
        }
    }

    public UIGrid awardGrid
    {
        get
        {
            if(null == this._awardGrid)
            {
                this._awardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            
            return this._awardGrid;
        }
    }

    public UILabel DownloadInfo
    {
        get
        {
            if(null == this._DownloadInfo)
            {
                this._DownloadInfo = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return this._DownloadInfo;
        }
    }

    public UITabcrtlContents GetAwardUITabCrtl
    {
        get
        {
            if(null == this._GetAwardUITabCrtl)
            {
                this._GetAwardUITabCrtl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            
            return this._GetAwardUITabCrtl;
        }
    }

    public UILabel InfoLabel
    {
        get
        {
            if(null == this._InfoLabel)
            {
                this._InfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return this._InfoLabel;
        }
    }

    public UIItemContent ItemCopyContent
    {
        get
        {
            if(null == this._ItemCopyContent)
            {
                this._ItemCopyContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            
            return this._ItemCopyContent;
        }
    }

    public UnityEngine.GameObject ItemCopyObj
    {
        get
        {
            // The comparison uses Unity's overloaded equality for GameObject, so a destroyed
            // object also counts as null and is swapped for the non-generic DefaultUIData
            // fallback.
            if(null == this._ItemCopyObj)
            {
                this._ItemCopyObj = DefaultUIData.GetDefaultObject();
            }
            
            return this._ItemCopyObj;
        }
    }

    public UIGrid MainAwardGrid
    {
        get
        {
            if(null == this._MainAwardGrid)
            {
                this._MainAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            
            return this._MainAwardGrid;
        }
    }

    public UILabel MainInfoLabel
    {
        get
        {
            if(null == this._MainInfoLabel)
            {
                this._MainInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return this._MainInfoLabel;
        }
    }

    public UIItemContent MainItemCopyContent
    {
        get
        {
            if(null == this._MainItemCopyContent)
            {
                this._MainItemCopyContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            
            return this._MainItemCopyContent;
        }
    }

    public UnityEngine.GameObject MainItemCopyObj
    {
        get
        {
            if(null == this._MainItemCopyObj)
            {
                this._MainItemCopyObj = DefaultUIData.GetDefaultObject();
            }
            
            return this._MainItemCopyObj;
        }
    }

    public UnityEngine.GameObject MainObj
    {
        get
        {
            if(null == this._MainObj)
            {
                this._MainObj = DefaultUIData.GetDefaultObject();
            }
            
            return this._MainObj;
        }
    }

    public UnityEngine.GameObject MessageBoxObj
    {
        get
        {
            if(null == this._MessageBoxObj)
            {
                this._MessageBoxObj = DefaultUIData.GetDefaultObject();
            }
            
            return this._MessageBoxObj;
        }
    }

    public UITexture MiniInstallIcon
    {
        get
        {
            if(null == this._MiniInstallIcon)
            {
                this._MiniInstallIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            
            return this._MiniInstallIcon;
        }
    }

    public UISlider ProgressBar
    {
        get
        {
            if(null == this._ProgressBar)
            {
                this._ProgressBar = DefaultUIData.GetDefaultObject<UISlider>();
            }
            
            return this._ProgressBar;
        }
    }

    /// <summary>
    /// Call this before reading any accessor if the real widgets are wanted. A getter called first
    /// caches a fallback, and only a matching export entry can replace it.
    /// </summary>
    public void Init(UnityEngine.GameObject InRoot)
    {
        this.ObjectRoot = InRoot;

        if(null == InRoot)
        {
            return;
        }
    
        // Activates the root as a side effect every time Init runs with a non-null root, whatever
        // its earlier state.
        InRoot.SetActive(true);
    
        // Passing true also collects components on inactive descendants, and the search includes
        // InRoot itself as well as its children.
        UIProgramData[] allProgram = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // When nothing is found, every field keeps its current value, which may be null, an
        // earlier binding or a cached fallback.
        if(null == allProgram || allProgram.Length < 1)
        {
            return;
        }
    
        foreach(UIProgramData obj in allProgram)
        {
            // A UIProgramData with no export entries contributes nothing, and the outer loop moves
            // on.
            if(null == obj.ExportData || obj.ExportData.Length <=0 )
            {
                continue;
            }
            
            // Entries are handled in array order, and a later entry with the same VariableName
            // overwrites an earlier one. With duplicates, the last one seen across all
            // UIProgramData wins.
            for(int objindex = 0; objindex < obj.ExportData.Length; ++objindex)
            {
                UIExportData exData = obj.ExportData[objindex];             
                // Null slots in the export array are skipped rather than ending the scan.
                if(null == exData)
                {
                    continue;
                }
                
                // Each branch ends with continue, so an entry binds at most one field. An entry
                // whose name matches no key is ignored.
                if(this.AwardBtnTxt_Name == exData.VariableName)
                {
                    // The as cast yields null when UIComponent is some other type. The field then
                    // stays null, and the getter substitutes a fallback on first use.
                    this._AwardBtnTxt = exData.UIComponent as UILabel;
                    continue;
                }
                
                if(this.awardGrid_Name == exData.VariableName)
                {
                    this._awardGrid = exData.UIComponent as UIGrid;
                    continue;
                }
                
                if(this.DownloadInfo_Name == exData.VariableName)
                {
                    this._DownloadInfo = exData.UIComponent as UILabel;
                    continue;
                }
                
                if(this.GetAwardUITabCrtl_Name == exData.VariableName)
                {
                    this._GetAwardUITabCrtl = exData.UIComponent as UITabcrtlContents;
                    continue;
                }
                
                if(this.InfoLabel_Name == exData.VariableName)
                {
                    this._InfoLabel = exData.UIComponent as UILabel;
                    continue;
                }
                
                if(this.ItemCopyContent_Name == exData.VariableName)
                {
                    this._ItemCopyContent = exData.UIComponent as UIItemContent;
                    continue;
                }
                
                if(this.ItemCopyObj_Name == exData.VariableName)
                {
                    // The GameObject comes from the UIProgramData owner; the entry's UIComponent
                    // is not consulted for this key or the other GameObject keys.
                    this._ItemCopyObj = obj.gameObject;
                    continue;
                }
                
                if(this.MainAwardGrid_Name == exData.VariableName)
                {
                    this._MainAwardGrid = exData.UIComponent as UIGrid;
                    continue;
                }
                
                if(this.MainInfoLabel_Name == exData.VariableName)
                {
                    this._MainInfoLabel = exData.UIComponent as UILabel;
                    continue;
                }
                
                if(this.MainItemCopyContent_Name == exData.VariableName)
                {
                    this._MainItemCopyContent = exData.UIComponent as UIItemContent;
                    continue;
                }
                
                if(this.MainItemCopyObj_Name == exData.VariableName)
                {
                    this._MainItemCopyObj = obj.gameObject;
                    continue;
                }
                
                if(this.MainObj_Name == exData.VariableName)
                {
                    this._MainObj = obj.gameObject;
                    continue;
                }
                
                if(this.MessageBoxObj_Name == exData.VariableName)
                {
                    this._MessageBoxObj = obj.gameObject;
                    continue;
                }
                
                if(this.MiniInstallIcon_Name == exData.VariableName)
                {
                    this._MiniInstallIcon = exData.UIComponent as UITexture;
                    continue;
                }
                
                if(this.ProgressBar_Name == exData.VariableName)
                {
                    this._ProgressBar = exData.UIComponent as UISlider;
                    continue;
                }
                
            }
        }
    }

    /// <summary>
    /// Reads activeSelf, which reports the widget's own flag and can be true while a parent is
    /// inactive. The check goes through the getter, so reading it can create and cache the fallback
    /// label.
    /// </summary>
    public bool AwardBtnTxt_Active
    {
        get
        {
            return null != AwardBtnTxt && AwardBtnTxt.gameObject.activeSelf;
        }
        set
        {
            if(null != AwardBtnTxt)
            {
                AwardBtnTxt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the component and leaves its GameObject active, unlike AwardBtnTxt_Active,
    /// which switches the whole object.
    /// </summary>
    public bool AwardBtnTxt_enabled
    {
        get
        {
            return null != AwardBtnTxt && AwardBtnTxt.enabled;
        }
        set
        {
            if(null != AwardBtnTxt)
            {
                AwardBtnTxt.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty rather than null when no label is available; a set is dropped in that
    /// case.
    /// </summary>
    public string AwardBtnTxt_Text
    {
        get
        {
            if(null != AwardBtnTxt)
            {
                return AwardBtnTxt.text;
            }
            return string.Empty;
        }
        set
        {
            if(null != AwardBtnTxt)
            {
                AwardBtnTxt.text = value;
            }
        }
    }

    /// <summary>
    /// Reports 0 when no label is available; a set is likewise dropped.
    /// </summary>
    public int AwardBtnTxt_MsgId
    {
        get
        {
            if(null != AwardBtnTxt)
            {
                return AwardBtnTxt.MsgId;
            }
            return 0;
        }
        set
        {
            if(null != AwardBtnTxt)
            {
                AwardBtnTxt.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Same activeSelf semantics as the label wrappers, applied to the grid's GameObject.
    /// </summary>
    public bool awardGrid_Active
    {
        get
        {
            return null != awardGrid && awardGrid.gameObject.activeSelf;
        }
        set
        {
            if(null != awardGrid)
            {
                awardGrid.gameObject.SetActive(value);
            }
        }
    }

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
    /// Forwards to the grid's own Reposition and does nothing when the getter yields null.
    /// </summary>
    public void awardGrid_Reposition()
    {
        if(null != awardGrid)
        {
            awardGrid.Reposition();
        }
    }

    /// <summary>
    /// Shows or hides the whole DownloadInfo object; the text survives being hidden because only
    /// the active flag changes.
    /// </summary>
    public bool DownloadInfo_Active
    {
        get
        {
            return null != DownloadInfo && DownloadInfo.gameObject.activeSelf;
        }
        set
        {
            if(null != DownloadInfo)
            {
                DownloadInfo.gameObject.SetActive(value);
            }
        }
    }

    public bool DownloadInfo_enabled
    {
        get
        {
            return null != DownloadInfo && DownloadInfo.enabled;
        }
        set
        {
            if(null != DownloadInfo)
            {
                DownloadInfo.enabled = value;
            }
        }
    }

    /// <summary>
    /// The getter gives string.Empty when no label is bound or supplied, so callers can concatenate
    /// without a null check.
    /// </summary>
    public string DownloadInfo_Text
    {
        get
        {
            if(null != DownloadInfo)
            {
                return DownloadInfo.text;
            }
            return string.Empty;
        }
        set
        {
            if(null != DownloadInfo)
            {
                DownloadInfo.text = value;
            }
        }
    }

    public int DownloadInfo_MsgId
    {
        get
        {
            if(null != DownloadInfo)
            {
                return DownloadInfo.MsgId;
            }
            return 0;
        }
        set
        {
            if(null != DownloadInfo)
            {
                DownloadInfo.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The tab control offers only active and enabled wrappers; other members must be reached
    /// through GetAwardUITabCrtl directly.
    /// </summary>
    public bool GetAwardUITabCrtl_Active
    {
        get
        {
            return null != GetAwardUITabCrtl && GetAwardUITabCrtl.gameObject.activeSelf;
        }
        set
        {
            if(null != GetAwardUITabCrtl)
            {
                GetAwardUITabCrtl.gameObject.SetActive(value);
            }
        }
    }

    public bool GetAwardUITabCrtl_enabled
    {
        get
        {
            return null != GetAwardUITabCrtl && GetAwardUITabCrtl.enabled;
        }
        set
        {
            if(null != GetAwardUITabCrtl)
            {
                GetAwardUITabCrtl.enabled = value;
            }
        }
    }

    /// <summary>
    /// Like every wrapper, this goes through the lazy getter, so its first call may cache a
    /// fallback for InfoLabel.
    /// </summary>
    public bool InfoLabel_Active
    {
        get
        {
            return null != InfoLabel && InfoLabel.gameObject.activeSelf;
        }
        set
        {
            if(null != InfoLabel)
            {
                InfoLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool InfoLabel_enabled
    {
        get
        {
            return null != InfoLabel && InfoLabel.enabled;
        }
        set
        {
            if(null != InfoLabel)
            {
                InfoLabel.enabled = value;
            }
        }
    }

    public string InfoLabel_Text
    {
        get
        {
            if(null != InfoLabel)
            {
                return InfoLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if(null != InfoLabel)
            {
                InfoLabel.text = value;
            }
        }
    }

    public int InfoLabel_MsgId
    {
        get
        {
            if(null != InfoLabel)
            {
                return InfoLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if(null != InfoLabel)
            {
                InfoLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Acts on the GameObject that owns the item content component, so hiding it also hides that
    /// object's children.
    /// </summary>
    public bool ItemCopyContent_Active
    {
        get
        {
            return null != ItemCopyContent && ItemCopyContent.gameObject.activeSelf;
        }
        set
        {
            if(null != ItemCopyContent)
            {
                ItemCopyContent.gameObject.SetActive(value);
            }
        }
    }

    public bool ItemCopyContent_enabled
    {
        get
        {
            return null != ItemCopyContent && ItemCopyContent.enabled;
        }
        set
        {
            if(null != ItemCopyContent)
            {
                ItemCopyContent.enabled = value;
            }
        }
    }

    /// <summary>
    /// GameObject-backed entries offer only an Active wrapper, which calls SetActive on the stored
    /// object itself rather than on a component's gameObject.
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

    public bool MainAwardGrid_Active
    {
        get
        {
            return null != MainAwardGrid && MainAwardGrid.gameObject.activeSelf;
        }
        set
        {
            if(null != MainAwardGrid)
            {
                MainAwardGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool MainAwardGrid_enabled
    {
        get
        {
            return null != MainAwardGrid && MainAwardGrid.enabled;
        }
        set
        {
            if(null != MainAwardGrid)
            {
                MainAwardGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Same forwarding as awardGrid_Reposition, aimed at the separately bound MainAwardGrid.
    /// </summary>
    public void MainAwardGrid_Reposition()
    {
        if(null != MainAwardGrid)
        {
            MainAwardGrid.Reposition();
        }
    }

    public bool MainInfoLabel_Active
    {
        get
        {
            return null != MainInfoLabel && MainInfoLabel.gameObject.activeSelf;
        }
        set
        {
            if(null != MainInfoLabel)
            {
                MainInfoLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool MainInfoLabel_enabled
    {
        get
        {
            return null != MainInfoLabel && MainInfoLabel.enabled;
        }
        set
        {
            if(null != MainInfoLabel)
            {
                MainInfoLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same string.Empty fallback and dropped set as AwardBtnTxt_Text, for the MainInfoLabel
    /// binding.
    /// </summary>
    public string MainInfoLabel_Text
    {
        get
        {
            if(null != MainInfoLabel)
            {
                return MainInfoLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if(null != MainInfoLabel)
            {
                MainInfoLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 when no label is available, so 0 cannot be told apart from a missing label here.
    /// </summary>
    public int MainInfoLabel_MsgId
    {
        get
        {
            if(null != MainInfoLabel)
            {
                return MainInfoLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if(null != MainInfoLabel)
            {
                MainInfoLabel.MsgId = value;
            }
        }
    }

    public bool MainItemCopyContent_Active
    {
        get
        {
            return null != MainItemCopyContent && MainItemCopyContent.gameObject.activeSelf;
        }
        set
        {
            if(null != MainItemCopyContent)
            {
                MainItemCopyContent.gameObject.SetActive(value);
            }
        }
    }

    public bool MainItemCopyContent_enabled
    {
        get
        {
            return null != MainItemCopyContent && MainItemCopyContent.enabled;
        }
        set
        {
            if(null != MainItemCopyContent)
            {
                MainItemCopyContent.enabled = value;
            }
        }
    }

    /// <summary>
    /// As with ItemCopyObj_Active, this switches the object holding the UIProgramData entry.
    /// </summary>
    public bool MainItemCopyObj_Active
    {
        get
        {
            return null != MainItemCopyObj && MainItemCopyObj.activeSelf;
        }
        set
        {
            if(null != MainItemCopyObj)
            {
                MainItemCopyObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// MainObj is bound to the owner of the matching entry, so toggling it affects everything
    /// beneath that owner.
    /// </summary>
    public bool MainObj_Active
    {
        get
        {
            return null != MainObj && MainObj.activeSelf;
        }
        set
        {
            if(null != MainObj)
            {
                MainObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The getter reports false both for an inactive object and for a null one, so false alone does
    /// not show that the box exists.
    /// </summary>
    public bool MessageBoxObj_Active
    {
        get
        {
            return null != MessageBoxObj && MessageBoxObj.activeSelf;
        }
        set
        {
            if(null != MessageBoxObj)
            {
                MessageBoxObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Hides or shows the icon's GameObject; MiniInstallIcon_enabled below only switches the
    /// texture component.
    /// </summary>
    public bool MiniInstallIcon_Active
    {
        get
        {
            return null != MiniInstallIcon && MiniInstallIcon.gameObject.activeSelf;
        }
        set
        {
            if(null != MiniInstallIcon)
            {
                MiniInstallIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool MiniInstallIcon_enabled
    {
        get
        {
            return null != MiniInstallIcon && MiniInstallIcon.enabled;
        }
        set
        {
            if(null != MiniInstallIcon)
            {
                MiniInstallIcon.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns null when no icon is available, so callers must handle a null texture as well as an
    /// unassigned one.
    /// </summary>
    public UnityEngine.Texture MiniInstallIcon_mainTexture
    {
        get
        {
            if(null != MiniInstallIcon)
            {
                return MiniInstallIcon.mainTexture;
            }
            return null;
        }
        set
        {
            if(null != MiniInstallIcon)
            {
                MiniInstallIcon.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Same null handling as MiniInstallIcon_mainTexture, for the separate alpha texture.
    /// </summary>
    public UnityEngine.Texture MiniInstallIcon_mainTextureAlpha
    {
        get
        {
            if(null != MiniInstallIcon)
            {
                return MiniInstallIcon.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if(null != MiniInstallIcon)
            {
                MiniInstallIcon.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Controls the slider's whole GameObject; use ProgressBar_enabled to switch off only the
    /// component.
    /// </summary>
    public bool ProgressBar_Active
    {
        get
        {
            return null != ProgressBar && ProgressBar.gameObject.activeSelf;
        }
        set
        {
            if(null != ProgressBar)
            {
                ProgressBar.gameObject.SetActive(value);
            }
        }
    }

    public bool ProgressBar_enabled
    {
        get
        {
            return null != ProgressBar && ProgressBar.enabled;
        }
        set
        {
            if(null != ProgressBar)
            {
                ProgressBar.enabled = value;
            }
        }
    }

    /// <summary>
    /// This wrapper passes the value straight through, with no clamping of its own. When no slider
    /// is available, the getter reports 0f and a set is ignored.
    /// </summary>
    public float ProgressBar_sliderValue
    {
        get
        {
            if(null != ProgressBar)
            {
                return ProgressBar.sliderValue;
            }
            return 0f;
        }
        set
        {
            if(null != ProgressBar)
            {
                ProgressBar.sliderValue = value;
            }
        }
    }

}
