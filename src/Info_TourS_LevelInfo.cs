/*
 | CLASS custom data group to store all the UI widget components.(multi class can be implemented here)
*/
public class TourSLevelAwardGroup_UIData {

    // ORIGINAL UI Widget Variable Names
    private string awardItemGrid_Name = "awardItemGrid";
    private string finishTag_Name = "finishTag";
    private string getAwardBtn_Name = "getAwardBtn";
    private string monoToScriptEvent_Name = "monoToScriptEvent";
    private string SLevelLabel_Name = "SLevelLabel";
    private string STitleLabel_Name = "STitleLabel";
    private string tabCtrl_awardBtn_Name = "tabCtrl_awardBtn";
    private string tourAwardGroupGO_Name = "tourAwardGroupGO";

    // ORIGINAL UI Widget Variables
    private UIGrid _awardItemGrid;
    private UnityEngine.GameObject _finishTag;
    private UnityEngine.GameObject _getAwardBtn;
    private MonoToScriptNoParamEvent _monoToScriptEvent;
    private UILabel _SLevelLabel;
    private UILabel _STitleLabel;
    private UITabcrtlContents _tabCtrl_awardBtn;
    private UnityEngine.GameObject _tourAwardGroupGO;

    // ORIGINAL UI Widget Variable Getter Methods
    public UIGrid awardItemGrid {
        get {
            // Lazy fallback: if Init bound nothing here, or the bound component has since been
            // destroyed (Unity's overloaded null check treats destroyed objects as null), the
            // result of DefaultUIData.GetDefaultObject is cached in the field, so later reads skip
            // the call.
            if (null == _awardItemGrid) {
                _awardItemGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _awardItemGrid;
        }
    }
    public UnityEngine.GameObject finishTag {
        get {
            if (null == _finishTag) {
                // Plain GameObject widgets use the non-generic default object instead of a typed
                // component.
                _finishTag = DefaultUIData.GetDefaultObject();
            }
            return _finishTag;
        }
    }
    public UnityEngine.GameObject getAwardBtn {
        get {
            if (null == _getAwardBtn) {
                _getAwardBtn = DefaultUIData.GetDefaultObject();
            }
            return _getAwardBtn;
        }
    }
    public MonoToScriptNoParamEvent monoToScriptEvent {
        get {
            if (null == _monoToScriptEvent) {
                _monoToScriptEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _monoToScriptEvent;
        }
    }
    public UILabel SLevelLabel {
        get {
            if (null == _SLevelLabel) {
                _SLevelLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _SLevelLabel;
        }
    }
    public UILabel STitleLabel {
        get {
            if (null == _STitleLabel) {
                _STitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _STitleLabel;
        }
    }
    public UITabcrtlContents tabCtrl_awardBtn {
        get {
            if (null == _tabCtrl_awardBtn) {
                _tabCtrl_awardBtn = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _tabCtrl_awardBtn;
        }
    }
    public UnityEngine.GameObject tourAwardGroupGO {
        get {
            if (null == _tourAwardGroupGO) {
                _tourAwardGroupGO = DefaultUIData.GetDefaultObject();
            }
            return _tourAwardGroupGO;
        }
    }

    // ORIGINAL UI Init Method
    public void Init(UnityEngine.GameObject InRoot) {
        // A null root leaves every binding as it was, so the getters keep returning what they held
        // before, or their defaults.
        if (null == InRoot) {
            return;
        }
        // Activates the root before scanning. The scan below passes true for includeInactive, so
        // UIProgramData on inactive descendants, and on InRoot itself, is found either way.
        InRoot.SetActive(true);
        UIProgramData[] ProgramDataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no tagged children, no binding changes.
        if (null == ProgramDataArray || ProgramDataArray.Length < 1) {
            return;
        }
        // Every UIProgramData is visited in hierarchy order, and every export entry in it is
        // checked. If two entries carry the same name, the later one overwrites the earlier
        // binding.
        for (int IDX = 0; IDX < ProgramDataArray.Length; IDX++) {
            UIProgramData ProgramData = ProgramDataArray[IDX];
            // A component whose ExportData is null or empty adds nothing.
            if (null != ProgramData.ExportData && ProgramData.ExportData.Length > 0) {
                for (int IDY = 0; IDY < ProgramData.ExportData.Length; IDY++) {
                    UIExportData ExportData = ProgramData.ExportData[IDY];
                    if (ExportData == null) {
                        continue;
                    }

                    // String == compares values here. Component widgets take
                    // ExportData.UIComponent through an as cast. If the exported component is not
                    // a UIGrid, the field becomes null and the getter later falls back to the
                    // default object. Each match ends with continue, so one entry binds at most
                    // one field.
                    if (awardItemGrid_Name == ExportData.VariableName) {
                        _awardItemGrid = ExportData.UIComponent as UIGrid;
                        continue;
                    }

                    // GameObject widgets ignore UIComponent and bind the GameObject that carries
                    // the UIProgramData. For example, an entry named finishTag on a child node
                    // makes _finishTag that node.
                    if (finishTag_Name == ExportData.VariableName) {
                        _finishTag = ProgramData.gameObject;
                        continue;
                    }

                    if (getAwardBtn_Name == ExportData.VariableName) {
                        _getAwardBtn = ProgramData.gameObject;
                        continue;
                    }

                    if (monoToScriptEvent_Name == ExportData.VariableName) {
                        // This cast follows the same rule: an exported component of any other type
                        // leaves the field null, and the getter substitutes the default.
                        _monoToScriptEvent = ExportData.UIComponent as MonoToScriptNoParamEvent;
                        continue;
                    }

                    if (SLevelLabel_Name == ExportData.VariableName) {
                        _SLevelLabel = ExportData.UIComponent as UILabel;
                        continue;
                    }

                    if (STitleLabel_Name == ExportData.VariableName) {
                        _STitleLabel = ExportData.UIComponent as UILabel;
                        continue;
                    }

                    if (tabCtrl_awardBtn_Name == ExportData.VariableName) {
                        _tabCtrl_awardBtn = ExportData.UIComponent as UITabcrtlContents;
                        continue;
                    }

                    if (tourAwardGroupGO_Name == ExportData.VariableName) {
                        _tourAwardGroupGO = ProgramData.gameObject;
                        continue;
                    }

                }
            }
        }

    }

    // ORIGINAL UI Init Method, DESTROY ALL WIDGET COMPONENT.
    public void Delete() {
        // Only the group's root is destroyed. DestroyImmediate on a GameObject also removes its
        // children, which takes the other widgets with it when they sit under the root. The
        // comparison keeps the shared default object from being destroyed when tourAwardGroupGO
        // fell back to it.
        if (DefaultUIData.GetDefaultObject() != tourAwardGroupGO) {
            if (null != tourAwardGroupGO) {
                // DestroyImmediate takes effect at once rather than at the end of the frame. After
                // Delete, the field compares equal to null, so the next read of tourAwardGroupGO
                // caches the default object again.
                UnityEngine.Object.DestroyImmediate(tourAwardGroupGO);
            }
        }
    }

    // ORIGINAL UI Widget Variables Active Getter Method
    public bool awardItemGrid_Active { 
        get {
            // activeSelf reports the object's own flag, so this can be true while a parent is
            // inactive and the grid is not shown. Reading awardItemGrid may already have
            // substituted the default object, in which case the default's state is the one
            // reported or changed.
            return null != awardItemGrid && awardItemGrid.gameObject.activeSelf;
        } 
        set {
            if (null != awardItemGrid) {
                awardItemGrid.gameObject.SetActive(value);
            }
        }
    }
    public bool awardItemGrid_enabled { 
        get {
            // enabled switches only the UIGrid component, unlike awardItemGrid_Active, which
            // switches the whole GameObject with all its components.
            return null != awardItemGrid && awardItemGrid.enabled;
        } 
        set {
            if (null != awardItemGrid) {
                awardItemGrid.enabled = value;
            }
        }
    }
    public void awardItemGrid_Reposition() {
        // UIGrid.Reposition lays out the grid's children again, so it matters after children are
        // added, removed, shown or hidden.
        if (null != awardItemGrid) {
            awardItemGrid.Reposition();
        }
    }

    public bool finishTag_Active { 
        get {
            // finishTag and the other GameObject widgets have only an _Active pair, because a
            // GameObject has no enabled flag.
            return null != finishTag && finishTag.activeSelf;
        } 
        set {
            if (null != finishTag) {
                finishTag.SetActive(value);
            }
        }
    }

    public bool getAwardBtn_Active { 
        get {
            return null != getAwardBtn && getAwardBtn.activeSelf;
        } 
        set {
            if (null != getAwardBtn) {
                getAwardBtn.SetActive(value);
            }
        }
    }

    public bool monoToScriptEvent_Active { 
        get {
            return null != monoToScriptEvent && monoToScriptEvent.gameObject.activeSelf;
        } 
        set {
            if (null != monoToScriptEvent) {
                monoToScriptEvent.gameObject.SetActive(value);
            }
        }
    }
    public bool monoToScriptEvent_enabled { 
        get {
            return null != monoToScriptEvent && monoToScriptEvent.enabled;
        } 
        set {
            if (null != monoToScriptEvent) {
                monoToScriptEvent.enabled = value;
            }
        }
    }

    public bool SLevelLabel_Active { 
        get {
            return null != SLevelLabel && SLevelLabel.gameObject.activeSelf;
        } 
        set {
            if (null != SLevelLabel) {
                SLevelLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool SLevelLabel_enabled { 
        get {
            return null != SLevelLabel && SLevelLabel.enabled;
        } 
        set {
            if (null != SLevelLabel) {
                SLevelLabel.enabled = value;
            }
        }
    }
    public string SLevelLabel_Text { 
        get {
            // Without a label, the getter returns string.Empty and the setter drops the value.
            if (null != SLevelLabel) {
                return SLevelLabel.text;
            }
            return string.Empty;
        } 
        set {
            if (null != SLevelLabel) {
                SLevelLabel.text = value;
            }
        }
    }
    public int SLevelLabel_MsgId { 
        get {
            // Falls back to 0 when no label is present; writes are ignored in that case.
            if (null != SLevelLabel) {
                return SLevelLabel.MsgId;
            }
            return 0;
        } 
        set {
            if (null != SLevelLabel) {
                SLevelLabel.MsgId = value;
            }
        }
    }

    public bool STitleLabel_Active { 
        get {
            return null != STitleLabel && STitleLabel.gameObject.activeSelf;
        } 
        set {
            if (null != STitleLabel) {
                STitleLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool STitleLabel_enabled { 
        get {
            return null != STitleLabel && STitleLabel.enabled;
        } 
        set {
            if (null != STitleLabel) {
                STitleLabel.enabled = value;
            }
        }
    }
    public string STitleLabel_Text { 
        // The title label follows the same fallback rules as SLevelLabel_Text: string.Empty on
        // read and a dropped value on write when it is missing.
        get {
            if (null != STitleLabel) {
                return STitleLabel.text;
            }
            return string.Empty;
        } 
        set {
            if (null != STitleLabel) {
                STitleLabel.text = value;
            }
        }
    }
    public int STitleLabel_MsgId { 
        get {
            if (null != STitleLabel) {
                return STitleLabel.MsgId;
            }
            return 0;
        } 
        set {
            if (null != STitleLabel) {
                STitleLabel.MsgId = value;
            }
        }
    }

    public bool tabCtrl_awardBtn_Active { 
        get {
            return null != tabCtrl_awardBtn && tabCtrl_awardBtn.gameObject.activeSelf;
        } 
        set {
            if (null != tabCtrl_awardBtn) {
                tabCtrl_awardBtn.gameObject.SetActive(value);
            }
        }
    }
    public bool tabCtrl_awardBtn_enabled { 
        get {
            return null != tabCtrl_awardBtn && tabCtrl_awardBtn.enabled;
        } 
        set {
            if (null != tabCtrl_awardBtn) {
                tabCtrl_awardBtn.enabled = value;
            }
        }
    }

    /// <summary>
    /// Switching the group root also hides or shows every widget beneath it, while each child keeps
    /// its own activeSelf flag.
    /// </summary>
    public bool tourAwardGroupGO_Active { 
        get {
            return null != tourAwardGroupGO && tourAwardGroupGO.activeSelf;
        } 
        set {
            if (null != tourAwardGroupGO) {
                tourAwardGroupGO.SetActive(value);
            }
        }
    }
}

/*
 | CLASS custom data group to store all the UI widget components.(multi class can be implemented here)
*/
public class TourSLevelAwardItem_UIData {

    // ORIGINAL UI Widget Variable Names
    private string awardItemGO_Name;
    private string SAwardMonoScript_Name;
    private string starAwardItemContent_Name;

    // ORIGINAL UI Widget Variables
    private UnityEngine.GameObject _awardItemGO;
    /// <summary>
    /// The same binding scheme as the group class applies: Init fills these fields, and the getters
    /// fall back to DefaultUIData objects while they are null.
    /// </summary>
    private MonoToScriptParam2Event _SAwardMonoScript;
    private UIItemContent _starAwardItemContent;

    // ORIGINAL UI Widget Variable Getter Methods
    public UnityEngine.GameObject awardItemGO {
        get {
            if (null == _awardItemGO) {
                _awardItemGO = DefaultUIData.GetDefaultObject();
            }
            return _awardItemGO;
        }
    }
    public MonoToScriptParam2Event SAwardMonoScript {
        get {
            if (null == _SAwardMonoScript) {
                _SAwardMonoScript = DefaultUIData.GetDefaultObject<MonoToScriptParam2Event>();
            }
            return _SAwardMonoScript;
        }
    }
    public UIItemContent starAwardItemContent {
        get {
            if (null == _starAwardItemContent) {
                _starAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _starAwardItemContent;
        }
    }

    // ORIGINAL UI Init Method
    public void Init(UnityEngine.GameObject InRoot) {
        // Scans like the group's Init and binds the item's GameObject, its MonoToScriptParam2Event
        // and its UIItemContent from the export entries under InRoot.
        if (null == InRoot) {
            return;
        }
        InRoot.SetActive(true);
        UIProgramData[] ProgramDataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == ProgramDataArray || ProgramDataArray.Length < 1) {
            return;
        }
        for (int IDX = 0; IDX < ProgramDataArray.Length; IDX++) {
            UIProgramData ProgramData = ProgramDataArray[IDX];
            if (null != ProgramData.ExportData && ProgramData.ExportData.Length > 0) {
                for (int IDY = 0; IDY < ProgramData.ExportData.Length; IDY++) {
                    // Null entries are skipped, and each entry is tested against the three names
                    // in turn.
                    UIExportData ExportData = ProgramData.ExportData[IDY];
                    if (ExportData == null) {
                        continue;
                    }

                    if (awardItemGO_Name == ExportData.VariableName) {
                        // awardItemGO binds the GameObject that carries the matching
                        // UIProgramData, not the exported component.
                        _awardItemGO = ProgramData.gameObject;
                        continue;
                    }

                    if (SAwardMonoScript_Name == ExportData.VariableName) {
                        // A component of the wrong type yields null through the as cast, so the
                        // getter later substitutes the default.
                        _SAwardMonoScript = ExportData.UIComponent as MonoToScriptParam2Event;
                        continue;
                    }

                    if (starAwardItemContent_Name == ExportData.VariableName) {
                        _starAwardItemContent = ExportData.UIComponent as UIItemContent;
                        continue;
                    }

                }
            }
        }

    }

    // ORIGINAL UI Init Method, DESTROY ALL WIDGET COMPONENT.
    public void Delete() {
        // Destroys only the item's GameObject and never the shared default object. If awardItemGO
        // is an ancestor of the other two widgets, they are destroyed with it.
        if (DefaultUIData.GetDefaultObject() != awardItemGO) {
            if (null != awardItemGO) {
                UnityEngine.Object.DestroyImmediate(awardItemGO);
            }
        }
    }

    // ORIGINAL UI Widget Variables Active Getter Method
    public bool awardItemGO_Active { 
        get {
            // Returns false when nothing usable is bound; the setter then does nothing.
            return null != awardItemGO && awardItemGO.activeSelf;
        } 
        set {
            if (null != awardItemGO) {
                awardItemGO.SetActive(value);
            }
        }
    }

    public bool SAwardMonoScript_Active { 
        get {
            return null != SAwardMonoScript && SAwardMonoScript.gameObject.activeSelf;
        } 
        set {
            if (null != SAwardMonoScript) {
                SAwardMonoScript.gameObject.SetActive(value);
            }
        }
    }
    public bool SAwardMonoScript_enabled { 
        // Disabling the script component leaves its GameObject active, whereas
        // SAwardMonoScript_Active switches the whole object.
        get {
            return null != SAwardMonoScript && SAwardMonoScript.enabled;
        } 
        set {
            if (null != SAwardMonoScript) {
                SAwardMonoScript.enabled = value;
            }
        }
    }

    public bool starAwardItemContent_Active { 
        get {
            return null != starAwardItemContent && starAwardItemContent.gameObject.activeSelf;
        } 
        set {
            if (null != starAwardItemContent) {
                starAwardItemContent.gameObject.SetActive(value);
            }
        }
    }
    public bool starAwardItemContent_enabled { 
        // The same split applies here: enabled affects only the UIItemContent component, while
        // starAwardItemContent_Active switches its entire GameObject.
        get {
            return null != starAwardItemContent && starAwardItemContent.enabled;
        } 
        set {
            if (null != starAwardItemContent) {
                starAwardItemContent.enabled = value;
            }
        }
    }
}
