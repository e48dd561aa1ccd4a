/// <summary>
/// Binds named UI elements found under a root GameObject to typed fields and exposes null-guarded
/// accessors for them. Init activates the root and scans every UIProgramData beneath it, inactive
/// ones included. It matches each export's VariableName against the *_Name keys and stores either
/// the GameObject hosting the UIProgramData or the exported component cast to the field's type.
/// Each public getter falls back to an object from DefaultUIData while its field is null and caches
/// that fallback. The *_Active, *_enabled, *_Text, *_MsgId, *_spriteName and *_Reposition members
/// all go through those getters, and Delete destroys the LicenseDiyObj GameObject unless it is that
/// default object.
/// </summary>
public class LicenseDiyPanel
{
    /// <summary>
    /// Match key read only by Init. When an export's VariableName equals it, _ApplyBtn receives the
    /// GameObject that carries the UIProgramData, and the export's UIComponent is ignored.
    /// </summary>
    private string ApplyBtn_Name = "ApplyBtn";
    /// <summary>
    /// Stays null until Init matches ApplyBtn or the getter below caches a default into it.
    /// </summary>
    private UnityEngine.GameObject _ApplyBtn;
    public UnityEngine.GameObject ApplyBtn
    {
        // NoInlining keeps this accessor from being inlined by the JIT, so it stays a separate
        // call. Every accessor and method in this class carries the same attribute.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Null here covers two cases: Init never matched ApplyBtn, or the cached GameObject
            // has since been destroyed. Unity's overloaded == reports a destroyed object as null,
            // so in either case a DefaultUIData object replaces it.
            if (null == _ApplyBtn)
            {
                // The fallback is cached, so later reads skip this branch until that object also
                // reads as null. A later Init match still overrides it, because Init writes the
                // backing field directly.
                _ApplyBtn = DefaultUIData.GetDefaultObject();
            }

            return _ApplyBtn;
        }
    }

    /// <summary>
    /// GameObject entry with the same binding rule as ApplyBtn: a match stores uiData.gameObject.
    /// BackDiyItemCopy_Active is the only accessor built on it.
    /// </summary>
    private string BackDiyItemCopy_Name = "BackDiyItemCopy";
    private UnityEngine.GameObject _BackDiyItemCopy;
    public UnityEngine.GameObject BackDiyItemCopy
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _BackDiyItemCopy)
            {
                _BackDiyItemCopy = DefaultUIData.GetDefaultObject();
            }

            return _BackDiyItemCopy;
        }
    }

    /// <summary>
    /// Component entry: on a match Init stores exportData.UIComponent as UIGrid. An export of that
    /// name whose component is not a UIGrid therefore leaves this field null.
    /// </summary>
    private string BackDiyPanelGrid_Name = "BackDiyPanelGrid";
    private UIGrid _BackDiyPanelGrid;
    public UIGrid BackDiyPanelGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _BackDiyPanelGrid)
            {
                // The generic overload supplies a default of the same component type, so
                // BackDiyPanelGrid yields a UIGrid even before Init has bound one.
                _BackDiyPanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }

            return _BackDiyPanelGrid;
        }
    }

    /// <summary>
    /// GameObject entry; Init stores the host of the matching UIProgramData. BackDiyPanelObj_Active
    /// shows or hides it.
    /// </summary>
    private string BackDiyPanelObj_Name = "BackDiyPanelObj";
    private UnityEngine.GameObject _BackDiyPanelObj;
    public UnityEngine.GameObject BackDiyPanelObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _BackDiyPanelObj)
            {
                _BackDiyPanelObj = DefaultUIData.GetDefaultObject();
            }

            return _BackDiyPanelObj;
        }
    }

    /// <summary>
    /// Component entry bound as UITabcrtlContents through an as cast. A mismatched component type
    /// yields null and hence the default on the next read.
    /// </summary>
    private string BackgroundTab_Name = "BackgroundTab";
    private UITabcrtlContents _BackgroundTab;
    public UITabcrtlContents BackgroundTab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _BackgroundTab)
            {
                _BackgroundTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }

            return _BackgroundTab;
        }
    }

    /// <summary>
    /// GameObject entry bound to the hosting object of the UIProgramData that exports BeforBtn.
    /// BeforBtn_Active toggles that object.
    /// </summary>
    private string BeforBtn_Name = "BeforBtn";
    private UnityEngine.GameObject _BeforBtn;
    public UnityEngine.GameObject BeforBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _BeforBtn)
            {
                _BeforBtn = DefaultUIData.GetDefaultObject();
            }

            return _BeforBtn;
        }
    }

    /// <summary>
    /// Component entry bound as UIParams. CountParam_Active and CountParam_enabled are the only
    /// wrappers for it.
    /// </summary>
    private string CountParam_Name = "CountParam";
    private UIParams _CountParam;
    public UIParams CountParam
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CountParam)
            {
                _CountParam = DefaultUIData.GetDefaultObject<UIParams>();
            }

            return _CountParam;
        }
    }

    /// <summary>
    /// UILabel entry. Besides the activity and enabled flags, the wrappers expose its text and
    /// MsgId.
    /// </summary>
    private string CurUseNumberLab_Name = "CurUseNumberLab";
    private UILabel _CurUseNumberLab;
    public UILabel CurUseNumberLab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CurUseNumberLab)
            {
                _CurUseNumberLab = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _CurUseNumberLab;
        }
    }

    /// <summary>
    /// UISlicedSprite entry. DirSprite_spriteName reads and writes the sprite it shows.
    /// </summary>
    private string DirSprite_Name = "DirSprite";
    private UISlicedSprite _DirSprite;
    public UISlicedSprite DirSprite
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DirSprite)
            {
                _DirSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }

            return _DirSprite;
        }
    }

    /// <summary>
    /// GameObject entry taken from the host of the matching UIProgramData. DiyDetailPanel_Active
    /// toggles it.
    /// </summary>
    private string DiyDetailPanel_Name = "DiyDetailPanel";
    private UnityEngine.GameObject _DiyDetailPanel;
    public UnityEngine.GameObject DiyDetailPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyDetailPanel)
            {
                _DiyDetailPanel = DefaultUIData.GetDefaultObject();
            }

            return _DiyDetailPanel;
        }
    }

    /// <summary>
    /// UIItemContent entry bound by an as cast. The wrappers only cover its GameObject activity and
    /// the component's enabled flag.
    /// </summary>
    private string DiyDetailUIItem_Name = "DiyDetailUIItem";
    private UIItemContent _DiyDetailUIItem;
    public UIItemContent DiyDetailUIItem
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyDetailUIItem)
            {
                _DiyDetailUIItem = DefaultUIData.GetDefaultObject<UIItemContent>();
            }

            return _DiyDetailUIItem;
        }
    }

    /// <summary>
    /// Second UISlicedSprite entry, wrapped like DirSprite with Active, enabled and spriteName.
    /// </summary>
    private string DiyFontBack_Name = "DiyFontBack";
    private UISlicedSprite _DiyFontBack;
    public UISlicedSprite DiyFontBack
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyFontBack)
            {
                _DiyFontBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }

            return _DiyFontBack;
        }
    }

    /// <summary>
    /// UIGrid entry. DiyFontGrid_Reposition forwards to the grid's Reposition.
    /// </summary>
    private string DiyFontGrid_Name = "DiyFontGrid";
    private UIGrid _DiyFontGrid;
    public UIGrid DiyFontGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyFontGrid)
            {
                _DiyFontGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }

            return _DiyFontGrid;
        }
    }

    /// <summary>
    /// GameObject entry; a match stores uiData.gameObject, whatever the export's UIComponent holds.
    /// </summary>
    private string DiyFontMenu_Name = "DiyFontMenu";
    private UnityEngine.GameObject _DiyFontMenu;
    public UnityEngine.GameObject DiyFontMenu
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyFontMenu)
            {
                _DiyFontMenu = DefaultUIData.GetDefaultObject();
            }

            return _DiyFontMenu;
        }
    }

    /// <summary>
    /// UIInput entry. DiyNumberInput_Text reads and writes the input's text.
    /// </summary>
    private string DiyNumberInput_Name = "DiyNumberInput";
    private UIInput _DiyNumberInput;
    public UIInput DiyNumberInput
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyNumberInput)
            {
                _DiyNumberInput = DefaultUIData.GetDefaultObject<UIInput>();
            }

            return _DiyNumberInput;
        }
    }

    /// <summary>
    /// UILabel entry with Active, enabled, Text and MsgId wrappers.
    /// </summary>
    private string DiyNumberPreviewLab_Name = "DiyNumberPreviewLab";
    private UILabel _DiyNumberPreviewLab;
    public UILabel DiyNumberPreviewLab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyNumberPreviewLab)
            {
                _DiyNumberPreviewLab = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _DiyNumberPreviewLab;
        }
    }

    /// <summary>
    /// UILabel entry handled like DiyNumberPreviewLab; only the key and field differ.
    /// </summary>
    private string DiyNumberSelectLab_Name = "DiyNumberSelectLab";
    private UILabel _DiyNumberSelectLab;
    public UILabel DiyNumberSelectLab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyNumberSelectLab)
            {
                _DiyNumberSelectLab = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _DiyNumberSelectLab;
        }
    }

    /// <summary>
    /// UITabcrtlContents entry, bound and wrapped the same way as BackgroundTab.
    /// </summary>
    private string DiyNumberTab_Name = "DiyNumberTab";
    private UITabcrtlContents _DiyNumberTab;
    public UITabcrtlContents DiyNumberTab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyNumberTab)
            {
                _DiyNumberTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }

            return _DiyNumberTab;
        }
    }

    /// <summary>
    /// GameObject entry. DiyPanel_Active sets the activeSelf flag of the object that hosts the
    /// matching UIProgramData.
    /// </summary>
    private string DiyPanel_Name = "DiyPanel";
    private UnityEngine.GameObject _DiyPanel;
    public UnityEngine.GameObject DiyPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyPanel)
            {
                _DiyPanel = DefaultUIData.GetDefaultObject();
            }

            return _DiyPanel;
        }
    }

    /// <summary>
    /// UITabCrtl entry. This type differs from UITabcrtlContents, so an export carrying the other
    /// type is cast to null.
    /// </summary>
    private string DiyPanelTabCtrl_Name = "DiyPanelTabCtrl";
    private UITabCrtl _DiyPanelTabCtrl;
    public UITabCrtl DiyPanelTabCtrl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyPanelTabCtrl)
            {
                _DiyPanelTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }

            return _DiyPanelTabCtrl;
        }
    }

    /// <summary>
    /// UIGrid entry with the same Active, enabled and Reposition wrappers as the other grids.
    /// </summary>
    private string EffectDiyPanelGrid_Name = "EffectDiyPanelGrid";
    private UIGrid _EffectDiyPanelGrid;
    public UIGrid EffectDiyPanelGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EffectDiyPanelGrid)
            {
                _EffectDiyPanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }

            return _EffectDiyPanelGrid;
        }
    }

    /// <summary>
    /// GameObject entry bound to the host object, toggled by EffectDiyPanelObj_Active.
    /// </summary>
    private string EffectDiyPanelObj_Name = "EffectDiyPanelObj";
    private UnityEngine.GameObject _EffectDiyPanelObj;
    public UnityEngine.GameObject EffectDiyPanelObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EffectDiyPanelObj)
            {
                _EffectDiyPanelObj = DefaultUIData.GetDefaultObject();
            }

            return _EffectDiyPanelObj;
        }
    }

    /// <summary>
    /// GameObject entry taken from the host object. Only EffectItemCopy_Active uses it.
    /// </summary>
    private string EffectItemCopy_Name = "EffectItemCopy";
    private UnityEngine.GameObject _EffectItemCopy;
    public UnityEngine.GameObject EffectItemCopy
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EffectItemCopy)
            {
                _EffectItemCopy = DefaultUIData.GetDefaultObject();
            }

            return _EffectItemCopy;
        }
    }

    /// <summary>
    /// UITabcrtlContents entry wrapped by EffectTab_Active and EffectTab_enabled.
    /// </summary>
    private string EffectTab_Name = "EffectTab";
    private UITabcrtlContents _EffectTab;
    public UITabcrtlContents EffectTab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EffectTab)
            {
                _EffectTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }

            return _EffectTab;
        }
    }

    /// <summary>
    /// GameObject entry bound to the host object and toggled by FontResRoot_Active.
    /// </summary>
    private string FontResRoot_Name = "FontResRoot";
    private UnityEngine.GameObject _FontResRoot;
    public UnityEngine.GameObject FontResRoot
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FontResRoot)
            {
                _FontResRoot = DefaultUIData.GetDefaultObject();
            }

            return _FontResRoot;
        }
    }

    /// <summary>
    /// UILabel entry exposing Active, enabled, Text and MsgId.
    /// </summary>
    private string ItemInfoLab_Name = "ItemInfoLab";
    private UILabel _ItemInfoLab;
    public UILabel ItemInfoLab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ItemInfoLab)
            {
                _ItemInfoLab = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _ItemInfoLab;
        }
    }

    /// <summary>
    /// GameObject entry that Delete destroys. Once destroyed, it reads as null and the getter falls
    /// back to the default.
    /// </summary>
    private string LicenseDiyObj_Name = "LicenseDiyObj";
    private UnityEngine.GameObject _LicenseDiyObj;
    public UnityEngine.GameObject LicenseDiyObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LicenseDiyObj)
            {
                _LicenseDiyObj = DefaultUIData.GetDefaultObject();
            }

            return _LicenseDiyObj;
        }
    }

    /// <summary>
    /// GameObject entry taken from the host object and toggled by NextBtn_Active.
    /// </summary>
    private string NextBtn_Name = "NextBtn";
    private UnityEngine.GameObject _NextBtn;
    public UnityEngine.GameObject NextBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NextBtn)
            {
                _NextBtn = DefaultUIData.GetDefaultObject();
            }

            return _NextBtn;
        }
    }

    /// <summary>
    /// UILabel entry with the same four wrappers as ItemInfoLab.
    /// </summary>
    private string NumberDetailInfoLab_Name = "NumberDetailInfoLab";
    private UILabel _NumberDetailInfoLab;
    public UILabel NumberDetailInfoLab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NumberDetailInfoLab)
            {
                _NumberDetailInfoLab = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _NumberDetailInfoLab;
        }
    }

    /// <summary>
    /// GameObject entry taken from the host object and toggled by NumberDetailPanel_Active.
    /// </summary>
    private string NumberDetailPanel_Name = "NumberDetailPanel";
    private UnityEngine.GameObject _NumberDetailPanel;
    public UnityEngine.GameObject NumberDetailPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NumberDetailPanel)
            {
                _NumberDetailPanel = DefaultUIData.GetDefaultObject();
            }

            return _NumberDetailPanel;
        }
    }

    /// <summary>
    /// UIItemContent entry, wrapped like DiyDetailUIItem.
    /// </summary>
    private string NumberDetailUIItem_Name = "NumberDetailUIItem";
    private UIItemContent _NumberDetailUIItem;
    public UIItemContent NumberDetailUIItem
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NumberDetailUIItem)
            {
                _NumberDetailUIItem = DefaultUIData.GetDefaultObject<UIItemContent>();
            }

            return _NumberDetailUIItem;
        }
    }

    /// <summary>
    /// GameObject entry taken from the host object. Only NumberItemCopy_Active uses it.
    /// </summary>
    private string NumberItemCopy_Name = "NumberItemCopy";
    private UnityEngine.GameObject _NumberItemCopy;
    public UnityEngine.GameObject NumberItemCopy
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NumberItemCopy)
            {
                _NumberItemCopy = DefaultUIData.GetDefaultObject();
            }

            return _NumberItemCopy;
        }
    }

    /// <summary>
    /// GameObject entry. If one UIProgramData exports both NumberPanel and NumberPanelGrid, this
    /// field gets its GameObject and the grid field gets the second export's component.
    /// </summary>
    private string NumberPanel_Name = "NumberPanel";
    private UnityEngine.GameObject _NumberPanel;
    public UnityEngine.GameObject NumberPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NumberPanel)
            {
                _NumberPanel = DefaultUIData.GetDefaultObject();
            }

            return _NumberPanel;
        }
    }

    /// <summary>
    /// UIGrid entry; NumberPanelGrid_Reposition forwards to it.
    /// </summary>
    private string NumberPanelGrid_Name = "NumberPanelGrid";
    private UIGrid _NumberPanelGrid;
    public UIGrid NumberPanelGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NumberPanelGrid)
            {
                _NumberPanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }

            return _NumberPanelGrid;
        }
    }

    /// <summary>
    /// UITabCrtl entry, bound and wrapped like DiyPanelTabCtrl.
    /// </summary>
    private string NumberPanelTabCtrl_Name = "NumberPanelTabCtrl";
    private UITabCrtl _NumberPanelTabCtrl;
    public UITabCrtl NumberPanelTabCtrl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NumberPanelTabCtrl)
            {
                _NumberPanelTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }

            return _NumberPanelTabCtrl;
        }
    }

    /// <summary>
    /// GameObject entry taken from the host object and toggled by NumberSpecialPanelObj_Active.
    /// </summary>
    private string NumberSpecialPanelObj_Name = "NumberSpecialPanelObj";
    private UnityEngine.GameObject _NumberSpecialPanelObj;
    public UnityEngine.GameObject NumberSpecialPanelObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NumberSpecialPanelObj)
            {
                _NumberSpecialPanelObj = DefaultUIData.GetDefaultObject();
            }

            return _NumberSpecialPanelObj;
        }
    }

    /// <summary>
    /// GameObject entry taken from the host object and toggled by NumberSpritePanelObj_Active.
    /// </summary>
    private string NumberSpritePanelObj_Name = "NumberSpritePanelObj";
    private UnityEngine.GameObject _NumberSpritePanelObj;
    public UnityEngine.GameObject NumberSpritePanelObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NumberSpritePanelObj)
            {
                _NumberSpritePanelObj = DefaultUIData.GetDefaultObject();
            }

            return _NumberSpritePanelObj;
        }
    }

    /// <summary>
    /// UITabcrtlContents entry and the last key Init compares.
    /// </summary>
    private string SpecialNumberTab_Name = "SpecialNumberTab";
    private UITabcrtlContents _SpecialNumberTab;
    public UITabcrtlContents SpecialNumberTab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SpecialNumberTab)
            {
                _SpecialNumberTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }

            return _SpecialNumberTab;
        }
    }

    /// <summary>
    /// Binds fields from the hierarchy under InRoot by matching export names. Fields are never
    /// cleared first, so a key that no export names keeps whatever an earlier Init or a getter
    /// stored.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Init(UnityEngine.GameObject InRoot)
    {
        UIProgramData[] uiDatas = default;
        // A null root returns before anything changes, including the root's activity.
        if (null == InRoot)
        {
            return;
        }
        // The root is activated before the scan and stays active even when the early returns below
        // find nothing to bind.
        InRoot.SetActive(true);
        // Passing true includes components on inactive descendants, so hidden elements still get
        // bound. GetComponentsInChildren also returns a UIProgramData on InRoot itself.
        uiDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // Both this check and the length check end Init with every field unchanged.
        if (null == uiDatas)
        {
            return;
        }
        if (uiDatas.Length < 1)
        {
            return;
        }
        // Each UIProgramData is handled on its own. If two exports carry the same name, the one
        // later in this array overwrites the earlier binding.
        for (int i = 0; i < uiDatas.Length; i++)
        {
            UIProgramData uiData = uiDatas[i];
            // A null slot is skipped and does not stop the remaining entries from binding.
            if (null == uiData)
            {
                continue;
            }
            // A UIProgramData with a null or empty ExportData array binds nothing and the outer
            // loop moves on.
            if (null == uiData.ExportData || uiData.ExportData.Length <= 0)
            {
                continue;
            }
            // One UIProgramData may export several names, and each is checked against every key in
            // turn.
            for (int j = 0; j < uiData.ExportData.Length; j++)
            {
                UIExportData exportData = uiData.ExportData[j];
                if (null == exportData)
                {
                    continue;
                }
                // String == compares ordinally and is case-sensitive, so "applyBtn" matches no
                // key. GameObject entries like this one take uiData.gameObject regardless of
                // UIComponent.
                if (ApplyBtn_Name == exportData.VariableName)
                {
                    _ApplyBtn = uiData.gameObject;
                    // Each continue ends the chain at the first match. All keys differ, so an
                    // export binds at most one field, and an unknown name falls through to the end
                    // of the loop body.
                    continue;
                }
                if (BackDiyItemCopy_Name == exportData.VariableName)
                {
                    _BackDiyItemCopy = uiData.gameObject;
                    continue;
                }
                if (BackDiyPanelGrid_Name == exportData.VariableName)
                {
                    // The as cast yields null instead of throwing on a type mismatch. An export
                    // named BackDiyPanelGrid whose UIComponent is a UILabel therefore overwrites
                    // the field with null, and the getter later supplies the default grid.
                    _BackDiyPanelGrid = exportData.UIComponent as UIGrid;
                    continue;
                }
                if (BackDiyPanelObj_Name == exportData.VariableName)
                {
                    _BackDiyPanelObj = uiData.gameObject;
                    continue;
                }
                if (BackgroundTab_Name == exportData.VariableName)
                {
                    _BackgroundTab = exportData.UIComponent as UITabcrtlContents;
                    continue;
                }
                if (BeforBtn_Name == exportData.VariableName)
                {
                    _BeforBtn = uiData.gameObject;
                    continue;
                }
                if (CountParam_Name == exportData.VariableName)
                {
                    // A match with a non-UIParams component also overwrites any earlier CountParam
                    // binding with null.
                    _CountParam = exportData.UIComponent as UIParams;
                    continue;
                }
                if (CurUseNumberLab_Name == exportData.VariableName)
                {
                    _CurUseNumberLab = exportData.UIComponent as UILabel;
                    continue;
                }
                if (DirSprite_Name == exportData.VariableName)
                {
                    _DirSprite = exportData.UIComponent as UISlicedSprite;
                    continue;
                }
                if (DiyDetailPanel_Name == exportData.VariableName)
                {
                    _DiyDetailPanel = uiData.gameObject;
                    continue;
                }
                if (DiyDetailUIItem_Name == exportData.VariableName)
                {
                    _DiyDetailUIItem = exportData.UIComponent as UIItemContent;
                    continue;
                }
                if (DiyFontBack_Name == exportData.VariableName)
                {
                    _DiyFontBack = exportData.UIComponent as UISlicedSprite;
                    continue;
                }
                if (DiyFontGrid_Name == exportData.VariableName)
                {
                    _DiyFontGrid = exportData.UIComponent as UIGrid;
                    continue;
                }
                if (DiyFontMenu_Name == exportData.VariableName)
                {
                    // Like every GameObject entry, this stores the object that hosts the
                    // UIProgramData. If that object exports several GameObject names, they all
                    // point at the same object.
                    _DiyFontMenu = uiData.gameObject;
                    continue;
                }
                if (DiyNumberInput_Name == exportData.VariableName)
                {
                    // A UIInput bound here is what DiyNumberInput_Text reads and writes.
                    _DiyNumberInput = exportData.UIComponent as UIInput;
                    continue;
                }
                if (DiyNumberPreviewLab_Name == exportData.VariableName)
                {
                    _DiyNumberPreviewLab = exportData.UIComponent as UILabel;
                    continue;
                }
                if (DiyNumberSelectLab_Name == exportData.VariableName)
                {
                    _DiyNumberSelectLab = exportData.UIComponent as UILabel;
                    continue;
                }
                if (DiyNumberTab_Name == exportData.VariableName)
                {
                    _DiyNumberTab = exportData.UIComponent as UITabcrtlContents;
                    continue;
                }
                if (DiyPanel_Name == exportData.VariableName)
                {
                    _DiyPanel = uiData.gameObject;
                    continue;
                }
                if (DiyPanelTabCtrl_Name == exportData.VariableName)
                {
                    // Here the cast target is UITabCrtl, not UITabcrtlContents; these are distinct
                    // types, so a mismatched export is cast to null.
                    _DiyPanelTabCtrl = exportData.UIComponent as UITabCrtl;
                    continue;
                }
                if (EffectDiyPanelGrid_Name == exportData.VariableName)
                {
                    _EffectDiyPanelGrid = exportData.UIComponent as UIGrid;
                    continue;
                }
                if (EffectDiyPanelObj_Name == exportData.VariableName)
                {
                    _EffectDiyPanelObj = uiData.gameObject;
                    continue;
                }
                if (EffectItemCopy_Name == exportData.VariableName)
                {
                    _EffectItemCopy = uiData.gameObject;
                    continue;
                }
                if (EffectTab_Name == exportData.VariableName)
                {
                    _EffectTab = exportData.UIComponent as UITabcrtlContents;
                    continue;
                }
                if (FontResRoot_Name == exportData.VariableName)
                {
                    _FontResRoot = uiData.gameObject;
                    continue;
                }
                if (ItemInfoLab_Name == exportData.VariableName)
                {
                    _ItemInfoLab = exportData.UIComponent as UILabel;
                    continue;
                }
                if (LicenseDiyObj_Name == exportData.VariableName)
                {
                    // The object bound here is the one Delete later destroys.
                    _LicenseDiyObj = uiData.gameObject;
                    continue;
                }
                if (NextBtn_Name == exportData.VariableName)
                {
                    _NextBtn = uiData.gameObject;
                    continue;
                }
                if (NumberDetailInfoLab_Name == exportData.VariableName)
                {
                    _NumberDetailInfoLab = exportData.UIComponent as UILabel;
                    continue;
                }
                if (NumberDetailPanel_Name == exportData.VariableName)
                {
                    _NumberDetailPanel = uiData.gameObject;
                    continue;
                }
                if (NumberDetailUIItem_Name == exportData.VariableName)
                {
                    _NumberDetailUIItem = exportData.UIComponent as UIItemContent;
                    continue;
                }
                if (NumberItemCopy_Name == exportData.VariableName)
                {
                    _NumberItemCopy = uiData.gameObject;
                    continue;
                }
                if (NumberPanel_Name == exportData.VariableName)
                {
                    _NumberPanel = uiData.gameObject;
                    continue;
                }
                if (NumberPanelGrid_Name == exportData.VariableName)
                {
                    _NumberPanelGrid = exportData.UIComponent as UIGrid;
                    continue;
                }
                if (NumberPanelTabCtrl_Name == exportData.VariableName)
                {
                    _NumberPanelTabCtrl = exportData.UIComponent as UITabCrtl;
                    continue;
                }
                if (NumberSpecialPanelObj_Name == exportData.VariableName)
                {
                    _NumberSpecialPanelObj = uiData.gameObject;
                    continue;
                }
                if (NumberSpritePanelObj_Name == exportData.VariableName)
                {
                    _NumberSpritePanelObj = uiData.gameObject;
                    continue;
                }
                if (SpecialNumberTab_Name == exportData.VariableName)
                {
                    // A name that matches none of the keys above ends its iteration here with no
                    // field changed.
                    _SpecialNumberTab = exportData.UIComponent as UITabcrtlContents;
                    continue;
                }
            }
        }

        // Reaching this point means the scan finished. Every unmatched key keeps its prior value,
        // whether that is null, a default or an earlier binding.
        return;
    }

    /// <summary>
    /// Destroys the object bound as LicenseDiyObj at once with DestroyImmediate, not at the end of
    /// the frame. It does not reset any backing field.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // Reading LicenseDiyObj runs its getter, which caches the default when the field is null.
        // This check therefore fails only if the getter itself yields null.
        if (null != LicenseDiyObj)
        {
            // A fresh GetDefaultObject() call is compared so that the fallback is not destroyed
            // when Init never bound LicenseDiyObj. Destruction is skipped only when both calls
            // yield the same object.
            if (DefaultUIData.GetDefaultObject() != LicenseDiyObj)
            {
                // DestroyImmediate also destroys the children of the object. Any bound elements
                // under it then read as null through Unity's ==, and their getters switch to
                // defaults on the next read.
                UnityEngine.Object.DestroyImmediate(LicenseDiyObj);
            }
        }
    }

    /// <summary>
    /// Reads and writes the button's own activeSelf flag, which can be true while a parent is
    /// inactive. Until Init binds ApplyBtn, both directions act on the DefaultUIData object.
    /// </summary>
    public bool ApplyBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // The null test matters only if the getter yields null. Otherwise the result is simply
            // activeSelf.
            return null != ApplyBtn && ApplyBtn.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // A null object makes the write a silent no-op; no exception is raised.
            if (null != ApplyBtn)
            {
                ApplyBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Shows or hides the BackDiyItemCopy object through SetActive, which affects its whole
    /// subtree.
    /// </summary>
    public bool BackDiyItemCopy_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != BackDiyItemCopy && BackDiyItemCopy.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != BackDiyItemCopy)
            {
                BackDiyItemCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activity of the GameObject that carries the grid. Deactivating it hides the grid and all its
    /// children.
    /// </summary>
    public bool BackDiyPanelGrid_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != BackDiyPanelGrid && BackDiyPanelGrid.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != BackDiyPanelGrid)
            {
                BackDiyPanelGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the UIGrid component's enabled flag, so the GameObject and its children stay
    /// active, unlike BackDiyPanelGrid_Active.
    /// </summary>
    public bool BackDiyPanelGrid_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != BackDiyPanelGrid && BackDiyPanelGrid.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != BackDiyPanelGrid)
            {
                BackDiyPanelGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to Reposition on the bound grid, or on the default grid before Init has bound one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void BackDiyPanelGrid_Reposition()
    {
        if (null != BackDiyPanelGrid)
        {
            BackDiyPanelGrid.Reposition();
        }
    }

    /// <summary>
    /// activeSelf of the BackDiyPanelObj GameObject; writing it calls SetActive with the given
    /// value.
    /// </summary>
    public bool BackDiyPanelObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != BackDiyPanelObj && BackDiyPanelObj.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != BackDiyPanelObj)
            {
                BackDiyPanelObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Operates on the tab component's GameObject, not on the component itself.
    /// </summary>
    public bool BackgroundTab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != BackgroundTab && BackgroundTab.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != BackgroundTab)
            {
                BackgroundTab.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enables or disables just the UITabcrtlContents component, and reads false when no component
    /// is available.
    /// </summary>
    public bool BackgroundTab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != BackgroundTab && BackgroundTab.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != BackgroundTab)
            {
                BackgroundTab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Active flag of the BeforBtn object; a false read can mean the object is hidden or that no
    /// object is available.
    /// </summary>
    public bool BeforBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != BeforBtn && BeforBtn.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != BeforBtn)
            {
                BeforBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Shows or hides the GameObject that holds CountParam.
    /// </summary>
    public bool CountParam_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != CountParam && CountParam.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != CountParam)
            {
                CountParam.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-level enable flag of CountParam, independent of its GameObject's activity.
    /// </summary>
    public bool CountParam_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != CountParam && CountParam.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != CountParam)
            {
                CountParam.enabled = value;
            }
        }
    }

    /// <summary>
    /// Activity of the label's GameObject, read through activeSelf.
    /// </summary>
    public bool CurUseNumberLab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != CurUseNumberLab && CurUseNumberLab.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != CurUseNumberLab)
            {
                CurUseNumberLab.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling the UILabel component leaves its GameObject active; only the component's enabled
    /// flag changes.
    /// </summary>
    public bool CurUseNumberLab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != CurUseNumberLab && CurUseNumberLab.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != CurUseNumberLab)
            {
                CurUseNumberLab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty rather than null when no label is available; writing assigns the
    /// label's text directly.
    /// </summary>
    public string CurUseNumberLab_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != CurUseNumberLab ? CurUseNumberLab.text : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != CurUseNumberLab)
            {
                CurUseNumberLab.text = value;
            }
        }
    }

    /// <summary>
    /// 0 is also the fallback read value, so a caller cannot tell a missing label from a label
    /// whose MsgId is 0.
    /// </summary>
    public int CurUseNumberLab_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != CurUseNumberLab ? CurUseNumberLab.MsgId : 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != CurUseNumberLab)
            {
                CurUseNumberLab.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Activity of the DirSprite GameObject.
    /// </summary>
    public bool DirSprite_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DirSprite && DirSprite.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DirSprite)
            {
                DirSprite.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the UISlicedSprite component alone.
    /// </summary>
    public bool DirSprite_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DirSprite && DirSprite.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DirSprite)
            {
                DirSprite.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads or replaces the name of the sprite drawn by DirSprite, with string.Empty as the
    /// fallback on read.
    /// </summary>
    public string DirSprite_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DirSprite ? DirSprite.spriteName : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DirSprite)
            {
                DirSprite.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Shows or hides the DiyDetailPanel object through SetActive.
    /// </summary>
    public bool DiyDetailPanel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyDetailPanel && DiyDetailPanel.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyDetailPanel)
            {
                DiyDetailPanel.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activity of the GameObject carrying the UIItemContent.
    /// </summary>
    public bool DiyDetailUIItem_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyDetailUIItem && DiyDetailUIItem.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyDetailUIItem)
            {
                DiyDetailUIItem.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the UIItemContent component, separate from its GameObject's activity.
    /// </summary>
    public bool DiyDetailUIItem_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyDetailUIItem && DiyDetailUIItem.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyDetailUIItem)
            {
                DiyDetailUIItem.enabled = value;
            }
        }
    }

    /// <summary>
    /// Activity of the DiyFontBack sprite's GameObject.
    /// </summary>
    public bool DiyFontBack_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyFontBack && DiyFontBack.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyFontBack)
            {
                DiyFontBack.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-level enable flag of the DiyFontBack sprite.
    /// </summary>
    public bool DiyFontBack_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyFontBack && DiyFontBack.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyFontBack)
            {
                DiyFontBack.enabled = value;
            }
        }
    }

    /// <summary>
    /// Sprite name on DiyFontBack, read as string.Empty when no sprite is available.
    /// </summary>
    public string DiyFontBack_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyFontBack ? DiyFontBack.spriteName : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyFontBack)
            {
                DiyFontBack.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Hides or shows the font grid together with every child item under it.
    /// </summary>
    public bool DiyFontGrid_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyFontGrid && DiyFontGrid.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyFontGrid)
            {
                DiyFontGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling the UIGrid component keeps its children visible; only the grid component is
    /// switched off.
    /// </summary>
    public bool DiyFontGrid_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyFontGrid && DiyFontGrid.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyFontGrid)
            {
                DiyFontGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to Reposition on the font grid.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void DiyFontGrid_Reposition()
    {
        if (null != DiyFontGrid)
        {
            DiyFontGrid.Reposition();
        }
    }

    /// <summary>
    /// activeSelf of the DiyFontMenu GameObject.
    /// </summary>
    public bool DiyFontMenu_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyFontMenu && DiyFontMenu.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyFontMenu)
            {
                DiyFontMenu.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activity of the GameObject holding the UIInput.
    /// </summary>
    public bool DiyNumberInput_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberInput && DiyNumberInput.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberInput)
            {
                DiyNumberInput.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the UIInput component only.
    /// </summary>
    public bool DiyNumberInput_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberInput && DiyNumberInput.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberInput)
            {
                DiyNumberInput.enabled = value;
            }
        }
    }

    /// <summary>
    /// Current text of the UIInput, read as string.Empty when the input is null; a write replaces
    /// that text.
    /// </summary>
    public string DiyNumberInput_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberInput ? DiyNumberInput.text : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberInput)
            {
                DiyNumberInput.text = value;
            }
        }
    }

    /// <summary>
    /// Activity of the preview label's GameObject.
    /// </summary>
    public bool DiyNumberPreviewLab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberPreviewLab && DiyNumberPreviewLab.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberPreviewLab)
            {
                DiyNumberPreviewLab.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the preview UILabel component.
    /// </summary>
    public bool DiyNumberPreviewLab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberPreviewLab && DiyNumberPreviewLab.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberPreviewLab)
            {
                DiyNumberPreviewLab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text shown by the preview label, read as string.Empty when it is null.
    /// </summary>
    public string DiyNumberPreviewLab_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberPreviewLab ? DiyNumberPreviewLab.text : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberPreviewLab)
            {
                DiyNumberPreviewLab.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId of the preview label, read as 0 when it is null.
    /// </summary>
    public int DiyNumberPreviewLab_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberPreviewLab ? DiyNumberPreviewLab.MsgId : 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberPreviewLab)
            {
                DiyNumberPreviewLab.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Activity of the select label's GameObject.
    /// </summary>
    public bool DiyNumberSelectLab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberSelectLab && DiyNumberSelectLab.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberSelectLab)
            {
                DiyNumberSelectLab.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the select UILabel component.
    /// </summary>
    public bool DiyNumberSelectLab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberSelectLab && DiyNumberSelectLab.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberSelectLab)
            {
                DiyNumberSelectLab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text of the select label, with string.Empty as the fallback read value.
    /// </summary>
    public string DiyNumberSelectLab_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberSelectLab ? DiyNumberSelectLab.text : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberSelectLab)
            {
                DiyNumberSelectLab.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId of the select label, read as 0 when it is null.
    /// </summary>
    public int DiyNumberSelectLab_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberSelectLab ? DiyNumberSelectLab.MsgId : 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberSelectLab)
            {
                DiyNumberSelectLab.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Activity of the GameObject carrying the DiyNumberTab component.
    /// </summary>
    public bool DiyNumberTab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberTab && DiyNumberTab.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberTab)
            {
                DiyNumberTab.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the DiyNumberTab component alone.
    /// </summary>
    public bool DiyNumberTab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyNumberTab && DiyNumberTab.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyNumberTab)
            {
                DiyNumberTab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Shows or hides the DiyPanel object together with its subtree.
    /// </summary>
    public bool DiyPanel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyPanel && DiyPanel.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyPanel)
            {
                DiyPanel.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activity of the GameObject holding the DiyPanelTabCtrl.
    /// </summary>
    public bool DiyPanelTabCtrl_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyPanelTabCtrl && DiyPanelTabCtrl.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyPanelTabCtrl)
            {
                DiyPanelTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the UITabCrtl component, independent of its GameObject.
    /// </summary>
    public bool DiyPanelTabCtrl_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyPanelTabCtrl && DiyPanelTabCtrl.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyPanelTabCtrl)
            {
                DiyPanelTabCtrl.enabled = value;
            }
        }
    }

    /// <summary>
    /// Activity of the effect grid's GameObject, which covers every item under it.
    /// </summary>
    public bool EffectDiyPanelGrid_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EffectDiyPanelGrid && EffectDiyPanelGrid.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EffectDiyPanelGrid)
            {
                EffectDiyPanelGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Switches only the effect UIGrid component on or off.
    /// </summary>
    public bool EffectDiyPanelGrid_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EffectDiyPanelGrid && EffectDiyPanelGrid.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EffectDiyPanelGrid)
            {
                EffectDiyPanelGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to Reposition on the effect grid.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void EffectDiyPanelGrid_Reposition()
    {
        if (null != EffectDiyPanelGrid)
        {
            EffectDiyPanelGrid.Reposition();
        }
    }

    /// <summary>
    /// activeSelf of the EffectDiyPanelObj GameObject.
    /// </summary>
    public bool EffectDiyPanelObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EffectDiyPanelObj && EffectDiyPanelObj.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EffectDiyPanelObj)
            {
                EffectDiyPanelObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// activeSelf of the EffectItemCopy GameObject.
    /// </summary>
    public bool EffectItemCopy_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EffectItemCopy && EffectItemCopy.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EffectItemCopy)
            {
                EffectItemCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activity of the EffectTab component's GameObject.
    /// </summary>
    public bool EffectTab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EffectTab && EffectTab.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EffectTab)
            {
                EffectTab.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the EffectTab component.
    /// </summary>
    public bool EffectTab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EffectTab && EffectTab.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EffectTab)
            {
                EffectTab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Shows or hides the FontResRoot object and its subtree.
    /// </summary>
    public bool FontResRoot_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != FontResRoot && FontResRoot.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != FontResRoot)
            {
                FontResRoot.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activity of the ItemInfoLab GameObject.
    /// </summary>
    public bool ItemInfoLab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ItemInfoLab && ItemInfoLab.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemInfoLab)
            {
                ItemInfoLab.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the ItemInfoLab component.
    /// </summary>
    public bool ItemInfoLab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ItemInfoLab && ItemInfoLab.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemInfoLab)
            {
                ItemInfoLab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text of ItemInfoLab, read as string.Empty when the label is null.
    /// </summary>
    public string ItemInfoLab_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ItemInfoLab ? ItemInfoLab.text : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemInfoLab)
            {
                ItemInfoLab.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId of ItemInfoLab, read as 0 when the label is null.
    /// </summary>
    public int ItemInfoLab_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ItemInfoLab ? ItemInfoLab.MsgId : 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemInfoLab)
            {
                ItemInfoLab.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Activity of the LicenseDiyObj GameObject. After Delete, the getter has cached the default
    /// object, so both read and write act on that object.
    /// </summary>
    public bool LicenseDiyObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != LicenseDiyObj && LicenseDiyObj.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != LicenseDiyObj)
            {
                LicenseDiyObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// activeSelf of the NextBtn GameObject.
    /// </summary>
    public bool NextBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NextBtn && NextBtn.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NextBtn)
            {
                NextBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activity of the NumberDetailInfoLab GameObject.
    /// </summary>
    public bool NumberDetailInfoLab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberDetailInfoLab && NumberDetailInfoLab.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberDetailInfoLab)
            {
                NumberDetailInfoLab.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the NumberDetailInfoLab component.
    /// </summary>
    public bool NumberDetailInfoLab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberDetailInfoLab && NumberDetailInfoLab.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberDetailInfoLab)
            {
                NumberDetailInfoLab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text of NumberDetailInfoLab, read as string.Empty when the label is null.
    /// </summary>
    public string NumberDetailInfoLab_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberDetailInfoLab ? NumberDetailInfoLab.text : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberDetailInfoLab)
            {
                NumberDetailInfoLab.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId of NumberDetailInfoLab, read as 0 when the label is null.
    /// </summary>
    public int NumberDetailInfoLab_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberDetailInfoLab ? NumberDetailInfoLab.MsgId : 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberDetailInfoLab)
            {
                NumberDetailInfoLab.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Shows or hides the NumberDetailPanel object.
    /// </summary>
    public bool NumberDetailPanel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberDetailPanel && NumberDetailPanel.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberDetailPanel)
            {
                NumberDetailPanel.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activity of the GameObject carrying NumberDetailUIItem.
    /// </summary>
    public bool NumberDetailUIItem_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberDetailUIItem && NumberDetailUIItem.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberDetailUIItem)
            {
                NumberDetailUIItem.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the NumberDetailUIItem component.
    /// </summary>
    public bool NumberDetailUIItem_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberDetailUIItem && NumberDetailUIItem.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberDetailUIItem)
            {
                NumberDetailUIItem.enabled = value;
            }
        }
    }

    /// <summary>
    /// activeSelf of the NumberItemCopy GameObject.
    /// </summary>
    public bool NumberItemCopy_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberItemCopy && NumberItemCopy.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberItemCopy)
            {
                NumberItemCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Shows or hides the NumberPanel object. When NumberPanel and the grid share a GameObject,
    /// this and NumberPanelGrid_Active act on the same flag.
    /// </summary>
    public bool NumberPanel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberPanel && NumberPanel.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberPanel)
            {
                NumberPanel.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activity of the number grid's GameObject.
    /// </summary>
    public bool NumberPanelGrid_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberPanelGrid && NumberPanelGrid.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberPanelGrid)
            {
                NumberPanelGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the number UIGrid component alone.
    /// </summary>
    public bool NumberPanelGrid_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberPanelGrid && NumberPanelGrid.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberPanelGrid)
            {
                NumberPanelGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to Reposition on the number grid.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void NumberPanelGrid_Reposition()
    {
        if (null != NumberPanelGrid)
        {
            NumberPanelGrid.Reposition();
        }
    }

    /// <summary>
    /// Activity of the GameObject holding NumberPanelTabCtrl.
    /// </summary>
    public bool NumberPanelTabCtrl_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberPanelTabCtrl && NumberPanelTabCtrl.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberPanelTabCtrl)
            {
                NumberPanelTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the NumberPanelTabCtrl component.
    /// </summary>
    public bool NumberPanelTabCtrl_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberPanelTabCtrl && NumberPanelTabCtrl.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberPanelTabCtrl)
            {
                NumberPanelTabCtrl.enabled = value;
            }
        }
    }

    /// <summary>
    /// activeSelf of the NumberSpecialPanelObj GameObject.
    /// </summary>
    public bool NumberSpecialPanelObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberSpecialPanelObj && NumberSpecialPanelObj.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberSpecialPanelObj)
            {
                NumberSpecialPanelObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// activeSelf of the NumberSpritePanelObj GameObject.
    /// </summary>
    public bool NumberSpritePanelObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberSpritePanelObj && NumberSpritePanelObj.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != NumberSpritePanelObj)
            {
                NumberSpritePanelObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activity of the SpecialNumberTab component's GameObject.
    /// </summary>
    public bool SpecialNumberTab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != SpecialNumberTab && SpecialNumberTab.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpecialNumberTab)
            {
                SpecialNumberTab.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the SpecialNumberTab component; like the other flags, it reads false when
    /// the getter yields null.
    /// </summary>
    public bool SpecialNumberTab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != SpecialNumberTab && SpecialNumberTab.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpecialNumberTab)
            {
                SpecialNumberTab.enabled = value;
            }
        }
    }
}
