/*
 * Binds one row of a guild list to guild records and drives the row's labels, icon and join/cancel
 * buttons. Init walks the UIProgramData components under a root and matches each exported entry's
 * VariableName against the *_Name strings. It caches the matching widget or GameObject, and the
 * lazy properties fall back to DefaultUIData objects for any entry that is not found.
 * OnSetCellData fills the row from an IxbeLix.GuildBaseInfo, OnSetInitShow resets it to
 * placeholders, and OnHideList and OnDelete tear it down. Two static fields track the most
 * recently selected row across all instances, so selecting one row deselects the previous one.
 */
using UnityEngine;

public class GuildListItemCopy : CommonListItemCopy
{
    /// <summary>
    /// Handles the icon drawing for this row. It is bound to the GuildItemIcon texture at the end
    /// of Init, and Delete, OnHideList and OnSetInitShow with bClearIcon each release it through
    /// IconDisplay.Delete.
    /// </summary>
    public BaseIconDisplay IconDisplay = new BaseIconDisplay();

    //export variables
    private string ApplyJoinEvent_Name = "ApplyJoinEvent";
    private MonoToScriptNoParamEvent _ApplyJoinEvent;//Event

    private string CancelJoinEvent_Name = "CancelJoinEvent";
    private MonoToScriptNoParamEvent _CancelJoinEvent;//Event

    private string GuildItemApplyBtn_Name = "GuildItemApplyBtn";
    /// <summary>
    /// Fields typed GameObject receive the GameObject that carries the matching UIProgramData
    /// rather than a component, so toggling them shows or hides that whole subtree.
    /// </summary>
    private GameObject _GuildItemApplyBtn;//Go

    private string GuildItemApplyTag_Name = "GuildItemApplyTag";
    /// <summary>
    /// The apply tag is a marker separate from the buttons. OnSetCellData drives it from ApplyFlag,
    /// while the apply and cancel buttons follow selection in RefreshBtnVisible.
    /// </summary>
    private GameObject _GuildItemApplyTag;//Go

    private string GuildItemCancelBtn_Name = "GuildItemCancelBtn";
    private GameObject _GuildItemCancelBtn;//Go

    private string GuildItemClickEvent_Name = "GuildItemClickEvent";
    /// <summary>
    /// Click event for the whole row. Its first program parameter carries the GuildId set in
    /// OnSetCellData, and OnSetInitShow resets it to 0.
    /// </summary>
    private MonoToScriptNoParamEvent _GuildItemClickEvent;//Event

    private string GuildItemCopyObject_Name = "GuildItemCopyObject";
    /// <summary>
    /// Root object of this row. OnSetCellData activates it, OnHideList hides it, and Delete
    /// destroys it unless it is the object DefaultUIData supplies.
    /// </summary>
    private GameObject _GuildItemCopyObject;//Go

    private string GuildItemGroupName_Name = "GuildItemGroupName";
    private UILabel _GuildItemGroupName;//Label

    private string GuildItemHonor_Name = "GuildItemHonor";
    private UILabel _GuildItemHonor;//Label

    private string GuildItemHonorObject_Name = "GuildItemHonorObject";
    /// <summary>
    /// The four *Object containers (honor, member level, popularity, VIP exp) wrap the stat labels.
    /// OnSetCellData makes at most one of them visible, chosen by the list's sort type.
    /// </summary>
    private GameObject _GuildItemHonorObject;//Go

    private string GuildItemIcon_Name = "GuildItemIcon";
    private UITexture _GuildItemIcon;//Texture

    private string GuildItemLevel_Name = "GuildItemLevel";
    private UILabel _GuildItemLevel;//Label

    private string GuildItemMemberCount_Name = "GuildItemMemberCount";
    private UILabel _GuildItemMemberCount;//Label

    private string GuildItemMemLevel_Name = "GuildItemMemLevel";
    private UILabel _GuildItemMemLevel;//Label

    private string GuildItemMemLevelObject_Name = "GuildItemMemLevelObject";
    private GameObject _GuildItemMemLevelObject;//Go

    private string GuildItemNotice_Name = "GuildItemNotice";
    private UILabel _GuildItemNotice;//Label

    private string GuildItemPop_Name = "GuildItemPop";
    private UILabel _GuildItemPop;//Label

    private string GuildItemPopObject_Name = "GuildItemPopObject";
    private GameObject _GuildItemPopObject;//Go

    private string GuildItemSelectedBack_Name = "GuildItemSelectedBack";
    private UISlicedSprite _GuildItemSelectedBack;//Sprite

    private string GuildItemTabContent_Name = "GuildItemTabContent";
    /// <summary>
    /// Tab control whose OnNormalState is called on the last selected row by LastOnNormalState.
    /// </summary>
    private UITabcrtlContents _GuildItemTabContent;//TabControl

    private string GuildItemVIPExp_Name = "GuildItemVIPExp";
    private UILabel _GuildItemVIPExp;//Label

    private string GuildItemVIPExpObject_Name = "GuildItemVIPExpObject";
    private GameObject _GuildItemVIPExpObject;//Go



    //export properties
    public MonoToScriptNoParamEvent ApplyJoinEvent
    {
        get
        {
            // Lazy fallback: if Init never matched this entry, the first read stores and returns
            // the object DefaultUIData supplies, so callers never receive null from this getter.
            // Later writes through the wrapper properties go to that object.
            if (null == _ApplyJoinEvent)
            {
                _ApplyJoinEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _ApplyJoinEvent;
        }
    }

    public MonoToScriptNoParamEvent CancelJoinEvent
    {
        get
        {
            if (null == _CancelJoinEvent)
            {
                _CancelJoinEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _CancelJoinEvent;
        }
    }

    public GameObject GuildItemApplyBtn
    {
        get
        {
            // GameObject entries use the non-generic GetDefaultObject overload but otherwise
            // follow the same lazy pattern as the event properties.
            if (null == _GuildItemApplyBtn)
            {
                _GuildItemApplyBtn = DefaultUIData.GetDefaultObject();
            }

            return _GuildItemApplyBtn;
        }
    }

    public GameObject GuildItemApplyTag
    {
        get
        {
            if (null == _GuildItemApplyTag)
            {
                _GuildItemApplyTag = DefaultUIData.GetDefaultObject();
            }

            return _GuildItemApplyTag;
        }
    }

    public GameObject GuildItemCancelBtn
    {
        get
        {
            if (null == _GuildItemCancelBtn)
            {
                _GuildItemCancelBtn = DefaultUIData.GetDefaultObject();
            }

            return _GuildItemCancelBtn;
        }
    }

    public MonoToScriptNoParamEvent GuildItemClickEvent
    {
        get
        {
            if (null == _GuildItemClickEvent)
            {
                _GuildItemClickEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _GuildItemClickEvent;
        }
    }

    public GameObject GuildItemCopyObject
    {
        get
        {
            if (null == _GuildItemCopyObject)
            {
                _GuildItemCopyObject = DefaultUIData.GetDefaultObject();
            }

            return _GuildItemCopyObject;
        }
    }

    public UILabel GuildItemGroupName
    {
        get
        {
            // Because the fallback is cached in the field, a later Init that finds this entry
            // overwrites it. An Init that does not find it leaves the fallback in place.
            if (null == _GuildItemGroupName)
            {
                _GuildItemGroupName = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _GuildItemGroupName;
        }
    }

    public UILabel GuildItemHonor
    {
        get
        {
            if (null == _GuildItemHonor)
            {
                _GuildItemHonor = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _GuildItemHonor;
        }
    }

    public GameObject GuildItemHonorObject
    {
        get
        {
            if (null == _GuildItemHonorObject)
            {
                _GuildItemHonorObject = DefaultUIData.GetDefaultObject();
            }

            return _GuildItemHonorObject;
        }
    }

    public UITexture GuildItemIcon
    {
        get
        {
            if (null == _GuildItemIcon)
            {
                _GuildItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }

            return _GuildItemIcon;
        }
    }

    public UILabel GuildItemLevel
    {
        get
        {
            if (null == _GuildItemLevel)
            {
                _GuildItemLevel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _GuildItemLevel;
        }
    }

    public UILabel GuildItemMemberCount
    {
        get
        {
            if (null == _GuildItemMemberCount)
            {
                _GuildItemMemberCount = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _GuildItemMemberCount;
        }
    }

    public UILabel GuildItemMemLevel
    {
        get
        {
            if (null == _GuildItemMemLevel)
            {
                _GuildItemMemLevel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _GuildItemMemLevel;
        }
    }

    public GameObject GuildItemMemLevelObject
    {
        get
        {
            if (null == _GuildItemMemLevelObject)
            {
                _GuildItemMemLevelObject = DefaultUIData.GetDefaultObject();
            }

            return _GuildItemMemLevelObject;
        }
    }

    public UILabel GuildItemNotice
    {
        get
        {
            if (null == _GuildItemNotice)
            {
                _GuildItemNotice = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _GuildItemNotice;
        }
    }

    public UILabel GuildItemPop
    {
        get
        {
            if (null == _GuildItemPop)
            {
                _GuildItemPop = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _GuildItemPop;
        }
    }

    public GameObject GuildItemPopObject
    {
        get
        {
            if (null == _GuildItemPopObject)
            {
                _GuildItemPopObject = DefaultUIData.GetDefaultObject();
            }

            return _GuildItemPopObject;
        }
    }

    public UISlicedSprite GuildItemSelectedBack
    {
        get
        {
            if (null == _GuildItemSelectedBack)
            {
                _GuildItemSelectedBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }

            return _GuildItemSelectedBack;
        }
    }

    public UITabcrtlContents GuildItemTabContent
    {
        get
        {
            if (null == _GuildItemTabContent)
            {
                _GuildItemTabContent = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }

            return _GuildItemTabContent;
        }
    }

    public UILabel GuildItemVIPExp
    {
        get
        {
            if (null == _GuildItemVIPExp)
            {
                _GuildItemVIPExp = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _GuildItemVIPExp;
        }
    }

    public GameObject GuildItemVIPExpObject
    {
        get
        {
            if (null == _GuildItemVIPExpObject)
            {
                _GuildItemVIPExpObject = DefaultUIData.GetDefaultObject();
            }

            return _GuildItemVIPExpObject;
        }
    }


    //Script
    public void Init(GameObject InRoot)
    {
        // A null root leaves every field as it was and skips IconDisplay.Init entirely.
        if (null == InRoot) return;

        // The root is activated before the search and stays visible afterwards. The search itself
        // covers inactive children either way, because includeInactive is passed as true below.
        InRoot.SetActive(true);

        UIProgramData[] ChildPrograms = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // An empty result also returns before IconDisplay.Init, so the icon helper is not bound in
        // this case.
        if (null == ChildPrograms || ChildPrograms.Length < 1) return;

        UIExportData ExportData;

        for (int Index = 0; Index < ChildPrograms.Length; ++Index)
        {
            UIProgramData ChildProgram = ChildPrograms[Index];
            // Children with no export data are skipped, so their GameObjects are never cached.
            if (null == ChildProgram.ExportData || ChildProgram.ExportData.Length <= 0) continue;

            for (int ExportIndex = 0; ExportIndex < ChildProgram.ExportData.Length; ++ExportIndex)
            {
                ExportData = ChildProgram.ExportData[ExportIndex];

                // Null entries are skipped. A name that matches none of the strings below falls
                // through every branch and is ignored.
                if (null == ExportData) continue;
               
                else if (ApplyJoinEvent_Name == ExportData.VariableName)
                {
                    // Component entries use an 'as' cast, so a component of the wrong type stores
                    // null and the property later falls back to the DefaultUIData object. If two
                    // entries share a name, the one visited later wins.
                    _ApplyJoinEvent = ExportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (CancelJoinEvent_Name == ExportData.VariableName)
                {
                    _CancelJoinEvent = ExportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (GuildItemApplyBtn_Name == ExportData.VariableName)
                {
                    // For GameObject entries the UIComponent is ignored, and the owning child's
                    // GameObject is cached instead.
                    _GuildItemApplyBtn = ChildProgram.gameObject;
                }
                else if (GuildItemApplyTag_Name == ExportData.VariableName)
                {
                    _GuildItemApplyTag = ChildProgram.gameObject;
                }
                else if (GuildItemCancelBtn_Name == ExportData.VariableName)
                {
                    _GuildItemCancelBtn = ChildProgram.gameObject;
                }
                else if (GuildItemClickEvent_Name == ExportData.VariableName)
                {
                    _GuildItemClickEvent = ExportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (GuildItemCopyObject_Name == ExportData.VariableName)
                {
                    _GuildItemCopyObject = ChildProgram.gameObject;
                }
                else if (GuildItemGroupName_Name == ExportData.VariableName)
                {
                    _GuildItemGroupName = ExportData.UIComponent as UILabel;
                }
                else if (GuildItemHonor_Name == ExportData.VariableName)
                {
                    _GuildItemHonor = ExportData.UIComponent as UILabel;
                }
                else if (GuildItemHonorObject_Name == ExportData.VariableName)
                {
                    _GuildItemHonorObject = ChildProgram.gameObject;
                }
                else if (GuildItemIcon_Name == ExportData.VariableName)
                {
                    _GuildItemIcon = ExportData.UIComponent as UITexture;
                }
                else if (GuildItemLevel_Name == ExportData.VariableName)
                {
                    _GuildItemLevel = ExportData.UIComponent as UILabel;
                }
                else if (GuildItemMemberCount_Name == ExportData.VariableName)
                {
                    _GuildItemMemberCount = ExportData.UIComponent as UILabel;
                }
                else if (GuildItemMemLevel_Name == ExportData.VariableName)
                {
                    _GuildItemMemLevel = ExportData.UIComponent as UILabel;
                }
                else if (GuildItemMemLevelObject_Name == ExportData.VariableName)
                {
                    _GuildItemMemLevelObject = ChildProgram.gameObject;
                }
                else if (GuildItemNotice_Name == ExportData.VariableName)
                {
                    _GuildItemNotice = ExportData.UIComponent as UILabel;
                }
                else if (GuildItemPop_Name == ExportData.VariableName)
                {
                    _GuildItemPop = ExportData.UIComponent as UILabel;
                }
                else if (GuildItemPopObject_Name == ExportData.VariableName)
                {
                    _GuildItemPopObject = ChildProgram.gameObject;
                }
                else if (GuildItemSelectedBack_Name == ExportData.VariableName)
                {
                    _GuildItemSelectedBack = ExportData.UIComponent as UISlicedSprite;
                }
                else if (GuildItemTabContent_Name == ExportData.VariableName)
                {
                    _GuildItemTabContent = ExportData.UIComponent as UITabcrtlContents;
                }
                else if (GuildItemVIPExp_Name == ExportData.VariableName)
                {
                    _GuildItemVIPExp = ExportData.UIComponent as UILabel;
                }
                else if (GuildItemVIPExpObject_Name == ExportData.VariableName)
                {
                    _GuildItemVIPExpObject = ChildProgram.gameObject;
                }
            }
        }

        // Runs after the loop so that GuildItemIcon reads the UITexture found there. If none was
        // found, the getter hands IconDisplay the DefaultUIData texture instead.
        IconDisplay.Init(GuildItemIcon);
    }

    public void Delete()
    {
        // The icon helper is released first, and it is released even when the row object is not
        // destroyed.
        IconDisplay.Delete();

        // The getter substitutes the DefaultUIData object if nothing was bound, so the comparison
        // below is what keeps that object from being destroyed.
        if (null != GuildItemCopyObject)
        {
            if (DefaultUIData.GetDefaultObject() != GuildItemCopyObject)
            {
                // DestroyImmediate removes the object in the same frame, so Unity references to it
                // compare equal to null as soon as Delete returns.
                GameObject.DestroyImmediate(GuildItemCopyObject);
            }
        }
    }

    //properties
    public bool ApplyJoinEvent_Active
    {
        get
        {
            // activeSelf reflects only this object's own flag, so this can be true while a parent
            // is inactive and nothing shows on screen.
            return null != ApplyJoinEvent && ApplyJoinEvent.gameObject.activeSelf;
        }

        set
        {
            if (null != ApplyJoinEvent)
            {
                // Shows or hides the whole GameObject carrying the event component, children
                // included.
                ApplyJoinEvent.gameObject.SetActive(value);
            }
        }
    }
    public bool ApplyJoinEvent_enabled
    {
        get
        {
            // Unlike _Active, _enabled toggles only the component, and the GameObject stays
            // active.
            return null != ApplyJoinEvent && ApplyJoinEvent.enabled;
        }

        set
        {
            if (null != ApplyJoinEvent)
            {
                ApplyJoinEvent.enabled = value;
            }
        }
    }

    public bool CancelJoinEvent_Active
    {
        get
        {
            return null != CancelJoinEvent && CancelJoinEvent.gameObject.activeSelf;
        }

        set
        {
            if (null != CancelJoinEvent)
            {
                CancelJoinEvent.gameObject.SetActive(value);
            }
        }
    }
    public bool CancelJoinEvent_enabled
    {
        get
        {
            return null != CancelJoinEvent && CancelJoinEvent.enabled;
        }

        set
        {
            if (null != CancelJoinEvent)
            {
                CancelJoinEvent.enabled = value;
            }
        }
    }

    public bool GuildItemApplyBtn_Active
    {
        get
        {
            // GameObject entries expose only _Active, since there is no component on them to
            // enable.
            return null != GuildItemApplyBtn && GuildItemApplyBtn.activeSelf;
        }

        set
        {
            if (null != GuildItemApplyBtn)
            {
                GuildItemApplyBtn.SetActive(value);
            }
        }
    }

    public bool GuildItemApplyTag_Active
    {
        get
        {
            return null != GuildItemApplyTag && GuildItemApplyTag.activeSelf;
        }

        set
        {
            if (null != GuildItemApplyTag)
            {
                GuildItemApplyTag.SetActive(value);
            }
        }
    }

    public bool GuildItemCancelBtn_Active
    {
        get
        {
            return null != GuildItemCancelBtn && GuildItemCancelBtn.activeSelf;
        }

        set
        {
            if (null != GuildItemCancelBtn)
            {
                GuildItemCancelBtn.SetActive(value);
            }
        }
    }

    public bool GuildItemClickEvent_Active
    {
        get
        {
            return null != GuildItemClickEvent && GuildItemClickEvent.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemClickEvent)
            {
                GuildItemClickEvent.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemClickEvent_enabled
    {
        get
        {
            return null != GuildItemClickEvent && GuildItemClickEvent.enabled;
        }

        set
        {
            if (null != GuildItemClickEvent)
            {
                GuildItemClickEvent.enabled = value;
            }
        }
    }

    public bool GuildItemCopyObject_Active
    {
        get
        {
            return null != GuildItemCopyObject && GuildItemCopyObject.activeSelf;
        }

        set
        {
            if (null != GuildItemCopyObject)
            {
                GuildItemCopyObject.SetActive(value);
            }
        }
    }

    public bool GuildItemGroupName_Active
    {
        get
        {
            return null != GuildItemGroupName && GuildItemGroupName.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemGroupName)
            {
                GuildItemGroupName.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemGroupName_enabled
    {
        get
        {
            return null != GuildItemGroupName && GuildItemGroupName.enabled;
        }

        set
        {
            if (null != GuildItemGroupName)
            {
                GuildItemGroupName.enabled = value;
            }
        }
    }
    public string GuildItemGroupName_Text
    {
        get
        {
            if (null != GuildItemGroupName)
            {
                // When the label is null, the Text getters return string.Empty, the MsgId getters
                // return 0, and the setters do nothing.
                return GuildItemGroupName.text;
            }
            return string.Empty;
        }

        set
        {
            if (null != GuildItemGroupName)
            {
                GuildItemGroupName.text = value;
            }
        }
    }
    public int GuildItemGroupName_MsgId
    {
        get
        {
            if (null != GuildItemGroupName)
            {
                // MsgId is a member of this UI library's UILabel, and the wrapper only forwards
                // it.
                return GuildItemGroupName.MsgId;
            }
            return 0;
        }

        set
        {
            if (null != GuildItemGroupName)
            {
                GuildItemGroupName.MsgId = value;
            }
        }
    }

    public bool GuildItemHonor_Active
    {
        get
        {
            return null != GuildItemHonor && GuildItemHonor.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemHonor)
            {
                GuildItemHonor.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemHonor_enabled
    {
        get
        {
            return null != GuildItemHonor && GuildItemHonor.enabled;
        }

        set
        {
            if (null != GuildItemHonor)
            {
                GuildItemHonor.enabled = value;
            }
        }
    }
    public string GuildItemHonor_Text
    {
        get
        {
            if (null != GuildItemHonor)
            {
                return GuildItemHonor.text;
            }
            return string.Empty;
        }

        set
        {
            if (null != GuildItemHonor)
            {
                GuildItemHonor.text = value;
            }
        }
    }
    public int GuildItemHonor_MsgId
    {
        get
        {
            if (null != GuildItemHonor)
            {
                return GuildItemHonor.MsgId;
            }
            return 0;
        }

        set
        {
            if (null != GuildItemHonor)
            {
                GuildItemHonor.MsgId = value;
            }
        }
    }

    public bool GuildItemHonorObject_Active
    {
        get
        {
            return null != GuildItemHonorObject && GuildItemHonorObject.activeSelf;
        }

        set
        {
            if (null != GuildItemHonorObject)
            {
                GuildItemHonorObject.SetActive(value);
            }
        }
    }

    public bool GuildItemIcon_Active
    {
        get
        {
            return null != GuildItemIcon && GuildItemIcon.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemIcon)
            {
                GuildItemIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemIcon_enabled
    {
        get
        {
            return null != GuildItemIcon && GuildItemIcon.enabled;
        }

        set
        {
            if (null != GuildItemIcon)
            {
                GuildItemIcon.enabled = value;
            }
        }
    }
    public Texture GuildItemIcon_mainTexture
    {
        get
        {
            if (null != GuildItemIcon)
            {
                // mainTexture and mainTextureAlpha are forwarded to the UITexture. Both getters
                // return null when there is no texture widget.
                return GuildItemIcon.mainTexture;
            }
            return null;
        }

        set
        {
            if (null != GuildItemIcon)
            {
                GuildItemIcon.mainTexture = value;
            }
        }
    }
    public Texture GuildItemIcon_mainTextureAlpha
    {
        get
        {
            if (null != GuildItemIcon)
            {
                return GuildItemIcon.mainTextureAlpha;
            }
            return null;
        }

        set
        {
            if (null != GuildItemIcon)
            {
                GuildItemIcon.mainTextureAlpha = value;
            }
        }
    }

    public bool GuildItemLevel_Active
    {
        get
        {
            return null != GuildItemLevel && GuildItemLevel.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemLevel)
            {
                GuildItemLevel.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemLevel_enabled
    {
        get
        {
            return null != GuildItemLevel && GuildItemLevel.enabled;
        }

        set
        {
            if (null != GuildItemLevel)
            {
                GuildItemLevel.enabled = value;
            }
        }
    }
    public string GuildItemLevel_Text
    {
        get
        {
            if (null != GuildItemLevel)
            {
                return GuildItemLevel.text;
            }
            return string.Empty;
        }

        set
        {
            if (null != GuildItemLevel)
            {
                GuildItemLevel.text = value;
            }
        }
    }
    public int GuildItemLevel_MsgId
    {
        get
        {
            if (null != GuildItemLevel)
            {
                return GuildItemLevel.MsgId;
            }
            return 0;
        }

        set
        {
            if (null != GuildItemLevel)
            {
                GuildItemLevel.MsgId = value;
            }
        }
    }

    public bool GuildItemMemberCount_Active
    {
        get
        {
            return null != GuildItemMemberCount && GuildItemMemberCount.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemMemberCount)
            {
                GuildItemMemberCount.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemMemberCount_enabled
    {
        get
        {
            return null != GuildItemMemberCount && GuildItemMemberCount.enabled;
        }

        set
        {
            if (null != GuildItemMemberCount)
            {
                GuildItemMemberCount.enabled = value;
            }
        }
    }
    public string GuildItemMemberCount_Text
    {
        get
        {
            if (null != GuildItemMemberCount)
            {
                return GuildItemMemberCount.text;
            }
            return string.Empty;
        }

        set
        {
            if (null != GuildItemMemberCount)
            {
                GuildItemMemberCount.text = value;
            }
        }
    }
    public int GuildItemMemberCount_MsgId
    {
        get
        {
            if (null != GuildItemMemberCount)
            {
                return GuildItemMemberCount.MsgId;
            }
            return 0;
        }

        set
        {
            if (null != GuildItemMemberCount)
            {
                GuildItemMemberCount.MsgId = value;
            }
        }
    }

    public bool GuildItemMemLevel_Active
    {
        get
        {
            return null != GuildItemMemLevel && GuildItemMemLevel.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemMemLevel)
            {
                GuildItemMemLevel.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemMemLevel_enabled
    {
        get
        {
            return null != GuildItemMemLevel && GuildItemMemLevel.enabled;
        }

        set
        {
            if (null != GuildItemMemLevel)
            {
                GuildItemMemLevel.enabled = value;
            }
        }
    }
    public string GuildItemMemLevel_Text
    {
        get
        {
            if (null != GuildItemMemLevel)
            {
                return GuildItemMemLevel.text;
            }
            return string.Empty;
        }

        set
        {
            if (null != GuildItemMemLevel)
            {
                GuildItemMemLevel.text = value;
            }
        }
    }
    public int GuildItemMemLevel_MsgId
    {
        get
        {
            if (null != GuildItemMemLevel)
            {
                return GuildItemMemLevel.MsgId;
            }
            return 0;
        }

        set
        {
            if (null != GuildItemMemLevel)
            {
                GuildItemMemLevel.MsgId = value;
            }
        }
    }

    public bool GuildItemMemLevelObject_Active
    {
        get
        {
            return null != GuildItemMemLevelObject && GuildItemMemLevelObject.activeSelf;
        }

        set
        {
            if (null != GuildItemMemLevelObject)
            {
                GuildItemMemLevelObject.SetActive(value);
            }
        }
    }

    public bool GuildItemNotice_Active
    {
        get
        {
            return null != GuildItemNotice && GuildItemNotice.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemNotice)
            {
                GuildItemNotice.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemNotice_enabled
    {
        get
        {
            return null != GuildItemNotice && GuildItemNotice.enabled;
        }

        set
        {
            if (null != GuildItemNotice)
            {
                GuildItemNotice.enabled = value;
            }
        }
    }
    public string GuildItemNotice_Text
    {
        get
        {
            if (null != GuildItemNotice)
            {
                return GuildItemNotice.text;
            }
            return string.Empty;
        }

        set
        {
            if (null != GuildItemNotice)
            {
                GuildItemNotice.text = value;
            }
        }
    }
    public int GuildItemNotice_MsgId
    {
        get
        {
            if (null != GuildItemNotice)
            {
                return GuildItemNotice.MsgId;
            }
            return 0;
        }

        set
        {
            if (null != GuildItemNotice)
            {
                GuildItemNotice.MsgId = value;
            }
        }
    }

    public bool GuildItemPop_Active
    {
        get
        {
            return null != GuildItemPop && GuildItemPop.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemPop)
            {
                GuildItemPop.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemPop_enabled
    {
        get
        {
            return null != GuildItemPop && GuildItemPop.enabled;
        }

        set
        {
            if (null != GuildItemPop)
            {
                GuildItemPop.enabled = value;
            }
        }
    }
    public string GuildItemPop_Text
    {
        get
        {
            if (null != GuildItemPop)
            {
                return GuildItemPop.text;
            }
            return string.Empty;
        }

        set
        {
            if (null != GuildItemPop)
            {
                GuildItemPop.text = value;
            }
        }
    }
    public int GuildItemPop_MsgId
    {
        get
        {
            if (null != GuildItemPop)
            {
                return GuildItemPop.MsgId;
            }
            return 0;
        }

        set
        {
            if (null != GuildItemPop)
            {
                GuildItemPop.MsgId = value;
            }
        }
    }

    public bool GuildItemPopObject_Active
    {
        get
        {
            return null != GuildItemPopObject && GuildItemPopObject.activeSelf;
        }

        set
        {
            if (null != GuildItemPopObject)
            {
                GuildItemPopObject.SetActive(value);
            }
        }
    }

    public bool GuildItemSelectedBack_Active
    {
        get
        {
            return null != GuildItemSelectedBack && GuildItemSelectedBack.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemSelectedBack)
            {
                GuildItemSelectedBack.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemSelectedBack_enabled
    {
        get
        {
            return null != GuildItemSelectedBack && GuildItemSelectedBack.enabled;
        }

        set
        {
            if (null != GuildItemSelectedBack)
            {
                GuildItemSelectedBack.enabled = value;
            }
        }
    }
    public string GuildItemSelectedBack_spriteName
    {
        get
        {
            if (null != GuildItemSelectedBack)
            {
                // Returns string.Empty when no sprite is bound. The setter swaps the sprite by
                // name.
                return GuildItemSelectedBack.spriteName;
            }
            return string.Empty;
        }

        set
        {
            if (null != GuildItemSelectedBack)
            {
                GuildItemSelectedBack.spriteName = value;
            }
        }
    }

    public bool GuildItemTabContent_Active
    {
        get
        {
            return null != GuildItemTabContent && GuildItemTabContent.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemTabContent)
            {
                GuildItemTabContent.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemTabContent_enabled
    {
        get
        {
            return null != GuildItemTabContent && GuildItemTabContent.enabled;
        }

        set
        {
            if (null != GuildItemTabContent)
            {
                GuildItemTabContent.enabled = value;
            }
        }
    }

    public bool GuildItemVIPExp_Active
    {
        get
        {
            return null != GuildItemVIPExp && GuildItemVIPExp.gameObject.activeSelf;
        }

        set
        {
            if (null != GuildItemVIPExp)
            {
                GuildItemVIPExp.gameObject.SetActive(value);
            }
        }
    }
    public bool GuildItemVIPExp_enabled
    {
        get
        {
            return null != GuildItemVIPExp && GuildItemVIPExp.enabled;
        }

        set
        {
            if (null != GuildItemVIPExp)
            {
                GuildItemVIPExp.enabled = value;
            }
        }
    }
    public string GuildItemVIPExp_Text
    {
        get
        {
            if (null != GuildItemVIPExp)
            {
                return GuildItemVIPExp.text;
            }
            return string.Empty;
        }

        set
        {
            if (null != GuildItemVIPExp)
            {
                GuildItemVIPExp.text = value;
            }
        }
    }
    public int GuildItemVIPExp_MsgId
    {
        get
        {
            if (null != GuildItemVIPExp)
            {
                return GuildItemVIPExp.MsgId;
            }
            return 0;
        }

        set
        {
            if (null != GuildItemVIPExp)
            {
                GuildItemVIPExp.MsgId = value;
            }
        }
    }

    public bool GuildItemVIPExpObject_Active
    {
        get
        {
            return null != GuildItemVIPExpObject && GuildItemVIPExpObject.activeSelf;
        }

        set
        {
            if (null != GuildItemVIPExpObject)
            {
                GuildItemVIPExpObject.SetActive(value);
            }
        }
    }

    public override void OnDelete()
    {
        // List lifecycle hook from the base class. It forwards to Delete, so the row object is
        // destroyed rather than only hidden.
        Delete();
    }

    public override void OnSetInitShow(bool bClearIcon)
    {
        // With bClearIcon false the previous icon stays. A reused row can then show an earlier
        // guild's icon beside the placeholder text until OnSetCellData sets a new one.
        if (bClearIcon)
        {
            IconDisplay.Delete();
        }

        // Placeholder values shown before data arrives. These are literals here, whereas the
        // empty-notice text in SetNotice is looked up as a message.
        GuildItemGroupName_Text = "---";

        GuildItemLevel_Text = "Lv 1";

        GuildItemMemberCount_Text = "1/1";

        GuildItemVIPExp_Text = "0";

        // The VIP and popularity containers are hidden here, and the member-level and honor ones a
        // few steps below. UpdateShowState turns one back on once data arrives.
        GuildItemVIPExpObject_Active = false;

        GuildItemPopObject_Active = false;


        GuildItemMemLevel_Text = "1";

        GuildItemHonor_Text = "0";

        GuildItemPop_Text = "0";

        // Goes through SetNotice, and since '...' is not empty it is shown as is.
        SetNotice("...");

        // Both buttons are hidden regardless of m_bSelected, because RefreshBtnVisible is not
        // called here. The apply tag and the row object's visibility are left unchanged.
        GuildItemApplyBtn_Active = false;
        GuildItemCancelBtn_Active = false;
        GuildItemMemLevelObject_Active = false;
        GuildItemHonorObject_Active = false;

        if (null != GuildItemClickEvent)
        {
            // 0 is what the events carry until OnSetCellData sets a real GuildId. GetGuildId also
            // returns 0 when there is no record.
            GuildItemClickEvent.SetProgramParam1(0);
        }

        if (null != ApplyJoinEvent)
        {
            ApplyJoinEvent.SetProgramParam1(0);
        }

        if (null != CancelJoinEvent)
        {
            CancelJoinEvent.SetProgramParam1(0);
        }
    }

    public override void OnHideList()
    {
        // Hides the row without destroying it, unlike OnDelete. The icon is released either way.
        IconDisplay.Delete();
        GuildItemCopyObject_Active = false;
    }

    public override void OnSetCellData(Thrift.Protocol.TBase pData)
    {
        // A direct cast: a TBase of another type throws InvalidCastException, while null passes
        // through and reaches the check below.
        IxbeLix.GuildBaseInfo tGuildBaseInfo = (IxbeLix.GuildBaseInfo)pData;

        if (null == tGuildBaseInfo)
        {
            // On null the row keeps whatever it showed before, including its visibility.
            return;
        }

        // Shows the row again after OnHideList hid it.
        GuildItemCopyObject_Active = true;

        GuildItemGroupName_Text = tGuildBaseInfo.GuildName;

        // Example: Level 5 gives "Lv 5".
        GuildItemLevel_Text = "Lv " + tGuildBaseInfo.Level;

        // Example: MemberCount 12 and LimitCount 30 give "12/30".
        GuildItemMemberCount_Text = StringFormat.Format("{0}/{1}", tGuildBaseInfo.MemberCount, tGuildBaseInfo.LimitCount);

        // All four stat labels are filled every time, and UpdateShowState decides which of their
        // containers is visible.
        GuildItemVIPExp_Text = tGuildBaseInfo.VipExpCount.ToString();

        GuildItemMemLevel_Text = tGuildBaseInfo.AverageLevel.ToString();

        GuildItemPop_Text = tGuildBaseInfo.PopularityCount.ToString();

        GuildItemHonor_Text = tGuildBaseInfo.HonorLevel.ToString();

		// The tag shows only when the player is not in a guild and ApplyFlag is nonzero. For
		// example, isInGuild false with ApplyFlag 1 shows it, while being in a guild hides it
		// whatever the flag. Button visibility in RefreshBtnVisible checks MyGuildInfo instead of
		// isInGuild.
		GuildItemApplyTag_Active = (false == GuildLogicMain.Instance.isInGuild) && (0 != tGuildBaseInfo.ApplyFlag);

        if (null != GuildItemClickEvent)
        {
            // All three events carry the GuildId as their first program parameter, so a row click,
            // an apply or a cancel can be traced back to this guild.
            GuildItemClickEvent.SetProgramParam1(tGuildBaseInfo.GuildId);
        }

        if (null != ApplyJoinEvent)
        {
            ApplyJoinEvent.SetProgramParam1(tGuildBaseInfo.GuildId);
        }

        if (null != CancelJoinEvent)
        {
            CancelJoinEvent.SetProgramParam1(tGuildBaseInfo.GuildId);
        }

        if (!string.IsNullOrEmpty(tGuildBaseInfo.GuildIcon))
        {
            IconDisplay.SetIcon(tGuildBaseInfo.GuildIcon);
        }
        else
        {
            // The default icon name is written back into the record itself, so later reads of this
            // GuildBaseInfo see the default rather than an empty string.
            tGuildBaseInfo.GuildIcon = DataLoader.GetInstance().GetGuildDefaultIcon();

            IconDisplay.SetIcon(tGuildBaseInfo.GuildIcon);
        }

        // Null or empty notice text is replaced by a message inside SetNotice.
        SetNotice(tGuildBaseInfo.NoticeBoard);

        // These last two steps depend on global guild state and on selection, so they are rerun
        // every time data is set.
        UpdateShowState();

        // RefreshBtnVisible reads the record through GetCellData rather than from pData.
        RefreshBtnVisible();
    }

    //static data
    private static long lastSelectGuildId = 0;

    /// <summary>
    /// Shared by every row. It holds the GuildId of the row most recently selected through
    /// OnSelected, or 0 if none has been selected. The public setter can also overwrite it directly
    /// without changing which row is selected.
    /// </summary>
    public static long LastSelectGuildId
    {
        get { return lastSelectGuildId; }
        set { lastSelectGuildId = value; }
    }

    public long GetGuildId()
    {
        // Uses the record held by the base class. It returns 0 when there is none, and the cast
        // throws if that record is another TBase type.
        IxbeLix.GuildBaseInfo tGuildBaseInfo = (IxbeLix.GuildBaseInfo)GetCellData();

        if (null != tGuildBaseInfo)
        {
            return tGuildBaseInfo.GuildId;
        }

        return 0;
    }

    /// <summary>
    /// Per-row selection flag read by RefreshBtnVisible. Only OnSelected changes it, so it stays
    /// set when the row gets new data.
    /// </summary>
    private bool m_bSelected = false;
    /// <summary>
    /// Selecting a row deselects the previous one. Example: row A is selected, then
    /// B.OnSelected(true) runs. B sees lastSelectSummary == A and calls A.OnSelected(false). A
    /// finds itself as lastSelectSummary, so it only clears its flag and refreshes its buttons. B
    /// then becomes lastSelectSummary and its GuildId is stored.
    /// </summary>
    public void OnSelected(bool bSel)
    {
        m_bSelected = bSel;

        // When this row is already the last selected, including when it is being deselected, only
        // the flag and the buttons change, and both static fields keep their values.
        if (lastSelectSummary != this)
        {
            if (lastSelectSummary != null)
            {
                lastSelectSummary.OnSelected(false);
            }

            lastSelectSummary = this;
            // Read at selection time. If the row later gets new data, lastSelectGuildId keeps the
            // old id.
            lastSelectGuildId = GetGuildId();
        }

        RefreshBtnVisible();
    }

    /// <summary>
    /// Static, so it outlives the row. After Delete destroys a row, this field still refers to that
    /// instance.
    /// </summary>
    private static GuildListItemCopy lastSelectSummary = null;
    public void LastOnNormalState()
    {
        if (null != lastSelectSummary)
        {
            // Resets the tab control of the last selected row rather than of this instance. It
            // does nothing if no row has been selected yet.
            lastSelectSummary.GuildItemTabContent.OnNormalState();
        }
    }

    void SetNotice(string notice)
    {
        // Null and empty both fall back to the GUILD_LIST_NO_NOTICE message. Text made only of
        // whitespace counts as non-empty and is shown as is.
        if (!string.IsNullOrEmpty(notice))
        {
            GuildItemNotice_Text = notice;
        }
        else
        {
            GuildItemNotice_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.GUILD_LIST_NO_NOTICE);
        }
    }

    /// <summary>
    /// Shows the one stat container that matches GuildLogicMain's current sort type.
    /// </summary>
    private void UpdateShowState()
    {
        // All four are reset first, so switching sort type never leaves two containers visible.
        GuildItemMemLevelObject_Active = false;
        GuildItemHonorObject_Active = false;
        GuildItemVIPExpObject_Active = false;
        GuildItemPopObject_Active = false;

        // Example: sort type Honor hides the other three and shows only the honor block. A sort
        // type not listed here leaves all four hidden.
        if (GuildLogicMain.Instance.GuildListQueryType == IxbeLix.GuildSortType.MemberLevel)
        {
            GuildItemMemLevelObject_Active = true;
        }
        else if (GuildLogicMain.Instance.GuildListQueryType == IxbeLix.GuildSortType.MemberPopularity)
        {
            GuildItemPopObject_Active = true;
        }
        else if (GuildLogicMain.Instance.GuildListQueryType == IxbeLix.GuildSortType.VipExp)
        {
            GuildItemVIPExpObject_Active = true;
        }
        else if (GuildLogicMain.Instance.GuildListQueryType == IxbeLix.GuildSortType.Honor)
        {
            GuildItemHonorObject_Active = true;
        }
    }

    /// <summary>
    /// 按钮可见性
    /// 1. 未选中时不显示任何按钮
    /// 2. 如果我已经加入公会，不显示任何按钮
    /// 3. 如果我没有公会，未申请过显示申请按钮，已申请过显示取消按钮
    /// </summary>
    private void RefreshBtnVisible()
    {
        if (m_bSelected)
        {
            // Checks MyGuildInfo, whereas the apply tag in OnSetCellData checks isInGuild.
            if (GuildLogicMain.Instance.MyGuildInfo == null)  // 我没有公会的情况需要根据情况显示
            {
                IxbeLix.GuildBaseInfo tGuildBaseInfo = (IxbeLix.GuildBaseInfo)GetCellData();
                
                // A null record also takes the else branch, so a selected row with no data shows
                // the cancel button.
                if(tGuildBaseInfo != null && tGuildBaseInfo.ApplyFlag == 0) // 没有申请过的公会，显示申请按钮
                {
                    GuildItemApplyBtn_Active = true;
                    GuildItemCancelBtn_Active = false;
                }
                else  // 申请过的公会，显示取消申请按钮
                {
                    GuildItemApplyBtn_Active = false;
                    GuildItemCancelBtn_Active = true;
                }
            }
            else  // 我已经加入公会，不显示按钮
            {
                GuildItemApplyBtn_Active = false;
                GuildItemCancelBtn_Active = false;
            }
        }
        else
        {
            // Unselected rows always hide both buttons, whatever the guild state.
            GuildItemApplyBtn_Active = false;
            GuildItemCancelBtn_Active = false;
        }
    }
}
