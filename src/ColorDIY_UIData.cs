/*
 * Binds named widgets of a colour-customisation UI prefab to typed members and wraps each widget
 * in null-guarded accessors. Init walks every UIProgramData under a root object and matches each
 * export entry's VariableName against the private *_Name strings. A match stores either the owning
 * GameObject or the exported UI component in the matching backing field. Every public getter falls
 * back to a shared placeholder from DefaultUIData when its field is still null, so callers can
 * read or write any element before Init or after a failed binding. The *_Active, *_enabled,
 * *_Text, *_MsgId, *_sliderValue and texture properties forward to those getters, and Delete
 * destroys the panel root unless it is that placeholder.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;

/// <summary>
/// Holds one cached reference per exported element and no other state. Init is expected to run
/// before the accessors matter; until it does, every getter hands back a placeholder instead of a
/// scene object.
/// </summary>
public class ColorDIY_UIData
{
    /// <summary>
    /// The export key Init looks for. The comparison is an exact, case-sensitive string match, so
    /// this value and the VariableName typed on the prefab's export data must stay identical or the
    /// element silently stays unbound.
    /// </summary>
    private string allAreaTab_GO_Name = "allAreaTab_GO";
    /// <summary>
    /// Lazy getter. It returns the object bound by Init, or otherwise stores and returns the shared
    /// placeholder, so the caller does not get a null when a binding is missing.
    /// </summary>
    public GameObject allAreaTab_GO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // GameObject uses Unity's overloaded equality, so this test is also true for an object
            // that has been destroyed. A destroyed binding is therefore replaced by the
            // placeholder on the next read instead of throwing when it is used.
            if(null == _allAreaTab_GO)
            {
                // The placeholder is cached in the backing field, so later reads skip this branch.
                // A later Init call still overwrites it, because Init writes the backing field
                // directly and not through this getter.
                _allAreaTab_GO = DefaultUIData.GetDefaultObject();
            }
            return _allAreaTab_GO;
        }
    }

    /// <summary>
    /// Written only by Init and by the getter's fallback. Nothing in this class clears it, so after
    /// the panel is destroyed it keeps the dead reference until the getter's null check swaps in
    /// the placeholder.
    /// </summary>
    private GameObject _allAreaTab_GO;

    private string area1Tab_GO_Name = "area1Tab_GO";
    public GameObject area1Tab_GO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _area1Tab_GO)
            {
                _area1Tab_GO = DefaultUIData.GetDefaultObject();
            }
            return _area1Tab_GO;
        }
    }

    private GameObject _area1Tab_GO;

    private string area2Tab_GO_Name = "area2Tab_GO";
    public GameObject area2Tab_GO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _area2Tab_GO)
            {
                _area2Tab_GO = DefaultUIData.GetDefaultObject();
            }
            return _area2Tab_GO;
        }
    }

    private GameObject _area2Tab_GO;

    /// <summary>
    /// Same bind-by-name pattern as the tab objects above. For GameObject-typed members, Init
    /// stores the GameObject that carries the matching UIProgramData, not the component named in
    /// the export entry.
    /// </summary>
    private string avtItem_GO_Name = "avtItem_GO";
    public GameObject avtItem_GO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _avtItem_GO)
            {
                _avtItem_GO = DefaultUIData.GetDefaultObject();
            }
            return _avtItem_GO;
        }
    }

    private GameObject _avtItem_GO;

    /// <summary>
    /// First component-typed member. The generic GetDefaultObject&lt;UIGrid&gt;() overload supplies
    /// a placeholder of the right component type, so members such as avtPanel_Grid_Reposition can
    /// call UIGrid methods without a type check.
    /// </summary>
    private string avtPanel_Grid_Name = "avtPanel_Grid";
    public UIGrid avtPanel_Grid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _avtPanel_Grid)
            {
                _avtPanel_Grid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _avtPanel_Grid;
        }
    }

    private UIGrid _avtPanel_Grid;

    private string avtPanel_UITabCtrl_Name = "avtPanel_UITabCtrl";
    /// <summary>
    /// The component type is spelled UITabCrtl while the member and key use UITabCtrl. Only the key
    /// string matters for binding, and it must match the export data exactly as written.
    /// </summary>
    public UITabCrtl avtPanel_UITabCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _avtPanel_UITabCtrl)
            {
                _avtPanel_UITabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _avtPanel_UITabCtrl;
        }
    }

    private UITabCrtl _avtPanel_UITabCtrl;

    private string blueBallIcon_Name = "blueBallIcon";
    /// <summary>
    /// Backs the blueBallIcon_* texture accessors further down. Init binds it only when the
    /// exported component is really a UITexture, because the as-cast yields null for any other
    /// type.
    /// </summary>
    public UITexture blueBallIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _blueBallIcon)
            {
                _blueBallIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _blueBallIcon;
        }
    }

    private UITexture _blueBallIcon;

    /// <summary>
    /// One of three parallel red, green and blue ball-count labels. Each is bound and wrapped the
    /// same way, so a change to one set of accessors usually needs repeating for the other two.
    /// </summary>
    private string blueBallNum_Label_Name = "blueBallNum_Label";
    public UILabel blueBallNum_Label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _blueBallNum_Label)
            {
                _blueBallNum_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _blueBallNum_Label;
        }
    }

    private UILabel _blueBallNum_Label;

    /// <summary>
    /// Source for brightness_Slider_sliderValue. With the placeholder in place, reads return
    /// whatever the placeholder slider holds instead of the 0.0f fallback in that property.
    /// </summary>
    private string brightness_Slider_Name = "brightness_Slider";
    public UISlider brightness_Slider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _brightness_Slider)
            {
                _brightness_Slider = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _brightness_Slider;
        }
    }

    private UISlider _brightness_Slider;

    /// <summary>
    /// Stored as a GameObject rather than a component, so only activation is exposed for it. Any
    /// click handling has to be attached elsewhere using this object.
    /// </summary>
    private string changeColorBtn_Name = "changeColorBtn";
    public GameObject changeColorBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _changeColorBtn)
            {
                _changeColorBtn = DefaultUIData.GetDefaultObject();
            }
            return _changeColorBtn;
        }
    }

    private GameObject _changeColorBtn;

    private string colorArea_UITabCtrl_Name = "colorArea_UITabCtrl";
    public UITabCrtl colorArea_UITabCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _colorArea_UITabCtrl)
            {
                _colorArea_UITabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _colorArea_UITabCtrl;
        }
    }

    private UITabCrtl _colorArea_UITabCtrl;

    private string colorBallInfoTips_GO_Name = "colorBallInfoTips_GO";
    public GameObject colorBallInfoTips_GO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _colorBallInfoTips_GO)
            {
                _colorBallInfoTips_GO = DefaultUIData.GetDefaultObject();
            }
            return _colorBallInfoTips_GO;
        }
    }

    private GameObject _colorBallInfoTips_GO;

    /// <summary>
    /// Paired with colorBox_Grid below. The two are bound independently, so one can resolve while
    /// the other falls back to a placeholder.
    /// </summary>
    private string colorBox_DragPanel_Name = "colorBox_DragPanel";
    public UIDraggablePanel colorBox_DragPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _colorBox_DragPanel)
            {
                _colorBox_DragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _colorBox_DragPanel;
        }
    }

    private UIDraggablePanel _colorBox_DragPanel;

    private string colorBox_Grid_Name = "colorBox_Grid";
    public UIGrid colorBox_Grid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _colorBox_Grid)
            {
                _colorBox_Grid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _colorBox_Grid;
        }
    }

    private UIGrid _colorBox_Grid;

    private string colorBox_UITabCtrl_Name = "colorBox_UITabCtrl";
    public UITabCrtl colorBox_UITabCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _colorBox_UITabCtrl)
            {
                _colorBox_UITabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _colorBox_UITabCtrl;
        }
    }

    private UITabCrtl _colorBox_UITabCtrl;

    private string colorBoxItem_GO_Name = "colorBoxItem_GO";
    public GameObject colorBoxItem_GO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _colorBoxItem_GO)
            {
                _colorBoxItem_GO = DefaultUIData.GetDefaultObject();
            }
            return _colorBoxItem_GO;
        }
    }

    private GameObject _colorBoxItem_GO;

    /// <summary>
    /// Whether this detail panel sits inside colorDiyPanel_GO depends on the prefab. Destroying
    /// that panel in Delete only affects this reference if it is a descendant.
    /// </summary>
    private string colorDiyDetailPanel_GO_Name = "colorDiyDetailPanel_GO";
    public GameObject colorDiyDetailPanel_GO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _colorDiyDetailPanel_GO)
            {
                _colorDiyDetailPanel_GO = DefaultUIData.GetDefaultObject();
            }
            return _colorDiyDetailPanel_GO;
        }
    }

    private GameObject _colorDiyDetailPanel_GO;

    /// <summary>
    /// Distinct from colorDiyPanel_GO, which is the object Delete destroys. Toggling this object's
    /// activity does not touch the panel root.
    /// </summary>
    private string colorDiyMainGO_Name = "colorDiyMainGO";
    public GameObject colorDiyMainGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _colorDiyMainGO)
            {
                _colorDiyMainGO = DefaultUIData.GetDefaultObject();
            }
            return _colorDiyMainGO;
        }
    }

    private GameObject _colorDiyMainGO;

    /// <summary>
    /// The only element Delete acts on. When Init never bound it, reading it inside Delete yields
    /// the placeholder, and the placeholder check there prevents destroying the shared default
    /// object.
    /// </summary>
    private string colorDiyPanel_GO_Name = "colorDiyPanel_GO";
    public GameObject colorDiyPanel_GO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _colorDiyPanel_GO)
            {
                _colorDiyPanel_GO = DefaultUIData.GetDefaultObject();
            }
            return _colorDiyPanel_GO;
        }
    }

    private GameObject _colorDiyPanel_GO;

    private string costPatternNum_Label_Name = "costPatternNum_Label";
    public UILabel costPatternNum_Label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _costPatternNum_Label)
            {
                _costPatternNum_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _costPatternNum_Label;
        }
    }

    private UILabel _costPatternNum_Label;

    /// <summary>
    /// The key starts with a capital letter, unlike the other keys. The export data must use the
    /// same casing for Init's == comparison to succeed.
    /// </summary>
    private string CostPatternSpriteNameParams_Name = "CostPatternSpriteNameParams";
    public UIParams CostPatternSpriteNameParams
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _CostPatternSpriteNameParams)
            {
                _CostPatternSpriteNameParams = DefaultUIData.GetDefaultObject<UIParams>();
            }
            return _CostPatternSpriteNameParams;
        }
    }

    private UIParams _CostPatternSpriteNameParams;

    private string greenBallIcon_Name = "greenBallIcon";
    public UITexture greenBallIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _greenBallIcon)
            {
                _greenBallIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _greenBallIcon;
        }
    }

    private UITexture _greenBallIcon;

    private string greenBallNum_Label_Name = "greenBallNum_Label";
    public UILabel greenBallNum_Label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _greenBallNum_Label)
            {
                _greenBallNum_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _greenBallNum_Label;
        }
    }

    private UILabel _greenBallNum_Label;

    /// <summary>
    /// The m_ prefix is part of the export key itself. The key is matched verbatim and is not
    /// derived from the member name at runtime.
    /// </summary>
    private string m_avItemContent_Name = "m_avItemContent";
    public UIItemContent m_avItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _m_avItemContent)
            {
                _m_avItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _m_avItemContent;
        }
    }

    private UIItemContent _m_avItemContent;

    private string mainMoneyCost_Label_Name = "mainMoneyCost_Label";
    public UILabel mainMoneyCost_Label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _mainMoneyCost_Label)
            {
                _mainMoneyCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mainMoneyCost_Label;
        }
    }

    private UILabel _mainMoneyCost_Label;

    /// <summary>
    /// Bound as a GameObject, so callers can only show or hide it through
    /// noItemTips_ColorDiy_Active.
    /// </summary>
    private string noItemTips_ColorDiy_Name = "noItemTips_ColorDiy";
    public GameObject noItemTips_ColorDiy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _noItemTips_ColorDiy)
            {
                _noItemTips_ColorDiy = DefaultUIData.GetDefaultObject();
            }
            return _noItemTips_ColorDiy;
        }
    }

    private GameObject _noItemTips_ColorDiy;

    private string patternIcon_Name = "patternIcon";
    public UITexture patternIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _patternIcon)
            {
                _patternIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _patternIcon;
        }
    }

    private UITexture _patternIcon;

    private string percent_Slider_Name = "percent_Slider";
    public UISlider percent_Slider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _percent_Slider)
            {
                _percent_Slider = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _percent_Slider;
        }
    }

    private UISlider _percent_Slider;

    private string redBallIcon_Name = "redBallIcon";
    public UITexture redBallIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _redBallIcon)
            {
                _redBallIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _redBallIcon;
        }
    }

    private UITexture _redBallIcon;

    private string redBallNum_Label_Name = "redBallNum_Label";
    public UILabel redBallNum_Label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _redBallNum_Label)
            {
                _redBallNum_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _redBallNum_Label;
        }
    }

    private UILabel _redBallNum_Label;

    /// <summary>
    /// Last of the bound elements and the final else-if branch in Init's chain. Export names
    /// matching none of the keys are ignored without any error.
    /// </summary>
    private string returnBtn_ColorDiy_Name = "returnBtn_ColorDiy";
    public GameObject returnBtn_ColorDiy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _returnBtn_ColorDiy)
            {
                _returnBtn_ColorDiy = DefaultUIData.GetDefaultObject();
            }
            return _returnBtn_ColorDiy;
        }
    }

    private GameObject _returnBtn_ColorDiy;

    /// <summary>
    /// Scans the hierarchy under InRoot once and fills every backing field whose key appears in
    /// some UIProgramData export entry. Elements with no matching entry keep their previous value,
    /// which is null or a placeholder cached by an earlier getter call. Calling Init again rebinds
    /// only the keys found in the new scan.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // A null root leaves every field untouched, so later reads keep returning placeholders.
        if(null == InRoot)
        {
            return;
        }
        // Leaves the root active as a side effect even when the scan finds nothing to bind. The
        // includeInactive argument on the next call already reaches inactive descendants, so the
        // scan itself does not depend on this step.
        InRoot.SetActive(true);
        // Passing true includes components on inactive objects. Unity's GetComponentsInChildren
        // also checks the root object itself, so a UIProgramData on InRoot is scanned too.
        var comsList = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // An empty result ends the method with no bindings made.
        if(null == comsList || comsList.Length < 1)
        {
            return;
        }
        // Components are visited in the order Unity returns them. When two entries share a key,
        // the later one overwrites the earlier, so a duplicate VariableName binds the last match.
        for (int comsIndex = 0; (comsIndex < comsList.Length); comsIndex++) {
            var comItem = comsList[comsIndex];
            // A UIProgramData with no export array contributes nothing. Its siblings are still
            // scanned.
            if(null == comItem.ExportData) {
                continue;
            }
            // One UIProgramData can export several names, and each entry is matched on its own. A
            // single holder can therefore fill several members.
            for (int exportIndex = 0; (exportIndex < comItem.ExportData.Length); exportIndex++) {
                var exportItem = comItem.ExportData[exportIndex];
                // Null slots inside the export array are skipped rather than dereferenced.
                if(null == exportItem) {
                    continue;
                }
                // The else-if chain stops at the first equal key, so each entry sets at most one
                // field. String == here is an ordinal, case-sensitive comparison.
                if(exportItem.VariableName == allAreaTab_GO_Name) {
                    // GameObject-typed members take the GameObject of the UIProgramData holder,
                    // whatever UIComponent the entry names.
                    _allAreaTab_GO = comItem.gameObject;
                } else if(exportItem.VariableName == area1Tab_GO_Name) {
                    _area1Tab_GO = comItem.gameObject;
                } else if(exportItem.VariableName == area2Tab_GO_Name) {
                    _area2Tab_GO = comItem.gameObject;
                } else if(exportItem.VariableName == avtItem_GO_Name) {
                    _avtItem_GO = comItem.gameObject;
                } else if(exportItem.VariableName == avtPanel_Grid_Name) {
                    // Component-typed members use an as-cast, so a type mismatch stores null
                    // instead of throwing. For example, an entry named "patternIcon" whose
                    // UIComponent is a UILabel leaves _patternIcon null, and the next patternIcon
                    // read substitutes the UITexture placeholder.
                    _avtPanel_Grid = exportItem.UIComponent as UIGrid;
                } else if(exportItem.VariableName == avtPanel_UITabCtrl_Name) {
                    _avtPanel_UITabCtrl = exportItem.UIComponent as UITabCrtl;
                } else if(exportItem.VariableName == blueBallIcon_Name) {
                    _blueBallIcon = exportItem.UIComponent as UITexture;
                } else if(exportItem.VariableName == blueBallNum_Label_Name) {
                    _blueBallNum_Label = exportItem.UIComponent as UILabel;
                } else if(exportItem.VariableName == brightness_Slider_Name) {
                    _brightness_Slider = exportItem.UIComponent as UISlider;
                } else if(exportItem.VariableName == changeColorBtn_Name) {
                    _changeColorBtn = comItem.gameObject;
                } else if(exportItem.VariableName == colorArea_UITabCtrl_Name) {
                    _colorArea_UITabCtrl = exportItem.UIComponent as UITabCrtl;
                } else if(exportItem.VariableName == colorBallInfoTips_GO_Name) {
                    _colorBallInfoTips_GO = comItem.gameObject;
                } else if(exportItem.VariableName == colorBox_DragPanel_Name) {
                    // Same cast rule: only a UIDraggablePanel survives the as-cast for this key.
                    _colorBox_DragPanel = exportItem.UIComponent as UIDraggablePanel;
                } else if(exportItem.VariableName == colorBox_Grid_Name) {
                    _colorBox_Grid = exportItem.UIComponent as UIGrid;
                } else if(exportItem.VariableName == colorBox_UITabCtrl_Name) {
                    _colorBox_UITabCtrl = exportItem.UIComponent as UITabCrtl;
                } else if(exportItem.VariableName == colorBoxItem_GO_Name) {
                    _colorBoxItem_GO = comItem.gameObject;
                } else if(exportItem.VariableName == colorDiyDetailPanel_GO_Name) {
                    _colorDiyDetailPanel_GO = comItem.gameObject;
                } else if(exportItem.VariableName == colorDiyMainGO_Name) {
                    _colorDiyMainGO = comItem.gameObject;
                } else if(exportItem.VariableName == colorDiyPanel_GO_Name) {
                    _colorDiyPanel_GO = comItem.gameObject;
                } else if(exportItem.VariableName == costPatternNum_Label_Name) {
                    _costPatternNum_Label = exportItem.UIComponent as UILabel;
                } else if(exportItem.VariableName == CostPatternSpriteNameParams_Name) {
                    // The UIParams binding feeds both CostPatternSpriteNameParams accessors. This
                    // class reads no values from it.
                    _CostPatternSpriteNameParams = exportItem.UIComponent as UIParams;
                } else if(exportItem.VariableName == greenBallIcon_Name) {
                    _greenBallIcon = exportItem.UIComponent as UITexture;
                } else if(exportItem.VariableName == greenBallNum_Label_Name) {
                    _greenBallNum_Label = exportItem.UIComponent as UILabel;
                } else if(exportItem.VariableName == m_avItemContent_Name) {
                    _m_avItemContent = exportItem.UIComponent as UIItemContent;
                } else if(exportItem.VariableName == mainMoneyCost_Label_Name) {
                    _mainMoneyCost_Label = exportItem.UIComponent as UILabel;
                } else if(exportItem.VariableName == noItemTips_ColorDiy_Name) {
                    _noItemTips_ColorDiy = comItem.gameObject;
                } else if(exportItem.VariableName == patternIcon_Name) {
                    _patternIcon = exportItem.UIComponent as UITexture;
                } else if(exportItem.VariableName == percent_Slider_Name) {
                    _percent_Slider = exportItem.UIComponent as UISlider;
                } else if(exportItem.VariableName == redBallIcon_Name) {
                    _redBallIcon = exportItem.UIComponent as UITexture;
                } else if(exportItem.VariableName == redBallNum_Label_Name) {
                    _redBallNum_Label = exportItem.UIComponent as UILabel;
                } else if(exportItem.VariableName == returnBtn_ColorDiy_Name) {
                    // Final branch. There is no else, so unmatched names fall through without any
                    // effect.
                    _returnBtn_ColorDiy = comItem.gameObject;
                }
            }
        }
    }

    /// <summary>
    /// Destroys the panel root at once with DestroyImmediate. Destroying a GameObject also destroys
    /// its children, so any cached references to objects inside it become destroyed objects, and
    /// their getters will then fall back to placeholders.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // Reading colorDiyPanel_GO goes through the lazy getter, so an unbound panel becomes the
        // placeholder here. The inequality test then skips destruction, leaving the shared default
        // object intact for every other user.
        if(null != colorDiyPanel_GO && DefaultUIData.GetDefaultObject() != colorDiyPanel_GO)
        {
            // The backing field is not reset afterwards. Unity's equality makes the destroyed
            // object compare equal to null, so later reads of colorDiyPanel_GO return the
            // placeholder.
            UnityEngine.Object.DestroyImmediate(colorDiyPanel_GO);
        }
    }

    /// <summary>
    /// Activation wrapper pattern used for every element. The getter is false only when the
    /// reference is null or the object's own active flag is off. The setter writes through the lazy
    /// getter, so on an unbound element it toggles the placeholder instead of a scene object.
    /// </summary>
    public bool allAreaTab_GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // activeSelf reflects only this object's own flag. It can be true while a parent is
            // inactive and the object is not visible.
            return (null != allAreaTab_GO && allAreaTab_GO.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            // The guard matters only if the getter itself yields null. Otherwise SetActive reaches
            // either the bound object or the placeholder.
            if(null != allAreaTab_GO)
            {
                allAreaTab_GO.SetActive(value);
            }
        }
    }

    public bool area1Tab_GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != area1Tab_GO && area1Tab_GO.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != area1Tab_GO)
            {
                area1Tab_GO.SetActive(value);
            }
        }
    }

    public bool area2Tab_GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != area2Tab_GO && area2Tab_GO.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != area2Tab_GO)
            {
                area2Tab_GO.SetActive(value);
            }
        }
    }

    public bool avtItem_GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != avtItem_GO && avtItem_GO.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != avtItem_GO)
            {
                avtItem_GO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-typed elements are activated through their GameObject. Hiding the grid this way
    /// hides every sibling component on that object too.
    /// </summary>
    public bool avtPanel_Grid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != avtPanel_Grid && avtPanel_Grid.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != avtPanel_Grid)
            {
                avtPanel_Grid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the UIGrid component's enabled flag while its GameObject stays active. This
    /// differs from avtPanel_Grid_Active, which hides the whole object.
    /// </summary>
    public bool avtPanel_Grid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != avtPanel_Grid && avtPanel_Grid.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != avtPanel_Grid)
            {
                avtPanel_Grid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to UIGrid.Reposition so the grid lays out its children again, typically after items
    /// are added or removed. Nothing is repositioned automatically by this class.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void avtPanel_Grid_Reposition()
    {
        if(null != avtPanel_Grid)
        {
            avtPanel_Grid.Reposition();
        }
    }

    /// <summary>
    /// Same split as the grid: _Active hides the tab control's object, _enabled switches only the
    /// UITabCrtl component.
    /// </summary>
    public bool avtPanel_UITabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != avtPanel_UITabCtrl && avtPanel_UITabCtrl.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != avtPanel_UITabCtrl)
            {
                avtPanel_UITabCtrl.gameObject.SetActive(value);
            }
        }
    }

    public bool avtPanel_UITabCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != avtPanel_UITabCtrl && avtPanel_UITabCtrl.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != avtPanel_UITabCtrl)
            {
                avtPanel_UITabCtrl.enabled = value;
            }
        }
    }

    public bool blueBallIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != blueBallIcon && blueBallIcon.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != blueBallIcon)
            {
                blueBallIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool blueBallIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != blueBallIcon && blueBallIcon.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != blueBallIcon)
            {
                blueBallIcon.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns null when no UITexture can be obtained. The setter assigns mainTexture on the bound
    /// icon or, when unbound, on the placeholder.
    /// </summary>
    public Texture blueBallIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != blueBallIcon)
            {
                return blueBallIcon.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != blueBallIcon)
            {
                blueBallIcon.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Passes through to UITexture.mainTextureAlpha with the same null fallback as mainTexture. The
    /// two textures are read and set independently.
    /// </summary>
    public Texture blueBallIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != blueBallIcon)
            {
                return blueBallIcon.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != blueBallIcon)
            {
                blueBallIcon.mainTextureAlpha = value;
            }
        }
    }

    public bool blueBallNum_Label_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != blueBallNum_Label && blueBallNum_Label.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != blueBallNum_Label)
            {
                blueBallNum_Label.gameObject.SetActive(value);
            }
        }
    }

    public bool blueBallNum_Label_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != blueBallNum_Label && blueBallNum_Label.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != blueBallNum_Label)
            {
                blueBallNum_Label.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty rather than null when the label is missing. Callers can therefore
    /// compare or concatenate the result without a null check.
    /// </summary>
    public string blueBallNum_Label_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != blueBallNum_Label)
            {
                return blueBallNum_Label.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != blueBallNum_Label)
            {
                blueBallNum_Label.text = value;
            }
        }
    }

    /// <summary>
    /// Falls back to 0 when the label is missing, so a returned 0 cannot be told apart from a label
    /// whose MsgId is actually 0.
    /// </summary>
    public int blueBallNum_Label_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != blueBallNum_Label)
            {
                return blueBallNum_Label.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != blueBallNum_Label)
            {
                blueBallNum_Label.MsgId = value;
            }
        }
    }

    public bool brightness_Slider_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != brightness_Slider && brightness_Slider.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != brightness_Slider)
            {
                brightness_Slider.gameObject.SetActive(value);
            }
        }
    }

    public bool brightness_Slider_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != brightness_Slider && brightness_Slider.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != brightness_Slider)
            {
                brightness_Slider.enabled = value;
            }
        }
    }

    /// <summary>
    /// The 0.0f fallback only applies if the getter yields null. An unbound slider instead reports
    /// the placeholder's sliderValue.
    /// </summary>
    public float brightness_Slider_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != brightness_Slider)
            {
                return brightness_Slider.sliderValue;
            }
            return 0.0f;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != brightness_Slider)
            {
                brightness_Slider.sliderValue = value;
            }
        }
    }

    /// <summary>
    /// The button is a GameObject binding, so this toggles its active flag directly rather than
    /// through a component.
    /// </summary>
    public bool changeColorBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != changeColorBtn && changeColorBtn.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != changeColorBtn)
            {
                changeColorBtn.SetActive(value);
            }
        }
    }

    public bool colorArea_UITabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorArea_UITabCtrl && colorArea_UITabCtrl.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorArea_UITabCtrl)
            {
                colorArea_UITabCtrl.gameObject.SetActive(value);
            }
        }
    }

    public bool colorArea_UITabCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorArea_UITabCtrl && colorArea_UITabCtrl.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorArea_UITabCtrl)
            {
                colorArea_UITabCtrl.enabled = value;
            }
        }
    }

    public bool colorBallInfoTips_GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorBallInfoTips_GO && colorBallInfoTips_GO.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorBallInfoTips_GO)
            {
                colorBallInfoTips_GO.SetActive(value);
            }
        }
    }

    public bool colorBox_DragPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorBox_DragPanel && colorBox_DragPanel.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorBox_DragPanel)
            {
                colorBox_DragPanel.gameObject.SetActive(value);
            }
        }
    }

    public bool colorBox_DragPanel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorBox_DragPanel && colorBox_DragPanel.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorBox_DragPanel)
            {
                colorBox_DragPanel.enabled = value;
            }
        }
    }

    public bool colorBox_Grid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorBox_Grid && colorBox_Grid.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorBox_Grid)
            {
                colorBox_Grid.gameObject.SetActive(value);
            }
        }
    }

    public bool colorBox_Grid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorBox_Grid && colorBox_Grid.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorBox_Grid)
            {
                colorBox_Grid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same forwarding as avtPanel_Grid_Reposition, applied to the colour-box grid. On an unbound
    /// grid it repositions the placeholder's children.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void colorBox_Grid_Reposition()
    {
        if(null != colorBox_Grid)
        {
            colorBox_Grid.Reposition();
        }
    }

    public bool colorBox_UITabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorBox_UITabCtrl && colorBox_UITabCtrl.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorBox_UITabCtrl)
            {
                colorBox_UITabCtrl.gameObject.SetActive(value);
            }
        }
    }

    public bool colorBox_UITabCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorBox_UITabCtrl && colorBox_UITabCtrl.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorBox_UITabCtrl)
            {
                colorBox_UITabCtrl.enabled = value;
            }
        }
    }

    public bool colorBoxItem_GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorBoxItem_GO && colorBoxItem_GO.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorBoxItem_GO)
            {
                colorBoxItem_GO.SetActive(value);
            }
        }
    }

    public bool colorDiyDetailPanel_GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorDiyDetailPanel_GO && colorDiyDetailPanel_GO.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorDiyDetailPanel_GO)
            {
                colorDiyDetailPanel_GO.SetActive(value);
            }
        }
    }

    public bool colorDiyMainGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorDiyMainGO && colorDiyMainGO.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorDiyMainGO)
            {
                colorDiyMainGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Hiding the panel through this property keeps it alive. Delete is the member that destroys
    /// it.
    /// </summary>
    public bool colorDiyPanel_GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != colorDiyPanel_GO && colorDiyPanel_GO.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != colorDiyPanel_GO)
            {
                colorDiyPanel_GO.SetActive(value);
            }
        }
    }

    public bool costPatternNum_Label_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != costPatternNum_Label && costPatternNum_Label.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != costPatternNum_Label)
            {
                costPatternNum_Label.gameObject.SetActive(value);
            }
        }
    }

    public bool costPatternNum_Label_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != costPatternNum_Label && costPatternNum_Label.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != costPatternNum_Label)
            {
                costPatternNum_Label.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text and MsgId are exposed as separate properties on the same UILabel. This class does not
    /// coordinate the two, so setting one leaves the other unchanged.
    /// </summary>
    public string costPatternNum_Label_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != costPatternNum_Label)
            {
                return costPatternNum_Label.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != costPatternNum_Label)
            {
                costPatternNum_Label.text = value;
            }
        }
    }

    public int costPatternNum_Label_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != costPatternNum_Label)
            {
                return costPatternNum_Label.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != costPatternNum_Label)
            {
                costPatternNum_Label.MsgId = value;
            }
        }
    }

    /// <summary>
    /// UIParams is reached only through its GameObject here. Hiding it also deactivates any other
    /// components sharing that object.
    /// </summary>
    public bool CostPatternSpriteNameParams_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != CostPatternSpriteNameParams && CostPatternSpriteNameParams.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != CostPatternSpriteNameParams)
            {
                CostPatternSpriteNameParams.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// enabled here is the UIParams component's own flag and is independent of
    /// CostPatternSpriteNameParams_Active.
    /// </summary>
    public bool CostPatternSpriteNameParams_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != CostPatternSpriteNameParams && CostPatternSpriteNameParams.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != CostPatternSpriteNameParams)
            {
                CostPatternSpriteNameParams.enabled = value;
            }
        }
    }

    public bool greenBallIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != greenBallIcon && greenBallIcon.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != greenBallIcon)
            {
                greenBallIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool greenBallIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != greenBallIcon && greenBallIcon.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != greenBallIcon)
            {
                greenBallIcon.enabled = value;
            }
        }
    }

    public Texture greenBallIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != greenBallIcon)
            {
                return greenBallIcon.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != greenBallIcon)
            {
                greenBallIcon.mainTexture = value;
            }
        }
    }

    public Texture greenBallIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != greenBallIcon)
            {
                return greenBallIcon.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != greenBallIcon)
            {
                greenBallIcon.mainTextureAlpha = value;
            }
        }
    }

    public bool greenBallNum_Label_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != greenBallNum_Label && greenBallNum_Label.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != greenBallNum_Label)
            {
                greenBallNum_Label.gameObject.SetActive(value);
            }
        }
    }

    public bool greenBallNum_Label_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != greenBallNum_Label && greenBallNum_Label.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != greenBallNum_Label)
            {
                greenBallNum_Label.enabled = value;
            }
        }
    }

    public string greenBallNum_Label_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != greenBallNum_Label)
            {
                return greenBallNum_Label.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != greenBallNum_Label)
            {
                greenBallNum_Label.text = value;
            }
        }
    }

    public int greenBallNum_Label_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != greenBallNum_Label)
            {
                return greenBallNum_Label.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != greenBallNum_Label)
            {
                greenBallNum_Label.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The UIItemContent binding gets only activation and enable toggles. Any item data is handled
    /// outside this class.
    /// </summary>
    public bool m_avItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != m_avItemContent && m_avItemContent.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != m_avItemContent)
            {
                m_avItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool m_avItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != m_avItemContent && m_avItemContent.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != m_avItemContent)
            {
                m_avItemContent.enabled = value;
            }
        }
    }

    public bool mainMoneyCost_Label_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != mainMoneyCost_Label && mainMoneyCost_Label.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != mainMoneyCost_Label)
            {
                mainMoneyCost_Label.gameObject.SetActive(value);
            }
        }
    }

    public bool mainMoneyCost_Label_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != mainMoneyCost_Label && mainMoneyCost_Label.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != mainMoneyCost_Label)
            {
                mainMoneyCost_Label.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads and writes the cost label's text. When unbound, a write lands on the placeholder label
    /// and shows nowhere in the panel.
    /// </summary>
    public string mainMoneyCost_Label_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != mainMoneyCost_Label)
            {
                return mainMoneyCost_Label.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != mainMoneyCost_Label)
            {
                mainMoneyCost_Label.text = value;
            }
        }
    }

    public int mainMoneyCost_Label_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != mainMoneyCost_Label)
            {
                return mainMoneyCost_Label.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != mainMoneyCost_Label)
            {
                mainMoneyCost_Label.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Shows or hides the empty-list tip. Whether it is shown is left entirely to the caller;
    /// nothing here ties it to grid contents.
    /// </summary>
    public bool noItemTips_ColorDiy_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != noItemTips_ColorDiy && noItemTips_ColorDiy.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != noItemTips_ColorDiy)
            {
                noItemTips_ColorDiy.SetActive(value);
            }
        }
    }

    public bool patternIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != patternIcon && patternIcon.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != patternIcon)
            {
                patternIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool patternIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != patternIcon && patternIcon.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != patternIcon)
            {
                patternIcon.enabled = value;
            }
        }
    }

    public Texture patternIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != patternIcon)
            {
                return patternIcon.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != patternIcon)
            {
                patternIcon.mainTexture = value;
            }
        }
    }

    public Texture patternIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != patternIcon)
            {
                return patternIcon.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != patternIcon)
            {
                patternIcon.mainTextureAlpha = value;
            }
        }
    }

    public bool percent_Slider_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != percent_Slider && percent_Slider.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != percent_Slider)
            {
                percent_Slider.gameObject.SetActive(value);
            }
        }
    }

    public bool percent_Slider_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != percent_Slider && percent_Slider.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != percent_Slider)
            {
                percent_Slider.enabled = value;
            }
        }
    }

    /// <summary>
    /// The value is passed through unchanged, with no clamping or scaling. Any range limits come
    /// from UISlider itself.
    /// </summary>
    public float percent_Slider_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != percent_Slider)
            {
                return percent_Slider.sliderValue;
            }
            return 0.0f;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != percent_Slider)
            {
                percent_Slider.sliderValue = value;
            }
        }
    }

    public bool redBallIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != redBallIcon && redBallIcon.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != redBallIcon)
            {
                redBallIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool redBallIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != redBallIcon && redBallIcon.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != redBallIcon)
            {
                redBallIcon.enabled = value;
            }
        }
    }

    /// <summary>
    /// Third copy of the ball-icon texture accessors. The red, green and blue icons share a type
    /// and behaviour, differing only in the field they read.
    /// </summary>
    public Texture redBallIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != redBallIcon)
            {
                return redBallIcon.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != redBallIcon)
            {
                redBallIcon.mainTexture = value;
            }
        }
    }

    public Texture redBallIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != redBallIcon)
            {
                return redBallIcon.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != redBallIcon)
            {
                redBallIcon.mainTextureAlpha = value;
            }
        }
    }

    public bool redBallNum_Label_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != redBallNum_Label && redBallNum_Label.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != redBallNum_Label)
            {
                redBallNum_Label.gameObject.SetActive(value);
            }
        }
    }

    public bool redBallNum_Label_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != redBallNum_Label && redBallNum_Label.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != redBallNum_Label)
            {
                redBallNum_Label.enabled = value;
            }
        }
    }

    public string redBallNum_Label_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != redBallNum_Label)
            {
                return redBallNum_Label.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != redBallNum_Label)
            {
                redBallNum_Label.text = value;
            }
        }
    }

    /// <summary>
    /// As with the other labels, a missing label reads 0 and a write is dropped only if the getter
    /// yields null.
    /// </summary>
    public int redBallNum_Label_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null != redBallNum_Label)
            {
                return redBallNum_Label.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != redBallNum_Label)
            {
                redBallNum_Label.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Last activation wrapper. It follows the same pattern as allAreaTab_GO_Active, checking the
    /// GameObject's own active flag and writing through the lazy getter.
    /// </summary>
    public bool returnBtn_ColorDiy_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != returnBtn_ColorDiy && returnBtn_ColorDiy.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if(null != returnBtn_ColorDiy)
            {
                returnBtn_ColorDiy.SetActive(value);
            }
        }
    }

}
