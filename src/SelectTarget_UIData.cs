/*
 * Binds named UI pieces under a root GameObject to typed fields for two views: one target list and
 * one list item. Init walks every UIProgramData found under the root, inactive children included.
 * It matches each UIExportData.VariableName against fixed name strings and stores either the cast
 * component or the GameObject that holds the data. A getter whose field is still null caches
 * whatever DefaultUIData.GetDefaultObject returns, so the _Active, _enabled and texture wrappers
 * act on that object when no match was found. SelectTargetItem_UIData also hands its icon to
 * IconDisplay and tears down its item object in Delete.
 */
using UnityEngine;

public class SelectTargetItem_UIData
{
    /// <summary>
    /// Public and never assigned in this class, so the caller must set it before Init reaches its
    /// IconDisplay.Init call and before Delete, or those calls dereference null.
    /// </summary>
    public BaseIconDisplay IconDisplay;
    /// <summary>
    /// Each _Name string is compared with ordinal == against UIExportData.VariableName, so it must
    /// match the exported name exactly, letter case included.
    /// </summary>
    string itemEvtParam_Name = "itemEvtParam";
    MonoToScriptNoParamEvent _itemEvtParam = null;
    public MonoToScriptNoParamEvent itemEvtParam
    {
        get
        {
            // Runs when Init found no export with this name, or found one whose component failed
            // the `as` cast. The fallback is stored in the backing field, so later reads return
            // the same cached object without calling DefaultUIData again.
            if (null == _itemEvtParam)
                _itemEvtParam = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            return _itemEvtParam;
        }
    }
    string itemIcon_Name = "itemIcon";
    UITexture _itemIcon = null;
    public UITexture itemIcon
    {
        get
        {
            if (null == _itemIcon)
                _itemIcon = DefaultUIData.GetDefaultObject<UITexture>();
            return _itemIcon;
        }
    }
    string offlineMask_Name = "offlineMask";
    /// <summary>
    /// Unlike the component fields, this holds the GameObject carrying the UIProgramData, so it has
    /// only an Active wrapper and no enabled one.
    /// </summary>
    GameObject _offlineMask = null;
    public GameObject offlineMask
    {
        get
        {
            if (null == _offlineMask)
                _offlineMask = DefaultUIData.GetDefaultObject();
            return _offlineMask;
        }
    }
    string playerTitle_Name = "playerTitle";
    UIPlayerTitle _playerTitle = null;
    public UIPlayerTitle playerTitle
    {
        get
        {
            if (null == _playerTitle)
                _playerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            return _playerTitle;
        }
    }
    string selectTargetItemGO_Name = "selectTargetItemGO";
    GameObject _selectTargetItemGO = null;
    public GameObject selectTargetItemGO
    {
        get
        {
            if (null == _selectTargetItemGO)
                _selectTargetItemGO = DefaultUIData.GetDefaultObject();
            return _selectTargetItemGO;
        }
    }

    /// <summary>
    /// Resolves every exported piece under InRoot and then passes the final icon to IconDisplay. A
    /// null InRoot leaves all fields untouched, so later reads fall back to the defaults.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null != InRoot)
        {
            // Activates the root itself. Passing true to the search below is what lets components
            // on still-inactive children be found.
            InRoot.SetActive(true);

            UIProgramData[] pds = InRoot.GetComponentsInChildren<UIProgramData>(true);
            // Unity returns an empty array rather than null when nothing is found. With zero
            // UIProgramData the loop and IconDisplay.Init are both skipped, so the icon display is
            // never initialised.
            if (null != pds && pds.Length >= 1)
            {
                for (int pi = 0; pi < pds.Length; ++pi)
                {
                    UIProgramData pd = pds[pi];
                    // Data holders with a null or empty ExportData array contribute nothing and
                    // are passed over.
                    if (null != pd.ExportData && pd.ExportData.Length > 0)
                    {
                        for (int ei = 0; ei < pd.ExportData.Length; ++ei)
                        {
                            UIExportData ed = pd.ExportData[ei];
                            if (null != ed)
                            {
                                // The else-if chain lets an entry match at most one name. Entries
                                // that share a name overwrite each other, so the last one visited
                                // wins. For example, "itemIcon" entries in pds[0] and pds[2] leave
                                // _itemIcon holding the component from pds[2].
                                if (itemEvtParam_Name == ed.VariableName)
                                {
                                    // `as` yields null when UIComponent is some other type. The
                                    // field is then null again, and the getter later substitutes
                                    // the default object.
                                    _itemEvtParam = ed.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (itemIcon_Name == ed.VariableName)
                                {
                                    _itemIcon = ed.UIComponent as UITexture;
                                }
                                else if (offlineMask_Name == ed.VariableName)
                                {
                                    // For GameObject-typed names the UIComponent is ignored, and
                                    // the object holding this UIProgramData is stored instead.
                                    _offlineMask = pd.gameObject;
                                }
                                else if (playerTitle_Name == ed.VariableName)
                                {
                                    _playerTitle = ed.UIComponent as UIPlayerTitle;
                                }
                                else if (selectTargetItemGO_Name == ed.VariableName)
                                {
                                    _selectTargetItemGO = pd.gameObject;
                                }
                            }
                        }
                    }
                }

                // Called after the whole scan so it sees the last match. It reads the itemIcon
                // property, so a missing icon hands the default UITexture to IconDisplay.
                IconDisplay.Init(itemIcon);
            }
        }
    }

    /// <summary>
    /// Releases IconDisplay first, then destroys the item object. The comparison with
    /// DefaultUIData.GetDefaultObject() skips destruction when the getter fell back to the default,
    /// so only an object located by Init is removed.
    /// </summary>
    public void Delete()
    {
        IconDisplay.Delete();

        if (null != selectTargetItemGO)
        {
            if (DefaultUIData.GetDefaultObject() != selectTargetItemGO)
            {
                // DestroyImmediate removes the object at once. Afterwards Unity's overloaded ==
                // makes the field compare equal to null. A second Delete therefore makes the
                // getter replace it with the default object, and the comparison above stops a
                // second destroy.
                GameObject.DestroyImmediate(selectTargetItemGO);
            }
        }
    }

    /// <summary>
    /// The getter reports activeSelf, the object's own flag, which stays true even when a parent is
    /// inactive. The setter does nothing when the property yields null.
    /// </summary>
    public bool itemEvtParam_Active
    {
        get
        {
            return null != itemEvtParam && itemEvtParam.gameObject.activeSelf;
        }
        set
        {
            if (null != itemEvtParam)
                itemEvtParam.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Toggles only the component's enabled flag. The GameObject stays active, unlike the _Active
    /// pair above.
    /// </summary>
    public bool itemEvtParam_enabled
    {
        get
        {
            return null != itemEvtParam && itemEvtParam.enabled;
        }
        set
        {
            if (null != itemEvtParam)
                itemEvtParam.enabled = value;
        }
    }

    public bool itemIcon_Active
    {
        get
        {
            return null != itemIcon && itemIcon.gameObject.activeSelf;
        }
        set
        {
            if (null != itemIcon)
                itemIcon.gameObject.SetActive(value);
        }
    }

    public bool itemIcon_enabled
    {
        get
        {
            return null != itemIcon && itemIcon.enabled;
        }
        set
        {
            if (null != itemIcon)
                itemIcon.enabled = value;
        }
    }

    /// <summary>
    /// Returns null when itemIcon yields null, and a set in that case is dropped rather than stored
    /// anywhere.
    /// </summary>
    public Texture itemIcon_mainTexture
    {
        get
        {
            if (null != itemIcon)
                return itemIcon.mainTexture;

            return null;
        }
        set
        {
            if (null != itemIcon)
                itemIcon.mainTexture = value;
        }
    }

    /// <summary>
    /// Follows the same null rule as itemIcon_mainTexture, but reads and writes the UITexture's
    /// separate alpha texture.
    /// </summary>
    public Texture itemIcon_mainTextureAlpha
    {
        get
        {
            if (null != itemIcon)
                return itemIcon.mainTextureAlpha;

            return null;
        }
        set
        {
            if (null != itemIcon)
                itemIcon.mainTextureAlpha = value;
        }
    }

    /// <summary>
    /// offlineMask is a bare GameObject, so visibility is controlled only through SetActive.
    /// </summary>
    public bool offlineMask_Active
    {
        get
        {
            return null != offlineMask && offlineMask.activeSelf;
        }
        set
        {
            if (null != offlineMask)
                offlineMask.SetActive(value);
        }
    }

    public bool playerTitle_Active
    {
        get
        {
            return null != playerTitle && playerTitle.gameObject.activeSelf;
        }
        set
        {
            if (null != playerTitle)
                playerTitle.gameObject.SetActive(value);
        }
    }

    public bool playerTitle_enabled
    {
        get
        {
            return null != playerTitle && playerTitle.enabled;
        }
        set
        {
            if (null != playerTitle)
                playerTitle.enabled = value;
        }
    }

    /// <summary>
    /// Reads and toggles the item root that Delete destroys. After Delete, the getter falls back to
    /// the default object, so a later set acts on that default.
    /// </summary>
    public bool selectTargetItemGO_Active
    {
        get
        {
            return null != selectTargetItemGO && selectTargetItemGO.activeSelf;
        }
        set
        {
            if (null != selectTargetItemGO)
                selectTargetItemGO.SetActive(value);
        }
    }
}

/// <summary>
/// Binds the target-list view in the same way, with extra list and tab fields. It keeps the root it
/// was given, but has no IconDisplay and no Delete, so it never destroys anything it finds.
/// </summary>
public class SelectTarget_UIData
{
    /// <summary>
    /// Set by Init before the null check, so it always holds the argument of the latest Init call,
    /// even when that argument is null.
    /// </summary>
    public GameObject ObjectRoot;
    string itemEvtParam_Name = "itemEvtParam";
    MonoToScriptNoParamEvent _itemEvtParam = null;
    public MonoToScriptNoParamEvent itemEvtParam
    {
        get
        {
            if (null == _itemEvtParam)
                _itemEvtParam = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            return _itemEvtParam;
        }
    }
    string itemIcon_Name = "itemIcon";
    UITexture _itemIcon = null;
    public UITexture itemIcon
    {
        get
        {
            if (null == _itemIcon)
                _itemIcon = DefaultUIData.GetDefaultObject<UITexture>();
            return _itemIcon;
        }
    }
    /// <summary>
    /// itemList_TabCtrl and rightBtns_TabCtrl share the UITabCrtl type and are told apart only by
    /// their exported names.
    /// </summary>
    string itemList_TabCtrl_Name = "itemList_TabCtrl";
    UITabCrtl _itemList_TabCtrl = null;
    public UITabCrtl itemList_TabCtrl
    {
        get
        {
            if (null == _itemList_TabCtrl)
                _itemList_TabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            return _itemList_TabCtrl;
        }
    }
    string itemListGrid_Name = "itemListGrid";
    UIGrid _itemListGrid = null;
    public UIGrid itemListGrid
    {
        get
        {
            if (null == _itemListGrid)
                _itemListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            return _itemListGrid;
        }
    }
    string offlineMask_Name = "offlineMask";
    GameObject _offlineMask = null;
    public GameObject offlineMask
    {
        get
        {
            if (null == _offlineMask)
                _offlineMask = DefaultUIData.GetDefaultObject();
            return _offlineMask;
        }
    }
    string playerTitle_Name = "playerTitle";
    UIPlayerTitle _playerTitle = null;
    public UIPlayerTitle playerTitle
    {
        get
        {
            if (null == _playerTitle)
                _playerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            return _playerTitle;
        }
    }
    string rightBtns_TabCtrl_Name = "rightBtns_TabCtrl";
    UITabCrtl _rightBtns_TabCtrl = null;
    public UITabCrtl rightBtns_TabCtrl
    {
        get
        {
            if (null == _rightBtns_TabCtrl)
                _rightBtns_TabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            return _rightBtns_TabCtrl;
        }
    }
    string selectTargetItemGO_Name = "selectTargetItemGO";
    GameObject _selectTargetItemGO = null;
    public GameObject selectTargetItemGO
    {
        get
        {
            if (null == _selectTargetItemGO)
                _selectTargetItemGO = DefaultUIData.GetDefaultObject();
            return _selectTargetItemGO;
        }
    }

    /// <summary>
    /// Runs the same name-matching scan as SelectTargetItem_UIData.Init, but with eight names, and
    /// calls nothing once the scan ends.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        // Stored before anything else, so a caller can read the root back even when the scan finds
        // nothing.
        ObjectRoot = InRoot;

        if (null != InRoot)
        {
            InRoot.SetActive(true);

            UIProgramData[] pds = InRoot.GetComponentsInChildren<UIProgramData>(true);
            if (null != pds && pds.Length >= 1)
            {
                for (int pi = 0; pi < pds.Length; ++pi)
                {
                    UIProgramData pd = pds[pi];
                    if (null != pd.ExportData && pd.ExportData.Length > 0)
                    {
                        for (int ei = 0; ei < pd.ExportData.Length; ++ei)
                        {
                            UIExportData ed = pd.ExportData[ei];
                            if (null != ed)
                            {
                                if (itemEvtParam_Name == ed.VariableName)
                                {
                                    _itemEvtParam = ed.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (itemIcon_Name == ed.VariableName)
                                {
                                    _itemIcon = ed.UIComponent as UITexture;
                                }
                                else if (itemList_TabCtrl_Name == ed.VariableName)
                                {
                                    _itemList_TabCtrl = ed.UIComponent as UITabCrtl;
                                }
                                else if (itemListGrid_Name == ed.VariableName)
                                {
                                    // A failed cast leaves the field null, and itemListGrid then
                                    // resolves to the default UIGrid, which the wrappers and
                                    // Reposition act on.
                                    _itemListGrid = ed.UIComponent as UIGrid;
                                }
                                else if (offlineMask_Name == ed.VariableName)
                                {
                                    _offlineMask = pd.gameObject;
                                }
                                else if (playerTitle_Name == ed.VariableName)
                                {
                                    _playerTitle = ed.UIComponent as UIPlayerTitle;
                                }
                                else if (rightBtns_TabCtrl_Name == ed.VariableName)
                                {
                                    _rightBtns_TabCtrl = ed.UIComponent as UITabCrtl;
                                }
                                else if (selectTargetItemGO_Name == ed.VariableName)
                                {
                                    // As with offlineMask, the holder's GameObject is stored, not
                                    // its exported component.
                                    _selectTargetItemGO = pd.gameObject;
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    public bool itemEvtParam_Active
    {
        get
        {
            return null != itemEvtParam && itemEvtParam.gameObject.activeSelf;
        }
        set
        {
            if (null != itemEvtParam)
                itemEvtParam.gameObject.SetActive(value);
        }
    }

    public bool itemEvtParam_enabled
    {
        get
        {
            return null != itemEvtParam && itemEvtParam.enabled;
        }
        set
        {
            if (null != itemEvtParam)
                itemEvtParam.enabled = value;
        }
    }

    public bool itemIcon_Active
    {
        get
        {
            return null != itemIcon && itemIcon.gameObject.activeSelf;
        }
        set
        {
            if (null != itemIcon)
                itemIcon.gameObject.SetActive(value);
        }
    }

    public bool itemIcon_enabled
    {
        get
        {
            return null != itemIcon && itemIcon.enabled;
        }
        set
        {
            if (null != itemIcon)
                itemIcon.enabled = value;
        }
    }

    public Texture itemIcon_mainTexture
    {
        get
        {
            if (null != itemIcon)
                return itemIcon.mainTexture;

            return null;
        }
        set
        {
            if (null != itemIcon)
                itemIcon.mainTexture = value;
        }
    }

    public Texture itemIcon_mainTextureAlpha
    {
        get
        {
            if (null != itemIcon)
                return itemIcon.mainTextureAlpha;

            return null;
        }
        set
        {
            if (null != itemIcon)
                itemIcon.mainTextureAlpha = value;
        }
    }

    public bool itemList_TabCtrl_Active
    {
        get
        {
            return null != itemList_TabCtrl && itemList_TabCtrl.gameObject.activeSelf;
        }
        set
        {
            if (null != itemList_TabCtrl)
                itemList_TabCtrl.gameObject.SetActive(value);
        }
    }

    public bool itemList_TabCtrl_enabled
    {
        get
        {
            return null != itemList_TabCtrl && itemList_TabCtrl.enabled;
        }
        set
        {
            if (null != itemList_TabCtrl)
                itemList_TabCtrl.enabled = value;
        }
    }

    public bool itemListGrid_Active
    {
        get
        {
            return null != itemListGrid && itemListGrid.gameObject.activeSelf;
        }
        set
        {
            if (null != itemListGrid)
                itemListGrid.gameObject.SetActive(value);
        }
    }

    public bool itemListGrid_enabled
    {
        get
        {
            return null != itemListGrid && itemListGrid.enabled;
        }
        set
        {
            if (null != itemListGrid)
                itemListGrid.enabled = value;
        }
    }

    /// <summary>
    /// Forwards to the grid's own Reposition. If no grid was exported under that name, the call
    /// reaches the default UIGrid instead.
    /// </summary>
    public void itemListGrid_Reposition()
    {
        if (null != itemListGrid)
            itemListGrid.Reposition();
    }

    /// <summary>
    /// Active-only wrapper, because offlineMask is stored as a GameObject.
    /// </summary>
    public bool offlineMask_Active
    {
        get
        {
            return null != offlineMask && offlineMask.activeSelf;
        }
        set
        {
            if (null != offlineMask)
                offlineMask.SetActive(value);
        }
    }

    public bool playerTitle_Active
    {
        get
        {
            return null != playerTitle && playerTitle.gameObject.activeSelf;
        }
        set
        {
            if (null != playerTitle)
                playerTitle.gameObject.SetActive(value);
        }
    }

    public bool playerTitle_enabled
    {
        get
        {
            return null != playerTitle && playerTitle.enabled;
        }
        set
        {
            if (null != playerTitle)
                playerTitle.enabled = value;
        }
    }

    /// <summary>
    /// Changing this pair touches only rightBtns_TabCtrl, even though itemList_TabCtrl has the same
    /// type.
    /// </summary>
    public bool rightBtns_TabCtrl_Active
    {
        get
        {
            return null != rightBtns_TabCtrl && rightBtns_TabCtrl.gameObject.activeSelf;
        }
        set
        {
            if (null != rightBtns_TabCtrl)
                rightBtns_TabCtrl.gameObject.SetActive(value);
        }
    }

    public bool rightBtns_TabCtrl_enabled
    {
        get
        {
            return null != rightBtns_TabCtrl && rightBtns_TabCtrl.enabled;
        }
        set
        {
            if (null != rightBtns_TabCtrl)
                rightBtns_TabCtrl.enabled = value;
        }
    }

    /// <summary>
    /// selectTargetItemGO is never destroyed by this class, so toggling it here is the only way the
    /// class changes it.
    /// </summary>
    public bool selectTargetItemGO_Active
    {
        get
        {
            return null != selectTargetItemGO && selectTargetItemGO.activeSelf;
        }
        set
        {
            if (null != selectTargetItemGO)
                selectTargetItemGO.SetActive(value);
        }
    }
}
