/*
 * Binds a UI item's exported widgets to typed fields and exposes null-guarded accessors for them.
 * Init activates the given root, scans every UIProgramData below it (inactive ones included) and
 * matches each export entry's VariableName against fixed name strings to fill the private fields.
 * The public getters substitute a DefaultUIData fallback for any field still null. The *_Active,
 * *_enabled, *_Text, *_MsgId and texture properties read or write through those getters. Init
 * binds IconDisplay to the icon texture at its end, and Delete releases IconDisplay and destroys
 * the template object unless it is the shared default.
 */
#region

using System.Runtime.CompilerServices;
using UnityEngine;

#endregion

// ReSharper disable InconsistentNaming

/// <summary>
/// HistoryRecvItem 可调用的 GameObject GetComponent 变量的类文件
/// </summary>
public class HistoryRecvItem
{
    /// <summary>
    /// Helper for the icon texture; in the shown code it is bound only when Init runs to its end,
    /// and released in Delete.
    /// </summary>
    public BaseIconDisplay IconDisplay = new BaseIconDisplay();
    /// <summary>
    /// Each *_Name string is the VariableName an export entry must carry to fill the field below
    /// it; the comparison is an exact, case-sensitive string match.
    /// </summary>
    private string bestRecvObj_Name = "bestRecvObj";
    private GameObject _bestRecvObj;
    private string diamondRecvLabel_Name = "diamondRecvLabel";
    private UILabel _diamondRecvLabel;
    private string HistoryRecvItemEvt_Name = "HistoryRecvItemEvt";
    private MonoToScriptParam1Event _HistoryRecvItemEvt;
    private string HistoryRecvItemIcon_Name = "HistoryRecvItemIcon";
    private UITexture _HistoryRecvItemIcon;
    private string HistoryRecvItemTemplate_Name = "HistoryRecvItemTemplate";
    private GameObject _HistoryRecvItemTemplate;
    private string itemRecvPlayer_Name = "itemRecvPlayer";
    private UIPlayerTitle _itemRecvPlayer;
    private string timeRecvLabel_Name = "timeRecvLabel";
    private UILabel _timeRecvLabel;
    private string vipHead_Name = "vipHead";
    private VipHeadIcon _vipHead;
    /// <summary>
    /// Walks the exported data under InRoot and fills the fields. A name that appears in several
    /// entries keeps the last match found. A name that never appears leaves its field null, so its
    /// getter later substitutes the default.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // A null root leaves every field unset and skips IconDisplay.Init entirely.
        if (null == InRoot)
        {
            return;
        }
        // The root is activated first; the search below passes true so components on inactive
        // children are found as well.
        InRoot.SetActive(true);
        var UIProgramDataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData found the method returns before IconDisplay.Init, so the icon
        // helper stays unbound.
        if (UIProgramDataArray == null || UIProgramDataArray.Length < 1)
        {
            return;
        }
        for (var i = 0; i < UIProgramDataArray.Length; i++)
        {
            var CurUIProgramData = UIProgramDataArray[i];
            // UIProgramData entries without export data are skipped; a null entry inside the
            // export array is skipped too.
            if (null == CurUIProgramData.ExportData || CurUIProgramData.ExportData.Length <= 0)
            {
                continue;
            }
            for (var j = 0; j < CurUIProgramData.ExportData.Length; j++)
            {
                var CurExportData = CurUIProgramData.ExportData[j];
                if (null == CurExportData)
                {
                    continue;
                }
                // For the two GameObject slots the entry's UIComponent is ignored and the
                // GameObject carrying the UIProgramData itself is stored. One UIProgramData can
                // therefore supply both a container object and component references through
                // different export entries.
                if (bestRecvObj_Name == CurExportData.VariableName)
                {
                    _bestRecvObj = (CurUIProgramData as Component).gameObject;
                    continue;
                }
                if (diamondRecvLabel_Name == CurExportData.VariableName)
                {
                    // The as-cast yields null when UIComponent is of another type, so the field is
                    // set to null and its getter substitutes the default instead of an exception
                    // being thrown.
                    _diamondRecvLabel = CurExportData.UIComponent as UILabel;
                    continue;
                }
                if (HistoryRecvItemEvt_Name == CurExportData.VariableName)
                {
                    _HistoryRecvItemEvt = CurExportData.UIComponent as MonoToScriptParam1Event;
                    continue;
                }
                if (HistoryRecvItemIcon_Name == CurExportData.VariableName)
                {
                    _HistoryRecvItemIcon = CurExportData.UIComponent as UITexture;
                    continue;
                }
                if (HistoryRecvItemTemplate_Name == CurExportData.VariableName)
                {
                    _HistoryRecvItemTemplate = (CurUIProgramData as Component).gameObject;
                    continue;
                }
                if (itemRecvPlayer_Name == CurExportData.VariableName)
                {
                    _itemRecvPlayer = CurExportData.UIComponent as UIPlayerTitle;
                    continue;
                }
                if (timeRecvLabel_Name == CurExportData.VariableName)
                {
                    _timeRecvLabel = CurExportData.UIComponent as UILabel;
                    continue;
                }
                if (vipHead_Name == CurExportData.VariableName)
                {
                    _vipHead = CurExportData.UIComponent as VipHeadIcon;
                    continue;
                }
            }
        }
        // Passes the property rather than the field, so a missing icon is replaced by the
        // DefaultUIData fallback before IconDisplay receives it.
        IconDisplay.Init(HistoryRecvItemIcon);
    }
    public GameObject bestRecvObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback: the first read with no bound object caches DefaultUIData's object in
            // the field, so later reads and writes through the wrapper properties act on that
            // object. Every getter below repeats this pattern. Because the field is a GameObject,
            // Unity's overloaded null check also treats a destroyed object as null here.
            if (null == _bestRecvObj)
            {
                _bestRecvObj = DefaultUIData.GetDefaultObject();
            }
            return _bestRecvObj;
        }
    }
    public UILabel diamondRecvLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _diamondRecvLabel)
            {
                _diamondRecvLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _diamondRecvLabel;
        }
    }
    public MonoToScriptParam1Event HistoryRecvItemEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _HistoryRecvItemEvt)
            {
                _HistoryRecvItemEvt = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _HistoryRecvItemEvt;
        }
    }
    public UITexture HistoryRecvItemIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _HistoryRecvItemIcon)
            {
                _HistoryRecvItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _HistoryRecvItemIcon;
        }
    }
    public GameObject HistoryRecvItemTemplate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _HistoryRecvItemTemplate)
            {
                _HistoryRecvItemTemplate = DefaultUIData.GetDefaultObject();
            }
            return _HistoryRecvItemTemplate;
        }
    }
    public UIPlayerTitle itemRecvPlayer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _itemRecvPlayer)
            {
                _itemRecvPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _itemRecvPlayer;
        }
    }
    public UILabel timeRecvLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _timeRecvLabel)
            {
                _timeRecvLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _timeRecvLabel;
        }
    }
    public VipHeadIcon vipHead
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _vipHead)
            {
                _vipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _vipHead;
        }
    }
    /// <summary>
    /// Releases IconDisplay first, then destroys the template GameObject unless it is the object
    /// DefaultUIData hands out as the fallback. The field is not cleared afterwards. Unity reports
    /// a destroyed GameObject as null, so the next read of HistoryRecvItemTemplate replaces it with
    /// the default.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        IconDisplay.Delete();
        // Reading the property here can itself store the default when the field was null, so the
        // comparison below is what keeps the fallback from being destroyed.
        if (null != HistoryRecvItemTemplate)
        {
            if (DefaultUIData.GetDefaultObject() != HistoryRecvItemTemplate)
            {
                // DestroyImmediate removes the object at once rather than at the end of the frame,
                // so code running after Delete in the same frame no longer finds it.
                UnityEngine.Object.DestroyImmediate(HistoryRecvItemTemplate);
            }
        }
    }

    /// <summary>
    /// activeSelf reports only this object's own flag, so it can be true while a parent is
    /// inactive. A missing object reads as inactive, and a set is silently dropped.
    /// </summary>
    public bool bestRecvObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != bestRecvObj)
            {
                return bestRecvObj.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != bestRecvObj)
            {
                bestRecvObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// For component slots the active flag belongs to the component's GameObject, so hiding it
    /// deactivates every component and child on that object. The _enabled property below toggles
    /// only the label component.
    /// </summary>
    public bool diamondRecvLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != diamondRecvLabel)
            {
                return diamondRecvLabel.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != diamondRecvLabel)
            {
                diamondRecvLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool diamondRecvLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != diamondRecvLabel)
            {
                return diamondRecvLabel.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != diamondRecvLabel)
            {
                diamondRecvLabel.enabled = value;
            }
        }
    }


    /// <summary>
    /// Returns an empty string, not null, when no label is available. Assigning writes to whatever
    /// the getter returns, which may be the DefaultUIData fallback rather than a label found by
    /// Init.
    /// </summary>
    public string diamondRecvLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != diamondRecvLabel)
            {
                return diamondRecvLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != diamondRecvLabel)
            {
                diamondRecvLabel.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId is passed straight through to the label; 0 is returned when no label is available.
    /// </summary>
    public int diamondRecvLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != diamondRecvLabel)
            {
                return diamondRecvLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != diamondRecvLabel)
            {
                diamondRecvLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The null branches here are reached only if DefaultUIData's fallback is itself null, because
    /// the getter otherwise never returns a null field.
    /// </summary>
    public bool HistoryRecvItemEvt_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != HistoryRecvItemEvt)
            {
                return HistoryRecvItemEvt.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != HistoryRecvItemEvt)
            {
                HistoryRecvItemEvt.gameObject.SetActive(value);
            }
        }
    }
    public bool HistoryRecvItemEvt_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != HistoryRecvItemEvt)
            {
                return HistoryRecvItemEvt.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != HistoryRecvItemEvt)
            {
                HistoryRecvItemEvt.enabled = value;
            }
        }
    }


    public bool HistoryRecvItemIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != HistoryRecvItemIcon)
            {
                return HistoryRecvItemIcon.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != HistoryRecvItemIcon)
            {
                HistoryRecvItemIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool HistoryRecvItemIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != HistoryRecvItemIcon)
            {
                return HistoryRecvItemIcon.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != HistoryRecvItemIcon)
            {
                HistoryRecvItemIcon.enabled = value;
            }
        }
    }


    /// <summary>
    /// Returns null when no icon is available; the setter assigns to whichever icon the getter
    /// returns, including the fallback.
    /// </summary>
    public Texture HistoryRecvItemIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != HistoryRecvItemIcon)
            {
                return HistoryRecvItemIcon.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != HistoryRecvItemIcon)
            {
                HistoryRecvItemIcon.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Same null-guarded pass-through as the property above, applied to mainTextureAlpha.
    /// </summary>
    public Texture HistoryRecvItemIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != HistoryRecvItemIcon)
            {
                return HistoryRecvItemIcon.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != HistoryRecvItemIcon)
            {
                HistoryRecvItemIcon.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Toggles the template GameObject itself, the same object that Delete destroys.
    /// </summary>
    public bool HistoryRecvItemTemplate_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != HistoryRecvItemTemplate)
            {
                return HistoryRecvItemTemplate.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != HistoryRecvItemTemplate)
            {
                HistoryRecvItemTemplate.SetActive(value);
            }
        }
    }

    public bool itemRecvPlayer_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != itemRecvPlayer)
            {
                return itemRecvPlayer.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemRecvPlayer)
            {
                itemRecvPlayer.gameObject.SetActive(value);
            }
        }
    }
    public bool itemRecvPlayer_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != itemRecvPlayer)
            {
                return itemRecvPlayer.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemRecvPlayer)
            {
                itemRecvPlayer.enabled = value;
            }
        }
    }


    public bool timeRecvLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != timeRecvLabel)
            {
                return timeRecvLabel.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != timeRecvLabel)
            {
                timeRecvLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool timeRecvLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != timeRecvLabel)
            {
                return timeRecvLabel.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != timeRecvLabel)
            {
                timeRecvLabel.enabled = value;
            }
        }
    }


    public string timeRecvLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != timeRecvLabel)
            {
                return timeRecvLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != timeRecvLabel)
            {
                timeRecvLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Like diamondRecvLabel_MsgId, this reads 0 when no label is present, and a write with no
    /// label found by Init lands on the shared fallback label.
    /// </summary>
    public int timeRecvLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != timeRecvLabel)
            {
                return timeRecvLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != timeRecvLabel)
            {
                timeRecvLabel.MsgId = value;
            }
        }
    }

    public bool vipHead_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != vipHead)
            {
                return vipHead.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != vipHead)
            {
                vipHead.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the component; the GameObject's active state, set through vipHead_Active, is
    /// left unchanged.
    /// </summary>
    public bool vipHead_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != vipHead)
            {
                return vipHead.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != vipHead)
            {
                vipHead.enabled = value;
            }
        }
    }
}
