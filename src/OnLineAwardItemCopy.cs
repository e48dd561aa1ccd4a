/*
 * Binds a set of UI widgets found under a root GameObject and exposes accessors over them that
 * tolerate missing bindings. Init walks every UIProgramData under the root and stores each export
 * entry whose VariableName matches one of the name strings into the matching private field. Each
 * public property reads its field. If the field is still null, the property stores and keeps the
 * object from DefaultUIData.GetDefaultObject, so callers can use a widget without checking whether
 * binding succeeded. The _Active, _enabled, _Text, _MsgId and _spriteName wrappers go through
 * those properties and return false, an empty string or 0 when even the fallback is null. Call
 * Init before reading any property; otherwise a getter caches a fallback object that stays until
 * Init binds the matching entry.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using DataTable;

/// <summary>
/// Plain C# class that only holds references. It never creates or destroys the widgets it points
/// to, so their lifetime follows the hierarchy under the root.
/// </summary>
public class OnLineAwardItemCopy
{
    /// <summary>
    /// Each *_Name string is the key compared with UIExportData.VariableName in Init. The
    /// comparison is exact and case-sensitive, so renaming an exported variable without changing
    /// its string leaves the field unbound.
    /// </summary>
    private string NeedOnLineTimeLabel_Name = "NeedOnLineTimeLabel";
    /// <summary>
    /// Backing fields stay null until Init binds them or a getter substitutes the default object.
    /// </summary>
    private UILabel _NeedOnLineTimeLabel = null;
    private string ItemContent_Name = "ItemContent";
    private UIItemContent _ItemContent = null;
    private string CountDownLabel_Name = "CountDownLabel";
    private UILabel _CountDownLabel = null;
    private string GetAwardBtnMono_Name = "GetAwardBtnMono";
    private MonoToScriptNoParamEvent _GetAwardBtnMono = null;
    private string FinishTag_Name = "FinishTag";
    /// <summary>
    /// These three fields hold GameObjects, not components. Init binds them to the GameObject that
    /// carries the matching UIProgramData rather than to UIData.UIComponent.
    /// </summary>
    private GameObject _FinishTag = null;
    private string VIPLevelLimit_Name = "VIPLevelLimit";
    private GameObject _VIPLevelLimit = null;
    private string VIPCoolDown_Name = "VIPCoolDown";
    private GameObject _VIPCoolDown = null;
    private string RootObj_Name = "RootObj";
    private MonoToScriptNoParamEvent _RootObj = null;
    private string LimitVIPLvSprite_Name = "LimitVIPLvSprite";
    private UISlicedSprite _LimitVIPLvSprite = null;

    /// <summary>
    /// Fills the backing fields from the export data under InRoot. If two entries share a
    /// VariableName, the one visited last wins. Fields whose names are never found keep their
    /// current value, including any fallback a getter already cached.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // A null root leaves every field untouched and activates nothing.
        if (null == InRoot)
        {
            return;
        }
        // The root is activated before the search, so it stays active even when the early return
        // below fires because no UIProgramData exists.
        InRoot.SetActive(true);
        // Passing true includes inactive children, so widgets hidden in the hierarchy are still
        // bound. Components on InRoot itself are returned as well.
        UIProgramData[] UIDataList = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (UIDataList == null || UIDataList.Length < 1)
        {
            return;
        }
        for (int i = 0; i < UIDataList.Length; ++i)
        {
            UIProgramData ProgramData = UIDataList[i];
            // A UIProgramData with no export entries adds nothing, and the loop moves on.
            if (ProgramData.ExportData == null || ProgramData.ExportData.Length <= 0)
            {
                continue;
            }
            for (int k = 0; k < ProgramData.ExportData.Length; ++k)
            {
                UIExportData UIData = ProgramData.ExportData[k];
                if (UIData == null)
                {
                    continue;
                }
                // Component fields use an as-cast, so a type mismatch stores null and the getter
                // later falls back to the default object. Example: an entry named CountDownLabel
                // whose UIComponent is a UILabel binds that label. If it holds another component
                // type, _CountDownLabel is set to null.
                if (CountDownLabel_Name == UIData.VariableName)
                {
                    _CountDownLabel = UIData.UIComponent as UILabel;
                }
                else if (FinishTag_Name == UIData.VariableName)
                {
                    // Binds the GameObject that hosts this UIProgramData and ignores UIComponent
                    // entirely.
                    _FinishTag = ProgramData.gameObject;
                }
                else if (GetAwardBtnMono_Name == UIData.VariableName)
                {
                    _GetAwardBtnMono = UIData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (ItemContent_Name == UIData.VariableName)
                {
                    _ItemContent = UIData.UIComponent as UIItemContent;
                }
                else if (LimitVIPLvSprite_Name == UIData.VariableName)
                {
                    _LimitVIPLvSprite = UIData.UIComponent as UISlicedSprite;
                }
                else if (NeedOnLineTimeLabel_Name == UIData.VariableName)
                {
                    _NeedOnLineTimeLabel = UIData.UIComponent as UILabel;
                }
                else if (RootObj_Name == UIData.VariableName)
                {
                    _RootObj = UIData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (VIPCoolDown_Name == UIData.VariableName)
                {
                    _VIPCoolDown = ProgramData.gameObject;
                }
                else if (VIPLevelLimit_Name == UIData.VariableName)
                {
                    _VIPLevelLimit = ProgramData.gameObject;
                }
            }
        }
    }

    /// <summary>
    /// Lazy fallback: when the field is null, the object from DefaultUIData.GetDefaultObject is
    /// stored and returned, so later reads reuse it instead of asking again.
    /// </summary>
    public UILabel NeedOnLineTimeLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NeedOnLineTimeLabel)
            {
                _NeedOnLineTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _NeedOnLineTimeLabel;
        }
    }

    /// <summary>
    /// Toggles the label's whole GameObject, children included, whereas _enabled switches only the
    /// component. The getter reads activeSelf, so it can report true while a parent is inactive.
    /// </summary>
    public bool NeedOnLineTimeLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NeedOnLineTimeLabel) && NeedOnLineTimeLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // If the getter still yields null, the setter does nothing and raises no error.
            if (null != NeedOnLineTimeLabel)
            {
                NeedOnLineTimeLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool NeedOnLineTimeLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NeedOnLineTimeLabel) && NeedOnLineTimeLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NeedOnLineTimeLabel)
            {
                NeedOnLineTimeLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty rather than null when no label is available, so callers can use the
    /// result directly.
    /// </summary>
    public string NeedOnLineTimeLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != NeedOnLineTimeLabel)
            {
                return NeedOnLineTimeLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NeedOnLineTimeLabel)
            {
                NeedOnLineTimeLabel.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId is passed straight through, and 0 is returned when no label is available.
    /// </summary>
    public int NeedOnLineTimeLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != NeedOnLineTimeLabel)
            {
                return NeedOnLineTimeLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NeedOnLineTimeLabel)
            {
                NeedOnLineTimeLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Same lazy fallback as NeedOnLineTimeLabel, applied to the item content component.
    /// </summary>
    public UIItemContent ItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ItemContent)
            {
                _ItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _ItemContent;
        }
    }

    public bool ItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != ItemContent) && ItemContent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemContent)
            {
                ItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool ItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != ItemContent) && ItemContent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemContent)
            {
                ItemContent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text written through CountDownLabel_Text lands on whatever object this getter holds. That
    /// includes the default object when Init never bound a label, so the write is silently lost to
    /// the visible UI.
    /// </summary>
    public UILabel CountDownLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CountDownLabel)
            {
                _CountDownLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _CountDownLabel;
        }
    }

    public bool CountDownLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != CountDownLabel) && CountDownLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != CountDownLabel)
            {
                CountDownLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool CountDownLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != CountDownLabel) && CountDownLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != CountDownLabel)
            {
                CountDownLabel.enabled = value;
            }
        }
    }

    public string CountDownLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != CountDownLabel)
            {
                return CountDownLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != CountDownLabel)
            {
                CountDownLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Reads and writes go to the cached label object, with 0 as the result when none is available.
    /// </summary>
    public int CountDownLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != CountDownLabel)
            {
                return CountDownLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != CountDownLabel)
            {
                CountDownLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// GetAwardBtnMono and RootObj share the MonoToScriptNoParamEvent type but are bound from
    /// different keys, so they can be two separate components.
    /// </summary>
    public MonoToScriptNoParamEvent GetAwardBtnMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GetAwardBtnMono)
            {
                _GetAwardBtnMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _GetAwardBtnMono;
        }
    }

    public bool GetAwardBtnMono_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GetAwardBtnMono) && GetAwardBtnMono.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GetAwardBtnMono)
            {
                GetAwardBtnMono.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling the component leaves its GameObject visible. Use GetAwardBtnMono_Active to hide
    /// it.
    /// </summary>
    public bool GetAwardBtnMono_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GetAwardBtnMono) && GetAwardBtnMono.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GetAwardBtnMono)
            {
                GetAwardBtnMono.enabled = value;
            }
        }
    }

    /// <summary>
    /// The untyped GetDefaultObject overload supplies the GameObject fallback. Because GameObject
    /// uses Unity's overloaded equality, a destroyed object compares equal to null here and is
    /// replaced by the fallback.
    /// </summary>
    public GameObject FinishTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FinishTag)
            {
                _FinishTag = DefaultUIData.GetDefaultObject();
            }
            return _FinishTag;
        }
    }

    /// <summary>
    /// Works on the GameObject directly, since there is no component to enable or disable.
    /// </summary>
    public bool FinishTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FinishTag) && FinishTag.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FinishTag)
            {
                FinishTag.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same GameObject fallback as FinishTag.
    /// </summary>
    public GameObject VIPLevelLimit
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _VIPLevelLimit)
            {
                _VIPLevelLimit = DefaultUIData.GetDefaultObject();
            }
            return _VIPLevelLimit;
        }
    }

    /// <summary>
    /// Only activeSelf is reported, so a true result does not mean the object is visible if an
    /// ancestor is inactive.
    /// </summary>
    public bool VIPLevelLimit_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != VIPLevelLimit) && VIPLevelLimit.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != VIPLevelLimit)
            {
                VIPLevelLimit.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same GameObject fallback as FinishTag.
    /// </summary>
    public GameObject VIPCoolDown
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _VIPCoolDown)
            {
                _VIPCoolDown = DefaultUIData.GetDefaultObject();
            }
            return _VIPCoolDown;
        }
    }

    public bool VIPCoolDown_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != VIPCoolDown) && VIPCoolDown.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != VIPCoolDown)
            {
                VIPCoolDown.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Refers to the component exported under the RootObj key, which need not be the InRoot passed
    /// to Init.
    /// </summary>
    public MonoToScriptNoParamEvent RootObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RootObj)
            {
                _RootObj = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _RootObj;
        }
    }

    /// <summary>
    /// Deactivating this GameObject hides everything beneath it in the hierarchy as well.
    /// </summary>
    public bool RootObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != RootObj) && RootObj.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RootObj)
            {
                RootObj.gameObject.SetActive(value);
            }
        }
    }

    public bool RootObj_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != RootObj) && RootObj.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RootObj)
            {
                RootObj.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same lazy fallback pattern, for the sliced sprite.
    /// </summary>
    public UISlicedSprite LimitVIPLvSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LimitVIPLvSprite)
            {
                _LimitVIPLvSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _LimitVIPLvSprite;
        }
    }

    public bool LimitVIPLvSprite_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LimitVIPLvSprite) && LimitVIPLvSprite.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LimitVIPLvSprite)
            {
                LimitVIPLvSprite.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Turning the sprite component off keeps its GameObject and children active.
    /// </summary>
    public bool LimitVIPLvSprite_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LimitVIPLvSprite) && LimitVIPLvSprite.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LimitVIPLvSprite)
            {
                LimitVIPLvSprite.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty when no sprite object is available. Setting the name on a fallback
    /// object has no effect on the bound UI.
    /// </summary>
    public string LimitVIPLvSprite_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LimitVIPLvSprite)
            {
                return LimitVIPLvSprite.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LimitVIPLvSprite)
            {
                LimitVIPLvSprite.spriteName = value;
            }
        }
    }
}
