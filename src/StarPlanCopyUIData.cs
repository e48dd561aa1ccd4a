/*
 * Binds named UI elements found under a root GameObject to typed fields and exposes null-guarded
 * properties for visibility, enabled state, label text, message ids and sprite names. Init walks
 * every UIProgramData below the root and stores each export whose VariableName equals one of the
 * name strings. Each element getter substitutes and caches whatever DefaultUIData returns when
 * Init bound nothing, so the properties read placeholders until Init has run. UpdateInfo fills the
 * elements from one OpenSystemGuide entry, and Delete destroys the bound root object unless it is
 * the shared default.
 */
using UnityEngine;
using ProtoBuf;

public class StarPlanCopyUIData
{
    /// <summary>
    /// Each name string is compared against UIExportData.VariableName in Init with ordinal
    /// equality, so case and spelling must match the exported name exactly; the field declared
    /// after each name receives the match.
    /// </summary>
    private string PlanCopyMono_Name = "PlanCopyMono";
    private MonoToScriptParam1Event _PlanCopyMono;
    private string PlanCopyObj_Name = "PlanCopyObj";
    private GameObject _PlanCopyObj;
    private string StarPlanCopyFinishObj_Name = "StarPlanCopyFinishObj";
    private GameObject _StarPlanCopyFinishObj;
    private string StarPlanCopyLockLable_Name = "StarPlanCopyLockLable";
    private UILabel _StarPlanCopyLockLable;
    private string StarPlanCopyLockObj_Name = "StarPlanCopyLockObj";
    private GameObject _StarPlanCopyLockObj;
    private string StarPlanCopyName_Name = "StarPlanCopyName";
    private UILabel _StarPlanCopyName;
    private string StarPlanCopySprite_Name = "StarPlanCopySprite";
    private UISprite _StarPlanCopySprite;

    /// <summary>
    /// When Init left the field unset, it is filled once from DefaultUIData and cached, so later
    /// reads return that same placeholder. Unity's null comparison also treats a destroyed
    /// component as null, so it gets replaced on the next read.
    /// </summary>
    public MonoToScriptParam1Event PlanCopyMono
    {
        get
        {
            if (null == _PlanCopyMono)
            {
                _PlanCopyMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _PlanCopyMono;
        }
    }
    /// <summary>
    /// GameObject elements use the non-generic GetDefaultObject, so every such getter receives
    /// whatever default object that overload returns.
    /// </summary>
    public GameObject PlanCopyObj
    {
        get
        {
            if (null == _PlanCopyObj)
            {
                _PlanCopyObj = DefaultUIData.GetDefaultObject();
            }
            return _PlanCopyObj;
        }
    }
    public GameObject StarPlanCopyFinishObj
    {
        get
        {
            if (null == _StarPlanCopyFinishObj)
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
            if (null == _StarPlanCopyLockLable)
            {
                _StarPlanCopyLockLable = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _StarPlanCopyLockLable;
        }
    }
    public GameObject StarPlanCopyLockObj
    {
        get
        {
            if (null == _StarPlanCopyLockObj)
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
            if (null == _StarPlanCopyName)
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
            if (null == _StarPlanCopySprite)
            {
                _StarPlanCopySprite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _StarPlanCopySprite;
        }
    }

    /// <summary>
    /// A null root binds nothing, leaving every getter on its default fallback. The root is set
    /// active before searching, and it stays active afterwards.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if(null != InRoot)
        {
            InRoot.SetActive(true);
            // Passing true includes inactive descendants, and the root itself is searched if it
            // carries a UIProgramData.
            UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
            if(programDatas != null && programDatas.Length >= 1)
            {
                for(int programDataIndex = 0; programDataIndex < programDatas.Length; ++programDataIndex)
                {
                    UIProgramData programData = programDatas[programDataIndex];
                    if(programData.ExportData != null && programData.ExportData.Length > 0)
                    {
                        for(int dataIndex = 0; dataIndex < programData.ExportData.Length; ++dataIndex)
                        {
                            UIExportData exportData = programData.ExportData[dataIndex];
                            // Null slots in the export array are skipped rather than aborting the
                            // scan.
                            if(null == exportData)
                                continue;
                            // At most one branch runs per export. Later matches overwrite earlier
                            // ones, so with duplicate names the last in traversal order wins.
                            // GameObject elements take the object holding the UIProgramData, not
                            // the export's component. A failed "as" cast stores null, which the
                            // getter later replaces with the default.
                            if(PlanCopyMono_Name == exportData.VariableName)
                                _PlanCopyMono = exportData.UIComponent as MonoToScriptParam1Event;
                            else if(PlanCopyObj_Name == exportData.VariableName)
                                _PlanCopyObj = programData.gameObject;
                            else if(StarPlanCopyFinishObj_Name == exportData.VariableName)
                                _StarPlanCopyFinishObj = programData.gameObject;
                            else if(StarPlanCopyLockLable_Name == exportData.VariableName)
                                _StarPlanCopyLockLable = exportData.UIComponent as UILabel;
                            else if(StarPlanCopyLockObj_Name == exportData.VariableName)
                                _StarPlanCopyLockObj = programData.gameObject;
                            else if(StarPlanCopyName_Name == exportData.VariableName)
                                _StarPlanCopyName = exportData.UIComponent as UILabel;
                            else if(StarPlanCopySprite_Name == exportData.VariableName)
                                _StarPlanCopySprite = exportData.UIComponent as UISprite;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// The getter may hand back the default object, so it is compared against DefaultUIData and the
    /// shared placeholder is never destroyed. The field is not cleared; after destruction Unity
    /// compares it as null, so the getter falls back to the default again.
    /// </summary>
    public void Delete()
    {
        if (null != PlanCopyObj && DefaultUIData.GetDefaultObject() != PlanCopyObj)
        {
            UnityEngine.Object.DestroyImmediate(PlanCopyObj);
        }
    }

    /// <summary>
    /// Reads activeSelf, the object's own flag, so it can be true while a parent is inactive.
    /// Returns false when no object is available; the setter then does nothing.
    /// </summary>
    public bool PlanCopyMono_Active
    {
        get
        {
            return null == PlanCopyMono ? false : PlanCopyMono.gameObject.activeSelf;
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
    /// Toggles only the component, leaving its GameObject's active state unchanged.
    /// </summary>
    public bool PlanCopyMono_enabled
    {
        get
        {
            return null == PlanCopyMono ? false : PlanCopyMono.enabled;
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
            return null == PlanCopyObj ? false : PlanCopyObj.activeSelf;
        }
        set
        {
            if(null != PlanCopyObj)
            {
                PlanCopyObj.SetActive(value);
            }
        }
    }
    public bool StarPlanCopyFinishObj_Active
    {
        get
        {
            return null == StarPlanCopyFinishObj ? false : StarPlanCopyFinishObj.activeSelf;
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
            return null == StarPlanCopyLockLable ? false : StarPlanCopyLockLable.gameObject.activeSelf;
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
            return null == StarPlanCopyLockLable ? false : StarPlanCopyLockLable.enabled;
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
    /// Returns an empty string when no label is available, so callers never receive null from this
    /// property.
    /// </summary>
    public string StarPlanCopyLockLable_Text
    {
        get
        {
            return null == StarPlanCopyLockLable ? string.Empty : StarPlanCopyLockLable.text;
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
    /// Returns 0 when no label is available; setting it is ignored in that case.
    /// </summary>
    public int StarPlanCopyLockLable_MsgId
    {
        get
        {
            return null == StarPlanCopyLockLable ? 0 : StarPlanCopyLockLable.MsgId;
        }
        set
        {
            if(null != StarPlanCopyLockLable)
            {
                StarPlanCopyLockLable.MsgId = value;
            }
        }
    }
    public bool StarPlanCopyLockObj_Active
    {
        get
        {
            return null == StarPlanCopyLockObj ? false : StarPlanCopyLockObj.activeSelf;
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
            return null == StarPlanCopyName ? false : StarPlanCopyName.gameObject.activeSelf;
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
            return null == StarPlanCopyName ? false : StarPlanCopyName.enabled;
        }
        set
        {
            if(null != StarPlanCopyName)
            {
                StarPlanCopyName.enabled = value;
            }
        }
    }
    public string StarPlanCopyName_Text
    {
        get
        {
            return null == StarPlanCopyName ? string.Empty : StarPlanCopyName.text;
        }
        set
        {
            if(null != StarPlanCopyName)
            {
                StarPlanCopyName.text = value;
            }
        }
    }
    public int StarPlanCopyName_MsgId
    {
        get
        {
            return null == StarPlanCopyName ? 0 : StarPlanCopyName.MsgId;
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
            return null == StarPlanCopySprite ? false : StarPlanCopySprite.gameObject.activeSelf;
        }
        set
        {
            if(null != StarPlanCopySprite)
            {
                StarPlanCopySprite.gameObject.SetActive(value);
            }
        }
    }
    public bool StarPlanCopySprite_enabled
    {
        get
        {
            return null == StarPlanCopySprite ? false : StarPlanCopySprite.enabled;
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
    /// Changes which sprite the UISprite draws by name; an empty string is returned when no sprite
    /// is available.
    /// </summary>
    public string StarPlanCopySprite_spriteName
    {
        get
        {
            return null == StarPlanCopySprite ? string.Empty : StarPlanCopySprite.spriteName;
        }
        set
        {
            if(null != StarPlanCopySprite)
            {
                StarPlanCopySprite.spriteName = value;
            }
        }
    }

    /// <summary>
    /// A null entry returns before any element is touched, so the display keeps its previous state.
    /// </summary>
    public void UpdateInfo(OpenSystemGuide mOpenSystemGuide)
    {
        var openLevelText = string.Empty;
        if (mOpenSystemGuide == null)
        {
            return;
        }
        // The finish marker is cleared first so a reused item does not keep the previous entry's
        // state; only the receive check below turns it back on.
        StarPlanCopyFinishObj_Active = false;
        openLevelText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.STAR_PLAN_OPEN_LEVEL);
        // The localized message is formatted with the entry's open level as its argument.
        openLevelText = StringFormat.Format(openLevelText, mOpenSystemGuide.SystemOpenLevel);
        StarPlanCopySprite_spriteName = mOpenSystemGuide.GuideSprite;
        StarPlanCopyName_Text = mOpenSystemGuide.SystemName;
        StarPlanCopyLockLable_Text = openLevelText;
        // The lock is shown only when the open level is strictly above the player's level: open
        // level 30 with player level 25 shows it, while player level 30 hides it. The lock and
        // finish markers are set independently, so both can be active at once.
        StarPlanCopyLockObj_Active = mOpenSystemGuide.SystemOpenLevel > PlayerControl.GetInstance().ControlPlayer.Level;

        // A true receive status for this entry's ID re-enables the finish marker cleared above.
        if (StarPlanMgr.Instance.GetRecieveStatus(mOpenSystemGuide.ID))
        {
            StarPlanCopyFinishObj_Active = true;
        }
        // The entry's ID is passed to the event component through the getter, so without a bound
        // component it goes to the default placeholder.
        PlanCopyMono.SetProgramParam1(mOpenSystemGuide.ID);
    }
}
