/*
 * Holds typed references to the widgets of one UI screen, found by name under a single root
 * object. Init scans every UIProgramData below the root, including inactive ones, and compares
 * each export's VariableName with the private *_Name strings. On a match it stores either the
 * exporting object's GameObject or its UIComponent cast to the field's type. Each public getter
 * returns the stored reference or, while that is still null, caches and returns a default from
 * DefaultUIData. The wrapper properties and methods read or change active state, enabled flag,
 * text, message id, sprite or texture through those getters, and they do nothing or return an
 * empty value when even the default is null.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// One instance serves one root at a time. Init can be called again with another root, but fields
/// the new root does not match keep their earlier values, because Init never clears them.
/// </summary>
public class ActivityCalendar_UIData {
    /// <summary>
    /// Set to the argument of the latest Init call, even when that argument is null. A null Init
    /// therefore clears this while leaving every widget field as it was.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// Every *_Name string is compared as whole text, case-sensitive, with
    /// UIExportData.VariableName in Init. A name changed here must still equal the name exported in
    /// the UI data; otherwise the field stays null and its getter hands out the DefaultUIData
    /// fallback.
    /// </summary>
    private string activityCalendarDetailPanelGo_Name = "item@activityCalendarDetailPanelGo";
    /// <summary>
    /// Backing fields start null. Either Init or the first read through the matching public getter
    /// fills them.
    /// </summary>
    private GameObject _activityCalendarDetailPanelGo;
    /// <summary>
    /// The content, icon, location and time names all begin with the detail panel's name, yet each
    /// is matched on its own as exact text, never as a prefix.
    /// </summary>
    private string activityDetailContent_Name = "item@activityCalendarDetailPanelGo_Content0";
    private UILabel _activityDetailContent;
    private string activityDetailIcon_Name = "item@activityCalendarDetailPanelGo_Content0_ActivityDetailIcon";
    private UITexture _activityDetailIcon;
    private string activityDetailLocation_Name = "item@activityCalendarDetailPanelGo_Content0_ActivityDetailLocation";
    private UILabel _activityDetailLocation;
    private string activityDetailTime_Name = "item@activityCalendarDetailPanelGo_Content0_ActivityDetailTime";
    private UILabel _activityDetailTime;
    /// <summary>
    /// Names with slashes look like hierarchy paths, but Init only compares them as text and never
    /// walks the transform tree with them.
    /// </summary>
    private string activityItemBtn_Name = "item@activityItemRoot/item@activitySelet/item@activtiyNormalBtn";
    private MonoToScriptParam1Event _activityItemBtn;
    private string activityItemClock_Name = "item@activityItemRoot/item@activitySelet/item@clock";
    private UISlicedSprite _activityItemClock;
    private string activityItemCount_Name = "item@activityItemRoot/item@activityAwardNum/item@countLabel";
    private UILabel _activityItemCount;
    /// <summary>
    /// activityItemGO, activityItemMono and activityItemTab share this same name. Init takes only
    /// the first branch in its else-if chain that matches, so that branch fills every field that
    /// shares the name.
    /// </summary>
    private string activityItemGO_Name = "item@activityItemRoot";
    private GameObject _activityItemGO;
    private string activityItemHotTag_Name = "item@activityItemRoot/item@ActivityHotTag";
    private UISlicedSprite _activityItemHotTag;
    private string activityItemIcon_Name = "item@activityItemRoot/Texture";
    private UITexture _activityItemIcon;
    /// <summary>
    /// Equal to activityItemGO_Name, so the activityItemGO branch, placed earlier in Init's chain,
    /// is the one that sets this field.
    /// </summary>
    private string activityItemMono_Name = "item@activityItemRoot";
    private MonoToScriptParam1Event _activityItemMono;
    private string activityItemRecommondTag_Name = "item@activityItemRoot/item@activityRecommondTag";
    private UISlicedSprite _activityItemRecommondTag;
    private string activityItemState_Name = "item@activityItemRoot/item@activitySelet/item@statusLabel";
    private UILabel _activityItemState;
    /// <summary>
    /// Also equal to activityItemGO_Name. The comment on that field explains how Init fills this
    /// one.
    /// </summary>
    private string activityItemTab_Name = "item@activityItemRoot";
    private UITabcrtlContents _activityItemTab;
    private string activityItemTime_Name = "item@activityItemRoot/item@activitySelet/item@timeLabel";
    private UILabel _activityItemTime;
    /// <summary>
    /// Shared with activityListTabCtrl_Name. Init's activityListGrid branch comes first and tries
    /// the exported component both as a UIGrid and as a UITabCrtl.
    /// </summary>
    private string activityListGrid_Name = "item@activityListGrid";
    private UIGrid _activityListGrid;
    private string activityListTabCtrl_Name = "item@activityListGrid";
    private UITabCrtl _activityListTabCtrl;
    /// <summary>
    /// Shared with awardItemMono_Name. The awardItemCopy branch in Init sets both fields from
    /// exports with this name.
    /// </summary>
    private string awardItemCopy_Name = "UIModule_ItemContent";
    private UIItemContent _awardItemCopy;
    private string awardItemMono_Name = "UIModule_ItemContent";
    private MonoToScriptParam1Event _awardItemMono;
    /// <summary>
    /// Shared with awardListTabCrtl_Name and handled the same way as the activity list grid pair.
    /// </summary>
    private string awardListGrid_Name = "item@awardListGrid";
    private UIGrid _awardListGrid;
    private string awardListTabCrtl_Name = "item@awardListGrid";
    private UITabCrtl _awardListTabCrtl;
    /// <summary>
    /// The root@ prefix is only part of the text. Init gives it no special meaning.
    /// </summary>
    private string AwardPanel_Name = "root@AwardPanel";
    private UIPanel _AwardPanel;
    private string leftBtn_Name = "item@leftBtn";
    private GameObject _leftBtn;
    private string rightBtn_Name = "item@rightBtn";
    private GameObject _rightBtn;
    private string todayTag_Name = "item@todayTag";
    private GameObject _todayTag;
    /// <summary>
    /// Shared with weekTab_Name. The weekGrid branch stores the exporting GameObject and also tries
    /// the component as a UITabCrtl.
    /// </summary>
    private string weekGrid_Name = "item@weekGrid";
    private GameObject _weekGrid;
    private string weekSelAnim_Name = "item@weekGrid/item@weekSelAnim";
    private GameObject _weekSelAnim;
    private string weekTab_Name = "item@weekGrid";
    private UITabCrtl _weekTab;
    /// <summary>
    /// Every public widget getter follows this pattern: return the backing field, or, when it is
    /// null, store and return what DefaultUIData supplies, so later reads reuse that object until
    /// Init replaces it. NoInlining stops the JIT from inlining the accessor.
    /// </summary>
    public GameObject activityCalendarDetailPanelGo {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // For a GameObject, Unity's overloaded == makes a destroyed object compare equal to
            // null. A widget destroyed after Init is therefore swapped for the default on the next
            // read.
            if ((null == _activityCalendarDetailPanelGo)) {
                // GameObject fields use the non-generic overload. Component fields below call
                // GetDefaultObject<T> with their own type.
                _activityCalendarDetailPanelGo = DefaultUIData.GetDefaultObject();
            }
            return _activityCalendarDetailPanelGo;
        }
    }
    public UILabel activityDetailContent {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityDetailContent)) {
                _activityDetailContent = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _activityDetailContent;
        }
    }
    public UITexture activityDetailIcon {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityDetailIcon)) {
                _activityDetailIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _activityDetailIcon;
        }
    }
    public UILabel activityDetailLocation {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityDetailLocation)) {
                _activityDetailLocation = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _activityDetailLocation;
        }
    }
    public UILabel activityDetailTime {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityDetailTime)) {
                _activityDetailTime = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _activityDetailTime;
        }
    }
    /// <summary>
    /// Three fields hold a MonoToScriptParam1Event: this one, activityItemMono and awardItemMono.
    /// Each has its own cache, so a fallback stored for one does not fill the others.
    /// </summary>
    public MonoToScriptParam1Event activityItemBtn {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityItemBtn)) {
                _activityItemBtn = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _activityItemBtn;
        }
    }
    public UISlicedSprite activityItemClock {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityItemClock)) {
                _activityItemClock = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _activityItemClock;
        }
    }
    public UILabel activityItemCount {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityItemCount)) {
                _activityItemCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _activityItemCount;
        }
    }
    /// <summary>
    /// Init fills this with the GameObject that carries the UIProgramData, not with the object of
    /// the exported UIComponent. The two differ whenever the exported component lives on another
    /// object.
    /// </summary>
    public GameObject activityItemGO {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityItemGO)) {
                _activityItemGO = DefaultUIData.GetDefaultObject();
            }
            return _activityItemGO;
        }
    }
    public UISlicedSprite activityItemHotTag {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityItemHotTag)) {
                _activityItemHotTag = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _activityItemHotTag;
        }
    }
    public UITexture activityItemIcon {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityItemIcon)) {
                _activityItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _activityItemIcon;
        }
    }
    public MonoToScriptParam1Event activityItemMono {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityItemMono)) {
                _activityItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _activityItemMono;
        }
    }
    public UISlicedSprite activityItemRecommondTag {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityItemRecommondTag)) {
                _activityItemRecommondTag = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _activityItemRecommondTag;
        }
    }
    public UILabel activityItemState {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityItemState)) {
                _activityItemState = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _activityItemState;
        }
    }
    /// <summary>
    /// UITabcrtlContents, with a lower-case c, is a different type from the UITabCrtl used by the
    /// list and week fields.
    /// </summary>
    public UITabcrtlContents activityItemTab {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityItemTab)) {
                _activityItemTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _activityItemTab;
        }
    }
    public UILabel activityItemTime {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityItemTime)) {
                _activityItemTime = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _activityItemTime;
        }
    }
    /// <summary>
    /// Reading this before Init caches the fallback. Init's ?? assignment then keeps that fallback
    /// unless an export named item@activityListGrid carries a UIGrid.
    /// </summary>
    public UIGrid activityListGrid {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityListGrid)) {
                _activityListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _activityListGrid;
        }
    }
    /// <summary>
    /// Likewise for the tab control: a fallback cached here survives Init unless a UITabCrtl export
    /// with the list grid's name appears.
    /// </summary>
    public UITabCrtl activityListTabCtrl {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _activityListTabCtrl)) {
                _activityListTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _activityListTabCtrl;
        }
    }
    /// <summary>
    /// This name has no item@ prefix. Otherwise the field is cached and defaulted the same way as
    /// the others.
    /// </summary>
    public UIItemContent awardItemCopy {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _awardItemCopy)) {
                _awardItemCopy = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _awardItemCopy;
        }
    }
    public MonoToScriptParam1Event awardItemMono {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _awardItemMono)) {
                _awardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _awardItemMono;
        }
    }
    public UIGrid awardListGrid {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _awardListGrid)) {
                _awardListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _awardListGrid;
        }
    }
    public UITabCrtl awardListTabCrtl {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _awardListTabCrtl)) {
                _awardListTabCrtl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _awardListTabCrtl;
        }
    }
    /// <summary>
    /// AwardPanel is a UIPanel component, so its _Active and _enabled wrappers act on different
    /// things.
    /// </summary>
    public UIPanel AwardPanel {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _AwardPanel)) {
                _AwardPanel = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _AwardPanel;
        }
    }
    /// <summary>
    /// leftBtn, rightBtn, todayTag, weekGrid and weekSelAnim are plain GameObjects. Init stores the
    /// exporting object for them and ignores the UIComponent, except that the weekGrid branch also
    /// tries it as the week tab.
    /// </summary>
    public GameObject leftBtn {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _leftBtn)) {
                _leftBtn = DefaultUIData.GetDefaultObject();
            }
            return _leftBtn;
        }
    }
    public GameObject rightBtn {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _rightBtn)) {
                _rightBtn = DefaultUIData.GetDefaultObject();
            }
            return _rightBtn;
        }
    }
    public GameObject todayTag {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _todayTag)) {
                _todayTag = DefaultUIData.GetDefaultObject();
            }
            return _todayTag;
        }
    }
    public GameObject weekGrid {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _weekGrid)) {
                _weekGrid = DefaultUIData.GetDefaultObject();
            }
            return _weekGrid;
        }
    }
    public GameObject weekSelAnim {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _weekSelAnim)) {
                _weekSelAnim = DefaultUIData.GetDefaultObject();
            }
            return _weekSelAnim;
        }
    }
    public UITabCrtl weekTab {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null == _weekTab)) {
                _weekTab = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _weekTab;
        }
    }
    /// <summary>
    /// Walks every UIProgramData below InRoot and binds each export whose VariableName matches one
    /// of the *_Name strings. Exports are visited in the order GetComponentsInChildren returns,
    /// then by array index, so when two exports share a name the later one decides the field.
    /// Fields are never reset, so bindings from an earlier call survive unless something overwrites
    /// them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot) {
        // Assigned before the null check, so Init(null) clears ObjectRoot and returns with all
        // widget fields unchanged.
        ObjectRoot = InRoot;
        if ((null == InRoot)) {
            return;
        }
        // Activates the root as a side effect, even when no UIProgramData is found below it.
        InRoot.SetActive(true);
        // includeInactive true also returns components on inactive children. Unity's
        // GetComponentsInChildren includes a component on InRoot itself.
        UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // An empty result ends Init with the root active and no field changed.
        if (programDatas == null || programDatas.Length < 1) {
            return;
        }
        // One component may export several variables. Each export is matched separately, so a
        // single UIProgramData can fill many fields.
        for (int i = 0; i < programDatas.Length; i++) {
            UIProgramData programData = programDatas[i];
            // Components with a null or empty ExportData array are skipped, and the remaining
            // components are still scanned.
            if (programData.ExportData == null || programData.ExportData.Length <= 0) {
                continue;
            }
            for (int j = 0; j < programData.ExportData.Length; j++) {
                UIExportData exportData = programData.ExportData[j];
                // Null entries inside an ExportData array are skipped one at a time.
                if (exportData == null) {
                    continue;
                }
                // C# string == compares by value. An export lands in the first branch whose name
                // equals its VariableName, and at most one branch runs per export.
                if ((activityCalendarDetailPanelGo_Name == exportData.VariableName)) {
                    // Stores the GameObject holding this UIProgramData. UIComponent is not read
                    // for this field.
                    _activityCalendarDetailPanelGo = programData.gameObject;
                } else if ((activityDetailContent_Name == exportData.VariableName)) {
                    // as yields null when UIComponent is null or of another type, and this plain
                    // assignment then overwrites any earlier value with null. Example: a UILabel
                    // export followed by an export of another component type under the same name
                    // leaves the field null, so the getter falls back to the default.
                    _activityDetailContent = (exportData.UIComponent as UILabel);
                } else if ((activityDetailIcon_Name == exportData.VariableName)) {
                    _activityDetailIcon = (exportData.UIComponent as UITexture);
                } else if ((activityDetailLocation_Name == exportData.VariableName)) {
                    _activityDetailLocation = (exportData.UIComponent as UILabel);
                } else if ((activityDetailTime_Name == exportData.VariableName)) {
                    _activityDetailTime = (exportData.UIComponent as UILabel);
                } else if ((activityItemBtn_Name == exportData.VariableName)) {
                    _activityItemBtn = (exportData.UIComponent as MonoToScriptParam1Event);
                } else if ((activityItemClock_Name == exportData.VariableName)) {
                    _activityItemClock = (exportData.UIComponent as UISlicedSprite);
                } else if ((activityItemCount_Name == exportData.VariableName)) {
                    _activityItemCount = (exportData.UIComponent as UILabel);
                } else if ((activityItemGO_Name == exportData.VariableName)) {
                    _activityItemGO = programData.gameObject;
                    // The ?? keeps the old value when the cast fails. That old value can be a
                    // DefaultUIData fallback if the getter was read before Init; in that case the
                    // fallback stays.
                    _activityItemMono = (exportData.UIComponent as MonoToScriptParam1Event) ?? _activityItemMono;
                    _activityItemTab = (exportData.UIComponent as UITabcrtlContents) ?? _activityItemTab;
                } else if ((activityItemHotTag_Name == exportData.VariableName)) {
                    _activityItemHotTag = (exportData.UIComponent as UISlicedSprite);
                } else if ((activityItemIcon_Name == exportData.VariableName)) {
                    _activityItemIcon = (exportData.UIComponent as UITexture);
                } else if ((activityItemMono_Name == exportData.VariableName)) {
                    _activityItemMono = (exportData.UIComponent as MonoToScriptParam1Event);
                } else if ((activityItemRecommondTag_Name == exportData.VariableName)) {
                    _activityItemRecommondTag = (exportData.UIComponent as UISlicedSprite);
                } else if ((activityItemState_Name == exportData.VariableName)) {
                    _activityItemState = (exportData.UIComponent as UILabel);
                } else if ((activityItemTab_Name == exportData.VariableName)) {
                    _activityItemTab = (exportData.UIComponent as UITabcrtlContents);
                } else if ((activityItemTime_Name == exportData.VariableName)) {
                    _activityItemTime = (exportData.UIComponent as UILabel);
                } else if ((activityListGrid_Name == exportData.VariableName)) {
                    _activityListGrid = (exportData.UIComponent as UIGrid) ?? _activityListGrid;
                    _activityListTabCtrl = (exportData.UIComponent as UITabCrtl) ?? _activityListTabCtrl;
                } else if ((activityListTabCtrl_Name == exportData.VariableName)) {
                    _activityListTabCtrl = (exportData.UIComponent as UITabCrtl);
                } else if ((awardItemCopy_Name == exportData.VariableName)) {
                    _awardItemCopy = (exportData.UIComponent as UIItemContent) ?? _awardItemCopy;
                    _awardItemMono = (exportData.UIComponent as MonoToScriptParam1Event) ?? _awardItemMono;
                } else if ((awardItemMono_Name == exportData.VariableName)) {
                    _awardItemMono = (exportData.UIComponent as MonoToScriptParam1Event);
                } else if ((awardListGrid_Name == exportData.VariableName)) {
                    _awardListGrid = (exportData.UIComponent as UIGrid) ?? _awardListGrid;
                    _awardListTabCrtl = (exportData.UIComponent as UITabCrtl) ?? _awardListTabCrtl;
                } else if ((awardListTabCrtl_Name == exportData.VariableName)) {
                    _awardListTabCrtl = (exportData.UIComponent as UITabCrtl);
                } else if ((AwardPanel_Name == exportData.VariableName)) {
                    _AwardPanel = (exportData.UIComponent as UIPanel);
                } else if ((leftBtn_Name == exportData.VariableName)) {
                    _leftBtn = programData.gameObject;
                } else if ((rightBtn_Name == exportData.VariableName)) {
                    _rightBtn = programData.gameObject;
                } else if ((todayTag_Name == exportData.VariableName)) {
                    _todayTag = programData.gameObject;
                } else if ((weekGrid_Name == exportData.VariableName)) {
                    _weekGrid = programData.gameObject;
                    _weekTab = (exportData.UIComponent as UITabCrtl) ?? _weekTab;
                } else if ((weekSelAnim_Name == exportData.VariableName)) {
                    _weekSelAnim = programData.gameObject;
                } else if ((weekTab_Name == exportData.VariableName)) {
                    _weekTab = (exportData.UIComponent as UITabCrtl);
                }
            }
        }
    }
    /// <summary>
    /// Each *_Active property reads and writes through the public getter, so it never sees a null
    /// backing field; its null checks fail only when the DefaultUIData fallback is itself null.
    /// activeSelf reports the object's own flag, so this can return true while a parent such as
    /// ObjectRoot is inactive.
    /// </summary>
    public bool activityCalendarDetailPanelGo_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // Example: a panel whose own flag is on under an inactive parent gives true here, even
            // though its activeInHierarchy is false.
            return ((null != activityCalendarDetailPanelGo) && activityCalendarDetailPanelGo.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            // Before Init, a write here reaches the DefaultUIData fallback, if there is one,
            // instead of a widget under the root.
            if ((null != activityCalendarDetailPanelGo)) {
                activityCalendarDetailPanelGo.SetActive(value);
            }
        }
    }
    /// <summary>
    /// For component widgets, _Active switches the component's whole GameObject, which also
    /// deactivates its children and every other component on it.
    /// </summary>
    public bool activityDetailContent_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityDetailContent) && activityDetailContent.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailContent)) {
                activityDetailContent.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// _enabled flips only the component's enabled flag. Unlike _Active, it leaves the GameObject
    /// and its children active.
    /// </summary>
    public bool activityDetailContent_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityDetailContent) && activityDetailContent.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailContent)) {
                activityDetailContent.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns string.Empty when no label is available. Callers need no null check, but they cannot
    /// tell a missing label from an empty one.
    /// </summary>
    public string activityDetailContent_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityDetailContent)) {
                return activityDetailContent.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            // Writes are dropped when no label is available, and no error is raised.
            if ((null != activityDetailContent)) {
                activityDetailContent.text = value;
            }
        }
    }
    /// <summary>
    /// Falls back to 0, a value a real label may also hold, so a 0 result does not prove the label
    /// exists.
    /// </summary>
    public int activityDetailContent_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityDetailContent)) {
                return activityDetailContent.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailContent)) {
                activityDetailContent.MsgId = value;
            }
        }
    }
    public bool activityDetailIcon_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityDetailIcon) && activityDetailIcon.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailIcon)) {
                activityDetailIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool activityDetailIcon_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityDetailIcon) && activityDetailIcon.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailIcon)) {
                activityDetailIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns null when no texture widget is available. The setter passes the value straight to
    /// the widget, null included.
    /// </summary>
    public UnityEngine.Texture activityDetailIcon_mainTexture {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityDetailIcon)) {
                return activityDetailIcon.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailIcon)) {
                activityDetailIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// Same null-guard pattern as the main texture wrapper, applied to the detail icon's alpha
    /// texture.
    /// </summary>
    public UnityEngine.Texture activityDetailIcon_mainTextureAlpha {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityDetailIcon)) {
                return activityDetailIcon.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailIcon)) {
                activityDetailIcon.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// The location, time and content labels use identical wrappers. Each goes through its own
    /// getter and cache.
    /// </summary>
    public bool activityDetailLocation_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityDetailLocation) && activityDetailLocation.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailLocation)) {
                activityDetailLocation.gameObject.SetActive(value);
            }
        }
    }
    public bool activityDetailLocation_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityDetailLocation) && activityDetailLocation.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailLocation)) {
                activityDetailLocation.enabled = value;
            }
        }
    }
    public string activityDetailLocation_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityDetailLocation)) {
                return activityDetailLocation.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailLocation)) {
                activityDetailLocation.text = value;
            }
        }
    }
    public int activityDetailLocation_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityDetailLocation)) {
                return activityDetailLocation.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailLocation)) {
                activityDetailLocation.MsgId = value;
            }
        }
    }
    public bool activityDetailTime_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityDetailTime) && activityDetailTime.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailTime)) {
                activityDetailTime.gameObject.SetActive(value);
            }
        }
    }
    public bool activityDetailTime_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityDetailTime) && activityDetailTime.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailTime)) {
                activityDetailTime.enabled = value;
            }
        }
    }
    public string activityDetailTime_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityDetailTime)) {
                return activityDetailTime.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailTime)) {
                activityDetailTime.text = value;
            }
        }
    }
    public int activityDetailTime_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityDetailTime)) {
                return activityDetailTime.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityDetailTime)) {
                activityDetailTime.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Toggles whichever GameObject holds the bound MonoToScriptParam1Event. Before Init, that is
    /// the fallback's object.
    /// </summary>
    public bool activityItemBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemBtn) && activityItemBtn.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemBtn)) {
                activityItemBtn.gameObject.SetActive(value);
            }
        }
    }
    public bool activityItemBtn_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemBtn) && activityItemBtn.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemBtn)) {
                activityItemBtn.enabled = value;
            }
        }
    }
    public bool activityItemClock_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemClock) && activityItemClock.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemClock)) {
                activityItemClock.gameObject.SetActive(value);
            }
        }
    }
    public bool activityItemClock_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemClock) && activityItemClock.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemClock)) {
                activityItemClock.enabled = value;
            }
        }
    }
    /// <summary>
    /// Sprite wrappers fall back to string.Empty, like the text wrappers. A write with no sprite
    /// widget available is ignored.
    /// </summary>
    public string activityItemClock_spriteName {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityItemClock)) {
                return activityItemClock.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemClock)) {
                activityItemClock.spriteName = value;
            }
        }
    }
    public bool activityItemCount_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemCount) && activityItemCount.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemCount)) {
                activityItemCount.gameObject.SetActive(value);
            }
        }
    }
    public bool activityItemCount_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemCount) && activityItemCount.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemCount)) {
                activityItemCount.enabled = value;
            }
        }
    }
    public string activityItemCount_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityItemCount)) {
                return activityItemCount.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemCount)) {
                activityItemCount.text = value;
            }
        }
    }
    public int activityItemCount_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityItemCount)) {
                return activityItemCount.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemCount)) {
                activityItemCount.MsgId = value;
            }
        }
    }
    /// <summary>
    /// activityItemGO is already a GameObject, so this reads activeSelf on it directly rather than
    /// through .gameObject.
    /// </summary>
    public bool activityItemGO_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemGO) && activityItemGO.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemGO)) {
                activityItemGO.SetActive(value);
            }
        }
    }
    public bool activityItemHotTag_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemHotTag) && activityItemHotTag.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemHotTag)) {
                activityItemHotTag.gameObject.SetActive(value);
            }
        }
    }
    public bool activityItemHotTag_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemHotTag) && activityItemHotTag.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemHotTag)) {
                activityItemHotTag.enabled = value;
            }
        }
    }
    public string activityItemHotTag_spriteName {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityItemHotTag)) {
                return activityItemHotTag.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemHotTag)) {
                activityItemHotTag.spriteName = value;
            }
        }
    }
    public bool activityItemIcon_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemIcon) && activityItemIcon.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemIcon)) {
                activityItemIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool activityItemIcon_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemIcon) && activityItemIcon.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemIcon)) {
                activityItemIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// Reads and writes go through the activityItemIcon getter, so before Init they touch the
    /// DefaultUIData fallback.
    /// </summary>
    public UnityEngine.Texture activityItemIcon_mainTexture {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityItemIcon)) {
                return activityItemIcon.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemIcon)) {
                activityItemIcon.mainTexture = value;
            }
        }
    }
    public UnityEngine.Texture activityItemIcon_mainTextureAlpha {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityItemIcon)) {
                return activityItemIcon.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemIcon)) {
                activityItemIcon.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// activityItemMono and activityItemGO are bound from exports with the same name. This toggles
    /// the component's GameObject, which can be a different object from activityItemGO.
    /// </summary>
    public bool activityItemMono_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemMono) && activityItemMono.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemMono)) {
                activityItemMono.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Disabling this component leaves its GameObject and any other components on it active.
    /// </summary>
    public bool activityItemMono_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemMono) && activityItemMono.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemMono)) {
                activityItemMono.enabled = value;
            }
        }
    }
    public bool activityItemRecommondTag_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemRecommondTag) && activityItemRecommondTag.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemRecommondTag)) {
                activityItemRecommondTag.gameObject.SetActive(value);
            }
        }
    }
    public bool activityItemRecommondTag_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemRecommondTag) && activityItemRecommondTag.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemRecommondTag)) {
                activityItemRecommondTag.enabled = value;
            }
        }
    }
    public string activityItemRecommondTag_spriteName {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityItemRecommondTag)) {
                return activityItemRecommondTag.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemRecommondTag)) {
                activityItemRecommondTag.spriteName = value;
            }
        }
    }
    public bool activityItemState_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemState) && activityItemState.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemState)) {
                activityItemState.gameObject.SetActive(value);
            }
        }
    }
    public bool activityItemState_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemState) && activityItemState.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemState)) {
                activityItemState.enabled = value;
            }
        }
    }
    public string activityItemState_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityItemState)) {
                return activityItemState.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemState)) {
                activityItemState.text = value;
            }
        }
    }
    public int activityItemState_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityItemState)) {
                return activityItemState.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemState)) {
                activityItemState.MsgId = value;
            }
        }
    }
    /// <summary>
    /// The activityItemGO branch binds this field, so it keeps its previous value, or the fallback,
    /// unless an export under item@activityItemRoot carries a UITabcrtlContents.
    /// </summary>
    public bool activityItemTab_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemTab) && activityItemTab.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemTab)) {
                activityItemTab.gameObject.SetActive(value);
            }
        }
    }
    public bool activityItemTab_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemTab) && activityItemTab.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemTab)) {
                activityItemTab.enabled = value;
            }
        }
    }
    public bool activityItemTime_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemTime) && activityItemTime.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemTime)) {
                activityItemTime.gameObject.SetActive(value);
            }
        }
    }
    public bool activityItemTime_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityItemTime) && activityItemTime.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemTime)) {
                activityItemTime.enabled = value;
            }
        }
    }
    public string activityItemTime_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityItemTime)) {
                return activityItemTime.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemTime)) {
                activityItemTime.text = value;
            }
        }
    }
    public int activityItemTime_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if ((null != activityItemTime)) {
                return activityItemTime.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityItemTime)) {
                activityItemTime.MsgId = value;
            }
        }
    }
    /// <summary>
    /// activityListGrid and activityListTabCtrl come from exports with the same name. If both
    /// components sit on one GameObject, setting either _Active property toggles both.
    /// </summary>
    public bool activityListGrid_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityListGrid) && activityListGrid.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityListGrid)) {
                activityListGrid.gameObject.SetActive(value);
            }
        }
    }
    public bool activityListGrid_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityListGrid) && activityListGrid.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityListGrid)) {
                activityListGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Calls Reposition on the bound UIGrid, or on the fallback before Init. Nothing happens when
    /// the getter returns null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void activityListGrid_Reposition() {
        if ((null != activityListGrid)) {
            activityListGrid.Reposition();
        }
    }
    public bool activityListTabCtrl_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityListTabCtrl) && activityListTabCtrl.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityListTabCtrl)) {
                activityListTabCtrl.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Disabling the tab control component leaves the grid object and its children active.
    /// </summary>
    public bool activityListTabCtrl_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != activityListTabCtrl) && activityListTabCtrl.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != activityListTabCtrl)) {
                activityListTabCtrl.enabled = value;
            }
        }
    }
    /// <summary>
    /// awardItemCopy and awardItemMono share one export name. Each _Active setter acts on its own
    /// component's GameObject, so the two can differ when the components live on different objects.
    /// </summary>
    public bool awardItemCopy_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != awardItemCopy) && awardItemCopy.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != awardItemCopy)) {
                awardItemCopy.gameObject.SetActive(value);
            }
        }
    }
    public bool awardItemCopy_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != awardItemCopy) && awardItemCopy.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != awardItemCopy)) {
                awardItemCopy.enabled = value;
            }
        }
    }
    public bool awardItemMono_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != awardItemMono) && awardItemMono.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != awardItemMono)) {
                awardItemMono.gameObject.SetActive(value);
            }
        }
    }
    public bool awardItemMono_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != awardItemMono) && awardItemMono.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != awardItemMono)) {
                awardItemMono.enabled = value;
            }
        }
    }
    /// <summary>
    /// The award grid wrappers mirror the activity grid ones and go through the awardListGrid
    /// getter.
    /// </summary>
    public bool awardListGrid_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != awardListGrid) && awardListGrid.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != awardListGrid)) {
                awardListGrid.gameObject.SetActive(value);
            }
        }
    }
    public bool awardListGrid_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != awardListGrid) && awardListGrid.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != awardListGrid)) {
                awardListGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Same as activityListGrid_Reposition, for the award grid.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void awardListGrid_Reposition() {
        if ((null != awardListGrid)) {
            awardListGrid.Reposition();
        }
    }
    public bool awardListTabCrtl_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != awardListTabCrtl) && awardListTabCrtl.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != awardListTabCrtl)) {
                awardListTabCrtl.gameObject.SetActive(value);
            }
        }
    }
    public bool awardListTabCrtl_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != awardListTabCrtl) && awardListTabCrtl.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != awardListTabCrtl)) {
                awardListTabCrtl.enabled = value;
            }
        }
    }
    /// <summary>
    /// AwardPanel_Active deactivates the panel's GameObject. AwardPanel_enabled below only disables
    /// the UIPanel component and leaves the object active.
    /// </summary>
    public bool AwardPanel_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != AwardPanel) && AwardPanel.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != AwardPanel)) {
                AwardPanel.gameObject.SetActive(value);
            }
        }
    }
    public bool AwardPanel_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != AwardPanel) && AwardPanel.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != AwardPanel)) {
                AwardPanel.enabled = value;
            }
        }
    }
    /// <summary>
    /// leftBtn comes from the UIProgramData's GameObject, so this toggles the object that exported
    /// item@leftBtn.
    /// </summary>
    public bool leftBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != leftBtn) && leftBtn.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != leftBtn)) {
                leftBtn.SetActive(value);
            }
        }
    }
    public bool rightBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != rightBtn) && rightBtn.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != rightBtn)) {
                rightBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// todayTag follows the plain GameObject pattern. The getter reports only the tag's own flag,
    /// not whether a parent is active.
    /// </summary>
    public bool todayTag_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != todayTag) && todayTag.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != todayTag)) {
                todayTag.SetActive(value);
            }
        }
    }
    /// <summary>
    /// weekGrid and weekTab come from exports named item@weekGrid. weekGrid is the exporting
    /// GameObject, while weekTab's setter toggles the UITabCrtl's own GameObject; they are the same
    /// object when the tab control lives on it.
    /// </summary>
    public bool weekGrid_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != weekGrid) && weekGrid.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != weekGrid)) {
                weekGrid.SetActive(value);
            }
        }
    }
    /// <summary>
    /// weekSelAnim is bound from its own export, so activating it does not depend on weekTab's
    /// state.
    /// </summary>
    public bool weekSelAnim_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != weekSelAnim) && weekSelAnim.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != weekSelAnim)) {
                weekSelAnim.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the tab control's GameObject. If Init never bound weekTab, this toggles the fallback
    /// instead.
    /// </summary>
    public bool weekTab_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != weekTab) && weekTab.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != weekTab)) {
                weekTab.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Turning weekTab_enabled off disables only the UITabCrtl component, so weekGrid and its
    /// children stay active.
    /// </summary>
    public bool weekTab_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return ((null != weekTab) && weekTab.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if ((null != weekTab)) {
                weekTab.enabled = value;
            }
        }
    }
}
